/*
 * Contact and RX-group editing for A16DForm. The contact grid is backed by dt_DigitalContact, and
 * each row is mirrored by index in the A16D_DigitalContact list. Keystroke handlers on the grid's
 * text editor set g_KeyPress, g_CannelKeyPress and A16D_DigitalContact_PressCtrl_FLAG to enforce
 * length and character limits, and CellEndEdit then validates the edit and commits it to the list.
 * Contact type changes, additions, renames and deletions are passed on to the RX group lists and
 * to A16D_CpsControl events. In each A16D_CFRXGRPList entry, names move between an available list,
 * which holds type-1 contacts, and a member list. listBox_ContactAvaila and listBox_ContactMember
 * show only the group selected in comboBox_RxGroName, whose positions match the list positions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Text;
using System.Timers;
using PublicClass;


namespace SyveTro
{
    public partial class A16DForm:System.Windows.Forms.Form
    {
        #region Datagridview  functions
        /// <summary>
        /// Commits a finished grid edit to A16D_DigitalContact. The name and ID columns act only if
        /// a keystroke set g_KeyPress; a rejected value is restored from the list, which still
        /// holds the last accepted value.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
 
            switch (e.ColumnIndex)
            {
                case 0:
                    if (g_KeyPress == true)
                    {
                        // An empty cell or one holding only spaces counts as blank: "   " becomes
                        // "" after Replace and is rejected.
                        if ((dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value) || (((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == ""))
                        {
                            MessageBox.Show(A16D_LanValue_Array[33], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A16D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string temp_name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (CheckContactName(temp_name, e.RowIndex) == true)
                            {
                                MessageBox.Show(A16D_LanValue_Array[34], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A16D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event goes out before the list is updated, because it
                                // reads the old name from the list entry.
                                A16D_CpsControl.DigitalContactRenameEvent(this.A16D_DigitalContact, A16D_DigitalContact[e.RowIndex].str_ContactName, temp_name);

                                A16D_DigitalContact[e.RowIndex].str_ContactName = temp_name;
                            }

                        }
                        g_KeyPress = false;
                    }

                    g_CannelKeyPress = false;

                    break;
                case 1:

                    // Columns 1 and 3 are not checked against g_KeyPress; they copy the text and
                    // index from the companion combo boxes.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = this.comboBox_ContactType.Text;

                    A16D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex; 

                    break;
                case 2:

                    if (g_KeyPress == true)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                        {
                            MessageBox.Show(A16D_LanValue_Array[41], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A16D_DigitalContact[e.RowIndex].str_ContactID;

                        }
                        else
                        {
                            string temp_id = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // RadioID_valid_assert may rewrite temp_id through ref; on success
                            // that rewritten form is written back to the cell.
                            if (RadioID_valid_assert(ref temp_id) == false)
                            {
                                MessageBox.Show(A16D_LanValue_Array[35], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A16D_DigitalContact[e.RowIndex].str_ContactID;
                                // After a rejected ID, temp_id is reset to the stored ID so the
                                // duplicate check below runs on the restored value.
                                temp_id = A16D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = temp_id;
                            }

                            if (CheckContactID(temp_id, e.RowIndex) == true)
                            {
                                MessageBox.Show(A16D_LanValue_Array[36], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A16D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A16D_DigitalContact[e.RowIndex].str_ContactID = temp_id;
                            }
                        }
                        g_KeyPress = false;
                    }

                    // Cleared at the end of each name or ID edit so the next edit starts with no
                    // selection recorded.
                    g_CannelKeyPress = false;

                    break;
                case 3:

                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = this.comboBox_gCallPriority.Text;

                    A16D_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex; 

                    break;
            }
        }

        /// <summary>
        /// Each time a row of type 2 is about to paint, A16D_DigitalContact_CallAllDis(2, row) is
        /// called for it.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A16D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A16D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        /// <summary>
        /// The grid reuses its editing control, so each handler is detached before being attached
        /// again to avoid duplicate calls. An empty ContextMenuStrip replaces the text box's
        /// built-in menu when none is set.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A16D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;

            if (A16D_DigitalContactEditingControl.ContextMenuStrip == null)
                A16D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A16D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A16D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A16D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A16D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A16D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A16D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }

        /// <summary>
        /// Runs after each key in a grid edit. It checks the text's byte count under
        /// Encoding.Default, truncates through GetString to PANEL_MAX_NUM bytes when it reaches 15
        /// or more, and writes the result into the name column of the current row.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {

            int index = this.dataGridView_DigitalContact.CurrentRow.Index;

            string str = A16D_DigitalContactEditingControl.Text;

            int curByte = System.Text.Encoding.Default.GetByteCount(str);
            
            // to judge the string length, a Chinese character is equal to two english characters.
            if (curByte == PANEL_MAX_NUM)
            {
                MSG_Temp = GetString(str, PANEL_MAX_NUM);

            }


            if (curByte >= 15) 
            {
                MessageBox.Show(A16D_LanValue_Array[37], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MSG_Temp = GetString(str, PANEL_MAX_NUM);
                dt_DigitalContact.Rows[index][0] = MSG_Temp;
            }


            // Delete raises no KeyPress, so this is where it marks the edit for CellEndEdit.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }
        /// <summary>
        /// Records whether this key is Ctrl+X, Ctrl+C or Ctrl+V; the flag is reset on every key so
        /// it covers only the current keystroke.
        /// </summary>
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            A16D_DigitalContact_PressCtrl_FLAG = false;

            if (((e.Control) && (e.KeyCode == Keys.X)) || ((e.Control) && (e.KeyCode == Keys.C)) || ((e.Control) && (e.KeyCode == Keys.V)))
            {

                A16D_DigitalContact_PressCtrl_FLAG = true;

            }
        }
        /// <summary>
        /// Enforces per-column input rules while typing. The character from a flagged Ctrl
        /// combination is marked handled first, and the column rules below may also reject the key.
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = A16D_DigitalContact_PressCtrl_FLAG;

            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0:

                    // With text selected, the typed character replaces the selection instead of
                    // lengthening the text, so the length limit is skipped.
                    if (A16D_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }

                    
                    // Enter (13), Backspace (8) and Ctrl+C (3) never count toward the limit.
                    if ((e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != 3))
                    {
                        string temp_Str = A16D_DigitalContactEditingControl.Text;

                        // The check uses the text before the new character: at 8 bytes, such as
                        // "ABCDEFGH", the next character is refused unless text is selected.
                        int curByte = System.Text.Encoding.Default.GetByteCount(temp_Str);

                        // to judge the string length, a Chinese character is equal to two english characters.
                        if (((curByte >= 8) && (g_CannelKeyPress == false)))
                        {
                            e.Handled = true;
                            // g_IsPromptOn keeps held or repeated keys from opening a stack of
                            // warnings; after OK, PromptClearTimerEnable is called.
                            if (g_IsPromptOn == false)
                            {
                                g_IsPromptOn = true;

                                if(MessageBox.Show(A16D_LanValue_Array[38], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                case 1:

                    break;
                case 2:

                     // The ID column accepts digits plus Enter, Backspace and Ctrl+C only.
                     if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != 3))
                     {
                         e.Handled = true;
                         return;
                     }
                     if (A16D_DigitalContactEditingControl.SelectedText.Length > 0)
                     {
                         g_CannelKeyPress = true;
                     }
                     else
                     {
                         g_CannelKeyPress = false;
                     }


                     if ((e.KeyChar != 13) && (e.KeyChar != 8) && (e.KeyChar != 3))
                     {
                         string temp_Str = A16D_DigitalContactEditingControl.Text;
                         // Unlike the name column this counts characters, not bytes: a 7-digit ID
                         // such as "0000001" refuses an eighth digit, matching the 7-digit IDs
                         // GetNewContactID produces.
                         if (((temp_Str.Length >= 7) && (g_CannelKeyPress == false)))
                         {
                             e.Handled = true;
                             if (g_IsPromptOn == false)
                             {
                                 g_IsPromptOn = true;
                                 if(MessageBox.Show(A16D_LanValue_Array[39], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                case 3:

                    break;

                
            }
        }
        #endregion

        #region ComboBox functions
        // the ContactType ComboBox functions
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int index = dataGridView_DigitalContact.CurrentRow.Index;

                // record the last state
                int last_type = A16D_DigitalContact[index].int_ContactType;
                string contact_name = A16D_DigitalContact[index].str_ContactName;

                if (comboBox_ContactType.SelectedIndex == 2)
                {
                    // Choosing type 2 needs A16D_CFBasicSet.int_AllCallPermi to be non-zero and
                    // must pass CheckContactCallAllType; otherwise the selection snaps back to the
                    // stored type.
                    if (A16D_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A16D_LanValue_Array[40], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Resetting SelectedIndex raises this handler again with the old type,
                        // which takes the else branch with the old type equal to the selection, so
                        // the group lists and the ID stay unchanged.
                        this.comboBox_ContactType.SelectedIndex = A16D_DigitalContact[index].int_ContactType;
                    }
                    else if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, index) == true)
                    {
                        MessageBox.Show(A16D_LanValue_Array[42], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.comboBox_ContactType.SelectedIndex = A16D_DigitalContact[index].int_ContactType;
                    }
                    else
                    {
                        //First to judge if the last state is individual, need update the rx group
                        //Because the rx group list will remove the item
                        comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);


                        // A type-2 contact always carries the ID from
                        // A16D_CFBasicSet.str_AllCallID, in both the grid cell and the list.
                        dt_DigitalContact.Rows[index][2] = A16D_CFBasicSet.str_AllCallID;

                        A16D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, index);

                        A16D_DigitalContact[index].int_ContactType = comboBox_ContactType.SelectedIndex;
                        A16D_DigitalContact[index].str_ContactID = A16D_CFBasicSet.str_AllCallID;
                    }
                }
                else 
                {
                    comboBox_ContactType_UpdateRXGRPList(last_type, contact_name);

                    //change the ID from All ID to a valid contact ID
                    GetContactTypeChange(last_type, index);//update the datatable

                    A16D_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, index);

                    A16D_DigitalContact[index].int_ContactType = comboBox_ContactType.SelectedIndex;
                }

                CheckContactType_ChangeCallLevel(index);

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
                int index = dataGridView_DigitalContact.CurrentRow.Index;

                A16D_DigitalContact[index].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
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
        #endregion

        #region Call contact functions
        /// <summary>
        /// Keeps the group lists in step with type 1, which the code's comment calls individual.
        /// 1→0 or 1→2 removes the name from every group's available and member lists, 0→1 or 2→1
        /// adds it to every group's available list, and 0→2 or 1→1 changes nothing.
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            if (comboBox_ContactType.SelectedIndex != 1)
            {
                if (last_type == 1) //individual => group or all 
                {
                    A16D_CFRXGRPList_AvailableRemoveAll(contact_name); 
                    A16D_CFRXGRPList_GrpMenRemoveAll(contact_name);
                }
            }
            else
            {
                if (last_type != 1)
                {
                    A16D_CFRXGRPList_AvailableAddAll(contact_name);
                }
            }
        }

        /// <summary>
        /// Only a change away from type 2 touches the ID; the grid cell is refreshed from the list
        /// even when the ID was kept.
        /// </summary>
        private void GetContactTypeChange( int last_contact_type, int row_index)
        {
            if (last_contact_type == 2)
            {
                if ((A16D_DigitalContact[row_index].str_ContactID == A16D_CFBasicSet.str_AllCallID) || (A16D_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A16D_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A16D_DigitalContact[row_index].str_ContactID;
            }
        }

        /// <summary>
        /// Returns Contact followed by the first free number from 1 to 128, so with Contact1 and
        /// Contact2 taken it returns Contact3. Adding stops at 128 rows, so at most 127 names exist
        /// when this runs and a free one is found.
        /// </summary>
        private string GetNewContactName()
        {
            string dest_name = null;
            for (int i = 0; i < 128; i++)
            {
                dest_name = Contact + (i + 1).ToString();

                int y = 0;
                for (; y < A16D_DigitalContact.Count; y++)
                {
                    if (dest_name == A16D_DigitalContact[y].str_ContactName)
                    {
                        break;
                    }
                }

                if (y >= A16D_DigitalContact.Count)
                {
                    break;
                }

            }
            return dest_name;
        }
        /// <summary>
        /// Tries "0000001" upward to "0010000" and returns the first candidate that matches no
        /// existing contact ID. A candidate is also rejected when it equals str_AllCallID, a
        /// comparison made inside the per-contact loop. With IDs 0000001 and 0000002 taken the
        /// result is "0000003".
        /// </summary>
        private string GetNewContactID()
        {
            string dest_name = null;
            for (int i = 0; i < 10000; i++)
            {
                dest_name = (i + 1).ToString("D7");

                int y = 0;
                for (; y < A16D_DigitalContact.Count; y++)
                {
                    if (dest_name == A16D_DigitalContact[y].str_ContactID || (dest_name == A16D_CFBasicSet.str_AllCallID))
                    {
                        break;
                    }
                }

                if (y >= A16D_DigitalContact.Count)
                {
                    break;
                }

            }
            return dest_name;
        }
        /// <summary>
        /// Adds a type-1 contact with a generated name and ID, up to 128 rows. The table row is
        /// appended first and the list entry second at the same position, so Count - 1 addresses
        /// both.
        /// </summary>
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            if (dt_DigitalContact.Rows.Count < 128)
            {
                dt_DigitalContact.Rows.Add();

                // Name and ID are chosen before the new list entry exists, so its empty fields do
                // not take part in the uniqueness checks.
                string contact_name = GetNewContactName();
                string contact_id = GetNewContactID();

                A16D_DigitalContact.Add(new DigitalContact());

                int index = A16D_DigitalContact.Count - 1;
                A16D_DigitalContact[index].str_ContactName = contact_name;
                A16D_DigitalContact[index].int_ContactType = 1;
                A16D_DigitalContact[index].str_ContactID = contact_id;
                A16D_DigitalContact[index].int_gCallPriority = 0;

                dt_DigitalContact.Rows[index][0] = A16D_DigitalContact[index].str_ContactName;
                dt_DigitalContact.Rows[index][1] = GetDigitalContactType(A16D_DigitalContact[index].int_ContactType);
                dt_DigitalContact.Rows[index][2] = A16D_DigitalContact[index].str_ContactID;
                dt_DigitalContact.Rows[index][3] = GetDigitalCallLevel(A16D_DigitalContact[index].int_gCallPriority);

                dt_DigitalContact.AcceptChanges();

                // Listeners get the add event only after the list entry is filled in.
                A16D_CpsControl.DigitalContactAddEvent(this.A16D_DigitalContact, contact_name);
                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A16D_LanValue_Array[43], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Deletes the current row but never the last remaining contact; A16D_DeleteContact_FLAG is
        /// set around the delete.
        /// </summary>
        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            if (dt_DigitalContact.Rows.Count > 1)
            {
                int index = dataGridView_DigitalContact.CurrentRow.Index;
                A16D_DeleteContact_FLAG = true;
                DeleteContact(index);

                A16D_DeleteContact_FLAG = false;
            }
            else
            {
                MessageBox.Show(A16D_LanValue_Array[44], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A16D_LanValue_Array[45], A16D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_DigitalContact.Rows.Count > 1) //length don't < 1
                {
                    A16D_DeleteContact_FLAG = true;
                    // Deletes from the end down to index 1 so earlier indices stay valid while
                    // rows go, and row 0 is always kept.
                    for (int i = dt_DigitalContact.Rows.Count - 1; i > 0; i--)
                    {
                        DeleteContact(i);
                    }
                    A16D_DeleteContact_FLAG = false;
                }
            }
        }

        /// <summary>
        /// The remove event is raised while the contact is still in the list; then the table row
        /// and the list entry at the same index are removed to keep the two aligned.
        /// </summary>
        private void DeleteContact(int index)
        {
            A16D_CpsControl.DigitalContactRemoveEvent(this.A16D_DigitalContact, A16D_DigitalContact[index].str_ContactName);
            dt_DigitalContact.Rows.Remove(dt_DigitalContact.Rows[index]);
            A16D_DigitalContact.RemoveAt(index);
        }
        #endregion

        #region Rx Group functions
        /// <summary>
        /// Gives outside code the group list itself, not a copy, so changes through it affect this
        /// form.
        /// </summary>
        public List<Rec_GroList> A16D_CFRXGRPList_Ext//specific interface for output
        {
            get
            {
                return this.A16D_CFRXGRPList;
            }
            set
            {
                this.A16D_CFRXGRPList = value;
            }

        }
        /// <summary>
        /// Rebuilds the group combo from A16D_CFRXGRPList; with no groups it shows only the name
        /// GroupList1 and creates no entry. It then selects the first group and refreshes both list
        /// boxes.
        /// </summary>
        public void A16D_CFRXGRPList_ComponentInit()
        {
            this.comboBox_RxGroName.Items.Clear();
            if (A16D_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A16D_CFRXGRPList.Count; i++)
                {
                    this.comboBox_RxGroName.Items.Add(A16D_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                this.comboBox_RxGroName.Items.Add(this.GetRXGRPListName(0));
                
            }
            this.comboBox_RxGroName.SelectedIndex = 0;

            A16D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            A16D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
        }
        /// <summary>
        /// Default state: one group named GroupList1 with name index 0, no available contacts and
        /// the single member "GRP-123".
        /// </summary>
        private void A16D_CFRXGRPList_DefaultValue()
        {
            A16D_CFRXGRPList.Clear();
            A16D_CFRXGRPList_Add(0, 0);//buffer index, grpinfo index
            A16D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");//Do not consider the length(8 char is ok)
        }

        /// <summary>
        /// Inserts at buf_index, shifting later groups up one position; grp_index sets the group's
        /// number and name, so grp_index 2 gives "GroupList3".
        /// </summary>
        public void A16D_CFRXGRPList_Add(int buf_index, int grp_index)//specific interface for add
        {

            this.A16D_CFRXGRPList.Insert(buf_index, new PublicClass.Rec_GroList());

            this.A16D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            this.A16D_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            this.A16D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            this.A16D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();

            this.A16D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            this.A16D_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        // Due to there are two such listbox,so define functions to operate respectively,
        // avaiable listbox functions,change the string which is only be used for display.

        //update from itemgroup based on the index, this function is used for the case of combobox change
        private void A16D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            this.listBox_ContactAvaila.Items.Clear();
            for (int j = 0; j < A16D_CFRXGRPList[grp_index].str_AvailableContact.Count; j++)
            {
                this.listBox_ContactAvaila.Items.Add(A16D_CFRXGRPList[grp_index].str_AvailableContact[j]);
            }
        }

        /// <summary>
        /// Resets the group's available list to every type-1 contact in contact order, without
        /// regard to its members; it is used for a newly added group, which has none.
        /// </summary>
        private void A16D_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A16D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int j = 0; j < this.A16D_DigitalContact.Count; j++)
            {
                if (A16D_DigitalContact[j].int_ContactType == 1)
                {
                    A16D_CFRXGRPList[grp_index].str_AvailableContact.Add(A16D_DigitalContact[j].str_ContactName);
                }
            }
        }

        /// <summary>
        /// Changes the data and the visible list box together, so grp_index should be the group
        /// currently shown.
        /// </summary>
        private void A16D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            A16D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            this.listBox_ContactAvaila.Items.Add(contact_name);//update the display directly
        }

        /// <summary>
        /// Adds the name to the available list of every group, but to the list box once, since only
        /// one group is shown.
        /// </summary>
        private void A16D_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < this.A16D_CFRXGRPList.Count; i++)
            {
                A16D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            this.listBox_ContactAvaila.Items.Add(contact_name);//update the display directly
        }

        /// <summary>
        /// Same as the string overload, taking the name from e.Text1 so it can serve as a
        /// CpsControlEventArgs handler.
        /// </summary>
        private void A16D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < this.A16D_CFRXGRPList.Count; i++)
            {
                A16D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            this.listBox_ContactAvaila.Items.Add(contact_name);//update the display directly
        }

        /// <summary>
        /// List.Remove and ListBox.Items.Remove each drop only the first matching entry, so
        /// duplicate names would leave one behind.
        /// </summary>
        private void A16D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            A16D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);

            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }

        private void A16D_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int i = 0; i < this.A16D_CFRXGRPList.Count; i++)
            {
                A16D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }

        private void A16D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < this.A16D_CFRXGRPList.Count; i++)
            {
                A16D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Replaces the name in place so its position, and the list box row at the same position,
        /// stay unchanged; returns false when the old name is not in this group.
        /// </summary>
        private bool A16D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            int k = A16D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);

            if (k >= 0)
            {
                A16D_CFRXGRPList[grp_index].str_AvailableContact[k] = new_name;
                this.listBox_ContactAvaila.Items[k] = new_name;

                return true;
            }
            return false;
        }

        // Group Member functions
        private void A16D_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            this.listBox_ContactMember.Items.Clear();

            for (int j = 0; j < A16D_CFRXGRPList[grp_index].str_GroupMember.Count; j++)
            {
                this.listBox_ContactMember.Items.Add(A16D_CFRXGRPList[grp_index].str_GroupMember[j]);
            }
        }

        /// <summary>
        /// Rebuilds the member list box exactly as A16D_CFRXGRPList_MemListBoxUpdate does.
        /// </summary>
        private void A16D_CFRXGRPList_GrpMemDis(int grp_index)//specific interface for interface, group member display 
        {
            this.listBox_ContactMember.Items.Clear();

            for (int j = 0; j < A16D_CFRXGRPList[grp_index].str_GroupMember.Count; j++)
            {
                this.listBox_ContactMember.Items.Add(A16D_CFRXGRPList[grp_index].str_GroupMember[j]);
            }
        }
        private void A16D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            A16D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);

            this.listBox_ContactMember.Items.Add(contact_name);
        }

        private void A16D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            A16D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);

            this.listBox_ContactMember.Items.Remove(contact_name);
        }

        private void A16D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int i = 0; i < this.A16D_CFRXGRPList.Count; i++)
            {
                A16D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            this.listBox_ContactMember.Items.Remove(contact_name);
        }

        private void A16D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < this.A16D_CFRXGRPList.Count; i++)
            {
                A16D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            this.listBox_ContactMember.Items.Remove(contact_name);

        }

        /// <summary>
        /// Renames a contact in every group, looking in the member list first and the available
        /// list only if it is not a member. The list box row is updated only for the group on
        /// display, relying on the list box order matching the list.
        /// </summary>
        private void A16D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            string old_name=e.Text1;

            string new_name = e.Text2;

            int k;
            for (int i = 0; i < this.A16D_CFRXGRPList.Count; i++)
            {
                if ((k = A16D_CFRXGRPList[i].str_GroupMember.IndexOf(old_name)) >= 0)
                {
                    A16D_CFRXGRPList[i].str_GroupMember[k] = new_name;
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        this.listBox_ContactMember.Items[k] = new_name;
                    }
                }
                else if ((k = A16D_CFRXGRPList[i].str_AvailableContact.IndexOf(old_name)) >= 0)
                {
                    A16D_CFRXGRPList[i].str_AvailableContact[k] = new_name;
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        this.listBox_ContactAvaila.Items[k] = new_name;
                    }
                }
            }
        }

        /// <summary>
        /// Member-list counterpart of A16D_CFRXGRPList_Availablepdate: replaces in place and
        /// returns whether the old name was found.
        /// </summary>
        private bool A16D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
        {
            int k = A16D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);

            if (k >= 0)
            {
                A16D_CFRXGRPList[grp_index].str_GroupMember[k] = new_name;

                this.listBox_ContactMember.Items[k] = new_name;

                return true;
            }

            return false;
        }



        private void A16D_CFRXGRPList_UIDis()
        {
        }

        /// <summary>
        /// Converts a zero-based group number to its display name, so 0 gives "GroupList1".
        /// </summary>
        private string GetRXGRPListName(int index)
        {
            index++;
            string temp_name = "GroupList" + (index).ToString();

            return temp_name;
        }


        // the RX Group Combobox functions
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Combo positions equal list positions, so the selected index addresses the group whose
        /// lists are shown.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A16D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
                A16D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            }
        }
        #endregion

        // the Button RX Group functions
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            
            if (this.A16D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A16D_LanValue_Array[47], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int index = 0;
            if (this.A16D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
                // With nothing selected, the first click only selects the first available contact;
                // a second click moves it.
                if (this.listBox_ContactAvaila.SelectedIndex < 0)
                {
                    this.listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    string temp_contact =(string)this.listBox_ContactAvaila.Items[this.listBox_ContactAvaila.SelectedIndex];

                    index = this.listBox_ContactAvaila.SelectedIndex;

                    A16D_CFRXGRPList_AvailableRemove(this.comboBox_RxGroName.SelectedIndex, temp_contact);

                    A16D_CFRXGRPList_GrpMemAdd(this.comboBox_RxGroName.SelectedIndex, temp_contact);

                }
            }

            // Keeps the selection at the same position so repeated clicks move successive
            // contacts. With [A,B,C] and B moved, index 1 now selects C; if the last item moved,
            // the selection steps back to the new last one.
            if (this.A16D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
            {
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
        /// <summary>
        /// Reverse of the add button: moves the selected member back to the available list, with
        /// the same first-click and reselection behaviour and no count limit.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int index = 0;
            if (this.A16D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
                if (this.listBox_ContactMember.SelectedIndex < 0)
                {
                    this.listBox_ContactMember.SelectedIndex = 0;
                }
                else 
                {
                    string temp_contact = (string)this.listBox_ContactMember.Items[this.listBox_ContactMember.SelectedIndex];

                    index = this.listBox_ContactMember.SelectedIndex;

                    A16D_CFRXGRPList_GrpMenRemove(this.comboBox_RxGroName.SelectedIndex, temp_contact);

                    A16D_CFRXGRPList_AvailableAdd(this.comboBox_RxGroName.SelectedIndex, temp_contact);

                }
            }

            if (this.A16D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
            {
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
        /// <summary>
        /// Adds a group, up to 16, using the smallest free name index. With groups numbered 0, 1
        /// and 3 the new group gets 2.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            
            if (this.comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A16D_LanValue_Array[48], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int num = this.comboBox_RxGroName.Items.Count;
            for (int i = 0; i < 16; i++)
            {
                int n = 0;
                for (; n < this.A16D_CFRXGRPList.Count; n++)
                {
                    if (i == this.A16D_CFRXGRPList[n].int_RxGroNameIndex)
                    {
                        break;
                    }
                }
                // The smallest missing index is never greater than the number of groups, so Insert
                // at num stays within range.
                if (n >= this.A16D_CFRXGRPList.Count)
                {
                    num = i;
                    break;
                }
            }       

            // The group is inserted at position num in both the list and the combo, keeping
            // positions in step with name indices while groups stay ordered that way.
            A16D_CFRXGRPList_Add(num, num);

            this.comboBox_RxGroName.Items.Insert(num, this.A16D_CFRXGRPList[num].str_RxGroName);

            // A new group starts with every type-1 contact available and no members.
            A16D_CFRXGRPList_AvailableListUpdate(num);

            for (int j = 0; j < this.A16D_Chinfo.Count; j++)
            {
                // Channel group references greater than num are raised by one to follow the groups
                // that moved up; a value equal to num is left unchanged.
                if (A16D_Chinfo[j].int_CHRxGroList > num)
                {
                    A16D_Chinfo[j].int_CHRxGroList++;
                }
            }

            A16D_ChInfo_ComboBox_CHRxGroListUpdate();
        }
    }
}
