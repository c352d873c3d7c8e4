/*
 * Edits a radio's basic settings and its table of digital contacts on a Windows Forms form. Text
 * boxes filter keystrokes as the user types. They check the value when focus leaves and then write
 * it into A16D_CFBasicSet. Combo boxes and check boxes copy their index or a 1/0 flag straight
 * into the same settings object. The contact table is a DataTable bound to the grid. Two floating
 * combo boxes are placed over the type and priority cells when a cell is entered, and their choice
 * is written back into A16D_DigitalContact when the cell is left. The g_KeyPress flag is shared
 * between the key handlers and the Leave handlers, so a Leave check runs only after a key was
 * accepted.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Collections.Generic;
using PublicClass;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        #region A16D Control Declare

        /// <summary>
        /// Hands out the list instance itself, so callers read and change the same contacts the
        /// form shows; the setter swaps in a whole new list.
        /// </summary>
        public List<DigitalContact> A16D_DigitalContact_Ext { get { return A16D_DigitalContact; } set { A16D_DigitalContact = value; } }
        #endregion

        #region A16D BasicSetting UI
        #region TextBoxEvent
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C (char 3) always pass. Any other key is refused once the
            // text already holds 16 bytes in the system default ANSI code page, so a character
            // that takes two bytes uses up two of the 16.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
            {
                string text = textBox_RadioAlias.Text;
                // The count is taken before the new key is added. A 15-byte text can therefore
                // accept a 2-byte character and reach 17 bytes, and TextChanged catches that case.
                int count = Encoding.Default.GetByteCount(text);
                if (count >= 16)
                    e.Handled = true;
            }
        }

        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            string text = textBox_RadioAlias.Text;
            int count = Encoding.Default.GetByteCount(text);
            // Alias_Temp only ever receives text under 17 bytes, so it always holds the last
            // accepted alias to fall back on.
            if (count < 17)
            {
                Alias_Temp = text;
            }
            // This catches text longer than 16 bytes that got past KeyPress, for example a paste
            // or the 15+2 byte case. Restoring Alias_Temp raises TextChanged again, but with text
            // under 17 bytes, so it does not loop.
            if (count >= 17)
            {
                MessageBox.Show(A16D_LanValue_Array[37], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_RadioAlias.Text = Alias_Temp;
            }
        }

        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            // The alias is stored only when focus leaves, so text still being typed has not yet
            // reached the settings.
            A16D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }

        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Enter and Backspace are allowed. Setting KeyChar to '\0' swallows any
            // other key.
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != '\r') && (e.KeyChar != '\b'))
            {
                e.KeyChar = '\0';
            }
            else
            {
                // An accepted key marks the box as edited, so the Leave handler will check it.
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete raises no KeyPress, so it is caught here to mark the box as edited as well.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string buf = textBox_RadioID.Text;
                // The validator receives buf by ref and can rewrite it. The rewritten form is what
                // gets written back into the box when the check passes.
                if (!RadioID_valid_assert(ref buf))
                {
                    MessageBox.Show(A16D_LanValue_Array[31], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A rejected ID is replaced by the value last stored. The line after the
                    // if/else then stores the box text either way, so the settings always hold
                    // whatever the box finally shows.
                    textBox_RadioID.Text = A16D_CFBasicSet.str_RadioID;
                }
                else
                {
                    textBox_RadioID.Text = buf;
                }
                A16D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }

        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the radio ID, except that '*' is also allowed here.
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '*'))
            {
                e.KeyChar = '\0';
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
                string buf = textBox_AllCallID.Text;
                // Two checks run in turn: the same format check as the radio ID, then
                // CheckCallAllID. Each failure shows its own message and restores the stored
                // all-call ID.
                if (!RadioID_valid_assert(ref buf))
                {
                    MessageBox.Show(A16D_LanValue_Array[31], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A16D_CFBasicSet.str_AllCallID;
                }
                else if (CheckCallAllID(buf))
                {
                    MessageBox.Show(A16D_LanValue_Array[32], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_AllCallID.Text = A16D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    textBox_AllCallID.Text = buf;
                }
                // A type-2 contact shows this stored value in the grid the next time the grid is
                // refreshed.
                A16D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
            }
        }
        #endregion

        #region ComboBoxEvent
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index itself is saved as the setting, so the order of the list items
            // sets the stored number. An index of -1 (nothing selected) is ignored, and the old
            // value is kept.
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A16D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }
        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Key events are marked handled so that typing does not reach the box; only a list
            // choice changes the value.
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
                A16D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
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
                // Same index-to-setting pattern; the list item order fixes the stored number.
                A16D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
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
                A16D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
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
                // The control name and the setting name differ here (MixModel and MixModeTime).
                A16D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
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
                A16D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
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
                // The stored number is the list position, not a count read from the item text.
                A16D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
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
                A16D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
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
                A16D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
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
                // This index is stored alone; the stun decode check box calls SetStunType
                // separately.
                A16D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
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
                A16D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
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
                A16D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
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
                // Again the index is stored directly, so reordering items would change which
                // vocoder value is saved.
                A16D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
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
                A16D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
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

        #region CheckBoxEvent

        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is stored as 1 and unchecked as 0.
            if (checkBox_AllCallPermi.Checked == true)
            {
                A16D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A16D_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked == true)
            {
                A16D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A16D_CFBasicSet.int_StunDecode = 0;
            }

            // SetStunType is called after the flag is stored, so it sees the new value.
            SetStunType();
        }


        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked == true)
            {
                A16D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A16D_CFBasicSet.int_OACSU = 0;
            }

            // SetOACSUPara is called after int_OACSU is updated, so it works from the new flag.
            SetOACSUPara();
        }

        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked == true)
            {
                A16D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A16D_CFBasicSet.int_DisConnect = 0;
            }
        }
        #endregion
        #endregion

        #region A16D DigitalContact UI

        private void A16D_DigitalContact_InitComponent()
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread. The handler therefore
            // only clears flags and does not touch any control.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new ElapsedEventHandler(PromptClearTimerEvent);

            // The item order must match the numeric contact types: CellLeave stores SelectedIndex
            // as int_ContactType, and GetDigitalContactType maps 0, 1 and 2 back to the same three
            // strings.
            comboBox_ContactType.Items.AddRange(new string[] { A16D_LanValue_Array[15], A16D_LanValue_Array[16], A16D_LanValue_Array[17] });
            comboBox_ContactType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // DropDownList means the user can only pick an item and cannot type free text, so
            // SelectedIndex is -1 only when nothing is picked.
            comboBox_ContactType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_ContactType.Visible = false;


            // Index 0 and index 1 must line up with GetDigitalCallLevel, which maps priority 0 to
            // entry 0 and priority 1 to entry 18.
            comboBox_gCallPriority.Items.AddRange(new string[] { A16D_LanValue_Array[0], A16D_LanValue_Array[18] });
            comboBox_gCallPriority.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            comboBox_gCallPriority.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_gCallPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox_gCallPriority.Visible = false;


            // The column positions are fixed by the order added here: 0 name, 1 type, 2 ID, 3
            // priority. The grid handlers and refresh code address cells by these numbers.
            dt_DigitalContact.Columns.Add(A16D_LanValue_Array[19], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A16D_LanValue_Array[20], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A16D_LanValue_Array[21], System.Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A16D_LanValue_Array[HomeKey_Index], System.Type.GetType("System.String"));

            // Two blank rows are added to match the two contacts that A16D_DigitalContact_Init and
            // A16D_DigitalContact_DefaultValue create.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }

            dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A16D_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The user cannot add or delete rows through the grid, so the row count only changes
            // when code rebuilds the table.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;

            // not sortable
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The combo boxes become child controls of the grid, so the cell rectangles from
            // GetCellDisplayRectangle, which are relative to the grid, place them right over the
            // cell.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);
            dataGridView_DigitalContact.Controls.Add(comboBox_gCallPriority);

            // Each time the contact list changes, these handlers run in the order they were
            // subscribed. They keep the receive group lists, the channel TX name boxes and the
            // one-key call table in step with the contacts.
            A16D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A16D_CFRXGRPList_AvailableAddAll);
            A16D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A16D_ChInfo_ComboBox_TxNameAdd);
            A16D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A16D_OneKeySet_Com_CallTableAdd);

            A16D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A16D_CFRXGRPList_AvailableRemoveAll);
            A16D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A16D_CFRXGRPList_GrpMenRemoveAll);
            A16D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A16D_ChInfo_ComboBox_TxNameRemove);
            A16D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A16D_OneKeySet_Com_CallTableRemove);

            A16D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A16D_CFRXGRPList_ContactRenameAll);
            A16D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A16D_ChInfo_ComboBox_TxNameRename);
            A16D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A16D_OneKeySet_Com_CallTableRename);

        }

        private void PromptClearTimerEnable()
        {
            // Interval is set while the timer is already enabled, which restarts the countdown.
            // The flags therefore clear 500 ms after the latest call.
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        private void PromptClearTimerEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // The timer disables itself first, so it acts as a one-shot: each prompt clears once.
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;
            b_PromptMSG = false;
        }


        private void A16D_DigitalContact_Init()
        {
            // The list is reset to exactly two blank contacts. This must run before
            // A16D_DigitalContact_DefaultValue, which writes to indexes 0 and 1 directly.
            A16D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A16D_DigitalContact.Add(new DigitalContact());
            }
        }

        private void A16D_DigitalContact_DefaultValue()
        {

            A16D_DigitalContact[0].str_ContactName = "GRP-123";
            A16D_DigitalContact[0].int_ContactType = 1;
            A16D_DigitalContact[0].str_ContactID = "0123000";
            A16D_DigitalContact[0].int_gCallPriority = 0;

            A16D_DigitalContact[1].str_ContactName = "CALL ALL";
            A16D_DigitalContact[1].int_ContactType = 2;
            // The ID here is only a placeholder. Type-2 rows show A16D_CFBasicSet.str_AllCallID in
            // the grid instead of their own ID.
            A16D_DigitalContact[1].str_ContactID = "*******";
            A16D_DigitalContact[1].int_gCallPriority = 0;
        }

        public void A16D_DigitalContact_UIReUpdate()
        {
            // The table is rebuilt from scratch, so this handles a contact count that has changed.
            // A16D_DigitalContact_UIDis, in contrast, assumes the rows already exist.
            dt_DigitalContact.Rows.Clear();

            int contact_type;
            int row_count = 0;
            while (row_count < A16D_DigitalContact.Count)
            {
                dt_DigitalContact.Rows.Add();
                contact_type = A16D_DigitalContact[row_count].int_ContactType;
                dt_DigitalContact.Rows[row_count][0] = A16D_DigitalContact[row_count].str_ContactName;
                dt_DigitalContact.Rows[row_count][1] = GetDigitalContactType(contact_type);
                // A type-2 contact always shows the all-call ID from the basic settings, so
                // editing that ID changes what this row shows.
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[row_count][2] = A16D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[row_count][2] = A16D_DigitalContact[row_count].str_ContactID;
                }

                dt_DigitalContact.Rows[row_count][3] = GetDigitalCallLevel(A16D_DigitalContact[row_count].int_gCallPriority);

                // Runs after the row is added to the bound table, so the matching grid row exists
                // for row_count.
                A16D_DigitalContact_CallAllDis(contact_type, row_count);
                row_count++;
            }

            // Marks every rebuilt row as unchanged in the DataTable.
            dt_DigitalContact.AcceptChanges();
            comboBox_ContactType.Visible = false;
        }

        /// <summary>
        /// Refreshes the rows already in place without adding any. The table must already hold at
        /// least one row per contact, or the row index fails.
        /// </summary>
        private void A16D_DigitalContact_UIDis()
        {
            int contact_type;
            int CallLevel;
            for (int row_count = 0; row_count < A16D_DigitalContact.Count; row_count++)
            {
                contact_type = A16D_DigitalContact[row_count].int_ContactType;
                CallLevel = A16D_DigitalContact[row_count].int_gCallPriority;

                dt_DigitalContact.Rows[row_count][0] = A16D_DigitalContact[row_count].str_ContactName;
                dt_DigitalContact.Rows[row_count][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[row_count][2] = A16D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[row_count][2] = A16D_DigitalContact[row_count].str_ContactID;
                }

                dt_DigitalContact.Rows[row_count][3] = GetDigitalCallLevel(CallLevel);

                A16D_DigitalContact_CallAllDis(contact_type, row_count);
            }
        }

        private void A16D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            // The ID cell of a type-2 row is locked and colored. The restyle is skipped when the
            // cell is already read-only, so repeated refreshes do not reset the style.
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
                // Any other type unlocks the ID cell. Setting the colors to Color.Empty returns
                // them to the grid defaults.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = System.Drawing.Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = System.Drawing.Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = System.Drawing.Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = System.Drawing.Color.Empty;
            }
        }

        private string GetDigitalContactType(int contact_type)
        {
            string contact_str;
            switch (contact_type)
            {
                case 0:
                    {
                        contact_str = A16D_LanValue_Array[15];
                        break;
                    }
                case 2:
                    {
                        contact_str = A16D_LanValue_Array[17];
                        break;
                    }
                // Type 1 and any unknown value both show entry 16. For example, a type of -1,
                // stored when CellLeave ran with no item selected, is displayed as entry 16.
                default:
                    {
                        contact_str = A16D_LanValue_Array[16];
                        break;
                    }
            }

            return contact_str;
        }

        private string GetDigitalCallLevel(int CallLevel)
        {
            string str;
            switch (CallLevel)
            {
                // Priority 1 maps to entry 18; 0 and every other value show entry 0.
                case 0:
                    str = A16D_LanValue_Array[0];
                    break;
                case 1:
                    str = A16D_LanValue_Array[18];
                    break;
                default:
                    str = A16D_LanValue_Array[0];
                    break;
            }

            return str;
        }

        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1; //默认将 com 设置为没有指定任何项
            if (cellValue == null)  //对单元格值为空的处理
            {
                com.Text = "";
                return;
            }
            com.Text = cellValue;   //这里要设置一次，否则赋值过去后不能立即显示，需要在下拉框选择项才显示，因为 SelectedItem 还没指向下拉框中的项
            // If no item equals cellValue, SelectedIndex stays -1, and CellLeave will store that
            // -1 into the contact.
            foreach (object item in com.Items)
            {
                if ((string)item == cellValue)
                    com.SelectedItem = item;  //比较傻瓜的方法显示正确原始值
            }
        }

        private bool CheckContactName(string contact_name, int row_index)
        {
            bool bRet = false;
            for (int i = 0; i < A16D_DigitalContact.Count; i++)
            {
                // The match is an exact, case-sensitive string compare that skips the row being
                // edited. "GRP-123" and "grp-123" therefore do not clash.
                if (i != row_index && contact_name == A16D_DigitalContact[i].str_ContactName)
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            bool bRet = false;
            for (int i = 0; i < A16D_DigitalContact.Count; i++)
            {
                // The result is true only when the requested type is 2 and another row is already
                // type 2. This keeps at most one all-call contact; every other type returns false.
                if (i != row_index && contact_type == 2 && contact_type == A16D_DigitalContact[i].int_ContactType)
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        private bool CheckContactID(string contact_id, int row_index)
        {
            // An ID equal to the all-call ID is a clash even with no other contacts. For example,
            // with the all-call ID "*******", checking "*******" returns true before the loop
            // runs.
            bool bRet = (contact_id == A16D_CFBasicSet.str_AllCallID);

            for (int i = 0; i < A16D_DigitalContact.Count; i++)
            {
                if (i != row_index)
                {
                    if (contact_id == A16D_DigitalContact[i].str_ContactID || contact_id == A16D_CFBasicSet.str_AllCallID)
                    {
                        bRet = true;
                        break;
                    }
                }
            }
            return bRet;
        }

        private void CheckContactType_ChangeCallLevel(int rowindex)
        {
            // Only type-1 contacts may set a priority. Any other type has its priority forced to
            // 0, the priority box disabled, and the cell reset to entry 0.
            if (A16D_DigitalContact[rowindex].int_ContactType == 1)
            {
                comboBox_gCallPriority.Enabled = true;
            }
            else
            {
                A16D_DigitalContact[rowindex].int_gCallPriority = 0;
                comboBox_gCallPriority.Enabled = false;
                if (dataGridView_DigitalContact.Rows[rowindex].Cells.Count > 3)
                    dataGridView_DigitalContact.Rows[rowindex].Cells[3].Value = A16D_LanValue_Array[0];
            }
        }

        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While a contact is being deleted, cell events raised by removing rows must not place
            // or fill the overlay boxes.
            if (A16D_DeleteContact_FLAG)
                return;

            // modify type
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // A white selection background keeps the cell's highlight from showing around the
                // combo box that covers it.
                cell.Style.SelectionBackColor = Color.White;
                Rectangle cellRectangle = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                comboBox_ContactType.Location = cellRectangle.Location;
                comboBox_ContactType.Size = cellRectangle.Size;
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);
                comboBox_ContactType.Visible = true;
            }
            // modify CallPriority
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Style.SelectionBackColor = Color.White;
                Rectangle cellRectangle = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                comboBox_gCallPriority.Location = cellRectangle.Location;
                comboBox_gCallPriority.Size = cellRectangle.Size;
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cell.Value);
                comboBox_gCallPriority.Visible = true;

                CheckContactType_ChangeCallLevel(e.RowIndex);
                // The box is filled a second time because CheckContactType_ChangeCallLevel may
                // have just reset the cell to entry 0. The box then shows that forced value
                // instead of the old one.
                comfirmComboBoxValue(comboBox_gCallPriority, (string)cell.Value);
            }
        }

        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (A16D_DeleteContact_FLAG)
            {
                // Only the type box is hidden in this path; the priority box keeps its current
                // visibility.
                comboBox_ContactType.Visible = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The chosen text goes into the cell, and the index becomes the stored type. This
                // relies on the item order set in A16D_DigitalContact_InitComponent.
                cell.Value = comboBox_ContactType.Text;
                A16D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = System.Drawing.Color.Empty;
                comboBox_ContactType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_gCallPriority.Text;
                // The index is stored as the priority, so entry 0 is priority 0 and entry 18 is
                // priority 1, matching GetDigitalCallLevel.
                A16D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                cell.Style.SelectionBackColor = System.Drawing.Color.Empty;
                comboBox_gCallPriority.Visible = false;
            }
        }

        #endregion
    }
}
