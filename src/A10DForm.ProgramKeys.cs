/*
 * Keeps the one-key-call grid, the programmable-key combo boxes and the A10D_OneKeySet and
 * A10D_ProgramKey settings in step. Combo boxes shown over grid cells store their chosen index in
 * A10D_OneKeySet, and CellLeave copies the combo text into the cell and hides the box.
 * g_CallTableComSel and g_SMSComSel let the table and SMS handlers act once each until set again.
 * A change to any of the ten short- or long-press key slots is checked against the other nine and
 * rolled back on a clash, after which HomeKey_SetKey_ComEN enables the home and set-key boxes.
 * Every combo box here discards typed characters.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;


namespace SyveTro
{
    public partial class A10DForm : Form
    {
        /// <summary>
        /// Commits the floating combo box for the column being left. currtext is the row's
        /// call-mode cell (column 0), read for every column, so that cell must hold a non-null
        /// value or ToString throws.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string currtext = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                // Call mode is always committed: the cell takes the combo text, its selection
                // colour is reset, the box is hidden and the call-table flag is cleared.
                DataGridViewCell dataGridViewCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                dataGridViewCell.Value = comboBox_CallMode.Text;
                dataGridViewCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
                return;
            }

            if (e.ColumnIndex == 1)
            {
                DataGridViewCell dataGridViewCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // While the row's call mode shows the first A10D_LanValue_Array entry, the
                // call-table cell is not edited. The box text is set to that same entry and the
                // method returns before hiding the box, so the cell keeps its value.
                if (currtext == A10D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A10D_LanValue_Array[0];
                    return;
                }
                dataGridViewCell.Value = comboBox_CallTable.Text;
                dataGridViewCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
                return;
            }

            if (e.ColumnIndex == 2)
            {
                DataGridViewCell dataGridViewCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The call-type column follows the same rule: nothing is committed while the call
                // mode shows the first A10D_LanValue_Array entry.
                if (currtext == A10D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A10D_LanValue_Array[0];
                    return;
                }
                dataGridViewCell.Value = comboBox_CallType.Text;
                dataGridViewCell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallType.Visible = false;
                return;                
            }

            if (e.ColumnIndex == 3)
            {
                DataGridViewCell dataGridViewCell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The SMS cell also needs the stored call type to be 1. Any other type, or the
                // first-entry call mode, leaves the cell unchanged and resets the box text. This
                // agrees with comboBox_CallType_SelectedIndexChanged, which clears SMS whenever
                // the type is not 1.
                if ((currtext == A10D_LanValue_Array[0]) || (A10D_OneKeySet[e.RowIndex].int_CallType != 1))
                {
                    comboBox_SMS.Text = A10D_LanValue_Array[0];
                    return;
                }
                dataGridViewCell.Value = comboBox_SMS.Text;
                dataGridViewCell.Style.SelectionBackColor = Color.Empty;
                comboBox_SMS.Visible = false;
                // Clearing g_SMSComSel makes comboBox_SMS_SelectedIndexChanged ignore further
                // index changes until the flag is set again.
                g_SMSComSel = false;
            }
        }

        /// <summary>
        /// Takes no action; values reach the grid through CellLeave and the combo box handlers.
        /// </summary>
        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Also takes no action; the floating combo boxes, not the grid's own editing control,
        /// handle the edits.
        /// </summary>
        private void dataGridView_OneKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
           
        }

        /// <summary>
        /// Applies a new call mode to the current row. Index 0 clears the row's other three cells,
        /// asking first if the row's direct-call flag is set. Any other index refills those cells
        /// from the stored table, type and SMS values.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                // The row comes from the grid's current row; if CurrentRow is null, reading Index
                // throws.
                int RowIndex = dataGridView_OneKeySet.CurrentRow.Index;

                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    // When the row already stores mode 0, nothing is asked and nothing is cleared.
                    if (A10D_OneKeySet[RowIndex].int_CallMode != 0)
                    {
                        // CallModeSelectedChanged returns true only when the row's direct-call
                        // flag is not set, and in that case the three cells are cleared here. When
                        // the flag is set it returns false, having already cleared the cells
                        // itself if the user confirmed.
                        bool b_oktochange = CallModeSelectedChanged(RowIndex);

                        if (b_oktochange)
                        {
                            dataGridView_OneKeySet.Rows[RowIndex].Cells[(int)EM_ONESET.EM_CALLTABLE].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[RowIndex].Cells[(int)EM_ONESET.EM_CALLTYPE].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[RowIndex].Cells[(int)EM_ONESET.EM_SMS].Value = A10D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // A stored call table of 0xff (255) is replaced by 0 before being used as an
                    // index, so the lookup below uses index 0 instead of 255.
                    if (A10D_OneKeySet[RowIndex].int_CallTable == (byte)0xff)
                    {
                        A10D_OneKeySet[RowIndex].int_CallTable = 0;
                    }

                    // CallTable_Contact and SMS_Content are indexed directly with the stored
                    // values, so int_CallTable and int_SMS must lie inside those arrays. The
                    // call-type text comes from GetOneKeySet_CallType.
                    dataGridView_OneKeySet.Rows[RowIndex].Cells[(int)EM_ONESET.EM_CALLTABLE].Value = this.A10D_ProgramKey.CallTable_Contact[A10D_OneKeySet[RowIndex].int_CallTable];
                    dataGridView_OneKeySet.Rows[RowIndex].Cells[(int)EM_ONESET.EM_CALLTYPE].Value = GetOneKeySet_CallType(A10D_OneKeySet[RowIndex].int_CallType);
                    dataGridView_OneKeySet.Rows[RowIndex].Cells[(int)EM_ONESET.EM_SMS].Value = this.A10D_ProgramKey.SMS_Content[A10D_OneKeySet[RowIndex].int_SMS];
                }

                // The mode is read back from the combo box after the branch. If the user
                // cancelled, CallModeSelectedChanged set SelectedIndex back to the stored mode,
                // which raised this handler again, so the outer call stores the restored index.
                // For example, with a stored mode of 2, the user picks 0 and cancels, the box
                // returns to 2, and int_CallMode ends as 2.
                A10D_OneKeySet[RowIndex].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// Stores a new call table only while g_CallTableComSel is set, then clears the flag so
        /// that a second index change is ignored.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel)
            {
                int RowIndex = dataGridView_OneKeySet.CurrentRow.Index;
                // The combo position is stored directly as the table index.
                A10D_OneKeySet[RowIndex].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                // This writes to the dt_OneKeySet row instead of the grid cell, then passes the
                // row to Com_Type_Change.
                this.dt_OneKeySet.Rows[RowIndex][(int)EM_ONESET.EM_CALLTABLE] = this.A10D_ProgramKey.CallTable_Contact[A10D_OneKeySet[RowIndex].int_CallTable];
                Com_Type_Change(RowIndex);
            }
        }

        /// <summary>
        /// Stores the call type; no flag gates this handler.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int RowIndex = dataGridView_OneKeySet.CurrentRow.Index;
                A10D_OneKeySet[RowIndex].int_CallType = comboBox_CallType.SelectedIndex;

                // Any type other than 1 clears the SMS choice: the cell shows the first
                // A10D_LanValue_Array entry and int_SMS becomes 0. The stored value then agrees
                // with the SMS column rule in CellLeave.
                if (comboBox_CallType.SelectedIndex!=1)
                {
                    dataGridView_OneKeySet.Rows[RowIndex].Cells[(int)EM_ONESET.EM_SMS].Value = A10D_LanValue_Array[0];
                    A10D_OneKeySet[RowIndex].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// Stores the chosen SMS index only while g_SMSComSel is set, and clears the flag
        /// afterwards.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int RowIndex = dataGridView_OneKeySet.CurrentRow.Index;
                A10D_OneKeySet[RowIndex].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }


        /// <summary>
        /// Marks the key-down event as handled. The same one-line pattern is repeated for each
        /// combo box below.
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Marking KeyPress handled stops typed characters from entering the box text, so a value
        /// can only be chosen from the list.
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
        /// Asks before clearing a one-key-call row whose direct-call flag is set. The row index is
        /// matched against the six EM_OneKeyCall cases, each tied to its own g_OneKeyCallN_En flag.
        /// A row that matches no case, or whose flag is clear, returns true with no other effect.
        /// </summary>
        private bool CallModeSelectedChanged(int CurrRow)
        {
            bool b_oktochange = true;
            switch ( CurrRow )
            {              
                case (int)EM_OneKeyCall.EM_DIRECTCALL1:
                    if ( g_OneKeyCall1_En)
                    {
                        b_oktochange = false;
                        // On OK the row's three cells are reset here and false is still returned,
                        // so the caller does not reset them again. On Cancel the call-mode box
                        // goes back to the stored mode, which raises
                        // comboBox_CallMode_SelectedIndexChanged again for the same row.
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                // The remaining five cases repeat the first one; only the flag tested differs.
                case (int)EM_OneKeyCall.EM_DIRECTCALL2:
                    if (g_OneKeyCall2_En)
                    {
                        b_oktochange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case (int)EM_OneKeyCall.EM_DIRECTCALL3:
                    if (g_OneKeyCall3_En)
                    {
                        b_oktochange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case (int)EM_OneKeyCall.EM_DIRECTCALL4:
                    if (g_OneKeyCall4_En)
                    {
                        b_oktochange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case (int)EM_OneKeyCall.EM_DIRECTCALL5:
                    if (g_OneKeyCall5_En)
                    {
                        b_oktochange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;

                case (int)EM_OneKeyCall.EM_DIRECTCALL6:
                    if (g_OneKeyCall6_En)
                    {
                        b_oktochange = false;
                        if (MessageBox.Show(CancelFnMSG, Hint, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[1].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[2].Value = A10D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[CurrRow].Cells[3].Value = A10D_LanValue_Array[0];
                        }
                        else
                        {
                            comboBox_CallMode.SelectedIndex = A10D_OneKeySet[CurrRow].int_CallMode;
                        }
                    }
                    break;
            }
            // True tells the caller to clear the cells itself.
            return b_oktochange;
        }
        
        /// <summary>
        /// Accepts a choice for short-press side key 1 only if no other of the ten key slots
        /// already holds the same function index. Index 0 skips the check, so any number of slots
        /// can share 0.
        /// </summary>
        private void Check_Ssb1_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                // The comparison uses the values stored in A10D_ProgramKey, not the other boxes'
                // current selections. For example, if int_LP_B is 4 and the user picks 4 here, the
                // warning shows and the box returns to its stored value.
                if ((A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Restoring SelectedIndex raises comboBox_SPSB1_SelectedIndexChanged again
                    // with the stored value, which passes this check and stores the same value;
                    // the rejected index is not stored.
                    comboBox_SPSB1.SelectedIndex = A10D_ProgramKey.int_SP_SB1;
                    return;
                }
            }
            // The value is stored only after the check, so non-zero values stay unique across the
            // slots as long as each slot changes through these methods.
            A10D_ProgramKey.int_SP_SB1 = comboBox_SPSB1.SelectedIndex;
        }

        /// <summary>
        /// Short-press side key 2 follows the same rule, compared against the other nine slots.
        /// </summary>
        private void Check_Ssb2_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPSB2.SelectedIndex = A10D_ProgramKey.int_SP_SB2;
                    return;
                }
            }

            A10D_ProgramKey.int_SP_SB2 = comboBox_SPSB2.SelectedIndex;
        }
        
        /// <summary>
        /// Short-press A follows the same rule; it leaves out only its own slot from the
        /// comparison.
        /// </summary>
        private void Check_Sa_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPA.SelectedIndex = A10D_ProgramKey.int_SP_A;
                    return;
                }
            }
            A10D_ProgramKey.int_SP_A = comboBox_SPA.SelectedIndex;
        }
        
        /// <summary>
        /// Short-press B is checked against the other nine slots in the same way.
        /// </summary>
        private void Check_Sb_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPB.SelectedIndex = A10D_ProgramKey.int_SP_B;
                    return;
                }
            }
            A10D_ProgramKey.int_SP_B = comboBox_SPB.SelectedIndex;
        }
        
        /// <summary>
        /// Short-press C is checked against the other nine slots in the same way.
        /// </summary>
        private void Check_Sc_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_SPC.SelectedIndex = A10D_ProgramKey.int_SP_C;
                    return;
                }
            }
            A10D_ProgramKey.int_SP_C = comboBox_SPC.SelectedIndex;
        }
        
        /// <summary>
        /// Long-press slots use the same check against all nine others. Short- and long-press slots
        /// share one pool, so a function on a short press cannot also go on a long press.
        /// </summary>
        private void Check_Lsb1_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPSB1.SelectedIndex = A10D_ProgramKey.int_LP_SB1;
                    return;
                }
            }
            A10D_ProgramKey.int_LP_SB1 = comboBox_LPSB1.SelectedIndex;
        }
        
        /// <summary>
        /// Long-press side key 2 follows the same rule, excluding only itself.
        /// </summary>
        private void Check_Lsb2_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPSB2.SelectedIndex = A10D_ProgramKey.int_LP_SB2;
                    return;
                }
            }
            A10D_ProgramKey.int_LP_SB2 = comboBox_LPSB2.SelectedIndex;
        }
        
        /// <summary>
        /// Long-press A follows the same rule, excluding only itself.
        /// </summary>
        private void Check_La_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPA.SelectedIndex = A10D_ProgramKey.int_LP_A;
                    return;
                }
            }
            A10D_ProgramKey.int_LP_A = comboBox_LPA.SelectedIndex;
        }
        
        /// <summary>
        /// Long-press B follows the same rule, excluding only itself.
        /// </summary>
        private void Check_Lb_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_C == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPB.SelectedIndex = A10D_ProgramKey.int_LP_B;
                    return;
                }
            }
            A10D_ProgramKey.int_LP_B = comboBox_LPB.SelectedIndex;
        }
        
        /// <summary>
        /// Long-press C follows the same rule, excluding only itself.
        /// </summary>
        private void Check_Lc_RecSel_KeyValue(int Index)
        {
            if (0 != Index)
            {
                if ((A10D_ProgramKey.int_SP_SB1 == Index) ||
                    (A10D_ProgramKey.int_SP_SB2 == Index) ||
                    (A10D_ProgramKey.int_SP_A == Index) ||
                    (A10D_ProgramKey.int_SP_B == Index) ||
                    (A10D_ProgramKey.int_SP_C == Index) ||
                    (A10D_ProgramKey.int_LP_SB1 == Index) ||
                    (A10D_ProgramKey.int_LP_SB2 == Index) ||
                    (A10D_ProgramKey.int_LP_A == Index) ||
                    (A10D_ProgramKey.int_LP_B == Index))
                {
                    MessageBox.Show(RecSelKeyMSG, Hint, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    comboBox_LPC.SelectedIndex = A10D_ProgramKey.int_LP_C;
                    return;
                }
            }
            A10D_ProgramKey.int_LP_C = comboBox_LPC.SelectedIndex;
        }
        
        /// <summary>
        /// Enables the home-key box and each set-key box only when at least one of the ten key
        /// slots holds its function index (HomeKey_Index, SetKey1_Index, SetKey2_Index); otherwise
        /// the box is disabled. Disabling does not change the stored value. For example, if only
        /// int_LP_A equals SetKey1_Index, comboBox_SetKeyOne is enabled, and the other two boxes
        /// follow their own checks.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            if ((A10D_ProgramKey.int_SP_SB1 == HomeKey_Index) ||
                (A10D_ProgramKey.int_SP_SB2 == HomeKey_Index) ||
                (A10D_ProgramKey.int_SP_A == HomeKey_Index) ||
                (A10D_ProgramKey.int_SP_B == HomeKey_Index) ||
                (A10D_ProgramKey.int_SP_C == HomeKey_Index) ||
                (A10D_ProgramKey.int_LP_SB1 == HomeKey_Index) ||
                (A10D_ProgramKey.int_LP_SB2 == HomeKey_Index) ||
                (A10D_ProgramKey.int_LP_A == HomeKey_Index) ||
                (A10D_ProgramKey.int_LP_B == HomeKey_Index) ||
                (A10D_ProgramKey.int_LP_C == HomeKey_Index))
            {
                comboBox_HomeKey.Enabled = true;
            }
            else
            {
                comboBox_HomeKey.Enabled = false;
            }

            if ((A10D_ProgramKey.int_SP_SB1 == SetKey1_Index) ||
                (A10D_ProgramKey.int_SP_SB2 == SetKey1_Index) ||
                (A10D_ProgramKey.int_SP_A == SetKey1_Index) ||
                (A10D_ProgramKey.int_SP_B == SetKey1_Index) ||
                (A10D_ProgramKey.int_SP_C == SetKey1_Index) ||
                (A10D_ProgramKey.int_LP_SB1 == SetKey1_Index) ||
                (A10D_ProgramKey.int_LP_SB2 == SetKey1_Index) ||
                (A10D_ProgramKey.int_LP_A == SetKey1_Index) ||
                (A10D_ProgramKey.int_LP_B == SetKey1_Index) ||
                (A10D_ProgramKey.int_LP_C == SetKey1_Index))
            {
                comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                comboBox_SetKeyOne.Enabled = false;
            }

            if ((A10D_ProgramKey.int_SP_SB1 == SetKey2_Index) ||
                (A10D_ProgramKey.int_SP_SB2 == SetKey2_Index) ||
                (A10D_ProgramKey.int_SP_A == SetKey2_Index) ||
                (A10D_ProgramKey.int_SP_B == SetKey2_Index) ||
                (A10D_ProgramKey.int_SP_C == SetKey2_Index) ||
                (A10D_ProgramKey.int_LP_SB1 == SetKey2_Index) ||
                (A10D_ProgramKey.int_LP_SB2 == SetKey2_Index) ||
                (A10D_ProgramKey.int_LP_A == SetKey2_Index) ||
                (A10D_ProgramKey.int_LP_B == SetKey2_Index) ||
                (A10D_ProgramKey.int_LP_C == SetKey2_Index))
            {
                comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                comboBox_SetKeyTwo.Enabled = false;
            }
        }

        /// <summary>
        /// The long-press time is stored as the raw combo index, with no mapping.
        /// </summary>
        private void comboBox_LongKeyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LongKeyTime.SelectedIndex >= 0)
            {
                A10D_ProgramKey.int_LongKeyTime = comboBox_LongKeyTime.SelectedIndex;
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
        /// The combo position is mapped through int_AvailChannel_NO, so the stored home-key value
        /// is the array entry, not the position. With entries {1, 3, 4}, choosing item 1 stores 3,
        /// and the position must lie inside that array.
        /// </summary>
        private void comboBox_HomeKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_HomeKey.SelectedIndex >= 0)
            {
                A10D_ProgramKey.int_HomeKey = A10D_ProgramKey.int_AvailChannel_NO[comboBox_HomeKey.SelectedIndex];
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
        /// Set key 1 uses the same int_AvailChannel_NO mapping from combo position to stored value.
        /// </summary>
        private void comboBox_SetKeyOne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyOne.SelectedIndex >= 0)
            {
                A10D_ProgramKey.int_SetKey1 = A10D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyOne.SelectedIndex];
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
        /// Set key 2 uses the same int_AvailChannel_NO mapping.
        /// </summary>
        private void comboBox_SetKeyTwo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SetKeyTwo.SelectedIndex >= 0)
            {
                A10D_ProgramKey.int_SetKey2 = A10D_ProgramKey.int_AvailChannel_NO[comboBox_SetKeyTwo.SelectedIndex];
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
        /// Runs the uniqueness check only for a real selection, since an index of -1 skips it. The
        /// home and set-key boxes are refreshed in every case, because the slot may have gained or
        /// lost one of their function indexes.
        /// </summary>
        private void comboBox_SPSB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SPSB1.SelectedIndex >= 0)
            {
                Check_Ssb1_RecSel_KeyValue(comboBox_SPSB1.SelectedIndex);
            }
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
        /// Same flow for short-press side key 2: check a real selection, then refresh the home and
        /// set-key boxes.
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
        /// Same flow for short-press A.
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
        /// Same flow for short-press B.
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
        /// Same flow for short-press C.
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
        /// Same flow for long-press side key 1; a rolled-back choice re-enters this handler once
        /// with the stored value.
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
        /// Same flow for long-press side key 2.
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
        /// Same flow for long-press A; HomeKey_SetKey_ComEN runs after the check whether or not the
        /// choice was kept.
        /// </summary>
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }
            HomeKey_SetKey_ComEN();
        }

        /// <summary>
        /// As with the other boxes, typed characters are discarded for the long-press A box.
        /// </summary>
        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
