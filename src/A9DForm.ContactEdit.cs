/*
 * Edits digital contacts, receive group lists and the message tables on the form. Key presses in
 * the contact grid are filtered by column, contact type changes are checked and mirrored into the
 * group lists, and adding or deleting contacts keeps the dt_DigitalContact table and the
 * A9D_DigitalContact list in step by row index while A9D_CpsControl is told of each change. Each
 * A9D_CFRXGRPList entry holds a name plus an available-contact list and a member list; the two
 * list boxes show only the group selected in comboBox_RxGroName, so edits update the data and,
 * where it applies, the list box. Channel records store group list positions, which the add path
 * shifts and the delete paths pass to A9D_ChInfo_ComboBox_CHRxGroListRemove.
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
    public partial class A9DForm : Form
    {
        #region A9D 界面
        // 数字联系人 - 类型框检查联系人限制条件 - 按键KeyPress事件
        private void EditingControl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Key filter for the cell editor in the contact grid. The starting value comes from
            // A9D_DigitalContact_PressCtrl_FLAG, and later branches only ever set Handled to true,
            // so when that flag is set every key is rejected.
            e.Handled = A9D_DigitalContact_PressCtrl_FLAG;
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                // Name column: the limit is counted in bytes of the system default encoding, not
                // in characters, so a name of wide characters reaches A9D_PowOnContent_MAXBYTE
                // sooner than a name of plain letters.
                case 0:
                    #region --------列0------联系人名称-------------------
                    
                    // 长度限制
                    if (A9D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        // With text selected, the typed key replaces the selection, so the length
                        // check is skipped for that key.
                        g_CannelKeyPress = true;
                    } else
                    {
                        g_CannelKeyPress = false;
                    }
                    // Enter (13), Backspace (8) and Ctrl+C (3) add no character and pass without a
                    // length check.
                    if ((e.KeyChar != ((char)13) && (e.KeyChar != ((char)8) && e.KeyChar != 3)))
                    {
                        String nameStr = A9D_DigitalContactEditingControl.Text;
                        
                        Int32 nameLen = System.Text.Encoding.Default.GetByteCount(nameStr);
                        
                        // A key is rejected only when nothing is selected and the name already
                        // holds the maximum byte count.
                        if ((!g_CannelKeyPress 
                                    && (nameLen >= A9D_PowOnContent_MAXBYTE)))
                        {
                            e.Handled = true;
                            
                            // 弹出固定对话框提示输入字符长度限制
                            if (!g_IsPromptOn)
                            {
                                // g_IsPromptOn keeps repeated key presses from stacking warning
                                // boxes; it is not cleared here, and PromptClearTimerEnable is
                                // started once the user presses OK.
                                g_IsPromptOn = true;
                                if (DialogResult.OK == System.Windows.Forms.MessageBox.Show(this.A9D_LanValue_Array[38], this.A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning))
                                {
                                    PromptClearTimerEnable();
                                }
                            }
                        }
                        else
                        {
                            // Accepted keys set g_KeyPress, as does adding a contact below.
                            g_KeyPress = true;
                        }
                    }
                    else
                    {
                        g_KeyPress = true;
                    }
                    
                    break;
                #endregion
                // The type column has no key filter here; its value is set through
                // comboBox_ContactType.
                case 1:
                    break;
                case 2:
                    #region --------列2--ID------------
                    // ID column: only digits and the three control keys pass, and anything else is
                    // rejected before the length test.
                    if ((!(char.IsDigit(e.KeyChar)) 
                                && ((e.KeyChar != ((char)13)) 
                                && ((e.KeyChar != ((char)8)) 
                                && (e.KeyChar != 3)))))
                    {
                        e.Handled = true;
                        return;
                    }
                    
                    if (A9D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }
                    if ((e.KeyChar != ((char)13) && (e.KeyChar != ((char)8) && e.KeyChar != 3)))
                    {
                        String strID = A9D_DigitalContactEditingControl.Text;
                        
                        // IDs are capped at seven characters, the same width GetNewContactID
                        // produces; the selection exemption used for names applies here too.
                        if ((!g_CannelKeyPress 
                                    && (strID.Length >= 7)))
                        {
                            e.Handled = true;
                            
                            // 弹出固定对话框提示输入字符长度限制
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (DialogResult.OK == System.Windows.Forms.MessageBox.Show(this.A9D_LanValue_Array[39], this.A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning))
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
                    break;
                #endregion
                default:
                    break;
            }
        }
        
        #region dataGridView_DigitalContact 联系人
        /// <summary>
        /// Applies a new type chosen for the contact in the grid's current row. counti is that row
        /// and must equal the contact's position in A9D_DigitalContact; the old type and name are
        /// read before anything changes so the group lists can be updated from them.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.comboBox_ContactType.SelectedIndex >= 0))
            {
                Int32 counti = dataGridView_DigitalContact.CurrentRow.Index;
                Int32 last_contact_type = A9D_DigitalContact[counti].int_ContactType;
                String contact_name = A9D_DigitalContact[counti].str_ContactName;
                // 先区分是不是选择#0
                if ((this.comboBox_ContactType.SelectedIndex == 2))
                {
                    // Type 2 takes the shared all-call ID and is refused while int_AllCallPermi is
                    // 0. Refusing resets the box to the stored type, which raises this handler
                    // again with the selection equal to the stored type, so the group-list and ID
                    // steps on that pass change nothing.
                    if ((this.A9D_CFBasicSet.int_AllCallPermi == 0))
                    {
                        System.Windows.Forms.MessageBox.Show(this.A9D_LanValue_Array[40], this.A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.comboBox_ContactType.SelectedIndex = A9D_DigitalContact[counti].int_ContactType;
                    }
                    else if (CheckContactCallAllType(this.comboBox_ContactType.SelectedIndex, counti))
                    {
                        // CheckContactCallAllType returning true also blocks the change, with a
                        // different warning and the same revert.
                        System.Windows.Forms.MessageBox.Show(this.A9D_LanValue_Array[42], this.A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.comboBox_ContactType.SelectedIndex = A9D_DigitalContact[counti].int_ContactType;
                    }
                    else
                    {
                        // Group lists are updated from the old type first, then grid column 2 and
                        // the stored ID both take the all-call ID, and the stored type is written
                        // last.
                        comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                        dt_DigitalContact.Rows[counti][2] = this.A9D_CFBasicSet.str_AllCallID;
                        
                        // 联系语的一些操作
                        A9D_DigitalContact_CallAllDis(this.comboBox_ContactType.SelectedIndex, counti);
                        A9D_DigitalContact[counti].int_ContactType = this.comboBox_ContactType.SelectedIndex;
                        A9D_DigitalContact[counti].str_ContactID = A9D_CFBasicSet.str_AllCallID;
                    }
                } else
                {
                    // 列扫描，更新CF接收组列表 - 可用联系人列表项
                    comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                    
                    // When leaving type 2 this swaps an all-call or masked ID for a fresh one. It
                    // runs before int_ContactType changes, and GetNewContactID skips the all-call
                    // ID, so the fresh ID never repeats it.
                    GetContactTypeChange(last_contact_type, counti);
                    
                    // 联系语的一些操作
                    this.A9D_DigitalContact_CallAllDis(this.comboBox_ContactType.SelectedIndex, counti);
                    this.A9D_DigitalContact[counti].int_ContactType = this.comboBox_ContactType.SelectedIndex;
                }
                
                // 一键设置 - 选项更新
                this.Updata_onekeyset_calltype();
            }
        }
        
        private void comboBox_ContactType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }
        
        private void comboBox_ContactType_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        
        /// <summary>
        /// Type 1 contacts are the ones offered in the group lists. Leaving type 1 removes the name
        /// from every group's available and member lists, entering type 1 adds it to every group's
        /// available list, and any other change leaves the lists alone: 1 to 0 removes, 0 to 1
        /// adds, 0 to 2 does nothing.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(Int32 last_type, String contact_name)
        {
            if (((this.comboBox_ContactType.SelectedIndex != 1) && (last_type == 1)))
            {
                this.A9D_CFRXGRPList_AvailableRemoveAll(contact_name);
                this.A9D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if (((this.comboBox_ContactType.SelectedIndex == 1) && (last_type != 1)))
            {
                this.A9D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }
        
        // 获取类型更变
        private void GetContactTypeChange(Int32 last_contact_type, Int32 row_index)
        {
            // Acts only when the old type was 2; the grid cell is rewritten even when the ID is
            // kept.
            if ((last_contact_type == 2))
            {
                // The seven-asterisk value is also treated as an ID that must be replaced.
                if (A9D_DigitalContact[row_index].str_ContactID == A9D_CFBasicSet.str_AllCallID
                        || A9D_DigitalContact[row_index].str_ContactID == "*******")
                {
                    A9D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A9D_DigitalContact[row_index].str_ContactID;
            }
        }
        
        // 获取新联系人名称
        private String GetNewContactName()
        {
            // Tries Contact followed by 1 up to 128 and returns the first name no contact uses, so
            // with the names ending in 1, 2 and 4 taken it returns the one ending in 3. Add calls
            // this only while the table has fewer than 128 rows, and with table and list in step
            // that leaves at least one candidate free.
            String contact_name = null;
            
            for (int i = 0; i < 128; i++)
            {
                contact_name = Contact + (i + 1).ToString();
                int j;
                for (j = 0; j < A9D_DigitalContact.Count; j++)
                {
                    if (contact_name == A9D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                if (j >= A9D_DigitalContact.Count)
                {
                    break;
                }
            }
            return contact_name;
        }
        
        // 获取新联系人ID
        private String GetNewContactID()
        {
            // Tries zero-padded seven-digit IDs from 0000001 upward and returns the first that
            // matches no contact's ID and is not the all-call ID, so with 0000001 and 0000002 in
            // use it returns 0000003. The all-call test sits inside the contact loop, so with no
            // contacts the first candidate is returned without that test.
            String contact_id = null;
            
            for (int i = 0; i < 10000; i++)
            {
                contact_id = (i + 1).ToString("D7");
                int j;
                for (j = 0; j < A9D_DigitalContact.Count; j++)
                {
                    if (contact_id == A9D_DigitalContact[j].str_ContactID
                            || contact_id == A9D_CFBasicSet.str_AllCallID)
                    {
                        break;
                    }
                }
                if (j >= A9D_DigitalContact.Count)
                {
                    break;
                }
            }
            return contact_id;
        }
        
        /// <summary>
        /// Adds a contact while the grid has fewer than 128 rows. The name and ID are picked before
        /// anything is appended, so the new contact is not compared against itself.
        /// </summary>
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            if ((dt_DigitalContact.Rows.Count < 128))
            {
                String contact_name = GetNewContactName();
                String contact_id = GetNewContactID();
                int counti;
                
                // A blank table row and a new list entry are appended together so row and list
                // index stay equal; counti is that shared index.
                dt_DigitalContact.Rows.Add();
                this.A9D_DigitalContact.Add(new DigitalContact());
                counti = A9D_DigitalContact.Count - 1;
                A9D_DigitalContact[counti].str_ContactName = contact_name;
                
                // New contacts start as type 1, the type the group lists offer. A9D_CpsControl is
                // told of the name only after the row values are committed with AcceptChanges.
                A9D_DigitalContact[counti].int_ContactType = 1;
                A9D_DigitalContact[counti].str_ContactID = contact_id;
                dt_DigitalContact.Rows[counti][0] = A9D_DigitalContact[counti].str_ContactName;
                dt_DigitalContact.Rows[counti][1] = GetDigitalContactType(A9D_DigitalContact[counti].int_ContactType);
                dt_DigitalContact.Rows[counti][2] = A9D_DigitalContact[counti].str_ContactID;
                dt_DigitalContact.AcceptChanges();
                A9D_CpsControl.DigitalContactAddEvent(A9D_DigitalContact, contact_name);
                g_KeyPress = true;
                
            } else
            {
                System.Windows.Forms.MessageBox.Show(A9D_LanValue_Array[43], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Deletes the grid's current row but refuses when it is the only one, so this path never
        /// leaves the grid empty.
        /// </summary>
        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            if ((dt_DigitalContact.Rows.Count > 1))
            {
                int counti = dataGridView_DigitalContact.CurrentRow.Index;

                // A9D_DeleteContact_FLAG stays true only while DeleteContact runs.
                A9D_DeleteContact_FLAG = true;
                DeleteContact(counti);
                A9D_DeleteContact_FLAG = false;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(A9D_LanValue_Array[44], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// After a Yes answer, removes every contact except row 0. It walks from the last row down,
        /// so removing a row never shifts the index of a row still to be removed.
        /// </summary>
        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            if ((DialogResult.Yes == System.Windows.Forms.MessageBox.Show(A9D_LanValue_Array[45], A9D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
            {
                if ((dt_DigitalContact.Rows.Count > 1))
                {
                    A9D_DeleteContact_FLAG = true;
                    for (int counti = (dt_DigitalContact.Rows.Count - 1); (counti > 0); counti--)
                    {
                        DeleteContact(counti);
                    }
                    A9D_DeleteContact_FLAG = false;
                }
            }
        }

        /// <summary>
        /// Raises the removal event while the contact is still in the list, then removes the table
        /// row and the list entry at the same index so both stay aligned.
        /// </summary>
        private void DeleteContact(int index)
        {
            A9D_CpsControl.DigitalContactRemoveEvent(A9D_DigitalContact, A9D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A9D_DigitalContact.RemoveAt(index);
        }
        #endregion

        #region CF接收组列表控件事件处理
        
        /// <summary>
        /// Exposes the group list collection itself; a set replaces the reference without
        /// refreshing any control.
        /// </summary>
        public List<Rec_GroList> A9D_CFRXGRPList_Ext
        {
            get
            {
                return this.A9D_CFRXGRPList;
            }
            set
            {
                this.A9D_CFRXGRPList = value;
            }
        }
        
        /// <summary>
        /// Reloads comboBox_RxGroName with one name per group list, or with the index-0 name when
        /// there are none, then selects the first entry and refills both list boxes from that
        /// group.
        /// </summary>
        public void A9D_CFRXGRPList_ComponentInit()
        {
            comboBox_RxGroName.Items.Clear();
            if ((this.A9D_CFRXGRPList.Count > 0))
            {
                for (int counti = 0; counti < this.A9D_CFRXGRPList.Count; counti++)
                {
                    comboBox_RxGroName.Items.Add(A9D_CFRXGRPList[counti].str_RxGroName);
                }
            } else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            comboBox_RxGroName.SelectedIndex = 0;
            A9D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A9D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// Resets to a single group list at position 0, named from index 0, with one member.
        /// </summary>
        private void A9D_CFRXGRPList_DefaultValue()
        {
            A9D_CFRXGRPList.Clear();
            A9D_CFRXGRPList_Add(0, 0);
            A9D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }
        
        /// <summary>
        /// Inserts an empty group at list position buf_index and names it from grp_index, so
        /// position and name number are separate inputs; grp_index 2 gives the name GroupList3.
        /// </summary>
        public void A9D_CFRXGRPList_Add(Int32 buf_index, Int32 grp_index)
        {
            this.A9D_CFRXGRPList.Insert(buf_index, new Rec_GroList());
            A9D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A9D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A9D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A9D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A9D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A9D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        #region 可用联系人列表功能
        /// <summary>
        /// Rebuilds the available list box from one group's data. List box order equals data order,
        /// which the in-place rename helpers rely on.
        /// </summary>
        private void A9D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int counti = 0; (counti < this.A9D_CFRXGRPList[grp_index].str_AvailableContact.Count); counti++)
            {
                listBox_ContactAvaila.Items.Add(A9D_CFRXGRPList[grp_index].str_AvailableContact[counti]);
            }
        }
        /// <summary>
        /// Refills one group's available contacts from scratch with every type 1 contact in list
        /// order; the list box is not touched here.
        /// </summary>
        private void A9D_CFRXGRPList_AvailableListUpdate(Int32 grp_index)
        {
            A9D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int counti = 0; (counti < this.A9D_DigitalContact.Count); counti++)
            {
                if ((this.A9D_DigitalContact[counti].int_ContactType == 1))
                {
                    this.A9D_CFRXGRPList[grp_index].str_AvailableContact.Add(A9D_DigitalContact[counti].str_ContactName);
                }
            }
        }
        /// <summary>
        /// Single-group add and remove change the data of grp_index and the list box together, so
        /// callers pass the group shown in comboBox_RxGroName.
        /// </summary>
        private void A9D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            this.A9D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            this.listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Adds the name to every group's available list and once to the list box, which shows only
        /// the selected group.
        /// </summary>
        private void A9D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int counti = 0; (counti < this.A9D_CFRXGRPList.Count); counti++)
            {
                A9D_CFRXGRPList[counti].str_AvailableContact.Add(contact_name);
            }
            this.listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Event form of the same add, taking the name from e.Text1.
        /// </summary>
        private void A9D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            String t = e.Text1;
            for (int counti = 0; (counti < this.A9D_CFRXGRPList.Count); counti++)
            {
                A9D_CFRXGRPList[counti].str_AvailableContact.Add(t);
            }
            this.listBox_ContactAvaila.Items.Add(t);
        }
        private void A9D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            this.A9D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Removes the name from every group. List.Remove drops only the first match and does
        /// nothing when the name is missing, and the list box removal behaves the same way.
        /// </summary>
        private void A9D_CFRXGRPList_AvailableRemoveAll(String contact_name)
        {
            for (int counti = 0; (counti < this.A9D_CFRXGRPList.Count); counti++)
            {
                this.A9D_CFRXGRPList[counti].str_AvailableContact.Remove(contact_name);
            }
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }
        /// <summary>
        /// Event form of the remove-all, taking the name from e.Text1.
        /// </summary>
        private void A9D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            String t = e.Text1;
            for (int counti = 0; (counti < this.A9D_CFRXGRPList.Count); counti++)
            {
                A9D_CFRXGRPList[counti].str_AvailableContact.Remove(t);
            }
            this.listBox_ContactAvaila.Items.Remove(t);
        }
        /// <summary>
        /// Renames one entry in place and returns false when old_name is not in that group. The
        /// list box is written at the same index, so it must be showing grp_index.
        /// </summary>
        private Boolean  A9D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            int index = this.A9D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (index >= 0)
            {
                this.A9D_CFRXGRPList[grp_index].str_AvailableContact[index] = new_name;
                this.listBox_ContactAvaila.Items[index] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 接收组成员列表功能

        /// <summary>
        /// Reloads the member list box from one group's data.
        /// </summary>
        private void A9D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int counti = 0; (counti < A9D_CFRXGRPList[grp_index].str_GroupMember.Count); counti++)
            {
                listBox_ContactMember.Items.Add(A9D_CFRXGRPList[grp_index].str_GroupMember[counti]);
            }
        }
        /// <summary>
        /// Performs the same refill as the member list box update.
        /// </summary>
        private void A9D_CFRXGRPList_GrpMemDis(Int32 grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int counti = 0; (counti < this.A9D_CFRXGRPList[grp_index].str_GroupMember.Count); counti++)
            {
                listBox_ContactMember.Items.Add(A9D_CFRXGRPList[grp_index].str_GroupMember[counti]);
            }
        }
        /// <summary>
        /// Member add and remove change one group's data and the member list box together.
        /// </summary>
        private void A9D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            this.A9D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            this.listBox_ContactMember.Items.Add(contact_name);
        }
        private void  A9D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            this.A9D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            this.listBox_ContactMember.Items.Remove(contact_name);
        }
        /// <summary>
        /// Removes a name from the members of every group and once from the list box.
        /// </summary>
        private void A9D_CFRXGRPList_GrpMenRemoveAll(String contact_name)
        {
            for (int counti = 0; (counti < this.A9D_CFRXGRPList.Count); counti++)
            {
                this.A9D_CFRXGRPList[counti].str_GroupMember.Remove(contact_name);
            }
            this.listBox_ContactMember.Items.Remove(contact_name);
        }
        /// <summary>
        /// Event form of the member remove-all, taking the name from e.Text1.
        /// </summary>
        private void A9D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            String t = e.Text1;
            for (int counti = 0; (counti < this.A9D_CFRXGRPList.Count); counti++)
            {
                A9D_CFRXGRPList[counti].str_GroupMember.Remove(t);
            }
            this.listBox_ContactMember.Items.Remove(t);
        }
        /// <summary>
        /// Renames contact e.Text1 to e.Text2 in every group. A group's available list is searched
        /// only when the name is not among its members, and a list box is updated only for the
        /// group shown in comboBox_RxGroName, since the boxes show just that group.
        /// </summary>
        private void A9D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            String t1 = e.Text1;
            String t2 = e.Text2;
            
            for (int counti = 0; (counti < this.A9D_CFRXGRPList.Count); counti++)
            {
                int index = A9D_CFRXGRPList[counti].str_GroupMember.IndexOf(t1);

                if (index >= 0)
                {
                    A9D_CFRXGRPList[counti].str_GroupMember[index] = t2;
                    if(counti == comboBox_RxGroName.SelectedIndex)
                    {
                        this.listBox_ContactMember.Items[index] = t2;
                    }
                    
                }
                else
                {
                    index = A9D_CFRXGRPList[counti].str_AvailableContact.IndexOf(t1);
                    if (index >= 0)
                    {
                        A9D_CFRXGRPList[counti].str_AvailableContact[index] = t2;
                        if (counti == comboBox_RxGroName.SelectedIndex)
                        {
                            this.listBox_ContactAvaila.Items[index] = t2;
                        }
                        
                    }
                }
            }
        }
        /// <summary>
        /// In-place member rename that returns false when old_name is absent; the list box index is
        /// taken to match grp_index's data.
        /// </summary>
        private Boolean  A9D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            int index;
            
            index = this.A9D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (index >= 0)
            {
                this.A9D_CFRXGRPList[grp_index].str_GroupMember[index] = new_name;
                this.listBox_ContactMember.Items[index] = new_name;
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        private void A9D_CFRXGRPList_UIDis()
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// Turns a 0-based index into a 1-based name: 0 gives GroupList1 and 15 gives GroupList16.
        /// </summary>
        private String GetRXGRPListName(Int32 index)
        {
            index = index + 1;
            String str_name = "GroupList" + index.ToString();
            return str_name;
        }

        #region 接收组列表
        /// <summary>
        /// Key events are consumed here, as on the channel combo boxes.
        /// </summary>
        private void comboBox_RxGroName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Refills both list boxes whenever another group is chosen; -1 during clearing is skipped.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_RxGroName.SelectedIndex >= 0)
            {
                A9D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
                A9D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            }
        }
        #endregion

        #region 添加接收组 相关
        /// <summary>
        /// Moves the selected available contact into the shown group's members and refuses once the
        /// group has 8 members. When nothing is selected, the first click only selects the first
        /// available contact and moves nothing.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            // 限制接收组成员 <=8
            if ((this.A9D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8))
            {
                System.Windows.Forms.MessageBox.Show(A9D_LanValue_Array[47], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int list_sel = 0;
            // 增加选中项
            if (this.A9D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if ((this.listBox_ContactAvaila.SelectedIndex < 0))
                {
                    listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    // The name is read before removal because removing it changes the list box
                    // items.
                    String str_temp = (String)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                    
                    list_sel = listBox_ContactAvaila.SelectedIndex;
                    A9D_CFRXGRPList_AvailableRemove(this.comboBox_RxGroName.SelectedIndex, str_temp);

                    A9D_CFRXGRPList_GrpMemAdd(this.comboBox_RxGroName.SelectedIndex, str_temp);
                }
            }
            // Reselects the same position, or the last item when the moved one was last. With 3
            // available and the third moved, 2 remain, list_sel 2 is out of range, and item 1 is
            // selected.
            if (this.A9D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if ((list_sel >= listBox_ContactAvaila.Items.Count))
                {
                    listBox_ContactAvaila.SelectedIndex = (listBox_ContactAvaila.Items.Count - 1);
                }
                else
                {
                    listBox_ContactAvaila.SelectedIndex = list_sel;
                }
                listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }
        }
        #endregion

        #region 删除 接收组 相关
        /// <summary>
        /// Reverse of the add button: moves the selected member back into the available list, with
        /// the same first-click selection and the same reselect rule, and no count limit.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int list_sel = 0;
            
            if (this.A9D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                // 判断是否存在选中项
                if ((this.listBox_ContactMember.SelectedIndex < 0))
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string str_temp = (String)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
               
                    list_sel = listBox_ContactMember.SelectedIndex;
                    A9D_CFRXGRPList_GrpMenRemove(this.comboBox_RxGroName.SelectedIndex, str_temp);
                    
                    A9D_CFRXGRPList_AvailableAdd(this.comboBox_RxGroName.SelectedIndex, str_temp);
                }
            }
            if (this.A9D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if ((list_sel >= listBox_ContactMember.Items.Count))
                {
                    listBox_ContactMember.SelectedIndex = (listBox_ContactMember.Items.Count - 1);
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = list_sel;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }
        #endregion
        
        #region CF列表管理操作按键点击事件
        /// <summary>
        /// Adds a group list, up to 16 in total. It picks the lowest name number from 0 to 15 that
        /// no list uses and inserts the new list at that same position, so with numbers 0, 1 and 3
        /// in use it creates GroupList3 at position 2. group_index starts at the item count, the
        /// value kept if every number is taken.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            //限制接收组列表 <= 16
            if ((comboBox_RxGroName.Items.Count >= 16))
            {
                System.Windows.Forms.MessageBox.Show(A9D_LanValue_Array[48], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                int group_index = comboBox_RxGroName.Items.Count;
                for (int counti = 0; (counti < 16); counti++)
                {
                    int counti2;
                    for (counti2 = 0; (counti2 < this.A9D_CFRXGRPList.Count); counti2++)
                    {
                        if ((counti == A9D_CFRXGRPList[counti2].int_RxGroNameIndex))
                        {
                            break;
                        }
                    }
                    if ((counti2 >= this.A9D_CFRXGRPList.Count))
                    {
                        group_index = counti;
                        break;
                    }
                }
                A9D_CFRXGRPList_Add(group_index, group_index);
                this.comboBox_RxGroName.Items.Insert(group_index, this.A9D_CFRXGRPList[group_index].str_RxGroName);
                // The new group offers every type 1 contact.
                A9D_CFRXGRPList_AvailableListUpdate(group_index);
                
                // 通道信息列表中修改
                for (int counti = 0; (counti < this.A9D_Chinfo.Count); counti++)
                {
                    // Channels store group list positions; each stored value greater than
                    // group_index is raised by one, so with group_index 2 a channel holding 3
                    // becomes 4.
                    if ((this.A9D_Chinfo[counti].int_CHRxGroList > group_index))
                    {
                        this.A9D_Chinfo[counti].int_CHRxGroList = (this.A9D_Chinfo[counti].int_CHRxGroList + 1);
                    }
                }

                // 通道信息的接收组列表下拉列表项需要重新加载
                this.A9D_ChInfo_ComboBox_CHRxGroListUpdate();
            }
        }

        /// <summary>
        /// Deletes the shown group list but keeps at least one. Its lists are cleared and the
        /// channel combo is told of the removal while the position is still valid, then the entry
        /// leaves both the data and the combo box at the same index.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            // 限制接收组列表数量 >= 1
            if ((comboBox_RxGroName.Items.Count <= 1))
            {
                System.Windows.Forms.MessageBox.Show(A9D_LanValue_Array[49], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int delindex = this.comboBox_RxGroName.SelectedIndex;
            
            this.A9D_CFRXGRPList[delindex].str_AvailableContact.Clear();
            this.A9D_CFRXGRPList[delindex].str_GroupMember.Clear();
            this.A9D_ChInfo_ComboBox_CHRxGroListRemove(delindex);
            this.A9D_CFRXGRPList.RemoveAt(delindex);
            this.comboBox_RxGroName.Items.RemoveAt(delindex);
            // The same position is shown again unless the last list was deleted, and then the
            // first is: with 3 lists and position 2 deleted, position 0 is shown.
            if ((delindex >= this.comboBox_RxGroName.Items.Count))
            {
                comboBox_RxGroName.SelectedIndex = 0;
            }
            else
            {
                comboBox_RxGroName.SelectedIndex = delindex;
            }
            A9D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            A9D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            
        }

        /// <summary>
        /// After a Yes answer, removes every group list except position 0, walking from the end
        /// down so earlier positions stay valid, then shows position 0.
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if ((DialogResult.Yes == System.Windows.Forms.MessageBox.Show(A9D_LanValue_Array[50], A9D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
            {
                if ((this.A9D_CFRXGRPList.Count > 1))
                {
                    for (int counti = (this.A9D_CFRXGRPList.Count - 1); (counti > 0); counti--)
                    {
                        this.A9D_CFRXGRPList[counti].str_AvailableContact.Clear();
                        this.A9D_CFRXGRPList[counti].str_GroupMember.Clear();
                        this.A9D_ChInfo_ComboBox_CHRxGroListRemove(counti);
                        this.A9D_CFRXGRPList.RemoveAt(counti);
                        this.comboBox_RxGroName.Items.RemoveAt(counti);
                    }
                    comboBox_RxGroName.SelectedIndex = 0;
                    
                    // 点击按键后，数据显示里恢复至初始状态
                    A9D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
                    A9D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
                
                }
            }
        }
        #endregion
        
    #region 短信界面控件初始化
        /// <summary>
        /// Exposes the outbox list itself; a set swaps the reference.
        /// </summary>
        public List<OutBox> A9D_SMS_OutBox_Ext
        {
            get
            {
                return this.A9D_SMS_OutBox;
            }
            set
            {
                this.A9D_SMS_OutBox = value;
            }
        }
        /// <summary>
        /// Same pass-through for the inbox list.
        /// </summary>
        public List<InBox> A9D_SMS_InBox_Ext
        {
            get
            {
                return this.A9D_SMS_InBox;
            }
            set
            {
                this.A9D_SMS_InBox = value;
            }
        }
        
        /// <summary>
        /// Builds the table columns and grid settings for the outbox and inbox, then hooks the
        /// outbox events from A9D_CpsControl. Column names come from A9D_LanValue_Array, and adding
        /// a column whose name already exists throws, so a second call would fail at the first Add.
        /// </summary>
        private void A9D_CFSMS_InitComponent()
        {
            // 初始化 OutBox
            this.dt_OutBox.Columns.Add(A9D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            this.dataGridView_OutBox.DataSource = this.dt_OutBox;

            this.dataGridView_OutBox.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //行表头居中  
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //标题居中  
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //单元格居中  
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing; //禁止调整行表头宽度  
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // 自适应
            dataGridView_OutBox.AllowUserToAddRows = false; //禁止添加行  
            dataGridView_OutBox.AllowUserToDeleteRows = false;  //禁止删除行  
            dataGridView_OutBox.AllowUserToOrderColumns = false;    //禁止调整列位置  
            dataGridView_OutBox.AllowUserToResizeColumns = false;   //禁止调整单元格大小  
            dataGridView_OutBox.AllowUserToResizeRows = false;  //禁止调整行高  
            dataGridView_OutBox.MultiSelect = false;    //不允许选择多行  
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  //内容过长时，自动换行  
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;   //根据内容过长时，自动调整行平均分配宽度  
            dataGridView_OutBox.BackgroundColor = Color.White;  //设置控件的背景颜色  
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;  //设置被选中后的单元格的背景颜色  
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;  //设置被选中后的单元格文本颜色  
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;    // 点击时会自动进去编辑状态
            // 禁用列表头的排序方式
            for (int counti = 0; (counti < dataGridView_OutBox.Columns.Count); counti++)
            {
                // Sorting is turned off column by column, so clicking a header cannot reorder rows
                // away from the list order.
                dataGridView_OutBox.Columns[counti].SortMode = DataGridViewColumnSortMode.NotSortable;
                
            }

            // 初始化 InBox
            this.dt_InBox.Columns.Add(A9D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            this.dt_InBox.Columns.Add(A9D_LanValue_Array[SetKey2_Index], System.Type.GetType("System.String"));
            this.dt_InBox.Columns.Add(A9D_LanValue_Array[25], System.Type.GetType("System.String"));
            this.dataGridView_InBox.DataSource = this.dt_InBox;
            // Inbox widths are fixed at 417, 100 and 100 pixels for its three columns, while the
            // single outbox column fills its grid.
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            
            this.dataGridView_InBox.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //行表头居中  
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //标题居中  
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;   //单元格居中  
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing; //禁止调整行表头宽度  
            dataGridView_InBox.AllowUserToAddRows = false; //禁止添加行  
            dataGridView_InBox.AllowUserToDeleteRows = false;  //禁止删除行  
            dataGridView_InBox.AllowUserToOrderColumns = false;    //禁止调整列位置  
            dataGridView_InBox.AllowUserToResizeColumns = false;   //禁止调整单元格大小  
            dataGridView_InBox.AllowUserToResizeRows = false;  //禁止调整行高  
            dataGridView_InBox.MultiSelect = false;    //不允许选择多行  
            dataGridView_InBox.ReadOnly = true;    // 只读
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  //内容过长时，自动换行  
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;   //根据内容过长时，自动调整行平均分配宽度  
            dataGridView_InBox.BackgroundColor = Color.White;  //设置控件的背景颜色  
            // 禁用列表头的排序方式
            for (int counti = 0; (counti < dataGridView_InBox.Columns.Count); counti++)
            {
                dataGridView_InBox.Columns[counti].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            
            #region ----事件声明----


            // Each += adds another subscription, so calling this method twice would run each
            // outbox handler twice per event.
            this.A9D_CpsControl.OutBox_SMSAdd += this.A9D_OneKeySet_Com_SMSAdd;
            this.A9D_CpsControl.OutBox_SMSDel += this.A9D_OneKeySet_Com_SMSDel;
            this.A9D_CpsControl.OutBox_SMSChange += this.A9D_OneKeySet_Com_SMSChange;
            #endregion
        }

        /// <summary>
        /// Empties the outbox list only; the inbox list and both grid tables are left as they are.
        /// </summary>
        private void A9D_SMSSetting_Init()
        {
            A9D_SMS_OutBox.Clear();
        }

        private void A9D_SMSSetting_DefaultValue()
        {
        }
        #endregion
    }

}
