/*
 * Keeps a list of digital contacts in step with an editable three-column grid, and writes the
 * digital basic-setting controls into A2DA_CFBasicSet. A2DA_DigitalContact is the model, and
 * dt_DigitalContact is the DataTable bound to dataGridView_DigitalContact as its view. UIReUpdate
 * rebuilds the table rows from the list, while UIDis only rewrites rows that already exist. Two
 * floating combo boxes are laid over the type and priority cells on CellEnter, and CellLeave
 * writes their selected index back into the list by row index. A2DA_DigitalContact_Init must run
 * before DefaultValue, which indexes entries 0 and 1 directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using PublicClass;

namespace SyveTro
{
    public partial class A2DAForm : System.Windows.Forms.Form
    {
        /**********************   Digital contact function  ***************************/

        public List<DigitalContact> A2DA_DigitalContact_Ext
        {
            // Returns the live list instance, so changes made through it alter the model directly;
            // a list assigned through the setter is not shown in the grid until
            // A2DA_DigitalContact_UIReUpdate runs.
            get
            {
                return A2DA_DigitalContact;
            }
            set
            {
                A2DA_DigitalContact = value;
            }
        }
        private void A2DA_DigitalContact_InitComponent()
        {
            // One-shot 500 ms timer: PromptClearTimerEvent disables it on the first tick, so each
            // PromptClearTimerEnable call clears the prompt flags once.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);

            // Item order must match the contact type codes, because CellLeave stores SelectedIndex
            // as int_ContactType: index 0 is private, 1 is group and 2 is all call, the same
            // mapping GetDigitalContactType uses to read them back.
            comboBox_ContactType.Items.AddRange(new string[] { A2DA_LanValue_Array[15], A2DA_LanValue_Array[16], A2DA_LanValue_Array[17] });
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;

            // Index 0 and 1 here match the values GetDigitalCallLevel turns back into text, since
            // CellLeave stores SelectedIndex as int_gCallPriority.
            comboBox_gCallPriority.Items.AddRange(new string[] { A2DA_LanValue_Array[0], A2DA_LanValue_Array[18] });
            comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;

            // Column order gives the grid cell indexes used throughout: 0 is the name, 1 the type
            // and 2 the ID.
            dt_DigitalContact.Columns.Add(A2DA_LanValue_Array[19], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A2DA_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A2DA_LanValue_Array[21], System.Type.GetType("System.String"));
            // Two empty rows match the two entries that A2DA_DigitalContact_Init creates.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Users cannot add, delete or reorder rows, so grid row i always refers to
            // A2DA_DigitalContact[i], which the cell handlers rely on when they index the list
            // with e.RowIndex.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;
            // Sorting is turned off for the same reason: a sorted view would break the match
            // between row index and list index.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The combo boxes become children of the grid, so the cell rectangles from
            // GetCellDisplayRectangle, which are in grid coordinates, can be used directly as
            // their Location.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);
            dataGridView_DigitalContact.Controls.Add(comboBox_gCallPriority);

            // Associated Update
            this.A2DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2DA_CFRXGRPList_AvailableAddAll);
            // Handlers attached to one event run in the order they were added, so on a contact add
            // the receive-group list is updated first, then the channel Tx name box, then the
            // one-key call table.
            this.A2DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2DA_ChInfo_ComboBox_TxNameAdd);
            this.A2DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2DA_OneKeySet_Com_CallTableAdd);
            // Four handlers keep the other pages consistent when a contact is removed, including
            // the one that removes it from group memberships.
            this.A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_CFRXGRPList_AvailableRemoveAll);
            this.A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_CFRXGRPList_GrpMenRemoveAll);
            this.A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_ChInfo_ComboBox_TxNameRemove);
            this.A2DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2DA_OneKeySet_Com_CallTableRemove);
            // A rename is pushed to the same three consumers that a contact add updates.
            this.A2DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2DA_CFRXGRPList_ContactRenameAll);
            this.A2DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2DA_ChInfo_ComboBox_TxNameRename);
            this.A2DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2DA_OneKeySet_Com_CallTableRename);
        }

        // Digital Contact
        private void PromptClearTimerEnable()
        {
            // The timer is enabled before Interval is set, so the next elapsed tick comes about
            // 500 ms later.
            PromptClearTimer.Enabled = true;
            this.PromptClearTimer.Interval = 500;
        }
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            // Runs on a timer thread rather than the UI thread; it only resets the two prompt
            // flags and touches no controls.
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            this.b_PromptMSG = false;
        }
        private void A2DA_DigitalContact_Init()
        {
            // The list is emptied first, so calling this again leaves exactly two fresh contacts
            // instead of adding more.
            A2DA_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                DigitalContact DigitalContact = new DigitalContact();
                A2DA_DigitalContact.Add(DigitalContact);
            }
        }
        private void A2DA_DigitalContact_DefaultValue()
        {
            // Entry 0 is a group contact (type 1) with normal priority.
            A2DA_DigitalContact[0].str_ContactName = "GRP-123";
            A2DA_DigitalContact[0].int_ContactType = 1;
            A2DA_DigitalContact[0].str_ContactID = "0123000";
            A2DA_DigitalContact[0].int_gCallPriority = 0;
            // Entry 1 is the all-call contact (type 2); its own ID is never shown, because type 2
            // rows display A2DA_CFBasicSet.str_AllCallID instead.
            A2DA_DigitalContact[1].str_ContactName = "CALL ALL";
            A2DA_DigitalContact[1].int_ContactType = 2;
            A2DA_DigitalContact[1].str_ContactID = "*******";
            A2DA_DigitalContact[1].int_gCallPriority = 0;
        }
        public void A2DA_DigitalContact_UIReUpdate()
        {
            // The rows are rebuilt, so the table always ends with exactly as many rows as the list
            // has entries, even if the list has grown or shrunk.
            dt_DigitalContact.Rows.Clear();
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();
                int contact_type = A2DA_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A2DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                // An all-call contact shows the shared all-call ID from the basic settings; every
                // other type shows its own ID.
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_DigitalContact[i].str_ContactID;
                }
                A2DA_DigitalContact_CallAllDis(contact_type, i);
            }
            // AcceptChanges marks the rebuilt rows as unchanged, so the DataTable holds no pending
            // edits from the rebuild.
            dt_DigitalContact.AcceptChanges();
            // The type combo is hidden because the cell it covered may no longer exist or hold the
            // same value.
            comboBox_ContactType.Visible = false;
        }
        /// <summary>
        /// Rewrites existing rows in place without adding or removing any, so the table must
        /// already have at least as many rows as the list; call UIReUpdate after the contact count
        /// changes.
        /// </summary>
        private void A2DA_DigitalContact_UIDis()
        {
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                int contact_type = A2DA_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A2DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A2DA_DigitalContact[i].str_ContactID;
                }
                A2DA_DigitalContact_CallAllDis(contact_type, i);
            }
        }
        /// <summary>
        /// Locks the ID cell of an all-call row, because that cell shows the shared all-call ID
        /// rather than a per-contact value, and unlocks it for other types.
        /// </summary>
        private void A2DA_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)
            {
                // The style is set only when the cell is still editable, so repeated refreshes of
                // an all-call row skip setting it again.
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                    return;
                }
            }
            else
            {
                // Color.Empty clears the per-cell colors, so the cell falls back to the grid's
                // default style.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }
        /// <summary>
        /// Any code other than 0 or 2 shows as group call; for example an int_ContactType of -1
        /// stored from an empty selection reads as group.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            switch (contact_type)
            {
                case 0:
                    return A2DA_LanValue_Array[15];          // Private call
                case 2:
                    return A2DA_LanValue_Array[17];          // all call
                default:
                    return A2DA_LanValue_Array[16];          // group call
            }
        }
        /// <summary>
        /// Only level 1 maps to item 18; 0 and any other value show item 0, the normal priority
        /// text.
        /// </summary>
        private string GetDigitalCallLevel(int CallLevel)
        {
            switch (CallLevel)
            {
                case 1:
                    return A2DA_LanValue_Array[18];
                default:
                    return A2DA_LanValue_Array[0];
            }
        }
        /// <summary>
        /// Syncs a floating combo box to a cell's text. SelectedIndex is reset first so an earlier
        /// row's selection does not carry over when the new value matches no item.
        /// </summary>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            else
            {
                com.Text = cellValue.ToString();
                // The loop does not stop at the first match, so with duplicate item texts the last
                // matching item ends up selected.
                foreach (Object getObj in com.Items)
                {
                    if ((string)getObj == cellValue)
                    {
                        com.SelectedItem = getObj;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when another contact already has this name; the entry at row_index is
        /// skipped so a row does not clash with its own name, and passing -1 checks every entry.
        /// </summary>
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool ret = false;
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if ((i != row_index) && (contact_name == A2DA_DigitalContact[i].str_ContactName))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Only type 2 can clash: for example, with row 0 being all call, checking type 2 for row 1
        /// returns true, while checking type 1 returns false whatever the other rows hold.
        /// </summary>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool ret = false;
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if ((i != row_index) && (contact_type == 2 && contact_type == A2DA_DigitalContact[i].int_ContactType))
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns true if the ID equals the shared all-call ID, or if another contact at a
        /// different index has the same ID. For example, "0123000" checked for row 1 returns true
        /// while entry 0 keeps the default ID "0123000".
        /// </summary>
        private bool CheckContactID(string contact_id, int row_index)
        {
            bool ret = (contact_id == A2DA_CFBasicSet.str_AllCallID);
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_id == A2DA_DigitalContact[i].str_ContactID || contact_id == A2DA_CFBasicSet.str_AllCallID)
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Only group contacts (type 1) may have a priority; for any other type the stored priority
        /// is reset to 0 and the combo is disabled.
        /// </summary>
        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            if (A2DA_DigitalContact[rowindex].int_ContactType == 1)
            {
                comboBox_gCallPriority.Enabled = true;
                return;
            }
            A2DA_DigitalContact[rowindex].int_gCallPriority = 0;
            comboBox_gCallPriority.Enabled = false;
            // The grid built here has only three columns, so the guard keeps the write from
            // indexing a fourth cell that does not exist.
            if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
            {
                dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A2DA_LanValue_Array[0];
            }
        }
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While a contact is being deleted, entering a cell must not show a combo over a row
            // that is going away.
            if (A2DA_DeleteContact_FLAG)
            {
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // A white selection background stops the cell's highlight from showing around the
                // edges of the combo placed over it.
                cell.Style.SelectionBackColor = Color.White;

                Rectangle rect = this.dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex,
                                                                                            cell.RowIndex, false);
                comboBox_ContactType.Location = rect.Location;
                comboBox_ContactType.Size = rect.Size;
                // Cell values come from a string-typed DataTable column, so the cast gives a
                // string, or null for an empty cell.
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);
                comboBox_ContactType.Visible = true;
                return;
            }
            if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;

                Rectangle rect = this.dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex,
                                                                                            cell.RowIndex, false);
                comboBox_gCallPriority.Location = rect.Location;
                comboBox_gCallPriority.Size = rect.Size;
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cell.Value);
                comboBox_gCallPriority.Visible = true;

                // Runs after the combo is loaded from the cell, so a non-group row ends with the
                // combo disabled and its priority reset.
                CheckContactType_ChangeCallLevel(e.RowIndex);
            }
        }
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // During a delete, the type combo is still hidden so it does not stay floating over
            // the grid.
            if (A2DA_DeleteContact_FLAG)
            {
                comboBox_ContactType.Visible = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_ContactType.Text;
                // The selected index is stored directly as the type code; if nothing is selected,
                // -1 is stored.
                A2DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                // Clears the white selection color set on CellEnter, so the cell uses the grid's
                // normal highlight again.
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
                return;
            }

            if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_gCallPriority.Text;
                A2DA_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_gCallPriority.Visible = false;
            }
        }

        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            string DATemp;
            int NameLen;//namelen is number of the alias bytes,which is different from the number of the alias characters
            DATemp = textBox_RadioAlias.Text;
            // Encoding.Default uses the system ANSI code page, so a double-byte character counts
            // as two toward the limit.
            NameLen = System.Text.Encoding.Default.GetByteCount(DATemp);
            // Alias_Temp keeps the last text that fitted in 16 bytes; for example, 16 ASCII
            // characters (16 bytes) are kept, while a 17th character gives 17 bytes and is rolled
            // back.
            if (NameLen < 17)//keep alias while it is within 16 bytes
            {
                Alias_Temp = DATemp;
            }
            if (NameLen >= 17)
            {
                MessageBox.Show(A2DA_LanValue_Array[37], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting Text here raises TextChanged again with the restored alias, which fits
                // within 16 bytes, so it is stored and no second warning appears.
                textBox_RadioAlias.Text = Alias_Temp;

            }
        }

        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            // The alias is committed only when focus leaves, not on each keystroke.
            A2DA_CFBasicSet.str_RadioAlias = this.textBox_RadioAlias.Text;
        }

        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)//Only allow Numbers
        {
            // Only digits, Enter (13) and Backspace (8) pass; any other character is replaced with
            // '\0', which discards the keystroke.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)13 && e.KeyChar != (char)8)
            {
                e.KeyChar = (char)0;
            }
            else
            {
                // Marks the ID as edited, so the Leave handler validates it only after real input.
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete does not raise KeyPress, so it is caught here to mark the text as edited.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string strRadioID = textBox_RadioID.Text;
                // RadioID_valid_assert takes the text by ref and may rewrite it; on success the
                // rewritten form is put back into the box.
                if (!RadioID_valid_assert(ref strRadioID))
                {
                    MessageBox.Show(A2DA_LanValue_Array[31], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // An invalid ID is discarded, and the box goes back to the last stored value.
                    textBox_RadioID.Text = A2DA_CFBasicSet.str_RadioID;
                }
                else
                {
                    textBox_RadioID.Text = strRadioID;
                }
                // Both branches leave an accepted value in the box, so the stored ID is always
                // updated from it.
                A2DA_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }

        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same filter as the radio ID, except that '*' is also allowed in the all-call ID.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)13 && e.KeyChar != (char)8 && e.KeyChar != '*')
            {
                e.KeyChar = (char)0;
            }
            else
            {
                g_KeyPress = true;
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
            if (g_KeyPress)
            {
                string strRadioID = textBox_AllCallID.Text;
                // The same ID check as the radio ID, with a second test for whether the new value
                // clashes.
                if (!RadioID_valid_assert(ref strRadioID))
                {
                    MessageBox.Show(A2DA_LanValue_Array[31], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A2DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    // A true result from CheckCallAllID rejects the value with warning 32 and
                    // restores the stored all-call ID.
                    if (CheckCallAllID(strRadioID))
                    {
                        MessageBox.Show(A2DA_LanValue_Array[32], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBox_AllCallID.Text = A2DA_CFBasicSet.str_AllCallID;
                    }
                    else
                    {
                        textBox_AllCallID.Text = strRadioID;
                    }
                }
                // All-call rows in the contact grid show this value, so they show the new ID the
                // next time the grid is refreshed.
                A2DA_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
            }
        }

        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 (no selection) is ignored, so the stored setting keeps its
            // last valid index.
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }

        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks the key event as handled so the box does not process typed keys; the same
            // pattern repeats for every setting combo below.
            e.Handled = true;
        }

        private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list position as the setting value, so the item order in the box must
            // match the values the setting expects.
            if (comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
            }
        }

        private void comboBox_VoiceDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoiceDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only non-negative indexes are stored, the same rule as the other setting combos.
            if (comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
            }
        }

        private void comboBox_GroupCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_GroupCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The private call time is also saved as the index of the chosen item.
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
            }
        }

        private void comboBox_PrivateCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrivateCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mixed-mode time is saved only when an item is selected.
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
            }
        }

        private void comboBox_MixModelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MixModelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ACK wait time is the selected position, ignored when it is -1.
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
            }
        }

        private void comboBox_ACKWaitTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKWaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ACK retry count is stored as an index, not as a literal count.
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
            }
        }

        private void comboBox_ACKRetriesTimes_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKRetriesTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ACK reply time follows the same index-storing rule.
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
            }
        }

        private void comboBox_ACKReplyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKReplyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Tx delay time is stored only for a valid selection.
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
            }
        }

        private void comboBox_TxDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stun type index is stored here; SetStunType is called separately when the stun
            // decode box changes.
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
            }
        }

        private void comboBox_StunType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StunType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_WakeupHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wake-up header choice is saved as its item index.
            if (comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
            }
        }

        private void comboBox_WakeupHead_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_WakeupHead_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RepeatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The repeat mode is saved as its item index, and an empty selection is ignored.
            if (comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
            }
        }

        private void comboBox_RepeatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RepeatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The vocoder type is saved as the selected index when one is chosen.
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
            }
        }

        private void comboBox_VocodeType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VocodeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The SMS data type is the last setting combo; it follows the same index rule.
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                A2DA_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
            }
        }

        private void comboBox_SMSData_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMSData_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            // Check boxes are stored as 1 for checked and 0 for unchecked.
            if (checkBox_AllCallPermi.Checked)
            {
                A2DA_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A2DA_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_StunDecode = 0;
            }
            // SetStunType runs after the flag is stored, so it sees the new stun decode value.
            SetStunType();
        }

        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A2DA_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_OACSU = 0;
            }
            // SetOACSUPara runs after int_OACSU is updated, so it sees the new value.
            SetOACSUPara();
        }

        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            // The disconnect flag is stored as 1 or 0 and triggers no further updates.
            if (checkBox_DisConnect.Checked)
            {
                A2DA_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A2DA_CFBasicSet.int_DisConnect = 0;
            }
        }
    }
}
