/*
 * Handles editing of the digital contact grid, the contact-type and call-priority combo boxes, the
 * add, delete and clear contact buttons, and the receive-group lists on one form. Each contact
 * exists twice, as a row of dt_DigitalContact shown by the grid and as the A2DA_DigitalContact
 * entry at the same index, so every add, delete and edit must touch both at that index. Key
 * handlers on the grid's editing text box set g_KeyPress and g_CannelKeyPress, and CellEndEdit
 * reads those flags to decide whether to check and commit the typed value. Renames, deletes and
 * type changes are passed to A2DA_CpsControl or to the receive-group helpers. Those helpers keep
 * each A2DA_CFRXGRPList entry's available and member name lists in step with the two list boxes
 * that show the group selected in comboBox_RxGroName.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        #region DATAGRIDVIEW
        /// <summary>
        /// Copies a finished cell edit from the table into the contact object at the same row, or
        /// puts the stored value back into the cell. Name (column 0) and ID (column 2) are checked
        /// only when g_KeyPress was set by a key handler or by adding a contact; otherwise the cell
        /// keeps whatever it holds. Type (1) and priority (3) take their text and index from the
        /// two combo boxes.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    // g_KeyPress is true only after a key handler accepted a key, after Delete was
                    // released, or after a contact was added, so leaving a cell without typing
                    // skips the checks.
                    if (g_KeyPress)
                    {
                        // A DBNull cell or a name made only of spaces, such as "   ", fails here
                        // and is rolled back to the stored name with warning 34's neighbour,
                        // message 33.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] != DBNull.Value
                        && ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") != "")
                        {
                            string name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // A true result from CheckContactName rejects the typed name, so the
                            // stored name is written back into the cell.
                            if (CheckContactName(name, e.RowIndex))
                            {
                                MessageBox.Show(A2DA_LanValue_Array[34], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]
                                    = A2DA_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename event is raised before the object's name changes, so
                                // it receives the old name from the object and the new one from
                                // the cell; swapping these two lines would pass the new name
                                // twice.
                                A2DA_CpsControl.DigitalContactRenameEvent(A2DA_DigitalContact,
                                    A2DA_DigitalContact[e.RowIndex].str_ContactName, name);
                                A2DA_DigitalContact[e.RowIndex].str_ContactName = name;
                            }
                        }
                        else
                        {
                            MessageBox.Show(A2DA_LanValue_Array[33], A2DA_LanValue_Array[27],
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]
                                = A2DA_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        // Clearing the flag here means a later end of edit with no typing does not
                        // check the value again.
                        g_KeyPress = false;
                    }
                    // g_CannelKeyPress is reset on every end of edit in this column, whether or
                    // not the value was checked.
                    g_CannelKeyPress = false;
                    break;
                case 1:
                    // The type cell takes the combo box text, and the object takes its selected
                    // index, so the two stay describing the same type.
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A2DA_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                    break;
                case 2:
                    if (g_KeyPress)
                    {
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] != DBNull.Value)
                        {
                            string id = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // The ID is passed by reference, so RadioID_valid_assert can change
                            // it; on success that possibly changed value is what goes back into
                            // the cell.
                            if (RadioID_valid_assert(ref id))
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = id;
                            }
                            else
                            {
                                // On failure both the cell and the local id go back to the stored
                                // ID, so the duplicate check below then runs on the old value.
                                MessageBox.Show(A2DA_LanValue_Array[35], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]
                                    = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                                id = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            // A true result from CheckContactID rejects the ID with warning 36;
                            // only when it is false does the object take the new ID.
                            if (CheckContactID(id, e.RowIndex))
                            {
                                MessageBox.Show(A2DA_LanValue_Array[36], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]
                                    = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                A2DA_DigitalContact[e.RowIndex].str_ContactID = id;
                            }
                        }
                        else
                        {
                            // An empty (DBNull) ID cell is not accepted; the stored ID is put back
                            // with warning 41.
                            MessageBox.Show(A2DA_LanValue_Array[41], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]
                                = A2DA_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
                case 3:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_gCallPriority.Text;
                    A2DA_DigitalContact[e.RowIndex].int_gCallPriority = comboBox_gCallPriority.SelectedIndex;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Before a row is painted, a contact whose stored type is 2 has
        /// A2DA_DigitalContact_CallAllDis called for it with the AllCall value. The grid row index
        /// is used directly as the list index, which holds only while table rows and contacts are
        /// kept in the same order.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A2DA_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A2DA_DigitalContact_CallAllDis((int)PublicClass.DigitalContactType.AllCall, e.RowIndex);
            }
        }
        #endregion

        #region DATAGRIDVIEW_EDIT
        /// <summary>
        /// The grid can hand out the same editing control for each edit, so each handler is first
        /// removed and then added; without the removals every new edit would attach one more copy
        /// and each key would be handled several times.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A2DA_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // An empty menu is given to the text box in place of its built-in one, so right-click
            // offers no paste, cut or copy.
            if (A2DA_DigitalContactEditingControl.ContextMenuStrip == null)
                A2DA_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            A2DA_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A2DA_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(EditingControl_KeyUp);
            A2DA_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
            A2DA_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A2DA_DigitalContactEditingControl.KeyUp += new KeyEventHandler(EditingControl_KeyUp);
            A2DA_DigitalContactEditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);
        }
        /// <summary>
        /// Event every time the key is up
        /// 按键弹起的时候肯定是有内容输入框中的
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            // Counts the text in bytes with Encoding.Default, so under a double-byte code page one
            // wide character counts as 2 bytes. At exactly PANEL_MAX_NUM bytes the text cut by
            // GetString is saved in MSG_Temp; at PANEL_MAX_NUM + 2 or more bytes a warning is
            // shown and the cut text is written into column 0 of the current row.
            int rowindex = this.dataGridView_DigitalContact.CurrentRow.Index;
            string TXTStr = A2DA_DigitalContactEditingControl.Text;
            int Count = System.Text.Encoding.Default.GetByteCount(TXTStr);
            if (Count == PANEL_MAX_NUM)
            {
                MSG_Temp = GetString(TXTStr, PANEL_MAX_NUM);
            }
            // For example, with a limit of 16 bytes, text of 16 bytes only saves MSG_Temp, 17
            // bytes does nothing, and 18 or more triggers the warning and the write-back.
            if (Count >= PANEL_MAX_NUM + 2)
            {
                MessageBox.Show(A2DA_LanValue_Array[37], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                MSG_Temp = GetString(TXTStr, PANEL_MAX_NUM);
                this.dt_DigitalContact.Rows[rowindex][0] = MSG_Temp;
            }
            //Delet键挺特殊的，如果按的时候光标的位置在最末尾，那么KeyPress事件是获取不到delet的press的，如果不是最末尾，就又可以获取到delet的press;反正这个逻辑挺蛋疼的，KeyUp获取是delet蛋疼性就都没有了
            //不过这个一样无法替代KeyPress因为KeyPress可以检测到这个键是否无法输入&&KeyUp无法检测到是否有输入
            if (e.KeyCode == Keys.Delete)
            {
                // Setting g_KeyPress here makes CellEndEdit check the value after a deletion, even
                // when no KeyPress was raised for it.
                g_KeyPress = true;
            }
        }
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is cleared on every key down and set only for Ctrl+V, Ctrl+X and Ctrl+C;
            // KeyPress then copies it into e.Handled for the key that follows.
            A2DA_DigitalContact_PressCtrl_FLAG = false;
            if ((e.Control && e.KeyCode == Keys.V)//防止粘贴字母
                        || (e.Control && e.KeyCode == Keys.X)//防止剪切字母
                        || (e.Control && e.KeyCode == Keys.C)//防止复制字母
                        )
            {
                A2DA_DigitalContact_PressCtrl_FLAG = true;
            }
        }
        /// <summary>
        /// Event every time the key is pressed.
        /// 只要是任意键按下就会出发该函数
        /// </summary>
        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            //e.Handled = false;相当于do it了，处理了；
            //e.Handled = true; do not do it了，不处理了；
            e.Handled = A2DA_DigitalContact_PressCtrl_FLAG;
            // Works per column of the current cell. Enter ('\r'), backspace ('\b') and character 3
            // are always let through and only set g_KeyPress. Any other key is blocked once the
            // current text, before the new key is added, has reached the column's limit, unless
            // some text is selected, because typing then replaces the selection.
            switch (dataGridView_DigitalContact.CurrentCell.ColumnIndex)
            {
                case 0://Name
                    // g_CannelKeyPress records whether the key will replace selected text; when it
                    // is true the length limit below is not applied.
                    if (A2DA_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }
                    if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
                    {
                        string Data = A2DA_DigitalContactEditingControl.Text;
                        int Count = System.Text.Encoding.Default.GetByteCount(Data);
                        // The name limit is in bytes by Encoding.Default: with
                        // A2DA_PowOnContent_MAXBYTE at 16, a name already 16 bytes long blocks the
                        // next character, and a 15-byte name still accepts a 2-byte character.
                        if (g_CannelKeyPress == false && Count >= A2DA_PowOnContent_MAXBYTE)
                        {
                            e.Handled = true; //禁止输入
                            // g_IsPromptOn keeps repeated blocked keys from opening a stack of
                            // message boxes; this method never clears it, and after OK it calls
                            // PromptClearTimerEnable.
                            if (g_IsPromptOn == false)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A2DA_LanValue_Array[38], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                case 1://Contact Type
                    break;
                case 2://ID
                    // The ID column accepts only digits plus the three let-through characters; a
                    // letter is dropped here before any flag is touched.
                    if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
                    {
                        e.Handled = true;
                        return;
                    }
                    if (A2DA_DigitalContactEditingControl.SelectedText.Length > 0)
                    {
                        g_CannelKeyPress = true;
                    }
                    else
                    {
                        g_CannelKeyPress = false;
                    }
                    if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
                    {
                        string IDData = A2DA_DigitalContactEditingControl.Text;
                        // The ID limit counts characters, not bytes: with "1234567" in the box an
                        // eighth digit is blocked unless part of the text is selected.
                        if (g_CannelKeyPress == false && IDData.Length >= 7)
                        {
                            e.Handled = true; //禁止输入
                            if (g_IsPromptOn == false)
                            {
                                g_IsPromptOn = true;
                                if (MessageBox.Show(A2DA_LanValue_Array[39], A2DA_LanValue_Array[27],
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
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
                case 3://Private Call
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region COMBOBOX
        /// <summary>
        /// Applies a contact type picked in the combo box to the current row. The old type and name
        /// are read first because the group and ID helpers compare against the previous type, so
        /// the stored type is overwritten only after they run. Choosing AllCall is refused when
        /// int_AllCallPermi is 0 or CheckContactCallAllType returns true; an accepted AllCall
        /// forces the contact's ID to str_AllCallID in both the table and the object.
        /// </summary>
        private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ContactType.SelectedIndex >= 0)
            {
                int RowIndex = this.dataGridView_DigitalContact.CurrentRow.Index;
                int LastContactType = A2DA_DigitalContact[RowIndex].int_ContactType;
                string ContactName = A2DA_DigitalContact[RowIndex].str_ContactName;

                if (comboBox_ContactType.SelectedIndex == (int)PublicClass.DigitalContactType.AllCall)
                {
                    if (A2DA_CFBasicSet.int_AllCallPermi == 0)
                    {
                        MessageBox.Show(A2DA_LanValue_Array[40], A2DA_LanValue_Array[27],
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Putting the old index back raises this event again for the restored
                        // type.
                        comboBox_ContactType.SelectedIndex = A2DA_DigitalContact[RowIndex].int_ContactType;
                    }
                    else
                    {
                        if (CheckContactCallAllType(comboBox_ContactType.SelectedIndex, RowIndex))
                        {
                            MessageBox.Show(A2DA_LanValue_Array[42], A2DA_LanValue_Array[27],
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            comboBox_ContactType.SelectedIndex = A2DA_DigitalContact[RowIndex].int_ContactType;
                        }
                        else
                        {
                            // The group lists are updated while the contact still has its old name
                            // and type, so the helpers find it under that name.
                            comboBox_ContactType_UpdateRXGRPList(LastContactType, ContactName);
                            dt_DigitalContact.Rows[RowIndex][2] = A2DA_CFBasicSet.str_AllCallID;
                            A2DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, RowIndex);
                            A2DA_DigitalContact[RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                            A2DA_DigitalContact[RowIndex].str_ContactID = A2DA_CFBasicSet.str_AllCallID;
                        }
                    }
                }
                else
                {
                    // For any other type, GetContactTypeChange runs before the type is stored,
                    // since it needs the old type to know whether the contact is leaving AllCall.
                    comboBox_ContactType_UpdateRXGRPList(LastContactType, ContactName);
                    GetContactTypeChange(LastContactType, RowIndex);
                    A2DA_DigitalContact_CallAllDis(comboBox_ContactType.SelectedIndex, RowIndex);
                    A2DA_DigitalContact[RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                }

                // Runs for every selection of 0 or more, including the refused AllCall cases.
                CheckContactType_ChangeCallLevel(RowIndex);
                Updata_onekeyset_calltype(); //全呼类型的更改影律一键功能里面的即时呼叫
            }
        }

        /// <summary>
        /// Every key event on this combo box is marked handled.
        /// </summary>
        private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region COMBOBOX_gCallPriority
        /// <summary>
        /// Stores the priority index for the current row; the cell text is written later, by the
        /// column 3 branch of CellEndEdit.
        /// </summary>
        private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_gCallPriority.SelectedIndex >= 0)
            {
                int RowIndex = this.dataGridView_DigitalContact.CurrentRow.Index;
                A2DA_DigitalContact[RowIndex].int_gCallPriority
                            = comboBox_gCallPriority.SelectedIndex;
            }
        }

        /// <summary>
        /// Every key event on this combo box is marked handled.
        /// </summary>
        private void comboBox_gCallPriority_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_gCallPriority_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        
        #endregion

        #region COMBOBOX_ContactType
        /// <summary>
        /// Update 2 RXGRP
        /// </summary>
        private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
        {
            // Receive groups list only private-call contacts, so a contact leaving PrivateCall is
            // removed from every group's available and member lists and both list boxes, and one
            // becoming PrivateCall is added to every group's available list only. Changes between
            // two other types touch nothing.
            if ((comboBox_ContactType.SelectedIndex != (int)PublicClass.DigitalContactType.PrivateCall) && (last_type == (int)PublicClass.DigitalContactType.PrivateCall))
            {
                //Available
                A2DA_CFRXGRPList_AvailableRemoveAll(contact_name);
                //Member
                A2DA_CFRXGRPList_GrpMenRemoveAll(contact_name);
            }
            else if ((comboBox_ContactType.SelectedIndex == (int)PublicClass.DigitalContactType.PrivateCall) && (last_type != (int)PublicClass.DigitalContactType.PrivateCall))
            {
                //Available
                A2DA_CFRXGRPList_AvailableAddAll(contact_name);
            }
        }

        /// <summary>
        /// Only a contact leaving AllCall is handled: if its ID is still the all-call ID or the
        /// asterisk string, it gets a fresh ID from GetNewContactID. The ID cell is refreshed from
        /// the object in either case.
        /// </summary>
        private void GetContactTypeChange(int last_contact_type, int row_index)
        {
            if ((int)PublicClass.DigitalContactType.AllCall == last_contact_type)
            {
                if ((A2DA_DigitalContact[row_index].str_ContactID == A2DA_CFBasicSet.str_AllCallID) || (A2DA_DigitalContact[row_index].str_ContactID == "*******"))
                {
                    A2DA_DigitalContact[row_index].str_ContactID = GetNewContactID();
                }
                dt_DigitalContact.Rows[row_index][2] = A2DA_DigitalContact[row_index].str_ContactID;
            }
        }
        #endregion

        #region BUTTON
        /// <summary>
        /// Tries Contact followed by 1, 2 and so on up to 128, and returns the first result no
        /// contact uses; with Contact + "1" and Contact + "2" taken, it returns Contact + "3". The
        /// add button allows at most 127 existing rows before calling, so at least one of the 128
        /// candidates is free.
        /// </summary>
        private string GetNewContactName()
        {
            string NewName = null;
            int i;
            for (i = 0; i < 128; i++)
            {
                NewName = Contact + (i + 1);
                int j;
                for (j = 0; j < A2DA_DigitalContact.Count; j++)
                {
                    if (NewName == A2DA_DigitalContact[j].str_ContactName)
                    {
                        break;
                    }
                }
                // The inner loop runs to the end only when no contact matched, which marks the
                // candidate as free.
                if (j >= A2DA_DigitalContact.Count)
                {
                    break;
                }
            }
            return NewName;
        }
        /// <summary>
        /// Tries seven-digit zero-padded IDs from "0000001" up to "0010000" and returns the first
        /// that no contact uses and that is not the all-call ID; with "0000001" and "0000002"
        /// taken, it returns "0000003".
        /// </summary>
        private string GetNewContactID()
        {
            string ID = null;
            int i;
            for (i = 0; i < 10000; i++)
            {
                // ToString("D7") pads with leading zeros to seven digits, so 42 becomes "0000042",
                // which matches the 7-character limit on typed IDs.
                ID = "" + (i + 1).ToString("D7");
                int j;
                for (j = 0; j < A2DA_DigitalContact.Count; j++)
                {
                    if (ID == A2DA_DigitalContact[j].str_ContactID ||
                        ID == A2DA_CFBasicSet.str_AllCallID)
                    {
                        break;
                    }
                }
                if (j >= A2DA_DigitalContact.Count)
                {
                    break;
                }
            }
            return ID;
        }
        private void button_ContactAdd_Click(object sender, EventArgs e)
        {
            // Adds at most 128 contacts. The name and ID are chosen before the new empty contact
            // is appended, so the new entry takes no part in the uniqueness search. The row is
            // added empty and then filled from the object, which keeps the table row and contact
            // at the same index.
            if (dt_DigitalContact.Rows.Count < 128)
            {
                //运行到此处说明，添加数量OK
                string ContactName = GetNewContactName();
                string ContactID = GetNewContactID();
                this.dt_DigitalContact.Rows.Add(new object[] { });
                A2DA_DigitalContact.Add(new PublicClass.DigitalContact());
                int Max_i = A2DA_DigitalContact.Count - 1;
                A2DA_DigitalContact[Max_i].str_ContactName = ContactName;
                A2DA_DigitalContact[Max_i].int_ContactType = (int)PublicClass.DigitalContactType.PrivateCall;
                A2DA_DigitalContact[Max_i].str_ContactID = ContactID;
                A2DA_DigitalContact[Max_i].int_gCallPriority = 0;
                this.dt_DigitalContact.Rows[Max_i][0] = A2DA_DigitalContact[Max_i].str_ContactName;
                this.dt_DigitalContact.Rows[Max_i][1] = GetDigitalContactType(A2DA_DigitalContact[Max_i].int_ContactType);
                this.dt_DigitalContact.Rows[Max_i][2] = A2DA_DigitalContact[Max_i].str_ContactID;

                // AcceptChanges marks every table row as unchanged after the new row is filled in.
                this.dt_DigitalContact.AcceptChanges();
                // The add event is raised after the contact already holds its name, so listeners
                // see the finished entry in the list they are given.
                A2DA_CpsControl.DigitalContactAddEvent(A2DA_DigitalContact, ContactName);
                // Leaving g_KeyPress set means the next CellEndEdit on a name or ID column checks
                // its value.
                g_KeyPress = true;
            }
            else
            {
                MessageBox.Show(A2DA_LanValue_Array[43], A2DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_ContactDel_Click(object sender, EventArgs e)
        {
            // Deletion needs more than one row, so at least one contact always remains.
            // A2DA_DeleteContact_FLAG is true only while DeleteContact runs.
            if (this.dt_DigitalContact.Rows.Count > 1)
            {
                int RemoveBuf = dataGridView_DigitalContact.CurrentRow.Index;//当前CELL停的位置
                A2DA_DeleteContact_FLAG = true;
                DeleteContact(RemoveBuf);
                A2DA_DeleteContact_FLAG = false;
            }
            else
            {
                MessageBox.Show(A2DA_LanValue_Array[44], A2DA_LanValue_Array[27],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_ContactClear_Click(object sender, EventArgs e)
        {
            // After a Yes answer, contacts are deleted from the last index down to 1, so row 0 is
            // kept. Going downward keeps the lower indices valid after each removal: with 4 rows,
            // indices 3, 2 and 1 are deleted in that order.
            if (MessageBox.Show(A2DA_LanValue_Array[45], A2DA_LanValue_Array[46],
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (this.dt_DigitalContact.Rows.Count > 1)
                {
                    A2DA_DeleteContact_FLAG = true;
                    for (int i = (this.dt_DigitalContact.Rows.Count - 1); i > 0; i--)
                    {
                        DeleteContact(i);
                    }
                    A2DA_DeleteContact_FLAG = false;
                }
            }
        }

        /// <summary>
        /// Raises the removal event while the contact is still in the list and still has its name,
        /// then removes the table row and the contact at the same index, keeping the two in step.
        /// </summary>
        private void DeleteContact(int index)
        {
            A2DA_CpsControl.DigitalContactRemoveEvent(A2DA_DigitalContact,
            A2DA_DigitalContact[index].str_ContactName);
            this.dt_DigitalContact.Rows.Remove(this.dt_DigitalContact.Rows[index]);//先删除数据内容然后刷新
            A2DA_DigitalContact.RemoveAt(index);
        }
        #endregion

        #region AllFORM
        /// <summary>
        /// Gives other code the group list itself; the setter replaces the reference without
        /// rebuilding the combo box or list boxes.
        /// </summary>
        public List<PublicClass.Rec_GroList> A2DA_CFRXGRPList_Ext
        {
            get { return this.A2DA_CFRXGRPList; }
            set { this.A2DA_CFRXGRPList = value; }
        }

        /// <summary>
        /// Rebuilds the group combo box from the group names and shows the first group's available
        /// and member names. With an empty group list the combo box gets the single name
        /// GetRXGRPListName(0), that is "GroupList1".
        /// </summary>
        public void A2DA_CFRXGRPList_ComponentInit()
        {
            comboBox_RxGroName.Items.Clear();
            if (A2DA_CFRXGRPList.Count > 0)
            {
                for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
                {
                    comboBox_RxGroName.Items.Add(A2DA_CFRXGRPList[i].str_RxGroName);
                }
            }
            else
            {
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }

            // Items.Clear leaves SelectedIndex at -1, so selecting 0 here is always a change and
            // also raises comboBox_RxGroName_SelectedIndexChanged.
            comboBox_RxGroName.SelectedIndex = 0;
            A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        }
        /// <summary>
        /// Resets to one group, name index 0 ("GroupList1"), with an empty available list and the
        /// single member "GRP-123".
        /// </summary>
        private void A2DA_CFRXGRPList_DefaultValue()
        {
            this.A2DA_CFRXGRPList.Clear();
            A2DA_CFRXGRPList_Add(0, 0);
            A2DA_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
        }

        /// <summary>
        /// Inserts a new group at list position buf_index, moving later groups one place up, and
        /// names it from grp_index: grp_index 2 gives "GroupList3". Both name lists start empty.
        /// </summary>
        public void A2DA_CFRXGRPList_Add(int buf_index, int grp_index)
        {
            A2DA_CFRXGRPList.Insert(buf_index, new PublicClass.Rec_GroList());
            A2DA_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
            A2DA_CFRXGRPList[buf_index].str_RxGroName = GetRXGRPListName(grp_index);
            A2DA_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
            A2DA_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
            A2DA_CFRXGRPList[buf_index].str_AvailableContact.Clear();
            A2DA_CFRXGRPList[buf_index].str_GroupMember.Clear();
        }

        /// <summary>
        /// Refills the available list box from one group in the same order, so list box positions
        /// equal list positions; the rename helpers rely on that.
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
        {
            this.listBox_ContactAvaila.Items.Clear();
            for (int i = 0; i < A2DA_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
            {
                this.listBox_ContactAvaila.Items.Add(A2DA_CFRXGRPList[grp_index].str_AvailableContact[i]);
            }
        }
        /// <summary>
        /// Rebuilds one group's available list from every PrivateCall contact, in contact order;
        /// the list box is not touched.
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableListUpdate(int grp_index)
        {
            A2DA_CFRXGRPList[grp_index].str_AvailableContact.Clear();
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                if (A2DA_DigitalContact[i].int_ContactType == (int)PublicClass.DigitalContactType.PrivateCall) //Private
                {
                    A2DA_CFRXGRPList[grp_index].str_AvailableContact.Add(A2DA_DigitalContact[i].str_ContactName);
                }
            }
        }

        /// <summary>
        /// Appends to the group's list and to the list box together, which keeps their positions
        /// aligned only when grp_index is the group shown.
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
        {
            this.A2DA_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
            this.listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Adds the name to every group's available list but to the list box once, since the list
        /// box shows only the selected group.
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableAddAll(string contact_name)
        {
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }

            this.listBox_ContactAvaila.Items.Add(contact_name);
        }

        /// <summary>
        /// Same as the overload above, taking the name from e.Text1 so it matches an event handler
        /// signature.
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
            }
            this.listBox_ContactAvaila.Items.Add(contact_name);
        }
        /// <summary>
        /// Both List.Remove and ListBox.Items.Remove take out only the first equal entry and do
        /// nothing when the name is absent.
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
        {
            this.A2DA_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the name from every group and once from the list box that shows the selected
        /// group.
        /// </summary>
        private void A2DA_CFRXGRPList_AvailableRemoveAll(string contact_name)
        {
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }

        private void A2DA_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
            }
            this.listBox_ContactAvaila.Items.Remove(contact_name);
        }

        //1.检测Item是否存在，若存在您修改，不存在，什么都不做
        private bool A2DA_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
        {
            // Replaces the name at the same position in the list and in the list box, which
            // assumes the list box shows grp_index; with the old name absent nothing changes and
            // false is returned.
            int Index = A2DA_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
            if (Index >= 0)
            {
                A2DA_CFRXGRPList[grp_index].str_AvailableContact[Index] = new_name;
                this.listBox_ContactAvaila.Items[Index] = new_name;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Refills the member list box from one group's members in list order.
        /// </summary>
        private void A2DA_CFRXGRPList_MemListBoxUpdate(int grp_index)
        {
            this.listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A2DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                this.listBox_ContactMember.Items.Add(A2DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Fills the member list box in the same way as A2DA_CFRXGRPList_MemListBoxUpdate.
        /// </summary>
        private void A2DA_CFRXGRPList_GrpMemDis(int grp_index)
        {
            this.listBox_ContactMember.Items.Clear();
            for (int i = 0; i < A2DA_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
            {
                this.listBox_ContactMember.Items.Add(A2DA_CFRXGRPList[grp_index].str_GroupMember[i]);
            }
        }

        /// <summary>
        /// Appends without a size check; the 8-member limit is checked by button_RxGroAdd_Click
        /// before calling.
        /// </summary>
        private void A2DA_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
        {
            this.A2DA_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
            this.listBox_ContactMember.Items.Add(contact_name);
        }

        /// <summary>
        /// Removes the first equal member from the list and from the list box, doing nothing when
        /// absent.
        /// </summary>
        private void A2DA_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
        {
            this.A2DA_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
            this.listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Removes the name from every group's members and once from the member list box.
        /// </summary>
        private void A2DA_CFRXGRPList_GrpMenRemoveAll(string contact_name)
        {
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            this.listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Same as the overload above, taking the name from e.Text1.
        /// </summary>
        private void A2DA_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
        {
            string contact_name = e.Text1;
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                A2DA_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
            }
            this.listBox_ContactMember.Items.Remove(contact_name);
        }

        /// <summary>
        /// Renames a contact in every group. In each group the member list is searched first, and
        /// the available list only when the name is not a member. The list box is changed only for
        /// the group whose position equals the combo box's selected index, using the same position
        /// as in the list.
        /// </summary>
        private void A2DA_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
        {
            string oldName = e.Text1;
            string newName = e.Text2;
            for (int i = 0; i < this.A2DA_CFRXGRPList.Count; i++)
            {
                int Buf;
                if ((Buf = this.A2DA_CFRXGRPList[i].str_GroupMember.IndexOf(oldName)) >= 0)
                {
                    this.A2DA_CFRXGRPList[i].str_GroupMember[Buf] = newName;
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        this.listBox_ContactMember.Items[Buf] = newName;
                    }
                }
                else if ((Buf = this.A2DA_CFRXGRPList[i].str_AvailableContact.IndexOf(oldName)) >= 0)
                {
                    this.A2DA_CFRXGRPList[i].str_AvailableContact[Buf] = newName;
                    if (i == this.comboBox_RxGroName.SelectedIndex)
                    {
                        this.listBox_ContactAvaila.Items[Buf] = newName;
                    }
                }
            }
        }

        //1.检测Item是否存在，若存在您修改，不存在，什么都不做
        private bool A2DA_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)//Member
        {
            // Replaces the member at the same position in the list and the list box, which assumes
            // the list box shows grp_index; returns false and changes nothing when the old name is
            // absent.
            int Index = A2DA_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
            if (Index >= 0)
            {
                A2DA_CFRXGRPList[grp_index].str_GroupMember[Index] = new_name;
                this.listBox_ContactMember.Items[Index] = new_name;
                return true;
            }
            return false;
        }

        private void A2DA_CFRXGRPList_UIDis()
        {
        }

        private string GetRXGRPListName(int index)
        {   //GroupList1 ~ GroupList16
            // Turns a zero-based index into a one-based name: 0 gives "GroupList1" and 15 gives
            // "GroupList16".
            index++;
            string NAME = "GroupList" + index;
            return NAME;
        }
        #endregion

        #region RX_GROUP

        /// <summary>
        /// Every key event on the group combo box is marked handled.
        /// </summary>
        private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Shows the newly selected group in both list boxes; -1, as after Items.Clear, is skipped.
        /// </summary>
        private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.SelectedIndex >= 0)
            {
                A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }

        /// <summary>
        /// Moves the selected available contact of the shown group into its members, at most 8
        /// members. With nothing selected, the first click only selects item 0 and moves nothing,
        /// so a second click is needed.
        /// </summary>
        private void button_RxGroAdd_Click(object sender, EventArgs e)
        {
            //1.当前组里边的GROUP成员是否大于RX组成员定义的最大数，大于弹框，OUT，否则继续
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
            {
                MessageBox.Show(A2DA_LanValue_Array[47], A2DA_LanValue_Array[27],
               MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int Index = 0;
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0) //若有值要移动
            {
                // Index stays 0 when nothing is moved, so the selection below falls on the first
                // item.
                if (this.listBox_ContactAvaila.SelectedIndex < 0)
                {
                    this.listBox_ContactAvaila.SelectedIndex = 0;
                }
                else
                {
                    string availa_contact_name = (string)this.listBox_ContactAvaila.Items[this.listBox_ContactAvaila.SelectedIndex];
                    Index = this.listBox_ContactAvaila.SelectedIndex;
                    A2DA_CFRXGRPList_AvailableRemove(comboBox_RxGroName.SelectedIndex, availa_contact_name);
                    A2DA_CFRXGRPList_GrpMemAdd(comboBox_RxGroName.SelectedIndex, availa_contact_name);
                }
            }

            //在移动之后有值，选取需要移动的值的前后
            //如若前后没值，什么都不做
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0) //若有值要移动
            {
                // After a move the selection stays at the same position, or on the last item when
                // the moved one was last: with [A, B, C] and C at 2 moved, 2 is not less than the
                // 2 items left, so B at 1 is selected.
                if (Index >= this.listBox_ContactAvaila.Items.Count)
                {
                    this.listBox_ContactAvaila.SelectedIndex = this.listBox_ContactAvaila.Items.Count - 1;
                }
                else
                {
                    this.listBox_ContactAvaila.SelectedIndex = Index;
                }
                listBox_ContactAvaila.SetSelected(listBox_ContactAvaila.SelectedIndex, true);
            }
        }

        /// <summary>
        /// The reverse of button_RxGroAdd_Click with no limit: the selected member goes to the end
        /// of the available list, not back to its earlier position, and the member selection is
        /// moved in the same way.
        /// </summary>
        private void button_RxGroRemove_Click(object sender, EventArgs e)
        {
            int Index = 0;
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0) //若有值要移动
            {
                if (this.listBox_ContactMember.SelectedIndex < 0)
                {
                    this.listBox_ContactMember.SelectedIndex = 0;
                }
                else
                {
                    string GrpMenber_contact_name = (string)this.listBox_ContactMember.Items[this.listBox_ContactMember.SelectedIndex];
                    Index = this.listBox_ContactMember.SelectedIndex;
                    A2DA_CFRXGRPList_GrpMenRemove(comboBox_RxGroName.SelectedIndex, GrpMenber_contact_name);
                    A2DA_CFRXGRPList_AvailableAdd(comboBox_RxGroName.SelectedIndex, GrpMenber_contact_name);
                }
            }
            if (A2DA_CFRXGRPList[comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0) //若有值要移动
            {
                if (Index >= this.listBox_ContactMember.Items.Count)
                {
                    this.listBox_ContactMember.SelectedIndex = this.listBox_ContactMember.Items.Count - 1;
                }
                else
                {
                    this.listBox_ContactMember.SelectedIndex = Index;
                }
                listBox_ContactMember.SetSelected(listBox_ContactMember.SelectedIndex, true);
            }
        }

        /// <summary>
        /// Adds a receive group, at most 16. The lowest name index from 0 to 15 that no group uses
        /// is both the list position and the name index: with groups using 0, 1 and 3, index 2 is
        /// chosen, "GroupList3" is inserted at position 2, and the group that was there moves to 3.
        /// </summary>
        private void button_RxListAdd_Click(object sender, EventArgs e)
        {
            if (comboBox_RxGroName.Items.Count >= 16)
            {
                MessageBox.Show(A2DA_LanValue_Array[48], A2DA_LanValue_Array[27],
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int InsIndex;

            InsIndex = comboBox_RxGroName.Items.Count;

            int i, j;
            for (i = 0; i < 16; i++)
            {
                for (j = 0; j < A2DA_CFRXGRPList.Count; j++)
                {
                    if (i == A2DA_CFRXGRPList[j].int_RxGroNameIndex)
                    {
                        break;
                    }
                }
                if (j >= A2DA_CFRXGRPList.Count)
                {
                    InsIndex = i;
                    break;
                }
            }

            // The group list and the combo box get the new group at the same position, keeping
            // combo index and list index equal.
            A2DA_CFRXGRPList_Add(InsIndex, InsIndex);
            comboBox_RxGroName.Items.Insert(InsIndex, A2DA_CFRXGRPList[InsIndex].str_RxGroName);
            A2DA_CFRXGRPList_AvailableListUpdate(InsIndex);
            // Each channel's int_CHRxGroList greater than InsIndex is raised by one: with InsIndex
            // 2, a channel holding 3 becomes 4, while one holding 2 is unchanged.
            for (i = 0; i < A2DA_Chinfo.Count; i++)
            {
                if (A2DA_Chinfo[i].int_CHRxGroList > InsIndex)
                {
                    A2DA_Chinfo[i].int_CHRxGroList++;
                }
            }
            // Refreshes the channel group combo box after the channel numbers have changed.
            A2DA_ChInfo_ComboBox_CHRxGroListUpdate();
        }
        #endregion
    }
}
