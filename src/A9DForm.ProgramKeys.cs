/*
 * Handles the form's one-key call grid, programmable key choices, radio information page and scan
 * list setup. Each user selection is written straight into the shared settings objects
 * A9D_OneKeySet, A9D_ProgramKey, A9D_RadioInfo and A9D_ScanList, which A9D_Get_DefPara later
 * flattens. Every key-down and key-press on these combo boxes is marked as handled. Each
 * programmable key change passes through a Check_*_RecSel_KeyValue method, which keeps nonzero
 * functions unique across the ten short- and long-press slots and reverts the combo box on a
 * clash. Service information text is limited by its byte count and stored with newlines replaced
 * by 0x01.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Resources;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        #region One Key Set

        /// <summary>
        /// Stores the chosen call type in the record for the grid's current row. A SelectedIndex of
        /// -1, as when the box is cleared, is ignored.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                // The grid row index also indexes A9D_OneKeySet, so grid rows and records must
                // stay in the same order, six of each as A9D_Get_DefPara expects.
                int int_CurrRow = dataGridView_OneKeySet.CurrentRow.Index;

                A9D_OneKeySet[int_CurrRow].int_CallType = comboBox_CallType.SelectedIndex;

                // Only call type index 1 keeps an SMS choice. Any other type sets the row's SMS
                // cell (column 3) to the text in A9D_LanValue_Array[0] and resets int_SMS to 0,
                // keeping grid and record in step.
                if (comboBox_CallType.SelectedIndex != 1)
                {
                    dataGridView_OneKeySet.Rows[int_CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                    A9D_OneKeySet[int_CurrRow].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// SMS changes are taken only while g_SMSComSel is set; with the flag clear, a new
        /// selection leaves the record unchanged.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int int_CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
                A9D_OneKeySet[int_CurrRow].int_SMS = comboBox_SMS.SelectedIndex;
                // The flag is cleared after one accepted store, so each later SMS change needs
                // g_SMSComSel set again before it is taken.
                g_SMSComSel = false;
            }
        }

        /// <summary>
        /// Marks the key event handled; the same one-line pattern repeats for every combo box in
        /// this file, on both KeyDown and KeyPress.
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMS_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// 单键选择某Call Mode时，其它相关功能的检查
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            // Starts true and becomes false whenever the row's one-key call flag is set, whichever
            // answer the user then gives.
            bool Flg__ = true;

            // Rows 0 to 5 map to g_OneKeyCall1_En through g_OneKeyCall6_En; each case repeats the
            // same steps with its own flag.
            switch (CurrRow)
            {
                case 0:
                    if (g_OneKeyCall1_En == true)
                    {
                        Flg__ = false;

                        // OK sets the row's cells 1 to 3 to the text in A9D_LanValue_Array[0].
                        // This path changes the grid only, not the A9D_OneKeySet record.
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            // Cancel puts comboBox_CallMode back to the stored int_CallMode,
                            // undoing the user's pick on screen.
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 1:
                    if (g_OneKeyCall2_En == true)
                    {
                        Flg__ = false;

                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 2:
                    if (g_OneKeyCall3_En == true)
                    {
                        Flg__ = false;

                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 3:
                    if (g_OneKeyCall4_En == true)
                    {
                        Flg__ = false;

                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 4:
                    if (g_OneKeyCall5_En == true)
                    {
                        Flg__ = false;

                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 5:
                    if (g_OneKeyCall6_En == true)
                    {
                        Flg__ = false;

                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A9D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Any row outside 0 to 5 returns true without a prompt.
                default:
                    break;
            }

            return Flg__;
        }

        #endregion

        #region ProgramKey


        /// <summary>
        /// Check Short Press1 RecSel Key Value
        /// </summary>
        void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            // Zero may be shared by any number of keys. Only a nonzero function is checked against
            // the other nine slots, short- and long-press alike, and the check compares with the
            // stored values rather than the combo boxes.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB2 == Index
                    || A9D_ProgramKey.int_SP_A == Index
                    || A9D_ProgramKey.int_SP_B == Index
                    || A9D_ProgramKey.int_SP_C == Index
                    || A9D_ProgramKey.int_LP_SB1 == Index
                    || A9D_ProgramKey.int_LP_SB2 == Index
                    || A9D_ProgramKey.int_LP_A == Index
                    || A9D_ProgramKey.int_LP_B == Index
                    || A9D_ProgramKey.int_LP_C == Index)
                {
                    // On a clash the user is warned and comboBox_SPSB1 is set back to the stored
                    // value. That assignment raises SelectedIndexChanged again, and when the old
                    // value passes the check it is simply written back. For example, with int_SP_A
                    // = 3, choosing 3 here restores the previous int_SP_SB1.
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPSB1.SelectedIndex = A9D_ProgramKey.int_SP_SB1;
                    return;
                }
            }
            // With no clash, the combo box position itself is stored as the function value.
            A9D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
        }

        /// <summary>
        /// Check Short Press2 RecSel Key Value
        /// </summary>
        void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            // Same rule as the short press 1 check, with this key's own stored int_SP_SB2 left out
            // of the comparison.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_A == Index
                   || A9D_ProgramKey.int_SP_B == Index
                   || A9D_ProgramKey.int_SP_C == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_SB2 == Index
                   || A9D_ProgramKey.int_LP_A == Index
                   || A9D_ProgramKey.int_LP_B == Index
                   || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPSB2.SelectedIndex = A9D_ProgramKey.int_SP_SB2;
                    return;
                }
            }
            A9D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
        }


        /// <summary>
        /// Check Short Press A RecSel Key Value
        /// </summary>
        void Check_Sa_RecSel_KeyValue(int Index)
        {
            // Same uniqueness rule; int_SP_A is the slot skipped here, and a clash restores
            // comboBox_SPA from it.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_SB2 == Index
                   || A9D_ProgramKey.int_SP_B == Index
                   || A9D_ProgramKey.int_SP_C == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_SB2 == Index
                   || A9D_ProgramKey.int_LP_A == Index
                   || A9D_ProgramKey.int_LP_B == Index
                   || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPA.SelectedIndex = A9D_ProgramKey.int_SP_A;
                    return;
                }
            }
            A9D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
        }

        /// <summary>
        /// Check Short Press B RecSel Key Value
        /// </summary>
        void Check_Sb_RecSel_KeyValue(int Index)
        {
            // Same uniqueness rule; int_SP_B is the slot skipped here.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_SB2 == Index
                   || A9D_ProgramKey.int_SP_A == Index
                   || A9D_ProgramKey.int_SP_C == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_SB2 == Index
                   || A9D_ProgramKey.int_LP_A == Index
                   || A9D_ProgramKey.int_LP_B == Index
                   || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPB.SelectedIndex = A9D_ProgramKey.int_SP_B;
                    return;
                }
            }
            A9D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
        }

        /// <summary>
        /// Check Short Press C RecSel Key Value
        /// </summary>
        void Check_Sc_RecSel_KeyValue(int Index)
        {
            // Same uniqueness rule; int_SP_C is the slot skipped here.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_SB2 == Index
                   || A9D_ProgramKey.int_SP_A == Index
                   || A9D_ProgramKey.int_SP_B == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_SB2 == Index
                   || A9D_ProgramKey.int_LP_A == Index
                   || A9D_ProgramKey.int_LP_B == Index
                   || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPC.SelectedIndex = A9D_ProgramKey.int_SP_C;
                    return;
                }
            }
            A9D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
        }

        /// <summary>
        /// Check Long Press1 RecSel Key Value
        /// </summary>
        void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            // Long-press checks use the same rule. Here the four other long-press slots and all
            // five short-press slots are compared, leaving out int_LP_SB1.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                    || A9D_ProgramKey.int_SP_SB2 == Index
                    || A9D_ProgramKey.int_SP_A == Index
                    || A9D_ProgramKey.int_SP_B == Index
                    || A9D_ProgramKey.int_SP_C == Index
                    || A9D_ProgramKey.int_LP_SB2 == Index
                    || A9D_ProgramKey.int_LP_A == Index
                    || A9D_ProgramKey.int_LP_B == Index
                    || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPSB1.SelectedIndex = A9D_ProgramKey.int_LP_SB1;
                    return;
                }
            }
            A9D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
        }


        /// <summary>
        /// Check Long Press2 RecSel Key Value
        /// </summary>
        void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            // Same uniqueness rule, leaving out int_LP_SB2.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_SB2 == Index
                   || A9D_ProgramKey.int_SP_A == Index
                   || A9D_ProgramKey.int_SP_B == Index
                   || A9D_ProgramKey.int_SP_C == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_A == Index
                   || A9D_ProgramKey.int_LP_B == Index
                   || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPSB2.SelectedIndex = A9D_ProgramKey.int_LP_SB2;
                    return;
                }
            }
            A9D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
        }


        /// <summary>
        /// Check Long Press A RecSel Key Value
        /// </summary>
        void Check_La_RecSel_KeyValue(int Index)
        {
            // Same uniqueness rule, leaving out int_LP_A.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_SB2 == Index
                   || A9D_ProgramKey.int_SP_A == Index
                   || A9D_ProgramKey.int_SP_B == Index
                   || A9D_ProgramKey.int_SP_C == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_SB2 == Index
                   || A9D_ProgramKey.int_LP_B == Index
                   || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPA.SelectedIndex = A9D_ProgramKey.int_LP_A;
                    return;
                }
            }
            A9D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
        }

        /// <summary>
        /// Check Long Press B RecSel Key Value
        /// </summary>
        void Check_Lb_RecSel_KeyValue(int Index)
        {
            // Same uniqueness rule, leaving out int_LP_B.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_SB2 == Index
                   || A9D_ProgramKey.int_SP_A == Index
                   || A9D_ProgramKey.int_SP_B == Index
                   || A9D_ProgramKey.int_SP_C == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_SB2 == Index
                   || A9D_ProgramKey.int_LP_A == Index
                   || A9D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPB.SelectedIndex = A9D_ProgramKey.int_LP_B;
                    return;
                }
            }
            A9D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
        }

        /// <summary>
        /// Check Long Press C RecSel Key Value
        /// </summary>
        void Check_Lc_RecSel_KeyValue(int Index)
        {
            // Same uniqueness rule, leaving out int_LP_C.
            if (Index != 0)
            {
                if (A9D_ProgramKey.int_SP_SB1 == Index
                   || A9D_ProgramKey.int_SP_SB2 == Index
                   || A9D_ProgramKey.int_SP_A == Index
                   || A9D_ProgramKey.int_SP_B == Index
                   || A9D_ProgramKey.int_SP_C == Index
                   || A9D_ProgramKey.int_LP_SB1 == Index
                   || A9D_ProgramKey.int_LP_SB2 == Index
                   || A9D_ProgramKey.int_LP_A == Index
                   || A9D_ProgramKey.int_LP_B == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPC.SelectedIndex = A9D_ProgramKey.int_LP_C;
                    return;
                }
            }
            A9D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
        }


        /// <summary>
        /// The long-press time is stored as the raw combo position, with -1 ignored.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                A9D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
            }
        }

        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_HomeKey.SelectedIndex >= 0)
            {
                // The combo position is mapped through int_AvailChannel_NO, so item i stands for
                // that list's i-th channel number. With [2, 5, 9], picking item 1 stores 5. The
                // list and the combo items need to stay aligned, since a position past the list's
                // end throws.
                A9D_ProgramKey.int_HomeKey = A9D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
            }

        }

        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                // Same channel mapping as the home key, stored in int_SetKey1.
                A9D_ProgramKey.int_SetKey1 = A9D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
            }
        }

        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                // Same channel mapping as the home key, stored in int_SetKey2.
                A9D_ProgramKey.int_SetKey2 = A9D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
            }
        }

        private void comboBox_SetKeyTwo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SetKeyTwo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// A SelectedIndex of -1 skips the uniqueness check. Every short- and long-press box below
        /// follows this guard-then-check pattern with its own Check method.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }
        }

        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
            }

        }

        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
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
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region RadioInfo

        /// <summary>
        /// Exposes the form's A9D_RadioInfo object itself. The setter replaces the object that
        /// every radio information handler here reads and writes.
        /// </summary>
        public PublicClass.RadioInfo A9D_RadioInfo_Ext
        {
            get { return A9D_RadioInfo; }
            set { A9D_RadioInfo = value; }
        }

        /// <summary>
        /// RadioInfo 缺省参数
        /// </summary>
        private void A9D_RadioInfo_DefaultValue()
        {
            A9D_RadioInfo.str_SerialNo = "";
            A9D_RadioInfo.str_ModeName = "A9D";
            A9D_RadioInfo.str_FimVersion = "";
            A9D_RadioInfo.str_DSPVersion = "";
            // The range text is display text. Its two ends equal str_FreqLow and str_FreqUp set
            // below, so the three values need changing together.
            A9D_RadioInfo.str_FreqRange = "403.00000　～　470.00000";

            // The data version comes from AboutSystem.Devtext. The last-programmed field is the
            // current local date as year, month and day joined by hyphens.
            A9D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            A9D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");

            A9D_RadioInfo.str_ServicePassWd = "";
            // int_ServInfoStatus starts at 0; richTextBox_ServiceInfo_Leave sets it to 1 once the
            // service text is edited.
            A9D_RadioInfo.int_ServInfoStatus = 0;
            A9D_RadioInfo.str_ServiceInfo = "";

            A9D_RadioInfo.str_FreqLow = "403.00000";
            A9D_RadioInfo.str_FreqUp = "470.00000";

            // FMID defaults to the text "255" and is shown by A9D_RadioInfo_UIDis and UpdataFMID.
            A9D_RadioInfo.str_FMID = "255";
        }

        void A9D_RadioInfo_UIDis()
        {
            // Removes the borders from the seven information text boxes before they are filled.
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A9D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A9D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A9D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A9D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A9D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A9D_RadioInfo.str_FreqRange;

            textBox_RadioDataVersion.Text = A9D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A9D_RadioInfo.str_LastProgramData;

            textBox_ServicePWd.Text = A9D_RadioInfo.str_ServicePassWd;
            // Service text is stored with 0x01 where line breaks were, and is turned back into \n
            // for display. For example, stored "a\x01b" shows as two lines, a and b.
            richTextBox_ServiceInfo.Text = A9D_RadioInfo.str_ServiceInfo.Replace("\x01", "\n");
        }

        /// <summary>
        /// Refreshes only the FMID box from str_FMID, leaving the other information fields as they
        /// are.
        /// </summary>
        public void UpdataFMID()
        {
            textBox_FMID.Text = A9D_RadioInfo.str_FMID;
        }

        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // Every edit is stored in str_ServicePassWd, whether or not it matches. The service
            // text box is enabled only while the text equals ServicePassWord exactly, so case and
            // spaces count.
            A9D_RadioInfo.str_ServicePassWd = textBox_ServicePWd.Text;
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
            // Enter, Backspace and Ctrl+C (0x03) always pass. Any other character is refused once
            // the current text, measured before this key is added, is already 128 bytes or more.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\x03')
            {
                string Str_ = richTextBox_ServiceInfo.Text;

                // The count is in bytes of Encoding.Default, not characters, so one character can
                // count as more than one byte, depending on the system encoding.
                int count = System.Text.Encoding.Default.GetByteCount(Str_);

                if (count >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Checks the byte count after every change, including text that did not pass through the
        /// KeyPress check, such as text inserted without typing.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            string Str_ = richTextBox_ServiceInfo.Text;

            int count = System.Text.Encoding.Default.GetByteCount(Str_);

            // While the text is under A9D_CUSTOM_CTCSS_129 bytes, it is saved in Rich_Temp as the
            // last accepted version.
            if (count < A9D_CUSTOM_CTCSS_129)
            {
                Rich_Temp = Str_;
            }

            // Exactly reaching the limit shows message A9D_LanValue_Array[37] and restores
            // Rich_Temp. Setting Text raises this handler again, which then saves the restored
            // text.
            if (count == A9D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }

            // Going past the limit shows message A9D_LanValue_Array[61] and replaces the text with
            // the result of GetString(Str_, 128).
            if (count > A9D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A9D_LanValue_Array[61], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(Str_, 128);
            }

        }

        /// <summary>
        /// 将富文本中的回车修改为0x0001 u16
        /// </summary>
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            // Stores the text only when it differs from the saved value after newlines become
            // 0x01, and only then sets int_ServInfoStatus to 1. Leaving the box unchanged keeps
            // the status as it was.
            if (A9D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text.Replace("\n", "\x01"))
            {
                A9D_RadioInfo.int_ServInfoStatus = 1;
                A9D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", "\x01");
            }
        }

        #endregion

        #region ScanList

        /// <summary>
        /// Exposes the form's A9D_ScanList list object; A9D_Get_DefPara reads only its first item.
        /// </summary>
        public List<PublicClass.ScanList> A9D_ScanList_Ext
        {
            get { return A9D_ScanList; }
            set { A9D_ScanList = value; }
        }

        private void A9D_ScanList_Init()
        {
            // Clears any previous lists, then creates exactly one: the single scan list that
            // A9D_Get_DefPara writes.
            A9D_ScanList.Clear();

            for (int i = 0; i < 1; ++i)
            {
                A9D_ScanList.Add(new PublicClass.ScanList());
            }

            // Subscribes A9D_ScanList_AvailableCH to the available-channel updates of
            // A9D_CpsControl. Each call of this method adds one more subscription.
            A9D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9D_ScanList_AvailableCH);
        }

        private void A9D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Passes the event's Text1 and the current channel index g_A9D_CurrentChIndex to
            // updata_scanlist, on a ScanList helper built around the shared A9D_ScanList.
            string Str_ = e.Text1;

            ScanList s_scan = new ScanList(A9D_ScanList);
            s_scan.updata_scanlist(g_A9D_CurrentChIndex, Str_);

        }

        #endregion

    }
}
