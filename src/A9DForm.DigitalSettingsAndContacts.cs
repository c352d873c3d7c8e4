/*
 * Handles the digital-radio basic settings and the digital contact table on the A9D form. Settings
 * handlers copy each control's value into a field of A9D_CFBasicSet. The radio ID and all-call ID
 * boxes are checked only when a key handler has set g_KeyPress, and they fall back to the stored
 * value when a check fails. For contacts, the list A9D_DigitalContact holds the data and
 * dt_DigitalContact is the table bound to dataGridView_DigitalContact, with grid row i standing
 * for contact i; a hidden combo box is laid over the type column while it is edited.
 * A9D_DigitalContact_InitComponent must run once before the grid is used, and
 * A9D_DigitalContact_Init (with A9D_DigitalContact_DefaultValue if wanted) must fill the list
 * before A9D_DigitalContact_UIReUpdate rebuilds the rows from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PublicClass;
using System.Timers;
 
namespace SyveTro
{
    public partial class A9DForm : System.Windows.Forms.Form
    {
        #region
        #region 无线电ID
        /// <summary>
        /// Checks and commits the radio ID when focus leaves the box, so a rejected value never
        /// reaches A9D_CFBasicSet.
        /// </summary>
        private void textBox_RadioID_Leave(object sender, System.EventArgs e)
        {
            // The check runs only if a key handler set g_KeyPress, so moving focus through the box
            // without typing leaves its text untouched.
            if (g_KeyPress)
            {
                string str_radioid = textBox_RadioID.Text;

                // RadioID_valid_assert takes the text by ref, and on success the value it hands
                // back is written to the box, so any rewriting it does becomes what the user sees.
                if (!RadioID_valid_assert(ref str_radioid))
                {
                    MessageBox.Show(A9D_LanValue_Array[31], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On failure the box goes back to the last stored ID and does not keep the
                    // rejected text.
                    textBox_RadioID.Text = A9D_CFBasicSet.str_RadioID;
                }
                else
                {
                    textBox_RadioID.Text = str_radioid;
                }

                // Runs on both paths, so after leaving, the stored ID always matches the box; on
                // failure it just writes the old value back.
                A9D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }
        #endregion

        #region 全呼ID
        /// <summary>
        /// Accepts only digits plus Enter (13), Backspace (8) and '*' (42); every other character
        /// is swallowed before it reaches the box.
        /// </summary>
        private void textBox_AllCallID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            #region 数值键
            if (Char.IsDigit(e.KeyChar)
               #region 功能键
               || e.KeyChar == 13
               || e.KeyChar == 8
               || e.KeyChar == 42

               #endregion
               )
            {
            }
            else //根据KeyChar
            {
                // Setting KeyChar to NUL keeps the character out of the box, and the early return
                // leaves g_KeyPress unchanged for a rejected key.
                e.KeyChar = (char)0;
                return;
            }

            // Only an accepted key marks the field as edited, which turns on the checks in
            // textBox_AllCallID_Leave.
            g_KeyPress = true;
            #endregion
        }

        private void textBox_AllCallID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            #region 删除

            // Delete raises no KeyPress event, so it is caught here; without this, an edit made
            // only with Delete would skip the leave-time checks.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
            #endregion
        }

        private void textBox_AllCallID_Leave(object sender, System.EventArgs e)
        {
            if (g_KeyPress)
            {
                string str_alliddigi = textBox_AllCallID.Text;
                // Two checks run in order: the ID format first, then CheckCallAllID. Each failure
                // shows its own message (text index 31 or 32) and puts back the stored all-call
                // ID.
                if (!RadioID_valid_assert(ref str_alliddigi))
                {
                    MessageBox.Show(A9D_LanValue_Array[31], A9D_LanValue_Array[27], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBox_AllCallID.Text = A9D_CFBasicSet.str_AllCallID;
                }
                else if (CheckCallAllID(str_alliddigi))
                {
                    MessageBox.Show(A9D_LanValue_Array[32], A9D_LanValue_Array[27], System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    textBox_AllCallID.Text = A9D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    textBox_AllCallID.Text = str_alliddigi;
                }

                // Both paths end here, so the stored all-call ID always equals the box. Contact
                // rows of type 2 show this value in their ID cell.
                A9D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
            }
        }

        #endregion

        #region 呼叫选项
        #region 前导码时间
        /// <summary>
        /// Stores the selected position, not the item text, into A9D_CFBasicSet. An index of -1 (no
        /// selection) is skipped, so the field keeps its last valid position.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_PreambleTime.SelectedIndex >= 0) A9D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
        }
        /// <summary>
        /// This handler and its KeyPress partner mark every key as handled; the same pair is
        /// repeated for each combo box in this group.
        /// </summary>
        private void comboBox_PreambleTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_PreambleTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region 语音分组延时
        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same pattern as the preamble time: the list position itself is the stored setting
            // value.
            if (comboBox_VoiceDelTime.SelectedIndex >= 0) A9D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
        }
        private void comboBox_VoiceDelTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_VoiceDelTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region 组呼定时器
        private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_GroupCallTime.SelectedIndex >= 0) A9D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
        }
        private void comboBox_GroupCallTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_GroupCallTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 个呼定时器
        private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_PrivateCallTime.SelectedIndex >= 0) A9D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
        }
        private void comboBox_PrivateCallTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_PrivateCallTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 混合呼叫定时器
        private void comboBox_MixModelTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_MixModelTime.SelectedIndex >= 0) A9D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
        }
        private void comboBox_MixModelTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_MixModelTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 应答等待上限
        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ACKWaitTime.SelectedIndex >= 0) A9D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
        }
        private void comboBox_ACKWaitTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ACKWaitTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 应答重试次数
        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0) A9D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
        }
        private void comboBox_ACKRetriesTimes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ACKRetriesTimes_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 发送应答响应
        private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_ACKReplyTime.SelectedIndex >= 0) A9D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
        }
        private void comboBox_ACKReplyTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ACKReplyTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 发射延时
        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_TxDelTime.SelectedIndex >= 0) A9D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
        }
        private void comboBox_TxDelTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_TxDelTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 远程激活/监听
        private void comboBox_StunType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_StunType.SelectedIndex >= 0) A9D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
        }
        private void comboBox_StunType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_StunType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 唤醒头
        private void comboBox_WakeupHead_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_WakeupHead.SelectedIndex >= 0) A9D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
        }
        private void comboBox_WakeupHead_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_WakeupHead_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 手/台调频道中继模式
        private void comboBox_RepeatModel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A list position is stored here too, so the item order in the combo must match the
            // value order the rest of the program expects for this field.
            if (comboBox_RepeatModel.SelectedIndex >= 0) A9D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
        }
        private void comboBox_RepeatModel_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_RepeatModel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region Vocder Type
        private void comboBox_VocodeType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_VocodeType.SelectedIndex >= 0) A9D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
        }
        private void comboBox_VocodeType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_VocodeType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 完善辅助短信选项（20201013）
        private void comboBox_SMSData_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Also stores the position only; a value of -1 from a cleared list is ignored.
            if (comboBox_SMSData.SelectedIndex >= 0) A9D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
        }
        private void comboBox_SMSData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_SMSData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 全呼权限
        private void checkBox_AllCallPermi_CheckedChanged(object sender, System.EventArgs e)
        {
            // The check boxes in this group store Checked as 1 or 0, never a bool.
            if (checkBox_AllCallPermi.Checked)
            {
                A9D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A9D_CFBasicSet.int_AllCallPermi = 0;
            }
        }
        #endregion

        #region   手台模拟单双频
        private void checkBox_StunDecode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A9D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A9D_CFBasicSet.int_StunDecode = 0;
            }

            // Called after the flag is stored, so SetStunType reads the new value.
            SetStunType();
        }
        #endregion
        #region 非本机系统发起电话
        private void checkBox_OACSU_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A9D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A9D_CFBasicSet.int_OACSU = 0;
            }

            // As with the stun flag, the value is stored first and SetOACSUPara then runs on the
            // updated setting.
            SetOACSUPara();
        }
        #endregion

        #region 通话后自动退出
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag only; no other control is refreshed here.
            if (checkBox_DisConnect.Checked)
            {
                A9D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A9D_CFBasicSet.int_DisConnect = 0;
            }

        }
        #endregion
        #endregion
        #endregion

        #region DigitalContact
        /// <summary>
        /// Returns the live list, not a copy. Assigning a new list does not refresh the grid, so
        /// A9D_DigitalContact_UIReUpdate must follow; row i of the grid is assumed to be item i of
        /// this list.
        /// </summary>
        public List<DigitalContact> A9D_DigitalContact_Ext
        {
            get { return A9D_DigitalContact; }
            set { A9D_DigitalContact = value; }
        }

        /// <summary>
        /// One-time setup: prompt timer, type overlay combo, table columns and rows, grid
        /// behaviour, and the listeners that keep other tables in step with contact changes.
        /// </summary>
        private void A9D_DigitalContact_InitComponent()
        {
            // 500 ms timer that starts disabled; PromptClearTimerEnable arms it and
            // PromptClearTimerEvent stops it after one tick.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;
            PromptClearTimer.Elapsed += new ElapsedEventHandler(PromptClearTimerEvent);

            // The item order sets the meaning of SelectedIndex: position 0, 1 and 2 become contact
            // type 0, 1 and 2, matching the labels chosen in GetDigitalContactType.
            comboBox_ContactType.Items.AddRange
            (
                new string[]
                {
                    A9D_LanValue_Array[15],
                    A9D_LanValue_Array[16],
                    A9D_LanValue_Array[17]
                }
            );

            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList lets only the three listed labels be chosen, so SelectedIndex is always
            // one of them or -1.
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            // Kept hidden until dataGridView_DigitalContact_CellEnter places it over a type cell.
            comboBox_ContactType.Visible = false;
            ////Set datatable column
            dt_DigitalContact.Columns.Add(A9D_LanValue_Array[19], Type.GetType("System.String"));
            // Handlers elsewhere address these columns by position: 0 is the name, 1 the type
            // label, 2 the ID.
            dt_DigitalContact.Columns.Add(A9D_LanValue_Array[20], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A9D_LanValue_Array[21], Type.GetType("System.String"));

            //////add row
            for (int index = 0; index < 2; index++)
            {
                // Two empty rows match the two contacts made by A9D_DigitalContact_Init, so
                // A9D_DigitalContact_UIDis can write by row index before any rebuild.
                dt_DigitalContact.Rows.Add();
            }


            //Set datagridview attribute
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;
            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Users cannot add or delete rows, so the row count is set only by code and stays
            // equal to the list count.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;

            #region SortMode Set
            // Sorting is turned off because the handlers index A9D_DigitalContact by grid row
            // index; a sorted view would send edits to the wrong contact.
            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                dataGridView_DigitalContact.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
            #endregion

            #region Control Add
            // Making the combo a child of the grid means cell rectangles from
            // GetCellDisplayRectangle can be used directly as its location.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);
            #endregion


            #region Event Register
            // Each added contact is announced to the RX group available list, the channel TX name
            // combo and the one-key call table.
            A9D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9D_CFRXGRPList_AvailableAddAll);
            A9D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9D_ChInfo_ComboBox_TxNameAdd);
            A9D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A9D_OneKeySet_Com_CallTableAdd);

            // On removal, both the group's available list and its member list are cleared of the
            // contact, along with the TX name and call table entries.
            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_CFRXGRPList_AvailableRemoveAll);
            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_CFRXGRPList_GrpMenRemoveAll);

            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_ChInfo_ComboBox_TxNameRemove);
            A9D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A9D_OneKeySet_Com_CallTableRemove);

            // Renames reach the same three targets as additions, so a name stays consistent across
            // them.
            A9D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9D_CFRXGRPList_ContactRenameAll);
            A9D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9D_ChInfo_ComboBox_TxNameRename);
            A9D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A9D_OneKeySet_Com_CallTableRename);
            #endregion
        }

        /// <summary>
        /// 重置定时器计数
        /// </summary>
        private void PromptClearTimerEnable()
        {
            // Enables first and then sets the interval; setting Interval on a running
            // System.Timers.Timer restarts its count, so each call pushes the next tick 500 ms
            // out.
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            // Disabling inside the handler makes the timer fire once per arming.
            PromptClearTimer.Enabled = false;

            // Clears both prompt flags so a prompt can appear again after the quiet period.
            g_IsPromptOn = false;
            b_PromptMSG = false;//是否再次弹出
        }

        /// <summary>
        /// 数据源初始化
        /// </summary>
        public void A9D_DigitalContact_Init()
        {
            // Clears and refills the list with exactly two new contacts; the row count set in
            // A9D_DigitalContact_InitComponent assumes the same size.
            A9D_DigitalContact.Clear();

            for (int index = 0; index < 2; index++) A9D_DigitalContact.Add(new DigitalContact());
        }
        public void A9D_DigitalContact_DefaultValue()
        {
            // Writes indexes 0 and 1 directly, so A9D_DigitalContact_Init must have filled the
            // list first.
            A9D_DigitalContact[0].str_ContactName = "GRP-123";
            A9D_DigitalContact[0].int_ContactType = 1;
            A9D_DigitalContact[0].str_ContactID = "0123000";

            A9D_DigitalContact[1].str_ContactName = "CALL ALL";
            A9D_DigitalContact[1].int_ContactType = 2;
            // Type 2 is the all-call contact. Its own ID string is not shown; the ID cell for a
            // type-2 row always displays A9D_CFBasicSet.str_AllCallID.
            A9D_DigitalContact[1].str_ContactID = "*******";
        }

        /// <summary>
        /// 重置上选属性节点值，并刷新UI
        /// </summary>
        public void A9D_DigitalContact_UIReUpdate()
        {
            #region dataGridView更新（重置数据）
            // Rebuilds all rows from the list, so the table ends with exactly one row per contact
            // even after the list was replaced or resized.
            dt_DigitalContact.Rows.Clear();

            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                dt_DigitalContact.Rows.Add();

                int contact_type = A9D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A9D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                // An all-call row shows the global all-call ID, so editing the all-call ID box
                // changes what this row shows on the next redraw.
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A9D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9D_DigitalContact[i].str_ContactID;
                }

                // Runs after the row is added, because it styles the grid row at the same index,
                // which exists only once the bound table has the row.
                A9D_DigitalContact_CallAllDis(contact_type, i);
            }

            // AcceptChanges marks the rebuilt rows as unchanged in the DataTable.
            dt_DigitalContact.AcceptChanges();

            #endregion

            // Hides the overlay so it is not left showing a stale value over a rebuilt cell.
            comboBox_ContactType.Visible = false;
        }

        private void A9D_DigitalContact_UIDis()
        {
            #region dataGridView显示（不重置数据）
            // Rewrites cell values in place without adding or clearing rows, so the table must
            // already have at least as many rows as the list has contacts.
            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                int contact_type = A9D_DigitalContact[i].int_ContactType;

                dt_DigitalContact.Rows[i][0] = A9D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(contact_type);
                if (contact_type == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A9D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A9D_DigitalContact[i].str_ContactID;
                }

                A9D_DigitalContact_CallAllDis(contact_type, i);
            }

            #endregion

        }
        /// <summary>
        /// datagridview 单元格显示管理
        /// </summary>
        /// <param name="contact_type"></param>
        /// <param name="row_index"></param>
        private void A9D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {

            // An all-call row gets a locked, green-on-blue ID cell; every other type gets an
            // editable cell with default colours.
            if (contact_type == 2)//全呼只读
            {
                // Styles are applied only when the cell is still editable, so repeated calls from
                // RowPrePaint do not keep rewriting the style.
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
                // Color.Empty clears the cell's own colours, so the grid's default row style
                // applies again.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;

                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }

        }

        private string GetDigitalContactType(int contact_type)
        {
            string strType;
            // Maps a type to its localized label. Types 0, 1 and 2 use labels 15, 16 and 17;
            // anything else, such as -1 or 5, is shown with label 16, the same as type 1.
            switch (contact_type)
            {
                case 0:
                    strType = A9D_LanValue_Array[15];
                    break;
                case 1:
                    strType = A9D_LanValue_Array[16];
                    break;
                case 2:
                    strType = A9D_LanValue_Array[17];
                    break;
                default:
                    strType = A9D_LanValue_Array[16];
                    break;
            }

            return strType;
        }
        /// <summary>
        /// 校验值
        /// </summary>
        /// <param name="com"></param>
        /// <param name="cellValue"></param>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // Clears the selection first, so the index stays -1 when no item matches the cell
            // value.
            com.SelectedIndex = -1;

            if (cellValue == null)
            {
                com.Text = "";
                return;
            }

            com.Text = cellValue;

            // Compares items as strings, which holds because only string labels are added. With no
            // break, the last equal item wins, which is the only match for three distinct labels.
            foreach (object i in com.Items) //遍历是否含有应该选出的项
            {
                if ((string)i == cellValue)
                {
                    com.SelectedItem = i;//显示
                }
            }
        }

        /// <summary>
        /// 检查字段是否重复（给ContactName使用）
        /// </summary>
        /// <param name="contact_name"></param>
        /// <param name="row_index"></param>
        /// <returns></returns>
        private bool CheckContactName(string contact_name, int row_index)
        {
            bool bExists = false;
            // Returns true when any other row already uses this name, with an exact,
            // case-sensitive match. For example, renaming row 1 to the name of row 0 returns true;
            // keeping row 1's own name does not.
            for (int dc_index = 0; dc_index < A9D_DigitalContact.Count; dc_index++)
            {
                if (dc_index != row_index && contact_name == A9D_DigitalContact[dc_index].str_ContactName)
                {
                    bExists = true;//数据源重复
                    break;
                }
            }
            return bExists;
        }

        private bool CheckContactCallAllType(int contact_type,int row_index)
        {
            bool bExists = false;
            for (int dc_index = 0; dc_index < A9D_DigitalContact.Count; dc_index++)
            {
                // Returns true only when the candidate type is 2 and another row is already type
                // 2; for any other type it is always false.
                if (dc_index != row_index && contact_type == 2 && contact_type == A9D_DigitalContact[dc_index].int_ContactType)
                {
                    bExists = true;//数据源重复
                    break;
                }
            }
            return bExists;
        }

        /// <summary>
        /// 检查字段是否重复（给ContactID使用）
        /// </summary>
        /// <param name="contact_id"></param>
        /// <param name="row_index"></param>
        /// <returns></returns>
        private bool CheckContactID(string contact_id, int row_index)
        {
            // Starts as true when the ID equals the all-call ID, so that clash is caught even with
            // no other rows. The loop then reports a match with any other row's stored ID.
            bool bExists = (contact_id == A9D_CFBasicSet.str_AllCallID);
            for (int dc_index = 0; dc_index < A9D_DigitalContact.Count; dc_index++)
            {
                if (dc_index != row_index)
                {
                    if (contact_id == A9D_DigitalContact[dc_index].str_ContactID ||
                        contact_id == A9D_CFBasicSet.str_AllCallID
                        )
                    { 
                        bExists = true;//数据源重复
                        break;
                    }
                }
            }
            return bExists;
        }

        private void dataGridView_DigitalContact_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Does nothing while a delete is in progress, so the overlay is not shown on a row
            // being removed.
            if (A9D_DeleteContact_FLAG) return;

            // For the type column, the combo is sized and placed exactly over the cell's visible
            // rectangle and loaded with the cell's current label.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The cell's selection colour is set to white while the combo covers it; CellLeave
                // resets it to Color.Empty.
                cell.Style.SelectionBackColor = Color.White;

                Rectangle rect = this.dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);

                comboBox_ContactType.Location = rect.Location;

                comboBox_ContactType.Size = rect.Size;

                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);

                comboBox_ContactType.Visible = true;
            }
        }

        private void dataGridView_DigitalContact_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (A9D_DeleteContact_FLAG)
            {
                comboBox_ContactType.Visible = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // Copies the combo's label into the cell and its position into the contact's type.
                // With nothing selected, -1 is stored, which GetDigitalContactType shows as label
                // 16.
                cell.Value = comboBox_ContactType.Text;
                A9D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;

                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_ContactType.Visible = false;
            }
        }

        private void dataGridView_DigitalContact_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0://Alias
                    #region 数据过滤
                    // Name checks run only when a key marked the cell as edited; otherwise the
                    // cell keeps whatever it holds.
                    if (g_KeyPress)
                    {
                        #region 过滤Name
                        // Null or spaces-only names are refused, and the cell gets the stored name
                        // back. Only space characters are stripped before the test.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value
                         || ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == "")
                        {
                            MessageBox.Show(A9D_LanValue_Array[33], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string str_temp = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // A duplicate is refused. An accepted name is first sent to
                            // DigitalContactRenameEvent with the old name still in the list, and
                            // only then stored, so listeners can find entries under the old name.
                            if (CheckContactName(str_temp, e.RowIndex))
                            {
                                MessageBox.Show(A9D_LanValue_Array[34], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                //回调，规则同自定义通道
                                A9D_CpsControl.DigitalContactRenameEvent(A9D_DigitalContact, A9D_DigitalContact[e.RowIndex].str_ContactName, str_temp);
                                //回调结束
                                A9D_DigitalContact[e.RowIndex].str_ContactName = str_temp;
                            }
                        }
                        #endregion

                        // Resetting the flag makes the next end-edit skip the checks unless a new
                        // key is pressed.
                        g_KeyPress = false;
                    }

                    #endregion
                    // Cleared whenever editing of the name column ends, whether or not the checks
                    // ran.
                    g_CannelKeyPress = false;
                    break;

                case 1://Type
                    // Takes the label and position from the overlay combo, the same way CellLeave
                    // does.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A9D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex; ;
                    break;

                case 2://ID
                    #region 数据过滤
                    if (g_KeyPress)
                    {
                        #region 过滤ID
                        // An empty ID cell is refused and gets the stored ID back.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == System.DBNull.Value)
                        {
                            MessageBox.Show(A9D_LanValue_Array[41], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            string str_temp = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];

                            // A bad format puts back the stored ID and also switches str_temp to
                            // it, so the duplicate check below tests the old value, not the
                            // rejected one.
                            if (!RadioID_valid_assert(ref str_temp))
                            {
                                MessageBox.Show(A9D_LanValue_Array[35], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactID;
                                str_temp = A9D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = str_temp;
                            }

                            // Duplicates include the all-call ID as well as other rows' IDs. A
                            // refused value is reverted in the cell, and the list is written only
                            // when both checks pass.
                            if (CheckContactID(str_temp, e.RowIndex))
                            {
                                MessageBox.Show(A9D_LanValue_Array[36], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A9D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A9D_DigitalContact[e.RowIndex].str_ContactID = str_temp;
                            }
                        }
                        #endregion
                        // Same reset as for names, so an ID edit must be marked by a key again
                        // before it is checked.
                        g_KeyPress = false;
                    }
                    #endregion
                    g_CannelKeyPress = false;
                    break;
            }
        }

        private void dataGridView_DigitalContact_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
        {
            // Locks the ID cell of any row that has become type 2 but is still editable, such as
            // one changed through the type combo. It reads the list by row index, so the list must
            // be at least as long as the grid.
            if (A9D_DigitalContact[e.RowIndex].int_ContactType == 2 && !(dataGridView_DigitalContact.Rows[e.RowIndex].Cells[2].ReadOnly))
            {
                A9D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Treats every editing control as a text box, which matches the three string columns
            // bound from the DataTable.
            A9D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // An empty menu replaces the text box's built-in right-click menu, so editing by menu
            // commands is not offered.
            if (A9D_DigitalContactEditingControl.ContextMenuStrip == null)
                A9D_DigitalContactEditingControl.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            // The grid reuses its editing control across cells, so handlers are removed before
            // being added; otherwise each edit would attach another copy and a key would fire them
            // several times.
            A9D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A9D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A9D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A9D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A9D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A9D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            #region 信号名称最多6中文，13字节

            // Checks the text's size in bytes after each key, since the name limit is measured in
            // bytes, not characters.
            int rowindex = dataGridView_DigitalContact.CurrentRow.Index;
            string st;
            st = A9D_DigitalContactEditingControl.Text;
            // Encoding.Default uses the system code page, so the count depends on the machine.
            // With two bytes per Chinese character, eight such characters count as 16 bytes.
            int zf = System.Text.Encoding.Default.GetByteCount(st);
            if (zf == PANEL_MAX_NUM)
            {
                MSG_Temp = GetString(st, PANEL_MAX_NUM);
            }
            // At 15 bytes or more the user is warned and the text is cut to PANEL_MAX_NUM bytes by
            // GetString. The cut text is written to column 0 of the current row, whichever cell is
            // being edited.
            if (zf >= 15)
            {
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                MSG_Temp = GetString(st, PANEL_MAX_NUM);
                dt_DigitalContact.Rows[rowindex][0] = MSG_Temp;
            }

            #endregion
            // Delete raises no KeyPress, so it is marked as an edit here so that CellEndEdit still
            // checks the value.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Reset on every key, so the flag shows only whether the latest key was a cut, copy or
            // paste shortcut.
            A9D_DigitalContact_PressCtrl_FLAG = false;

            // Only Ctrl+X, Ctrl+C and Ctrl+V set the flag; other Ctrl combinations leave it false.
            if ((e.Control && e.KeyCode == Keys.X) || (e.Control && e.KeyCode == Keys.C) || (e.Control && e.KeyCode == Keys.V))
            {
                A9D_DigitalContact_PressCtrl_FLAG = true;
            }
        }

        #endregion
    }
}
