using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region Event response

        /*************************************************
        Function: A2D_CFBasicSet real-time update of data structures and interface data
        *************************************************/
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 13 || e.KeyChar == 8)
            {
                g_KeyPress = true;
            }
            else
            {
                e.KeyChar = (char)0;
            }
        }

        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)		// If the press trigger is entered
            {
                string value = textBox_RadioID.Text;
                if (RadioID_valid_assert(ref value) == false)	// Determine the legitimacy of the effective characters
                {
                    MessageBox.Show(A2D_LanValue_Array[31], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_RadioID.Text = A2D_CFBasicSet.str_RadioID;
                }
                else
                {
                    textBox_RadioID.Text = value;
                }
                A2D_CFBasicSet.str_RadioID = textBox_RadioID.Text;	// Update current data structure data
            }
        }

        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 13 || e.KeyChar == 8 || e.KeyChar == '*')
            {
                g_KeyPress = true;
            }
            else
            {
                e.KeyChar = (char)0;
            }
        }

        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)		// If the press trigger is entered
            {
                string value = textBox_AllCallID.Text;
                if (RadioID_valid_assert(ref value) == false)	// Determine the legitimacy of the effective characters
                {
                    MessageBox.Show(A2D_LanValue_Array[31], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A2D_CFBasicSet.str_AllCallID;
                }
                else if (CheckCallAllID(value))	// Determine whether the call are existed the all call
                {
                    MessageBox.Show(A2D_LanValue_Array[32], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A2D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    textBox_AllCallID.Text = value;
                }
                A2D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;	// Update current data structure data
            }
        }

        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_VoiceDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_VoiceDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_GroupCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_GroupCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_PrivateCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_PrivateCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_MixModelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_MixModelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_ACKWaitTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_ACKWaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_ACKRetriesTimes_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_ACKRetriesTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_ACKReplyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_ACKReplyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_TxDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_TxDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_StunType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_StunType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_WakeupHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_WakeupHead_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_WakeupHead_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_RepeatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_RepeatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_RepeatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;	// Update current data structure data
            }
        }

        private void comboBox_VocodeType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_VocodeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                A2D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;		// Update current data structure data
            }
        }

        private void comboBox_SMSData_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void comboBox_SMSData_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;		// Close the keyboard input function
        }

        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked)
            {
                A2D_CFBasicSet.int_AllCallPermi = 1;		// Update current data structure data
            }
            else
            {
                A2D_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A2D_CFBasicSet.int_StunDecode = 1;		// Update current data structure data
            }
            else
            {
                A2D_CFBasicSet.int_StunDecode = 0;
            }

            SetStunType();	// Stun combobox function call
        }

        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A2D_CFBasicSet.int_OACSU = 1;		// Update current data structure data
            }
            else
            {
                A2D_CFBasicSet.int_OACSU = 0;
            }

            SetOACSUPara();	// OACSU enables setup function call
        }

        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked)
            {
                A2D_CFBasicSet.int_DisConnect = 1;		// Update current data structure data
            }
            else
            {
                A2D_CFBasicSet.int_DisConnect = 0;
            }
        }

        #endregion
    }
}
