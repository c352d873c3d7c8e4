/*
 * Handles the key-assignment, radio-information and scan-list parts of the A5D form. Most
 * dropdowns swallow keyboard input, so values change only when an item is picked from the list.
 * Each change to a short-press or long-press key runs a check that rejects a nonzero function
 * index already held by any of the other nine keys, then writes the accepted index into
 * A5D_ProgramKey. The radio-information code fills A5D_RadioInfo with defaults, shows it, and
 * keeps the service text in A5D_RadioInfo under a byte limit, with newlines stored as char 1.
 * Scan-list setup creates one list and subscribes to available-channel updates; A5D_ScanList_Init
 * must run before A5D_Scan_DefaultValue, which reads index 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SyveTro;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        #region Event comboBox
        /// <summary>
        /// Marking the key press as handled stops typed characters from reaching the call-table
        /// dropdown, so its value changes only through the mouse or list selection; every other
        /// KeyPress and KeyDown handler below that only sets e.Handled does the same for its own
        /// dropdown.
        /// </summary>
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
        /// Called when the call mode of grid row CurrRow is being changed, and returns whether the
        /// change may go ahead. It returns true when the row's one-key call flag is off, or when
        /// CurrRow is outside 0 to 5. When the flag is on, it returns false whatever the user
        /// answers. OK resets grid cells 1 and 2 of the row to A5D_LanValue_Array[0], and Cancel
        /// puts comboBox_CallMode back to the stored int_CallMode. The enable flag itself is not
        /// cleared here.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool returnV = true;
            // The six cases are identical except for which enable flag they test: row 0 uses
            // g_OneKeyCall1_En through row 5 with g_OneKeyCall6_En. A new row needs its own case,
            // or the default branch lets the change through unchecked.
            switch (CurrRow)
            {
                case 0:
                    if (this.g_OneKeyCall1_En == true)
                    {
                        returnV = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // Both the number cell and the name cell of the row get the same
                            // language string, index 0 of A5D_LanValue_Array.
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A5D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A5D_LanValue_Array[0];
                        }
                        else
                        {
                            // Setting SelectedIndex raises the combo's SelectedIndexChanged event
                            // again when the value actually changes, so the call-mode handler sees
                            // the restored value.
                            this.comboBox_CallMode.SelectedIndex = this.A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 1:
                    if (this.g_OneKeyCall2_En == true)
                    {
                        returnV = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A5D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A5D_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 2:
                    if (this.g_OneKeyCall3_En == true)
                    {
                        returnV = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A5D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A5D_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 3:
                    if (this.g_OneKeyCall4_En == true)
                    {
                        returnV = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A5D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A5D_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 4:
                    if (this.g_OneKeyCall5_En == true)
                    {
                        returnV = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A5D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A5D_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                case 5:
                    if (this.g_OneKeyCall6_En == true)
                    {
                        returnV = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A5D_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A5D_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A5D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
                default:
                    break;
            }
            return returnV;
        }
        /// <summary>
        /// Keeps the ten programmable key slots (five short-press and five long-press) free of
        /// duplicate nonzero functions. Index 0 skips the check, so any number of keys can hold 0
        /// at once. A nonzero Index is compared with the other nine stored values. On a match, a
        /// warning is shown and the combo is set back to the stored value. For example, with
        /// int_SP_A = 3 and int_SP_SB1 = 0, picking 3 for SB1 matches SP_A. The combo is reset to
        /// 0, that raises SelectedIndexChanged again, and the re-entry with 0 stores 0.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index) || (this.A5D_ProgramKey.int_SP_C == Index)
                  || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                  || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    // This is the rejection path: the stored int_SP_SB1 is left unchanged and the
                    // early return skips the store below.
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_SPSB1.SelectedIndex = this.A5D_ProgramKey.int_SP_SB1;
                    return;
                }
            }

            // This reads the combo rather than Index; the two are equal when called from
            // comboBox_SPSB1_SelectedIndexChanged.
            this.A5D_ProgramKey.int_SP_SB1 = this.comboBox_SPSB1.SelectedIndex;
        }
        /// <summary>
        /// Same rule as Check_Ssb1_RecSel_KeyValue for short-press SB2: it compares with the other
        /// nine slots and either restores comboBox_SPSB2 or stores int_SP_SB2.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index) || (this.A5D_ProgramKey.int_SP_C == Index)
                    || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_SPSB2.SelectedIndex = this.A5D_ProgramKey.int_SP_SB2;
                    return;
                }
            }

            this.A5D_ProgramKey.int_SP_SB2 = this.comboBox_SPSB2.SelectedIndex;
        }
        /// <summary>
        /// Same duplicate check for short-press A, which excludes int_SP_A from the comparison
        /// because that is the slot being set.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_B == Index) || (this.A5D_ProgramKey.int_SP_C == Index)
                    || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_SPA.SelectedIndex = this.A5D_ProgramKey.int_SP_A;
                    return;
                }
            }

            this.A5D_ProgramKey.int_SP_A = this.comboBox_SPA.SelectedIndex;
        }
        /// <summary>
        /// Same duplicate check for short-press B, comparing against every slot except int_SP_B.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_C == Index)
                    || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_SPB.SelectedIndex = this.A5D_ProgramKey.int_SP_B;
                    return;
                }
            }

            this.A5D_ProgramKey.int_SP_B = this.comboBox_SPB.SelectedIndex;
        }
        /// <summary>
        /// Same duplicate check for short-press C, comparing against every slot except int_SP_C.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_SPC.SelectedIndex = this.A5D_ProgramKey.int_SP_C;
                    return;
                }
            }

            this.A5D_ProgramKey.int_SP_C = this.comboBox_SPC.SelectedIndex;
        }
        /// <summary>
        /// Long-press SB1 check: it compares with all five short-press slots and the other four
        /// long-press slots, so a function cannot be both a short and a long press of different
        /// keys.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index)
                    || (this.A5D_ProgramKey.int_SP_C == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_LPSB1.SelectedIndex = this.A5D_ProgramKey.int_LP_SB1;
                    return;
                }
            }

            this.A5D_ProgramKey.int_LP_SB1 = this.comboBox_LPSB1.SelectedIndex;
        }
        /// <summary>
        /// Long-press SB2 check, using the same nine-way comparison without int_LP_SB2.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index)
                    || (this.A5D_ProgramKey.int_SP_C == Index) || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_A == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_LPSB2.SelectedIndex = this.A5D_ProgramKey.int_LP_SB2;
                    return;
                }
            }

            this.A5D_ProgramKey.int_LP_SB2 = this.comboBox_LPSB2.SelectedIndex;
        }
        /// <summary>
        /// Long-press A check, using the same nine-way comparison without int_LP_A.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index)
                    || (this.A5D_ProgramKey.int_SP_C == Index) || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_B == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_LPA.SelectedIndex = this.A5D_ProgramKey.int_LP_A;
                    return;
                }
            }

            this.A5D_ProgramKey.int_LP_A = this.comboBox_LPA.SelectedIndex;
        }
        /// <summary>
        /// Long-press B check, using the same nine-way comparison without int_LP_B.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index)
                    || (this.A5D_ProgramKey.int_SP_C == Index) || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index)
                    || (this.A5D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_LPB.SelectedIndex = this.A5D_ProgramKey.int_LP_B;
                    return;
                }
            }

            this.A5D_ProgramKey.int_LP_B = this.comboBox_LPB.SelectedIndex;
        }
        /// <summary>
        /// Long-press C check, using the same nine-way comparison without int_LP_C.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if ((this.A5D_ProgramKey.int_SP_SB1 == Index) || (this.A5D_ProgramKey.int_SP_SB2 == Index) || (this.A5D_ProgramKey.int_SP_A == Index) || (this.A5D_ProgramKey.int_SP_B == Index)
                    || (this.A5D_ProgramKey.int_SP_C == Index) || (this.A5D_ProgramKey.int_LP_SB1 == Index) || (this.A5D_ProgramKey.int_LP_SB2 == Index) || (this.A5D_ProgramKey.int_LP_A == Index)
                    || (this.A5D_ProgramKey.int_LP_B == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.comboBox_LPC.SelectedIndex = this.A5D_ProgramKey.int_LP_C;
                    return;
                }
            }
            
            this.A5D_ProgramKey.int_LP_C = this.comboBox_LPC.SelectedIndex;
        }
        /// <summary>
        /// The list position is stored as is for the long-press time. SelectedIndex is -1 when
        /// nothing is selected, such as while items are being reloaded, and that case is skipped so
        /// -1 never reaches A5D_ProgramKey.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LongKeyTime.SelectedIndex >= 0)
                this.A5D_ProgramKey.int_LongKeyTime = this.comboBox_LongKeyTime.SelectedIndex; //改变值
        }
        private void comboBox_LongKeyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_LongKeyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// The home key stores a channel number, not a list position. The combo position indexes
        /// int_AvailChannel_NO, so with int_AvailChannel_NO = {1, 4, 7}, picking the third item
        /// stores 7. The combo's items must line up with that array.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_HomeKey.SelectedIndex >= 0)
                this.A5D_ProgramKey.int_HomeKey = this.A5D_ProgramKey.int_AvailChannel_NO[this.comboBox_HomeKey.SelectedIndex]; //改变值
        }
        private void comboBox_HomeKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_HomeKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Same position-to-channel mapping through int_AvailChannel_NO as the home key, stored in
        /// int_SetKey1.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SetKeyOne.SelectedIndex >= 0)
                this.A5D_ProgramKey.int_SetKey1 = this.A5D_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyOne.SelectedIndex]; //改变值
        }
        private void comboBox_SetKeyOne_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_SetKeyOne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Same position-to-channel mapping through int_AvailChannel_NO, stored in int_SetKey2.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SetKeyTwo.SelectedIndex >= 0)
                this.A5D_ProgramKey.int_SetKey2 = this.A5D_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyTwo.SelectedIndex]; //改变值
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
        /// The -1 guard keeps an empty selection out of the duplicate check. The checked value is
        /// then stored or rejected by Check_Ssb1_RecSel_KeyValue, not here; the other nine key
        /// handlers below follow the same pattern.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPSB1.SelectedIndex >= 0)
                this.Check_Ssb1_RecSel_KeyValue(this.comboBox_SPSB1.SelectedIndex); //改变值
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
                this.Check_Ssb2_RecSel_KeyValue(this.comboBox_SPSB2.SelectedIndex); //改变值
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
                this.Check_Sa_RecSel_KeyValue(this.comboBox_SPA.SelectedIndex); //改变值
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
                this.Check_Sb_RecSel_KeyValue(this.comboBox_SPB.SelectedIndex); //改变值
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
                this.Check_Sc_RecSel_KeyValue(this.comboBox_SPC.SelectedIndex); //改变值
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
                this.Check_Lsb1_RecSel_KeyValue(this.comboBox_LPSB1.SelectedIndex); //改变值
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
                this.Check_Lsb2_RecSel_KeyValue(this.comboBox_LPSB2.SelectedIndex); //改变值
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
                this.Check_La_RecSel_KeyValue(this.comboBox_LPA.SelectedIndex); //改变值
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
                this.Check_Lb_RecSel_KeyValue(this.comboBox_LPB.SelectedIndex); //改变值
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
                this.Check_Lc_RecSel_KeyValue(this.comboBox_LPC.SelectedIndex); //改变值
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

        #region Radio info
        /// <summary>
        /// Exposes the form's radio-information object; the setter replaces the whole object, and
        /// A5D_RadioInfo_UIDis must run afterwards for the text boxes to show the new values.
        /// </summary>
        public PublicClass.RadioInfo A5D_RadioInfo_Ext
        {
            get { return A5D_RadioInfo; }
            set { A5D_RadioInfo = value; }
        }
        /// <summary>
        /// Sets the radio information used before any data is read: an empty serial, firmware and
        /// DSP version, model name "A5D", and a 403 to 470 range held both as one display string
        /// and as separate lower and upper limits.
        /// </summary>
        private void A5D_RadioInfo_DefaultValue()
        {
            A5D_RadioInfo.str_SerialNo = ""; //不用写，因为不是通过FORM来修改
            A5D_RadioInfo.str_ModeName = "A5D";  //不用写，因为不是通过FORM来修改
            A5D_RadioInfo.str_FimVersion = ""; //不用写，因为不是通过FORM来修改
            A5D_RadioInfo.str_DSPVersion = ""; //不用写，因为不是通过FORM来修改
            A5D_RadioInfo.str_FreqRange = "403.00000\u3000～\u3000470.00000"; //不用写，因为不是通过FORM来修改
            A5D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext; //不用写，因为不是通过FORM来修改
            // The programming date defaults to today, formatted year-month-day with four-digit
            // year and zero-padded month and day.
            A5D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            A5D_RadioInfo.str_ServicePassWd = "";
            // Status 0 means the service text has not been edited on the form;
            // richTextBox_ServiceInfo_Leave sets it to 1.
            A5D_RadioInfo.int_ServInfoStatus = 0;
            A5D_RadioInfo.str_ServiceInfo = "";
            A5D_RadioInfo.str_FreqLow = "403.00000"; //不用写，因为不是通过FORM来修改
            A5D_RadioInfo.str_FreqUp = "470.00000"; //不用写，因为不是通过FORM来修改
            A5D_RadioInfo.str_FMID = "255"; //不用写，因为不是通过FORM来修改
        }
        /// <summary>
        /// Copies A5D_RadioInfo into the text boxes and removes the borders of the informational
        /// boxes. The FMID and service boxes keep their borders.
        /// </summary>
        private void A5D_RadioInfo_UIDis()
        {
            this.textBox_SerialNo.BorderStyle = BorderStyle.None;
            this.textBox_ModelName.BorderStyle = BorderStyle.None;
            this.textBox_FirmVersion.BorderStyle = BorderStyle.None;
            this.textBox_DSPVersion.BorderStyle = BorderStyle.None;
            this.textBox_FreqRange.BorderStyle = BorderStyle.None;
            this.textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            this.textBox_LastProData.BorderStyle = BorderStyle.None;

            this.textBox_FMID.Text = this.A5D_RadioInfo.str_FMID;
            this.textBox_SerialNo.Text = this.A5D_RadioInfo.str_SerialNo;
            this.textBox_ModelName.Text = this.A5D_RadioInfo.str_ModeName;
            this.textBox_FirmVersion.Text = this.A5D_RadioInfo.str_FimVersion;
            this.textBox_DSPVersion.Text = this.A5D_RadioInfo.str_DSPVersion;
            this.textBox_FreqRange.Text = this.A5D_RadioInfo.str_FreqRange;
            this.textBox_RadioDataVersion.Text = this.A5D_RadioInfo.str_RadioDataVersion;
            this.textBox_LastProData.Text = this.A5D_RadioInfo.str_LastProgramData;
            this.textBox_ServicePWd.Text = this.A5D_RadioInfo.str_ServicePassWd;
            // Service text is stored with char 1 as the line separator; it becomes '\n' here for
            // display and is turned back in richTextBox_ServiceInfo_Leave.
            this.richTextBox_ServiceInfo.Text = this.A5D_RadioInfo.str_ServiceInfo.Replace((char)1, '\n');
        }
        /// <summary>
        /// Refreshes only the FMID box, for when str_FMID changes after the rest of the page has
        /// been shown.
        /// </summary>
        public void UpdataFMID()
        {
            this.textBox_FMID.Text = this.A5D_RadioInfo.str_FMID;
        }
        /// <summary>
        /// The typed password is saved on every change. The service text box is enabled only while
        /// the text equals ServicePassWord exactly, so any extra or missing character disables it
        /// again.
        /// </summary>
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            this.A5D_RadioInfo.str_ServicePassWd = this.textBox_ServicePWd.Text;
            if (this.textBox_ServicePWd.Text == ServicePassWord)
            {
                this.richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                this.richTextBox_ServiceInfo.Enabled = false;
            }
        }
        /// <summary>
        /// Enter (\r), Backspace (8) and Ctrl+C (3) always get through. Any other character is
        /// dropped once the current text already measures 128 bytes or more in the system default
        /// encoding. The text is measured before the new character is added. Pasted text does not
        /// pass through KeyPress, so richTextBox_ServiceInfo_TextChanged also enforces the limit.
        /// </summary>
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)
            {
                string str = this.richTextBox_ServiceInfo.Text;
                int byteLength = Encoding.Default.GetByteCount(str);
                if (byteLength >= 128)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Enforces the byte limit A5D_CUSTOM_CTCSS_129 after each change. Below the limit, the
        /// text is remembered in Rich_Temp as the last accepted value. At exactly the limit, the
        /// user is warned and Rich_Temp is restored. Above it, a different warning is shown and the
        /// text is cut by GetString to 128.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            string str = this.richTextBox_ServiceInfo.Text;
            int byteLength = Encoding.Default.GetByteCount(str); //获得字符串中的字节数

            if (byteLength < A5D_CUSTOM_CTCSS_129)
            {
                this.Rich_Temp = str;
            }
            if (byteLength == A5D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Assigning Text raises TextChanged again. Rich_Temp was under the limit when
                // saved, so the re-entry takes the first branch and shows no second message.
                this.richTextBox_ServiceInfo.Text = this.Rich_Temp;
            }
            if (byteLength > A5D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A5D_LanValue_Array[61], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.richTextBox_ServiceInfo.Text = this.GetString(str, 128);
            }
        }
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            // Compares in stored form, with '\n' replaced by char 1, so an unchanged text does not
            // mark the data as edited. The status stays 1 once set; nothing here puts it back to
            // 0.
            if (this.A5D_RadioInfo.str_ServiceInfo != this.richTextBox_ServiceInfo.Text.Replace("\n", ((char)1).ToString()))
            {
                this.A5D_RadioInfo.int_ServInfoStatus = 1;
                this.A5D_RadioInfo.str_ServiceInfo = this.richTextBox_ServiceInfo.Text.Replace("\n", ((char)1).ToString());
            }
        }
        #endregion

        #region Scan list
        /// <summary>
        /// Exposes the scan-list collection; the setter swaps the whole list reference.
        /// </summary>
        public List<PublicClass.ScanList> A5D_ScanList_Ext
        {
            get { return A5D_ScanList; }
            set { A5D_ScanList = value; }
        }
        /// <summary>
        /// Clears the collection and adds exactly one ScanList, since the loop runs once. It then
        /// subscribes A5D_ScanList_AvailableCH to UpdataAvailableCh, so later available-channel
        /// updates reach the scan list.
        /// </summary>
        private void A5D_ScanList_Init()
        {
            this.A5D_ScanList.Clear();
            
            for (int j = 0; j < 1; j++)
            {
                this.A5D_ScanList.Add(new PublicClass.ScanList());
            }
            this.A5D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A5D_ScanList_AvailableCH);
        }
        /// <summary>
        /// Passes the current channel index g_A5D_CurrentChIndex and the event's Text1 string to
        /// updata_scanlist on a ScanList built from the whole collection; the update itself happens
        /// in that class.
        /// </summary>
        private void A5D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string supportTypeStr = e.Text1;
            PublicClass.ScanList updata = new PublicClass.ScanList(this.A5D_ScanList);
            updata.updata_scanlist(this.g_A5D_CurrentChIndex, supportTypeStr);
        }

        /// <summary>
        /// Fills the single scan list made by A5D_ScanList_Init, so it must run after Init or index
        /// 0 does not exist. AddRange appends to whatever the lists already hold, so running this
        /// twice repeats the member and specified entries. The empty array adds no available
        /// channels.
        /// </summary>
        private void A5D_Scan_DefaultValue()
        {
            this.A5D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            this.A5D_ScanList[0].int_CHMember_List.AddRange(new int[] { 1, 2 });
            this.A5D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] {255, 1, 2 });

            // The loop bound of 1 matches the one list created in A5D_ScanList_Init; more lists
            // would need both counts raised together.
            for (int i = 0; i < 1; i++)
            {
                this.A5D_ScanList[i].int_ScanMode = 1; //扫描方式
                this.A5D_ScanList[i].int_TxDesigCH = 1; //发射指定信道设置
                this.A5D_ScanList[i].int_PriorityCH = 0; //插入优先信道设置
                this.A5D_ScanList[i].int_SpecifiedCH = 0; //插入指定信道设置
                this.A5D_ScanList[i].int_AutoScanCH = 0; //自动扫入信道设置
                this.A5D_ScanList[i].int_StayTime = 5; //停留时间
                this.A5D_ScanList[i].int_PriorityScanTime = 15; //优先信道扫描时间
                this.A5D_ScanList[i].int_ResumeDelayTime = 29; //恢复时间
                // The three combo positions start at the first item, matching the zero priority,
                // specified and auto-scan settings above.
                this.A5D_ScanList[i].ComPriorityCH_Index = 0;
                this.A5D_ScanList[i].ComSpecifiedCH_Index = 0;
                this.A5D_ScanList[i].ComAutoScanCH_Index = 0;
            }
        }
        #endregion
    }
}
