using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using Rectangle = System.Drawing.Rectangle;
using System.Text;
namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region RadioInfo
        // 获取模式信息函数：
        public PublicClass.RadioInfo A1D_RadioInfo_Ext
        {
            // Get and set pass the form's A1D_RadioInfo straight through, with no check and no
            // screen refresh. The text boxes only change when A1D_RadioInfo_UIDis or UpdataFMID
            // runs again.
            get { return A1D_RadioInfo; }
            set { A1D_RadioInfo = value; }
        }

        // 模式信息默认值函数：
        private void A1D_RadioInfo_DefaultValue()
        {
            // Serial number, firmware and DSP versions start blank, and the model name is fixed as
            // A1D.
            A1D_RadioInfo.str_SerialNo = "";
            A1D_RadioInfo.str_ModeName = "A1D";
            A1D_RadioInfo.str_FimVersion = "";
            A1D_RadioInfo.str_DSPVersion = "";
            // The displayed range uses full-width spaces around the tilde. Its two numbers are the
            // same text as str_FreqLow and str_FreqUp below, so a range change must edit all
            // three.
            A1D_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A1D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // Takes today's date from the local clock as year-month-day joined by hyphens, so the
            // default changes with the day the form is set up.
            A1D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            A1D_RadioInfo.str_ServicePassWd = "";
            // The status is reset here; richTextBox_ServiceInfo_Leave is the code that sets it to
            // Changed.
            A1D_RadioInfo.int_ServInfoStatus = 0;
            A1D_RadioInfo.str_ServiceInfo = "";

            //CPS内部定义:
            A1D_RadioInfo.str_FreqLow = "403.00000";
            // The bounds are kept as strings with five decimals rather than as numbers.
            A1D_RadioInfo.str_FreqUp = "470.00000";
            // textBox_FMID shows this string through A1D_RadioInfo_UIDis and UpdataFMID.
            A1D_RadioInfo.str_FMID = "255";
        }

        // #12 - CPS模块与电台交换模式信息: 
        private void A1D_RadioInfo_UIDis()
        {
            // Only the display boxes lose their border; textBox_FMID and textBox_ServicePWd keep
            // theirs.
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A1D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A1D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A1D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A1D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A1D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A1D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A1D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A1D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A1D_RadioInfo.str_ServicePassWd;
            richTextBox_ServiceInfo.Text = A1D_RadioInfo.str_ServiceInfo.Replace('\u0001', '\n');
        }

        /// <summary>
        /// Refreshes only the FMID box, for when str_FMID changes without a full
        /// A1D_RadioInfo_UIDis pass.
        /// </summary>
        public void UpdataFMID()
        {
            textBox_FMID.Text = A1D_RadioInfo.str_FMID;
        }


        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // The typed password is stored on every change, whether or not it matches.
            A1D_RadioInfo.str_ServicePassWd = textBox_ServicePWd.Text;
            // String == compares ordinally, so the box unlocks only on an exact, case-sensitive
            // match with ServicePassWord. Any other text, including a partial match, disables the
            // box again.
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }

        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r'), Backspace (8) and Ctrl+C (3) always pass. Any other key is rejected
            // once the text already holds 128 or more bytes. KeyPress sees the text before the new
            // character is added, so at 127 bytes one more key is still accepted.
            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)
            {
                string Rec_RT = richTextBox_ServiceInfo.Text;
                // Counts bytes under Encoding.Default, so a character that encodes to several
                // bytes uses up more of the limit than one that encodes to a single byte.
                int Len = System.Text.Encoding.Default.GetByteCount(Rec_RT);
                if (Len >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            // TextChanged also sees text that KeyPress never filtered, such as pasted text.
            // Setting Text inside this handler raises TextChanged again, so a restored or
            // shortened text runs through the same checks.
            string Rec_RT = richTextBox_ServiceInfo.Text;
            int Len = System.Text.Encoding.Default.GetByteCount(Rec_RT);
            // Below A1D_CUSTOM_CTCSS_129 bytes the text is kept in the shared Rich_Temp field as
            // the last accepted value, the one that the next branch restores.
            if (Len < A1D_CUSTOM_CTCSS_129)
            {
                Rich_Temp = Rec_RT;
            }
            // Exactly at the limit, warning 37 is shown and the last accepted text from Rich_Temp
            // replaces the new text.
            if (Len == A1D_CUSTOM_CTCSS_129)
            {
                System.Windows.Forms.MessageBox.Show(A1D_LanValue_Array[37],
                     A1D_LanValue_Array[27],
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }
            // Above the limit, warning 61 is shown. The text is then replaced by what GetString
            // returns for it with 128 as the limit, not by Rich_Temp.
            if (Len > A1D_CUSTOM_CTCSS_129)
            {
                System.Windows.Forms.MessageBox.Show(A1D_LanValue_Array[61],
                                     A1D_LanValue_Array[27],
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(Rec_RT, 128);
            }
        }

        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A1D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text.Replace("\n", ('\u0001').ToString()))
            {
                A1D_RadioInfo.int_ServInfoStatus = (int)PublicClass.ServInfoStatus.Changed;
                A1D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", ('\u0001').ToString());
            }
        }

        #endregion

        #region 按键设置
        //按键设置单击函数
        #region 单击函数
        private void comboBox_CallTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        /// <summary>
        /// Handling KeyDown as well as KeyPress catches non-character keys as well as typed
        /// characters on these list-only combos.
        /// </summary>
        private void comboBox_CallType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        private void comboBox_CallType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入   
        }

        private void comboBox_SMS_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        private void comboBox_SMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入   
        }

        /// <summary>
        /// Returns true unless the flag matching CurrRow is set: row 0 uses g_OneKeyCall1_En, up to
        /// row 5 with g_OneKeyCall6_En. Any other row number returns true. When the flag is set,
        /// the user is asked with CancelFnMSG and the result is false whichever button is pressed.
        /// The flag itself is not cleared here.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool CallModeChOK = true;
            switch (CurrRow)
            {
                // Example: CurrRow 2 with g_OneKeyCall3_En true and Cancel pressed puts
                // comboBox_CallMode back to A1D_OneKeySet[2].int_CallMode and returns false.
                case 0:
                    {
                        if (g_OneKeyCall1_En == true)
                        {

                            CallModeChOK = false;
                            if (MessageBox.Show(CancelFnMSG,
                                                            Hint,
                                                            MessageBoxButtons.OKCancel,
                                                            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                // OK resets columns 1 and 2 of this row in dataGridView_OneKeySet
                                // to A1D_LanValue_Array[0]. Column 0 and A1D_OneKeySet are left
                                // unchanged.
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                            }
                            else
                            {
                                // Cancel restores the stored call mode. Setting SelectedIndex
                                // raises comboBox_CallMode's SelectedIndexChanged again if the
                                // index actually changes.
                                comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                        break;
                    }
                // Rows 1 to 5 repeat the row 0 logic, each with its own enable flag.
                case 1:
                    {
                        if (g_OneKeyCall2_En == true)
                        {
                            CallModeChOK = false;
                            if (MessageBox.Show(CancelFnMSG,
                                                                    Hint,
                                                                    MessageBoxButtons.OKCancel,
                                                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                        break;

                    }
                case 2:
                    {
                        if (g_OneKeyCall3_En == true)
                        {

                            CallModeChOK = false;
                            if (MessageBox.Show(CancelFnMSG,
                                                                    Hint,
                                                                    MessageBoxButtons.OKCancel,
                                                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                        break;
                    }
                case 3:
                    {
                        if (g_OneKeyCall4_En == true)
                        {

                            CallModeChOK = false;
                            if (MessageBox.Show(CancelFnMSG,
                                                                    Hint,
                                                                    MessageBoxButtons.OKCancel,
                                                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                        break;


                    }
                case 4:
                    {
                        if (g_OneKeyCall5_En == true)
                        {
                            CallModeChOK = false;
                            if (MessageBox.Show(CancelFnMSG,
                                                                    Hint,
                                                                    MessageBoxButtons.OKCancel,
                                                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                        break;
                    }
                case 5:
                    {
                        if (g_OneKeyCall6_En == true)
                        {
                            CallModeChOK = false;
                            if (MessageBox.Show(CancelFnMSG,
                                                                    Hint,
                                                                    MessageBoxButtons.OKCancel,
                                                                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A1D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A1D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A1D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                        break;
                    }
            }
            // False tells the caller that a one-key call feature blocked the change on this row.
            return CallModeChOK;
        }
        #endregion

        #region 按键自检函数
        /// <summary>
        /// SB1 is one of ten short and long press slots. Each slot's check compares Index with the
        /// other nine A1D_ProgramKey fields, not with the combos. Index 0 is exempt, so any number
        /// of slots may hold 0. Example: if int_SP_A is 3 and 3 is picked for SB1, the warning
        /// shows and the SB1 combo reverts to int_SP_SB1.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Reverting SelectedIndex raises SelectedIndexChanged again, which re-enters
                    // this check with the old value before the return here.
                    comboBox_SPSB1.SelectedIndex = A1D_ProgramKey.int_SP_SB1; return;
                }
            }
            // The field is written only when there is no clash. The value comes from the combo,
            // which holds the same index the caller passed in.
            A1D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
        }

        /// <summary>
        /// Same rule for the SB2 short press slot; the comparison list leaves out int_SP_SB2
        /// itself.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPSB2.SelectedIndex = A1D_ProgramKey.int_SP_SB2;
                    return;
                }
            }
            A1D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
        }

        /// <summary>
        /// Same rule for short press A, comparing against every slot except int_SP_A.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPA.SelectedIndex = A1D_ProgramKey.int_SP_A;
                    return;
                }
            }
            A1D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
        }

        /// <summary>
        /// Same rule for short press B, comparing against every slot except int_SP_B.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPB.SelectedIndex = A1D_ProgramKey.int_SP_B; return;
                }
            }
            A1D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
        }

        /// <summary>
        /// Same rule for short press C, comparing against every slot except int_SP_C.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPC.SelectedIndex = A1D_ProgramKey.int_SP_C; return;
                }
            }
            A1D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
        }

        /// <summary>
        /// Same rule for long press SB1. Short and long slots share one pool, so a value used on
        /// any short press slot is refused here too.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPSB1.SelectedIndex = A1D_ProgramKey.int_LP_SB1; return;
                }
            }
            A1D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
        }

        /// <summary>
        /// Same rule for long press SB2, comparing against every slot except int_LP_SB2.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPSB2.SelectedIndex = A1D_ProgramKey.int_LP_SB2; return;
                }
            }
            A1D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
        }

        /// <summary>
        /// Same rule for long press A, comparing against every slot except int_LP_A.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPA.SelectedIndex = A1D_ProgramKey.int_LP_A; return;
                }
            }
            A1D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
        }

        /// <summary>
        /// Same rule for long press B, comparing against every slot except int_LP_B.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_C == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPB.SelectedIndex = A1D_ProgramKey.int_LP_B; return;
                }
            }
            A1D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
        }

        /// <summary>
        /// Same rule for long press C, comparing against every slot except int_LP_C.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A1D_ProgramKey.int_SP_SB1 == Index) ||
                    (A1D_ProgramKey.int_SP_SB2 == Index) ||
                    (A1D_ProgramKey.int_SP_A == Index) ||
                    (A1D_ProgramKey.int_SP_B == Index) ||
                    (A1D_ProgramKey.int_SP_C == Index) ||
                    (A1D_ProgramKey.int_LP_SB1 == Index) ||
                    (A1D_ProgramKey.int_LP_SB2 == Index) ||
                    (A1D_ProgramKey.int_LP_A == Index) ||
                    (A1D_ProgramKey.int_LP_B == Index))
                {
                    System.Windows.Forms.MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPC.SelectedIndex = A1D_ProgramKey.int_LP_C; return;
                }
            }
            A1D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
        }
        #endregion

        //按键长按时间  
        #region AvailChannel_OK
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example while items are being
            // reloaded. That case is skipped, so the stored value stays as it was.
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                // The long press time is stored as the list position itself.
                A1D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
            }
        }

        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }


        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_HomeKey.SelectedIndex >= 0)
            {
                // The list position is mapped through int_AvailChannel_NO, so the stored value is
                // the channel number at that position, not the index. Example: with
                // int_AvailChannel_NO holding 1, 4 and 7, picking the second item stores 4. The
                // array must follow the combo's item order, and it must be at least as long as the
                // item list, or the lookup throws.
                A1D_ProgramKey.int_HomeKey = A1D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
            }
        }

        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                // Same mapping through int_AvailChannel_NO as the home key, stored in int_SetKey1.
                A1D_ProgramKey.int_SetKey1 = A1D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];

            }
        }

        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                // Same mapping through int_AvailChannel_NO, stored in int_SetKey2.
                A1D_ProgramKey.int_SetKey2 = A1D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
            }
        }

        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }


        //按键设置
        //SP
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each short and long press combo forwards a valid selection to its own check, and the
            // check decides whether A1D_ProgramKey is updated or the combo is reverted.
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }
        }

        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }


        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB2.SelectedIndex >= 0)
            {
                Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex);
            }
        }

        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }


        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPA.SelectedIndex >= 0)
            {
                Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex);
            }
        }

        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPB.SelectedIndex >= 0)
            {
                Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex);
            }
        }

        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }


        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPC.SelectedIndex >= 0)
            {
                Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex);
            }
        }

        private void comboBox_SPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        //LP
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
            }
        }

        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }


        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB2.SelectedIndex >= 0)
            {
                Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex);
            }
        }

        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }


        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }
        }

        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }
        }

        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }

        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;       //禁止输入            
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;       //禁止输入                     
        }
        #endregion

        #endregion

        #region Scan
        // 获取扫描表函数：
        public List<PublicClass.ScanList> A1D_ScanList_Ext
        {
            get { return A1D_ScanList; }
            set { A1D_ScanList = value; }
        }

        //扫描表参数实例化
        private void A1D_ScanList_Init()
        {
            // Clearing first means a second call rebuilds the list instead of appending to it. The
            // list ends with NUMBER_ONE fresh entries.
            A1D_ScanList.Clear();
            for (int i = 0; i < PublicClass.Number_List.NUMBER_ONE; i++)
            {
                A1D_ScanList.Add(new PublicClass.ScanList());
            }
            // Each call adds another subscription with +=, so after two Init calls
            // A1D_ScanList_AvailableCH would run twice for each UpdataAvailableCh event.
            A1D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A1D_ScanList_AvailableCH);//订阅事件
        }

        // #13 - 本次扫描表 可用信道
        private void A1D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Text1 of the event carries the received channel text.
            string str_Rx = e.Text1;
            // #12 - 获取扫描表成功                
            PublicClass.ScanList Scanlist = new PublicClass.ScanList(A1D_ScanList);
            Scanlist.updata_scanlist(g_A1D_CurrentChIndex, str_Rx);

        }

        //扫描表默认参数
        private void A1D_Scan_DefaultValue()
        {
            // Only entry 0 is given member lists, so this must run after A1D_ScanList_Init has
            // created at least one entry. AddRange appends, so a second call would add the members
            // again. The empty array adds nothing.
            A1D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            A1D_ScanList[0].int_CHMember_List.AddRange(new int[] { 1, 2 });
            // The specified channel list starts with 255 followed by the two member channels.
            A1D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            // The loop bound is a literal 1, so only entry 0 gets these values, whatever
            // NUMBER_ONE holds.
            for (int i = 0; i < 1; i++)
            {
                // Setting int_TxDesigCH to 1 selects the first transmit option, and the three
                // channel selections start at 0.
                A1D_ScanList[i].int_ScanMode = 1;           //扫描方式开启
                A1D_ScanList[i].int_TxDesigCH = 1;          //发射指定信道1
                A1D_ScanList[i].int_PriorityCH = 0;    //优先扫描
                A1D_ScanList[i].int_SpecifiedCH = 0;   //指定扫描信道
                A1D_ScanList[i].int_AutoScanCH = 0;    //自动扫描
                // Stay time 5 and resume delay 29 are raw stored values; only the priority scan
                // time has its unit, seconds, stated.
                A1D_ScanList[i].int_StayTime = 5;         //停留时间
                A1D_ScanList[i].int_PriorityScanTime = 15;    //优先扫描信道时间 15秒
                A1D_ScanList[i].int_ResumeDelayTime = 29;   //恢复延时

                // The combo position indexes are kept apart from the channel values above and also
                // start at 0.
                A1D_ScanList[i].ComPriorityCH_Index = 0;
                A1D_ScanList[i].ComSpecifiedCH_Index = 0;
                A1D_ScanList[i].ComAutoScanCH_Index = 0;
            }
        }
        #endregion
    }
}
