/*
 * Edits digital contacts and RX group lists on the A5D form, and sets up the SMS grids. Contacts
 * live in two parallel stores, the A5D_DigitalContact list and the dt_DigitalContact table shown
 * in dataGridView_DigitalContact. Every add, delete or type change updates both stores at the same
 * row index. Contacts of type 1 are the ones offered to RX group lists. Each list in
 * A5D_CFRXGRPList keeps an available list and a member list, and the two list boxes mirror only
 * the list selected in comboBox_RxGroName. Contact additions and removals are announced through
 * A5D_CpsControl, and the CpsControlEventArgs handlers here apply a name added, removed or renamed
 * to every group list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using PublicClass;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        /// <summary>
        /// Filters typing in the contact grid's editing control. Enter, backspace and Ctrl+C (codes
        /// 13, 8, 3) always pass. In the name column a key is refused once the text's byte count
        /// under Encoding.Default reaches A5D_PowOnContent_MAXBYTE, so a character that encodes to
        /// several bytes uses up more of the limit. In the ID column only digits are allowed, and
        /// at most seven of them. The length checks never refuse typing over a selection, since
        /// that replaces text instead of growing it.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The starting value comes from A5D_DigitalContact_PressCtrl_FLAG, and keys that are
            // accepted leave it unchanged.
            e.Handled = A5D_DigitalContact_PressCtrl_FLAG;
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0://数字联系人名称
                    if (A5D_DigitalContactEditingControl.SelectedText.Length > 0)//判断是否有选中字符
                    {
                        g_CannelKeyPress = true;//标识进行替换或删除按键操作
                    }
                    else
                    {
                        g_CannelKeyPress = false;//字符未被选中
                    }
                    if (e.KeyChar != (char)13 && e.KeyChar != (char)8 && e.KeyChar != (char)3)//13-回车；8-退格；3-^C
                    {
                        string get_str = A5D_DigitalContactEditingControl.Text;
                        int get_byte = Encoding.Default.GetByteCount(get_str);
                        if ((!g_CannelKeyPress) && (get_byte >= A5D_PowOnContent_MAXBYTE))
                        {
                            e.Handled = true;//表示未输入任何按键信息
                            // g_IsPromptOn lets only one warning box show while it is set, so a
                            // held key does not stack boxes; PromptClearTimerEnable runs once the
                            // user confirms the box.
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A5D_LanValue_Array[38], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    PromptClearTimerEnable();
                                }
                            }
                        }
                        else
                        {
                            // g_KeyPress is set whenever a key is let through, and also when a
                            // contact is added.
                            g_KeyPress = true;
                        }
                    }
                    else
                    {
                        g_KeyPress = true;
                    }
                    break;
                case 2:
                    if ((!Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)13) && (e.KeyChar != (char)8) && (e.KeyChar != (char)3))//数字+13-回车；8-退格；3-^C
                    {
                        e.Handled = true;//表示未输入任何按键信息
                    }
                    else
                    {
                        if (A5D_DigitalContactEditingControl.SelectedText.Length > 0)//判断是否有选中字符
                        {
                            g_CannelKeyPress = true;//标识进行替换或删除按键操作
                        }
                        else
                        {
                            g_CannelKeyPress = false;//字符未被选中
                        }
                        if (e.KeyChar != (char)13 && e.KeyChar != (char)8 && e.KeyChar != (char)3)//13-回车；8-退格；3-^C
                        {
                            string get_str = A5D_DigitalContactEditingControl.Text;
                            // Example: with "1234567" and no selection, an eighth digit is refused
                            // and the warning shown; with two of those digits selected, the same
                            // key replaces them.
                            if ((!g_CannelKeyPress) && (get_str.Length >= 7))//手输号码长度&&非替换或删除操作
                            {
                                e.Handled = true;//表示未输入任何按键信息
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A5D_LanValue_Array[39], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                    {
                                        PromptClearTimerEnable();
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
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Applies a new contact type chosen for the current grid row. Index 2 is accepted only
        /// when A5D_CFBasicSet.int_AllCallPermi is non-zero and CheckContactCallAllType returns
        /// false. Otherwise the selection is put back to the stored type, which raises this handler
        /// again with that type. An accepted 2 sets the row's ID, in both the grid and the model,
        /// to A5D_CFBasicSet.str_AllCallID.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int row_index = dataGridView_DigitalContact.CurrentRow.Index;//当前行
                // The previous type and name are read before int_ContactType is overwritten,
                // because the group-list update and the ID restore compare the old type with the
                // new one.
                int last_contact_type = A5D_DigitalContact[row_index].int_ContactType;
                string contact_name = A5D_DigitalContact[row_index].str_ContactName;
                // Type 2 is the only one that takes the all-call ID, and the only one with extra
                // checks.
                if (comboBox_ContactType.SelectedIndex == 2)
                {
                    if (A5D_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A5D_LanValue_Array[40], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A5D_DigitalContact[row_index].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, row_index))
                    {
                        MessageBox.Show(A5D_LanValue_Array[42], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A5D_DigitalContact[row_index].int_ContactType;
                    }
                    else
                    {
                        comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                        dt_DigitalContact.Rows[row_index][2] = A5D_CFBasicSet.str_AllCallID;
                        A5D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                        A5D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A5D_DigitalContact[row_index].str_ContactID = A5D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                    // Leaving type 2 may need a fresh ID in place of the all-call one;
                    // GetContactTypeChange does that only when the previous type was 2.
                    GetContactTypeChange(last_contact_type, row_index);
                    A5D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, row_index);
                    A5D_DigitalContact[row_index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }
                Updata_onekeyset_calltype();
            }
        }
        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;//不支持键盘事件
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//不支持键盘事件
        }

        /// <summary>
        /// Keeps the RX group lists in step with type 1 membership. A contact leaving type 1 is
        /// taken out of every list's available and member lists, and a contact entering type 1 is
        /// offered in every list's available list. A change between two other types does nothing.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            if ((comboBox_ContactType.SelectedIndex != 1) && (last_type == 1))
            {
                A5D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A5D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == 1) && (last_type != 1))
            {
                A5D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// Only acts when the previous type was 2. An ID still equal to the all-call ID or to the
        /// string "*******" is replaced by GetNewContactID, and the row's ID cell is refreshed from
        /// the model either way.
        /// </summary>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            if (last_contact_type == 2)//上一目的类型为呼叫All取消ID编辑控制
            {
                if ((A5D_DigitalContact[row_index].str_ContactID == A5D_CFBasicSet.str_AllCallID) || (A5D_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A5D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A5D_DigitalContact[row_index].str_ContactID;
            }
        }

        /// <summary>
        /// Returns the first name Contact+n, with n from 1 to 128, that no contact holds. Example:
        /// if Contact+"1" and Contact+"2" are taken, n is 3. If all 128 are taken, the last
        /// candidate, n = 128, is returned anyway.
        /// </summary>
        private string GetNewContactName()
        {
            string buf_name = null;
            int buf_index;
            for (int i = 0; i < 128; i++)
            {
                buf_index = i + 1;
                buf_name = Contact + buf_index.ToString();
                int j;
                for (j = 0; j < A5D_DigitalContact.Count; j++)
                {
                    if (buf_name == A5D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                if (j >= A5D_DigitalContact.Count)
                {
                    break;
                }
            }
            return buf_name;
        }
        /// <summary>
        /// Returns the first seven-digit, zero-padded number from 0000001 upwards that is not used
        /// as a contact ID; for example 0000003 when 0000001 and 0000002 are taken. The all-call ID
        /// is compared inside the contact loop, so it is rejected as a candidate only when at least
        /// one contact exists. After 10000 tries the last candidate, 0010000, is returned.
        /// </summary>
        private string GetNewContactID()
        {
            string buf_id = null;
            int buf_index;
            for (int i = 0; i < 10000; i++)
            {
                buf_index = i + 1;
                buf_id = buf_index.ToString("D7");
                int j;
                for (j = 0; j < A5D_DigitalContact.Count; j++)
                {
                    if ((buf_id == A5D_DigitalContact[j].str_ContactID) || (buf_id == A5D_CFBasicSet.str_AllCallID))//判断其他ID是或者为保留ID(All call ID)
                    {
                        break;
                    }
                }
                if (j >= A5D_DigitalContact.Count)
                {
                    break;
                }
            }
            return buf_id;
        }
        /// <summary>
        /// Adds a contact with a generated name and ID and type 1, up to 128 rows. The name and ID
        /// are generated before the empty DigitalContact is appended, so the new entry takes no
        /// part in the uniqueness search. Grid columns 0 to 2 hold the name, the type text and the
        /// ID.
        /// </summary>
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            if (dt_DigitalContact.Rows.Count < 128)
            {
                int buf_index;
                string new_contact_name = GetNewContactName();
                string new_contact_id = GetNewContactID();

                dt_DigitalContact.Rows.Add();
                A5D_DigitalContact.Add(new DigitalContact());
                buf_index = A5D_DigitalContact.Count - 1;

                A5D_DigitalContact[buf_index].str_ContactName = new_contact_name;
                A5D_DigitalContact[buf_index].int_ContactType = 1;
                A5D_DigitalContact[buf_index].str_ContactID = new_contact_id;

                dt_DigitalContact.Rows[buf_index][0] = A5D_DigitalContact[buf_index].str_ContactName;
                dt_DigitalContact.Rows[buf_index][1] = GetDigitalContactType(A5D_DigitalContact[buf_index].int_ContactType);
                dt_DigitalContact.Rows[buf_index][2] = A5D_DigitalContact[buf_index].str_ContactID;
                // AcceptChanges marks the filled row as unchanged in the DataTable.
                dt_DigitalContact.AcceptChanges();
                // A5D_CpsControl is told of the new name only after both stores hold the contact.
                A5D_CpsControl.DigitalContactAddEvent(A5D_DigitalContact, new_contact_name);

                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A5D_LanValue_Array[43], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // Deletion always leaves at least one contact.
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int row_index = dataGridView_DigitalContact.CurrentRow.Index;//当前行
                // The flag brackets the deletion and is cleared only if DeleteContact returns
                // normally.
                A5D_DeleteContact_FLAG = true;
                DeleteContact(row_index);
                A5D_DeleteContact_FLAG = false;
            }
            else
            {
                MessageBox.Show(A5D_LanValue_Array[44], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A5D_LanValue_Array[45], A5D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A5D_DeleteContact_FLAG = true;
                    // Deleting from the last row down to row 1 keeps the remaining indexes valid
                    // and leaves the first contact in place.
                    for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)//从后往前清空列表
                    {
                        DeleteContact(i);
                    }
                    A5D_DeleteContact_FLAG = false;
                }
            }
        }

        /// <summary>
        /// The removal is announced first, while the contact is still in A5D_DigitalContact. Then
        /// the grid row and the model entry at the same index are dropped, so the two stores stay
        /// aligned.
        /// </summary>
        private void DeleteContact(int index)
        {
            A5D_CpsControl.DigitalContactRemoveEvent(A5D_DigitalContact, A5D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);//删除选中行
            A5D_DigitalContact.RemoveAt(index);
        }
        #region RX GRP list
        /// <summary>
        /// Exposes the RX group list collection itself; the setter only replaces the reference and
        /// refreshes no controls, and A5D_CFRXGRPList_ComponentInit rebuilds them.
        /// </summary>
        public List<Rec_GroList> A5D_CFRXGRPList_Ext
        {
            get { return A5D_CFRXGRPList; }
            set { A5D_CFRXGRPList = value; }
        }
        /// <summary>
        /// Rebuilds comboBox_RxGroName from the group lists, showing only the name for index 0 when
        /// there are no lists. After Items.Clear, setting SelectedIndex to 0 changes it from -1,
        /// which raises comboBox_RxGroName_SelectedIndexChanged and fills both list boxes. The two
        /// calls after it fill them again.
        /// </summary>
        public void A5D_CFRXGRPList_ComponentInit()
        {
            comboBox_RxGroName.Items.Clear();
            if (A5D_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A5D_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            comboBox_RxGroName.SelectedIndex = 0;
            A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// The default is a single list named for index 0, whose member list holds "GRP-123" and
        /// whose available list is empty.
        /// </summary>
        private void A5D_CFRXGRPList_DefaultValue()
        {
            A5D_CFRXGRPList.Clear();
            A5D_CFRXGRPList_Add(0, 0);
            A5D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// Inserts a new empty list at position buf_index and names it from grp_index; position and
        /// name number are separate, so A5D_CFRXGRPList_Add(1, 4) puts a list named GroupList5 at
        /// position 1.
        /// </summary>
        public void A5D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A5D_CFRXGRPList.Insert(buf_index, new Rec_GroList());
            A5D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A5D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A5D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A5D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A5D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A5D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        /// <summary>
        /// Copies one list's available contacts into listBox_ContactAvaila in the same order, which
        /// the index-based rename below depends on.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A5D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A5D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }
        /// <summary>
        /// Rebuilds one list's available contacts from every type 1 contact, in contact order,
        /// without looking at its members; here it is used for a freshly added list, which has no
        /// members.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A5D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                if (A5D_DigitalContact[i].int_ContactType == 1)
                {
                    A5D_CFRXGRPList[grp_index].str_AvailableContact.Add(A5D_DigitalContact[i].str_ContactName);
                }
            }
        }
        /// <summary>
        /// The model and the list box change together, so the list box must be showing grp_index
        /// for them to stay mirrored.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Offers a contact to every list but adds it to the list box only once, because the box
        /// shows only the selected list. The overload below does the same for a name arriving as
        /// e.Text1.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            listBox_ContactAvaila.Items.Add(contact_name);
        }
        private void A5D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            string added_name = e.Text1;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Add(added_name);
            }
            listBox_ContactAvaila.Items.Add(added_name);
        }
        private void A5D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Removes the name from every list's available contacts. List.Remove and the list box
        /// removal drop only the first match and do nothing when the name is absent.
        /// </summary>
        private void A5D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            listBox_ContactAvaila.Items.Remove(contact_name);
        }
        private void A5D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            string removed_name = e.Text1;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_AvailableContact.Remove(removed_name);
            }
            listBox_ContactAvaila.Items.Remove(removed_name);
        }
        /// <summary>
        /// Renames a contact inside one list's available contacts and at the same index in the list
        /// box, and returns false when old_name is not there.
        /// </summary>
        private bool A5D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            int buf_index;
            buf_index = A5D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (buf_index >= 0)
            {
                A5D_CFRXGRPList[grp_index].str_AvailableContact[buf_index] = new_name;
                listBox_ContactAvaila.Items[buf_index] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// listBox_ContactMember mirrors the member list of grp_index; A5D_CFRXGRPList_GrpMemDis
        /// below does exactly the same.
        /// </summary>
        private void A5D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A5D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A5D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        private void A5D_CFRXGRPList_GrpMemDis(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A5D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A5D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }
        private void A5D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }
        private void A5D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A5D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }
        /// <summary>
        /// Removes a contact from every list's members; like the available-list version, it has an
        /// overload that takes the name from e.Text1.
        /// </summary>
        private void A5D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            listBox_ContactMember.Items.Remove(contact_name);
        }
        private void A5D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            string removed_name = e.Text1;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                A5D_CFRXGRPList[i].str_GroupMember.Remove(removed_name);
            }
            listBox_ContactMember.Items.Remove(removed_name);
        }
        /// <summary>
        /// Applies a rename from e.Text1 to e.Text2 across all lists. For each list the member list
        /// is searched first, and the available list only if the name is not a member there. List
        /// box rows change only for the list selected in comboBox_RxGroName, because that is the
        /// list they display.
        /// </summary>
        private void A5D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            string con_name_old = e.Text1;
            string con_name_new = e.Text2;
            int buf_index;
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                buf_index = A5D_CFRXGRPList[i].str_GroupMember.IndexOf(con_name_old);
                if (buf_index >= 0)
                {
                    A5D_CFRXGRPList[i].str_GroupMember[buf_index] = con_name_new;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactMember.Items[buf_index] = con_name_new;
                    }
                }
                else
                {
                    buf_index = A5D_CFRXGRPList[i].str_AvailableContact.IndexOf(con_name_old);
                    if (buf_index >= 0)
                    {
                        A5D_CFRXGRPList[i].str_AvailableContact[buf_index] = con_name_new;
                        if (i == comboBox_RxGroName.SelectedIndex)
                        {
                            listBox_ContactAvaila.Items[buf_index] = con_name_new;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same as A5D_CFRXGRPList_Availablepdate, but for the member list and
        /// listBox_ContactMember.
        /// </summary>
        private bool A5D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            int buf_index;
            buf_index = A5D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (buf_index >= 0)
            {
                A5D_CFRXGRPList[grp_index].str_GroupMember[buf_index] = new_name;
                listBox_ContactMember.Items[buf_index] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }
        private void A5D_CFRXGRPList_UIDis()
        {

        }
        /// <summary>
        /// Turns a zero-based number into a display name: 0 gives GroupList1 and 4 gives
        /// GroupList5.
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            index += 1;
            string value = "GroupList" + index.ToString();
            return value;
        }
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;//不支持键盘事件
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;//不支持键盘事件
        }
        /// <summary>
        /// Switching lists reloads both list boxes from the chosen list.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }
        /// <summary>
        /// Moves the selected available contact into the current list's members, up to 8 members.
        /// When nothing is selected, the first click only selects row 0 and a second click moves
        /// it. Afterwards the selection stays on the same row, or moves to the last row if the
        /// moved one was last. Example: with A, B and C available and C moved, buf_index 2 is past
        /// the end, so row 1 is selected.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            int buf_index = 0;
            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A5D_LanValue_Array[47], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
                {
                    if (listBox_ContactAvaila.SelectedIndex < 0)
                    {
                        listBox_ContactAvaila.SelectedIndex = 0;
                    }
                    else
                    {
                        string buf_value = (string)listBox_ContactAvaila.SelectedItem;
                        buf_index = listBox_ContactAvaila.SelectedIndex;
                        A5D_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, buf_value);
                        A5D_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, buf_value);
                    }
                }
                // The selection is restored only when the available list still has items.
                if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
                {
                    if (buf_index >= listBox_ContactAvaila.Items.Count)
                    {
                        listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                    }
                    else
                    {
                        listBox_ContactAvaila.SelectedIndex = buf_index;
                    }
                    listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
                }
            }
        }

        /// <summary>
        /// Mirror of button_RxGroAdd_Click: moves the selected member back to the available list,
        /// with the same select-first and reselect behaviour and no member limit.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int buf_index = 0;
            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string buf_value = (string)listBox_ContactMember.SelectedItem;
                    buf_index = listBox_ContactMember.SelectedIndex;
                    A5D_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, buf_value);
                    A5D_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, buf_value);
                }
            }
            if (A5D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (buf_index >= listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = buf_index;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }


        /// <summary>
        /// Adds a list, up to 16. The new list takes the smallest name number from 0 to 15 that no
        /// existing list uses, and is inserted at that same position. Example: with name numbers 0,
        /// 1 and 3, it becomes GroupList3 at position 2. Its available contacts are all type 1
        /// contacts.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A5D_LanValue_Array[48], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The count is only a fallback; the loop below replaces it with the first free
                // name number it finds.
                int buf_index = comboBox_RxGroName.Items.Count;
                int i;
                for (i = 0; i < 16; i++)
                {
                    int j;
                    for (j = 0; j < A5D_CFRXGRPList.Count; j++)
                    {
                        if (i == A5D_CFRXGRPList[j].int_RxGroNameIndex)
                        {
                            break;
                        }
                    }
                    if (j >= A5D_CFRXGRPList.Count)
                    {
                        buf_index = i;
                        break;
                    }
                }
                A5D_CFRXGRPList_Add(buf_index, buf_index);
                comboBox_RxGroName.Items.Insert(buf_index, A5D_CFRXGRPList[buf_index].str_RxGroName);
                A5D_CFRXGRPList_AvailableListUpdate(buf_index);
                // Channels store list positions, so each channel whose stored position is greater
                // than buf_index is moved up by one before the channel combo is refreshed.
                for (i = 0; i < A5D_Chinfo.Count; i++)
                {
                    if (A5D_Chinfo[i].int_CHRxGroList > buf_index)
                    {
                        A5D_Chinfo[i].int_CHRxGroList++;
                    }
                }
                A5D_ChInfo_ComboBox_CHRxGroListUpdate();
            }
        }

        /// <summary>
        /// Deletes the selected list, always keeping at least one. The selection then stays at the
        /// same position, or goes to 0 when the last list was removed: deleting position 2 of 3
        /// leaves 2 lists and selects 0.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A5D_LanValue_Array[49], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int buf_index = comboBox_RxGroName.SelectedIndex;
                A5D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
                A5D_CFRXGRPList[buf_index].str_GroupMember.Clear();
                // A5D_ChInfo_ComboBox_CHRxGroListRemove is given the index while the list still
                // exists in both the model and the combo.
                A5D_ChInfo_ComboBox_CHRxGroListRemove(buf_index);
                A5D_CFRXGRPList.RemoveAt(buf_index);
                comboBox_RxGroName.Items.RemoveAt(buf_index);
                if (buf_index >= comboBox_RxGroName.Items.Count)
                {
                    comboBox_RxGroName.SelectedIndex = 0;
                }
                else
                {
                    comboBox_RxGroName.SelectedIndex = buf_index;
                }
                A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A5D_LanValue_Array[50], A5D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (A5D_CFRXGRPList.Count > 1)
                {
                    // Lists are removed from the last one down to position 1 so indexes stay
                    // valid, which leaves only the first list; each removal updates the channel
                    // references before the list goes.
                    for (int i = A5D_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        A5D_CFRXGRPList[i].str_AvailableContact.Clear();
                        A5D_CFRXGRPList[i].str_GroupMember.Clear();
                        A5D_ChInfo_ComboBox_CHRxGroListRemove(i);
                        A5D_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    comboBox_RxGroName.SelectedIndex = 0;
                    A5D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A5D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }
        #endregion

        #region SMS Setting
        /// <summary>
        /// 已发送信箱对象
        /// </summary>
        public List<OutBox> A5D_SMS_OutBox_Ext
        {
            get { return A5D_SMS_OutBox; }
            set { A5D_SMS_OutBox = value; }
        }
        /// <summary>
        /// 已接收信箱对象
        /// </summary>
        public List<InBox> A5D_SMS_InBox_Ext
        {
            get { return A5D_SMS_InBox; }
            set { A5D_SMS_InBox = value; }
        }
        /// <summary>
        /// Builds the outbox and inbox grids from their DataTables and attaches the outbox handlers
        /// to A5D_CpsControl. Columns and handlers are added with no check, so this must run once
        /// per form: a second call would add a duplicate column name, which DataTable rejects.
        /// </summary>
        private void A5D_CFSMS_InitComponent()
        {
            // The outbox has a single text column and, unlike the inbox, is not set read-only.
            dt_OutBox.Columns.Add(A5D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            dataGridView_OutBox.DataSource = dt_OutBox;

            dataGridView_OutBox.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//行头列表内容水平和垂直对齐
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//列头列表内容水平和垂直对齐
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//内容列表内容水平和垂直对齐
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;//行头禁止调整大小
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;//根据数据列表填充列表控件
            dataGridView_OutBox.AllowUserToAddRows = false;//禁止用户自动添加行
            dataGridView_OutBox.AllowUserToDeleteRows = false;//禁止用户删除行
            dataGridView_OutBox.AllowUserToOrderColumns = false;//用户禁止拖动列
            dataGridView_OutBox.AllowUserToResizeColumns = false;//用户禁止调整列大小
            dataGridView_OutBox.AllowUserToResizeRows = false;//用户禁止调整行大小
            dataGridView_OutBox.MultiSelect = false;//禁止选择多行
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;//单元格自适应行高
            dataGridView_OutBox.BackgroundColor = Color.White;//背景色白色
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;//当选中单元格时背景色
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;//当选中单元格时前景色
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;//输入文本时进入编辑状态（直接输入文样式）
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {//设置列不可排序
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            dt_InBox.Columns.Add(A5D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A5D_LanValue_Array[SetKey2_Index], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A5D_LanValue_Array[25], System.Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            // The widths are set after DataSource is assigned, because the grid creates its
            // columns from the table at that point.
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;

            dataGridView_InBox.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//行头列表内容水平和垂直对齐
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//列头列表内容水平和垂直对齐
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//内容列表内容水平和垂直对齐
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;//行头禁止调整大小
            dataGridView_InBox.AllowUserToAddRows = false;//禁止用户自动添加行
            dataGridView_InBox.AllowUserToDeleteRows = false;//禁止用户删除行
            dataGridView_InBox.AllowUserToOrderColumns = false;//用户禁止拖动列
            dataGridView_InBox.AllowUserToResizeColumns = false;//用户禁止调整列大小
            dataGridView_InBox.AllowUserToResizeRows = false;//用户禁止调整行大小
            dataGridView_InBox.MultiSelect = false;//禁止选择多行
            dataGridView_InBox.ReadOnly = true;//只读
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//自动换行
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;//单元格自适应行高
            dataGridView_InBox.BackgroundColor = Color.White;//背景色白色
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {//设置列不可排序
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The three outbox events of A5D_CpsControl feed the A5D_OneKeySet_Com_SMS handlers
            // for add, delete and change.
            A5D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(this.A5D_OneKeySet_Com_SMSAdd);
            A5D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(this.A5D_OneKeySet_Com_SMSDel);
            A5D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(this.A5D_OneKeySet_Com_SMSChange);
        }

        /// <summary>
        /// Empties only the outbox model list; the inbox list and both grids are left as they are.
        /// </summary>
        private void A5D_SMSSetting_Init()
        {
            A5D_SMS_OutBox.Clear();
        }

        /// <summary>
        /// There is nothing to reset for SMS defaults, but A5D_default_parameters still calls this
        /// along with the other sections.
        /// </summary>
        private void A5D_SMSSetting_DefaultValue()
        {

        }
        #endregion

    }
}
