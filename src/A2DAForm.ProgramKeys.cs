/*
 * Handles the key-programming page of the form. One part is a grid of one-touch call rows, edited
 * through floating combo boxes. The other part is a set of combo boxes that assign functions to
 * short and long presses of five side keys. A selection flows from a combo box's
 * SelectedIndexChanged handler into A2DA_OneKeySet (one entry per grid row) or into
 * A2DA_ProgramKey (one field per key slot), and grid cells are refreshed from those stored values.
 * Side-key handlers first reject a nonzero function that another of the ten key slots already
 * holds, then recompute which of the home-key and set-key combo boxes are enabled. Code that sets
 * a combo box's SelectedIndex raises the same handlers again, so several flows re-enter
 * themselves.
 */
namespace SyveTro
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class A2DAForm : Form
    {
        /// <summary>
        /// Commits the value of the floating combo box for the column being left into the grid
        /// cell, then hides that box. For columns 1 to 3 the commit is skipped when the row's
        /// call-mode cell (column 0) shows the text at A2DA_LanValue_Array[0], the text the
        /// handlers below write into cleared cells. In that case the combo box text is reset to
        /// that text and the cell stays unchanged. Column 3 also requires the row's stored
        /// int_CallType to be 1.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Call-mode text of the row, read before any branch. Column 0 must hold a non-null
            // value here because ToString is called on it directly.
            string str = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                // Column 0 is always written back, whatever the row holds. Setting the style to
                // Color.Empty drops the cell's custom selection color. g_CallTableComSel is
                // cleared as well, so comboBox_CallTable_SelectedIndexChanged ignores index
                // changes until the flag is set again.
                DataGridViewCell cell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = this.comboBox_CallMode.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                this.comboBox_CallMode.Visible = false;
                this.g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell2 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // A row whose mode cell shows the cleared text keeps its call-table cell as it is.
                // Only the combo box text is brought back to the cleared text.
                if (str == this.A2DA_LanValue_Array[0])
                {
                    this.comboBox_CallTable.Text = this.A2DA_LanValue_Array[0];
                }
                else
                {
                    // Otherwise the chosen contact text goes into the cell and the combo box is
                    // hidden.
                    cell2.Value = this.comboBox_CallTable.Text;
                    cell2.Style.SelectionBackColor = Color.Empty;
                    this.comboBox_CallTable.Visible = false;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell3 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Same rule as column 1, applied to the call-type cell and comboBox_CallType.
                if (str == this.A2DA_LanValue_Array[0])
                {
                    this.comboBox_CallType.Text = this.A2DA_LanValue_Array[0];
                }
                else
                {
                    cell3.Value = this.comboBox_CallType.Text;
                    cell3.Style.SelectionBackColor = Color.Empty;
                    this.comboBox_CallType.Visible = false;
                }
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell4 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // SMS text only applies to rows whose stored call type is 1.
                // comboBox_CallType_SelectedIndexChanged clears the SMS cell and int_SMS for every
                // other type, and this test keeps SMS text from being written back for those rows.
                if ((str == this.A2DA_LanValue_Array[0]) || (this.A2DA_OneKeySet[e.RowIndex].int_CallType != 1))
                {
                    this.comboBox_SMS.Text = this.A2DA_LanValue_Array[0];
                }
                else
                {
                    cell4.Value = this.comboBox_SMS.Text;
                    cell4.Style.SelectionBackColor = Color.Empty;
                    this.comboBox_SMS.Visible = false;
                    // Clearing g_SMSComSel makes comboBox_SMS_SelectedIndexChanged ignore index
                    // changes until the flag is set again.
                    this.g_SMSComSel = false;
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
        /// Stores the chosen call mode for the current grid row and refreshes the row's other three
        /// cells. Index 0 clears the row. Any other index shows the contact, call type and SMS text
        /// looked up from the row's stored indices. CallModeSelectedChanged may ask for
        /// confirmation and, on Cancel, restore this combo box. That restore re-enters this handler
        /// with the old index before the outer call reaches its final assignment.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then nothing is stored.
            if (this.comboBox_CallMode.SelectedIndex >= 0)
            {
                int currentRow = this.dataGridView_OneKeySet.CurrentRow.Index;
                if (this.comboBox_CallMode.SelectedIndex == 0)
                {
                    // Switching from a nonzero mode to 0 clears cells 1 to 3 here only when
                    // CallModeSelectedChanged returns true, which happens when the row's enable
                    // flag is off. When the flag is on, that method clears the cells itself after
                    // OK or restores the old selection after Cancel, and returns false. A row
                    // already at mode 0 is left as it is.
                    if ((this.A2DA_OneKeySet[currentRow].int_CallMode != 0) && this.CallModeSelectedChanged(currentRow))
                    {
                        this.dataGridView_OneKeySet.Rows[currentRow].Cells[1].Value = this.A2DA_LanValue_Array[0];
                        this.dataGridView_OneKeySet.Rows[currentRow].Cells[2].Value = this.A2DA_LanValue_Array[0];
                        this.dataGridView_OneKeySet.Rows[currentRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                    }
                }
                else
                {
                    // A stored table index of 0xff is replaced by 0 and kept, so CallTable_Contact
                    // is indexed with 0.
                    if (this.A2DA_OneKeySet[currentRow].int_CallTable == 0xff)
                    {
                        this.A2DA_OneKeySet[currentRow].int_CallTable = 0;
                    }
                    // int_CallTable and int_SMS index CallTable_Contact and SMS_Content directly,
                    // so each must be a valid index into its list.
                    this.dataGridView_OneKeySet.Rows[currentRow].Cells[1].Value = this.A2DA_ProgramKey.CallTable_Contact[this.A2DA_OneKeySet[currentRow].int_CallTable];
                    this.dataGridView_OneKeySet.Rows[currentRow].Cells[2].Value = this.GetOneKeySet_CallType(this.A2DA_OneKeySet[currentRow].int_CallType);
                    this.dataGridView_OneKeySet.Rows[currentRow].Cells[3].Value = this.A2DA_ProgramKey.SMS_Content[this.A2DA_OneKeySet[currentRow].int_SMS];
                }
                // Written last so that, after a cancelled confirmation, it records the index the
                // box was restored to and not the rejected one. Example: stored mode 2, user picks
                // 0, row flag on, user presses Cancel. The box returns to 2, the nested call
                // refills the cells and stores 2, and this line stores 2 again. With OK instead,
                // the cells are cleared and 0 is stored.
                this.A2DA_OneKeySet[currentRow].int_CallMode = this.comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// Applies a call-table choice only while g_CallTableComSel is set, then clears the flag so
        /// one selection is stored once. The contact text goes into row currentRow of dt_OneKeySet,
        /// not straight into the grid cell, and Com_Type_Change is then called for the same row.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.comboBox_CallTable.SelectedIndex >= 0) && this.g_CallTableComSel)
            {
                int currentRow = this.dataGridView_OneKeySet.CurrentRow.Index;
                this.A2DA_OneKeySet[currentRow].int_CallTable = this.comboBox_CallTable.SelectedIndex;
                this.g_CallTableComSel = false;
                this.dt_OneKeySet.Rows[currentRow][1] = this.A2DA_ProgramKey.CallTable_Contact[this.A2DA_OneKeySet[currentRow].int_CallTable];
                this.Com_Type_Change(currentRow);
            }
        }

        /// <summary>
        /// Stores the call type for the current row as the list position.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_CallType.SelectedIndex >= 0)
            {
                int currentRow = this.dataGridView_OneKeySet.CurrentRow.Index;
                this.A2DA_OneKeySet[currentRow].int_CallType = this.comboBox_CallType.SelectedIndex;
                // Any type other than 1 clears the SMS cell and resets int_SMS to 0. This matches
                // the column-3 rule in dataGridView_OneKeySet_CellLeave, so a row never keeps an
                // SMS choice for a type that does not use it.
                if (this.comboBox_CallType.SelectedIndex != 1)
                {
                    this.dataGridView_OneKeySet.Rows[currentRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                    this.A2DA_OneKeySet[currentRow].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// Stores the SMS index only while g_SMSComSel is set, then clears the flag so one
        /// selection is applied once.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.comboBox_SMS.SelectedIndex >= 0) && this.g_SMSComSel)
            {
                int currentRow = this.dataGridView_OneKeySet.CurrentRow.Index;
                this.A2DA_OneKeySet[currentRow].int_SMS = this.comboBox_SMS.SelectedIndex;
                this.g_SMSComSel = false;
            }
        }

        /// <summary>
        /// Marks every key as handled, so keyboard input does not reach this combo box. The other
        /// KeyDown and KeyPress handlers below follow the same pattern, so those boxes change only
        /// through list selection or through code.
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
        /// Decides whether the caller should clear a row that is being switched to call mode 0.
        /// Grid rows 0 to 5 are tied to g_OneKeyCall1_En through g_OneKeyCall6_En in order. When
        /// the row's flag is off, it returns true. When the flag is on, it asks with CancelFnMSG,
        /// clears cells 1 to 3 on OK or restores comboBox_CallMode to the stored mode on Cancel,
        /// and returns false in both cases. Rows 0 and 1 return early after OK while rows 2 to 5
        /// use an else, but every path ends with the same result.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool flag = true;
            switch (CurrRow)
            {
                case 0:
                    if (this.g_OneKeyCall1_En)
                    {
                        // From here on the caller must not clear the row itself; this method has
                        // either cleared it or restored the selection.
                        flag = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                            return flag;
                        }
                        // The stored mode is nonzero here because the caller checks that.
                        // Assigning it raises comboBox_CallMode_SelectedIndexChanged again, and
                        // that call refills the row's cells from A2DA_OneKeySet.
                        this.comboBox_CallMode.SelectedIndex = this.A2DA_OneKeySet[CurrRow].int_CallMode;
                    }
                    return flag;

                case 1:
                    if (this.g_OneKeyCall2_En)
                    {
                        flag = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                            return flag;
                        }
                        this.comboBox_CallMode.SelectedIndex = this.A2DA_OneKeySet[CurrRow].int_CallMode;
                    }
                    return flag;

                case 2:
                    if (this.g_OneKeyCall3_En)
                    {
                        flag = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    return flag;

                case 3:
                    if (this.g_OneKeyCall4_En)
                    {
                        flag = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    return flag;

                case 4:
                    if (this.g_OneKeyCall5_En)
                    {
                        flag = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    return flag;

                case 5:
                    if (this.g_OneKeyCall6_En)
                    {
                        flag = false;
                        if (MessageBox.Show(this.CancelFnMSG, this.Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = this.A2DA_LanValue_Array[0];
                            this.dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = this.A2DA_LanValue_Array[0];
                        }
                        else
                        {
                            this.comboBox_CallMode.SelectedIndex = this.A2DA_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    return flag;
            }
            // Reached only for row indices outside 0 to 5, where flag is still true.
            return flag;
        }

        /// <summary>
        /// Accepts Index for short-press slot SB1 unless it is nonzero and already held by any of
        /// the other nine short- or long-press slots in A2DA_ProgramKey. On a clash it warns and
        /// restores the combo box to int_SP_SB1. That assignment raises
        /// comboBox_SPSB1_SelectedIndexChanged again, so the old value goes through this same
        /// check. Example: int_LP_A is 3 and the user picks 3 for SB1, so the warning shows and the
        /// box reverts. Picking 0 is always stored.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_SP_SB2 == Index) || (this.A2DA_ProgramKey.int_SP_A == Index)) || (((this.A2DA_ProgramKey.int_SP_B == Index) || (this.A2DA_ProgramKey.int_SP_C == Index)) || (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_A == Index) || (this.A2DA_ProgramKey.int_LP_B == Index)) || ((this.A2DA_ProgramKey.int_LP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_SPSB1.SelectedIndex = this.A2DA_ProgramKey.int_SP_SB1;
            }
            else
            {
                // Index 0 is never a clash, so any number of slots may share it. The combo box's
                // current index is stored rather than Index; the callers pass that same index.
                this.A2DA_ProgramKey.int_SP_SB1 = this.comboBox_SPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule as Check_Ssb1_RecSel_KeyValue for short-press SB2: Index is compared with the
        /// other nine slots, then either stored in int_SP_SB2 or the box reverts to it.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_A == Index)) || (((this.A2DA_ProgramKey.int_SP_B == Index) || (this.A2DA_ProgramKey.int_SP_C == Index)) || (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_A == Index) || (this.A2DA_ProgramKey.int_LP_B == Index)) || ((this.A2DA_ProgramKey.int_LP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_SPSB2.SelectedIndex = this.A2DA_ProgramKey.int_SP_SB2;
            }
            else
            {
                this.A2DA_ProgramKey.int_SP_SB2 = this.comboBox_SPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for short-press A, comparing against every slot except int_SP_A.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_B == Index) || (this.A2DA_ProgramKey.int_SP_C == Index)) || (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_A == Index) || (this.A2DA_ProgramKey.int_LP_B == Index)) || ((this.A2DA_ProgramKey.int_LP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_SPA.SelectedIndex = this.A2DA_ProgramKey.int_SP_A;
            }
            else
            {
                this.A2DA_ProgramKey.int_SP_A = this.comboBox_SPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for short-press B, comparing against every slot except int_SP_B.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_A == Index) || (this.A2DA_ProgramKey.int_SP_C == Index)) || (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_A == Index) || (this.A2DA_ProgramKey.int_LP_B == Index)) || ((this.A2DA_ProgramKey.int_LP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_SPB.SelectedIndex = this.A2DA_ProgramKey.int_SP_B;
            }
            else
            {
                this.A2DA_ProgramKey.int_SP_B = this.comboBox_SPB.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for short-press C, comparing against every slot except int_SP_C.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_A == Index) || (this.A2DA_ProgramKey.int_SP_B == Index)) || (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_A == Index) || (this.A2DA_ProgramKey.int_LP_B == Index)) || ((this.A2DA_ProgramKey.int_LP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_SPC.SelectedIndex = this.A2DA_ProgramKey.int_SP_C;
            }
            else
            {
                this.A2DA_ProgramKey.int_SP_C = this.comboBox_SPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for long-press SB1. It checks the other four long-press slots first, then all
        /// five short-press slots, so a function cannot be shared between a short and a long press
        /// either.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_LP_SB2 == Index) || (this.A2DA_ProgramKey.int_LP_A == Index)) || (((this.A2DA_ProgramKey.int_LP_B == Index) || (this.A2DA_ProgramKey.int_LP_C == Index)) || (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_A == Index) || (this.A2DA_ProgramKey.int_SP_B == Index)) || ((this.A2DA_ProgramKey.int_SP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_LPSB1.SelectedIndex = this.A2DA_ProgramKey.int_LP_SB1;
            }
            else
            {
                this.A2DA_ProgramKey.int_LP_SB1 = this.comboBox_LPSB1.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for long-press SB2, comparing against every slot except int_LP_SB2.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_A == Index)) || (((this.A2DA_ProgramKey.int_LP_B == Index) || (this.A2DA_ProgramKey.int_LP_C == Index)) || (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_A == Index) || (this.A2DA_ProgramKey.int_SP_B == Index)) || ((this.A2DA_ProgramKey.int_SP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_LPSB2.SelectedIndex = this.A2DA_ProgramKey.int_LP_SB2;
            }
            else
            {
                this.A2DA_ProgramKey.int_LP_SB2 = this.comboBox_LPSB2.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for long-press A, comparing against every slot except int_LP_A.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_B == Index) || (this.A2DA_ProgramKey.int_LP_C == Index)) || (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_A == Index) || (this.A2DA_ProgramKey.int_SP_B == Index)) || ((this.A2DA_ProgramKey.int_SP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_LPA.SelectedIndex = this.A2DA_ProgramKey.int_LP_A;
            }
            else
            {
                this.A2DA_ProgramKey.int_LP_A = this.comboBox_LPA.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for long-press B, comparing against every slot except int_LP_B.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_A == Index) || (this.A2DA_ProgramKey.int_LP_C == Index)) || (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_A == Index) || (this.A2DA_ProgramKey.int_SP_B == Index)) || ((this.A2DA_ProgramKey.int_SP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_LPB.SelectedIndex = this.A2DA_ProgramKey.int_LP_B;
            }
            else
            {
                this.A2DA_ProgramKey.int_LP_B = this.comboBox_LPB.SelectedIndex;
            }
        }

        /// <summary>
        /// Same rule for long-press C, comparing against every slot except int_LP_C.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (((Index != 0) && (((this.A2DA_ProgramKey.int_LP_SB1 == Index) || (this.A2DA_ProgramKey.int_LP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_LP_A == Index) || (this.A2DA_ProgramKey.int_LP_B == Index)) || (((this.A2DA_ProgramKey.int_SP_SB1 == Index) || (this.A2DA_ProgramKey.int_SP_SB2 == Index)) || (((this.A2DA_ProgramKey.int_SP_A == Index) || (this.A2DA_ProgramKey.int_SP_B == Index)) || ((this.A2DA_ProgramKey.int_SP_C == Index))))))))
            {
                MessageBox.Show(this.RecSelKeyMSG, this.Hint, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.comboBox_LPC.SelectedIndex = this.A2DA_ProgramKey.int_LP_C;
            }
            else
            {
                this.A2DA_ProgramKey.int_LP_C = this.comboBox_LPC.SelectedIndex;
            }
        }

        /// <summary>
        /// Enables comboBox_HomeKey only when at least one of the ten short- and long-press slots
        /// holds HomeKey_Index. comboBox_SetKeyOne and comboBox_SetKeyTwo are enabled by the same
        /// test against SetKey1_Index and SetKey2_Index. All three states are recomputed from the
        /// stored slot values each time, so this must run after a slot has been stored; the
        /// side-key handlers call it after their check.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            if (((this.A2DA_ProgramKey.int_SP_SB1 == this.HomeKey_Index) || (this.A2DA_ProgramKey.int_SP_SB2 == this.HomeKey_Index)) || (((this.A2DA_ProgramKey.int_SP_A == this.HomeKey_Index) || (this.A2DA_ProgramKey.int_SP_B == this.HomeKey_Index)) || (((this.A2DA_ProgramKey.int_SP_C == this.HomeKey_Index) || (this.A2DA_ProgramKey.int_LP_SB1 == this.HomeKey_Index)) || (((this.A2DA_ProgramKey.int_LP_SB2 == this.HomeKey_Index) || (this.A2DA_ProgramKey.int_LP_A == this.HomeKey_Index)) || ((this.A2DA_ProgramKey.int_LP_B == this.HomeKey_Index) || (this.A2DA_ProgramKey.int_LP_C == this.HomeKey_Index))))))
            {
                this.comboBox_HomeKey.Enabled = true;
            }
            else
            {
                this.comboBox_HomeKey.Enabled = false;
            }
            if (((this.A2DA_ProgramKey.int_SP_SB1 == this.SetKey1_Index) || (this.A2DA_ProgramKey.int_SP_SB2 == this.SetKey1_Index)) || (((this.A2DA_ProgramKey.int_SP_A == this.SetKey1_Index) || (this.A2DA_ProgramKey.int_SP_B == this.SetKey1_Index)) || (((this.A2DA_ProgramKey.int_SP_C == this.SetKey1_Index) || (this.A2DA_ProgramKey.int_LP_SB1 == this.SetKey1_Index)) || (((this.A2DA_ProgramKey.int_LP_SB2 == this.SetKey1_Index) || (this.A2DA_ProgramKey.int_LP_A == this.SetKey1_Index)) || ((this.A2DA_ProgramKey.int_LP_B == this.SetKey1_Index) || (this.A2DA_ProgramKey.int_LP_C == this.SetKey1_Index))))))
            {
                this.comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                this.comboBox_SetKeyOne.Enabled = false;
            }
            if (((this.A2DA_ProgramKey.int_SP_SB1 == this.SetKey2_Index) || (this.A2DA_ProgramKey.int_SP_SB2 == this.SetKey2_Index)) || (((this.A2DA_ProgramKey.int_SP_A == this.SetKey2_Index) || (this.A2DA_ProgramKey.int_SP_B == this.SetKey2_Index)) || (((this.A2DA_ProgramKey.int_SP_C == this.SetKey2_Index) || (this.A2DA_ProgramKey.int_LP_SB1 == this.SetKey2_Index)) || (((this.A2DA_ProgramKey.int_LP_SB2 == this.SetKey2_Index) || (this.A2DA_ProgramKey.int_LP_A == this.SetKey2_Index)) || ((this.A2DA_ProgramKey.int_LP_B == this.SetKey2_Index) || (this.A2DA_ProgramKey.int_LP_C == this.SetKey2_Index))))))
            {
                this.comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                this.comboBox_SetKeyTwo.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the list position itself as int_LongKeyTime, unlike the home and set key boxes,
        /// which map the position through int_AvailChannel_NO.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                this.A2DA_ProgramKey.int_LongKeyTime = this.comboBox_LongKeyTime.SelectedIndex;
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
        /// Stores the channel number found at the chosen position of int_AvailChannel_NO, not the
        /// position. For example, if that array begins {1, 4, 7}, picking the second entry stores
        /// 4. This relies on the list entries being in the same order as int_AvailChannel_NO.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_HomeKey.SelectedIndex >= 0)
            {
                this.A2DA_ProgramKey.int_HomeKey = this.A2DA_ProgramKey.int_AvailChannel_NO[this.comboBox_HomeKey.SelectedIndex];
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
        /// Same mapping as the home key: the chosen position is looked up in int_AvailChannel_NO
        /// and the channel number is stored in int_SetKey1.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                this.A2DA_ProgramKey.int_SetKey1 = this.A2DA_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyOne.SelectedIndex];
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
        /// Same mapping for the second set key, stored in int_SetKey2.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                this.A2DA_ProgramKey.int_SetKey2 = this.A2DA_ProgramKey.int_AvailChannel_NO[this.comboBox_SetKeyTwo.SelectedIndex];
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
        /// Runs the uniqueness check only for a real selection, but always recomputes the home and
        /// set key boxes, because this slot may have just gained or lost one of their function
        /// indices. On a clash the revert re-enters this handler, so HomeKey_SetKey_ComEN runs once
        /// in the nested call and again here, both times on the stored values.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPSB1.SelectedIndex >= 0)
            {
                this.Check_Ssb1_RecSel_KeyValue(this.comboBox_SPSB1.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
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
        /// Same flow as comboBox_SPSB1_SelectedIndexChanged for short-press SB2.
        /// </summary>
        private void comboBox_SPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPSB2.SelectedIndex >= 0)
            {
                this.Check_Ssb2_RecSel_KeyValue(this.comboBox_SPSB2.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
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
        /// Same flow for short-press A.
        /// </summary>
        private void comboBox_SPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPA.SelectedIndex >= 0)
            {
                this.Check_Sa_RecSel_KeyValue(this.comboBox_SPA.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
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
        /// Same flow for short-press B.
        /// </summary>
        private void comboBox_SPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPB.SelectedIndex >= 0)
            {
                this.Check_Sb_RecSel_KeyValue(this.comboBox_SPB.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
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
        /// Same flow for short-press C.
        /// </summary>
        private void comboBox_SPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SPC.SelectedIndex >= 0)
            {
                this.Check_Sc_RecSel_KeyValue(this.comboBox_SPC.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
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
        /// Same flow for long-press SB1. Its check also compares against all five short-press
        /// slots.
        /// </summary>
        private void comboBox_LPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LPSB1.SelectedIndex >= 0)
            {
                this.Check_Lsb1_RecSel_KeyValue(this.comboBox_LPSB1.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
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
        /// Same flow for long-press SB2.
        /// </summary>
        private void comboBox_LPSB2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_LPSB2.SelectedIndex >= 0)
            {
                this.Check_Lsb2_RecSel_KeyValue(this.comboBox_LPSB2.SelectedIndex);
            }
            this.HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPSB2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPSB2_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
    }
}
