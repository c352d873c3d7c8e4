/*
 * Holds the A9DAForm handlers that copy control selections into the form's settings objects: the
 * one-key call rows in A9DA_OneKeySet, the key assignments in A9DA_ProgramKey, the radio details
 * in A9DA_RadioInfo, and the scan list. Most handlers follow one path: a control event fires, the
 * value is checked, and then it is either stored in a field or the control is set back to the
 * stored value. Setting a control back re-raises its change event, so every handler must accept
 * its own stored value again. Nearly every combo box also has KeyDown and KeyPress handlers that
 * discard keystrokes. Shared state includes g_SMSComSel, the g_OneKeyCallN_En flags, and
 * Rich_Temp, which holds the last service text that fit the limit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SyveTro;
using PublicClass;

namespace SyveTro
{
    public partial class A9DAForm : System.Windows.Forms.Form
    {
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is empty or being cleared, so nothing is stored
            // then. The row being edited is the grid's current row, so the grid's current row must
            // be set before this combo changes.
            if (this.comboBox_CallType.SelectedIndex >= 0)
            {
                int curRow = this.dataGridView_OneKeySet.CurrentRow.Index;

                // The combo index itself is stored as the call type, not the item's text.
                A9DA_OneKeySet[curRow].int_CallType = this.comboBox_CallType.SelectedIndex;

                // Only call type index 1 keeps an SMS choice. Any other type blanks the grid's SMS
                // cell (column 3) with the first language string and resets int_SMS to 0. For
                // example, switching a row from type 1 to type 2 drops its saved SMS value.
                if (this.comboBox_CallType.SelectedIndex != 1)
                {
                    this.dataGridView_OneKeySet.Rows[curRow].Cells[3].Value = A9DA_LanValue_Array[0];
                    A9DA_OneKeySet[curRow].int_SMS=0;
                }
            }
        }

        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // g_SMSComSel acts as a one-shot gate. A selection change is stored only while the
            // flag is true, so changes raised while the combo is being filled or reset do not
            // overwrite the row's int_SMS.
            if (this.comboBox_SMS.SelectedIndex >= 0&&g_SMSComSel)
            {
                int curRow = this.dataGridView_OneKeySet.CurrentRow.Index;
                A9DA_OneKeySet[curRow].int_SMS = this.comboBox_SMS.SelectedIndex;
                // Clearing the flag means the next SelectedIndexChanged is ignored until
                // g_SMSComSel is set true again.
                g_SMSComSel = false;
            }
        }

        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled, so typing or key presses do not pick an item. The
            // selection is meant to change only through the drop-down list. The same pattern
            // repeats in each KeyDown and KeyPress handler below.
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
        /// Gets the caller's permission to change the call mode of grid row CurrRow (0 to 5). It
        /// returns true when the row's g_OneKeyCallN_En flag is false, and also for any row outside
        /// 0 to 5. When the flag is true, it always returns false, whichever button the user
        /// presses.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool conjudge = true;
            switch (CurrRow)
            {
                case 0:
                    if (this.g_OneKeyCall1_En)
                    {
                        // From here the result is false even if the user confirms. The confirm
                        // branch only clears the row's cells; the caller's new mode is not applied
                        // through this return value.
                        conjudge = false;

                        // On OK, grid columns 1 to 3 of the row are reset to the first language
                        // string.
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            // On Cancel, the combo goes back to the row's stored int_CallMode.
                            // Setting SelectedIndex to a different value raises
                            // SelectedIndexChanged again with the restored index.
                            this.comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // Cases 1 to 5 repeat case 0, each checking its own enable flag, g_OneKeyCall2_En
                // through g_OneKeyCall6_En.
                case 1:
                    if (this.g_OneKeyCall2_En)
                    {
                        conjudge = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 2:
                    if (this.g_OneKeyCall3_En)
                    {
                        conjudge = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 3:
                    if (this.g_OneKeyCall4_En)
                    {
                        conjudge = false;
                        
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 4:
                    if (this.g_OneKeyCall5_En)
                    {
                        conjudge = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case 5:
                    if (this.g_OneKeyCall6_En)
                    {
                        conjudge = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A9DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A9DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = A9DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
            }
            return conjudge;
        }

        #region Key Configcomboboxselectedindexchanged
        /// <summary>
        /// Stops the short-press SB1 key from taking a function index already given to any of the
        /// other nine short- or long-press keys. Index 0 is exempt and can be shared by any number
        /// of keys. For example, if int_SP_A is 3 and the user picks 3 here, a warning is shown and
        /// the combo goes back to int_SP_SB1.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB2 == Index)
                    || (A9DA_ProgramKey.int_SP_A == Index)
                    || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_SP_C == Index)
                    || (A9DA_ProgramKey.int_LP_SB1 == Index)
                    || (A9DA_ProgramKey.int_LP_SB2 == Index)
                    || (A9DA_ProgramKey.int_LP_A == Index)
                    || (A9DA_ProgramKey.int_LP_B == Index)
                    || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Putting the old index back raises comboBox_SPSB1_SelectedIndexChanged again.
                    // That call passes the stored value, which matches none of the other keys, so
                    // it stores the same value and ends the loop.
                    this.comboBox_SPSB1.SelectedIndex = A9DA_ProgramKey.int_SP_SB1;
                    return;
                }
            }

            // The value is read from the combo rather than from Index. The only caller passes the
            // combo's SelectedIndex, so the two are equal.
            A9DA_ProgramKey.int_SP_SB1 = this.comboBox_SPSB1.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for short-press SB2. It compares against every key field except
        /// int_SP_SB2 itself.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                   || (A9DA_ProgramKey.int_SP_A == Index)
                   || (A9DA_ProgramKey.int_SP_B == Index)
                   || (A9DA_ProgramKey.int_SP_C == Index)
                   || (A9DA_ProgramKey.int_LP_SB1 == Index)
                   || (A9DA_ProgramKey.int_LP_SB2 == Index)
                   || (A9DA_ProgramKey.int_LP_A == Index)
                   || (A9DA_ProgramKey.int_LP_B == Index)
                   || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_SPSB2.SelectedIndex = A9DA_ProgramKey.int_SP_SB2;
                    return;
                }
            }

            A9DA_ProgramKey.int_SP_SB2 = this.comboBox_SPSB2.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for short-press A. It leaves out only int_SP_A from the comparison.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                || (A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_B == Index)
                || (A9DA_ProgramKey.int_SP_C == Index)
                || (A9DA_ProgramKey.int_LP_SB1 == Index)
                || (A9DA_ProgramKey.int_LP_SB2 == Index)
                || (A9DA_ProgramKey.int_LP_A == Index)
                || (A9DA_ProgramKey.int_LP_B == Index)
                || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_SPA.SelectedIndex = A9DA_ProgramKey.int_SP_A;
                    return;
                }
            }

            A9DA_ProgramKey.int_SP_A = this.comboBox_SPA.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for short-press B. It leaves out only int_SP_B.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                   || (A9DA_ProgramKey.int_SP_SB2 == Index)
                   || (A9DA_ProgramKey.int_SP_A == Index)
                   || (A9DA_ProgramKey.int_SP_C == Index)
                   || (A9DA_ProgramKey.int_LP_SB1 == Index)
                   || (A9DA_ProgramKey.int_LP_SB2 == Index)
                   || (A9DA_ProgramKey.int_LP_A == Index)
                   || (A9DA_ProgramKey.int_LP_B == Index)
                   || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_SPB.SelectedIndex = A9DA_ProgramKey.int_SP_B;
                    return;
                }
            }

            A9DA_ProgramKey.int_SP_B = this.comboBox_SPB.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for short-press C. It leaves out only int_SP_C.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                    || (A9DA_ProgramKey.int_SP_SB2 == Index)
                    || (A9DA_ProgramKey.int_SP_A == Index)
                    || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_LP_SB1 == Index)
                    || (A9DA_ProgramKey.int_LP_SB2 == Index)
                    || (A9DA_ProgramKey.int_LP_A == Index)
                    || (A9DA_ProgramKey.int_LP_B == Index)
                    || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_SPC.SelectedIndex = A9DA_ProgramKey.int_SP_C;
                    return;
                }
            }

            A9DA_ProgramKey.int_SP_C = this.comboBox_SPC.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for long-press SB1. It compares against all five short-press fields
        /// and the other four long-press fields.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                    || (A9DA_ProgramKey.int_SP_SB2 == Index)
                    || (A9DA_ProgramKey.int_SP_A == Index)
                    || (A9DA_ProgramKey.int_SP_B == Index)
                    || (A9DA_ProgramKey.int_SP_C == Index)
                    || (A9DA_ProgramKey.int_LP_SB2 == Index)
                    || (A9DA_ProgramKey.int_LP_A == Index)
                    || (A9DA_ProgramKey.int_LP_B == Index)
                    || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_LPSB1.SelectedIndex = A9DA_ProgramKey.int_LP_SB1;
                    return;
                }
            }

            A9DA_ProgramKey.int_LP_SB1 = this.comboBox_LPSB1.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for long-press SB2. It leaves out only int_LP_SB2.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                   || (A9DA_ProgramKey.int_SP_SB2 == Index)
                   || (A9DA_ProgramKey.int_SP_A == Index)
                   || (A9DA_ProgramKey.int_SP_B == Index)
                   || (A9DA_ProgramKey.int_SP_C == Index)
                   || (A9DA_ProgramKey.int_LP_SB1 == Index)
                   || (A9DA_ProgramKey.int_LP_A == Index)
                   || (A9DA_ProgramKey.int_LP_B == Index)
                   || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_LPSB2.SelectedIndex = A9DA_ProgramKey.int_LP_SB2; ;
                    return;
                }
            }

            A9DA_ProgramKey.int_LP_SB2 = this.comboBox_LPSB2.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for long-press A. It leaves out only int_LP_A.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                || (A9DA_ProgramKey.int_SP_SB2 == Index)
                || (A9DA_ProgramKey.int_SP_A == Index)
                || (A9DA_ProgramKey.int_SP_B == Index)
                || (A9DA_ProgramKey.int_SP_C == Index)
                || (A9DA_ProgramKey.int_LP_SB1 == Index)
                || (A9DA_ProgramKey.int_LP_SB2 == Index)
                || (A9DA_ProgramKey.int_LP_B == Index)
                || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_LPA.SelectedIndex = A9DA_ProgramKey.int_LP_A;
                    return;
                }
            }

            A9DA_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for long-press B. It leaves out only int_LP_B.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                   || (A9DA_ProgramKey.int_SP_SB2 == Index)
                   || (A9DA_ProgramKey.int_SP_A == Index)
                   || (A9DA_ProgramKey.int_SP_B == Index)
                   || (A9DA_ProgramKey.int_SP_C == Index)
                   || (A9DA_ProgramKey.int_LP_SB1 == Index)
                   || (A9DA_ProgramKey.int_LP_SB2 == Index)
                   || (A9DA_ProgramKey.int_LP_A == Index)
                   || (A9DA_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_LPB.SelectedIndex = A9DA_ProgramKey.int_LP_B;
                    return;
                }
            }

            A9DA_ProgramKey.int_LP_B = this.comboBox_LPB.SelectedIndex;
        }

        /// <summary>
        /// Same duplicate check for long-press C. It leaves out only int_LP_C.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((A9DA_ProgramKey.int_SP_SB1 == Index)
                   || (A9DA_ProgramKey.int_SP_SB2 == Index)
                   || (A9DA_ProgramKey.int_SP_A == Index)
                   || (A9DA_ProgramKey.int_SP_B == Index)
                   || (A9DA_ProgramKey.int_SP_C == Index)
                   || (A9DA_ProgramKey.int_LP_SB1 == Index)
                   || (A9DA_ProgramKey.int_LP_SB2 == Index)
                   || (A9DA_ProgramKey.int_LP_A == Index)
                   || (A9DA_ProgramKey.int_LP_B == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.comboBox_LPC.SelectedIndex = A9DA_ProgramKey.int_LP_C;
                    return;
                }
            }

            A9DA_ProgramKey.int_LP_C = this.comboBox_LPC.SelectedIndex;
        }

        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                // The long-press time is stored as the combo index, with no conversion.
                A9DA_ProgramKey.int_LongKeyTime = this.comboBox_LongKeyTime.SelectedIndex;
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
            if (this.comboBox_HomeKey.SelectedIndex >= 0)
            {
                // The combo index is a position in int_AvailChannel_NO, and the channel number
                // stored is the entry at that position. For example, with int_AvailChannel_NO =
                // {1, 4, 7}, choosing index 2 stores 7. The array must have at least as many
                // entries as the combo has items.
                A9DA_ProgramKey.int_HomeKey = A9DA_ProgramKey.int_AvailChannel_NO[this.comboBox_HomeKey.SelectedIndex];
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
            if (this.comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                // Same index-to-channel lookup as the home key, stored in int_SetKey1.
                A9DA_ProgramKey.int_SetKey1 = A9DA_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyOne.SelectedIndex];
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
            if (this.comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                // Same index-to-channel lookup, stored in int_SetKey2.
                A9DA_ProgramKey.int_SetKey2 = A9DA_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyTwo.SelectedIndex];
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

        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The -1 guard keeps the duplicate checks from running while the list is empty or
            // cleared. All nine other key combos below route through their Check_ method the same
            // way.
            if (this.comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(this.comboBox_SPSB1.SelectedIndex);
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
            if (this.comboBox_SPSB2.SelectedIndex >= 0)
            {
                Check_Ssb2_RecSel_KeyValue(this.comboBox_SPSB2.SelectedIndex);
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
            if (this.comboBox_SPA.SelectedIndex >= 0)
            {
                Check_Sa_RecSel_KeyValue(this.comboBox_SPA.SelectedIndex);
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
            if (this.comboBox_SPB.SelectedIndex >= 0)
            {
                Check_Sb_RecSel_KeyValue(this.comboBox_SPB.SelectedIndex);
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
            if (this.comboBox_SPC.SelectedIndex >= 0)
            {
                Check_Sc_RecSel_KeyValue(this.comboBox_SPC.SelectedIndex);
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
            if (this.comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(this.comboBox_LPSB1.SelectedIndex);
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
            if (this.comboBox_LPSB2.SelectedIndex >= 0)
            {
                Check_Lsb2_RecSel_KeyValue(this.comboBox_LPSB2.SelectedIndex);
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
            if (this.comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(this.comboBox_LPA.SelectedIndex);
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
            if (this.comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(this.comboBox_LPB.SelectedIndex);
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
            if (this.comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(this.comboBox_LPC.SelectedIndex);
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
    }

    partial class A9DAForm
    {
        // Ext
        public RadioInfo A9DA_RadioInfo_Ext
        {
            // Lets code outside the form read or replace the whole RadioInfo object. A replacement
            // is not shown on screen until A9DA_RadioInfo_UIDis runs.
            get { return A9DA_RadioInfo; }
            set { A9DA_RadioInfo = value; }
        }

        // Common Method
        private void A9DA_RadioInfo_DefaultValue()
        {
            // Fills A9DA_RadioInfo with default values. The last-programmed date is taken from the
            // local clock at call time, in yyyy-MM-dd form. The frequency range text is set to
            // match the separate str_FreqLow and str_FreqUp values below.
            A9DA_RadioInfo.str_SerialNo = "";
            A9DA_RadioInfo.str_ModeName = "A9D+";
            A9DA_RadioInfo.str_FimVersion = "";
            A9DA_RadioInfo.str_DSPVersion = "";
            A9DA_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A9DA_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            A9DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            A9DA_RadioInfo.str_ServicePassWd = "";
            // A status of 0 marks the service text as unchanged. richTextBox_ServiceInfo_Leave
            // sets it to 1 once the user edits the text.
            A9DA_RadioInfo.int_ServInfoStatus = 0;
            A9DA_RadioInfo.str_ServiceInfo = "";

            A9DA_RadioInfo.str_FreqLow = "403.00000";
            A9DA_RadioInfo.str_FreqUp = "470.00000";
            A9DA_RadioInfo.str_FMID="255";

        }

        private void A9DA_RadioInfo_UIDis()
        {
            // The display boxes are made borderless before they are filled from A9DA_RadioInfo.
            // This must run after the object has been loaded or set to its defaults.
            this.textBox_SerialNo.BorderStyle = BorderStyle.None;
            this.textBox_ModelName.BorderStyle = BorderStyle.None;
            this.textBox_FirmVersion.BorderStyle = BorderStyle.None;
            this.textBox_DSPVersion.BorderStyle = BorderStyle.None;
            this.textBox_FreqRange.BorderStyle = BorderStyle.None;
            this.textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            this.textBox_LastProData.BorderStyle = BorderStyle.None;
            textBox_FMID.Text = A9DA_RadioInfo.str_FMID;
            this.textBox_SerialNo.Text = A9DA_RadioInfo.str_SerialNo;
            this.textBox_ModelName.Text = A9DA_RadioInfo.str_ModeName;
            this.textBox_FirmVersion.Text = A9DA_RadioInfo.str_FimVersion;
            this.textBox_DSPVersion.Text = A9DA_RadioInfo.str_DSPVersion;
            this.textBox_FreqRange.Text = A9DA_RadioInfo.str_FreqRange;
            this.textBox_RadioDataVersion.Text = A9DA_RadioInfo.str_RadioDataVersion;
            this.textBox_LastProData.Text = A9DA_RadioInfo.str_LastProgramData;
            this.textBox_ServicePWd.Text = A9DA_RadioInfo.str_ServicePassWd;

           // Service text is stored with char 0x01 in place of each line break and is turned back
           // into newlines here for display. richTextBox_ServiceInfo_Leave applies the reverse
           // mapping.
           this.richTextBox_ServiceInfo.Text = A9DA_RadioInfo.str_ServiceInfo.Replace(((char)(0x01)).ToString(), "\n");
        }

        public void UpdataFMID()
        {
            // Refreshes only the FMID box. Other code can call it after changing str_FMID without
            // redrawing every field.
            textBox_FMID.Text = A9DA_RadioInfo.str_FMID;
        }

        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // The typed password is stored on every keystroke, whether or not it matches.
            A9DA_RadioInfo.str_ServicePassWd = textBox_ServicePWd.Text;
            // The service text box can be edited only while the box text equals ServicePassWord
            // exactly. Any other text, including an empty box, disables it.
            if (this.textBox_ServicePWd.Text == ServicePassWord)
            {
                this.richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                this.richTextBox_ServiceInfo.Enabled = false;
            }
        }

        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C (0x03) are always let through. Any other character is
            // refused once the text already measures 128 or more bytes. Pasting does not go
            // through KeyPress, so the TextChanged handler below enforces the limit as well.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\x0003')
            {
                String Utf8Str = this.richTextBox_ServiceInfo.Text;
                // The limit is counted in bytes under Encoding.Default, not in characters. A
                // character that takes several bytes uses up more of the budget than a single-byte
                // one.
                int Utf8Lenght = Encoding.Default.GetByteCount(Utf8Str);
                if (Utf8Lenght >= 128)
                {
                    e.Handled = true;
                    } 
            }
        }

        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            String Utf8Str = this.richTextBox_ServiceInfo.Text;
            int Utf8Lenght = Encoding.Default.GetByteCount(Utf8Str);

            // Rich_Temp keeps the most recent text that was under the limit, so an edit that
            // reaches the limit can be rolled back.
            if (Utf8Lenght < A9DA_CUSTOM_CTCSS_129)
            {
                Rich_Temp = Utf8Str;
            }

            // Reaching the limit exactly rolls the box back to Rich_Temp. Setting Text raises
            // TextChanged again, and that pass measures the restored text.
            if (Utf8Lenght == A9DA_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.richTextBox_ServiceInfo.Text = Rich_Temp;
            }

            // Going over the limit, for example through a paste, replaces the text with
            // GetString(Utf8Str, 128) and shows a different warning than the exact-limit case.
            if (Utf8Lenght > A9DA_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A9DA_LanValue_Array[61], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.richTextBox_ServiceInfo.Text = GetString(Utf8Str, 128);
            }
        }

        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            // The box text is converted to stored form (newlines to 0x01) before comparing. If
            // nothing changed, int_ServInfoStatus stays as it was.
            if (this.A9DA_RadioInfo.str_ServiceInfo != this.richTextBox_ServiceInfo.Text.Replace("\n", ((char)(0x01)).ToString()))
            {
                // Setting the status to 1 marks the service text as edited. It is set only when
                // the text differs, never cleared here.
                this.A9DA_RadioInfo.int_ServInfoStatus = 1;
                this.A9DA_RadioInfo.str_ServiceInfo = this.richTextBox_ServiceInfo.Text.Replace("\n", ((char)(0x01)).ToString());
            }
        }
    }

    // Scan List Form
    public partial class A9DAForm
    {
        // Ext
        public List<ScanList> A9DA_ScanList_Ext
        {
            // Gives outside code the scan list object itself. Changes made through the returned
            // list affect the form's A9DA_ScanList.
            get { return A9DA_ScanList; }
            set { A9DA_ScanList = value; }
        }

        // Common Method
        private void A9DA_ScanList_Init()
        {
            // Clears the scan list and then adds exactly one new ScanList, since the loop runs
            // once.
            A9DA_ScanList.Clear();
            for (int index = 0; index < 1; index++)
            {
                A9DA_ScanList.Add(new ScanList());
            }

            // A handler is added on every call, so calling this method twice makes
            // A9DA_ScanList_AvailableCH run twice for each UpdataAvailableCh event.
            A9DA_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9DA_ScanList_AvailableCH);
        }

        // Other Event
        private void A9DA_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Text1 from the event is passed to updata_scanlist together with the current channel
            // index, through a ScanList built around A9DA_ScanList. That makes
            // g_A9DA_CurrentChIndex part of every update.
            string s1 = e.Text1;
            ScanList c_scan = new ScanList(A9DA_ScanList);
            c_scan.updata_scanlist(g_A9DA_CurrentChIndex, s1);
        }
    }
}
