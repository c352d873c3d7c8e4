/*
 * Edits the digital contact table and the receive group lists of the A10D form and keeps the two
 * consistent with each other. Contacts live in two parallel collections: the A10D_DigitalContact
 * list and the rows of dt_DigitalContact. Every add and delete touches both at the same index, so
 * row N of the grid is always entry N of the list. Each receive group in A10D_CFRXGRPList holds
 * two name lists, available contacts and group members. listBox_ContactAvaila and
 * listBox_ContactMember mirror those lists for the group selected in comboBox_RxGroName. Contacts
 * are linked to groups only by name, and only group-call contacts belong there, so type changes,
 * renames and removals are pushed into every group by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.MemoryMappedFiles;
using System.Text;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A10DForm
    {
        #region "对讲接触人"
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // DataGridView can reuse one editing control for many cells, so the handlers are first
            // detached and then attached. Without the removal, each edit would stack another copy
            // of every key handler on the same control.
            this.A10D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            if (A10D_DigitalContactEditingControl.ContextMenuStrip == null)
                A10D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            this.A10D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            this.A10D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            this.A10D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            this.A10D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            this.A10D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            this.A10D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int num_byte;
            int row_index;
            string strtext;

            // Runs after the key has changed the text, so it checks the final content and catches
            // input that KeyPress lets through, such as paste.
            row_index = this.dataGridView_DigitalContact.CurrentRow.Index;
            strtext = this.A10D_DigitalContactEditingControl.Text;
            // Length is measured in bytes of the system ANSI code page, not in characters, so a
            // double-byte character uses two units of the limit.
            num_byte = System.Text.Encoding.Default.GetByteCount(strtext);
            // At exactly the limit, the current text is cached in MSG_Temp through GetString.
            if (num_byte == PANEL_MAX_NUM)
            {
                this.MSG_Temp = GetString(strtext, PANEL_MAX_NUM);
            }
            // Text at least two bytes over PANEL_MAX_NUM triggers the warning, and the truncated
            // text is written back into column 0 of the current row.
            if (num_byte >= (PANEL_MAX_NUM + 1 + 1))
            {
                MessageBox.Show(A10D_LanValue_Array[37], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.MSG_Temp = GetString(strtext, PANEL_MAX_NUM);
                this.dt_DigitalContact.Rows[row_index][0] = this.MSG_Temp;
            }
            // Delete removes text without a KeyPress, so the shared g_KeyPress flag is set here
            // instead.
            if (e.KeyCode == Keys.Delete)
            {
                this.g_KeyPress = true;
            }
        }
        /// <summary>
        /// KeyDown fires before KeyPress for the same keystroke, so this flag is fresh when
        /// EditingControl_KeyPress reads it. It is reset on every key and set only for Ctrl+X,
        /// Ctrl+C and Ctrl+V.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            this.A10D_DigitalContact_PressCtrl_FLAG = false;
            if ((e.Control == true && e.KeyCode == Keys.X) || (e.Control == true && e.KeyCode == Keys.C) || (e.Control == true && e.KeyCode == Keys.V))
            {
                this.A10D_DigitalContact_PressCtrl_FLAG = true;
            }
        }
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Starts Handled from the clipboard-shortcut flag. Later branches only ever set
            // Handled to true, so a Ctrl+X/C/V keystroke stays handled whatever column is edited.
            e.Handled = this.A10D_DigitalContact_PressCtrl_FLAG;
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:     //Name
                    // With a selection, the typed character replaces the selected text instead of
                    // lengthening it, so the length limit below is not applied.
                    if (this.A10D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        this.g_CannelKeyPress = true;
                    }
                    else
                    {
                        this.g_CannelKeyPress = false;
                    }
                    // Enter (13), backspace (8) and Ctrl+C (3) never add text, so they skip the
                    // length check.
                    if ((e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != 3))  //3--Ctrl+c    8--backspace
                    {
                        string strtext = this.A10D_DigitalContactEditingControl.Text;
                        int bytecount = System.Text.Encoding.Default.GetByteCount(strtext);
                        // Blocks the character once the byte count has reached
                        // A10D_PowOnContent_MAXBYTE. For example, with a limit of 16, a 16-byte
                        // name rejects any further printable key unless part of the text is
                        // selected.
                        if (this.g_CannelKeyPress == false && bytecount >= A10D_PowOnContent_MAXBYTE)
                        {
                            e.Handled = true;
                            // g_IsPromptOn keeps repeated keystrokes from opening a stack of
                            // warning boxes. It is set here, and after OK is returned
                            // PromptClearTimerEnable is called.
                            if (!this.g_IsPromptOn)
                            {
                                this.g_IsPromptOn = true;
                                if (MessageBox.Show(A10D_LanValue_Array[38], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    PromptClearTimerEnable();
                                }
                            }
                        }
                        else
                        {
                            this.g_KeyPress = true;
                        }
                    }
                    else
                    {
                        this.g_KeyPress = true;
                    }
                    break;
                // The type column is changed through comboBox_ContactType, not by typing, so
                // nothing is checked here.
                case 1:     //Type
                    break;
                case 2:     //ID
                    // The ID column accepts only digits plus Enter, backspace and Ctrl+C. Any
                    // other character, including the Ctrl+V control character, is rejected.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 13 && (e.KeyChar != 8) && (e.KeyChar != 3))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (this.A10D_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            this.g_CannelKeyPress = true;
                        }
                        else
                        {
                            this.g_CannelKeyPress = false;
                        }
                        if ((e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != 3))  //3--Ctrl+c 8--backspace
                        {
                            string strtext = this.A10D_DigitalContactEditingControl.Text;
                            // IDs are capped at 7 characters, which matches the 7-digit form
                            // produced by GetNewContactID. For example, "1234567" rejects an
                            // eighth digit unless some of it is selected.
                            if (this.g_CannelKeyPress == false && strtext.Length >= 7)
                            {
                                e.Handled = true;
                                if (!this.g_IsPromptOn)
                                {
                                    this.g_IsPromptOn = true;
                                    if (MessageBox.Show(A10D_LanValue_Array[39], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                    {
                                        PromptClearTimerEnable();
                                    }
                                }
                            }
                            else
                            {
                                this.g_KeyPress = true;
                            }
                        }
                        else
                        {
                            this.g_KeyPress = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }


        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ContactType.SelectedIndex >= 0)
            {
                // The old type and name are read before anything is changed, because the receive
                // group update below must compare the old type with the new selection.
                int row_index = this.dataGridView_DigitalContact.CurrentRow.Index;
                int last_type = A10D_DigitalContact[row_index].int_ContactType;
                string contact_name = A10D_DigitalContact[row_index].str_ContactName;
                if (comboBox_ContactType.SelectedIndex == (int)DigitalContactType.AllCall)
                {
                    // All-call is refused when the basic settings disable it, or when
                    // CheckContactCallAllType reports a conflict for this row. The combo is then
                    // reset to the stored type. That reset raises this event again with a
                    // non-all-call index equal to the old type, so the else branch runs with
                    // matching types and makes no group changes.
                    if (A10D_CFBasicSet.int_AllCallPermi == (int)Allow_Disable.Disable)
                    {
                        MessageBox.Show(A10D_LanValue_Array[40], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A10D_DigitalContact[row_index].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, row_index))
                    {
                        MessageBox.Show(A10D_LanValue_Array[42], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A10D_DigitalContact[row_index].int_ContactType;
                    }
                    else
                    {
                        // Becoming all-call forces the ID to the shared all-call ID in both the
                        // grid (column 2) and the model. The receive groups are updated first,
                        // while the stored type is still the old one.
                        comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                        this.dt_DigitalContact.Rows[row_index][2] = A10D_CFBasicSet.str_AllCallID;
                        this.A10D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                        A10D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A10D_DigitalContact[row_index].str_ContactID = A10D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                    // Leaving all-call may hand out a new unique ID. The new type is stored only
                    // after these helpers have used last_type.
                    GetContactTypeChange(last_type, row_index);
                    this.A10D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                    A10D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }
                // Runs on every path, including a refused all-call selection, so the call level
                // and one-key settings are refreshed from whatever type is now stored.
                CheckContactType_ChangeCallLevel(row_index);
                Updata_onekeyset_calltype();
            }
        }

        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            // Key events on the type combo are swallowed so they do not reach its default handling
            // and do not change the selection. The same pattern is used for the other combo boxes
            // below.
            e.Handled = true;
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_gCallPriority.SelectedIndex >= 0)
            {
                int row_index = this.dataGridView_DigitalContact.CurrentRow.Index;
                // The combo index is stored directly as the priority value, so the combo items
                // must stay in the order of the priority values.
                A10D_DigitalContact[row_index].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
            }
        }

        private void comboBox_gCallPriority_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_gCallPriority_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }


        /// <summary>
        /// 接触人类型改变，接收通话组接触人随之更新
        /// </summary>
        /// <param name="last_type">上一次接触人类型</param>
        /// <param name="contact_name">对讲接触人名称</param>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            // Only group-call contacts may appear in receive groups. Leaving group call removes
            // the name from every group's available and member lists. Entering group call adds it
            // to every group's available list only, never straight into a group's members.
            if ((comboBox_ContactType.SelectedIndex != (int)DigitalContactType.GroupCall)
                && (last_type == (int)DigitalContactType.GroupCall))
            {
                A10D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A10D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == (int)DigitalContactType.GroupCall)
                    && (last_type != (int)DigitalContactType.GroupCall))
            {
                A10D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            // Only a change away from all-call needs a new ID. If the contact still carries the
            // all-call ID or the seven-asterisk string, a fresh unique ID is assigned. Column 2 of
            // the grid is then rewritten from the model.
            if (last_contact_type == (int)DigitalContactType.AllCall)
            {
                if ((A10D_DigitalContact[row_index].str_ContactID == A10D_CFBasicSet.str_AllCallID)
                    || (A10D_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A10D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                this.dt_DigitalContact.Rows[row_index][2] = A10D_DigitalContact[row_index].str_ContactID;
            }
        }
        private string GetNewContactName()
        {
            string str_contact_name = null;
            int i;
            // Tries Contact+"1" up to Contact+"128" and returns the first one no contact uses. For
            // example, if "1" and "2" are taken, Contact+"3" is returned. button_ContactAdd calls
            // this only with fewer than 128 contacts, so at least one of the 128 candidates is
            // always free.
            for (i = 0; i < 128; i++)
            {
                int j;
                str_contact_name = Contact + (i + 1).ToString();
                //遍历比较是否与接触人重复
                for (j = 0; j < A10D_DigitalContact.Count; j++)
                {
                    if (str_contact_name == A10D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                // The inner loop ran to the end without a match, so the candidate is unused.
                if (j >= A10D_DigitalContact.Count)
                {
                    break;
                }
            }
            return str_contact_name;
        }


        private string GetNewContactID()
        {
            string str_contact_id = null;
            int i;
            // Candidates run "0000001", "0000002", ... up to "0010000". For example, if "0000001"
            // and "0000002" are used, "0000003" is returned. When the list is not empty, a
            // candidate equal to the all-call ID is caught at the first comparison and skipped.
            for (i = 0; i < 10000; i++)
            {
                int j;
                str_contact_id = (i + 1).ToString("D7");      //格式化7位数ID
                //遍历比较是否与接触人ID是否重复
                for (j = 0; j < A10D_DigitalContact.Count; j++)
                {
                    if ((str_contact_id == A10D_DigitalContact[j].str_ContactID) ||
                        (str_contact_id == A10D_CFBasicSet.str_AllCallID))      //不能与全呼ID重复
                    {
                        break;
                    }
                }
                if (j >= A10D_DigitalContact.Count)
                {
                    break;
                }
            }
            return str_contact_id;
        }

        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            // 128 contacts at most. The name and ID are chosen before the new entry is added, so
            // the new entry cannot collide with its own default values.
            if (this.dt_DigitalContact.Rows.Count < 128)
            {
                int index;
                string str_contact_name = GetNewContactName();
                string str_contact_id = GetNewContactID();
                //显示列表增加
                this.dt_DigitalContact.Rows.Add();
                //文件数据增加
                A10D_DigitalContact.Add(new DigitalContact());
                // The grid row and the list entry were appended together, so the last list index
                // is also the new grid row.
                index = this.A10D_DigitalContact.Count - 1;              //添加的行号
                //覆盖默认值
                A10D_DigitalContact[index].str_ContactName = str_contact_name;
                // New contacts default to group call with normal priority. Columns 1 and 3 show
                // the display text for the stored type and level values.
                A10D_DigitalContact[index].int_ContactType = (int)DigitalContactType.GroupCall;
                A10D_DigitalContact[index].str_ContactID = str_contact_id;
                A10D_DigitalContact[index].int_gCallPriority = (int)CarllLevel.calllevelNormal;
                this.dt_DigitalContact.Rows[index][0] = A10D_DigitalContact[index].str_ContactName;
                this.dt_DigitalContact.Rows[index][1] = GetDigitalContactType(A10D_DigitalContact[index].int_ContactType); ;
                this.dt_DigitalContact.Rows[index][2] = A10D_DigitalContact[index].str_ContactID;
                this.dt_DigitalContact.Rows[index][3] = GetDigitalCallLevel(A10D_DigitalContact[index].int_gCallPriority);
                // Commits the new row so the DataTable holds it as unchanged data.
                this.dt_DigitalContact.AcceptChanges();
                // The contact list and the new name are passed to
                // A10D_CpsControl.DigitalContactAddEvent after both collections hold the entry.
                A10D_CpsControl.DigitalContactAddEvent(A10D_DigitalContact, str_contact_name);
                this.g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A10D_LanValue_Array[43], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // At least one contact must remain. A10D_DeleteContact_FLAG is true only while
            // DeleteContact runs, so code reached during the removal can tell it apart from other
            // changes.
            if (this.dt_DigitalContact.Rows.Count > 1)
            {
                int index_del = this.dataGridView_DigitalContact.CurrentRow.Index;

                A10D_DeleteContact_FLAG = true;
                DeleteContact(index_del);
                A10D_DeleteContact_FLAG = false;
            }
            else
            {
                MessageBox.Show(A10D_LanValue_Array[44], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            int index;
            if (MessageBox.Show(A10D_LanValue_Array[45], A10D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.dt_DigitalContact.Rows.Count > 1)
                {
                    // Deletes from the last row down to row 1, so row 0 is kept and the lower
                    // indices stay valid while rows are removed. For example, with 4 rows it
                    // deletes 3, then 2, then 1. A10D_DeleteContact_FLAG is not set on this path.
                    for (index = (this.dt_DigitalContact.Rows.Count - 1); index > 0; index--)
                    {
                        DeleteContact(index);
                    }
                }
            }
        }

        private void DeleteContact(int index)
        {
            // The remove event is raised first, because the name is read from the list entry that
            // is deleted next. The grid row and the list entry are then removed at the same index
            // to keep the two aligned.
            A10D_CpsControl.DigitalContactRemoveEvent(A10D_DigitalContact, A10D_DigitalContact[index].str_ContactName);
            this.dt_DigitalContact.Rows.Remove(this.dt_DigitalContact.Rows[index]);
            this.A10D_DigitalContact.RemoveAt(index);
        }
        #endregion

        #region "接收组列表"
        /// <summary>
        /// Replaces only the list reference. The combo and list boxes change only when
        /// A10D_CFRXGRPList_ComponentInit runs again.
        /// </summary>
        public List<Rec_GroList> A10D_CFRXGRPList_Ext
        {
            get { return A10D_CFRXGRPList; }
            set { A10D_CFRXGRPList = value; }
        }
        /// <summary>
        /// A10D接收组列表初始化
        /// </summary>
        public void A10D_CFRXGRPList_ComponentInit()
        {
            // Rebuilds the group combo from the list, selects the first group and fills both list
            // boxes from group 0. With an empty list, only the display name "GroupList1" is added
            // to the combo.
            this.comboBox_RxGroName.Items.Clear();
            if (A10D_CFRXGRPList.Count > 0)
            {
                int i;
                for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
                {
                    this.comboBox_RxGroName.Items.Add(this.A10D_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                this.comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            this.comboBox_RxGroName.SelectedIndex = 0;
            A10D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            A10D_CFRXGRPList_GrpMemDis(this.comboBox_RxGroName.SelectedIndex);
        }
        /// <summary>
        /// 初次进入软件所创建默认值
        /// </summary>
        private void A10D_CFRXGRPList_DefaultValue()
        {
            // Leaves exactly one group, "GroupList1", with "GRP-123" as its only member and no
            // available contacts.
            this.A10D_CFRXGRPList.Clear();
            A10D_CFRXGRPList_Add(0, 0);
            this.A10D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }
        /// <summary>
        /// 增加一个接收组
        /// </summary>
        /// <param name="buf_index">A10D_CFRXGRPList buf_index</param>
        /// <param name="grp_index">GroupList 索引</param>
        public void A10D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            // Inserts at buf_index, so later groups shift up by one. grp_index sets only the name,
            // through GetRXGRPListName. Both name lists start empty.
            this.A10D_CFRXGRPList.Insert(buf_index, new Rec_GroList());
            this.A10D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            this.A10D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            this.A10D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            this.A10D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            this.A10D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            this.A10D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        private void A10D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            int i;
            this.listBox_ContactAvaila.Items.Clear();
            // Copies the group's available names into the list box in the same order. The rename
            // helpers rely on that, because they write to the list box at the model's index.
            for (i = 0; i < this.A10D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                this.listBox_ContactAvaila.Items.Add(this.A10D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }
        private void A10D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            int i;
            // Rebuilds the available list as every group-call contact, in contact order. It is
            // used for a new group, whose member list is still empty.
            A10D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if (A10D_DigitalContact[i].int_ContactType == (int)DigitalContactType.GroupCall)
                {
                    A10D_CFRXGRPList[grp_index].str_AvailableContact.Add(A10D_DigitalContact[i].str_ContactName);
                }
            }
        }
        private void A10D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            // Updates the model and the available list box together. The list box always shows the
            // selected group, so grp_index must be the group selected in comboBox_RxGroName.
            this.A10D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            this.listBox_ContactAvaila.Items.Add(contact_name);
        }
        private void A10D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            int i;
            for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
            {
                // The name is appended to every group, and once to the list box. Whichever group
                // is shown, the list box stays in step with its list, with the new name at the end
                // of both.
                this.A10D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Same as the string overload, but takes the contact name from e.Text1 so it can serve as
        /// a CpsControl event handler.
        /// </summary>
        private void A10D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            int i;
            string contact_name = e.Text1;
            for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
            {
                this.A10D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        private void A10D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            // List.Remove drops only the first matching name and does nothing if the name is
            // absent. The list box removal behaves the same way.
            this.A10D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }
        private void A10D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            int i;
            for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
            {
                // Removes the name from every group's available list. The list box is changed
                // once, since it shows a single group.
                this.A10D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        private void A10D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            int i;
            string contact_name = e.Text1;
            for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
            {
                this.A10D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        private bool A10D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            // Renames in place, so the name keeps its position. The list box is written at the
            // same index, which assumes grp_index is the group on display. The return value
            // reports whether the old name was found.
            int i = A10D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);

            if (i >= 0)
            {
                A10D_CFRXGRPList[grp_index].str_AvailableContact[i] = new_name;
                listBox_ContactAvaila.Items[i] = new_name;
                return true;
            }
            return false;
        }
        private void A10D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            int i;
            this.listBox_ContactMember.Items.Clear();
            for (i = 0; i < A10D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                this.listBox_ContactMember.Items.Add(this.A10D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        private void A10D_CFRXGRPList_GrpMemDis(int grp_index)
        {
            int i;
            this.listBox_ContactMember.Items.Clear();
            // Fills the member list box from the group's member list in model order.
            for (i = 0; i < A10D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                this.listBox_ContactMember.Items.Add(this.A10D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        private void A10D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            // Adds the name to the group's members and to the member list box. It does not take
            // the name off the available list; callers do that when moving a name.
            this.A10D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            this.listBox_ContactMember.Items.Add(contact_name);
        }
        private void A10D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            this.A10D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            this.listBox_ContactMember.Items.Remove(contact_name);
        }

        private void A10D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            int i;
            for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
            {
                // Removes the name from the members of every group without returning it to any
                // available list. Callers that remove a contact entirely also call the available
                // RemoveAll.
                this.A10D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }
        private void A10D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            int i;
            string contact_name = e.Text1;
            for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
            {
                this.A10D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }
        private void A10D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            int i;
            // Text1 carries the old name and Text2 the new one.
            string contact_name_old = e.Text1;
            string contact_name_new = e.Text2;
            for (i = 0; i < this.A10D_CFRXGRPList.Count; i++)
            {
                int j;
                //接收组成员
                j = this.A10D_CFRXGRPList[i].str_GroupMember.IndexOf(contact_name_old);
                if (j >= 0)
                {
                    this.A10D_CFRXGRPList[i].str_GroupMember[j] = contact_name_new;
                    // Only the group on display has list boxes to update, at the same index j as
                    // in the model.
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        this.listBox_ContactMember.Items[j] = contact_name_new;
                    }
                    // A contact is either a member or available in a given group, never both. Once
                    // the name is found among the members, the available list of that group is
                    // skipped.
                    continue;
                }
                j = this.A10D_CFRXGRPList[i].str_AvailableContact.IndexOf(contact_name_old);
                if (j >= 0)
                {
                    this.A10D_CFRXGRPList[i].str_AvailableContact[j] = contact_name_new;
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        this.listBox_ContactAvaila.Items[j] = contact_name_new;
                    }
                }
            }
        }

        private bool A10D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            // Same in-place rename as the available version, applied to the member list and its
            // list box.
            int i = A10D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);

            if (i >= 0)
            {
                A10D_CFRXGRPList[grp_index].str_GroupMember[i] = new_name;
                listBox_ContactMember.Items[i] = new_name;
                return true;
            }
            return false;
        }
        private void A10D_CFRXGRPList_UIDis()
        {
        }
        private string GetRXGRPListName(int index)
        {
            // Converts the 0-based index to a 1-based name. For example, index 2 gives
            // "GroupList3".
            index++;
            string RxGroName = "GroupList" + (index).ToString();
            return RxGroName;
        }

        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex can be -1 after items are cleared or removed, so the list boxes are
            // refreshed only for a real group.
            if (this.comboBox_RxGroName.SelectedIndex >= 0)
            {
                A10D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
                A10D_CFRXGRPList_GrpMemDis(this.comboBox_RxGroName.SelectedIndex);
            }
        }

        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            int index;
            // A receive group holds at most 8 members.
            if (this.A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A10D_LanValue_Array[47], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            index = 0;
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                //获取当前选中的接触人名称
                if (this.listBox_ContactAvaila.SelectedIndex < 0)
                {
                    this.listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    string contact_name = (string)this.listBox_ContactAvaila.Items[this.listBox_ContactAvaila.SelectedIndex];

                    // Remembers the position of the name being moved, so the selection can stay at
                    // the same place in the available list.
                    index = this.listBox_ContactAvaila.SelectedIndex;
                    A10D_CFRXGRPList_AvailableRemove(this.comboBox_RxGroName.SelectedIndex, contact_name);
                    A10D_CFRXGRPList_GrpMemAdd(this.comboBox_RxGroName.SelectedIndex, contact_name);
                }
            }
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // Keeps the selection at the same position, or at the last item if the moved name
                // was the last one. For example, with available [A,B,C], moving C (index 2) leaves
                // two items, so index 1 (B) is selected.
                if (index >= this.listBox_ContactAvaila.Items.Count)
                {
                    this.listBox_ContactAvaila.SelectedIndex = this.listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    this.listBox_ContactAvaila.SelectedIndex = index;
                }
                this.listBox_ContactAvaila.SetSelected(this.listBox_ContactAvaila.SelectedIndex, true);
            }
        }

        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int index;

            index = 0;
            // Mirror of the add button: moves the selected member back to the available list, with
            // no limit. The first click with nothing selected only selects the first member.
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                //获取当前选中的接触人名称
                if (this.listBox_ContactMember.SelectedIndex < 0)
                {
                    this.listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string contact_name = (string)this.listBox_ContactMember.Items[this.listBox_ContactMember.SelectedIndex];

                    index = this.listBox_ContactMember.SelectedIndex;
                    A10D_CFRXGRPList_GrpMenRemove(this.comboBox_RxGroName.SelectedIndex, contact_name);
                    A10D_CFRXGRPList_AvailableAdd(this.comboBox_RxGroName.SelectedIndex, contact_name);
                }
            }
            if (A10D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                // Same selection rule as in the add button: keep the old position, or clamp it to
                // the last remaining member.
                if (index >= this.listBox_ContactMember.Items.Count)
                {
                    this.listBox_ContactMember.SelectedIndex = this.listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    this.listBox_ContactMember.SelectedIndex = index;
                }
                this.listBox_ContactMember.SetSelected(this.listBox_ContactMember.SelectedIndex, true);
            }
        }

        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            // At most 16 receive groups.
            if (this.comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A10D_LanValue_Array[48], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int index = this.comboBox_RxGroName.Items.Count;
            int i;
            // Finds the smallest name index from 0 to 15 that no group uses, and inserts the new
            // group at that list position. For example, with name indices 0, 1 and 3, i is 2:
            // "GroupList3" is inserted at position 2 and the group with index 3 moves to position
            // 3. Fewer than 16 groups guarantees a free index.
            for (i = 0; i < 16; i++)
            {
                int j;
                for (j = 0; j < A10D_CFRXGRPList.Count; j++)
                {
                    if (i == A10D_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }
                if (j >= A10D_CFRXGRPList.Count)
                {
                    index = i;
                    break;
                }
            }
            A10D_CFRXGRPList_Add(index, index);
            this.comboBox_RxGroName.Items.Insert(index, A10D_CFRXGRPList[index].str_RxGroName);
            // A new group starts with no members, so every group-call contact is made available.
            A10D_CFRXGRPList_AvailableListUpdate(index);
            for (i = 0; i < A10D_Chinfo.Count; i++)
            {
                // Channels whose int_CHRxGroList is above the insertion point are shifted up by
                // one, and the channel combo is rebuilt afterward.
                if (A10D_Chinfo[i].int_CHRxGroList > index)
                {
                    A10D_Chinfo[i].int_CHRxGroList++;
                }
            }
            A10D_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            int index;
            // At least one receive group must remain.
            if (this.comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A10D_LanValue_Array[49], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            index = this.comboBox_RxGroName.SelectedIndex;
            A10D_CFRXGRPList[index].str_AvailableContact.Clear();
            A10D_CFRXGRPList[index].str_GroupMember.Clear();
            // The channel code is told about the removal while the group is still in the list.
            // Then the list entry and the combo item are removed at the same index.
            A10D_ChInfo_ComboBox_CHRxGroListRemove(index);
            A10D_CFRXGRPList.RemoveAt(index);
            this.comboBox_RxGroName.Items.RemoveAt(index);
            // Selects the group that slid into the deleted position, or wraps to the first group
            // if the last one was deleted. For example, with 3 groups, deleting index 2 selects 0
            // and deleting index 1 selects the former index 2.
            if (index >= this.comboBox_RxGroName.Items.Count)
            {
                this.comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                this.comboBox_RxGroName.SelectedIndex = index;
            }
            A10D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            A10D_CFRXGRPList_GrpMemDis(this.comboBox_RxGroName.SelectedIndex);
        }

        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A10D_LanValue_Array[50], A10D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.A10D_CFRXGRPList.Count > 1)
                {
                    int i;
                    // Removes the groups from the last one down to index 1, so group 0 survives
                    // and the indices stay valid. Each removal is passed to the channel code
                    // first, just as a single delete is.
                    for (i = this.A10D_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        this.A10D_CFRXGRPList[i].str_AvailableContact.Clear();
                        this.A10D_CFRXGRPList[i].str_GroupMember.Clear();
                        A10D_ChInfo_ComboBox_CHRxGroListRemove(i);
                        this.A10D_CFRXGRPList.RemoveAt(i);
                        this.comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    this.comboBox_RxGroName.SelectedIndex = 0;
                    A10D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
                    A10D_CFRXGRPList_GrpMemDis(this.comboBox_RxGroName.SelectedIndex);
                }
            }
        }
        #endregion
    }
}
