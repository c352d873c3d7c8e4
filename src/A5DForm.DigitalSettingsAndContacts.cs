/*
 * Binds the form's digital basic settings and its digital contact list to their controls, and
 * checks what the user edits before it reaches the settings and contact objects. Text boxes and
 * combo boxes write straight into A5D_CFBasicSet; each combo box also swallows keyboard input, so
 * a value can only be picked from its list. The contact grid shows dt_DigitalContact, which
 * mirrors the A5D_DigitalContact list row for row, and a single hidden combo box is laid over the
 * type column while that cell is active. Edits are validated in CellEndEdit, and a shared
 * g_KeyPress flag means only cells the user actually typed into are validated. Renamed contacts
 * are reported through A5D_CpsControl, whose add, remove and rename events are wired to other
 * pages in A5D_DigitalContact_InitComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Threading;
using System.Timers;
using System.Data.SQLite;
using System.Text.RegularExpressions;

using PublicClass;


namespace SyveTro
{
    public partial class A5DForm : Form
    {

        #region "方法"

        /// <summary>
        /// Validates the radio ID only when g_KeyPress shows the user typed something.
        /// RadioID_valid_assert takes the text by ref, so on success the text may come back
        /// rewritten, and that form is what goes back into the box. On failure the stored ID is
        /// restored. The last line saves the box text in both cases, so the box and
        /// A5D_CFBasicSet.str_RadioID always agree afterwards. This handler reads g_KeyPress but
        /// does not clear it.
        /// </summary>
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (this.g_KeyPress == false)
            {
                return;
            }

            string str_valid = textBox_RadioID.Text;
            if (RadioID_valid_assert(ref str_valid) == false)
            {
                MessageBox.Show(A5D_LanValue_Array[31], A5D_LanValue_Array[27],
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_RadioID.Text = A5D_CFBasicSet.str_RadioID;
            }
            else
            {
                textBox_RadioID.Text = str_valid;
            }
            A5D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
        }
        /// <summary>
        /// Lets through only digits, Enter (13), Backspace (8) and '*'. Any other key is replaced
        /// with character 0, which suppresses it. Each accepted key sets g_KeyPress, so the Leave
        /// handler knows the text needs validating.
        /// </summary>
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)13) && (e.KeyChar != (char)8) && (e.KeyChar != (char)'*'))///8 -- BackSpace
            {
                e.KeyChar = (char)0;
                return;
            }
            else
            {
                g_KeyPress = true;
            }
            return;
        }
        /// <summary>
        /// Delete raises no KeyPress event, so it is caught here instead. This way deleting
        /// characters still triggers validation on Leave.
        /// </summary>
        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.g_KeyPress = true;
            }
        }
        /// <summary>
        /// Runs the same check as the radio ID with a second test added. If the text fails
        /// RadioID_valid_assert, or if CheckCallAllID returns true for the checked value, the
        /// stored All Call ID is restored, with message 31 or 32 respectively. Either way the final
        /// text is written back to A5D_CFBasicSet.str_AllCallID. Grid rows of type 2 display that
        /// value.
        /// </summary>
        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (this.g_KeyPress == false)
            {
                return;
            }

            string str_valid = textBox_AllCallID.Text;
            if (RadioID_valid_assert(ref str_valid) == false)
            {
                MessageBox.Show(A5D_LanValue_Array[31], A5D_LanValue_Array[27],
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_AllCallID.Text = A5D_CFBasicSet.str_AllCallID;
            }
            else if (CheckCallAllID(str_valid) == true)
            {
                MessageBox.Show(A5D_LanValue_Array[32], A5D_LanValue_Array[27],
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_AllCallID.Text = A5D_CFBasicSet.str_AllCallID;
            }
            else
            {
                textBox_AllCallID.Text = str_valid;
            }
            A5D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
        }
        /// <summary>
        /// Each timing and mode combo box stores its SelectedIndex as the setting value, so the
        /// order of its items defines the meaning of each code. The &gt;= 0 guard skips the -1 that
        /// occurs when the selection is cleared, so the previous setting is kept.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A5D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }
        /// <summary>
        /// Marking every key as handled here and in KeyPress keeps typed keys from changing the
        /// selection. Only a list pick can change the value. The same pattern is repeated for every
        /// combo box below.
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
                A5D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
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
                A5D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
                A5D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
                A5D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
                A5D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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
                A5D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
                A5D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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
                A5D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
                A5D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
                A5D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
                A5D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
                A5D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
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
                A5D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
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
        /// Checkbox settings are stored as integers: 1 when checked, 0 when not.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked == true)
            {
                A5D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A5D_CFBasicSet.int_AllCallPermi = 0;
            }
        }
        /// <summary>
        /// The setting is updated before SetStunType runs, so SetStunType reads the new state.
        /// </summary>
        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked == true)
            {
                A5D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A5D_CFBasicSet.int_StunDecode = 0;
            }
            SetStunType();
        }
        /// <summary>
        /// As with the stun setting, int_OACSU is written first and SetOACSUPara is called
        /// afterwards, so it sees the new value.
        /// </summary>
        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked == true)
            {
                A5D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A5D_CFBasicSet.int_OACSU = 0;
            }
            SetOACSUPara();
        }
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked == true)
            {
                A5D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A5D_CFBasicSet.int_DisConnect = 0;
            }
        }
        #endregion

        #region "DigitalContact页面函数"
        /// <summary>
        /// Gives direct access to the contact list itself, not a copy. Assigning a new list does
        /// not refresh the grid; call A5D_DigitalContact_UIReUpdate for that.
        /// </summary>
        public List<DigitalContact> A5D_DigitalContact_Ext
        {
            get
            {
                return A5D_DigitalContact;
            }
            set
            {
                A5D_DigitalContact = value;
            }
        }

        /// <summary>
        /// One-time setup for the contact page. It creates the prompt-clear timer, fills the type
        /// combo box and builds the three-column table. It then configures the grid and subscribes
        /// the other pages to the contact events. The combo box items are language entries 15, 16
        /// and 17 in that order. This matches contact type codes 0, 1 and 2, because CellLeave
        /// stores SelectedIndex as the type code.
        /// </summary>
        private void A5D_DigitalContact_InitComponent()
        {
            // System.Timers.Timer raises Elapsed on a worker thread. Its handler here only clears
            // flags and touches no controls.
            this.PromptClearTimer = new System.Timers.Timer(500);
            this.PromptClearTimer.Enabled = false;
            this.PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);

            comboBox_ContactType.Items.AddRange(new string[] { A5D_LanValue_Array[15], 
																A5D_LanValue_Array[16], 
																A5D_LanValue_Array[17]
															  });

            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList restricts the type to one of the three listed entries. The box stays
            // hidden until CellEnter places it over a type cell.
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;

            // Column names come from the language table, so the code refers to the columns by
            // position: 0 is name, 1 is type, 2 is ID.
            dt_DigitalContact.Columns.Add(A5D_LanValue_Array[19], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A5D_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A5D_LanValue_Array[21], System.Type.GetType("System.String"));
            
            // Two empty rows are created to match the two contacts that A5D_DigitalContact_Init
            // creates. A5D_DigitalContact_UIDis writes into existing rows and needs this
            // one-to-one match.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }

            dataGridView_DigitalContact.DataSource = dt_DigitalContact;

            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];

            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Rows cannot be added or deleted from the grid itself, so the table and
            // A5D_DigitalContact only change through code and stay aligned by index.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;

            // Sorting is disabled because a sorted view would no longer match the list by row
            // index.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }


            // Making the combo box a child of the grid means the cell rectangle from
            // GetCellDisplayRectangle can be used directly as its location.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);

            // Several handlers are attached to each contact event, so one add, remove or rename
            // reaches every page that lists contacts.
            A5D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A5D_CFRXGRPList_AvailableAddAll);
            A5D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A5D_ChInfo_ComboBox_TxNameAdd);
			A5D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A5D_OneKeySet_Com_CallTableAdd);

            A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_CFRXGRPList_AvailableRemoveAll);
            A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_CFRXGRPList_GrpMenRemoveAll);
            A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_ChInfo_ComboBox_TxNameRemove);
			A5D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A5D_OneKeySet_Com_CallTableRemove);
			
            A5D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A5D_CFRXGRPList_ContactRenameAll);
            A5D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A5D_ChInfo_ComboBox_TxNameRename);
	       A5D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A5D_OneKeySet_Com_CallTableRename);
		
        }


        /// <summary>
        /// The Interval is set while the timer is already enabled, which restarts the countdown.
        /// Each call therefore pushes the clear out to a full 0.5 s from now.
        /// </summary>
        private void PromptClearTimerEnable()
        {
            this.PromptClearTimer.Enabled = true;
            this.PromptClearTimer.Interval = 500; //更新时间，0.5s
        }
        /// <summary>
        /// The timer disables itself on the first tick, so each enable produces one clear of the
        /// prompt flags.
        /// </summary>
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            this.PromptClearTimer.Enabled = false;
            this.g_IsPromptOn = false;
            this.b_PromptMSG = false;
        }

        /// <summary>
        /// Resets the model to exactly two blank contacts, matching the two rows the table starts
        /// with.
        /// </summary>
        public void A5D_DigitalContact_Init()
        {
            this.A5D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                this.A5D_DigitalContact.Add(new DigitalContact());
            }
        }

        /// <summary>
        /// Indexes 0 and 1 directly, so A5D_DigitalContact_Init or any other source of at least two
        /// entries must run first. The stored ID of the All Call entry is not what the grid shows:
        /// type 2 rows display A5D_CFBasicSet.str_AllCallID instead.
        /// </summary>
        public void A5D_DigitalContact_DefaultValue()
        {
            A5D_DigitalContact[0].str_ContactName = "GRP-123";
            A5D_DigitalContact[0].int_ContactType = 1; //对应ContactType第二项"Group"
            A5D_DigitalContact[0].str_ContactID = "0123000";

            A5D_DigitalContact[1].str_ContactName = "CALL ALL";
            A5D_DigitalContact[1].int_ContactType = 2;  //对应ContactType第三项"All Call"
            A5D_DigitalContact[1].str_ContactID = "*******";
        }

        /// <summary>
        /// Rebuilds the table from the list, one row per contact, so it also works after the list
        /// size changes. AcceptChanges marks the rebuilt rows as unchanged, and the type overlay is
        /// hidden in case it was showing over a row that no longer exists.
        /// </summary>
        public void A5D_DigitalContact_UIReUpdate()
        {
            dt_DigitalContact.Rows.Clear();

            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();

                int contact_type = A5D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A5D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    // An All Call contact always shows the global All Call ID rather than its own
                    // str_ContactID, so that setting has only one source.
                    dt_DigitalContact.Rows[i][2] = A5D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A5D_DigitalContact[i].str_ContactID;
                }

                // Locks or unlocks the ID cell for this row. This must follow the row being added,
                // because the bound grid row has to exist first.
                A5D_DigitalContact_CallAllDis(contact_type, i);

            }

            dt_DigitalContact.AcceptChanges();
            comboBox_ContactType.Visible = false;
        }

        /// <summary>
        /// Refreshes values in place without adding rows. It assumes the table already has at least
        /// A5D_DigitalContact.Count rows.
        /// </summary>
        private void A5D_DigitalContact_UIDis()
        {

            for (int i= 0; i < A5D_DigitalContact.Count; i++)
            {
                int contact_type = A5D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A5D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A5D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A5D_DigitalContact[i].str_ContactID;
                }

                A5D_DigitalContact_CallAllDis(contact_type, i);

            }
        }

        /// <summary>
        /// For type 2 the ID cell becomes read-only and green, because its value comes from the All
        /// Call setting. The styles are only assigned when the cell is not yet read-only, so the
        /// calls from RowPrePaint on every paint leave an already locked cell alone. Every other
        /// type is unlocked and its colours reset to the defaults.
        /// </summary>
        private void A5D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
             if (contact_type == 2)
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
        /// Turns a type code into its display text. 0, 1 and 2 map to language entries 15, 16 and
        /// 17. Any other code, for example 5, also shows entry 16, the same text as code 1.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            string str_contact_type = null;

            switch (contact_type)
            {
                case 0:   //PrivateCall_Index                
                    str_contact_type = A5D_LanValue_Array[15];
                    break;
                case 1:    //GroupCall_Index  
                    str_contact_type = A5D_LanValue_Array[16];
                    break;
                case 2:  //AllCall_Index  
                    str_contact_type = A5D_LanValue_Array[17];
                    break;
                default:
                    str_contact_type = A5D_LanValue_Array[16];
                    break;
            }
            return str_contact_type;
        }

        /// <summary>
        /// Syncs the overlay combo box with a cell's text. Clearing SelectedIndex first keeps a
        /// stale selection from surviving. A null value leaves the box empty; otherwise the item
        /// that equals the text exactly is selected. If no item matches, the loop selects nothing.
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
            foreach (object obj in com.Items)
            {
                if ((string)obj == cellValue)
                {
                    com.SelectedItem = obj;
                }
            }
        }

        /// <summary>
        /// Returns true when any contact other than row_index already has this name. The comparison
        /// is exact and case-sensitive. For example, with names "GRP-123" and "CALL ALL", entering
        /// "GRP-123" in row 1 returns true, but entering it in row 0 returns false.
        /// </summary>
        private Boolean CheckContactName(string contact_name, int row_index)
        {
            Boolean flag = false;

            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_name == A5D_DigitalContact[i].str_ContactName)
                    {
                        flag = true;
                        break;
                    }
                }        
            }

            return flag;
        }

        /// <summary>
        /// Returns true only when contact_type is 2 and some other row is also type 2. For any
        /// other type the result is false.
        /// </summary>
        private Boolean CheckContactCallAllType(int contact_type, int row_index)
        {
            Boolean flag = false;

            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if ((contact_type == 2) && (contact_type == A5D_DigitalContact[i].int_ContactType))
                    {
                        flag = true;
                        break;
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// The starting value already flags the global All Call ID, so an ID equal to it counts as
        /// taken even for a single-row list. The loop adds the other rows' IDs. For example, with
        /// IDs "0123000" and "*******" and an All Call ID of "*******", setting row 1 to "0123000"
        /// returns true.
        /// </summary>
        private Boolean CheckContactID(string contact_id, int row_index)
        {
            Boolean flag = (contact_id == A5D_CFBasicSet.str_AllCallID);

            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if ((contact_id == A5D_DigitalContact[i].str_ContactID)||(contact_id==A5D_CFBasicSet.str_AllCallID))
                    {
                        flag = true;
                        break;
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// Does nothing while a contact delete is in progress, because rows may be shifting. For
        /// the type column, it lays the combo box exactly over the cell, preloads it from the cell
        /// text and shows it. The cell's selection colour is set to white so the highlight does not
        /// show around the overlay.
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (A5D_DeleteContact_FLAG == true)
            {
                return;
            }

            if (e.ColumnIndex == 1)
            {
                DataGridViewCell currentComboBox = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentComboBox.Style.SelectionBackColor = Color.White;
                Rectangle r = dataGridView_DigitalContact.GetCellDisplayRectangle(currentComboBox.ColumnIndex, currentComboBox.RowIndex, false);
                comboBox_ContactType.Location = r.Location;
                comboBox_ContactType.Size = r.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)currentComboBox.Value);
                comboBox_ContactType.Visible = true;
            }
 
        }

        /// <summary>
        /// Commits the overlay when focus leaves a type cell: its text goes to the cell and its
        /// SelectedIndex becomes the type code. During a delete the overlay is only hidden, so
        /// nothing is written to a row that may be gone.
        /// </summary>
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (A5D_DeleteContact_FLAG)
            {
                comboBox_ContactType.Visible = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell currentComboBox = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                currentComboBox.Value = comboBox_ContactType.Text;
                A5D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                currentComboBox.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
            }
        }
        
        //当单元格编辑完毕
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Validates the edited cell by column. Name and ID are checked only when g_KeyPress
            // shows the user typed. g_KeyPress and g_CannelKeyPress are cleared at the end so the
            // next edit starts fresh.
            switch (e.ColumnIndex)
            {
                case 0:   //Contact Name
                    if (g_KeyPress == true)
                    {
                        // A DBNull cell or a name made only of spaces counts as empty. Only the
                        // space character is removed before the test.
                        if ((dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value) ||
                             (((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == ""))
                        {
                            MessageBox.Show(A5D_LanValue_Array[33], A5D_LanValue_Array[27],
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string str_valid = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(str_valid, e.RowIndex) == true)  //联系人名称已存在
                            {
                                MessageBox.Show(A5D_LanValue_Array[34], A5D_LanValue_Array[27],
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                //联系人别名更新
                                A5D_CpsControl.DigitalContactRenameEvent(A5D_DigitalContact, A5D_DigitalContact[e.RowIndex].str_ContactName, str_valid);
                                // The rename event is raised while the list still holds the old
                                // name, so handlers receive the old name and the new one before
                                // the entry changes.
                                A5D_DigitalContact[e.RowIndex].str_ContactName = str_valid;
                            }
                        }
                        g_KeyPress = false;
                    }

                    g_CannelKeyPress = false;
                    break;
                    
                case 1:   //Contact Type
                    // Copies the overlay's text and index into the table and the model, as
                    // CellLeave does. This keeps the type consistent whichever of the two events
                    // runs last.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A5D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;

                case 2:   //Contact ID
                    if (g_KeyPress == true)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value)
                        {
                            MessageBox.Show(A5D_LanValue_Array[41], A5D_LanValue_Array[27],
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string str_valid = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // If the ID is invalid, the old ID is put back and str_valid is set to
                            // it. The duplicate check that follows then examines the stored ID
                            // rather than the rejected text.
                            if (RadioID_valid_assert(ref str_valid) == false)
                            {
                                MessageBox.Show(A5D_LanValue_Array[35], A5D_LanValue_Array[27],
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactID;
                                str_valid = A5D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = str_valid;
                            }

                            if (CheckContactID(str_valid, e.RowIndex) == true)   //联系人呼叫ID已存在
                            {
                                MessageBox.Show(A5D_LanValue_Array[36], A5D_LanValue_Array[27],
                                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A5D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                // The model ID changes only after the value has passed both the
                                // format check and the uniqueness check.
                                A5D_DigitalContact[e.RowIndex].str_ContactID = str_valid;
                            }
                        }
                        g_KeyPress = false;
                    }

                    g_CannelKeyPress = false;
                    break;
            }
        }

        /// <summary>
        /// Runs on every row paint and reapplies the All Call lock for type 2 rows. The list is
        /// indexed by the grid row index, so the two must stay aligned.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A5D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A5D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        /// <summary>
        /// The grid reuses one editing control across cells, so the key handlers are removed before
        /// being added again to avoid firing twice. The cast assumes a text box editor, which holds
        /// because every table column is a string column. An empty ContextMenuStrip is assigned
        /// when none is set, so a right-click shows that empty menu.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A5D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            if (A5D_DigitalContactEditingControl.ContextMenuStrip == null)
                A5D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A5D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A5D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A5D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A5D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A5D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A5D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
         }

        /// <summary>
        /// Measures the typed text in bytes under the system default encoding, so multi-byte
        /// characters count for more than one. With PANEL_MAX_NUM as N: at N bytes or more MSG_Temp
        /// receives GetString(text, N). At N+2 or more the user is warned and MSG_Temp is written
        /// into the name column of the current row.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int RowIndex = dataGridView_DigitalContact.CurrentRow.Index;

            string str_Temp = A5D_DigitalContactEditingControl.Text;             //当前控件值 

            //获取字符在系统默认编码下所占字节数
            int len = Encoding.Default.GetByteCount(str_Temp);    


            if (len >= PANEL_MAX_NUM)
            {
                this.MSG_Temp = GetString(str_Temp, PANEL_MAX_NUM);

            }
        
            if (len >= (PANEL_MAX_NUM+2))
            {
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27],
                                          MessageBoxButtons.OK, MessageBoxIcon.Warning);

                dt_DigitalContact.Rows[RowIndex][0] = MSG_Temp;
            }


            // As with the All Call ID box, Delete sends no KeyPress, so this marks the cell as
            // edited for CellEndEdit.
            if (e.KeyCode == Keys.Delete)
            {
                this.g_KeyPress = true;
            }
        }

        /// <summary>
        /// The flag is cleared on every key down and set only for Ctrl+X, Ctrl+C or Ctrl+V, so it
        /// reflects just the most recent key.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            A5D_DigitalContact_PressCtrl_FLAG = false;

            if ((e.Control && e.KeyCode == Keys.X) || (e.Control && e.KeyCode == Keys.C) || (e.Control && e.KeyCode == Keys.V))
            {
                A5D_DigitalContact_PressCtrl_FLAG = true;
            }
        }

        #endregion
    }
}
