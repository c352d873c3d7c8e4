/*
 * Keeps the one-key-call grid and the program-key combo boxes in step with A2D_OneKeySet and
 * A2D_ProgramKey. Selection handlers copy the chosen index, or a value looked up from it, into the
 * record for the grid's current row or into the matching program-key field. The ten key-assignment
 * combos first pass a check that refuses a nonzero value already held by another of them, then
 * HomeKey_SetKey_ComEN enables or disables the home and set-key combos. Every key handler swallows
 * keyboard input, and g_CallTableComSel and g_SMSComSel each let one change through per time they
 * are set.
 */
using System;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /// <summary>
        /// Gives other code read and write access to A2D_RadioInfo; the setter assigns the field
        /// directly with no checks, and A2D_Get_DefPara reads the radio information from that same
        /// field.
        /// </summary>
        public PublicClass.RadioInfo A2D_RadioInfo_Ext
        {
            get { return A2D_RadioInfo; }
            set { A2D_RadioInfo = value; }
        }

        /// <summary>
        /// Takes no action, so ending a cell edit changes no record; one-key values reach
        /// A2D_OneKeySet through the combo-box handlers below.
        /// </summary>
        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView_OneKeySet_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
        }

        /// <summary>
        /// Applies a new call mode to the one-key record of the grid's current row. Choosing 0 from
        /// a nonzero mode asks CallModeSelectedChanged first and blanks the row's three detail
        /// cells only when it returns true; choosing any other mode redraws the cells from the
        /// record's stored table, type and SMS values. The new mode is stored last, after any reset
        /// of the combo box.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                // CurrentRow must be set; its index doubles as the position in A2D_OneKeySet, so
                // grid rows and records must stay in the same order.
                int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;

                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    // When the stored mode is already 0, choosing 0 again leaves the cells as they
                    // are.
                    if (A2D_OneKeySet[CurrRow].int_CallMode != 0)
                    {
                        // Trace: the stored mode is 2 and the user picks 0 while the row's enable
                        // flag is set. On Cancel, CallModeSelectedChanged sets the combo back to
                        // 2, which runs this handler again through the else branch, and the store
                        // at the end then reads 2. On OK that method blanks the cells itself and
                        // returns false, so they are not blanked twice here, and 0 is stored.
                        if (CallModeSelectedChanged(CurrRow))
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A stored table value of 255 is replaced by 0 before it is used as a position
                    // in CallTable_Contact.
                    if (A2D_OneKeySet[CurrRow].int_CallTable == 255)
                        A2D_OneKeySet[CurrRow].int_CallTable = 0;

                    dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value =
                        A2D_ProgramKey.CallTable_Contact[A2D_OneKeySet[CurrRow].int_CallTable];
                    // The call type goes through GetOneKeySet_CallType, while the table and SMS
                    // values are used directly as list positions.
                    dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value =
                        GetOneKeySet_CallType(A2D_OneKeySet[CurrRow].int_CallType);
                    dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value =
                        A2D_ProgramKey.SMS_Content[A2D_OneKeySet[CurrRow].int_SMS];
                }

                // Reads the combo box again instead of a saved value, so a reset made inside
                // CallModeSelectedChanged is what gets stored.
                A2D_OneKeySet[CurrRow].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// Takes a call table choice only while g_CallTableComSel is true and clears the flag at
        /// once, so one change is accepted per time the flag is set; with the flag false, selection
        /// changes leave the record alone. The text goes into dt_OneKeySet rather than straight
        /// into the grid cell, and Com_Type_Change is called with the row afterwards.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((comboBox_CallTable.SelectedIndex >= 0) && (g_CallTableComSel))
            {
                int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
                A2D_OneKeySet[CurrRow].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                dt_OneKeySet.Rows[CurrRow][1] =
                    A2D_ProgramKey.CallTable_Contact[A2D_OneKeySet[CurrRow].int_CallTable];
                Com_Type_Change(CurrRow);
            }
        }

        /// <summary>
        /// Stores the call type for the current row. Every type other than 1, marked SMS, clears
        /// the SMS column to A2D_LanValue_Array[0] and resets int_SMS to 0, so a stored SMS choice
        /// survives only while the type is 1.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
                A2D_OneKeySet[CurrRow].int_CallType = comboBox_CallType.SelectedIndex;

                if (comboBox_CallType.SelectedIndex != 1) // SMS
                {
                    dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                    A2D_OneKeySet[CurrRow].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// Same one-shot flag pattern as the call table handler, using g_SMSComSel: one SMS choice
        /// is stored per time the flag is set, and the grid itself is not updated here.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((comboBox_SMS.SelectedIndex >= 0) && (g_SMSComSel))
            {
                int CurrRow = dataGridView_OneKeySet.CurrentRow.Index;
                A2D_OneKeySet[CurrRow].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }

        /// <summary>
        /// Each key handler on these combo boxes marks the event handled, so key presses are not
        /// passed on to the control's own handling and values are picked from the drop-down list.
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// KeyPress needs its own handler because marking KeyDown as handled does not stop the
        /// character event that follows it.
        /// </summary>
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
        /// Returns true when the row's enable flag is clear or the row is outside 0 to 5, telling
        /// the caller to blank the cells itself. When the flag is set it returns false and asks the
        /// user with CancelFnMSG: OK blanks the three detail cells here, Cancel sets
        /// comboBox_CallMode back to the stored mode, which raises the selection handler again.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool Check = true;

            switch (CurrRow)
            {
                // The six cases differ only in which g_OneKeyCallN_En flag they test.
                case 0: // One Key Call 1 Para
                    if (g_OneKeyCall1_En)
                    {
                        Check = false;

                        if (
                            MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                            DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                    }
                    break;

                case 1: // One Key Call 2 Para
                    if (g_OneKeyCall2_En)
                    {
                        Check = false;

                        if (
                            MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                            DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                    }
                    break;

                case 2: // One Key Call 3 Para
                    if (g_OneKeyCall3_En)
                    {
                        Check = false;

                        if (
                            MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                            DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                    }
                    break;

                case 3: // One Key Call 4 Para
                    if (g_OneKeyCall4_En)
                    {
                        Check = false;

                        if (
                            MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                            DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                    }
                    break;

                case 4: // One Key Call 5 Para
                    if (g_OneKeyCall5_En)
                    {
                        Check = false;

                        if (
                            MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                            DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                    }
                    break;

                case 5: // One Key Call 6 Para
                    if (g_OneKeyCall6_En)
                    {
                        Check = false;

                        if (
                            MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                            DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A2D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A2D_LanValue_Array[0];
                        }
                        else
                            comboBox_CallMode.SelectedIndex = A2D_OneKeySet[CurrRow].int_CallMode;
                    }
                    break;
            }

            return Check;
        }

        /// <summary>
        /// Accepts a value for int_SP_SB1 unless it is nonzero and already held by any of the other
        /// nine program keys. On a clash it shows RecSelKeyMSG, sets comboBox_SPSB1 back to the
        /// stored value and returns without storing. Value 0 is exempt and may be shared by any
        /// number of keys: with int_SP_A = 3, picking 3 here is refused while picking 0 is stored.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB2 == Index) || (A2D_ProgramKey.int_SP_A == Index) ||
                    (A2D_ProgramKey.int_SP_B == Index) || (A2D_ProgramKey.int_SP_C == Index) ||
                    (A2D_ProgramKey.int_LP_SB1 == Index) || (A2D_ProgramKey.int_LP_SB2 == Index) ||
                    (A2D_ProgramKey.int_LP_A == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Resetting the combo raises its SelectedIndexChanged again with the old
                    // value, so this check and HomeKey_SetKey_ComEN run once more for that value.
                    comboBox_SPSB1.SelectedIndex = A2D_ProgramKey.int_SP_SB1;
                    return;
                }
            }

            // Stores the combo's current index, which equals Index when called from the selection
            // handler.
            A2D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_SP_SB2: refused only when nonzero and equal to one of the other nine
        /// key values, with the combo reset on refusal.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_A == Index) ||
                    (A2D_ProgramKey.int_SP_B == Index) || (A2D_ProgramKey.int_SP_C == Index) ||
                    (A2D_ProgramKey.int_LP_SB1 == Index) || (A2D_ProgramKey.int_LP_SB2 == Index) ||
                    (A2D_ProgramKey.int_LP_A == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPSB2.SelectedIndex = A2D_ProgramKey.int_SP_SB2;
                    return;
                }
            }

            A2D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_SP_A, compared against the other nine keys.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_B == Index) || (A2D_ProgramKey.int_SP_C == Index) ||
                    (A2D_ProgramKey.int_LP_SB1 == Index) || (A2D_ProgramKey.int_LP_SB2 == Index) ||
                    (A2D_ProgramKey.int_LP_A == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPA.SelectedIndex = A2D_ProgramKey.int_SP_A;
                    return;
                }
            }

            A2D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_SP_B, compared against the other nine keys.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_A == Index) || (A2D_ProgramKey.int_SP_C == Index) ||
                    (A2D_ProgramKey.int_LP_SB1 == Index) || (A2D_ProgramKey.int_LP_SB2 == Index) ||
                    (A2D_ProgramKey.int_LP_A == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPB.SelectedIndex = A2D_ProgramKey.int_SP_B;
                    return;
                }
            }

            A2D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_SP_C, compared against the other nine keys.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_A == Index) || (A2D_ProgramKey.int_SP_B == Index) ||
                    (A2D_ProgramKey.int_LP_SB1 == Index) || (A2D_ProgramKey.int_LP_SB2 == Index) ||
                    (A2D_ProgramKey.int_LP_A == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPC.SelectedIndex = A2D_ProgramKey.int_SP_C;
                    return;
                }
            }

            A2D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_LP_SB1; the list leaves out int_LP_SB1 itself and covers all five
        /// int_SP_ values.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_A == Index) || (A2D_ProgramKey.int_SP_B == Index) ||
                    (A2D_ProgramKey.int_SP_C == Index) || (A2D_ProgramKey.int_LP_SB2 == Index) ||
                    (A2D_ProgramKey.int_LP_A == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPSB1.SelectedIndex = A2D_ProgramKey.int_LP_SB1;
                    return;
                }
            }

            A2D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_LP_SB2, compared against the other nine keys.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_A == Index) || (A2D_ProgramKey.int_SP_B == Index) ||
                    (A2D_ProgramKey.int_SP_C == Index) || (A2D_ProgramKey.int_LP_SB1 == Index) ||
                    (A2D_ProgramKey.int_LP_A == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPSB2.SelectedIndex = A2D_ProgramKey.int_LP_SB2;
                    return;
                }
            }

            A2D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_LP_A, compared against the other nine keys.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_A == Index) || (A2D_ProgramKey.int_SP_B == Index) ||
                    (A2D_ProgramKey.int_SP_C == Index) || (A2D_ProgramKey.int_LP_SB1 == Index) ||
                    (A2D_ProgramKey.int_LP_SB2 == Index) || (A2D_ProgramKey.int_LP_B == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPA.SelectedIndex = A2D_ProgramKey.int_LP_A;
                    return;
                }
            }

            A2D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_LP_B, compared against the other nine keys.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_A == Index) || (A2D_ProgramKey.int_SP_B == Index) ||
                    (A2D_ProgramKey.int_SP_C == Index) || (A2D_ProgramKey.int_LP_SB1 == Index) ||
                    (A2D_ProgramKey.int_LP_SB2 == Index) || (A2D_ProgramKey.int_LP_A == Index) ||
                    (A2D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPB.SelectedIndex = A2D_ProgramKey.int_LP_B;
                    return;
                }
            }

            A2D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
        }

        /// <summary>
        /// Same rule for int_LP_C, compared against the other nine keys.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A2D_ProgramKey.int_SP_SB1 == Index) || (A2D_ProgramKey.int_SP_SB2 == Index) ||
                    (A2D_ProgramKey.int_SP_A == Index) || (A2D_ProgramKey.int_SP_B == Index) ||
                    (A2D_ProgramKey.int_SP_C == Index) || (A2D_ProgramKey.int_LP_SB1 == Index) ||
                    (A2D_ProgramKey.int_LP_SB2 == Index) || (A2D_ProgramKey.int_LP_A == Index) ||
                    (A2D_ProgramKey.int_LP_B == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPC.SelectedIndex = A2D_ProgramKey.int_LP_C;
                    return;
                }
            }

            A2D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
        }

        /// <summary>
        /// Enables comboBox_HomeKey only while at least one of the ten program keys holds
        /// HomeKey_Index, and likewise comboBox_SetKeyOne for SetKey1_Index and comboBox_SetKeyTwo
        /// for SetKey2_Index. It only toggles Enabled: int_HomeKey, int_SetKey1 and int_SetKey2
        /// keep their stored values while their combo is disabled.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            if ((A2D_ProgramKey.int_SP_SB1 == HomeKey_Index) || (A2D_ProgramKey.int_SP_SB2 == HomeKey_Index) ||
                (A2D_ProgramKey.int_SP_A == HomeKey_Index) || (A2D_ProgramKey.int_SP_B == HomeKey_Index) ||
                (A2D_ProgramKey.int_SP_C == HomeKey_Index) || (A2D_ProgramKey.int_LP_SB1 == HomeKey_Index) ||
                (A2D_ProgramKey.int_LP_SB2 == HomeKey_Index) || (A2D_ProgramKey.int_LP_A == HomeKey_Index) ||
                (A2D_ProgramKey.int_LP_B == HomeKey_Index) || (A2D_ProgramKey.int_LP_C == HomeKey_Index))
            {
                comboBox_HomeKey.Enabled = true;
            }
            else
            {
                comboBox_HomeKey.Enabled = false;
            }

            if ((A2D_ProgramKey.int_SP_SB1 == SetKey1_Index) || (A2D_ProgramKey.int_SP_SB2 == SetKey1_Index) ||
                (A2D_ProgramKey.int_SP_A == SetKey1_Index) || (A2D_ProgramKey.int_SP_B == SetKey1_Index) ||
                (A2D_ProgramKey.int_SP_C == SetKey1_Index) || (A2D_ProgramKey.int_LP_SB1 == SetKey1_Index) ||
                (A2D_ProgramKey.int_LP_SB2 == SetKey1_Index) || (A2D_ProgramKey.int_LP_A == SetKey1_Index) ||
                (A2D_ProgramKey.int_LP_B == SetKey1_Index) || (A2D_ProgramKey.int_LP_C == SetKey1_Index))
            {
                comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                comboBox_SetKeyOne.Enabled = false;
            }

            if ((A2D_ProgramKey.int_SP_SB1 == SetKey2_Index) || (A2D_ProgramKey.int_SP_SB2 == SetKey2_Index) ||
                (A2D_ProgramKey.int_SP_A == SetKey2_Index) || (A2D_ProgramKey.int_SP_B == SetKey2_Index) ||
                (A2D_ProgramKey.int_SP_C == SetKey2_Index) || (A2D_ProgramKey.int_LP_SB1 == SetKey2_Index) ||
                (A2D_ProgramKey.int_LP_SB2 == SetKey2_Index) || (A2D_ProgramKey.int_LP_A == SetKey2_Index) ||
                (A2D_ProgramKey.int_LP_B == SetKey2_Index) || (A2D_ProgramKey.int_LP_C == SetKey2_Index))
            {
                comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                comboBox_SetKeyTwo.Enabled = false;
            }
        }

        /// <summary>
        /// The long key time is stored as the list position itself, with no lookup.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                A2D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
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

        /// <summary>
        /// Translates the list position through int_AvailChannel_NO instead of storing it: if that
        /// list were 1, 4, 7, choosing the third item would store 7. The list must have at least as
        /// many entries as the combo box has items.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_HomeKey.SelectedIndex >= 0)
            {
                A2D_ProgramKey.int_HomeKey = A2D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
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

        /// <summary>
        /// Same lookup as the home key, stored in int_SetKey1.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                A2D_ProgramKey.int_SetKey1 = A2D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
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

        /// <summary>
        /// Same lookup as the home key, stored in int_SetKey2.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                A2D_ProgramKey.int_SetKey2 = A2D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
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
        /// Runs the clash check only for a real selection, since SelectedIndex is -1 when nothing
        /// is selected, but refreshes the enabled state of the dependent combos in every case.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }

            // Runs after the check, so the enable test sees the value just stored or the one
            // restored.
            HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_SP_SB2.
        /// </summary>
        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB2.SelectedIndex >= 0)
            {
                Check_Ssb2_RecSel_KeyValue(comboBox_SPSB2.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_SP_A.
        /// </summary>
        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPA.SelectedIndex >= 0)
            {
                Check_Sa_RecSel_KeyValue(comboBox_SPA.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_SP_B.
        /// </summary>
        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPB.SelectedIndex >= 0)
            {
                Check_Sb_RecSel_KeyValue(comboBox_SPB.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_SP_C.
        /// </summary>
        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPC.SelectedIndex >= 0)
            {
                Check_Sc_RecSel_KeyValue(comboBox_SPC.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_SPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_LP_SB1.
        /// </summary>
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB1.SelectedIndex >= 0)
            {
                Check_Lsb1_RecSel_KeyValue(comboBox_LPSB1.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPSB1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_LP_SB2.
        /// </summary>
        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPSB2.SelectedIndex >= 0)
            {
                Check_Lsb2_RecSel_KeyValue(comboBox_LPSB2.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_LP_A.
        /// </summary>
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_LP_B.
        /// </summary>
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same flow as the SPSB1 handler, for int_LP_C.
        /// </summary>
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
    }
}
