using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region Scan 自动扫描
        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScanCH = (int)A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
                A1D_ScanList[g_A1D_CurrentScanIndex].ComAutoScanCH_Index = comboBox_AutoScanCH.SelectedIndex;
            }
        }

        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SAutoScan.Checked)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }

        private void SetAutoScanCh()
        {
            if (A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                comboBox_AutoScanCH.Enabled = true;
            }
            else
            {
                comboBox_AutoScanCH.Enabled = false;
            }
        }
        #endregion

        #region SMS 收件箱
        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if (dt_InBox.Rows.Count > 0)
            {
                int index = dataGridView_InBox.CurrentRow.Index;
                dt_InBox.Rows.Remove(dt_InBox.Rows[index]);
                A1D_SMS_InBox.RemoveAt(index);
            }
        }
        #endregion
    }
}
