/*
 * Event handlers for a Windows Forms radio configuration form, covering two areas: basic settings
 * and a digital contact table. Basic-setting text boxes, combo boxes and check boxes write their
 * values straight into the shared A10D_CFBasicSet object, and each combo box stores its
 * SelectedIndex as the setting value. Digital contacts live in the A10D_DigitalContact list, which
 * is mirrored into the dt_DigitalContact table bound to dataGridView_DigitalContact; the row index
 * in the grid is also the index into the list. Two hidden combo boxes are laid over the type and
 * priority cells on CellEnter and read back on CellLeave and CellEndEdit. The shared g_KeyPress
 * flag is set by key handlers, and the Leave and CellEndEdit handlers run validation only when it
 * is set. A10D_DigitalContact_InitComponent must run once before any table refresh, and
 * A10D_DigitalContact_Init must run before A10D_DigitalContact_DefaultValue.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region Form Control
        //Basic Settings
        #region Basic Settings
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete does not raise KeyPress, so it is caught here instead; without this, an edit
            // made only with Delete would count as unedited and skip validation on Leave.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        // Radio ID
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            // Validation runs only when a keystroke marked the field as edited, so tabbing through
            // the box leaves the stored ID alone. The flag is shared with the other edit handlers
            // in this form.
            if (g_KeyPress)
            {
                string str_radioID = textBox_RadioID.Text;
            
                // RadioID_valid_assert takes the text by ref, so on success the value it hands
                // back, possibly adjusted, is what gets shown and stored.
                if (!RadioID_valid_assert(ref str_radioID))
                {
                    // On rejection the box reverts to the last accepted ID, so the assignment
                    // below writes back the unchanged value.
                    MessageBox.Show(A10D_LanValue_Array[31], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_RadioID.Text = A10D_CFBasicSet.str_RadioID;
                }
                else
                {
                    textBox_RadioID.Text = str_radioID;
                }
                // This runs in both branches: it stores the new ID after acceptance and the old
                // one after a rejection.
                A10D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }

        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, Enter, Backspace and '*' pass the filter and mark the field as edited; any
            // other character is blanked.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == '\r'
                || e.KeyChar == (char)Keys.Back || e.KeyChar == '*')
            {
                g_KeyPress = true;
            }
            else
            {
                // Replacing the character with NUL makes the text box drop it, so typed characters
                // outside the filter never reach the text.
                e.KeyChar = '\x0';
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
                string sAllCallID = textBox_AllCallID.Text;
                // There are two checks in order. First the format is checked through
                // RadioID_valid_assert, then CheckCallAllID runs on the possibly adjusted value.
                // Each failure has its own message (index 31 or 32), and both revert to the stored
                // all-call ID.
                if(!RadioID_valid_assert(ref sAllCallID))
                {
                    MessageBox.Show(A10D_LanValue_Array[31], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A10D_CFBasicSet.str_AllCallID;	
                }
                else if (CheckCallAllID(sAllCallID))
                {
                    MessageBox.Show(A10D_LanValue_Array[32], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A10D_CFBasicSet.str_AllCallID;	
                }
                else
                {
                    textBox_AllCallID.Text = sAllCallID;
                }
                // This runs in every branch, so a rejected value leaves the stored all-call ID as
                // it was.
                A10D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
            }
        }

        // PreambleTime
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and this guard keeps -1 out of the
            // settings. The index itself is the stored value, so the order of the Items list is
            // the encoding.
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }
        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Key input is marked handled so the keyboard cannot change the selection; only the
            // drop-down list picks a value.
            e.Handled = true;
        }
        private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress is swallowed as well, so typed characters cannot step the selection through
            // the type-ahead search.
            e.Handled = true;
        }

        // VoiceDelTime
        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This follows the same pattern as the preamble time: the item position becomes the
            // stored setting, and -1 is ignored.
            if (comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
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

        // GroupCallTime
        private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group call time is stored as the list position, so reordering the combo's items
            // changes the value written for the same visible text.
            if (comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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

        // PrivateCallTime
        private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The private call time is stored as the index, with the same guard against -1.
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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

        // MixModelTime
        private void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mixed mode time is stored as the index of the selected item.
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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

        // ACKWaitTime
        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ACK wait time is stored as the index of the selected item.
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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

        // ACKRetriesTimes
        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The retry count is stored as an index, not as a parsed number from the item text.
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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

        // ACKReplyTime
        private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ACK reply time is stored as the index of the selected item.
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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

        // TxDelTime
        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The transmit delay time is stored as the index of the selected item.
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A10D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
                // The stun type is stored by index. The stun decode check box handler calls
                // SetStunType after it changes its own flag.
                A10D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
                // The wake-up header choice is stored as the index of the selected item.
                A10D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
                // The repeat mode is stored as the index of the selected item.
                A10D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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


        // VocodeType
        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                // The vocoder type is stored as the index of the selected item.
                A10D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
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

        // SMSData
        private void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                // The SMS data type is stored as the index of the selected item.
                A10D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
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
            // Check boxes are stored as the integers 1 or 0 rather than as bools.
            if (checkBox_AllCallPermi.Checked)
            {
                A10D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A10D_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A10D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A10D_CFBasicSet.int_StunDecode = 0;
            }
            // SetStunType is called after int_StunDecode is updated, so it sees the new value.
            SetStunType();
        }

        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A10D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A10D_CFBasicSet.int_OACSU = 0;
            }
            // SetOACSUPara is likewise called only after int_OACSU holds the new state.
            SetOACSUPara();
        }

        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked)
            {
                A10D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A10D_CFBasicSet.int_DisConnect = 0;
            }
        }
        #endregion

        #region Digital Contact Settings

        /// <summary>
        /// The property hands out and replaces the same list instance that every handler below
        /// indexes into. The grid does not change until A10D_DigitalContact_UIReUpdate runs.
        /// </summary>
        public List<PublicClass.DigitalContact> A10D_DigitalContact_Ext
        {
            get { return this.A10D_DigitalContact; }
            set { this.A10D_DigitalContact = value; }
        }

        /// <summary>
        /// This is one-time setup. A second call would add the same column names again, which the
        /// table rejects with an exception, and it would also subscribe every event handler twice.
        /// </summary>
        private void A10D_DigitalContact_InitComponent()
        {
            //Set Prompt Clear Timer
            PromptClearTimer = new System.Timers.Timer(500);
            // The timer is created stopped; PromptClearTimerEnable starts it.
            PromptClearTimer.Enabled = false;
            // No SynchronizingObject is set, so Elapsed runs on a thread pool thread; the handler
            // only resets fields.
            PromptClearTimer.Elapsed += new ElapsedEventHandler(PromptClearTimerEvent);

            //Set comboBox_ContactType
            comboBox_ContactType.Items.AddRange(new object[] { A10D_LanValue_Array[15],
                                                               A10D_LanValue_Array[16],
                                                               A10D_LanValue_Array[17] 
                                                             });
            // The item positions 0, 1 and 2 (strings 15, 16 and 17) are the contact type values.
            // CellLeave stores SelectedIndex directly, and GetDigitalContactType maps the values
            // back to the same strings.
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList rules out free text, so Text is always one of the items or empty.
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The combo stays hidden until CellEnter moves it over a type cell.
            comboBox_ContactType.Visible = false;

            //Set comboBox_gCallPriority
            comboBox_gCallPriority.Items.AddRange(new object[] { A10D_LanValue_Array[0], A10D_LanValue_Array[18], });
            // There are two priority items: position 0 shows string 0 and position 1 shows string
            // 18, which matches GetDigitalCallLevel.
            comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;

            //Set dt_DigitalContact
            dt_DigitalContact.Columns.Add(A10D_LanValue_Array[19], System.Type.GetType("System.String"));
            // The four columns keep a fixed order: name, type, ID and priority. Every handler
            // below addresses them by index 0 to 3, not by their language-dependent names.
            dt_DigitalContact.Columns.Add(A10D_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A10D_LanValue_Array[21], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A10D_LanValue_Array[HomeKey_Index], System.Type.GetType("System.String"));
            // Two empty rows are added to match the two entries made by A10D_DigitalContact_Init.
            // A10D_DigitalContact_UIDis writes into existing rows, so it depends on this count.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }

            //Set dataGridView_DigitalContact
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            // Binding makes each grid row follow the table row with the same index, and the
            // handlers rely on that to reach the list entry.
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A10D_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Don't allow to add row or delete row
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            // Adding and deleting rows in the grid is blocked because the table and the list must
            // keep the same length and order.
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            // Only allow select single row
            dataGridView_DigitalContact.MultiSelect = false;
            // Change the background color
            dataGridView_DigitalContact.BackgroundColor = Color.White;
            // Avoid auto-sorted when clicking on the header cell of any column
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                // Sorting is turned off because a sorted grid would no longer line up with list
                // indexes, and edits would land on the wrong contact.
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The combos become children of the grid, so the cell rectangles from
            // GetCellDisplayRectangle, which are in grid coordinates, place them exactly over a
            // cell.
            dataGridView_DigitalContact.Controls.Add(this.comboBox_ContactType);
            dataGridView_DigitalContact.Controls.Add(this.comboBox_gCallPriority);


            //Add Binding Events
            A10D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A10D_CFRXGRPList_AvailableAddAll);
            // Each contact event fans out to several handlers in order. Add and rename each reach
            // three of them, and remove reaches four, including one for group members. In this
            // code only the rename event is raised, from CellEndEdit.
            A10D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A10D_ChInfo_ComboBox_TxNameAdd);
            A10D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A10D_OneKeySet_Com_CallTableAdd);

            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_CFRXGRPList_AvailableRemoveAll);
            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_CFRXGRPList_GrpMenRemoveAll);
            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_ChInfo_ComboBox_TxNameRemove);
            A10D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A10D_OneKeySet_Com_CallTableRemove);

            A10D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A10D_CFRXGRPList_ContactRenameAll);
            A10D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A10D_ChInfo_ComboBox_TxNameRename);
            A10D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A10D_OneKeySet_Com_CallTableRename);
        }

        private void PromptClearTimerEnable()		//0.5s计时
        {
            // Each call starts one 0.5 s countdown. The Elapsed handler disables the timer again,
            // so it fires once per call.
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            // The timer is stopped first, so the prompt flags are cleared once and not every 500
            // ms.
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }
        
        // Initial "A10D_DigitalContact", fill it with 2 instances
        public void A10D_DigitalContact_Init()
        {
            // Init clears the list and then adds exactly two entries.
            // A10D_DigitalContact_DefaultValue writes indexes 0 and 1, so Init must run first or
            // those writes go out of range.
            A10D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A10D_DigitalContact.Add(new PublicClass.DigitalContact());
            }
        }
        //Set Data to UI&&struct - A10D_DigitalContact
        public void A10D_DigitalContact_DefaultValue()
        {
            // Entry 0 gets type 1, the type for which CheckContactType_ChangeCallLevel allows a
            // priority.
            A10D_DigitalContact[0].str_ContactName = "GRP-123";
            A10D_DigitalContact[0].int_ContactType = 1;
            A10D_DigitalContact[0].str_ContactID = "0123000";
            A10D_DigitalContact[0].int_gCallPriority = 0;

            // Entry 1 gets type 2, so the table shows A10D_CFBasicSet.str_AllCallID for it instead
            // of the asterisk ID stored here.
            A10D_DigitalContact[1].str_ContactName = "CALL ALL";
            A10D_DigitalContact[1].int_ContactType = 2;
            A10D_DigitalContact[1].str_ContactID = "*******";
            A10D_DigitalContact[1].int_gCallPriority = 0;
        }

        //Update new value to "Digital Contacts" table
        public void A10D_DigitalContact_UIReUpdate()
        {
            // The table is rebuilt from scratch, so its row count follows the list even when the
            // list has changed length.
            dt_DigitalContact.Rows.Clear();
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();
                int contact_type = A10D_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A10D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = this.GetDigitalContactType(contact_type);
                // Type 2 rows display the all-call ID from the basic settings, so an edited
                // all-call ID shows up here on the next refresh.
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A10D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = this.A10D_DigitalContact[i].str_ContactID;
                }
                dt_DigitalContact.Rows[i][3] = this.GetDigitalCallLevel(A10D_DigitalContact[i].int_gCallPriority);
                // Styling is applied per grid row, which relies on the bound grid having created a
                // row for the table row just added.
                this.A10D_DigitalContact_CallAllDis(contact_type, i);
            }
            // AcceptChanges leaves the rebuilt rows unmarked, so they do not count as pending
            // edits.
            dt_DigitalContact.AcceptChanges();  //rows are not marked as changed. 
            // The overlay is hidden because the cell it covered may now hold different data.
            comboBox_ContactType.Visible = false;
        }

        //Update new value to "Digital Contacts" table
        private void A10D_DigitalContact_UIDis()
        {
            // Unlike the full refresh, this overwrites the existing rows without adding any, so
            // the list must not be longer than the table.
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                int contact_type = A10D_DigitalContact[i].int_ContactType;
                int call_level = A10D_DigitalContact[i].int_gCallPriority;
                dt_DigitalContact.Rows[i][0] = A10D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A10D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A10D_DigitalContact[i].str_ContactID;
                }
                dt_DigitalContact.Rows[i][3] = this.GetDigitalCallLevel(call_level);
                A10D_DigitalContact_CallAllDis(contact_type, i);
            }
        }

        //Set "CallAll" Column
        private void A10D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            // A type 2 ID cell is locked and coloured, with matching selection colours so it looks
            // the same when selected. The ReadOnly check skips restyling when it is already
            // applied, which matters because RowPrePaint calls this on every paint.
            if (contact_type == 2)
            {
                if (dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly == false)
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
                // For other types the cell is unlocked, and Color.Empty lets the cell fall back to
                // the grid's inherited colours.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }
        private string GetDigitalContactType(int contact_type)
        {
            string tmp_str;
            // Only 0 and 2 have their own text; any other value, 1 or otherwise, shows string 16.
            // For example, type -1, which a blank combo selection stores, displays as string 16.
            switch (contact_type)
            {
                case 0:
                    tmp_str = A10D_LanValue_Array[15];
                    break;
                case 2:
                    tmp_str = A10D_LanValue_Array[17];
                    break;
                default:
                    tmp_str = A10D_LanValue_Array[16];
                    break;
            }
            return tmp_str;
        }

        private string GetDigitalCallLevel(int CallLevel)
        {
            string tmp_str;
            // Only 1 shows string 18. The value 0, the -1 stored for a blank selection, and every
            // other value all show string 0.
            switch(CallLevel)
            {
                case 1:
                    tmp_str = A10D_LanValue_Array[18];
                    break;
                default:
                    tmp_str = A10D_LanValue_Array[0];
                    break;
            }

            return tmp_str;
        }
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // SelectedIndex is reset first, so a value that matches no item leaves the combo
            // unselected instead of keeping the previous row's choice.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            else
            {
                com.Text = cellValue;
                // Every item is checked and the last exact match wins. A null cell gives empty
                // text and no selection.
                foreach (object o in com.Items)
                {
                    if ((string)o == cellValue)
                    {
                        com.SelectedItem = o;
                    }
                }
            }
        }

        // Check contact name is unique
        private bool CheckContactName(string contact_name, int row_index)
        {
            // The result is true when another row already has this exact, case-sensitive name. The
            // edited row itself is skipped, so keeping its own name does not count as a duplicate.
            bool is_found = false;

            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if (i == row_index)
                {
                    continue;
                }
                else
                {
                    if (contact_name == A10D_DigitalContact[i].str_ContactName)
                    {
                        is_found = true;
                        break;
                    }
                }
            }
            return is_found;
        }

        // Only allow one contact with a type 2 Call All
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            // The result is true only when the requested type is 2 and some other row is already
            // type 2; for any other type it is always false.
            bool is_found = false;
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if (i == row_index)
                {
                    continue;
                }
                else
                {
                    if (contact_type == 2 && contact_type == A10D_DigitalContact[i].int_ContactType)
                    {
                        is_found = true;
                        break;
                    }
                }
            }
            return is_found;
        }

        private bool CheckContactID(string contact_id, int row_index)
        {
            // An ID equal to the basic-settings all-call ID counts as taken even with no other
            // rows. Otherwise the ID is compared with the stored ID of every other row. For
            // example, if row 1 stores "0123000" and row 0 is edited to "0123000", the result is
            // true.
            bool is_found = (contact_id == A10D_CFBasicSet.str_AllCallID);
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if (i == row_index)
                {
                    continue;
                }
                else
                {
                    if (contact_id == A10D_DigitalContact[i].str_ContactID ||
                        contact_id == A10D_CFBasicSet.str_AllCallID)
                    {
                        is_found = true;
                        break;
                    }
                }
            }
            return is_found;
        }

        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            // Only type 1 may carry a priority. Any other type forces the stored priority to 0,
            // sets the cell text to string 0 and disables the combo.
            if(A10D_DigitalContact[rowindex].int_ContactType == 1)
            {	
                comboBox_gCallPriority.Enabled = true;
            }
            else
            {
                A10D_DigitalContact[rowindex].int_gCallPriority = 0;
                comboBox_gCallPriority.Enabled = false;
                // The guard skips the cell write when the row has fewer than four cells.
                if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
	            {
                    dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A10D_LanValue_Array[0];		
                }
            }
        }

        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While A10D_DeleteContact_FLAG is set, entering a cell shows no overlay.
            if (A10D_DeleteContact_FLAG)
            {
                return;
            }
            else
            {
                if (e.ColumnIndex == 1)
                {
                    // For the type column, the combo is sized to the cell's visible rectangle and
                    // preselected from the cell text. A white selection background keeps the cell
                    // from showing through around the combo.
                    DataGridViewCell current_cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    current_cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_DigitalContact.GetCellDisplayRectangle(current_cell.ColumnIndex, current_cell.RowIndex, false);
                    //set comboboxx size and position
                    comboBox_ContactType.Location = rect.Location;
                    comboBox_ContactType.Size = rect.Size;
                    // display in cell
                    comfirmComboBoxValue(comboBox_ContactType, (string)current_cell.Value);
                    comboBox_ContactType.Visible = true;
                }
                else if(e.ColumnIndex == 3)
                {
                    DataGridViewCell current_cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    current_cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_DigitalContact.GetCellDisplayRectangle(current_cell.ColumnIndex, current_cell.RowIndex, false);
                    //set comboboxx size and position
                    comboBox_gCallPriority.Location = rect.Location;
                    comboBox_gCallPriority.Size = rect.Size;
                    // display in cell
                    comfirmComboBoxValue(comboBox_gCallPriority, (string)current_cell.Value);
                    comboBox_gCallPriority.Visible = true;
                    // The type rule runs after the combo is shown and may rewrite the cell to
                    // string 0. The second comfirmComboBoxValue call then syncs the combo with
                    // that rewritten text.
                    this.CheckContactType_ChangeCallLevel(e.RowIndex);
                    comfirmComboBoxValue(comboBox_gCallPriority, (string)current_cell.Value);
                }
            }
        }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // On leaving the type cell, the combo text goes back into the cell and
                // SelectedIndex becomes the type. For example, picking the third item stores 2,
                // and the row becomes an all-call row styled on its next paint. A blank selection
                // stores -1.
                DataGridViewCell current_cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // make sure combobox value is displayed in cell
                current_cell.Value = comboBox_ContactType.Text;
                A10D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                current_cell.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
            }
            else if(e.ColumnIndex == 3)
            {
                // The priority is handled the same way: the visible text goes into the cell, and
                // the index into int_gCallPriority.
                DataGridViewCell current_cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                current_cell.Value = comboBox_gCallPriority.Text;
                A10D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                current_cell.Style.SelectionBackColor = Color.Empty;
                comboBox_gCallPriority.Visible = false;
            }
        }


        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The name and ID columns are validated only after a keystroke marked an edit, and
            // g_KeyPress is cleared afterwards so the next edit needs a fresh keystroke. The type
            // and priority columns are copied from their combos every time.
            switch (e.ColumnIndex)
            {
                case 0:
                    {
                        if (g_KeyPress)
                        {
                            // An emptied cell reads as DBNull, and names made only of spaces are
                            // rejected as well ("  " becomes ""). A rejected name is restored from
                            // the list.
                            if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value ||
                                (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] as string).Replace(" ", "") == "" )
                            {
                                MessageBox.Show(A10D_LanValue_Array[33], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                string contact_name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]; 
                                if(this.CheckContactName(contact_name, e.RowIndex))
                                {
                                    MessageBox.Show(A10D_LanValue_Array[34], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactName;
                                }
                                else
                                {
                                    // The rename event is raised while the list still holds the
                                    // old name, and it passes both names so subscribers can find
                                    // entries under the old one. Only then does the list take the
                                    // new name.
                                    A10D_CpsControl.DigitalContactRenameEvent(A10D_DigitalContact, A10D_DigitalContact[e.RowIndex].str_ContactName, contact_name);
                                    A10D_DigitalContact[e.RowIndex].str_ContactName = contact_name;
                                }
                            }
                            g_KeyPress = false;
                        }
                        g_CannelKeyPress = false;
                    }
                    break;
                case 1:
                    {
                        dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                        A10D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                        break;
                    }
                case 2:		//Contact ID
                    {
                        if (g_KeyPress)
                        {
                            // An emptied ID cell shows message 41 and is restored from the list.
                            if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                            {
                                MessageBox.Show(A10D_LanValue_Array[41], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                string contact_id = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]; 
                                // An invalid ID is reverted, and the old ID then goes through the
                                // duplicate check below. A valid ID is written back to the cell in
                                // its possibly adjusted form.
                                if (!RadioID_valid_assert(ref contact_id))
                                {
                                    MessageBox.Show(A10D_LanValue_Array[35], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactID;
                                    contact_id = A10D_DigitalContact[e.RowIndex].str_ContactID;
                                }
                                else
                                {
                                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = contact_id;
                                }
                                // If the ID is taken, the cell reverts and the list keeps the old
                                // ID; otherwise the list takes the new ID.
                                if(CheckContactID(contact_id, e.RowIndex))
                                {
                                    MessageBox.Show(A10D_LanValue_Array[36], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A10D_DigitalContact[e.RowIndex].str_ContactID;
                                }
                                else
                                {
                                    A10D_DigitalContact[e.RowIndex].str_ContactID = contact_id;
                                }
                            }
                            g_KeyPress = false;
                        }
                        g_CannelKeyPress = false;
                    }
                    break;
                case 3:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_gCallPriority.Text;
                    A10D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                    break;
                default:
                    break;
            }
        }
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // On every paint, rows whose stored type is 2 get the all-call styling, which covers a
            // type changed through the combo without a full refresh. Rows moved away from type 2
            // are unstyled only by the refresh methods.
            if (A10D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A10D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }
        #endregion
        #endregion
    }
}
