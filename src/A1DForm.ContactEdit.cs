/*
 * Manages the digital contact table, the receive group lists and the SMS grids of the form.
 * Contacts are held in two parallel stores, the A1D_DigitalContact list and the dt_DigitalContact
 * table, kept in the same row order; adds and deletes change both and notify A1D_CpsControl. Each
 * group list keeps two name lists, available contacts and members, which only hold contacts of
 * type 1, so type changes, deletes and renames are pushed into every group. Groups are referred to
 * by position, so adding or deleting a group also shifts the group positions stored in the channel
 * records.
 */
using System;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region Digital Contact

        /// <summary>
        /// Key filter for the cell editor of the contact grid. Column 0 (name) is limited by byte
        /// count in the system default encoding, so wide characters use up more of
        /// A1D_PowOnContent_MAXBYTE than plain letters; column 2 (ID) accepts digits only, up to
        /// seven characters. Enter, Backspace and Cancel always pass so editing can finish. When
        /// text is selected the key replaces it, so the length limit is not applied. g_KeyPress is
        /// set whenever a key is accepted.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While this flag is set the key is dropped; the branches below only ever set Handled
            // to true, never back to false.
            e.Handled = A1D_DigitalContact_PressCtrl_FLAG;
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:
                    if (A1D_DigitalContactEditingControl.SelectedText.Length > 0)
                        g_CannelKeyPress = true;
                    else
                        g_CannelKeyPress = false;
                    if ((e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
                    {
                        string NameTmp = A1D_DigitalContactEditingControl.Text;
                        // The current text is measured before the new key is added, so a name
                        // already at the limit rejects the next character.
                        int size = System.Text.Encoding.Default.GetByteCount(NameTmp);
                        if ((!g_CannelKeyPress) && (size >= A1D_PowOnContent_MAXBYTE))
                        {
                            e.Handled = true;
                            // g_IsPromptOn keeps a second warning box from opening while keys keep
                            // arriving; PromptClearTimerEnable is called once the box is closed
                            // with OK.
                            if (!g_IsPromptOn)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A1D_LanValue_Array[38], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                    PromptClearTimerEnable();
                            }
                        }
                        else
                            g_KeyPress = true;
                    }
                    else
                        g_KeyPress = true;
                    break;
                // Column 1 (type) has no key filter here.
                case 1:
                    break;
                case 2:
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Enter && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)Keys.Cancel)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        if (A1D_DigitalContactEditingControl.SelectedText.Length > 0)
                            g_CannelKeyPress = true;
                        else
                            g_CannelKeyPress = false;
                        if ((e.KeyChar != (char)Keys.Enter) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
                        {
                            string NameTmp = A1D_DigitalContactEditingControl.Text;
                            // Seven characters matches the seven-digit IDs produced by
                            // GetNewContactID.
                            if ((!g_CannelKeyPress) && (NameTmp.Length >= 7))
                            {
                                e.Handled = true;
                                if (!g_IsPromptOn)
                                {
                                    g_IsPromptOn = true;
                                    if (MessageBox.Show(A1D_LanValue_Array[39], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                                        PromptClearTimerEnable();
                                }
                            }
                            else
                                g_KeyPress = true;
                        }
                        else
                            g_KeyPress = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies a type change to the contact in the grid's current row. Type 2 is accepted only
        /// when A1D_CFBasicSet.int_AllCallPermi is not 0 and CheckContactCallAllType returns false;
        /// a rejected choice shows a warning and puts the combo box back to the stored type, which
        /// raises this handler again with the old value. An accepted type 2 takes its ID from
        /// A1D_CFBasicSet.str_AllCallID.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int index = dataGridView_DigitalContact.CurrentRow.Index;
                int last_type = A1D_DigitalContact[index].int_ContactType;
                string contact_name = A1D_DigitalContact[index].str_ContactName;

                if (comboBox_ContactType.SelectedIndex == 2)
                {
                    if (A1D_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A1D_LanValue_Array[40], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A1D_DigitalContact[index].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, index))
                    {
                        MessageBox.Show(A1D_LanValue_Array[42], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        comboBox_ContactType.SelectedIndex = A1D_DigitalContact[index].int_ContactType;
                    }
                    else
                    {
                        // Group lists are updated before int_ContactType is overwritten, because
                        // comboBox_ContactType_UpdateRXGRPList compares the new choice with
                        // last_type.
                        comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                        dt_DigitalContact.Rows[index][2] = A1D_CFBasicSet.str_AllCallID;
                        A1D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, index);
                        A1D_DigitalContact[index].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A1D_DigitalContact[index].str_ContactID = A1D_CFBasicSet.str_AllCallID;
                    }
                }
                else
                {
                    // GetContactTypeChange reads the old type and the current ID, so it runs
                    // before int_ContactType is replaced.
                    comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);
                    GetContactTypeChange(last_type, index);
                    A1D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, index);
                    A1D_DigitalContact[index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }

                // Runs after both branches, including after a rejected type 2 choice has been put
                // back.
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
        /// Keeps the group lists limited to type 1 contacts. Leaving type 1 removes the name from
        /// every group's available and member lists; becoming type 1 adds it to every group's
        /// available list only, not as a member. A change between two other types changes nothing.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            if ((comboBox_ContactType.SelectedIndex != 1) && (last_type == 1))
            {
                A1D_CFRXGRPList_AvailableRemoveAll(contact_name);
                A1D_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == 1) && (last_type != 1))
            {
                A1D_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// When a contact leaves type 2 and still holds the all-call ID or the seven-asterisk
        /// placeholder, it gets a fresh ID. The ID is then written to column 2 of the table so the
        /// grid shows it.
        /// </summary>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            if (last_contact_type == 2)
            {
                if ((A1D_DigitalContact[row_index].str_ContactID == A1D_CFBasicSet.str_AllCallID) ||
                    (A1D_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A1D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A1D_DigitalContact[row_index].str_ContactID;
            }
        }
        /// <summary>
        /// Returns the lowest free name of the form Contact followed by n, with n from 1 to 128.
        /// Example: with Contact1 and Contact2 taken, Contact3 is returned. If every candidate is
        /// taken the loop ends on the last one, n=128, and that name is returned.
        /// </summary>
        private string GetNewContactName()
        {
            string contact_name_tmp = null;
            for (int index_source = 0; index_source < 128; index_source++)
            {
                int index = index_source + 1;
                contact_name_tmp = Contact + index;
                int index2 = 0;
                for (; index2 < A1D_DigitalContact.Count; index2++)
                {
                    if (contact_name_tmp == A1D_DigitalContact[index2].str_ContactName)
                        break;
                }
                if (index2 >= A1D_DigitalContact.Count)
                    break;
            }
            return contact_name_tmp;
        }
        /// <summary>
        /// The same search for IDs: candidates are seven-digit zero-padded numbers from 0000001 to
        /// 0010000, and a candidate is skipped when any contact already holds it or it equals the
        /// all-call ID. Example: with 0000001 and 0000002 in use, 0000003 is returned. The all-call
        /// check sits inside the loop over contacts, so with no contacts 0000001 is returned.
        /// </summary>
        private string GetNewContactID()
        {
            string contact_id_tmp = null;
            for (int index_source = 0; index_source < 10000; index_source++)
            {
                int index = index_source + 1;
                contact_id_tmp = index.ToString("D7");
                int index2 = 0;
                for (; index2 < A1D_DigitalContact.Count; index2++)
                {
                    if ((contact_id_tmp == A1D_DigitalContact[index2].str_ContactID) || (contact_id_tmp == A1D_CFBasicSet.str_AllCallID))
                        break;
                }
                if (index2 >= A1D_DigitalContact.Count)
                    break;
            }
            return contact_id_tmp;
        }

        /// <summary>
        /// Adds a type 1 contact with a free name and ID, up to 128 rows. The name and ID are
        /// chosen before the empty record is added, so the blank entry can't take part in the
        /// search. The row is appended to both the table and the list so their positions match. The
        /// table changes are committed with AcceptChanges before A1D_CpsControl is told the new
        /// name.
        /// </summary>
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            if (dt_DigitalContact.Rows.Count < 128)
            {
                string contact_name_new;
                string contact_id_new;
                int buf_index;

                contact_name_new = GetNewContactName();
                contact_id_new = GetNewContactID();
                dt_DigitalContact.Rows.Add(new Object[] { });
                A1D_DigitalContact.Add(new PublicClass.DigitalContact());
                buf_index = A1D_DigitalContact.Count - 1;
                A1D_DigitalContact[buf_index].str_ContactName = contact_name_new;
                A1D_DigitalContact[buf_index].int_ContactType = 1;
                A1D_DigitalContact[buf_index].str_ContactID = contact_id_new;
                dt_DigitalContact.Rows[buf_index][0] = A1D_DigitalContact[buf_index].str_ContactName;
                dt_DigitalContact.Rows[buf_index][1] = GetDigitalContactType(A1D_DigitalContact[buf_index].int_ContactType);
                dt_DigitalContact.Rows[buf_index][2] = A1D_DigitalContact[buf_index].str_ContactID;
                dt_DigitalContact.AcceptChanges();

                A1D_CpsControl.DigitalContactAddEvent(A1D_DigitalContact, contact_name_new);
                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[43], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// At least one contact always remains: the delete is refused when only one row is left.
        /// A1D_DeleteContact_FLAG reads true only while the delete is running.
        /// </summary>
        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int Select_Index;
                Select_Index = dataGridView_DigitalContact.CurrentRow.Index;

                A1D_DeleteContact_FLAG = true;
                DeleteContact(Select_Index);
                A1D_DeleteContact_FLAG = false;
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[44], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Clears every contact except the first, walking from the last row down so that each
        /// removal leaves the lower positions unchanged.
        /// </summary>
        private void button_ContactClear_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show(A1D_LanValue_Array[45], A1D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count > 1)
                {
                    A1D_DeleteContact_FLAG = true;
                    for (int index = dt_DigitalContact.Rows.Count - 1; index > 0; index--)
                    {
                        DeleteContact(index);
                    }
                    A1D_DeleteContact_FLAG = false;
                }
            }
        }
        /// <summary>
        /// The remove notification goes out first, while the record is still in the list. The table
        /// row and the list entry at the same position are then removed together.
        /// </summary>
        private void DeleteContact(int index)
        {
            A1D_CpsControl.DigitalContactRemoveEvent(A1D_DigitalContact, A1D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A1D_DigitalContact.RemoveAt(index);
        }

        #endregion
        #region Rx Group

        /// <summary>
        /// Exposes the group list object itself; the setter only replaces the reference and does
        /// not refresh any control.
        /// </summary>
        public System.Collections.Generic.List<PublicClass.Rec_GroList> A1D_CFRXGRPList_Ext
        {
            get { return A1D_CFRXGRPList; }
            set { A1D_CFRXGRPList = value; }
        }

        /// <summary>
        /// Rebuilds the group name combo box from the list and shows group 0. With an empty list
        /// only the name for position 0 is added.
        /// </summary>
        public void A1D_CFRXGRPList_ComponentInit()
        {
            comboBox_RxGroName.Items.Clear();
            if (A1D_CFRXGRPList.Count > 0)
            {
                for (int index = 0; index < A1D_CFRXGRPList.Count; index++)
                    comboBox_RxGroName.Items.Add(A1D_CFRXGRPList[index].str_RxGroName);
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            // Changing SelectedIndex raises comboBox_RxGroName_SelectedIndexChanged, which fills
            // both list boxes; the two calls below fill them again directly.
            comboBox_RxGroName.SelectedIndex = 0;

            A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }

        /// <summary>
        /// The default is a single group list, GroupList1, with GRP-123 as its only member and no
        /// available contacts.
        /// </summary>
        private void A1D_CFRXGRPList_DefaultValue()
        {
            A1D_CFRXGRPList.Clear();
            A1D_CFRXGRPList_Add(0, 0);
            A1D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// Inserts at buf_index, moving later groups up by one, and names the group from grp_index,
        /// so the name number is kept apart from the position. Example: grp_index 2 gives
        /// GroupList3. Both name lists start empty.
        /// </summary>
        public void A1D_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A1D_CFRXGRPList.Insert(buf_index, new PublicClass.Rec_GroList());
            A1D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A1D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);

            //available contact list
            A1D_CFRXGRPList[buf_index].str_AvailableContact = new System.Collections.Generic.List<string>();
            A1D_CFRXGRPList[buf_index].str_GroupMember = new System.Collections.Generic.List<string>();
            A1D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A1D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        /// <summary>
        /// Refreshes only the list box from the stored list; the stored list is not changed.
        /// </summary>
        private void A1D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            listBox_ContactAvaila.Items.Clear();
            for (int index = 0; index < A1D_CFRXGRPList[grp_index].str_AvailableContact.Count; index++)
            {
                listBox_ContactAvaila.Items.Add(A1D_CFRXGRPList[grp_index].str_AvailableContact[index]);
            }
        }

        /// <summary>
        /// Rebuilds a group's available list from scratch with the names of all type 1 contacts, in
        /// contact order. Current members are not left out, so the result is only consistent for a
        /// group with no members, such as a group just added.
        /// </summary>
        private void A1D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A1D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int contact_index = 0; contact_index < A1D_DigitalContact.Count; contact_index++)
            {
                if (A1D_DigitalContact[contact_index].int_ContactType == 1)
                    A1D_CFRXGRPList[grp_index].str_AvailableContact.Add(A1D_DigitalContact[contact_index].str_ContactName);
            }
        }

        /// <summary>
        /// The list and the list box change together, so list box positions match list positions,
        /// which A1D_CFRXGRPList_Availablepdate relies on.
        /// </summary>
        private void A1D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Adds the name to every group, but to the list box only once, because the list box shows
        /// a single group.
        /// </summary>
        private void A1D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int index = 0; index < A1D_CFRXGRPList.Count; index++)
                A1D_CFRXGRPList[index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Event form of the same routine; the name comes from e.Text1.
        /// </summary>
        private void A1D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int index = 0; index < A1D_CFRXGRPList.Count; index++)
                A1D_CFRXGRPList[index].str_AvailableContact.Add(contact_name);
            listBox_ContactAvaila.Items.Add(contact_name);
        }

        private void A1D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// List.Remove deletes only the first match, so a name listed twice in a group keeps one
        /// copy.
        /// </summary>
        private void A1D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int index = 0; index < A1D_CFRXGRPList.Count; index++)
                A1D_CFRXGRPList[index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        private void A1D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int index = 0; index < A1D_CFRXGRPList.Count; index++)
                A1D_CFRXGRPList[index].str_AvailableContact.Remove(contact_name);
            listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Renames in place so the position is kept; returns false when the old name is not found.
        /// </summary>
        private bool A1D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            int index;
            index = A1D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (index >= 0)
            {
                A1D_CFRXGRPList[grp_index].str_AvailableContact[index] = new_name;
                listBox_ContactAvaila.Items[index] = new_name;
                return true;
            }
            return false;
        }

        private void A1D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int index = 0; index < A1D_CFRXGRPList[grp_index].str_GroupMember.Count; index++)
            {
                listBox_ContactMember.Items.Add(A1D_CFRXGRPList[grp_index].str_GroupMember[index]);
            }
        }

        /// <summary>
        /// Fills the member list box in the same way as A1D_CFRXGRPList_MemListBoxUpdate.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMemDis(int grp_index)
        {
            listBox_ContactMember.Items.Clear();
            for (int index = 0; index < A1D_CFRXGRPList[grp_index].str_GroupMember.Count; index++)
            {
                listBox_ContactMember.Items.Add(A1D_CFRXGRPList[grp_index].str_GroupMember[index]);
            }
        }

        /// <summary>
        /// Does not check the member count itself; the limit of 8 is checked in
        /// button_RxGroAdd_Click.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            listBox_ContactMember.Items.Add(contact_name);
        }

        private void A1D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A1D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the name from every group's members; the list box shows one group, so it is
        /// updated once.
        /// </summary>
        private void A1D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int index = 0; index < A1D_CFRXGRPList.Count; index++)
                A1D_CFRXGRPList[index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        private void A1D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int index = 0; index < A1D_CFRXGRPList.Count; index++)
                A1D_CFRXGRPList[index].str_GroupMember.Remove(contact_name);
            listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Handles a contact rename: e.Text1 is the old name and e.Text2 the new one. In each group
        /// the name is looked for first among the members and only when it is not there among the
        /// available contacts. A list box entry is replaced only for the group that is shown, at
        /// the same position as in the stored list.
        /// </summary>
        private void A1D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            string old_name = e.Text1;
            string new_name = e.Text2;

            int index;
            for (int grp = 0; grp < A1D_CFRXGRPList.Count; grp++)
            {
                index = A1D_CFRXGRPList[grp].str_GroupMember.IndexOf(old_name);
                if (index >= 0)
                {
                    A1D_CFRXGRPList[grp].str_GroupMember[index] = new_name;
                    if (grp == comboBox_RxGroName.SelectedIndex)
                        listBox_ContactMember.Items[index] = new_name;
                }
                else
                {
                    index = A1D_CFRXGRPList[grp].str_AvailableContact.IndexOf(old_name);
                    if (index >= 0)
                    {
                        A1D_CFRXGRPList[grp].str_AvailableContact[index] = new_name;
                        if (grp == comboBox_RxGroName.SelectedIndex)
                            listBox_ContactAvaila.Items[index] = new_name;
                    }
                }
            }
        }

        private bool A1D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            int index;
            index = A1D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (index >= 0)
            {
                A1D_CFRXGRPList[grp_index].str_GroupMember[index] = new_name;
                listBox_ContactMember.Items[index] = new_name;
                return true;
            }
            return false;
        }

        private void A1D_CFRXGRPList_UIDis()
        {
        }

        /// <summary>
        /// Names are one-based: position 0 gives GroupList1.
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            index = index + 1;
            string Name = "GroupList" + index;
            return Name;
        }

        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Shows the chosen group's lists; -1 is ignored.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        /// <summary>
        /// Moves the selected available contact into the shown group's members, up to 8 members. If
        /// nothing is selected, the first press only selects item 0 and moves nothing. After a move
        /// the same position is selected again, or the last item when the moved one was last, so
        /// repeated presses move the following contacts. Example: with 3 available and item 2
        /// moved, 2 remain and item 1 is selected.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count < 8)
            {
                int bufidex = 0;
                if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
                {
                    if (listBox_ContactAvaila.SelectedIndex < 0)
                    {
                        listBox_ContactAvaila.SelectedIndex = 0;
                    }
                    else
                    {
                        string con_name = (string)listBox_ContactAvaila.Items[listBox_ContactAvaila.SelectedIndex];
                        bufidex = listBox_ContactAvaila.SelectedIndex;
                        A1D_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, con_name);
                        A1D_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, con_name);
                    }
                }
                if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
                {
                    if (bufidex >= listBox_ContactAvaila.Items.Count)
                    {
                        listBox_ContactAvaila.SelectedIndex = listBox_ContactAvaila.Items.Count - 1;
                    }
                    else
                    {
                        listBox_ContactAvaila.SelectedIndex = bufidex;
                    }
                    listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
                }
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[47], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The reverse of the add button: moves the selected member back to the available list,
        /// with the same first-press and selection rules. With no members nothing happens.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int bufidex = 0;
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (listBox_ContactMember.SelectedIndex < 0)
                {
                    listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string con_name = (string)listBox_ContactMember.Items[listBox_ContactMember.SelectedIndex];
                    bufidex = listBox_ContactMember.SelectedIndex;
                    A1D_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, con_name);
                    A1D_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, con_name);
                }
            }
            if (A1D_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (bufidex >= listBox_ContactMember.Items.Count)
                {
                    listBox_ContactMember.SelectedIndex = listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    listBox_ContactMember.SelectedIndex = bufidex;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }

        /// <summary>
        /// Adds a group list, up to 16. The new group takes the lowest name number from 0 to 15
        /// that no group uses, and is inserted at that same position, which keeps groups ordered by
        /// name number. Example: with name numbers 0, 1 and 3 in use, number 2 is chosen and the
        /// group goes to position 2.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count < 16)
            {
                int buf_index;
                buf_index = comboBox_RxGroName.Items.Count;
                for (int index = 0; index < 16; index++)
                {
                    int index2 = 0;
                    for (; index2 < A1D_CFRXGRPList.Count; index2++)
                    {
                        if (index == A1D_CFRXGRPList[index2].int_RxGroNameIndex)
                            break;
                    }
                    if (index2 >= A1D_CFRXGRPList.Count)
                    {
                        buf_index = index;
                        break;
                    }
                }
                A1D_CFRXGRPList_Add(buf_index, buf_index);
                comboBox_RxGroName.Items.Insert(buf_index, A1D_CFRXGRPList[buf_index].str_RxGroName);
                // The new group starts with every type 1 contact available and no members.
                A1D_CFRXGRPList_AvailableListUpdate(buf_index);

                //update channel group list
                for (int index = 0; index < A1D_Chinfo.Count; index++)
                {
                    // Channels pointing at positions above the insert point are moved up by one,
                    // so they keep pointing at the group they had.
                    if (A1D_Chinfo[index].int_CHRxGroList > buf_index)
                        A1D_Chinfo[index].int_CHRxGroList++;
                }
                A1D_ChInfo_ComboBox_CHRxGroListUpdate();
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[48], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Deletes the shown group, keeping at least one. The channel references are adjusted
        /// before the record is removed. Afterwards the same position is selected, which is now the
        /// next group, or group 0 when the last group was deleted.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count > 1)
            {
                int Select_Index;
                Select_Index = comboBox_RxGroName.SelectedIndex;
                A1D_CFRXGRPList[Select_Index].str_AvailableContact.Clear();
                A1D_CFRXGRPList[Select_Index].str_GroupMember.Clear();

                //update channel group list
                A1D_ChInfo_ComboBox_CHRxGroListRemove(Select_Index);

                A1D_CFRXGRPList.RemoveAt(Select_Index);
                comboBox_RxGroName.Items.RemoveAt(Select_Index);
                if (Select_Index >= comboBox_RxGroName.Items.Count)
                {
                    comboBox_RxGroName.SelectedIndex = 0;
                }
                else
                {
                    comboBox_RxGroName.SelectedIndex = Select_Index;
                }

                A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[49], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Deletes every group but the first, from the last one down, so each RemoveAt and each
        /// channel adjustment uses positions that are still valid.
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A1D_LanValue_Array[50], A1D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (A1D_CFRXGRPList.Count > 1)
                {
                    for (int index = A1D_CFRXGRPList.Count - 1; index > 0; index--)
                    {
                        A1D_CFRXGRPList[index].str_AvailableContact.Clear();
                        A1D_CFRXGRPList[index].str_GroupMember.Clear();

                        //update channel group list
                        A1D_ChInfo_ComboBox_CHRxGroListRemove(index);

                        A1D_CFRXGRPList.RemoveAt(index);
                        comboBox_RxGroName.Items.RemoveAt(index);
                    }
                    comboBox_RxGroName.SelectedIndex = 0;

                    A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }
        #endregion
        #region SMS

        /// <summary>
        /// Binds the outbox and inbox tables to their grids and sets them up: the inbox is
        /// read-only and the outbox enters edit mode as soon as a cell is entered. Column headers
        /// come from A1D_LanValue_Array. The outbox add, delete and change events of A1D_CpsControl
        /// are subscribed at the end, so each call adds the columns and the handlers again.
        /// </summary>
        private void A1D_CFSMS_InitComponent()
        {
            #region Contactbox
            dt_OutBox.Columns.Add(A1D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView_OutBox.AllowUserToAddRows = false;
            dataGridView_OutBox.AllowUserToDeleteRows = false;
            dataGridView_OutBox.AllowUserToOrderColumns = false;
            dataGridView_OutBox.AllowUserToResizeColumns = false;
            dataGridView_OutBox.AllowUserToResizeRows = false;
            dataGridView_OutBox.MultiSelect = false;
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_OutBox.BackgroundColor = System.Drawing.Color.White;
            // Selected outbox rows keep a white background and black text, so the selection is not
            // highlighted.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;

            // Sorting is switched off so the grid rows keep the order of the table.
            for (int index = 0; index < dataGridView_OutBox.Columns.Count; index++)
            {
                dataGridView_OutBox.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            #endregion
            #region Inbox
            dt_InBox.Columns.Add(A1D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A1D_LanValue_Array[SetKey2_Index], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A1D_LanValue_Array[25], System.Type.GetType("System.String"));

            dataGridView_InBox.DataSource = dt_InBox;
            // Fixed widths for the inbox columns; the outbox uses Fill mode instead.
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = System.Drawing.Color.White;

            for (int index = 0; index < dataGridView_InBox.Columns.Count; index++)
            {
                dataGridView_InBox.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            #endregion

            A1D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A1D_OneKeySet_Com_SMSAdd);
            A1D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A1D_OneKeySet_Com_SMSDel);
            A1D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A1D_OneKeySet_Com_SMSChange);
        }

        /// <summary>
        /// Clears only the outbox; the inbox is left as it is.
        /// </summary>
        private void A1D_SMSSetting_Init()
        {
            A1D_SMS_OutBox.Clear();
        }

        private void A1D_SMSSetting_DefaultValue()
        {
        }

        /// <summary>
        /// The setters replace the list references; the grids are bound to dt_OutBox and dt_InBox,
        /// not to these lists.
        /// </summary>
        public System.Collections.Generic.List<PublicClass.OutBox> A1D_SMS_OutBox_Ext
        {
            get { return A1D_SMS_OutBox; }
            set { A1D_SMS_OutBox = value; }
        }

        public System.Collections.Generic.List<PublicClass.InBox> A1D_SMS_InBox_Ext
        {
            get { return A1D_SMS_InBox; }
            set { A1D_SMS_InBox = value; }
        }

        #endregion
    }
}
