/*
 * Keeps the one-key call grid and the program-key combo boxes in step with the A12D_OneKeySet rows
 * and the A12D_ProgramKey settings. The grid's four columns are edited through floating combo
 * boxes. Their SelectedIndexChanged handlers write the chosen index into the current row's
 * settings, while dataGridView_OneKeySet_CellLeave copies the combo text into the cell and hides
 * the combo; the g_CallTableComSel and g_SMSComSel flags gate which selections are accepted. Ten
 * key-slot combos share one rule, checked by the Check_*_RecSel_KeyValue methods: a nonzero value
 * may sit in only one slot, and a rejected pick is rolled back to the stored value. After each
 * slot check, HomeKey_SetKey_ComEN works out again whether the home and set-key combos may be
 * used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        /// <summary>
        /// Commits the floating combo that served the column being left into that grid cell.
        /// Columns 1 to 3 are committed only when column 0 of the row does not hold
        /// A12D_LanValue_Array[0]. In the other case, the combo text is reset to that entry and the
        /// cell is left as it was.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Read before any branch writes column 0, so in the column 0 branch this is the old
            // value. Only the column 1 to 3 branches use it.
            string Name = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();

            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The call-mode cell is always overwritten with the combo text, whatever the row
                // holds.
                cell.Value = comboBox_CallMode.Text;
                //把选中背景颜色改成表格缺省值
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                // Clearing this flag means a later comboBox_CallTable selection is ignored until
                // something sets the flag again.
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // When the row's call mode shows the A12D_LanValue_Array[0] entry, the table cell
                // is not committed. The method returns before the combo is hidden.
                if (Name == A12D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A12D_LanValue_Array[0];/*清空，退出*/
                    return;
                }

                cell.Value = comboBox_CallTable.Text;
                //把选中背景颜色改成表格缺省值
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Same rule as the column 1 branch: no call type is committed while the row's call
                // mode shows the A12D_LanValue_Array[0] entry.
                if (Name == A12D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A12D_LanValue_Array[0];/*清空，退出*/
                    return;
                }

                cell.Value = comboBox_CallType.Text;
                //把选中背景颜色改成表格缺省值
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // An SMS entry is kept only for call type 1. This matches
                // comboBox_CallType_SelectedIndexChanged, which clears the SMS cell and int_SMS
                // for every other type.
                if (Name != A12D_LanValue_Array[0] && A12D_OneKeySet[e.RowIndex].int_CallType == 1)
                {
                    cell.Value = comboBox_SMS.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
                    comboBox_SMS.Visible = false;
                    g_SMSComSel = false;
                }
                else
                {
                    // Covers both a row whose mode shows the A12D_LanValue_Array[0] entry and a
                    // row whose call type is not 1. In either case the combo is reset and nothing
                    // is written.
                    comboBox_SMS.Text = A12D_LanValue_Array[0];/*清空，退出*/
                    return;
                }
            }
        }

        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView_OneKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// Applies a new call mode to the current row. Index 0 blanks the row's other three cells.
        /// Any other index fills them back in from the row's stored table, type and SMS settings.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                // Uses the grid's current row, so this assumes the combo is shown over that row.
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    // Blanking happens only on a real change from a nonzero mode to 0. Choosing 0
                    // again for a row already at 0 leaves the cells alone.
                    if (A12D_OneKeySet[Row].int_CallMode != 0)
                    {
                        // A false result means CallModeSelectedChanged has already asked the user
                        // and either blanked the cells itself or put the combo back. The cells
                        // here are blanked only when it returns true.
                        if (CallModeSelectedChanged(Row))
                        {
                            dataGridView_OneKeySet.Rows[Row].Cells[1].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[Row].Cells[2].Value = A12D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[Row].Cells[3].Value = A12D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A stored table of 255 is replaced with 0 before it is used as an index, so
                    // CallTable_Contact is read at entry 0. For example, a row with int_CallTable
                    // 255 switched to mode 1 shows CallTable_Contact[0] and keeps 0 from then on.
                    if (A12D_OneKeySet[Row].int_CallTable == 255)
                    {
                        A12D_OneKeySet[Row].int_CallTable = 0;
                    }
                    dataGridView_OneKeySet.Rows[Row].Cells[1].Value = A12D_ProgramKey.CallTable_Contact[A12D_OneKeySet[Row].int_CallTable];
                    dataGridView_OneKeySet.Rows[Row].Cells[2].Value = GetOneKeySet_CallType(A12D_OneKeySet[Row].int_CallType);
                    dataGridView_OneKeySet.Rows[Row].Cells[3].Value = A12D_ProgramKey.SMS_Content[A12D_OneKeySet[Row].int_SMS];
                }
                // Written after the branch above. If the user cancelled in
                // CallModeSelectedChanged, SelectedIndex was already set back to the stored mode,
                // so this stores that same mode again. After OK it stores 0.
                A12D_OneKeySet[Row].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }
        /// <summary>
        /// Accepts a table selection only while g_CallTableComSel is set. The flag is cleared on
        /// first use, so one arming allows one change.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel == true)
            {
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                A12D_OneKeySet[Row].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                // Updates the backing dt_OneKeySet row rather than the grid cell. This relies on
                // grid row numbers matching the table's row numbers.
                dt_OneKeySet.Rows[Row][1] = A12D_ProgramKey.CallTable_Contact[A12D_OneKeySet[Row].int_CallTable];
                this.Com_Type_Change(Row);
            }
        }
        /// <summary>
        /// Stores the chosen call type for the current row. Any type other than 1 also drops the
        /// row's SMS choice.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                A12D_OneKeySet[Row].int_CallType = comboBox_CallType.SelectedIndex;

                if (comboBox_CallType.SelectedIndex != 1)
                {
                    // Blanks the SMS cell and resets int_SMS to 0, so a row never keeps an SMS
                    // index for a type that does not use it.
                    dataGridView_OneKeySet.Rows[Row].Cells[3].Value = A12D_LanValue_Array[0];
                    A12D_OneKeySet[Row].int_SMS = 0;
                }
            }
        }
        /// <summary>
        /// Stores the SMS choice only while g_SMSComSel is set, then clears the flag so that later
        /// index changes are ignored until it is set again.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel == true)
            {
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                A12D_OneKeySet[Row].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }

        /// <summary>
        /// All the KeyDown and KeyPress handlers below mark the event as handled. This keeps typed
        /// keys from being processed further by the combo, so values come from choosing in the
        /// list.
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
        /// For rows 0 to 5, checks the row's g_OneKeyCallN_En flag. When the flag is set, it asks
        /// the user to confirm before the mode is cleared and returns false. Rows outside 0 to 5,
        /// and rows whose flag is clear, return true and leave the caller to blank the cells.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool Status = true;

            switch (CurrRow)
            {
                case 0://OneKeyCall1
                    {
                        if (g_OneKeyCall1_En)
                        {
                            Status = false;
                            // OK blanks the row's table, type and SMS cells here. Cancel restores
                            // the combo to the row's stored mode.
                            if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                            }
                            else
                            {
                                // Setting SelectedIndex raises the combo's SelectedIndexChanged
                                // event again, so any handler attached to it runs with the stored
                                // mode. The row is then refilled instead of blanked.
                                comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                    }; break;
                case 1://OneKeyCall2
                    {
                        if (g_OneKeyCall2_En)
                        {
                            Status = false;
                            if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                    }; break;
                case 2://OneKeyCall3
                    {
                        if (g_OneKeyCall3_En)
                        {
                            Status = false;
                            if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                    }; break;
                case 3://OneKeyCall4
                    {
                        if (g_OneKeyCall4_En)
                        {
                            Status = false;
                            if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                    }; break;
                case 4://OneKeyCall5
                    {
                        if (g_OneKeyCall5_En)
                        {
                            Status = false;
                            if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                    }; break;
                case 5://OneKeyCall6
                    {
                        if (g_OneKeyCall6_En)
                        {
                            Status = false;
                            if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                            {
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A12D_LanValue_Array[0];
                                dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A12D_LanValue_Array[0];
                            }
                            else
                            {
                                comboBox_CallMode.SelectedIndex = A12D_OneKeySet[CurrRow].int_CallMode;
                            }
                        }
                    }; break;
            }
            // True only when no confirmation dialog was shown.
            return Status;
        }
        /// <summary>
        /// Validates a new value for the SP_SB1 slot against the other nine key slots. A clash
        /// shows RecSelKeyMSG and rolls the combo back. Otherwise the combo's index is stored in
        /// int_SP_SB1.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            // Index 0 is exempt from the uniqueness check, so any number of slots may hold 0 at
            // once.
            if (Index != 0)
            {
                // Compares against every slot except the one being set. For example, with int_SP_A
                // at 3, choosing 3 for SP_SB1 matches and is rejected.
                if (A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Rolling back to the stored value raises SelectedIndexChanged again. That
                    // stored value is then checked against the other slots and stored once more.
                    comboBox_SPSB1.SelectedIndex = A12D_ProgramKey.int_SP_SB1;
                    return;
                }
            }

            // Stores the combo's own index, which equals Index as the caller passes it.
            A12D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
        }
        /// <summary>
        /// Same check as Check_Ssb1_RecSel_KeyValue, for the SP_SB2 slot: a nonzero value already
        /// held by any of the other nine slots is refused and comboBox_SPSB2 is reset.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPSB2.SelectedIndex = A12D_ProgramKey.int_SP_SB2;
                    return;
                }
            }
            A12D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
        }
        /// <summary>
        /// Same check for the SP_A slot: a nonzero clash with any other slot resets comboBox_SPA to
        /// int_SP_A. Otherwise the new index is stored.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPA.SelectedIndex = A12D_ProgramKey.int_SP_A;
                    return;
                }
            }
            A12D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
        }
        /// <summary>
        /// Same check for the SP_B slot, rolling comboBox_SPB back to int_SP_B on a nonzero clash.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPB.SelectedIndex = A12D_ProgramKey.int_SP_B;
                    return;
                }
            }
            A12D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
        }
        /// <summary>
        /// Same check for the SP_C slot, rolling comboBox_SPC back to int_SP_C on a nonzero clash.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_SPC.SelectedIndex = A12D_ProgramKey.int_SP_C;
                    return;
                }
            }
            A12D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
        }
        /// <summary>
        /// Same check for the LP_SB1 slot, comparing against the five SP slots and the other four
        /// LP slots.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPSB1.SelectedIndex = A12D_ProgramKey.int_LP_SB1;
                    return;
                }
            }
            A12D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
        }
        /// <summary>
        /// Same check for the LP_SB2 slot, rolling comboBox_LPSB2 back to int_LP_SB2 on a nonzero
        /// clash.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPSB2.SelectedIndex = A12D_ProgramKey.int_LP_SB2;
                    return;
                }
            }
            A12D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
        }
        /// <summary>
        /// Same check for the LP_A slot, rolling comboBox_LPA back to int_LP_A on a nonzero clash.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_B == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPA.SelectedIndex = A12D_ProgramKey.int_LP_A;
                    return;
                }
            }
            A12D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
        }
        /// <summary>
        /// Same check for the LP_B slot, rolling comboBox_LPB back to int_LP_B on a nonzero clash.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_C == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPB.SelectedIndex = A12D_ProgramKey.int_LP_B;
                    return;
                }
            }
            A12D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
        }
        /// <summary>
        /// Same check for the LP_C slot, rolling comboBox_LPC back to int_LP_C on a nonzero clash.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (Index != 0)
            {
                if (A12D_ProgramKey.int_SP_SB1 == Index || A12D_ProgramKey.int_SP_SB2 == Index || A12D_ProgramKey.int_SP_A == Index || A12D_ProgramKey.int_SP_B == Index || A12D_ProgramKey.int_SP_C == Index || A12D_ProgramKey.int_LP_SB1 == Index || A12D_ProgramKey.int_LP_SB2 == Index || A12D_ProgramKey.int_LP_A == Index || A12D_ProgramKey.int_LP_B == Index)
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox_LPC.SelectedIndex = A12D_ProgramKey.int_LP_C;
                    return;
                }
            }
            A12D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
        }
        /// <summary>
        /// Enables each of the home, set-key-one and set-key-two combos only while at least one of
        /// the ten key slots holds its matching index: HomeKey_Index, SetKey1_Index or
        /// SetKey2_Index. The state is rebuilt from the stored slot values on each call, so it must
        /// run after a slot value has been stored or rolled back.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            // For example, if only int_LP_B equals HomeKey_Index, the home combo is enabled. Once
            // LP_B changes to another value, the next call disables it.
            if (A12D_ProgramKey.int_SP_SB1 == HomeKey_Index || A12D_ProgramKey.int_SP_SB2 == HomeKey_Index || A12D_ProgramKey.int_SP_A == HomeKey_Index || A12D_ProgramKey.int_SP_B == HomeKey_Index || A12D_ProgramKey.int_SP_C == HomeKey_Index || A12D_ProgramKey.int_LP_SB1 == HomeKey_Index || A12D_ProgramKey.int_LP_SB2 == HomeKey_Index || A12D_ProgramKey.int_LP_A == HomeKey_Index || A12D_ProgramKey.int_LP_B == HomeKey_Index || A12D_ProgramKey.int_LP_C == HomeKey_Index)
            {
                comboBox_HomeKey.Enabled = true;
            }
            else
            {
                comboBox_HomeKey.Enabled = false;
            }

            if (A12D_ProgramKey.int_SP_SB1 == SetKey1_Index || A12D_ProgramKey.int_SP_SB2 == SetKey1_Index || A12D_ProgramKey.int_SP_A == SetKey1_Index || A12D_ProgramKey.int_SP_B == SetKey1_Index || A12D_ProgramKey.int_SP_C == SetKey1_Index || A12D_ProgramKey.int_LP_SB1 == SetKey1_Index || A12D_ProgramKey.int_LP_SB2 == SetKey1_Index || A12D_ProgramKey.int_LP_A == SetKey1_Index || A12D_ProgramKey.int_LP_B == SetKey1_Index || A12D_ProgramKey.int_LP_C == SetKey1_Index)
            {
                comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                comboBox_SetKeyOne.Enabled = false;
            }

            if (A12D_ProgramKey.int_SP_SB1 == SetKey2_Index || A12D_ProgramKey.int_SP_SB2 == SetKey2_Index || A12D_ProgramKey.int_SP_A == SetKey2_Index || A12D_ProgramKey.int_SP_B == SetKey2_Index || A12D_ProgramKey.int_SP_C == SetKey2_Index || A12D_ProgramKey.int_LP_SB1 == SetKey2_Index || A12D_ProgramKey.int_LP_SB2 == SetKey2_Index || A12D_ProgramKey.int_LP_A == SetKey2_Index || A12D_ProgramKey.int_LP_B == SetKey2_Index || A12D_ProgramKey.int_LP_C == SetKey2_Index)
            {
                comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                comboBox_SetKeyTwo.Enabled = false;
            }
        }
        /// <summary>
        /// Stores the combo position directly as int_LongKeyTime. A negative index, which means no
        /// selection, is ignored.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                A12D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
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
        /// The combo position is not stored as is. It is mapped through int_AvailChannel_NO, so
        /// position i saves int_AvailChannel_NO[i]. With that array starting {4, 7}, picking the
        /// second entry stores 7.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_HomeKey.SelectedIndex >= 0)
            {
                A12D_ProgramKey.int_HomeKey = A12D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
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
        /// Same mapping as the home key: the chosen position is translated through
        /// int_AvailChannel_NO before it is saved in int_SetKey1.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                A12D_ProgramKey.int_SetKey1 = A12D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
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
        /// Translates the chosen position through int_AvailChannel_NO and saves it in int_SetKey2,
        /// the same way as the other set key.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                A12D_ProgramKey.int_SetKey2 = A12D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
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
        /// Every slot combo handler follows this pattern: validate and store the new index when one
        /// is selected, then refresh which dependent combos are enabled.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }

            // Runs even when SelectedIndex is negative, so the enabled state is refreshed from the
            // stored slots after every index change.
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
        /// Slot handler for SP_SB2: validates through Check_Ssb2_RecSel_KeyValue, then refreshes
        /// the dependent combos.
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
        /// Slot handler for SP_A: validates through Check_Sa_RecSel_KeyValue, then refreshes the
        /// dependent combos.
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
        /// Slot handler for SP_B: validates through Check_Sb_RecSel_KeyValue, then refreshes the
        /// dependent combos.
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
        /// Slot handler for SP_C: validates through Check_Sc_RecSel_KeyValue, then refreshes the
        /// dependent combos.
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
        /// Slot handler for LP_SB1: validates through Check_Lsb1_RecSel_KeyValue, then refreshes
        /// the dependent combos.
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
        /// Slot handler for LP_SB2: validates through Check_Lsb2_RecSel_KeyValue, then refreshes
        /// the dependent combos.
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
        /// Slot handler for LP_A: validates through Check_La_RecSel_KeyValue, then refreshes the
        /// dependent combos.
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
    }
}
