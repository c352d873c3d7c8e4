/*
 * Handles three parts of the form: deleting receive group lists, the SMS outbox and inbox grids,
 * and the per-channel records in A2DA_Chinfo. Each SMS grid is bound to a DataTable (dt_OutBox,
 * dt_InBox) whose row i mirrors entry i of A2DA_SMS_OutBox or A2DA_SMS_InBox, so every add or
 * remove changes both at the same index. Outbox edits, adds and deletes are reported through
 * A2DA_CpsControl events before the list changes. Each channel stores a combo-box index and a
 * display name for its TX name and RX group list. Because item 0 of each combo is a placeholder,
 * indexes are rebuilt by name whenever the combos change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        //GroupList
        private void button_RxListDel_Click(object sender, EventArgs e)
        {
            // At least one receive group list must remain, so deleting the last one only shows a
            // warning.
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                MessageBox.Show(A2DA_LanValue_Array[49], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int index = comboBox_RxGroName.SelectedIndex;

                // Members are cleared first because A2DA_ChInfo_ComboBox_CHRxGroListRemove only
                // drops the group from the channel combo when its member list is empty.
                A2DA_CFRXGRPList[index].str_AvailableContact.Clear();
                A2DA_CFRXGRPList[index].str_GroupMember.Clear();

                A2DA_ChInfo_ComboBox_CHRxGroListRemove(index);
                // The group list and comboBox_RxGroName stay index-aligned, so both lose the same
                // position.
                A2DA_CFRXGRPList.RemoveAt(index);
                comboBox_RxGroName.Items.RemoveAt(index);


                // If the last entry was deleted, the old index is now past the end and selection
                // wraps to 0. Otherwise the entry that moved into the deleted slot is selected.
                if (index >= comboBox_RxGroName.Items.Count)
                {
                    comboBox_RxGroName.SelectedIndex = 0;
                }
                else
                {
                    comboBox_RxGroName.SelectedIndex = index;
                }

                // Both list boxes are refreshed for whichever group is now selected.
                A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

            }
        }
        /// <summary>
        /// Asks for confirmation, then removes every group list except the one at index 0.
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show(A2DA_LanValue_Array[50], A2DA_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
            {
                if (A2DA_CFRXGRPList.Count > 1)
                {
                    // The loop walks from the end down to 1. Removing higher indexes first keeps
                    // lower indexes valid, and index 0 is kept so one list always remains.
                    for (int i = A2DA_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        A2DA_CFRXGRPList[i].str_AvailableContact.Clear();
                        A2DA_CFRXGRPList[i].str_GroupMember.Clear();
                        A2DA_ChInfo_ComboBox_CHRxGroListRemove(i);
                        A2DA_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    // Only index 0 is left, so it is selected and its list boxes are redrawn.
                    comboBox_RxGroName.SelectedIndex = 0;

                    A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }

            }
        }

        //SMS
        public PublicClass.MSG A2DA_SMS_Ext
        {
          get
          {
            return A2DA_MSG;
          }
          set
          {
            A2DA_MSG = value;
          }
        }

        /// <summary>
        /// Gives other code direct access to the outbox list. Replacing it does not rebuild
        /// dt_OutBox; A2DA_SMSSetting_UIReUpdate does that.
        /// </summary>
        public List<PublicClass.OutBox> A2DA_SMS_OutBox_Ext
        {
          get
          {
            return A2DA_SMS_OutBox;
          }
          set
          {
            A2DA_SMS_OutBox = value;
          }
        }

        public List<PublicClass.InBox> A2DA_SMS_InBox_Ext
        {
          get
          {
            return A2DA_SMS_InBox;
          }
          set
          {
            A2DA_SMS_InBox = value;
          }
        }

        /// <summary>
        /// Sets up both SMS grids. The outbox grid has one editable content column. The inbox grid
        /// is read-only with content, sender and status columns. The method also hooks the outbox
        /// change events.
        /// </summary>
        private void A2DA_CFSMS_InitComponent()
        {
            //添加datagrideview的列
            dt_OutBox.Columns.Add(A2DA_LanValue_Array[23], System.Type.GetType("System.String"));
            // The column is added before binding, so the grid generates its column from the table.
            dataGridView_OutBox.DataSource = dt_OutBox;

            dataGridView_OutBox.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];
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
            // must be set true attr，or the mixed wordrs show no complete
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            dataGridView_OutBox.BackgroundColor = Color.White;
            // Selection colours match the normal white/black look, so a selected row is not
            // highlighted.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;

            // Sorting is disabled because handlers treat the grid row index as the list index. A
            // sorted view would make edits and deletes hit the wrong list entry.
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
            	  dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            } 


            dt_InBox.Columns.Add(A2DA_LanValue_Array[23], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A2DA_LanValue_Array[24], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A2DA_LanValue_Array[25], System.Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            // Widths are set after binding, because the grid's columns only exist once DataSource
            // has generated them.
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;

            dataGridView_InBox.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];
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
            // must be set true attr，or the mixed wordrs show no complete
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            dataGridView_InBox.BackgroundColor = Color.White;

            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
            	  dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            } 

            //回调函数
            A2DA_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A2DA_OneKeySet_Com_SMSAdd);
            // Add, delete and change notifications raised through A2DA_CpsControl are routed to
            // the one-key-set handlers, so those lists follow outbox changes.
            A2DA_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A2DA_OneKeySet_Com_SMSDel);
            A2DA_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A2DA_OneKeySet_Com_SMSChange);


            //MotoTRBO不支持inbox的clear
            checkBox_inboxclear.Visible = false;
        }

        /// <summary>
        /// Must run before the outbox is shown or rebuilt, so a stale entry loaded with the data
        /// does not appear as a row.
        /// </summary>
        private void A2DA_SMSSetting_Init()
        {
          //删除短信条数为0时，sql加载的outbox里可能会有一条空短信
          A2DA_SMS_OutBox.Clear();
        }

        private void A2DA_SMSSetting_DefaultValue()
        {
        }

        /// <summary>
        /// Rebuilds both tables from the lists, creating one row per list entry in the same order.
        /// Use this instead of A2DA_SMSSetting_UIDis whenever the list lengths may have changed.
        /// </summary>
        public void A2DA_SMSSetting_UIReUpdate()
        {

          //OutBox
          dt_OutBox.Rows.Clear();
          for (int i = 0; i < A2DA_SMS_OutBox.Count; i++)
          {
              dt_OutBox.Rows.Add();
              String str_outboxmsg = A2DA_SMS_OutBox[i].str_OutSMSContent;

              dt_OutBox.Rows[i][0] = str_outboxmsg;
          }
          // AcceptChanges marks the rebuilt rows as unchanged, so the table does not report them
          // as pending additions.
          dt_OutBox.AcceptChanges();

          //InBox
          dt_InBox.Rows.Clear();
          for (int i = 0; i < A2DA_SMS_InBox.Count; i++)
          {
              dt_InBox.Rows.Add();

              dt_InBox.Rows[i][0] = A2DA_SMS_InBox[i].str_InSMSContent;
              dt_InBox.Rows[i][1] = A2DA_SMS_InBox[i].str_InSenderID;
              dt_InBox.Rows[i][2] = A2DA_SMS_InBox[i].str_InSMSStatus;
          }
          dt_InBox.AcceptChanges();

        }
        /// <summary>
        /// Rewrites cell values in place without adding rows. The tables must already hold at least
        /// one row per list entry, or the row indexer throws.
        /// </summary>
        private void A2DA_SMSSetting_UIDis()
        {
          //OutBox
          for (int i = 0; i < A2DA_SMS_OutBox.Count; i++)
          {
              String str_outboxmsg = A2DA_SMS_OutBox[i].str_OutSMSContent;
              dt_OutBox.Rows[i][0] = str_outboxmsg;
          }

          //InBox
          for (int i = 0; i < A2DA_SMS_InBox.Count; i++)
          {
              dt_InBox.Rows[i][0] = A2DA_SMS_InBox[i].str_InSMSContent;
              dt_InBox.Rows[i][1] = A2DA_SMS_InBox[i].str_InSenderID;
              dt_InBox.Rows[i][2] = A2DA_SMS_InBox[i].str_InSMSStatus;
          }
        }

        /// <summary>
        /// Runs each time a cell enters edit mode and may hand back the same editing control again.
        /// Each handler is removed before it is added, so handlers never stack up and fire more
        /// than once per key.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this.A2DA_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            this.A2DA_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            this.A2DA_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            this.A2DA_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            this.dataGridView_OutBox.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            this.A2DA_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            this.A2DA_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            // MouseUp reuses the KeyUp handler, which takes plain EventArgs. A selection or caret
            // change made with the mouse therefore also triggers the length check.
            this.A2DA_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
            // CellValueChanged is wired to the commit handler, so each committed value change is
            // pushed to the list and reported as a change event.
            this.dataGridView_OutBox.CellValueChanged += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
        }

        /// <summary>
        /// Blocks typing once the text reaches A2DA_SMS_MAXBYTE bytes, counted with
        /// Encoding.Default. Enter (13), Backspace (8) and Ctrl+C (3) always pass, since they do
        /// not grow the text.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13 && e.KeyChar != (char)8 
                && e.KeyChar != (char)(int)'\x03')
            {
                String singlesmscontent = A2DA_SMSContentEditingControl.Text;
                int singlesmscontentbytecount = System.Text.Encoding.Default.GetByteCount(singlesmscontent);

                // With text selected, the typed character replaces the selection, so the limit
                // check is skipped for that keystroke.
                if (A2DA_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                  
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                // At or above the limit, with nothing selected, e.Handled drops the character
                // before it reaches the text box.
                if (g_CannelKeyPress == false && singlesmscontentbytecount >= A2DA_SMS_MAXBYTE)
                {
                    e.Handled = true;
                    // b_PromptMSG keeps repeated keystrokes from stacking warning dialogs. It is
                    // set before the dialog opens, and PromptClearTimerEnable is started only
                    // after OK is pressed.
                    if (b_PromptMSG != true)
                    {
                        b_PromptMSG = true;

                        DialogResult result = MessageBox.Show(A2DA_LanValue_Array[52], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (result == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }

                    return;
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
        /// <summary>
        /// Checks the byte count after each key or mouse release and rolls the cell back when the
        /// text is over the limit. Content still slips past KeyPress through paste or
        /// replace-on-selection.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int currentrow = dataGridView_OutBox.CurrentRow.Index;
            String singlesmscontent = A2DA_SMSContentEditingControl.Text;
            int singlesmscontentbytecount = System.Text.Encoding.Default.GetByteCount(singlesmscontent);
            // At exactly one byte under the limit, the text is saved in MSG_Temp as the rollback
            // point, cut by GetString to A2DA_SMS_MAXBYTE - 1 weighted bytes.
            if (singlesmscontentbytecount == A2DA_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(singlesmscontent, A2DA_SMS_MAXBYTE - 1);
            }

            // One byte over and more than one byte over show different warnings. Both restore the
            // cell to MSG_Temp. A count of exactly A2DA_SMS_MAXBYTE triggers neither branch.
            if (singlesmscontentbytecount == A2DA_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A2DA_LanValue_Array[37], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[currentrow][0] = MSG_Temp;
            }
            if (singlesmscontentbytecount > A2DA_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A2DA_LanValue_Array[52], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[currentrow][0] = MSG_Temp;
            }

            // Delete is not seen by KeyPress, so it is flagged here. The type test tells key
            // releases apart from mouse releases, which also arrive here.
            if (e is System.Windows.Forms.KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }

        }
        /// <summary>
        /// Commits an edited outbox cell. The new text comes from the table and the old text from
        /// the list, which has not been updated yet.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            string value = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string oldvalue = A2DA_SMS_OutBox[e.RowIndex].str_OutSMSContent;
            // The change event is raised before the list is updated, so listeners get both texts
            // and a list that still holds the old content at that index.
            A2DA_CpsControl.OutBox_SMSChangeEvent(this.A2DA_SMS_OutBox, oldvalue, value, index);
            A2DA_SMS_OutBox[e.RowIndex].str_OutSMSContent = value;
            g_KeyPress = false;

        }

        /// <summary>
        /// Returns the longest prefix of str whose weighted length stays within len. A character
        /// above code 255 counts as 2 and any other as 1. For "ab中c": with len 3, 中 pushes the
        /// total to 4 &gt; 3, so "ab" is returned; with len 4 the total hits 4 exactly and "ab中" is
        /// returned. If the total never reaches len, the whole string is returned; an empty str
        /// gives "".
        /// </summary>
        private String GetString(String str, int len)
        {
            String result = String.Empty;
            int counter = str.Length;
            int tmp = 0;
            int index = counter;
            for (int i = 0; i < counter; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    tmp += 2;
                }
                else
                {
                    tmp += 1;
                }

                // Going over len cuts before the current character. Landing exactly on len keeps
                // it. A two-weight character that would cross the limit is therefore never split.
                if (tmp > len)
                {
                    index = i;
                    break;
                }
                else if (tmp == len)
                {
                    index = i + 1;
                    break;
                }
                else
                {
                    continue;
                }
            }
            if (index >= 0)
            {
                result = str.Substring(0, index);
            }
            return result;
        }

        /// <summary>
        /// Adds an outbox message only while the row count is below A2DA_SMS_MAXNUM; otherwise it
        /// warns.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A2DA_SMS_MAXNUM)
            {
              /*datasource*/
              dt_OutBox.Rows.Add();
              /*object*/
              A2DA_SMS_OutBox.Add(new PublicClass.OutBox());
              // The new entry's default text is its 1-based position, so the third message starts
              // as "3". The table row and the list entry share index Count - 1.
              int index = A2DA_SMS_OutBox.Count;
              String str_outboxmsg = index.ToString();
              A2DA_SMS_OutBox[index - 1].str_OutSMSContent = str_outboxmsg;
              /*uidis*/
              dt_OutBox.Rows[index - 1][0] = str_outboxmsg;

              // The add event gets the list after the new entry is already in it.
              A2DA_CpsControl.OutBox_SMSAddEvent(A2DA_SMS_OutBox, str_outboxmsg);
            }
            else
            {
                MessageBox.Show(A2DA_LanValue_Array[53], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The guard stops CurrentRow from being read on an empty grid. The selected row index
        /// doubles as the list index.
        /// </summary>
        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
          if (dt_OutBox.Rows.Count > 0)
          {
            int index = dataGridView_OutBox.CurrentRow.Index;
            Del_OutBoxMessage(index);
          }
        }

        /// <summary>
        /// After confirmation, empties the outbox and then the inbox.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show(A2DA_LanValue_Array[54], A2DA_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
            {
                // Outbox rows go through Del_OutBoxMessage, so each deletion raises its own delete
                // event. Going from the end keeps the remaining indexes valid.
                if (dt_OutBox.Rows.Count > 0)
                {
                    // from end to start
                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                      Del_OutBoxMessage(i);
                    }
                }
                // Inbox rows and list entries are removed in step, from the last down to 0,
                // keeping both aligned.
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        this.A2DA_SMS_InBox.RemoveAt(i);
                    }
                }
            }

        }

        /// <summary>
        /// Raises the delete event with the message text while the list still holds it. Then the
        /// row and list entry at the same index are removed together, keeping row i matched to
        /// entry i.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
          String str_outboxmessage = A2DA_SMS_OutBox[index].str_OutSMSContent;
          A2DA_CpsControl.OutBox_SMSDelEvent(A2DA_SMS_OutBox, str_outboxmessage);

          /*remove datagridview content*/
          dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
          /*remove list content*/
          A2DA_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// Same inbox clearing as in the clear-all button, behind its own confirmation.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show(A2DA_LanValue_Array[54], A2DA_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
            {
                // from end to start
                int num = dt_InBox.Rows.Count;
                if (num > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        this.A2DA_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the inbox only when A2DA_MSG.int_InBoxClear holds the Clear value set by the
        /// check box. Otherwise both the table and the list are left untouched.
        /// </summary>
        public void SMS_InBox_Updata()
        {
            if (A2DA_MSG.int_InBoxClear == (int)PublicClass.InboxChkControl.Clear && dt_InBox.Rows.Count > 0)
            {
                // from end to start
                for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                {
                   dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                   this.A2DA_SMS_InBox.RemoveAt(i);
                }
                dt_InBox.Rows.Clear();
            }
        }
                                                        

        /// <summary>
        /// Stores the check box state as the Clear or NotClear value that SMS_InBox_Updata tests.
        /// </summary>
        private void checkBox_inboxclear_CheckedChanged(object sender, EventArgs e)
        {
          if (checkBox_inboxclear.Checked)
          {
            A2DA_MSG.int_InBoxClear = (int)PublicClass.InboxChkControl.Clear;
          }
          else
          {
            A2DA_MSG.int_InBoxClear = (int)PublicClass.InboxChkControl.NotClear;
          }
        }

        //CHANNEL

        public List<PublicClass.ChannelInfo> A2DA_Chinfo_Ext
        {
          get
          {
            return A2DA_Chinfo;
          }
          set
          {
            A2DA_Chinfo = value;
          }
        }

        public PublicClass.CustomPLDPL A2DA_CustomPLDPL_Ext
        {
          get
          {
            return A2DA_CustomDLDPL;
          }
          set
          {
            A2DA_CustomDLDPL = value;
          }
        }

        /// <summary>
        /// Resets A2DA_Chinfo to exactly A2DA_MAX_CH_NUM fresh records. This must run before
        /// A2DA_ChInfo_DefaultValue and A2DA_ChInfo_ComponentInit, which index into the list.
        /// </summary>
        private void A2DA_ChInfo_Init()
        {
            A2DA_Chinfo.Clear();
            for (int i = 0; i < A2DA_MAX_CH_NUM; i++)
            {
                A2DA_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        /// <summary>
        /// Rebuilds both channel combos, then derives each channel's names from its stored indexes.
        /// An index at or beyond the combo's item count throws, so int_TxName and int_CHRxGroList
        /// must fit the current contact and group counts plus the placeholder.
        /// </summary>
        public void A2DA_ChInfo_ComponentInit()
        {
            A2DA_ChInfo_ComboBox_TxNameUpdate();
            A2DA_ChInfo_ComboBox_CHRxGroListUpdate();

            for (int i = 0; i < A2DA_Chinfo.Count; i++)
            {
                A2DA_Chinfo[i].str_TxName = comboBox_TxName.Items[A2DA_Chinfo[i].int_TxName].ToString();
                A2DA_Chinfo[i].str_CHRxGroListName = comboBox_CHRxGroList.Items[A2DA_Chinfo[i].int_CHRxGroList].ToString();
            }
        }

        /// <summary>
        /// Limits the user-defined PL boxes to 5 characters and the DPL boxes to 3.
        /// </summary>
        public void A2DA_DLDPL_ComponentInit()
        {
            textBox_UDef124.MaxLength = 5;
            textBox_UDef125.MaxLength = 5;
            textBox_UDef126.MaxLength = 5;
            textBox_UDef127.MaxLength = 5;
            textBox_UDef128.MaxLength = 5;
            textBox_UDef129.MaxLength = 5;

            textBox_DPL214.MaxLength = 3;
            textBox_DPL215.MaxLength = 3;
            textBox_DPL216.MaxLength = 3;
            textBox_DPL217.MaxLength = 3;
            textBox_DPL218.MaxLength = 3;
            textBox_DPL219.MaxLength = 3;
        }

        /// <summary>
        /// Item 0 is the placeholder text and contacts follow in list order, so contact k sits at
        /// combo index k + 1.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_TxNameUpdate()
        {
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A2DA_LanValue_Array[0]);
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A2DA_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Handles a contact rename. Every channel name and combo item equal to the old text is
        /// replaced, duplicates included. Indexes need no change because each item keeps its
        /// position.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            String changeitem = e.Text1;
            String newitem = e.Text2;
            int i,j;
            String temp;

            //远端呼叫表
            for (i = 0; i < A2DA_Chinfo.Count; i++)
            {
                if (A2DA_Chinfo[i].str_TxName == changeitem)
                {
                    A2DA_Chinfo[i].str_TxName = newitem;
                }
            }
            //下拉框
            for (j = 0; j < comboBox_TxName.Items.Count; j++)
            {
                temp = (String)comboBox_TxName.Items[j];
                if (temp == changeitem)
                {
                    comboBox_TxName.Items[j] = newitem;
                }
            }
        }

        /// <summary>
        /// A new contact is appended at the end, so no existing channel index shifts.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            String newitem = e.Text1;
            comboBox_TxName.Items.Add(newitem);
        }

        /// <summary>
        /// Handles a contact removal. Items.Remove drops only the first item whose text matches.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            String removeitem = e.Text1;


            comboBox_TxName.Items.Remove(removeitem);

            //remove之后，index要相应的改变，index大于删掉的item，减一
            {
                String itemtemp;
                int i, j;

                //远端呼叫表
                for (i = 0; i < A2DA_Chinfo.Count; i++)
                {
                    itemtemp = A2DA_Chinfo[i].str_TxName;
                    // Each channel's index is found again by searching for its name. A channel on
                    // [placeholder, A, B, C] at C (index 3) moves to index 2 once B is removed.
                    for (j = 0; j < comboBox_TxName.Items.Count; j++)
                    {
                        if (itemtemp == (String)comboBox_TxName.Items[j])
                        {
                            A2DA_Chinfo[i].int_TxName = j;
                            break;
                        }
                    }
                    // A channel whose contact was removed matches nothing and falls back to the
                    // placeholder at index 0, taking its text as the name.
                    if (j >= comboBox_TxName.Items.Count)
                    {
                        A2DA_Chinfo[i].int_TxName = 0;
                        A2DA_Chinfo[i].str_TxName = comboBox_TxName.Items[A2DA_Chinfo[i].int_TxName].ToString();
                    }
                }
            }

            // The combo is re-selected for the channel currently shown, since its index may have
            // shifted.
            comboBox_TxName.SelectedIndex = A2DA_Chinfo[g_A2DA_CurrentChIndex].int_TxName;

    }


        /// <summary>
        /// Same layout as the TX name combo: placeholder at 0, then group lists in order, so group
        /// k sits at index k + 1.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A2DA_LanValue_Array[0]);
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A2DA_CFRXGRPList[i].str_RxGroName);
            }
        }

        /// <summary>
        /// Selects the current channel's stored group index in the combo and refreshes that
        /// channel's stored name from the item text.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_CHRxGroListSetIndex()
        {

            String str_channeligl;
            int listcounter;
            listcounter = A2DA_Chinfo[g_A2DA_CurrentChIndex].int_CHRxGroList;
            str_channeligl = (String)comboBox_CHRxGroList.Items[listcounter];
            comboBox_CHRxGroList.SelectedIndex = listcounter;
            A2DA_Chinfo[g_A2DA_CurrentChIndex].str_CHRxGroListName = str_channeligl;

        }
        /// <summary>
        /// Adds a group list to the channel combo only if it has members and its name is not
        /// already listed. This is the counterpart of the empty-group rule in the remove method.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_CHRxGroListAdd(int grp_index)
        {
            if (A2DA_CFRXGRPList[grp_index].str_GroupMember.Count > 0 && comboBox_CHRxGroList.Items.IndexOf(A2DA_CFRXGRPList[grp_index].str_RxGroName) < 0)
            {
                // The item count before the rebuild is kept; a value of 1 means only the
                // placeholder existed.
                int oldlistlencounter = comboBox_CHRxGroList.Items.Count;

                // The combo is rebuilt from all group lists, so positions may shift, and each
                // channel is matched again by name below.
                A2DA_ChInfo_ComboBox_CHRxGroListUpdate();

                {
                    int i, j;
                    String itemtemp = "";
                    for (i = 0; i < A2DA_Chinfo.Count; i++)
                    {
                        itemtemp = A2DA_Chinfo[i].str_CHRxGroListName;
                        for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                        {
                            if (itemtemp == (String)comboBox_CHRxGroList.Items[j])
                            {
                                A2DA_Chinfo[i].int_CHRxGroList = j;
                                break;
                            }
                        }
                        // A channel whose group name is no longer present gets the first real
                        // group (index 1) if one exists. Otherwise it gets the placeholder.
                        if (j >= comboBox_CHRxGroList.Items.Count)
                        {
                            if(comboBox_CHRxGroList.Items.Count > 1)
                            {
                              A2DA_Chinfo[i].int_CHRxGroList = 1;
                            }
                            else
                            {
                              A2DA_Chinfo[i].int_CHRxGroList = 0;
                            }
                            A2DA_Chinfo[i].str_CHRxGroListName = comboBox_CHRxGroList.Items[A2DA_Chinfo[i].int_CHRxGroList].ToString();
                        }
                    }

                    // When the first real group appears, every channel left on the placeholder is
                    // moved onto it.
                    if (comboBox_CHRxGroList.Items.Count > 1)
                    {
                        for (i = 0; i < A2DA_Chinfo.Count; i++)
                        {
                            if (oldlistlencounter == 1 && A2DA_Chinfo[i].int_CHRxGroList == 0)
                            {
                                A2DA_Chinfo[i].int_CHRxGroList = 1;
                                A2DA_Chinfo[i].str_CHRxGroListName = comboBox_CHRxGroList.Items[A2DA_Chinfo[i].int_CHRxGroList].ToString();
                            }
                        }
                    }
                }


                A2DA_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// Removes a group list from the channel combo, but only once its member list is empty. The
        /// callers above clear the members first so that this step runs.
        /// </summary>
        private void A2DA_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {
            if (A2DA_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                comboBox_CHRxGroList.Items.Remove(A2DA_CFRXGRPList[grp_index].str_RxGroName);

                {
                    int i, j;
                    String itemtemp = "";

                    for (i = 0; i < A2DA_Chinfo.Count; i++)
                    {
                        itemtemp = A2DA_Chinfo[i].str_CHRxGroListName;
                        for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                        {
                            if (itemtemp == (String)comboBox_CHRxGroList.Items[j])
                            {
                                A2DA_Chinfo[i].int_CHRxGroList = j;
                                break;
                            }
                        }
                        // Channels whose group name vanished fall back to the placeholder at index
                        // 0, taking its text as the name.
                        if (j >= comboBox_CHRxGroList.Items.Count)
                        {
                            {
                                A2DA_Chinfo[i].int_CHRxGroList = 0;
                            }
                            A2DA_Chinfo[i].str_CHRxGroListName = comboBox_CHRxGroList.Items[A2DA_Chinfo[i].int_CHRxGroList].ToString();
                        }
                    }
                }

                // The current channel's selection is re-applied after indexes may have moved.
                A2DA_ChInfo_ComboBox_CHRxGroListSetIndex();

            }
        }

        /// <summary>
        /// Builds a fixed prefix plus the number padded to at least two digits, so 5 gives "信道 05"
        /// and 120 gives "信道 120".
        /// </summary>
        private String ChInfo_GetChName(int ch_index)
        {
            String names;
            names = "信道 " + ch_index.ToString("D2");
            return names;
        }

        /// <summary>
        /// Writes default values into the already sized channel list. Channels 0 and 1 get their
        /// own profiles and the rest share one. Both the index and the name are set here, and
        /// A2DA_ChInfo_ComponentInit later rewrites the names from the indexes.
        /// </summary>
        private void A2DA_ChInfo_DefaultValue()
        {
            //有些值是固定的，不受读进来的xml值影响
            //有些值是读进来的xml值很多时，要手动赋默认值
            for (int i = 0; i < A2DA_MAX_CH_NUM; i++)
            {
                // Display numbers are 1-based, so list entry 0 is named with number 01.
                A2DA_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);
            }


            //前面两个参考手册
            A2DA_Chinfo[0].str_RxFreq = "403.525000";
            // Channels 0 and 1 are written directly, so A2DA_MAX_CH_NUM must be at least 2 or
            // these writes go out of range.
            A2DA_Chinfo[0].str_TxFreq = "403.525000";
            A2DA_Chinfo[0].int_CHType = 1; //digital
            A2DA_Chinfo[0].int_TxPower = 1; //high
            A2DA_Chinfo[0].int_CHScanList = 0;
            A2DA_Chinfo[0].int_AutoSwitch = 0;
            A2DA_Chinfo[0].int_TalkAround = 0;
            A2DA_Chinfo[0].int_AutoScan = 0;
            A2DA_Chinfo[0].int_RxPL = 0;
            A2DA_Chinfo[0].int_TxPL = 0;
            A2DA_Chinfo[0].int_BandWidth = 0; //12.5k
            A2DA_Chinfo[0].int_PTTID = 0;
            A2DA_Chinfo[0].int_SquelchMode = 0;
            A2DA_Chinfo[0].int_AnalogLock = 0; //disable
            // TX name index 2 and RX group list index 1 count the placeholder at 0, so they point
            // to the second contact and the first group list.
            A2DA_Chinfo[0].int_TxName = 2;
            A2DA_Chinfo[0].str_TxName = "CALL ALL"; //index = 2
            A2DA_Chinfo[0].int_CHRxGroList = 1;
            A2DA_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A2DA_Chinfo[0].int_RxColourCode = 1;
            A2DA_Chinfo[0].int_TxColourCode = 1;
            A2DA_Chinfo[0].int_DigitalLock = 1;

            A2DA_Chinfo[1].str_RxFreq = "403.525000";
            A2DA_Chinfo[1].str_TxFreq = "403.525000";
            A2DA_Chinfo[1].int_CHType = 0; //analog
            A2DA_Chinfo[1].int_TxPower = 1; //high
            A2DA_Chinfo[1].int_CHScanList = 0;
            A2DA_Chinfo[1].int_AutoSwitch = 0;
            A2DA_Chinfo[1].int_TalkAround = 0;
            A2DA_Chinfo[1].int_AutoScan = 0;
            A2DA_Chinfo[1].int_RxPL = 1;
            A2DA_Chinfo[1].int_TxPL = 1;
            A2DA_Chinfo[1].int_BandWidth = 0; //12.5k
            A2DA_Chinfo[1].int_PTTID = 0;
            A2DA_Chinfo[1].int_SquelchMode = 1;
            A2DA_Chinfo[1].int_AnalogLock = 0; //disable
            A2DA_Chinfo[1].int_TxName = 1;
            A2DA_Chinfo[1].str_TxName = "GRP-123"; //index = 1
            A2DA_Chinfo[1].int_CHRxGroList = 1;
            A2DA_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A2DA_Chinfo[1].int_RxColourCode = 0;
            A2DA_Chinfo[1].int_TxColourCode = 0;
            A2DA_Chinfo[1].int_DigitalLock = 0; //disable

            // The remaining channels start with zero frequencies and the same TX name and group
            // list indexes as channel 0.
            for (int i = 2; i < A2DA_MAX_CH_NUM; i++)
            {
                A2DA_Chinfo[i].str_RxFreq = "0.000000";
                A2DA_Chinfo[i].str_TxFreq = "0.000000";
                A2DA_Chinfo[i].int_CHType = 1;
                A2DA_Chinfo[i].int_TxPower = 1;
                A2DA_Chinfo[i].int_CHScanList = 0;
                A2DA_Chinfo[i].int_AutoSwitch = 0;
                A2DA_Chinfo[i].int_TalkAround = 0;
                A2DA_Chinfo[i].int_AutoScan = 0;
                A2DA_Chinfo[i].int_RxPL = 0;
                A2DA_Chinfo[i].int_TxPL = 0;
                A2DA_Chinfo[i].int_BandWidth = 0;
                A2DA_Chinfo[i].int_PTTID = 0;
                A2DA_Chinfo[i].int_SquelchMode = 0;
                A2DA_Chinfo[i].int_AnalogLock = 0;
                A2DA_Chinfo[i].int_TxName = 2;
                A2DA_Chinfo[i].str_TxName = "CALL ALL";
                A2DA_Chinfo[i].int_CHRxGroList = 1;
                A2DA_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A2DA_Chinfo[i].int_RxColourCode = 0;
                A2DA_Chinfo[i].int_TxColourCode = 0;
                A2DA_Chinfo[i].int_DigitalLock = 1;
            }

        }
    }
}
