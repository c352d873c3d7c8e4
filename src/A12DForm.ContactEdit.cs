/*
 * Edits digital contacts and receive group lists. Contacts live in two parallel stores, the grid
 * table dt_DigitalContact and the list A12D_DigitalContact, which are appended to and removed from
 * together at the same index; every handler that reads CurrentRow.Index depends on that alignment.
 * The grid's text editor is hooked with key handlers that cap names by byte count and IDs by digit
 * count. Contact type 1 marks names offered as available members in every receive group list, so
 * type changes are echoed into A12D_CFRXGRPList, whose available and member lists for the group
 * chosen in comboBox_RxGroName are mirrored in two list boxes. Inserting or deleting a group list
 * also adjusts or refreshes the channels' references to group lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

namespace SyveTro
{
    public partial class A12DForm : Form
    {

        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Runs before each contact row paints. Rows whose contact has type 2 are passed to
            // A12D_DigitalContact_CallAllDis, with the contact looked up by grid row index.
            if (A12D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A12D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        #region dataGridView	

        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // The grid reuses one editing control across cells, so each handler is detached before
            // it is attached again. Without the removal every edit session would add another copy,
            // and each key would be handled several times. The cast expects a text box editing
            // control. An empty ContextMenuStrip takes the place of the text box's built-in
            // right-click menu.
            A12D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            if (A12D_DigitalContactEditingControl.ContextMenuStrip == null)
                A12D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A12D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A12D_DigitalContactEditingControl.KeyUp -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyUp);
            A12D_DigitalContactEditingControl.KeyDown -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
            A12D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A12D_DigitalContactEditingControl.KeyUp += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyUp);
            A12D_DigitalContactEditingControl.KeyDown += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);

        }

        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int RowIndex;
            String s_NowValue;
            Int32 Total_Num;

            // Text is counted in bytes of the system default ANSI code page, so a double-byte
            // character counts as two. At exactly PANEL_MAX_NUM bytes a truncated copy is kept in
            // MSG_Temp. At PANEL_MAX_NUM+2 or more the user is warned and the GetString result is
            // written back to the name column of the current row. A count of exactly
            // PANEL_MAX_NUM+1 takes neither branch.
            RowIndex = dataGridView_DigitalContact.CurrentRow.Index;
            s_NowValue = A12D_DigitalContactEditingControl.Text;
            Total_Num = System.Text.Encoding.Default.GetByteCount(s_NowValue);

            if (Total_Num == PANEL_MAX_NUM)
            {
                MSG_Temp = GetString(s_NowValue, PANEL_MAX_NUM);
            }
            if (Total_Num >= (PANEL_MAX_NUM + 2))
            {
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                MSG_Temp = GetString(s_NowValue, PANEL_MAX_NUM);
                dt_DigitalContact.Rows[RowIndex][0] = MSG_Temp;
            }
            // Delete raises no KeyPress, so the edit flag is set here instead.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        //Ctrl KeyDown
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is reset on every key and set only for Ctrl+X, Ctrl+C and Ctrl+V. KeyPress,
            // which follows, copies it into e.Handled, so the character from one of those
            // combinations is marked handled while every other key starts unhandled.
            A12D_DigitalContact_PressCtrl_FLAG = false;

            if ((e.Control && (e.KeyCode == System.Windows.Forms.Keys.X)) || (e.Control && (e.KeyCode == System.Windows.Forms.Keys.C)) || (e.Control && (e.KeyCode == System.Windows.Forms.Keys.V)))
            {
                A12D_DigitalContact_PressCtrl_FLAG = true;
            }
        }

        //Char 
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = A12D_DigitalContact_PressCtrl_FLAG;

            // Column 0 holds the name and column 2 the ID; column 1 and any other column get no
            // extra filtering.
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0: // ALPHANUM       

                    // With text selected, a typed character replaces the selection instead of
                    // lengthening the text, so the length check below is skipped.
                    if (A12D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }

                    // Enter, backspace (8) and Ctrl+C (3) skip the limit and are counted as edits.
                    if (((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3)))
                    {
                        string GetText = A12D_DigitalContactEditingControl.Text;

                        //檢查欲輸入字數是否已達上限
                        int len = System.Text.Encoding.Default.GetByteCount(GetText);
                        // Further characters are refused once the current text reaches
                        // A12D_PowOnContent_MAXBYTE bytes, counted with the default code page as
                        // in KeyUp.
                        if ((g_CannelKeyPress == false) && (len >= A12D_PowOnContent_MAXBYTE))
                        {
                            e.Handled = true;

                            // g_IsPromptOn is set before the dialog opens, so held or repeated
                            // keys raise only one warning. This handler does not clear the flag;
                            // PromptClearTimerEnable is called once the user presses OK.
                            if (g_IsPromptOn == false)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A12D_LanValue_Array[38], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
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
                case 2: //只接收數字鍵,Backspace,Enter,及清除	

                    // The ID column accepts only digits plus Enter, backspace and Ctrl+C. Anything
                    // else is marked handled and never reaches the text.
                    if (!char.IsDigit(e.KeyChar) && (e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A12D_DigitalContactEditingControl.SelectedText.Length > 0)
                        {
                            g_CannelKeyPress = true;
                        }
                        else
                        {
                            g_CannelKeyPress = false;
                        }

                        if (((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3)))//If you hit backspace or enter, you don't deal with
                        {
                            // Here length is counted in characters, not bytes. With seven digits
                            // and no selection the eighth digit is refused, and the single-warning
                            // rule of the name column applies.
                            String GetText = A12D_DigitalContactEditingControl.Text;


                            //檢查欲輸入字數是否已達上限7個
                            if ((g_CannelKeyPress == false) && (GetText.Length >= 7))
                            {
                                e.Handled = true;

                                if (g_IsPromptOn == false)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A12D_LanValue_Array[39], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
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
                case 1:
                default:
                    break;
            }
        }

        #endregion dataGridView

        #region comboBox

        /// <summary>
        /// Type 2 is accepted only when A12D_CFBasicSet.int_AllCallPermi is non-zero and
        /// CheckContactCallAllType returns false; the contact then takes the all-call ID in both
        /// the record and grid column 2. A refusal sets the drop-down back to the stored type,
        /// which raises this handler again with that type. Because old and new type are then equal,
        /// the group-list update and the ID change do nothing.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int RowIndex = dataGridView_DigitalContact.CurrentRow.Index;
                // The previous type and name are captured before the record is overwritten,
                // because the group-list and ID updates compare the old values with the new ones.
                int last_contact_type = A12D_DigitalContact[RowIndex].int_ContactType;
                String contact_name = A12D_DigitalContact[RowIndex].str_ContactName;

                if (comboBox_ContactType.SelectedIndex == 2)
                {

                    if (A12D_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A12D_LanValue_Array[40], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A12D_DigitalContact[RowIndex].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, RowIndex))
                    {
                        MessageBox.Show(A12D_LanValue_Array[42], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A12D_DigitalContact[RowIndex].int_ContactType;
                    }
                    else
                    {
                        comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                        dt_DigitalContact.Rows[RowIndex][2] = A12D_CFBasicSet.str_AllCallID;
                        A12D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, RowIndex);
                        A12D_DigitalContact[RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A12D_DigitalContact[RowIndex].str_ContactID = A12D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    // For types other than 2, the group lists follow the change, and a contact
                    // leaving type 2 may get a fresh ID before the new type is stored.
                    comboBox_ContactType_UpdateRXGRPList(last_contact_type, contact_name);
                    GetContactTypeChange(last_contact_type, RowIndex);
                    A12D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, RowIndex);
                    A12D_DigitalContact[RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                }

                // Call level and one-key settings are refreshed after every pass, including a
                // refused type 2 choice.
                CheckContactType_ChangeCallLevel(RowIndex);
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

        private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_gCallPriority.SelectedIndex >= 0)
            {
                int RowIndex = dataGridView_DigitalContact.CurrentRow.Index;
                A12D_DigitalContact[RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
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
        /// Keeps group lists in step with type 1. Leaving type 1 removes the name from every
        /// available and member list, and entering type 1 adds it to every available list. A change
        /// such as 0 to 2 touches neither.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, String contact_name)
        {
            if ((comboBox_ContactType.SelectedIndex != 1) && (last_type == 1))
            {
                A12D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A12D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == 1) && (last_type != 1))
            {
                A12D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            // A contact leaving type 2 whose ID is the all-call ID or the placeholder "*******"
            // gets a new unique ID. Grid column 2 is rewritten in either case.
            if (last_contact_type == 2)
            {
                if ((A12D_DigitalContact[row_index].str_ContactID == A12D_CFBasicSet.str_AllCallID) || (A12D_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A12D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A12D_DigitalContact[row_index].str_ContactID;
            }

        }

        #endregion comboBox	

        #region	Callback function

        /// <summary>
        /// Tries the prefix in Contact followed by 1 to 128 and returns the first name no contact
        /// uses; with Contact1 and Contact2 taken, the result is Contact3. If all 128 are taken,
        /// the loop ends on the last candidate, the one numbered 128.
        /// </summary>
        private String GetNewContactName()
        {
            String NewContactName = null;
            int Index;

            for (int i = 0; i < 128; i++)
            {
                Index = i + 1;
                NewContactName = Contact + (Index.ToString());

                int j = 0;
                for (j = 0; j < A12D_DigitalContact.Count; j++)
                {
                    if (NewContactName == A12D_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }

                if (j >= A12D_DigitalContact.Count)
                {
                    break;
                }
            }

            return NewContactName;
        }
        /// <summary>
        /// Tries seven-digit zero-padded IDs from 0000001 up to 0010000 and returns the first that
        /// no contact uses and that differs from the all-call ID. With contact IDs 0000001 and
        /// 0000003 and all-call ID 0000002, the first three candidates are rejected and 0000004 is
        /// returned. The all-call comparison sits in the inner loop, so with no contacts 0000001 is
        /// returned at once.
        /// </summary>
        private String GetNewContactID()
        {
            String NewContactID = null;
            int Index;
            for (int i = 0; i < 10000; i++)
            {
                Index = i + 1;
                NewContactID = Index.ToString("D7");

                int j = 0;
                for (j = 0; j < A12D_DigitalContact.Count; j++)
                {
                    if ((NewContactID == A12D_DigitalContact[j].str_ContactID) || (NewContactID == A12D_CFBasicSet.str_AllCallID))
                    {
                        break;
                    }
                }

                if (j >= A12D_DigitalContact.Count)
                {
                    break;
                }
            }


            return NewContactID;
        }

        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            // New contacts are capped at 128 rows. The name and ID are picked before the blank
            // record is appended, so the searches see only existing contacts. The grid row and the
            // record are appended together so their indexes stay aligned, and the row is then
            // filled from the record with type 1 and priority 0. AcceptChanges marks the table's
            // rows as unchanged.
            if (dt_DigitalContact.Rows.Count < 128)
            {
                int RowIndex;
                String NewContactName;
                String NewContactID;


                //Get Value
                NewContactName = GetNewContactName();
                NewContactID = GetNewContactID();

                //Add Value
                dt_DigitalContact.Rows.Add();
                A12D_DigitalContact.Add(new DigitalContact());
                RowIndex = A12D_DigitalContact.Count - 1;

                A12D_DigitalContact[RowIndex].str_ContactName = NewContactName;
                A12D_DigitalContact[RowIndex].int_ContactType = 1;
                A12D_DigitalContact[RowIndex].str_ContactID = NewContactID;
                A12D_DigitalContact[RowIndex].int_gCallPriority = 0;


                dt_DigitalContact.Rows[RowIndex][0] = A12D_DigitalContact[RowIndex].str_ContactName;
                dt_DigitalContact.Rows[RowIndex][1] = GetDigitalContactType(A12D_DigitalContact[RowIndex].int_ContactType);
                dt_DigitalContact.Rows[RowIndex][2] = A12D_DigitalContact[RowIndex].str_ContactID;
                dt_DigitalContact.Rows[RowIndex][3] = GetDigitalCallLevel(A12D_DigitalContact[RowIndex].int_gCallPriority);
                dt_DigitalContact.AcceptChanges();

                // A12D_CpsControl is told the new name only after the record is in the list.
                A12D_CpsControl.DigitalContactAddEvent(A12D_DigitalContact, NewContactName);

                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A12D_LanValue_Array[43], A12D_LanValue_Array[27], MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }
        }

        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // At least one contact always remains. A12D_DeleteContact_FLAG is true only while the
            // removal runs.
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int RowIndex = dataGridView_DigitalContact.CurrentRow.Index;
                A12D_DeleteContact_FLAG = true;
                DeleteContact(RowIndex);
                A12D_DeleteContact_FLAG = false;
            }
            else
            {
                MessageBox.Show(A12D_LanValue_Array[44], A12D_LanValue_Array[27], MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }
        }

        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A12D_LanValue_Array[45], A12D_LanValue_Array[46],
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Contacts are removed from the last row down to row 1, so the first contact stays
                // and each index is still valid when its turn comes.
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A12D_DeleteContact_FLAG = true;
                    for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)
                    {
                        DeleteContact(i);
                    }
                    A12D_DeleteContact_FLAG = false;
                }
            }
        }

        private void DeleteContact(int index)
        {
            // The removal event is raised first, while the name can still be read from the list.
            // The grid row and the record are then removed at the same index.
            A12D_CpsControl.DigitalContactRemoveEvent(A12D_DigitalContact, A12D_DigitalContact[index].str_ContactName);

            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A12D_DigitalContact.RemoveAt(index);
        }


        #endregion Callback function

        #region A12 Function
        //////////////////////////////CF_RXGRP_List//////////////////////////////
        /************************************************************************/
        /*				                RX GROUP LIST                           */
        /************************************************************************/

        public List<PublicClass.Rec_GroList> A12D_CFRXGRPList_Ext 
            {
            // Assigning replaces the form's list reference, so the form and the caller then share
            // one list object.
            set
                {
                A12D_CFRXGRPList = value;                
                }
                get
                {
                return A12D_CFRXGRPList;
            }	
        }

        /// <summary>
        /// Fills the group-list drop-down with one name per stored list, or with the default name
        /// GroupList1 when the store is empty. It then selects entry 0 and rebuilds both list boxes
        /// for it.
        /// </summary>
        public void A12D_CFRXGRPList_ComponentInit()
        {
            comboBox_RxGroName.Items.Clear();
            if (A12D_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A12D_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            comboBox_RxGroName.SelectedIndex = 0;

            A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        private void A12D_CFRXGRPList_DefaultValue()
        {
            // The default state is a single list, GroupList1, with member GRP-123 and no available
            // contacts.
            A12D_CFRXGRPList.Clear();
            A12D_CFRXGRPList_Add(0, 0);
            A12D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// Inserts a new empty list at position buf_index, named from grp_index; grp_index 2 gives
        /// GroupList3. Lists at or after buf_index move up one position.
        /// </summary>
        public void A12D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A12D_CFRXGRPList.Insert(buf_index, new Rec_GroList());
            A12D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A12D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A12D_CFRXGRPList[buf_index].str_AvailableContact = new List<String>();
            A12D_CFRXGRPList[buf_index].str_GroupMember = new List<String>();
            A12D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A12D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }


        /// <summary>
        /// Rebuilds the available list box in the stored list's order. The positional rename
        /// methods rely on the list box and the stored list lining up.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A12D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                listBox_ContactAvaila.Items.Add(A12D_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }

        /// <summary>
        /// Refills a group's available list with every type 1 contact in contact order, without
        /// looking at the group's member list.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A12D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                if (A12D_DigitalContact[i].int_ContactType == 1)
                {
                    A12D_CFRXGRPList[grp_index].str_AvailableContact.Add(A12D_DigitalContact[i].str_ContactName);
                }
            }
        }

        /// <summary>
        /// Changes the stored list and the list box together, so grp_index has to be the group
        /// currently shown.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableAdd(int grp_index, String contact_name)
        {
            A12D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Adds the name to every group's available list, but only once to the list box, which
        /// shows a single group.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableAddAll(String contact_name)
        {
            //List
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }

            //DIS
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Event form of the same update, taking the contact name from e.Text1.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            String contact_name = e.Text1;

            //List
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }

            //DIS
            listBox_ContactAvaila.Items.Add(contact_name);
        }
         

        /// <summary>
        /// Removes from one group's stored list and from the list box, so grp_index has to be the
        /// group on show.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableRemove(int grp_index, String contact_name)
        {
            A12D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the first occurrence of the name from every group's available list and from the
        /// shown list box. A name that is not present is ignored.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableRemoveAll(String contact_name)
        {
            //List
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }

            //DIS
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Event form of the removal above, taking the name from e.Text1.
        /// </summary>
        private void A12D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            String contact_name = e.Text1;

            //List
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }

            //DIS
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Renames by position: the index found in the stored list is also used in the list box,
        /// which holds only when grp_index is the group on show. Returns false when the old name is
        /// not present.
        /// </summary>
        private Boolean A12D_CFRXGRPList_Availablepdate(int grp_index, String old_name, String new_name)
        {
            int index = A12D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (index >= 0)
            {
                A12D_CFRXGRPList[grp_index].str_AvailableContact[index] = new_name;
                listBox_ContactAvaila.Items[index] = new_name;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the member list box from the stored member list, in the same order.
        /// </summary>
        private void A12D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A12D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A12D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        private void A12D_CFRXGRPList_GrpMemDis(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A12D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                listBox_ContactMember.Items.Add(A12D_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Adds to the stored member list and the list box together; grp_index has to be the group
        /// on show.
        /// </summary>
        private void A12D_CFRXGRPList_GrpMemAdd(int grp_index, String contact_name)
        {
            A12D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }

        private void A12D_CFRXGRPList_GrpMenRemove(int grp_index, String contact_name)
        {
            A12D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the name from every group's member list and from the shown member list box.
        /// </summary>
        private void A12D_CFRXGRPList_GrpMenRemoveAll(String contact_name)
        {
            //List
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }

            //DIS
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Event form of the member removal, taking the name from e.Text1.
        /// </summary>
        private void A12D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            String contact_name = e.Text1;

            //List
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }

            //DIS
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Renames a contact in every group list. The member list is searched first, and when the
        /// name is found there, that group's available list is skipped. The list boxes change only
        /// for the group selected in comboBox_RxGroName, so the stored data of the other groups
        /// changes with no visible update.
        /// </summary>
        private void A12D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            String old_name = e.Text1;
            String new_name = e.Text2;
            int index;

            //List
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                index = A12D_CFRXGRPList[i].str_GroupMember.IndexOf(old_name);
                if (index >= 0)
                {
                    A12D_CFRXGRPList[i].str_GroupMember[index] = new_name;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactMember.Items[index] = new_name;
                    }
                    continue;
                }
                index = A12D_CFRXGRPList[i].str_AvailableContact.IndexOf(old_name);
                if (index >= 0)
                {
                    A12D_CFRXGRPList[i].str_AvailableContact[index] = new_name;
                    if (i == comboBox_RxGroName.SelectedIndex)
                    {
                        listBox_ContactAvaila.Items[index] = new_name;
                    }
                }
            }
        }

        /// <summary>
        /// Same positional rename as Availablepdate, applied to the member list and its list box.
        /// </summary>
        private Boolean A12D_CFRXGRPList_GrpMemupdate(int grp_index, String old_name, String new_name)
        {
            int index = A12D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (index >= 0)
            {
                A12D_CFRXGRPList[grp_index].str_GroupMember[index] = new_name;
                listBox_ContactMember.Items[index] = new_name;
                return true;
            }
            return false;
        }

        private void A12D_CFRXGRPList_UIDis()
        {
        }

        /// <summary>
        /// Names are one-based: index 0 gives GroupList1.
        /// </summary>
        private String GetRXGRPListName(int index)
        {
            int index_new = index + 1;
            String rxgrplist_name = "GroupList" + index_new.ToString();

            return rxgrplist_name;
        }

        #endregion A12 Function

        #region comboBox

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
            // Switching groups rebuilds both list boxes from that group's stored lists.
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        #endregion comboBox

        #region button

        /// <summary>
        /// Moves the selected available contact into the shown group's members, up to 8 members.
        /// With nothing selected, the first click only selects entry 0. Afterwards the same
        /// position stays selected, or the last entry if the list is now shorter: with three
        /// available and entry 2 moved, two remain, so entry 1 is selected.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            int new_listsel_index = 0;
            String contact_name;
            int cur_listsel_index = listBox_ContactAvaila.SelectedIndex;

            if (A12D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A12D_LanValue_Array[47], A12D_LanValue_Array[27], MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                return;
            }

            if (A12D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (cur_listsel_index < 0)
                    listBox_ContactAvaila.SelectedIndex = 0;
                else
                {
                    contact_name = (String)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                    new_listsel_index = listBox_ContactAvaila.SelectedIndex;

                    A12D_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, contact_name);
                    A12D_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, contact_name);
                }
            }

            if (A12D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                if (new_listsel_index >= listBox_ContactAvaila.Items.Count)
                    listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;

                else
                    listBox_ContactAvaila.SelectedIndex = new_listsel_index;

                listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }
        }
        /// <summary>
        /// Reverse move from members back to available, with no cap; the selection follows the same
        /// rule.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int new_listsel_index = 0;
            String contact_name;
            int cur_listsel_index = listBox_ContactMember.SelectedIndex;

            if (A12D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (cur_listsel_index < 0)
                    listBox_ContactMember.SelectedIndex = 0;
                else
                {
                    contact_name = (String)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    new_listsel_index = listBox_ContactMember.SelectedIndex;

                    A12D_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, contact_name);
                    A12D_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, contact_name);
                }
            }

            if (A12D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (new_listsel_index >= listBox_ContactMember.Items.Count)
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                else
                    listBox_ContactMember.SelectedIndex = new_listsel_index;

                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }

        /// <summary>
        /// Adds a group list, up to 16. The new list takes the lowest name index from 0 to 15 that
        /// no list uses and is inserted at that same position: with name indexes 0, 1 and 3 in use,
        /// it goes in at position 2 as GroupList3. Its available list starts with every type 1
        /// contact.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            int insert_index = 0;

            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A12D_LanValue_Array[48], A12D_LanValue_Array[27], MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
                return;
            }

            insert_index = comboBox_RxGroName.Items.Count;
            for (int i = 0; i < 16; i++)
            {
                int j = 0;
                for (j = 0; j < A12D_CFRXGRPList.Count; j++)
                {
                    if (i == A12D_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }

                if (j >= A12D_CFRXGRPList.Count)
                {
                    insert_index = i;
                    break;
                }
            }
            A12D_CFRXGRPList_Add(insert_index, insert_index);

            comboBox_RxGroName.Items.Insert(insert_index, A12D_CFRXGRPList[insert_index].str_RxGroName);
            A12D_CFRXGRPList_AvailableListUpdate(insert_index);


            //CH_Info
            for (int i = 0; i < A12_Chinfo.Count; i++)
            {
                // Channel references greater than the insert position go up by one: with an insert
                // at 2, a channel value of 3 becomes 4 and a value of 2 is unchanged. The channel
                // drop-down is rebuilt afterwards.
                if (A12_Chinfo[i].int_CHRxGroList > insert_index)
                {
                    A12_Chinfo[i].int_CHRxGroList++;
                }
            }
            A12D_ChInfo_ComboBox_CHRxGroListUpdate();
        }

        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            // Deletes the selected list but refuses when only one is left. The channel update is
            // called while the entry still sits at remove_index, before it leaves the store and
            // the drop-down. The same position is then selected, or position 0 if the last entry
            // was removed.
            int remove_index = 0;

            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A12D_LanValue_Array[49], A12D_LanValue_Array[27], MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                return;
            }

            remove_index = comboBox_RxGroName.SelectedIndex;
            A12D_CFRXGRPList[remove_index].str_AvailableContact.Clear();
            A12D_CFRXGRPList[remove_index].str_GroupMember.Clear();

            A12D_ChInfo_ComboBox_CHRxGroListRemove(remove_index);

            A12D_CFRXGRPList.RemoveAt(remove_index);
            comboBox_RxGroName.Items.RemoveAt(remove_index);

            if (remove_index >= comboBox_RxGroName.Items.Count)
                comboBox_RxGroName.SelectedIndex = 0;
            else
                comboBox_RxGroName.SelectedIndex = remove_index;

            A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            // After confirmation, lists are removed from the last down to position 1, keeping the
            // first, with the same per-list steps as a single delete. The first list is then
            // shown.
            if (MessageBox.Show(A12D_LanValue_Array[50], A12D_LanValue_Array[51],
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (A12D_CFRXGRPList.Count > 1)
                {
                    for (int i = A12D_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        A12D_CFRXGRPList[i].str_AvailableContact.Clear();
                        A12D_CFRXGRPList[i].str_GroupMember.Clear();

                        A12D_ChInfo_ComboBox_CHRxGroListRemove(i);

                        A12D_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    comboBox_RxGroName.SelectedIndex = 0;
                    A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }

        #endregion button

        #region A12D_SMS_Component

        //SMS
        public PublicClass.MSG A12D_SMS_Ext
        {
            // Assigning replaces the form's reference, so the form and the caller share the same
            // message object.
            set
            {
                A12D_MSG = value;
            }
            get
            {
                return A12D_MSG;
            }
        }

        public List<PublicClass.OutBox> A12D_SMS_OutBox_Ext
        {
            // Same sharing rule for the outbox list.
            set
            {
                A12D_SMS_OutBox = value;
            }
            get
            {
                return A12D_SMS_OutBox;
            }
        }

        public List<PublicClass.InBox> A12D_SMS_InBox_Ext
        {
            // Same sharing rule for the inbox list.
            set
            {
                A12D_SMS_InBox = value;
            }
            get
            {
                return A12D_SMS_InBox;
            }
        }

        #endregion

    }
}
