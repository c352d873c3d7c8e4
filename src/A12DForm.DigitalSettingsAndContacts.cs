/*
 * Handles the form's digital basic-settings and digital-contact editors. Key, leave and selection
 * handlers copy control values into A12D_CFBasicSet, reject bad radio IDs with message boxes and
 * restore the stored value. The contact editor binds dt_DigitalContact to
 * dataGridView_DigitalContact and keeps row i of the table in step with A12D_DigitalContact[i].
 * Two hidden combo boxes are laid over the Type and Level cells while those cells have focus. The
 * shared g_KeyPress flag is set by the key handlers and gates validation in the Leave and
 * CellEndEdit handlers; contact renames are raised through A12D_CpsControl before the list entry
 * is updated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Management;

using PublicClass;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region CF/BasicSetting
        #region RadioID



        /// <summary>
        /// Filters Radio ID keystrokes. Digits, Enter ('\r') and Backspace (8) pass through and set
        /// g_KeyPress. Any other character is replaced by '\0', which the TextBox discards, so
        /// letters never reach the text.
        /// </summary>
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {           
            if ((!Char.IsDigit(e.KeyChar)) && e.KeyChar != '\r' && e.KeyChar != 8)	//Backspace
            {
                e.KeyChar = (char)0;
            }
            else
            {
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// Delete produces no KeyPress event, so it is caught here to mark the text as edited.
        /// Without this, clearing digits with Delete alone would skip validation on Leave.
        /// </summary>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// Validates and commits the Radio ID when focus leaves, but only if a key handler set
        /// g_KeyPress, so merely tabbing through the box leaves the stored value untouched.
        /// </summary>
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string radio = textBox_RadioID.Text;
                // RadioID_valid_assert takes the text by ref; on success, whatever text it leaves
                // in radio is what gets displayed and stored.
                if (RadioID_valid_assert(ref radio) == false)
                {
                    // Message text and caption come from A12D_LanValue_Array; every warning in
                    // this file uses [27] as its caption.
                    MessageBox.Show(A12D_LanValue_Array[31], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On invalid input the box reverts to the last stored ID, so the assignment
                    // below writes the same value back.
                    textBox_RadioID.Text = A12D_CFBasicSet.str_RadioID;

                }
                else
                {
                    textBox_RadioID.Text = radio;
                }
                // Runs after either branch, so A12D_CFBasicSet.str_RadioID always ends up equal to
                // what the box shows.
                A12D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }
        #endregion

        #region Alarm call ID


        /// <summary>
        /// Same filter as the Radio ID box, with '*' additionally allowed so an all-call ID may
        /// contain asterisks.
        /// </summary>
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {       
            if ((!Char.IsDigit(e.KeyChar)) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '*')	//Backspace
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
        /// <summary>
        /// Commits the all-call ID after two checks: first the format check, then CheckCallAllID on
        /// the text the format check returned. Failing either shows a message and restores the
        /// stored str_AllCallID.
        /// </summary>
        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string radio = textBox_AllCallID.Text;

                if (RadioID_valid_assert(ref radio) == false)
                {
                    MessageBox.Show(A12D_LanValue_Array[31], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_AllCallID.Text = A12D_CFBasicSet.str_AllCallID;
                }
                else if (CheckCallAllID(radio))
                {
                    // Reached when CheckCallAllID returns true for text that already passed the
                    // format check; it shows message [32] rather than the format-failure message
                    // [31].
                    MessageBox.Show(A12D_LanValue_Array[32], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_AllCallID.Text = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    textBox_AllCallID.Text = radio;
                }
                // Contact rows of type 2 display this value in their ID column, so the grid shows
                // the new value once A12D_DigitalContact_UIReUpdate or A12D_DigitalContact_UIDis
                // rewrites the rows.
                A12D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
                 
            }       

        }
        #endregion

        #region Preamble Time


        /// <summary>
        /// Stores the selected position, not the item text, so int_PreambleTime's meaning depends
        /// on the order of the combo box items. The &gt;= 0 guard skips the -1 index reported when
        /// no item is selected, leaving the previous value in place.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }
        /// <summary>
        /// Marks every key as handled so the control does not act on typed keys. The same
        /// KeyDown/KeyPress pair recurs for each settings combo box below.
        /// </summary>
        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region Voice delay Time


        /// <summary>
        /// Same pattern: the selected index itself becomes int_VoiceDelTime, and an index of -1 is
        /// ignored.
        /// </summary>
        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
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
        #endregion

        #region Group call Time


        /// <summary>
        /// int_GroCallTime receives the raw index of the selected item; its range is 0 to the item
        /// count minus one.
        /// </summary>
        private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
        #endregion

        #region Private call Time


        /// <summary>
        /// int_PriCallTime takes the index directly, under the same -1 guard.
        /// </summary>
        private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
        #endregion

        #region Mix model Time


        private void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
        #endregion

        #region ACK Wait Time


        /// <summary>
        /// int_ACKWaitTime takes the index directly; clearing the selection leaves the previous
        /// value unchanged.
        /// </summary>
        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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
        #endregion

        #region ACK Retries Times


        /// <summary>
        /// int_ACKRetriesTime stores the list position, so reordering the combo box items changes
        /// what a stored number selects.
        /// </summary>
        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
        #endregion

        #region ACK Reply Time

        private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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
        #endregion

        #region Tx Del Time


        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
        #endregion

        #region Stun Type


        /// <summary>
        /// int_StunType follows the same index encoding; SetStunType is also invoked from the Stun
        /// Decode check box handler.
        /// </summary>
        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
        #endregion

        #region Wake up Head


        private void comboBox_WakeupHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
        #endregion

        #region Repeat Model


        private void comboBox_RepeatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
        #endregion

        #region Vocode Type


        /// <summary>
        /// int_VocoderType is the raw list index of the selected vocoder entry.
        /// </summary>
        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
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
        #endregion

        #region SMS Data


        private void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                A12D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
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
        #endregion

        #region All Call Permi


        /// <summary>
        /// Stores the check state as 1 or 0 rather than as a bool; the other check boxes below use
        /// the same encoding.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked)
            {
                A12D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A12D_CFBasicSet.int_AllCallPermi = 0;
            }
        }
        #endregion

        #region Stun Decode

        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A12D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A12D_CFBasicSet.int_StunDecode = 0;
            }

            // SetStunType runs after int_StunDecode is updated, so it sees the new value if it
            // reads that field.
            SetStunType();
        }


        #endregion

        #region DMNT
        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A12D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A12D_CFBasicSet.int_OACSU = 0;
            }
            // Same ordering: SetOACSUPara is called once int_OACSU already holds 1 or 0.
            SetOACSUPara();
        }
        #endregion

        #region Disconect DMR
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked)
            {
                A12D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A12D_CFBasicSet.int_DisConnect = 0;
            }
        }
        #endregion
        #endregion  //A12D_CFBasicSet

        #region DigitalContact
        /// <summary>
        /// Exposes the contact list itself. The setter replaces the reference, so after an
        /// assignment the caller's list and the list the form edits are the same object.
        /// </summary>
        public List<PublicClass.DigitalContact> A12D_DigitalContact_Ext
        {
            get
            {
                return A12D_DigitalContact;
            }
            set
            {
                A12D_DigitalContact = value;
            }
        }

        /// <summary>
        ///   Digital Contact initial
        /// </summary>
         private void A12D_DigitalContact_InitComponent()
        {
            // A 500 ms timer created disabled. PromptClearTimerEnable starts it and its Elapsed
            // handler stops it again, giving a single delayed reset of the prompt flags.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;

            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);

            ///  Contact type 
            comboBox_ContactType.Items.AddRange(new object[] {
                        A12D_LanValue_Array[15],A12D_LanValue_Array[16],A12D_LanValue_Array[17]});
            // The three items above follow the order of GetDigitalContactType's cases 0, 1 and 2,
            // so a selected index stored by the cell handlers maps back to the same text.
            // DropDownList keeps free text out, and the box stays hidden until a Type cell is
            // entered.
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;

            ///  WID type 
            comboBox_gCallPriority.Items.AddRange(new object[] {
                        A12D_LanValue_Array[0],A12D_LanValue_Array[18]});
            // Items [0] then [18] match GetDigitalCallLevel, which maps 1 to [18] and anything
            // else to [0]. For example, a priority of 1 shows [18], which is item index 1, and
            // selecting it writes 1 back.
            comboBox_gCallPriority.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_gCallPriority.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;

            ///  dt_DigitalContact 
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[19], Type.GetType("System.String"));
            // Four string columns in the fixed order name, type, ID and level. The handlers
            // address them by index 0–3, so inserting a column would shift every index.
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[20], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[21], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A12D_LanValue_Array[HomeKey_Index], Type.GetType("System.String"));

            // Two empty rows match the two entries A12D_DigitalContact_Init creates, so UIDis can
            // write into Rows[0] and Rows[1] without adding rows.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }
            // Binding makes writes to dt_DigitalContact rows appear in the grid, and grid edits
            // land in the table that CellEndEdit reads.
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;

            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Users cannot add or delete grid rows, so the row count changes only through code
            // that also changes the list.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;

            // Sorting is disabled on every column, so the displayed row index always equals the
            // list index the handlers use in A12D_DigitalContact[e.RowIndex].
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Hosting the combo boxes inside the grid makes their Location relative to the grid,
            // matching the coordinates GetCellDisplayRectangle returns in CellEnter.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);
            dataGridView_DigitalContact.Controls.Add(comboBox_gCallPriority);

            // Each add, remove and rename raised on A12D_CpsControl is delivered to the handlers
            // registered below, in registration order.
            A12D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A12D_CFRXGRPList_AvailableAddAll);
            A12D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A12D_ChInfo_ComboBox_TxNameAdd);
            A12D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A12D_OneKeySet_Com_CallTableAdd);
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_CFRXGRPList_AvailableRemoveAll);
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_CFRXGRPList_GrpMenRemoveAll);
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_ChInfo_ComboBox_TxNameRemove);
            A12D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A12D_OneKeySet_Com_CallTableRemove);
            A12D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A12D_CFRXGRPList_ContactRenameAll);
            A12D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A12D_ChInfo_ComboBox_TxNameRename);
            A12D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A12D_OneKeySet_Com_CallTableRename);
        }


        /// <summary>
        /// Enabling the timer and then assigning Interval restarts the count on a running
        /// System.Timers.Timer, so each call pushes the reset a full 500 ms past the latest call.
        /// </summary>
        private void PromptClearTimerEnable () 
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        /// <summary>
        /// Disables the timer first so it fires once per enable, then clears g_IsPromptOn and
        /// b_PromptMSG.
        /// </summary>
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;

            b_PromptMSG = false;
        }

        /// <summary>
        /// Resets the list to exactly two blank contacts. A12D_DigitalContact_DefaultValue indexes
        /// [0] and [1], so it must run after this.
        /// </summary>
        private void A12D_DigitalContact_Init()
        {
            A12D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A12D_DigitalContact.Add(new PublicClass.DigitalContact());
            }
        }

        /// <summary>
        /// Entry 0 gets type 1 and entry 1 gets type 2. The grid does not show the type-2 entry's
        /// stored ID; for that type it displays str_AllCallID instead.
        /// </summary>
        private void A12D_DigitalContact_DefaultValue()
        {
            A12D_DigitalContact[0].str_ContactName = "GRP-123";
            A12D_DigitalContact[0].int_ContactType = 1;
            A12D_DigitalContact[0].str_ContactID = "0123000";
            A12D_DigitalContact[0].int_gCallPriority = 0;

            A12D_DigitalContact[1].str_ContactName = "CALL ALL";
            A12D_DigitalContact[1].int_ContactType = 2;
            A12D_DigitalContact[1].str_ContactID = "*******";
            A12D_DigitalContact[1].int_gCallPriority = 0;
        }

        /// <summary>
        ///   Digital Contact All Display update
        /// </summary>
        public void A12D_DigitalContact_UIReUpdate()
        {
            // Rebuilds the table from scratch so its row count follows the list. For example, a
            // list of three contacts yields rows 0–2, each styled by
            // A12D_DigitalContact_CallAllDis.
            int contact_cnt = 0;
            dt_DigitalContact.Rows.Clear();
            for (contact_cnt = 0; contact_cnt < A12D_DigitalContact.Count; contact_cnt++)
            {
                dt_DigitalContact.Rows.Add();
                int type = A12D_DigitalContact[contact_cnt].int_ContactType;
                dt_DigitalContact.Rows[contact_cnt][0] = A12D_DigitalContact[contact_cnt].str_ContactName;
                dt_DigitalContact.Rows[contact_cnt][1] = GetDigitalContactType(type);
                // Type 2 rows show the basic-settings all-call ID rather than their own stored ID.
                if (type == 2)
                {
                    dt_DigitalContact.Rows[contact_cnt][2] = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[contact_cnt][2] = A12D_DigitalContact[contact_cnt].str_ContactID;
                }
                dt_DigitalContact.Rows[contact_cnt][3] = GetDigitalCallLevel(A12D_DigitalContact[contact_cnt].int_gCallPriority);
                    
                A12D_DigitalContact_CallAllDis(type, contact_cnt);
            }

            // AcceptChanges marks the freshly written rows as unchanged in the table's row state.
            dt_DigitalContact.AcceptChanges();
            // Hides the Type overlay, since the rows it was placed over have just been replaced.
            comboBox_ContactType.Visible = false;
        }

        /// <summary>
        /// Writes the list into the existing rows without clearing them. The table must already
        /// hold at least A12D_DigitalContact.Count rows, otherwise Rows[contact_cnt] throws
        /// IndexOutOfRangeException.
        /// </summary>
        private void A12D_DigitalContact_UIDis()
        {
            int contact_cnt = 0;
            for (contact_cnt = 0; contact_cnt < A12D_DigitalContact.Count; contact_cnt++)
            {
                int type = A12D_DigitalContact[contact_cnt].int_ContactType;
                int gcall = A12D_DigitalContact[contact_cnt].int_gCallPriority;
                dt_DigitalContact.Rows[contact_cnt][0] = A12D_DigitalContact[contact_cnt].str_ContactName;
                dt_DigitalContact.Rows[contact_cnt][1] = GetDigitalContactType(type);
                if (type == 2)
                {
                    dt_DigitalContact.Rows[contact_cnt][2] = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[contact_cnt][2] = A12D_DigitalContact[contact_cnt].str_ContactID;
                }
                dt_DigitalContact.Rows[contact_cnt][3] = GetDigitalCallLevel(gcall);


                A12D_DigitalContact_CallAllDis(type, contact_cnt);
            }
        }
        /// <summary>
        /// Locks and colours the ID cell of a type-2 row; the ReadOnly test skips re-styling a cell
        /// that is already locked. Any other type unlocks the cell and sets Color.Empty, so the
        /// cell falls back to the grid's default styles.
        /// </summary>
        private void A12D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)
            {
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;// prohibit edit 'Contact ID' as 'Call All' chosen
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
        /// Maps 0, 1 and 2 to the three type strings; any other value, including -1, displays as
        /// type 1.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            switch(contact_type)
            {
                case 0: return A12D_LanValue_Array[15];
                case 1: return A12D_LanValue_Array[16];
                case 2: return A12D_LanValue_Array[17];
                default: return A12D_LanValue_Array[16];
            }
        }

        private string GetDigitalCallLevel(int CallLevel)
        {
            switch (CallLevel)
            {
                case 1: return A12D_LanValue_Array[18];
                default: return A12D_LanValue_Array[0];
            }
        }

        /// <summary>
        /// Clears the selection first so a previous cell's choice does not linger, and a null cell
        /// shows empty text. Otherwise the item whose text equals cellValue is selected. If none
        /// matches, SelectedIndex stays -1, which the leave and end-edit handlers would then store.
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
            foreach (string item in com.Items)
            {
                if (item == cellValue)
                    com.SelectedItem = item;
            }
        }

        /// <summary>
        ///   Input Digital Contact Name Check
        /// </summary>
        /// <param name="contact_name">checking name</param>
        /// <param name="row_index">changing row</param>
        /// <returns> whether found</returns>
        private bool CheckContactName(string contact_name, int row_index)
        {
            // Uses exact, case-sensitive string equality and skips the row being edited. For
            // example, renaming row 0 to "CALL ALL" while row 1 holds that name returns true, but
            // re-entering row 0's own name returns false.
            bool found = false;
            for (int ii = 0; ii < A12D_DigitalContact.Count; ii++)
            {
                if (ii != row_index)
                {
                    if (contact_name == A12D_DigitalContact[ii].str_ContactName)
                    {
                        found = true;
                        break;
                    }
                }
            }

            return found;
        }

        /// <summary>
        ///   Input and 'Call All' Type
        /// </summary>
        /// <param name="contact_type">checking type</param>
        /// <param name="row_index">changing row</param>
        /// <returns> whether found</returns>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            // True only when the candidate type is 2 and another row already has type 2. For
            // example, with types [1, 2], changing row 0 to 2 returns true.
            bool found = false;
            for (int ii = 0; ii < A12D_DigitalContact.Count; ii++)
            {
                if (ii != row_index)
                {
                    if (contact_type == 2 && contact_type == A12D_DigitalContact[ii].int_ContactType)
                    {
                        found = true; // means only one "Call All" is allowed
                        break;
                    }
                }
            }

            return found;
        }

        /// <summary>
        ///   Input Contact ID number Check
        /// </summary>
        /// <param name="contact_id">checking ID</param>
        /// <param name="row_index">changing row</param>
        /// <returns> whether found</returns>
        private bool CheckContactID(string contact_id, int row_index)
        {
            // An ID equal to the all-call ID counts as taken before any row is checked. Otherwise
            // every row other than row_index is compared; for example, "0123000" entered on row 1
            // while row 0 holds it returns true.
            bool found = (contact_id == A12D_CFBasicSet.str_AllCallID);
            for (int ii = 0; ii < A12D_DigitalContact.Count & !found; ii++)
            {
                if (ii != row_index)
                {
                    if (contact_id == A12D_DigitalContact[ii].str_ContactID || contact_id == A12D_CFBasicSet.str_AllCallID)
                    {
                        found = true;
                        break;
                    }
                }
            }

            return found;
        }

        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            // Only type-1 contacts can carry a call priority. For other types the priority is
            // forced to 0 and the Level cell shows [0], the text GetDigitalCallLevel gives for 0.
            if (A12D_DigitalContact[rowindex].int_ContactType == 1)
            {
                comboBox_gCallPriority.Enabled = true;
            }
            else
            {
                A12D_DigitalContact[rowindex].int_gCallPriority = 0;
                comboBox_gCallPriority.Enabled = false;
                if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
                    dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A12D_LanValue_Array[0];
            }
        }

        /// <summary>
        ///   Event handlers
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Returns early while A12D_DeleteContact_FLAG is set, so cell changes during a
            // deletion neither move the overlays nor touch the list.
            if (A12D_DeleteContact_FLAG)
                return;

            // Entering the Type column lays comboBox_ContactType exactly over the cell and
            // preloads it with the cell text. The cell itself is not edited; CellLeave copies the
            // choice back.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];

                //Set the selection background color for the 'Type' column.
                cell.Style.SelectionBackColor = Color.White;
                Rectangle cellArea = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                
                /// Update the Location and Size of comboBox_ContactType as per the location and size of the current cell. 
                /// This will move the comboBox_ContactType to the current cell location.//
                /// 
                comboBox_ContactType.Location = cellArea.Location;
                comboBox_ContactType.Size = cellArea.Size;

                /// Update the ComboBox Text as per the current cell value. 
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);

                /// Finally make the comboBox_ContactType visible.
                comboBox_ContactType.Visible = true;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];

                //Set the selection background color for the 'Level' column.
                cell.Style.SelectionBackColor = Color.White;

                Rectangle cellArea = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                
                /// Update the Location and Size of comboBox_gCallPriority as per the location and size of the current cell. 
                /// This will move the comboBox_gCallPriority to the current cell location.//
                /// 
                comboBox_gCallPriority.Location = cellArea.Location;
                comboBox_gCallPriority.Size = cellArea.Size;

               /// Update the ComboBox Text as per the current cell value. 
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cell.Value);

               /// Finally make the comboBox_gCallPriority visible.
                comboBox_gCallPriority.Visible = true;
             
                // CheckContactType_ChangeCallLevel can disable the combo and rewrite the cell to
                // [0] for non-type-1 contacts, so the combo is synced to the cell a second time
                // afterwards.
                CheckContactType_ChangeCallLevel(e.RowIndex);
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cell.Value);
            }
               
        }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // While deleting, only the Type overlay is hidden and nothing is written back.
            if (A12D_DeleteContact_FLAG)
            {
                comboBox_ContactType.Visible = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                //Update the currrent cell value.
                cell.Value = comboBox_ContactType.Text;
                // The selected index becomes the stored type; with no selection it is -1, which
                // GetDigitalContactType displays as type 1.
                A12D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;

                comboBox_ContactType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_gCallPriority.Text;
                // The Level index is stored the same way; -1 displays as [0] through
                // GetDigitalCallLevel.
                A12D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;

                comboBox_gCallPriority.Visible = false;
            }
        }

        /// <summary>
        /// Commits an edited cell into both the table and A12D_DigitalContact[e.RowIndex]. The name
        /// and ID columns are validated only when g_KeyPress shows keys were typed; both of those
        /// branches reset g_KeyPress and g_CannelKeyPress.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    //if press enter to confirm  || left to change
                    if (g_KeyPress)
                    {
                        // A DBNull value, or text made only of spaces such as "   ", is rejected
                        // and the stored name restored.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value ||
                            ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == "")
                        {
                            MessageBox.Show(A12D_LanValue_Array[33], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            // At this point the cell holds a non-blank string, so the cast cannot
                            // meet DBNull.
                            string name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(name, e.RowIndex))
                            {
                                MessageBox.Show(A12D_LanValue_Array[34], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event is raised before the list entry changes, so
                                // handlers receive the list with the old name still in place,
                                // alongside the new name.
                                A12D_CpsControl.DigitalContactRenameEvent(A12D_DigitalContact, A12D_DigitalContact[e.RowIndex].str_ContactName, name);
                                A12D_DigitalContact[e.RowIndex].str_ContactName = name;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                case 1:
                    // Copies the overlay's text and index, the same values CellLeave writes, so
                    // whichever of the two events runs last leaves them equal.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A12D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;

                    break;
                case 2:
                    if (g_KeyPress)
                    {
                        // A cleared ID cell holds DBNull and reverts to the stored ID.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                        {
                            MessageBox.Show(A12D_LanValue_Array[41], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string radio = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (RadioID_valid_assert(ref radio) == false)
                            {
                                MessageBox.Show(A12D_LanValue_Array[35], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactID;
                                // After an invalid entry, radio holds the stored ID, so the
                                // duplicate check below runs on that value rather than on the
                                // rejected text.
                                radio = A12D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = radio;
                            }
                            // Rejects an ID used by another row or equal to str_AllCallID and
                            // restores the stored ID; only a valid, unique value reaches the list.
                            if (CheckContactID(radio, e.RowIndex))
                            {
                                MessageBox.Show(A12D_LanValue_Array[36], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A12D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A12D_DigitalContact[e.RowIndex].str_ContactID = radio;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                case 3:
                        // The Level column copies the combo's text and index as CellLeave does; an
                        // index of -1 later displays as [0] through GetDigitalCallLevel.
                        dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_gCallPriority.Text;
                        A12D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                    break;
            }
        }

        #endregion //DigitalContact
    }
}
