/*
 * Keeps the digital contact list (A2D_DigitalContact) and its grid in step:
 * A2D_DigitalContact_InitComponent builds a three-column DataTable bound to
 * dataGridView_DigitalContact, two hidden drop-downs, a prompt-clearing timer and the
 * subscriptions to contact add, remove and rename events. A2D_DigitalContact_Init and
 * A2D_DigitalContact_DefaultValue fill the list, and A2D_DigitalContact_UIReUpdate or
 * A2D_DigitalContact_UIDis copy it into the table rows by index. Type and call-level cells are
 * edited through a combo box laid over the cell on CellEnter and read back on CellLeave and
 * CellEndEdit. Typed names and IDs are checked against the other rows, and IDs also against the
 * all-call ID, before the list is updated; otherwise the stored value is put back. Validation runs
 * only while g_KeyPress is set, and each check clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Management;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region Variable Collection

        // Variable Definition

        public List<PublicClass.DigitalContact> A2D_DigitalContact_Ext { get => A2D_DigitalContact; set => A2D_DigitalContact = value; }

        #endregion

        #region Function Collection

        /// <summary>
        /// Sets up the controls once; the table gets one string column per header text and two
        /// blank rows, matching the two entries A2D_DigitalContact_Init puts in the list, so row
        /// indexes and list indexes line up.
        /// </summary>
        private void A2D_DigitalContact_InitComponent()
        {
            // Countdown prompt timer
            PromptClearTimer = new System.Timers.Timer(500);			// ms timing
            // No SynchronizingObject is set, so Elapsed runs on a thread-pool thread rather than
            // the UI thread.
            PromptClearTimer.Enabled = false;							// Disable by default
            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);


            // Drop-down box component initialization settings
            comboBox_ContactType.Items.AddRange(new object[] {			// Store into drop-down box list						
				A2D_LanValue_Array[15],
                A2D_LanValue_Array[16],
                A2D_LanValue_Array[17]});
            // DropDownList style limits the text to the listed items, so SelectedIndex 0, 1 or 2
            // matches the int_ContactType values that GetDigitalContactType turns back into the
            // same three texts.
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;


            // Drop-down box component initialization settings
            comboBox_gCallPriority.Items.AddRange(new object[] {			// Store into drop-down box list						
				A2D_LanValue_Array[0],
                A2D_LanValue_Array[18]});
            // Item order gives index 0 for A2D_LanValue_Array[0] and index 1 for
            // A2D_LanValue_Array[18], the same mapping GetDigitalCallLevel uses for
            // int_gCallPriority.
            comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;


            // DigitalContact DataGridView component initialization setting
            dt_DigitalContact.Columns.Add(A2D_LanValue_Array[HomeKey_Index], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A2D_LanValue_Array[SetKey1_Index], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A2D_LanValue_Array[SetKey2_Index], Type.GetType("System.String"));

            // Two rows because the list starts with two contacts; cell writes elsewhere index the
            // table by list position.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();  // Add a new line
            }

            // Bound after the rows exist, so the grid opens with two rows.
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;								// Set the data source
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];			// Set the top left corner name
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;		// Line header name centered
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;	// Column header name centered
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;	// Content Centered
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;	// Row header width fixed
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;						// Filled blank grid
            // Users cannot add, delete or reorder, which keeps e.RowIndex usable as an index into
            // A2D_DigitalContact.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;											// Unable to select multiple grids
            dataGridView_DigitalContact.BackgroundColor = Color.White;

            // Sorting is turned off for the same reason: a sorted view would no longer match list
            // order.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;	// Unable to sort
            }

            // The combo boxes become children of the grid, so the cell rectangles from
            // GetCellDisplayRectangle, which are in grid coordinates, can be used directly as
            // their Location.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);
            dataGridView_DigitalContact.Controls.Add(comboBox_gCallPriority);


            // Call events of other functions
            A2D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2D_CFRXGRPList_AvailableAddAll);
            A2D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2D_ChInfo_ComboBox_TxNameAdd);
            A2D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A2D_OneKeySet_Com_CallTableAdd);


            // Removal has one more subscriber than add, clearing group-member entries as well as
            // available entries.
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_CFRXGRPList_AvailableRemoveAll);
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_CFRXGRPList_GrpMenRemoveAll);
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_ChInfo_ComboBox_TxNameRemove);
            A2D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A2D_OneKeySet_Com_CallTableRemove);


            // CellEndEdit raises the rename event before the list holds the new name, so these
            // handlers see both old and new names.
            A2D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2D_CFRXGRPList_ContactRenameAll);
            A2D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2D_ChInfo_ComboBox_TxNameRename);
            A2D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A2D_OneKeySet_Com_CallTableRename);
        }

        /***************************************************
        Function: Start timing and prepare to manually turn off prompt
        ***************************************************/
        private void PromptClearTimerEnable()
        {
            // Enabling restarts the count; the Elapsed handler disables the timer again, so each
            // call gives one clear after 500 ms.
            PromptClearTimer.Enabled = true;		// Start prompting timer
            PromptClearTimer.Interval = 500;		// 500ms timing
        }

        /***************************************************
        Function: Timer timing function
        ***************************************************/
        private void PromptClearTimerEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // Disabled first so the timer fires only once per enable.
            PromptClearTimer.Enabled = false;		// Stop prompting timer

            // Both prompt flags are cleared together; this runs on the timer thread, not the UI
            // thread.
            g_IsPromptOn = false;					// Clear the mark
            b_PromptMSG = false;
        }

        /***************************************************
        Function: A2D_DigitalContact initialization function
        ***************************************************/
        private void A2D_DigitalContact_Init()
        {
            // Rebuilds the list with exactly two empty contacts; A2D_DigitalContact_DefaultValue
            // indexes [0] and [1], so it must run after this.
            A2D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A2D_DigitalContact.Add(new PublicClass.DigitalContact());
            }
        }

        /***************************************************
        Function: A2D_DigitalContact default value function
        ***************************************************/
        private void A2D_DigitalContact_DefaultValue()
        {
            // Type 1 is a group, shown with A2D_LanValue_Array[16] and with an editable ID cell.
            A2D_DigitalContact[0].str_ContactName = "GRP-123";
            A2D_DigitalContact[0].int_ContactType = 1;	// group
            A2D_DigitalContact[0].str_ContactID = "0123000";
            A2D_DigitalContact[0].int_gCallPriority = 0;

            // Type 2 is all-call; its stored ID is not shown, because the grid shows
            // A2D_CFBasicSet.str_AllCallID for this type.
            A2D_DigitalContact[1].str_ContactName = "CALL ALL";
            A2D_DigitalContact[1].int_ContactType = 2;	// allcall
            A2D_DigitalContact[1].str_ContactID = "*******";
            A2D_DigitalContact[1].int_gCallPriority = 0;
        }


        /*Function: A2D_ResetPara data update display reset function*/
        public void A2D_DigitalContact_UIReUpdate()
        {
            // Clears and re-adds one row per contact, so this works when the list length has
            // changed; A2D_DigitalContact_UIDis instead writes into rows that must already exist.
            dt_DigitalContact.Rows.Clear();

            for (int j = 0; j < A2D_DigitalContact.Count; j++)
            {
                dt_DigitalContact.Rows.Add();  // Add a new line

                int contact_type;

                // The type decides both the text in column 1 and where column 2 gets its ID from.
                contact_type = A2D_DigitalContact[j].int_ContactType;

                dt_DigitalContact.Rows[j][0] = A2D_DigitalContact[j].str_ContactName;
                dt_DigitalContact.Rows[j][1] = GetDigitalContactType(contact_type);

                // Every all-call row shows the shared all-call ID from basic settings, not its own
                // str_ContactID.
                if (contact_type == 2)	// allcall
                    dt_DigitalContact.Rows[j][2] = A2D_CFBasicSet.str_AllCallID;
                else					// group | contact
                    dt_DigitalContact.Rows[j][2] = A2D_DigitalContact[j].str_ContactID;

                // Styles the grid row j, which the binding creates from the table row just added.
                A2D_DigitalContact_CallAllDis(contact_type, j);
            }

            // Marks all rebuilt rows as unchanged in the DataTable.
            dt_DigitalContact.AcceptChanges();
            // Hidden because the rebuild may leave it over a cell it no longer matches.
            comboBox_ContactType.Visible = false;		// do not show the second column default value type
        }

        /*Function: A2D_ResetPara data update display function*/
        private void A2D_DigitalContact_UIDis()
        {
            // Needs at least as many table rows as list entries, as set up by
            // A2D_DigitalContact_InitComponent or A2D_DigitalContact_UIReUpdate.
            for (int j = 0; j < A2D_DigitalContact.Count; j++)
            {
                int contact_type = A2D_DigitalContact[j].int_ContactType;

                dt_DigitalContact.Rows[j][0] = A2D_DigitalContact[j].str_ContactName;
                dt_DigitalContact.Rows[j][1] = GetDigitalContactType(contact_type);

                if (contact_type == 2)		// allcall
                    dt_DigitalContact.Rows[j][2] = A2D_CFBasicSet.str_AllCallID;
                else						// group | contact
                    dt_DigitalContact.Rows[j][2] = A2D_DigitalContact[j].str_ContactID;

                A2D_DigitalContact_CallAllDis(contact_type, j);
            }
        }


        /// <summary>
        /// Locks and colours the ID cell (index 2) for all-call rows and unlocks it for any other
        /// type.
        /// </summary>
        private void A2D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)	// ALL_CALL
            {
                // Skips restyling when the cell is already read-only.
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    // Call All second fixed value, cannot be modified
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                // Other types: ID can be modified
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                // Color.Empty lets the cell fall back to the grid's default style.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }

        /*Function: contact type display function*/
        private string GetDigitalContactType(int contact_type)
        {
            string StrDigitalType;

            // Maps a type number to its display text; any value other than 0 or 2, for example 5,
            // shows as group text A2D_LanValue_Array[16].
            switch (contact_type)
            {
                case 0:
                    StrDigitalType = A2D_LanValue_Array[15];
                    break;

                case 2:
                    StrDigitalType = A2D_LanValue_Array[17];
                    break;

                case 1:
                default:
                    StrDigitalType = A2D_LanValue_Array[16];
                    break;
            }

            return StrDigitalType;
        }

        /*Function: call level display function*/
        private string GetDigitalCallLevel(int CallLevel)
        {
            string StrDigitalLevel;

            // Level 1 gives A2D_LanValue_Array[18]; 0 and any other value give
            // A2D_LanValue_Array[0].
            switch (CallLevel)
            {
                case 1:
                    StrDigitalLevel = A2D_LanValue_Array[18];
                    break;

                case 0:
                default:
                    StrDigitalLevel = A2D_LanValue_Array[0];
                    break;
            }

            return StrDigitalLevel;
        }

        /***************************************************
        Function: Auto-complete drop-down box confirmation selection
        ***************************************************/
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // Clearing the selection first means a cell text not found in the list leaves
            // SelectedIndex at -1 instead of the previous row's choice.
            com.SelectedIndex = -1;
            // An empty cell (null) gives empty combo text and no selection.
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            com.Text = cellValue;
            // Items are compared as strings, and a match selects the item.
            foreach (string str in com.Items)
            {
                if (str == cellValue)
                    com.SelectedItem = str;
            }
        }

        /***************************************************
        Function: Check whether a name already exists
        ***************************************************/
        private bool CheckContactName(string contact_name, int row_index)
        {
            // Returns true when any other row already has this exact name; the row being edited is
            // skipped, so keeping its own name is not a duplicate. The comparison is
            // case-sensitive.
            bool b_is_exit = false;

            for (int i = 0; i < A2D_DigitalContact.Count; ++i)
            {
                if (i != row_index)
                {
                    if (contact_name == A2D_DigitalContact[i].str_ContactName)
                    {
                        b_is_exit = true;
                        break;
                    }
                }
            }

            return b_is_exit;
        }

        /// <summary>
        /// True only when contact_type is 2 and some other row already has type 2; for any other
        /// type it returns false without comparing.
        /// </summary>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool b_is_exit = false;

            for (int i = 0; i < A2D_DigitalContact.Count; ++i)
            {
                if (i != row_index)
                {
                    if (contact_type == 2)	// ALL_CALL
                    {
                        if (contact_type == A2D_DigitalContact[i].int_ContactType)
                        {
                            b_is_exit = true;
                            break;
                        }
                    }
                }
            }

            return b_is_exit;
        }

        /***************************************************
        Function: CheckContactID check whether the value already exists
        ***************************************************/
        private bool CheckContactID(string contact_id, int row_index)
        {
            // Starts true when the ID equals the all-call ID, so such an ID is reported as
            // existing even when there are no other rows.
            bool b_is_exit = (contact_id == A2D_CFBasicSet.str_AllCallID);		// Check with CallAllID

            for (int i = 0; i < A2D_DigitalContact.Count; ++i)
            {
                if (i != row_index)
                {
                    // Example: row 0 holds 0123000 and row 1 is edited to 0123000, so this matches
                    // at i = 0 and the method returns true.
                    if (contact_id == A2D_DigitalContact[i].str_ContactID
                        || contact_id == A2D_CFBasicSet.str_AllCallID)		// Check with CallAllID
                    {
                        b_is_exit = true;
                        break;
                    }
                }
            }

            return b_is_exit;
        }

        /// <summary>
        /// Call priority applies to group contacts only: other types get priority 0 and a disabled
        /// combo, and the cell at index 3 is reset to the level-0 text when the row has more than
        /// three cells.
        /// </summary>
        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            if (A2D_DigitalContact[rowindex].int_ContactType != 1)	// not group
            {
                A2D_DigitalContact[rowindex].int_gCallPriority = 0;
                comboBox_gCallPriority.Enabled = false;

                if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
                {
                    dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A2D_LanValue_Array[0];
                }
            }
            else
            {
                comboBox_gCallPriority.Enabled = true;
            }
        }
        #endregion

        #region Event response

        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While a contact is being deleted no overlay is shown, since row indexes may no
            // longer match.
            if (A2D_DeleteContact_FLAG) return;

            // Column 1 (contact type) is edited with comboBox_ContactType laid over the cell.
            if (e.ColumnIndex == 1)		// group
            {
                DataGridViewCell cel = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cel.Style.SelectionBackColor = Color.White;

                // false asks for the full cell rectangle even when it is partly scrolled out of
                // view.
                Rectangle rect = dataGridView_DigitalContact.GetCellDisplayRectangle(cel.ColumnIndex, cel.RowIndex, false);	// Get the location and size of selected cell
                comboBox_ContactType.Location = rect.Location;							// Set the location value of DroppintList
                comboBox_ContactType.Size = rect.Size;									// Set the size of DroppintList
                // Loads the cell text into the combo before showing it, so it opens on the current
                // value.
                comfirmComboBoxValue(comboBox_ContactType, (string)cel.Value);

                comboBox_ContactType.Visible = true;									// Set the visibility of DroppingList
            }
            else if (e.ColumnIndex == 3)	// call level
            {
                DataGridViewCell cel = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cel.Style.SelectionBackColor = Color.White;

                Rectangle rect = dataGridView_DigitalContact.GetCellDisplayRectangle(cel.ColumnIndex, cel.RowIndex, false);	// Get the location and size of selected cell
                comboBox_gCallPriority.Location = rect.Location;							// Set the location value of DroppintList
                comboBox_gCallPriority.Size = rect.Size;									// Set the size of DroppintList
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cel.Value);

                comboBox_gCallPriority.Visible = true;									// Set the visibility of DroppingList
                // Runs after showing the combo, so for a non-group row it appears disabled and
                // priority is forced to 0.
                CheckContactType_ChangeCallLevel(e.RowIndex);
            }
        }

        /// <summary>
        /// Writes the combo choice back to both the cell and the list; if nothing is selected,
        /// SelectedIndex is -1 and that value is stored.
        /// </summary>
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)		// group
            {
                DataGridViewCell cel = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cel.Value = comboBox_ContactType.Text;
                A2D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cel.Style.SelectionBackColor = Color.Empty;

                comboBox_ContactType.Visible = false;
            }
            else if (e.ColumnIndex == 3)	// call level
            {
                DataGridViewCell cel = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cel.Value = comboBox_gCallPriority.Text;
                A2D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                cel.Style.SelectionBackColor = Color.Empty;

                comboBox_gCallPriority.Visible = false;
            }
        }

        /// <summary>
        /// Runs when cell editing ends; names and IDs are checked only while g_KeyPress is set,
        /// type and level are copied from their combo boxes.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Judge the cell to take the type of judgment criteria
            switch (e.ColumnIndex)
            {
                case 0:	// name
                    if (g_KeyPress)		// If the press trigger is entered
                    {
                        // DBNull and names made only of spaces are rejected; only space characters
                        // are removed for this test.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value ||
                            ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == "")	// Determine nil or empty characters
                        {
                            MessageBox.Show(A2D_LanValue_Array[33], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string value = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // A name used by another row is rejected and the stored name is put
                            // back.
                            if (CheckContactName(value, e.RowIndex))	// Determine whether the exist
                            {
                                MessageBox.Show(A2D_LanValue_Array[34], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event goes out before the list changes, so
                                // subscribers can still find entries by the old name.
                                A2D_CpsControl.DigitalContactRenameEvent(A2D_DigitalContact, A2D_DigitalContact[e.RowIndex].str_ContactName, value);
                                A2D_DigitalContact[e.RowIndex].str_ContactName = value;	// If all determine have passed then assign it in
                            }
                        }
                        // Cleared so a later end of edit without a new key press skips validation.
                        g_KeyPress = false;
                    }
                    // g_CannelKeyPress is cleared on every end of edit in this column, whether or
                    // not validation ran.
                    g_CannelKeyPress = false;
                    break;

                case 1:	// type
                    // Commits the type combo to table and list, like CellLeave does.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A2D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;

                case 2:	// id
                    if (g_KeyPress)		// If the press trigger is entered
                    {
                        // An empty ID cell puts the stored ID back.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)	// Determine nil
                        {
                            MessageBox.Show(A2D_LanValue_Array[41], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string value = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // RadioID_valid_assert can rewrite value through ref; when it fails,
                            // value is reset to the stored ID, so the duplicate check below runs
                            // on the stored ID.
                            if (RadioID_valid_assert(ref value) == false)	// Determine the legitimacy of the effective characters
                            {
                                MessageBox.Show(A2D_LanValue_Array[35], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactID;
                                value = A2D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = value;
                            }

                            // Rejects an ID that another row uses or that equals the all-call ID,
                            // then puts the stored ID back.
                            if (CheckContactID(value, e.RowIndex))	// Determine whether the exist
                            {
                                MessageBox.Show(A2D_LanValue_Array[36], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A2D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                // Only an ID that passed both checks reaches the list.
                                A2D_DigitalContact[e.RowIndex].str_ContactID = value;	// If all determine have passed then assign it in
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;

                case 3:	// call level
                    // Commits the level combo; the text and SelectedIndex go to table and list
                    // together.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_gCallPriority.Text;
                    A2D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                    break;
            }
        }
        #endregion
    }
}
