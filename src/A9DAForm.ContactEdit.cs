/*
 * Manages the digital contact list, the receive group lists built from it, and the SMS grid setup.
 * Contacts live in A9DA_DigitalContact and are mirrored row for row in dt_DigitalContact (column 0
 * name, 1 type, 2 ID), so adds and deletes touch both at the same index. Each group in
 * A9DA_CFRXGRPList holds available and member name lists that carry only GroupCall contacts; a
 * type change adds or removes the name across every group. comboBox_RxGroName mirrors the groups
 * by position, and the two list boxes show the selected group, so model and boxes are edited
 * together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    /// <summary>
    /// Single-digit key settings. 
    /// 单键设置窗体
    /// </summary>
    public partial class A9DAForm : Form
    {
        #region // 变量定义
        #region // Public variable
        /// <summary>
        /// Returns channel free rx group list.
        /// 返回关联列表
        /// </summary>
        public List<Rec_GroList> A9DA_CFRXGRPList_Ext
        {
            // The getter and setter hand out and replace the backing list itself; the setter
            // refreshes no control, so A9DA_CFRXGRPList_ComponentInit has to run before the screen
            // shows the new groups.
            get { return A9DA_CFRXGRPList; }
            set	{ A9DA_CFRXGRPList = value; }
        }
        #endregion
                
        // 信箱

        /// <summary>
        /// Returns the sms的OutBox or set the value of OutBox list.
        /// 返回sms的OutBox或者设置OutBox列表的值
        /// </summary>
        public List<OutBox> A9DA_SMS_OutBox_Ext
        {
            // Exposes the backing outbox list by reference; setting it does not touch dt_OutBox or
            // its grid.
            get { return A9DA_SMS_OutBox; }
            set { A9DA_SMS_OutBox = value; }
        }

        /// <summary>
        /// Returns the sms的InBox or set the value of InBox list.
        /// 返回sms的InBox或者设置InBox列表的值
        /// </summary>
        public List<InBox> A9DA_SMS_InBox_Ext
        {
            // The inbox list follows the same pattern, with no grid update on set.
            get	{ return A9DA_SMS_InBox; }
            set	{ A9DA_SMS_InBox = value; }
        }
        #endregion

        #region // Public function
        /// <summary>
        /// 屏蔽掉组合选项框获取键盘事件 
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Starts from A9DA_DigitalContact_PressCtrl_FLAG; the branches below only ever set
            // Handled to true, so when that flag is set every key is swallowed.
            e.Handled = A9DA_DigitalContact_PressCtrl_FLAG;

            // Column 0 holds the contact name and column 2 the numeric ID; column 1 keeps only the
            // initial Handled value.
            switch (this.dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            { 
                case 0: 
                    // When part of the text is selected, the keystroke replaces it, so the length
                    // limit is not applied to that key.
                    if (A9DA_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }

                    // Enter, Backspace and Ctrl+C ('\x0003') always pass because they do not
                    // lengthen the text.
                    if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\x0003'))
                    {
                        //判断字符是否大于14位
                        string str1 = A9DA_DigitalContactEditingControl.Text;
                        // Length is counted in bytes under Encoding.Default, so a character that
                        // encodes to several bytes uses up more of A9DA_PowOnContent_MAXBYTE than
                        // a single-byte one.
                        int strLen = Encoding.Default.GetByteCount(str1);
                        if (!g_CannelKeyPress)
                        {
                            // At or above the limit the key is dropped. g_IsPromptOn stops the
                            // warning from appearing again for each further key, and
                            // PromptClearTimerEnable is called once the user confirms.
                            if (strLen >= SyveTro.A9DAForm.A9DA_PowOnContent_MAXBYTE)
                            {
                                e.Handled = true;
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A9DA_LanValue_Array[38], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.OK)
                                    {
                                        this.PromptClearTimerEnable();
                                    }
                                }
                            }
                            else
                            {
                                g_KeyPress = true;
                            }
                        }
                        else
                        {
                            g_KeyPress = true;
                        }
                    }
                    else
                    {
                        g_KeyPress = true;
                    }
                    break;

                case 1: // 联系人类型列
                    break;

                case 2:
                    // In the ID column only digits, Enter, Backspace and Ctrl+C get through; other
                    // characters are dropped without a message.
                    if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\x0003'))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A9DA_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            g_CannelKeyPress = true;
                        }
                        else
                        {
                            g_CannelKeyPress = false;
                        }

                        if ((e.KeyChar != '\r') && (e.KeyChar != '\b') && (e.KeyChar != '\x0003'))
                        {
                            string str1 = A9DA_DigitalContactEditingControl.Text;
                            if (!g_CannelKeyPress)
                            {
                                // IDs are capped at 7 characters, the width GetNewContactID
                                // produces. Example: with the text '1234567' and nothing selected,
                                // an eighth digit is blocked; selecting one digit first lets the
                                // typed digit replace it.
                                if (str1.Length >= 7)
                                {
                                    e.Handled = true;
                                    if (!g_IsPromptOn)
                                    {
                                        g_IsPromptOn = true;
                                        if (MessageBox.Show(A9DA_LanValue_Array[39], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation)
                                            == System.Windows.Forms.DialogResult.OK)
                                        {
                                            this.PromptClearTimerEnable();
                                        }
                                    }
                                }
                                else
                                {
                                    g_KeyPress = true;
                                }
                            }
                            else
                            {
                                g_KeyPress = true;
                            }
                        }
                        else
                        {
                            g_KeyPress = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 联系人类型
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 is ignored. The row's old type and name are read first because the
            // group-list update below needs the type as it was before this change.
            if (this.comboBox_ContactType.SelectedIndex >= 0)
            {
                int curr_row_index = this.dataGridView_DigitalContact.CurrentRow.Index;
                int last_type_buf = A9DA_DigitalContact[curr_row_index].int_ContactType;
                string name_buf = A9DA_DigitalContact[curr_row_index].str_ContactName;

                // AllCall is allowed only when A9DA_CFBasicSet.int_AllCallPermi is nonzero and
                // CheckContactCallAllType returns false for this row. On either refusal the combo
                // is set back to the stored type; when that differs from the current selection,
                // this handler runs again with the unchanged type.
                if (this.comboBox_ContactType.SelectedIndex == (int)DigitalContactType.AllCall)
                {
                    if (A9DA_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A9DA_LanValue_Array[40], 								// 不允许使用呼叫所有类型
                                        A9DA_LanValue_Array[27], 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Exclamation);
                        comboBox_ContactType.SelectedIndex = A9DA_DigitalContact[curr_row_index].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex,curr_row_index))
                    {
                        MessageBox.Show(A9DA_LanValue_Array[42],                                 // 呼叫所有号码只能建立一个
                                        A9DA_LanValue_Array[27], 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Exclamation);
                        comboBox_ContactType.SelectedIndex = A9DA_DigitalContact[curr_row_index].int_ContactType;
                    }
                    else
                    {
                        // An accepted AllCall contact takes the shared
                        // A9DA_CFBasicSet.str_AllCallID as its ID, written both to the grid table
                        // and to the contact record.
                        comboBox_ContactType_UpdateRXGRPList(last_type_buf, name_buf);

                        dt_DigitalContact.Rows[curr_row_index][2] = A9DA_CFBasicSet.str_AllCallID;
                        A9DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, curr_row_index);

                        A9DA_DigitalContact[curr_row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A9DA_DigitalContact[curr_row_index].str_ContactID = A9DA_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    // For any other type the group lists are updated first, then the contact gets
                    // a fresh ID if it is leaving AllCall, and only then is the new type stored.
                    comboBox_ContactType_UpdateRXGRPList(last_type_buf, name_buf);
                    GetContactTypeChange(last_type_buf, curr_row_index);

                    A9DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, curr_row_index);
                    A9DA_DigitalContact[curr_row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }
                Updata_onekeyset_calltype();
            }
        }

        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Updates combobox contact type list.
        /// 更新联系人类型的关联列表
        /// </summary>
        /// <param name="last_type">Last type.
        /// 上一个联系人类型</param>
        /// <param name="contact_name">Contact name.
        /// 联系人名称</param>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            // Only moves across GroupCall change anything. Leaving GroupCall removes the name from
            // every group's available and member lists, and entering it adds the name to every
            // group's available list but not as a member. A change between two other types does
            // nothing. The new type is read from the combo, so this must run while the combo
            // already shows it.
            if ((comboBox_ContactType.SelectedIndex != (int)DigitalContactType.GroupCall) && (last_type == (int)DigitalContactType.GroupCall))
            {
                A9DA_CFRXGRPList_AvailableRemoveAll(contact_name);
                A9DA_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == (int)DigitalContactType.GroupCall) && (last_type != (int)DigitalContactType.GroupCall))
            {
                A9DA_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// Gets the contact type change.
        /// 从联系人类型中获取已更改
        /// </summary>
        /// <param name="last_contact_type">Last contact type.
        /// 上一个联系人类型</param>
        /// <param name="row_index">Row index.
        /// 行索引</param>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            // Only a contact leaving AllCall is touched. If its ID is still the all-call ID or the
            // literal '*******', it gets the next free ID from GetNewContactID; otherwise it keeps
            // its own ID. Column 2 of the grid table is rewritten in both cases.
            if (last_contact_type == (int)DigitalContactType.AllCall)
            {
                if ((A9DA_DigitalContact[row_index].str_ContactID == A9DA_CFBasicSet.str_AllCallID) || (A9DA_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A9DA_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A9DA_DigitalContact[row_index].str_ContactID;
            }
        }

        /// <summary>
        /// Gets the new name of the contact.
        /// 获取新的联系人名称
        /// </summary>
        private string GetNewContactName()
        {
            string str_contact_name = null;
            int i, j;

            // Tries Contact followed by 1 to 128 and returns the first candidate no contact uses.
            // The inner loop breaks on a clash, so j reaching Count means the candidate is free.
            // Example: if the names with suffixes 1 and 2 exist, suffix 3 is returned. If all 128
            // are taken, the last candidate, suffix 128, is returned.
            for (i = 0; i < 128; i++)
            {
                str_contact_name = Contact + (i + 1);
                for (j = 0; j < A9DA_DigitalContact.Count; j++)
                {
                    if (str_contact_name == A9DA_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }

                if (j >= A9DA_DigitalContact.Count)
                {
                    break;
                }
            }
            return str_contact_name;
        }

        /// <summary>
        /// Gets the new contact ID.
        /// 获取新的联系人号码
        /// </summary>
        private string GetNewContactID()
        {
            string str_contact_id = null;
            int i, j;

            // Tries "0000001" up to "0010000" (D7 pads to seven digits) and returns the first that
            // matches no contact ID and differs from the all-call ID. Example: with 0000001 and
            // 0000003 in use, 0000002 is returned. If every candidate is rejected, the last one
            // tried is returned.
            for (i = 0; i < 10000; i++)
            {
                str_contact_id = (i + 1).ToString("D7");
                for (j = 0; j < A9DA_DigitalContact.Count; j++)
                {
                    if ((str_contact_id == A9DA_DigitalContact[j].str_ContactID) || (str_contact_id == A9DA_CFBasicSet.str_AllCallID))
                    {
                        break;
                    }
                }

                if (j >= A9DA_DigitalContact.Count)
                {
                    break;
                }
            }
            return str_contact_id;
        }

        /// <summary>
        /// 点击新建添加联系人
        /// </summary>
        private void button_ContactAdd_Click(object sender, EventArgs e)				
        {
            // The table is capped at 128 rows, the same bound GetNewContactName searches.
            if (this.dt_DigitalContact.Rows.Count < 128)
            {
                // 增加通讯录控件中的数据
                string new_contact_name = GetNewContactName();
                // Name and ID are computed before the new record is added, so the blank entry
                // takes no part in the uniqueness checks.
                string new_contact_id = GetNewContactID();
                // A blank table row is added first. add_buf below comes from the contact list, so
                // the table and the list must have the same length for the row and the record to
                // match.
                dt_DigitalContact.Rows.Add();

                // 网格中增加联系人
                int add_buf;
                A9DA_DigitalContact.Add(new DigitalContact());
                add_buf = A9DA_DigitalContact.Count - 1;
                A9DA_DigitalContact[add_buf].str_ContactName = new_contact_name;
                // New contacts default to GroupCall.
                A9DA_DigitalContact[add_buf].int_ContactType = (int)DigitalContactType.GroupCall;
                A9DA_DigitalContact[add_buf].str_ContactID = new_contact_id;
                
                dt_DigitalContact.Rows[add_buf][0] = A9DA_DigitalContact[add_buf].str_ContactName;
                dt_DigitalContact.Rows[add_buf][1] = GetDigitalContactType(A9DA_DigitalContact[add_buf].int_ContactType);
                dt_DigitalContact.Rows[add_buf][2] = A9DA_DigitalContact[add_buf].str_ContactID;
                // AcceptChanges commits the new row, so the table holds no pending added state.
                dt_DigitalContact.AcceptChanges();
                // A9DA_CpsControl.DigitalContactAddEvent receives the list and the new name after
                // both the table row and the record are filled in.
                A9DA_CpsControl.DigitalContactAddEvent(A9DA_DigitalContact, new_contact_name);
                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A9DA_LanValue_Array[43],								// 联系人通讯录已满
                                A9DA_LanValue_Array[27], 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 点击删除联系人
        /// </summary>
        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // At least one contact always remains; with a single row a message is shown instead.
            if (this.dt_DigitalContact.Rows.Count > 1)
            {
                int del_buf = this.dataGridView_DigitalContact.CurrentRow.Index;
                
                // A9DA_DeleteContact_FLAG is true only while DeleteContact runs, so code triggered
                // from it can tell that a delete is under way.
                A9DA_DeleteContact_FLAG = true;
                DeleteContact(del_buf);
                A9DA_DeleteContact_FLAG = false;
            }
            else
            {
                MessageBox.Show(A9DA_LanValue_Array[44],							    // 至少要有一个联系人
                                A9DA_LanValue_Array[27], 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// 点击清除联系人
        /// </summary>
        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            // The confirmation is shown before the row count is checked, so with one contact the
            // question still appears but nothing is removed.
            if ((MessageBox.Show(A9DA_LanValue_Array[45],                               // 您确定清除所有的联系人列表
                    A9DA_LanValue_Array[27], 
                    MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) && (dt_DigitalContact.Rows.Count > 1))
            {
                // 由于接下来的删除联系人操作会改变联系人数量，所以从最后一行开始倒序删除，保留第一个联系人。
                int i = (dt_DigitalContact.Rows.Count - 1);
                A9DA_DeleteContact_FLAG = true;
                // Example: with 4 rows DeleteContact runs for rows 3, 2 and 1, and
                // A9DA_DeleteContact_FLAG stays set across the whole loop.
                for (; i > 0; i--)
                {
                    DeleteContact(i);
                }
                A9DA_DeleteContact_FLAG = false;
            } 
        }

        /// <summary>
        /// 删除联系人
        /// </summary>
        private void DeleteContact(int index)
        {
            // The remove notification goes first because the name is read from the record about to
            // be removed. The table row and the record are then dropped at the same index to keep
            // the two aligned.
            A9DA_CpsControl.DigitalContactRemoveEvent(A9DA_DigitalContact, A9DA_DigitalContact[index].str_ContactName);

            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A9DA_DigitalContact.RemoveAt(index);
        }

        /// <summary>
        /// A9DA channel free rx group list component init.
        /// A9DA信道释放接收组件初始化
        /// </summary>
        public void A9DA_CFRXGRPList_ComponentInit()
        {
            // Fills the combo with one entry per group; with no groups, a placeholder name from
            // GetRXGRPListName(0) is shown instead.
            comboBox_RxGroName.Items.Clear();
            if (A9DA_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A9DA_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            // Group 0 is shown first. Both list-box updates read A9DA_CFRXGRPList[0], so at least
            // one group has to be in the list.
            comboBox_RxGroName.SelectedIndex = 0;

            A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);  // 可选列表
            A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);         // 成员列表
        }

        /// <summary>
        /// A9DA信道释放接收组件初始化默认值
        /// </summary>
        private void A9DA_CFRXGRPList_DefaultValue()
        {
            // The default is a single group at position 0, named from index 0 (GroupList1), with
            // one member and an empty available list.
            A9DA_CFRXGRPList.Clear();
            
            A9DA_CFRXGRPList_Add(0, 0);
            A9DA_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// A9DA信道释放接收组添加
        /// </summary>
        /// <param name="buf_index">Buf index.
        /// 缓冲索引</param>
        /// <param name="grp_index">Index of the group.
        /// 组的索引</param>
        public void A9DA_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            // Inserts at buf_index, shifting later groups up, and names the group from grp_index,
            // so position and name number can differ. Example: grp_index 2 gives GroupList3. Both
            // name lists start empty.
            A9DA_CFRXGRPList.Insert(buf_index, new Rec_GroList());
            A9DA_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A9DA_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A9DA_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A9DA_CFRXGRPList[buf_index].str_GroupMember = new List<string>();

            A9DA_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A9DA_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表更新
        /// </summary>
        /// <param name="grp_index">Grp_index.
        /// 组索引</param>
        private void A9DA_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            // Rebuilds the available list box from the group's stored list, in stored order.
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A9DA_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A9DA_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表
        /// </summary>
        /// <param name="grp_index">Grp_index.
        /// 组索引</param>
        private void A9DA_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            // Recomputes the group's available list from scratch as every GroupCall contact in
            // contact order. Current members are not filtered out; it is called for a freshly
            // added group, whose member list is empty.
            A9DA_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)			// 拨号单元
            {
                if (A9DA_DigitalContact[i].int_ContactType == (int)DigitalContactType.GroupCall)
                {
                    A9DA_CFRXGRPList[grp_index].str_AvailableContact.Add(A9DA_DigitalContact[i].str_ContactName);
                }
            }
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表增加
        /// </summary>
        /// <param name="grp_index">Grp_index.
        /// 组索引</param>
        /// <param name="contact_name">Contact_name.
        /// 联系人名称</param>
        private void A9DA_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            // Changes the model and the list box together, so the list box must be showing
            // grp_index for the two to stay in step.
            A9DA_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表全部添加
        /// </summary>
        /// <param name="contact_name">Contact_name.
        /// 联系人名称</param>
        private void A9DA_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            // Adds the name to every group but to the list box only once, since the box shows just
            // the selected group.
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表全部添加初始化
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            // Works like the string overload but in the CpsControlEventHandler shape, taking the
            // name from e.Text1.
            string str_contact_name = e.Text1;
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_AvailableContact.Add(str_contact_name);
            }
            listBox_ContactAvaila.Items.Add(str_contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表移除
        /// </summary>
        /// <param name="grp_index">组索引</param>
        /// <param name="contact_name">联系人名称</param>
        private void A9DA_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            // List.Remove and Items.Remove each drop only the first match and do nothing when the
            // name is absent.
            A9DA_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表全部移除
        /// </summary>
        /// <param name="contact_name">联系人名称</param>
        private void A9DA_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            // Removes the name from every group's available list and once from the visible box.
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }

            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组可选列表全部移除初始化
        /// </summary>
        private void A9DA_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            
            // This event-shaped variant takes the name from e.Text1.
            string str_contact_name = e.Text1;
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_AvailableContact.Remove(str_contact_name);
            }

            listBox_ContactAvaila.Items.Remove(str_contact_name);
        }


        /// <summary>
        /// A9DA信道释放接收组可选列表更新
        /// </summary>
        /// <returns>返回是否选择 . 
        /// Returns whether the selected item of list box of contact availability has been updated.</returns>
        /// <param name="grp_index">组索引</param>
        /// <param name="old_name">旧名</param>
        /// <param name="new_name">新名</param>
        private bool A9DA_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            // Renames in place so the contact keeps its position, and writes the same index into
            // the list box, which assumes the box mirrors this group. Returns false and changes
            // nothing when old_name is not in the list.
            int index = A9DA_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (index >= 0)
            {
                A9DA_CFRXGRPList[grp_index].str_AvailableContact[index] = new_name;
                listBox_ContactAvaila.Items[index] = new_name;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A9DA信道释放接收组成员列表更新
        /// </summary>
        /// <param name="grp_index">组索引</param>
        private void A9DA_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            // Rebuilds the member list box from the group's stored members.
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A9DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A9DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// A9DA信道释放接收组成员显示
        /// </summary>
        /// <param name="grp_index">组索引</param>
        private void A9DA_CFRXGRPList_GrpMemDis(int grp_index)
        {
            // Performs the same rebuild as A9DA_CFRXGRPList_MemListBoxUpdate.
            this.listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A9DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                this.listBox_ContactMember.Items.Add(A9DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// A9DA信道释放接收组新成员添加
        /// </summary>
        /// <param name="grp_index">组索引</param>
        /// <param name="contact_name">联系人名称</param>
        private void A9DA_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            // Appends to the model and the list box together; the limit of 8 members is checked by
            // button_RxGroAdd_Click before this call.
            A9DA_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组成员移除
        /// </summary>
        /// <param name="grp_index">组索引</param>
        /// <param name="contact_name">联系人名称</param>
        private void A9DA_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            // Removes the first match from both the model and the box; absent names are ignored.
            A9DA_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组成员全部移除,全组
        /// </summary>
        /// <param name="contact_name">联系人名称</param>
        private void A9DA_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            // Removes the name from the members of every group, and changes the visible box once.
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }

            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组成员全部移除
        /// </summary>
        private void A9DA_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            // This event-shaped variant reads the name from e.Text1.
            string str_contact_name = e.Text1;
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                A9DA_CFRXGRPList[i].str_GroupMember.Remove(str_contact_name);
            }

            listBox_ContactMember.Items.Remove(str_contact_name);
        }

        /// <summary>
        /// A9DA信道释放接收组成员全部重命名更新,全组
        /// </summary>
        private void A9DA_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            // Renames a contact across all groups. Each group's member list is searched first and
            // its available list only when the name is not a member, so at most one entry per
            // group changes. Only the group selected in comboBox_RxGroName also has its list box
            // updated, at the same index. Example: the old name at member index 1 of the selected
            // group rewrites listBox_ContactMember item 1.
            string str_contact_name_old = e.Text1;
            string str_contact_name_new = e.Text2;
            int index;

            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                index = A9DA_CFRXGRPList[i].str_GroupMember.IndexOf(str_contact_name_old);
                if (index >= 0)
                {
                    A9DA_CFRXGRPList[i].str_GroupMember[index] = str_contact_name_new;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactMember.Items[index] = str_contact_name_new;
                    }
                }
                else
                {
                    index = A9DA_CFRXGRPList[i].str_AvailableContact.IndexOf(str_contact_name_old);
                    if (index >= 0)
                    {
                        A9DA_CFRXGRPList[i].str_AvailableContact[index] = str_contact_name_new;
                        if (i == comboBox_RxGroName.SelectedIndex)
                        {
                            listBox_ContactAvaila.Items[index] = str_contact_name_new;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A9DA信道释放接收组成员重命名更新
        /// </summary>
        /// <param name="grp_index">组索引</param>
        /// <param name="old_name">旧名</param>
        /// <param name="new_name">新名</param>
        /// <returns>.
        /// 是否列表框成员被更新</returns>
        private bool A9DA_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            // Performs the same in-place rename as the available-list version, applied to members;
            // returns false when old_name is absent.
            int index = A9DA_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (index >= 0)
            {
                A9DA_CFRXGRPList[grp_index].str_GroupMember[index] = new_name;
                listBox_ContactMember.Items[index] = new_name;

                return true;
            }
            return false;
        }

        /// <summary>
        /// A9DA信道释放接收组信道显示
        /// </summary>
        private void A9DA_CFRXGRPList_UIDis()
        {
        }

        /// <summary>
        /// A9DA关联列表获得名字
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>.
        /// 返回组名. 
        /// Returns the name of the available group.</returns>
        private string GetRXGRPListName(int index)
        {
            // Converts the 0-based index into a 1-based name: index 0 gives GroupList1 and index
            // 15 gives GroupList16.
            index = index + 1;
            string buf = "GroupList" + index.ToString();
            return buf;
        }

        /// <summary>
        /// comboBox_RxGroName控件键按下处理
        /// </summary>
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            // Suppresses the group combo's default key-down processing.
            e.Handled = true;
        }

        /// <summary>
        ///  comboBox_RxGroName控件键按下按下事件
        /// </summary>
        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops typed characters so the combo text cannot be edited.
            e.Handled = true;
        }

        /// <summary>
        /// Occurs when the selected group list changes.
        /// 选择的关联列表改变
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads both list boxes for the newly selected group; -1 (nothing selected) is
            // skipped.
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);  // 可选列表
                A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);        // 成员列表
            }
        }

        /// <summary>
        ///  A9DA信道释放按钮点击添加
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            // A group holds at most 8 members, and this check runs before anything else.
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A9DA_LanValue_Array[47], 							    // 一个组中只能有8个成员
                                A9DA_LanValue_Array[27], 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Exclamation);
                return;
            }

            int index = 0;
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // With nothing selected, the first click only selects item 0 and moves nothing;
                // the next click moves that item.
                if (listBox_ContactAvaila.SelectedIndex < 0)
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    // The selected name moves from the available list to the members, in both the
                    // model and the list boxes.
                    string buf = (string)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                    index = listBox_ContactAvaila.SelectedIndex;
                    this.A9DA_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, buf);
                    this.A9DA_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, buf);
                }
            }

            // 调整选择位置
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // The selection stays on the same position, or on the last item when the moved one
                // was last. Example: with 3 available names, moving index 2 leaves 2 items, so
                // index 1 is selected. When nothing moved, index stays 0.
                if (index >= listBox_ContactAvaila.Items.Count)
                {
                    listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    listBox_ContactAvaila.SelectedIndex = index;
                }
                this.listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }
        }

        /// <summary>
        /// 点击删除组成员
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            // Mirrors the add button by moving the selected member back to the available list;
            // that side has no cap.
            int index = 0;
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    // As when adding, a first click with no selection only selects member 0.
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string buf = (String)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    index = listBox_ContactMember.SelectedIndex;
                    this.A9DA_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, buf);
                    this.A9DA_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, buf);
                }
            }

            // 调整选择位置
            if (A9DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                // The selection stays on the same position, clamped to the last member.
                if (index >= listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = index;
                }
                this.listBox_ContactMember.SetSelected(this.listBox_ContactMember.SelectedIndex, true);
            }
        }

        /// <summary>
        /// 点击关联添加
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            // At most 16 groups can exist.
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A9DA_LanValue_Array[48], 								// 组中已满
                                A9DA_LanValue_Array[27], 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Exclamation);
            }
            else
            {
                int index = comboBox_RxGroName.Items.Count;
                #region // 找到所能识别的最小Groupindex
                // Finds the smallest name number from 0 to 15 that no group uses. With fewer than
                // 16 groups at least one number is free, so index is set here whenever the combo
                // count equals the group count.
                for (int i = 0; i < 16; i++)
                {
                    int j;
                    for (j = 0; j < A9DA_CFRXGRPList.Count; j++)
                    {
                        if (i == A9DA_CFRXGRPList[j].int_RxGroNameIndex)
                        {
                            break;
                        }
                    }

                    if (j >= A9DA_CFRXGRPList.Count)
                    {
                        index = i;
                        break;
                    }
                }
                #endregion

                // The free number serves both as the insert position and as the name number.
                // Example: groups named from 0, 1 and 3 at positions 0 to 2 give index 2, so
                // GroupList3 is inserted at position 2 and the group named from 3 moves to
                // position 3.
                A9DA_CFRXGRPList_Add(index, index);
                // Inserting the name at the same position keeps the combo aligned with the group
                // list.
                comboBox_RxGroName.Items.Insert(index, A9DA_CFRXGRPList[index].str_RxGroName);    // 加入ComboBox
                
                // A new group starts with every GroupCall contact available and no members.
                A9DA_CFRXGRPList_AvailableListUpdate(index);

                // Channels that store a group position above index move up by one to follow the
                // shift caused by the insert; the channel group combo is rebuilt afterwards.
                for (int i = 0; i < A9DA_Chinfo.Count; i++)
                {
                    if (A9DA_Chinfo[i].int_CHRxGroList > index)
                    {
                        A9DA_Chinfo[i].int_CHRxGroList++;
                    }
                }
                A9DA_ChInfo_ComboBox_CHRxGroListUpdate();
            }
        }

        /// <summary>
        /// 点击关联删除
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            // At least one group must remain.
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A9DA_LanValue_Array[49], 								// 组中至少一个
                                A9DA_LanValue_Array[27], 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Exclamation);
            }
            else
            {
                // 删除关联列表数据
                int index = this.comboBox_RxGroName.SelectedIndex;
                // The group's lists are emptied, and A9DA_ChInfo_ComboBox_CHRxGroListRemove is
                // called while the group is still at index; only then are the model and combo
                // entries at that index removed together.
                this.A9DA_CFRXGRPList[index].str_AvailableContact.Clear();
                this.A9DA_CFRXGRPList[index].str_GroupMember.Clear();

                A9DA_ChInfo_ComboBox_CHRxGroListRemove(index);
                A9DA_CFRXGRPList.RemoveAt(index);  // 清除数据
                comboBox_RxGroName.Items.RemoveAt(index);   // 清除控件数据
                
                // 调整选择位置
                if(index >= comboBox_RxGroName.Items.Count)
                {
                    // Deleting the last position wraps the selection to 0; otherwise the same
                    // index now shows the following group. Example: with 3 groups, deleting index
                    // 2 selects 0, and deleting index 0 selects the group formerly at position 1.
                    comboBox_RxGroName.SelectedIndex = 0;
                }
                else
                {
                    comboBox_RxGroName.SelectedIndex = index;
                }

                // 更新列表
                A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        /// <summary>
        /// 点击关联清除
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A9DA_LanValue_Array[50], 								// 您确定清除所有的关联列表
                                A9DA_LanValue_Array[51], 
                                MessageBoxButtons.YesNo, 
                                MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Removes groups from the last one down to position 1, so lower indexes stay valid
                // and the group at position 0 is kept; each removal first goes through
                // A9DA_ChInfo_ComboBox_CHRxGroListRemove. With only one group nothing happens
                // after the confirmation.
                if (A9DA_CFRXGRPList.Count > 1)
                {
                    int index;
                    for (index = A9DA_CFRXGRPList.Count - 1; index > 0; index--)
                    {
                        this.A9DA_CFRXGRPList[index].str_AvailableContact.Clear();
                        this.A9DA_CFRXGRPList[index].str_GroupMember.Clear();

                        A9DA_ChInfo_ComboBox_CHRxGroListRemove(index);
                        A9DA_CFRXGRPList.RemoveAt(index);  // 清除数据
                        comboBox_RxGroName.Items.RemoveAt(index);   // 清除控件数据
                    }

                    // Afterwards group 0 is selected and both list boxes reload from it.
                    comboBox_RxGroName.SelectedIndex = 0;
                    A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }

        /// <summary>
        /// 单键SMS设置初始化配置组件
        /// </summary>
        private void A9DA_CFSMS_InitComponent()
        {
            // 预定义信息初始化
            dt_OutBox.Columns.Add(A9DA_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            // The outbox table has a single string column titled from A9DA_LanValue_Array at
            // SetKey1_Index and is bound to its grid.
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A9DA_LanValue_Array[2];//"编号";
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OutBox.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_OutBox.AllowUserToAddRows = false;  // 设置不允许手动添加行
            dataGridView_OutBox.AllowUserToDeleteRows = false;  // 设置禁止用户删除
            dataGridView_OutBox.AllowUserToOrderColumns = false;   //设置将用户排序功能致为不可使用
            dataGridView_OutBox.AllowUserToResizeColumns = false;  //设置不可由用户调整列的大小
            dataGridView_OutBox.AllowUserToResizeRows = false; 	//设置不可由用户调整行的大小
            dataGridView_OutBox.MultiSelect = false;	// 禁止多选
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  // 内容适应高度
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = System.Drawing.Color.White;	// 设置选中后背景为白色
            // The selection colours equal the normal white background and black text, so selected
            // rows look unhighlighted.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            // EditOnEnter starts editing as soon as a cell is entered.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;

            // Header clicks cannot sort, so grid rows stay in the same order as the bound table.
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;	// 让列表的列头不允许排序操作

            // 收件箱初始化
            dt_InBox.Columns.Add(A9DA_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            // The inbox has three string columns; the widths below are set by position, so this
            // column order must match them.
            dt_InBox.Columns.Add(A9DA_LanValue_Array[SetKey2_Index], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A9DA_LanValue_Array[25], System.Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            dataGridView_InBox.Columns[0].Width = 417;  // 内容
            dataGridView_InBox.Columns[1].Width = 100;  // 自动、手动 
            dataGridView_InBox.Columns[2].Width = 100; 	// 时间
            dataGridView_InBox.TopLeftHeaderCell.Value = A9DA_LanValue_Array[2];//"编号";
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_InBox.AllowUserToAddRows = false;  // 设置不允许手动添加行
            dataGridView_InBox.AllowUserToDeleteRows = false;  // 设置禁止用户删除
            dataGridView_InBox.AllowUserToOrderColumns = false;   //设置将用户排序功能致为不可使用
            dataGridView_InBox.AllowUserToResizeColumns = false;  //设置不可由用户调整列的大小
            dataGridView_InBox.AllowUserToResizeRows = false; 	//设置不可由用户调整行的大小
            dataGridView_InBox.MultiSelect = false;	// 禁止多选
            // The inbox grid is read-only, unlike the outbox grid, which is edited in place.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  // 内容适应高度
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = System.Drawing.Color.White;	// 设置选中后背景为白色

            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;	// 让列表的列头不允许排序操作

            // 为Cps控制类添加短信息事件处理函数
            A9DA_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A9DA_OneKeySet_Com_SMSAdd);
            // Subscribes three outbox handlers to A9DA_CpsControl. This method must run only once,
            // because a second call would add the columns again and subscribe each handler twice.
            A9DA_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A9DA_OneKeySet_Com_SMSDel);
            A9DA_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A9DA_OneKeySet_Com_SMSChange);
        }

        /// <summary>
        /// 单键SMS设置初始化变量
        /// </summary>
        private void A9DA_SMSSetting_Init()
        {
            // Only the outbox list is cleared; the inbox list is left as it is.
            this.A9DA_SMS_OutBox.Clear();
        }

        /// <summary>
        /// 单键SMS设置初始化默认值
        /// </summary>
        private void A9DA_SMSSetting_DefaultValue()
        {
        }
        #endregion
    }
}
