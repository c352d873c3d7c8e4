/*
 * Handles the form's basic radio options and the digital contact table. Text boxes for the radio
 * ID and all-call ID are checked only when they lose focus, and only if a key handler has set
 * g_KeyPress; a bad value is replaced by the one stored in A9DA_CFBasicSet. Combo boxes copy their
 * selected index into A9DA_CFBasicSet and ignore the keyboard, and check boxes store 1 or 0. For
 * contacts, the list A9DA_DigitalContact is the model, and dt_DigitalContact is a DataTable bound
 * to the grid that mirrors it row for row. A floating combo box edits the type column, CellEndEdit
 * checks and commits name and ID edits, and a rename is broadcast through A9DA_CpsControl to the
 * handlers registered in A9DA_DigitalContact_InitComponent, which must run before the grid is
 * used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region Basic Option
        /// <summary>
        /// The Delete key produces no KeyPress character, so KeyDown is where deleting text marks
        /// the box as edited for the Leave check.
        /// </summary>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// Skips checking when no edit was flagged. RadioID_valid_assert gets the text by ref and
        /// may rewrite it, so the box shows the rewritten text when the value is accepted. When it
        /// is rejected, a warning is shown and the last stored radio ID is put back.
        /// </summary>
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string tempStr = textBox_RadioID.Text;

                if (!RadioID_valid_assert (ref tempStr))
                {
                    MessageBox.Show(A9DA_LanValue_Array[31], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_RadioID.Text = A9DA_CFBasicSet.str_RadioID;
                }
                else
                {
                    textBox_RadioID.Text = tempStr;
                }
                // Runs on both branches: after a rejection it writes the stored value back
                // unchanged, and after acceptance it stores the rewritten text.
                A9DA_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }
        /// <summary>
        /// Lets through digits, Enter (13), Backspace (8) and '*'; any other character is dropped
        /// by setting KeyChar to 0. For example, typing "12a*" leaves "12*". Only accepted
        /// characters set g_KeyPress.
        /// </summary>
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(!char.IsDigit(e.KeyChar) && e.KeyChar != (Char)13 && e.KeyChar != (Char)8 &&e.KeyChar!='*')
            {
                e.KeyChar = (char)0;
                return;
            }
            g_KeyPress = true;
        }
        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// Checks in the same way as the radio ID, plus a second rejection, with its own message,
        /// whenever CheckCallAllID returns true for the rewritten text. Either rejection restores
        /// the stored all-call ID.
        /// </summary>
        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string tempStr = textBox_AllCallID.Text;
                if (!RadioID_valid_assert(ref tempStr))
                {
                    MessageBox.Show(A9DA_LanValue_Array[31], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A9DA_CFBasicSet.str_AllCallID;
                }
                else if (CheckCallAllID(tempStr))
                {
                    MessageBox.Show(A9DA_LanValue_Array[32], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A9DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    textBox_AllCallID.Text = tempStr;
                }
                // Also runs after a rejection, so str_AllCallID always matches what the box shows
                // once an edited box loses focus.
                A9DA_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
            }
        }

        /// <summary>
        /// A SelectedIndex of -1 (no selection) is ignored, so the stored setting keeps its last
        /// value. The setting holds the item's position, not its text, so reordering the items
        /// changes what each stored number means. Each combo box below follows this same pattern.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }

        }
        /// <summary>
        /// Marks every key as handled so the keyboard cannot change the selection; the
        /// KeyDown/KeyPress pair is repeated for each combo box below.
        /// </summary>
        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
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
            if (comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
            if (comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
            if (comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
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
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                A9DA_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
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

        /// <summary>
        /// Stores the check state as 1 for checked and 0 for unchecked; the next two check boxes do
        /// the same.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked)
            {
                A9DA_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A9DA_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        /// <summary>
        /// Stores the flag before calling SetStunType, so that call runs after int_StunDecode
        /// already holds the new value.
        /// </summary>
        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A9DA_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A9DA_CFBasicSet.int_StunDecode = 0;
            }

            SetStunType();
        }

        /// <summary>
        /// Same pattern as the stun decode box: the flag is stored first, then SetOACSUPara runs.
        /// </summary>
        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A9DA_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A9DA_CFBasicSet.int_OACSU = 0;
            }

            SetOACSUPara();
        }
        #endregion

        #region Digital Contact
        /// <summary>
        /// Hands out and replaces the list object itself, not a copy. After a set, the grid still
        /// shows the old rows until A9DA_DigitalContact_UIReUpdate rebuilds them.
        /// </summary>
        public List<DigitalContact> A9DA_DigitalContact_Ext
        {
            get
            {
                return A9DA_DigitalContact;
            }
            set
            {
                A9DA_DigitalContact = value;
            }
        }
        /// <summary>
        /// Sets up the contact grid and its event wiring, and has to run once before the grid is
        /// shown. The prompt timer starts disabled, with a 500 ms interval.
        /// </summary>
        private void A9DA_DigitalContact_InitComponent()
        {
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new ElapsedEventHandler(PromptClearTimerEvent);

            // The item order (group, private, all) matters because CellLeave and CellEndEdit store
            // the selected index directly as int_ContactType. It has to line up with the
            // DigitalContactType values that GetDigitalContactType maps back to these same
            // strings.
            comboBox_ContactType.Items.AddRange(new string[]{
                A9DA_LanValue_Array[15],//Group Call
                A9DA_LanValue_Array[16],//Private Call
                A9DA_LanValue_Array[17]});//All Call
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            // Only the items are allowed as values (DropDownList); the box stays hidden until
            // CellEnter places it over a type cell.
            comboBox_ContactType.Visible = false;

            // Column positions 0 (name), 1 (type) and 2 (ID) are used as fixed indexes throughout
            // this file.
            dt_DigitalContact.Columns.Add(A9DA_LanValue_Array[19], Type.GetType("System.String"));//Contact Name
            dt_DigitalContact.Columns.Add(A9DA_LanValue_Array[20], Type.GetType("System.String"));//Contact Type
            dt_DigitalContact.Columns.Add(A9DA_LanValue_Array[21], Type.GetType("System.String"));//Contact ID
            // The two blank rows match the two contacts that A9DA_DigitalContact_Init creates, so
            // A9DA_DigitalContact_UIDis can fill them without adding rows.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }

            dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A9DA_LanValue_Array[2];//No.
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Users cannot add or delete rows, so the row count changes only when
            // A9DA_DigitalContact_UIReUpdate rebuilds the table.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;

            // Turning off sorting keeps each grid row index equal to its list index, which every
            // handler relies on when it uses e.RowIndex to look up A9DA_DigitalContact.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Makes the combo box a child of the grid, so the cell rectangles from
            // GetCellDisplayRectangle, which are in grid coordinates, position it correctly.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);

            // Each contact event fans out to several handlers. In this file only the rename event
            // is raised, from CellEndEdit.
            A9DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9DA_CFRXGRPList_AvailableAddAll);
            A9DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9DA_ChInfo_ComboBox_TxNameAdd);
            A9DA_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9DA_OneKeySet_Com_CallTableAdd);

            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_CFRXGRPList_AvailableRemoveAll);
            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_CFRXGRPList_GrpMenRemoveAll);
            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_ChInfo_ComboBox_TxNameRemove);
            A9DA_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9DA_OneKeySet_Com_CallTableRemove);

            A9DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9DA_CFRXGRPList_ContactRenameAll);
            A9DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9DA_ChInfo_ComboBox_TxNameRename);
            A9DA_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9DA_OneKeySet_Com_CallTableRename);
        }
        /// <summary>
        /// Starts a 500 ms countdown; because the Elapsed handler disables the timer, each enable
        /// fires it once.
        /// </summary>
        private void PromptClearTimerEnable()
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }
        /// <summary>
        /// On a System.Timers.Timer this runs on a thread-pool thread, not the UI thread; it only
        /// clears the timer and the two prompt flags.
        /// </summary>
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }
        /// <summary>
        /// Resets the model to exactly two default-constructed contacts, the same count as the
        /// blank rows added in A9DA_DigitalContact_InitComponent.
        /// </summary>
        public void A9DA_DigitalContact_Init()
        {
            A9DA_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A9DA_DigitalContact.Add(new DigitalContact());
            }
        }
        /// <summary>
        /// Indexes entries 0 and 1 directly, so the list must already hold at least two contacts,
        /// for example after A9DA_DigitalContact_Init.
        /// </summary>
        public void A9DA_DigitalContact_DefaultValue()
        {
            A9DA_DigitalContact[0].str_ContactName = "GRP-123";
            A9DA_DigitalContact[0].int_ContactType = (int)DigitalContactType.PrivateCall;
            A9DA_DigitalContact[0].str_ContactID = "0123000";

            // The all-call entry's own ID is never displayed: the grid shows
            // A9DA_CFBasicSet.str_AllCallID for any all-call row.
            A9DA_DigitalContact[1].str_ContactName = "CALL ALL";
            A9DA_DigitalContact[1].int_ContactType = (int)DigitalContactType.AllCall;
            A9DA_DigitalContact[1].str_ContactID = "*******";
        }
        /// <summary>
        /// Rebuilds the table with one row per contact, so it works when the contact count has
        /// changed. AcceptChanges then marks every row unchanged. The type combo is hidden because
        /// it may be sitting over a cell from the old rows.
        /// </summary>
        public void A9DA_DigitalContact_UIReUpdate()
        {
            dt_DigitalContact.Rows.Clear();

            int contact_type = 0;
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                // The rows were just cleared, so the row added here has index i and the
                // assignments below land in it.
                dt_DigitalContact.Rows.Add();
                contact_type = A9DA_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A9DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == (int)DigitalContactType.AllCall)
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_DigitalContact[i].str_ContactID;
                }
                A9DA_DigitalContact_CallAllDis(contact_type, i);
            }
            dt_DigitalContact.AcceptChanges();
            this.comboBox_ContactType.Visible = false;
        }
        /// <summary>
        /// Refreshes the values in place without adding rows, so dt_DigitalContact must already
        /// hold at least as many rows as A9DA_DigitalContact. Otherwise the row indexer throws.
        /// </summary>
        private void A9DA_DigitalContact_UIDis()
        {
            int contact_type = 0;
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                contact_type = A9DA_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A9DA_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == (int)DigitalContactType.AllCall)
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9DA_DigitalContact[i].str_ContactID;
                }
                A9DA_DigitalContact_CallAllDis(contact_type, i);
            }
        }
        /// <summary>
        /// Makes the ID cell of an all-call row read-only, with green and blue colours, and returns
        /// other rows to editable with inherited colours (Color.Empty). The ReadOnly check skips
        /// restyling a cell that is already locked, which matters because RowPrePaint calls this on
        /// every paint of an all-call row.
        /// </summary>
        private void A9DA_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == (int)DigitalContactType.AllCall)
            {
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }
        /// <summary>
        /// Turns a stored type number back into the localized label. Any value outside the three
        /// types, such as -1 from an empty combo selection, falls to the default and shows the
        /// private call label.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            string str = "";
            switch (contact_type)
            {
                case (int)DigitalContactType.GroupCall://Group Call
                    str = A9DA_LanValue_Array[15];
                    break;
                case (int)DigitalContactType.PrivateCall://Private Call
                    str = A9DA_LanValue_Array[16];
                    break;
                case (int)DigitalContactType.AllCall://All Call
                    str = A9DA_LanValue_Array[17];
                    break;
                default:
                    str = A9DA_LanValue_Array[16];
                    break;
            }

            return str;
        }
        /// <summary>
        /// Sets the combo to a cell's text: a null value clears it, and a value equal to an item
        /// selects that item. A value that matches no item leaves SelectedIndex at -1.
        /// </summary>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            com.Text = cellValue;
            foreach (Object currentItem in com.Items)
            {
                if ((string)currentItem == cellValue)
                {
                    com.SelectedItem = currentItem;
                }
            }
        }    //check contact name confict
        /// <summary>
        /// Returns true when any other contact already has this name; the caller's own row is
        /// skipped, so keeping a name unchanged is not a conflict. The comparison is exact and
        /// case-sensitive, so "Grp" and "GRP" do not conflict.
        /// </summary>
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool isConfict = false;
            for (int number = 0; number < A9DA_DigitalContact.Count; number++)
            {
                if (number != row_index)
                {
                    if (contact_name == A9DA_DigitalContact[number].str_ContactName)
                    {
                        isConfict = true;
                        break;
                    }
                }
            }

            return isConfict;
        }    //check contact type conflict
        /// <summary>
        /// Only an all-call type can conflict: the result is true when another row already has the
        /// all-call type. Any other type always returns false.
        /// </summary>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool isConfict = false;
            for (int number = 0; number < A9DA_DigitalContact.Count; number++)
            {
                if (number != row_index)
                {
                    if (contact_type == (int)DigitalContactType.AllCall)
                    {
                        if (contact_type == A9DA_DigitalContact[number].int_ContactType)
                        {
                            isConfict = true;
                            break;
                        }
                    }
                }
            }

            return isConfict;
        }    //check contact id conflict
        /// <summary>
        /// An ID is rejected if it equals the all-call ID, even when there is no other row, or if
        /// another contact already uses it. For example, with str_AllCallID "*******", entering
        /// "*******" on any row returns true.
        /// </summary>
        private bool CheckContactID(string contact_id, int row_index)
        {
            bool isConfict = (contact_id == A9DA_CFBasicSet.str_AllCallID);
            for (int number = 0; number < A9DA_DigitalContact.Count; number++)
            {
                if (number != row_index)
                {
                    if (contact_id == A9DA_DigitalContact[number].str_ContactID || contact_id == A9DA_CFBasicSet.str_AllCallID)
                    {
                        isConfict = true;
                        break;
                    }
                }
            }
            return isConfict;
        }

        /// <summary>
        /// Ignored while a contact is being deleted. Entering a type cell lays the combo box over
        /// the cell and loads the cell's text into it. The white selection colour keeps the
        /// highlight from showing around the combo's edges.
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (A9DA_DeleteContact_FLAG)
            {
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell myCell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                myCell.Style.SelectionBackColor = Color.White;
                Rectangle cellDisplayRectangle = dataGridView_DigitalContact.GetCellDisplayRectangle(myCell.ColumnIndex, myCell.RowIndex, false);
                comboBox_ContactType.Location = cellDisplayRectangle.Location;
                comboBox_ContactType.Size = cellDisplayRectangle.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)myCell.Value);
                comboBox_ContactType.Visible = true;
            }

        }
        /// <summary>
        /// Leaving a type cell writes the combo's text to the cell and its index to the model. If
        /// nothing is selected, -1 is stored and later shown by GetDigitalContactType's default
        /// label. During deletion the combo is only hidden, and nothing is written.
        /// </summary>
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (A9DA_DeleteContact_FLAG)
            {
                comboBox_ContactType.Visible = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell myCell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                myCell.Value = comboBox_ContactType.Text;
                A9DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                myCell.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
            }

        }
        /// <summary>
        /// Checks a finished cell edit and commits it to A9DA_DigitalContact, or puts the model's
        /// value back into the table. Name and ID edits are checked only when g_KeyPress shows the
        /// user actually typed or deleted something, and both flags are cleared afterwards.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress)
                    {
                        // Only spaces are removed before the emptiness test, so a name made only
                        // of spaces counts as empty and is refused.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value ||
                        (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] as string).Replace(" ", "") == "")
                        {

                            MessageBox.Show(A9DA_LanValue_Array[33], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string str = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(str, e.RowIndex))
                            {
                                MessageBox.Show(A9DA_LanValue_Array[34], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event is raised before the list is updated, so
                                // subscribers get the old name both as an argument and still
                                // stored in the list.
                                A9DA_CpsControl.DigitalContactRenameEvent(A9DA_DigitalContact, A9DA_DigitalContact[e.RowIndex].str_ContactName, str);
                                A9DA_DigitalContact[e.RowIndex].str_ContactName = str;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                // Repeats the CellLeave write-back, so the type is committed even if editing ends
                // without a CellLeave for this cell.
                case 1:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A9DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;
                // ID edits: an empty cell is refused, and RadioID_valid_assert may rewrite an
                // accepted ID before the duplicate check. A refused ID is replaced by the stored
                // one before that check, so only a stored ID equal to the all-call ID can then
                // trigger the conflict message.
                case 2:
                    if (g_KeyPress)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value)
                        {
                            MessageBox.Show(A9DA_LanValue_Array[41], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string str = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];

                            if (!RadioID_valid_assert(ref str))
                            {
                                MessageBox.Show(A9DA_LanValue_Array[35], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                                str = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = str;
                            }

                            // For example, if row 1 stores "1000" and row 0 is changed to "1000",
                            // CheckContactID(…, 0) finds row 1, shows the warning, and row 0 gets
                            // back its old ID.
                            if (CheckContactID(str, e.RowIndex))
                            {
                                MessageBox.Show(A9DA_LanValue_Array[36], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9DA_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A9DA_DigitalContact[e.RowIndex].str_ContactID = str;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Re-locks the ID cell of every all-call row (type value 2) as it is painted, so the lock
        /// holds even when the type changed without a full refresh. Unlocking is done only by
        /// A9DA_DigitalContact_CallAllDis when called from UIDis or UIReUpdate.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
                if (A9DA_DigitalContact[e.RowIndex].int_ContactType == 2)
                {
                    A9DA_DigitalContact_CallAllDis(2, e.RowIndex);
                }
        }

        /// <summary>
        /// The grid's columns come from string DataTable columns, so its editing control is a text
        /// box and the cast holds. Assigning an empty context menu replaces the text box's built-in
        /// right-click menu. The handlers are removed before being added because the grid reuses
        /// the same editing control, and adding them again would make each key fire them twice.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A9DA_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            if (A9DA_DigitalContactEditingControl.ContextMenuStrip == null)
                A9DA_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A9DA_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A9DA_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A9DA_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A9DA_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A9DA_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A9DA_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }
        /// <summary>
        /// Measures the text in bytes with the system default encoding, so a character that takes
        /// two bytes counts twice. At exactly PANEL_MAX_NUM bytes the GetString result is cached in
        /// MSG_Temp. At 15 bytes or more, a warning is shown and that result is written into the
        /// name column of the current row, whichever column is being edited.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int row_index = dataGridView_DigitalContact.CurrentRow.Index;
            string strControlText = A9DA_DigitalContactEditingControl.Text;
            int textLong = Encoding.Default.GetByteCount(strControlText);
            if (textLong == PANEL_MAX_NUM)
            {
                MSG_Temp = GetString(strControlText, PANEL_MAX_NUM);
            }

            if (textLong >= 15)//Max:14
            {
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MSG_Temp = GetString(strControlText, PANEL_MAX_NUM);
                dt_DigitalContact.Rows[row_index][0] = MSG_Temp;
            }

            // As in the text boxes, Delete gives no KeyPress, so key-up flags the deletion for the
            // CellEndEdit checks.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// The flag is reset on every key-down, so it tells only whether the most recent key was
        /// Ctrl+X, Ctrl+C or Ctrl+V.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            A9DA_DigitalContact_PressCtrl_FLAG = false;
            if ((e.Control && e.KeyCode == Keys.X) || (e.Control && e.KeyCode == Keys.C) || (e.Control && e.KeyCode == Keys.V))
            {
                A9DA_DigitalContact_PressCtrl_FLAG = true;
            }
        }
        #endregion
    }
}
