/*
 * Manages receive-group deletion, the SMS outbox and inbox grids, and the channel table's Tx
 * contact and receive-group selections for A16DForm. The outbox keeps DataTable dt_OutBox and list
 * A16D_SMS_OutBox aligned row for row by index. Each add, delete and edit updates both and raises
 * a matching A16D_CpsControl event carrying the text. Outbox edits are limited in bytes: KeyPress
 * blocks typing at the limit, and KeyUp reverts an overflow to a snapshot held in MSG_Temp. Each
 * channel stores an index and a name for its Tx contact and receive group, and when a combo list
 * changes, the helpers find each channel's index again by name and fall back to a fixed entry.
 * Default values fill 128 channels and the custom PL/DPL strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        #region RX Group list function
        /// <summary>
        /// Deletes the receive group selected in comboBox_RxGroName, keeping the group list and the
        /// combo aligned by index; the last remaining group can't be deleted.
        /// </summary>
        private void button_RxListDel_Click(object sender, EventArgs e)
        {

            // With one item or fewer, nothing is removed and only a warning is shown, so at least
            // one group always survives this button.
            if (comboBox_RxGroName.Items.Count <= 1)
            {
                 MessageBox.Show(A16D_LanValue_Array[49], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                int index = comboBox_RxGroName.SelectedIndex;
                // Members are cleared before the channel combo is updated because
                // A16D_ChInfo_ComboBox_CHRxGroListRemove only acts when the group's member count
                // is zero; it must also run before RemoveAt, while this index still refers to the
                // group.
                A16D_CFRXGRPList[index].str_AvailableContact.Clear();
                A16D_CFRXGRPList[index].str_GroupMember.Clear();
                A16D_ChInfo_ComboBox_CHRxGroListRemove(index);
                A16D_CFRXGRPList.RemoveAt(index);
                comboBox_RxGroName.Items.RemoveAt(index);

                // After removal the next group has slid into this index. For example, with three
                // groups, deleting index 1 selects the former third group at index 1, while
                // deleting index 2 leaves two items and wraps the selection to 0.
                if (index >= comboBox_RxGroName.Items.Count)
                {
                    comboBox_RxGroName.SelectedIndex = 0;
                }
                else
                {
                    comboBox_RxGroName.SelectedIndex = index;
                }
                // Both list boxes are refreshed for the newly selected group so they don't keep
                // showing the deleted group's contacts.
                A16D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                A16D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            }
        }
        /// <summary>
        /// After a Yes confirmation, removes every receive group except the one at index 0, which
        /// always remains.
        /// </summary>
        private void button_RxListClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A16D_LanValue_Array[50], A16D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (A16D_CFRXGRPList.Count > 1)
                {
                    // Runs from the end down to 1 so that removing an item never shifts the
                    // indices still to be visited. With 4 groups, indices 3, 2 and 1 are removed
                    // in that order.
                    for (int i = A16D_CFRXGRPList.Count - 1; i > 0; i--)
                    {
                        A16D_CFRXGRPList[i].str_AvailableContact.Clear();
                        A16D_CFRXGRPList[i].str_GroupMember.Clear();
                        A16D_ChInfo_ComboBox_CHRxGroListRemove(i);
                        A16D_CFRXGRPList.RemoveAt(i);
                        comboBox_RxGroName.Items.RemoveAt(i);
                    }
                    // Only group 0 is left, so selection and both list boxes are reset to it.
                    comboBox_RxGroName.SelectedIndex = 0;
                    A16D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                    A16D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
                }
            }
        }
        #endregion

        #region SMS

        /// <summary>
        /// Set true when a keystroke in the SMS editor is let through, and reset to false once the
        /// edited value is stored in CellEndEdit.
        /// </summary>
        private bool g_KeyPress = false;
        /// <summary>
        /// True while the SMS editor has selected text, in which case a typed character replaces
        /// the selection and is not blocked by the byte limit.
        /// </summary>
        private bool g_CannelKeyPress = false;
        /// <summary>
        /// The _Ext properties expose the SMS state and the outbox and inbox lists to code outside
        /// the form, reading and replacing the backing fields directly.
        /// </summary>
        public PublicClass.MSG A16D_SMS_Ext { get { return A16D_MSG; } set { A16D_MSG = value; } }
        public List<PublicClass.OutBox> A16D_SMS_OutBox_Ext { get { return A16D_SMS_OutBox; } set { A16D_SMS_OutBox = value; } }
        public List<PublicClass.InBox> A16D_SMS_InBox_Ext { get { return A16D_SMS_InBox; } set { A16D_SMS_InBox = value; } }
        #region Function Init

        /// <summary>
        /// Builds the outbox and inbox tables, binds them to their grids, and subscribes to the
        /// three outbox events of A16D_CpsControl.
        /// </summary>
        private void A16D_CFSMS_InitComponent()
        {

            // The outbox has a single string column for the message text, headed by a localized
            // caption.
            this.dt_OutBox.Columns.Add(A16D_LanValue_Array[SetKey1_Index], Type.GetType("System.String"));
            this.dataGridView_OutBox.DataSource = this.dt_OutBox;
            this.dataGridView_OutBox.TopLeftHeaderCell.Value = A16D_LanValue_Array[2];
            this.dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_OutBox.AllowUserToAddRows = false;
            this.dataGridView_OutBox.AllowUserToDeleteRows = false;
            this.dataGridView_OutBox.AllowUserToOrderColumns = false;
            this.dataGridView_OutBox.AllowUserToResizeColumns = false;
            this.dataGridView_OutBox.AllowUserToResizeRows = false;
            this.dataGridView_OutBox.MultiSelect = false;
            this.dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView_OutBox.BackgroundColor = System.Drawing.Color.White;
            // Selected cells keep a white background and black text, so a selected row looks the
            // same as an unselected one.
            this.dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            // EditOnEnter opens the editor as soon as a cell is entered, which is what raises
            // EditingControlShowing and hooks up the byte-limit handlers.
            this.dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            //取消单独选中一列的效果，并且无法排序
            for (int i = 0; i < this.dataGridView_OutBox.Columns.Count; i++)
            {
                // Sorting would reorder grid rows away from A16D_SMS_OutBox, which every handler
                // here indexes by the same row number.
                this.dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The inbox has three string columns: content, sender and status, filled in that order
            // by A16D_SMSSetting_UIReUpdate.
            this.dt_InBox.Columns.Add(A16D_LanValue_Array[SetKey1_Index], Type.GetType("System.String"));
            this.dt_InBox.Columns.Add(A16D_LanValue_Array[SetKey2_Index], Type.GetType("System.String"));
            this.dt_InBox.Columns.Add(A16D_LanValue_Array[25], Type.GetType("System.String"));
            this.dataGridView_InBox.DataSource = this.dt_InBox;
            // Fixed widths instead of Fill, since column resizing is disabled below.
            this.dataGridView_InBox.Columns[0].Width = 417;
            this.dataGridView_InBox.Columns[1].Width = 100;
            this.dataGridView_InBox.Columns[2].Width = 100;
            this.dataGridView_InBox.TopLeftHeaderCell.Value = A16D_LanValue_Array[2];
            this.dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_InBox.AllowUserToAddRows = false;
            this.dataGridView_InBox.AllowUserToDeleteRows = false;
            this.dataGridView_InBox.AllowUserToOrderColumns = false;
            this.dataGridView_InBox.AllowUserToResizeColumns = false;
            this.dataGridView_InBox.AllowUserToResizeRows = false;
            this.dataGridView_InBox.MultiSelect = false;
            // The inbox is display-only; it changes only through the clear paths further down.
            this.dataGridView_InBox.ReadOnly = true;
            this.dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView_InBox.BackgroundColor = System.Drawing.Color.White;
            //取消单独选中一列的效果，并且无法排序
            for (int i = 0; i < this.dataGridView_InBox.Columns.Count; i++)
            {
                this.dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Each outbox change raised from this form comes back through these handlers.
            A16D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A16D_OneKeySet_Com_SMSAdd);
            A16D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A16D_OneKeySet_Com_SMSDel);
            A16D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A16D_OneKeySet_Com_SMSChange);
            // The inbox-clear checkbox is hidden from the start, so A16D_MSG.int_InBoxClear is
            // only changed by the checkbox handler when the box is shown.
            checkBox_inboxclear.Visible = false;
        }
        private void A16D_SMSSetting_Init()
        {
            // Empties the outbox list only; dt_OutBox is refilled later by
            // A16D_SMSSetting_UIReUpdate.
            A16D_SMS_OutBox.Clear();
        }
        private void A16D_SMSSetting_DefaultValue()
        {
        }
        /// <summary>
        /// Rebuilds both tables from the lists, one row per entry in list order, so row i shows
        /// list item i.
        /// </summary>
        public void A16D_SMSSetting_UIReUpdate()
        {
            this.dt_OutBox.Rows.Clear();
            for (int i = 0; i < A16D_SMS_OutBox.Count; i++)
            {
                this.dt_OutBox.Rows.Add();
                string str = A16D_SMS_OutBox[i].str_OutSMSContent;
                this.dt_OutBox.Rows[i][0] = str;
            }
            // AcceptChanges marks the freshly loaded rows as unchanged.
            this.dt_OutBox.AcceptChanges();

            this.dt_InBox.Rows.Clear();
            for (int i = 0; i < A16D_SMS_InBox.Count; i++)
            {
                this.dt_InBox.Rows.Add();
                this.dt_InBox.Rows[i][0] = A16D_SMS_InBox[i].str_InSMSContent;
                this.dt_InBox.Rows[i][1] = A16D_SMS_InBox[i].str_InSenderID;
                this.dt_InBox.Rows[i][2] = A16D_SMS_InBox[i].str_InSMSStatus;
            }
            this.dt_InBox.AcceptChanges();
        }
        /// <summary>
        /// Writes list values into rows that already exist without adding any, so it relies on the
        /// tables already having at least as many rows as the lists, as A16D_SMSSetting_UIReUpdate
        /// leaves them.
        /// </summary>
        private void A16D_SMSSetting_UIDis()
        {
            for (int i = 0; i < A16D_SMS_OutBox.Count; i++)
            {
                string str = A16D_SMS_OutBox[i].str_OutSMSContent;
                this.dt_OutBox.Rows[i][0] = str;
            }
            for (int i = 0; i < A16D_SMS_InBox.Count; i++)
            {
                this.dt_InBox.Rows[i][0] = A16D_SMS_InBox[i].str_InSMSContent;
                this.dt_InBox.Rows[i][1] = A16D_SMS_InBox[i].str_InSenderID;
                this.dt_InBox.Rows[i][2] = A16D_SMS_InBox[i].str_InSMSStatus;
            }
        }

        #endregion

        #region SMS

        //截取str的前len个字节
        private string GetString(string str, int len)//传入的str是控件获取的内容，并保存至dt表格中
        {
            // Weighs each character as 2 if its code is above 255 and as 1 otherwise, and cuts
            // before the character that would exceed len. For "ab中c" with len 3, 中 brings the sum
            // to 4, so the result is "ab"; with len 4 the sum hits exactly 4 and the result is
            // "ab中". A string that fits keeps k = length and is returned whole; an empty string
            // gives "". str must not be null.
            string ret = string.Empty;
            int length = str.Length;
            int l = 0; int k = length;
            for (int i = 0; i < length; i++)
            {
                //大于 255  --  非ACSII码，中文双字节
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    l = l + 2;
                }
                else
                {
                    l = l + 1;
                }
                // Overshoot: the current character doesn't fit, so the cut is before it.
                if (l > len)
                {
                    k = i;
                    break;
                }
                // Exact fit: the current character is kept and the scan stops.
                if (l == len)
                {
                    k = i + 1;
                    break;
                }
            }
            if (k >= 0)
            {
                ret = str.Substring(0, k);
            }
            return ret;
        }

        /// <summary>
        /// Appends a new outbox message up to A16D_SMS_MAXNUM rows, updating table, list and
        /// listeners together.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A16D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A16D_SMS_OutBox.Add(new PublicClass.OutBox());
                int SMSCOUNT = A16D_SMS_OutBox.Count;
                string str = SMSCOUNT.ToString();
                // The placeholder text is the message's 1-based position, e.g. the third message
                // starts as "3".
                A16D_SMS_OutBox[SMSCOUNT - 1].str_OutSMSContent = str;
                dt_OutBox.Rows[SMSCOUNT - 1][0] = str;
                // Listeners get the whole list plus the new text.
                A16D_CpsControl.OutBox_SMSAddEvent(A16D_SMS_OutBox, str);
            }
            else
            {
                MessageBox.Show(A16D_LanValue_Array[53], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Deletes the message at the grid's current row; with no rows nothing happens.
        /// </summary>
        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                int Index1 = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(Index1);
            }
        }

        /// <summary>
        /// After a Yes confirmation, deletes every outbox message from last to first so indices
        /// stay valid while rows are removed.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A16D_LanValue_Array[54], A16D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_OutBox.Rows.Count > 0)
                {
                    for (int i = this.dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one outbox message from the table and the list at the same index, so the two
        /// stay aligned.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            string str = A16D_SMS_OutBox[index].str_OutSMSContent;
            // The delete event is raised before removal, while the list still holds the message
            // and its text.
            A16D_CpsControl.OutBox_SMSDelEvent(A16D_SMS_OutBox, str);
            this.dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A16D_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// After a Yes confirmation, empties the inbox table and list together, from last to first.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A16D_LanValue_Array[54], A16D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = this.dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A16D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }
        /// <summary>
        /// Empties the inbox table and list only when A16D_MSG.int_InBoxClear is 1; otherwise the
        /// inbox is left untouched.
        /// </summary>
        public void SMS_InBox_Updata()
        {
            if (A16D_MSG.int_InBoxClear == 1)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = this.dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A16D_SMS_InBox.RemoveAt(i);
                    }
                    this.dt_InBox.Rows.Clear();
                }
            }

        }

        /// <summary>
        /// Mirrors the checkbox into A16D_MSG.int_InBoxClear as 1 or 0, which SMS_InBox_Updata
        /// reads.
        /// </summary>
        private void checkBox_inboxclear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_inboxclear.Checked == true)
            {
                A16D_MSG.int_InBoxClear = 1;
            }
            else
            {
                A16D_MSG.int_InBoxClear = 0;
            }
        }

        /// <summary>
        /// 实现dataGridView中内容的更改实时更新到A16D_SMS_OutBox中
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control, so each handler is first removed and then added
            // again; without the removal every new edit would stack another subscription and each
            // keystroke would run the handlers several times.
            A16D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            A16D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(this.SMSEditControl_KeyPress);
            A16D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(this.SMSEditControl_KeyUp);
            // MouseUp goes to the same handler as KeyUp, whose EventArgs parameter accepts both,
            // so a mouse paste is checked the same way as typing.
            A16D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(this.SMSEditControl_KeyUp);
            this.dataGridView_OutBox.CellValueChanged -= new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            A16D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(this.SMSEditControl_KeyPress);
            A16D_SMSContentEditingControl.KeyUp += new KeyEventHandler(this.SMSEditControl_KeyUp);
            A16D_SMSContentEditingControl.MouseUp += new MouseEventHandler(this.SMSEditControl_KeyUp);
            // CellValueChanged, not CellEndEdit, drives the save into A16D_SMS_OutBox, despite the
            // handler's name.
            this.dataGridView_OutBox.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
        }
        
        /// <summary>
        /// Runs before the typed character reaches the text, so the byte count here is for the text
        /// as it was before this key.
        /// </summary>
        private void SMSEditControl_KeyPress(Object sender, KeyPressEventArgs e)
        {

            // Carriage return (13), backspace (8) and Ctrl+C (3) are always let through, since
            // none of them adds text.
            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)//非隐藏键，即为真实字符
            {
                string strNew = this.A16D_SMSContentEditingControl.Text;
                // Encoding.Default counts bytes in the system's default code page, so one
                // character can count as more than one byte.
                int byte_count = Encoding.Default.GetByteCount(strNew);
                if (A16D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }
                // Returning with e.Handled = true swallows the character. With a selection the key
                // still passes, since it replaces the selected text.
                if (g_CannelKeyPress == false && byte_count >= A16D_SMS_MAXBYTE)//没选中字段且达到最大字节数则屏蔽按键
                {
                    e.Handled = true;
                    // b_PromptMSG keeps repeated blocked keys from stacking up warning boxes: only
                    // the first blocked key shows one.
                    if (b_PromptMSG == false)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A16D_LanValue_Array[52], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else//选中字段或总字节数未达到最大字节数
                {
                    g_KeyPress = true;
                    return;
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Handles overflow that KeyPress can't stop, such as a two-byte character typed one byte
        /// under the limit or pasted text, by reverting the row to the last snapshot.
        /// </summary>
        private void SMSEditControl_KeyUp(Object sender, EventArgs e)
        {

            int Index1 = this.dataGridView_OutBox.CurrentRow.Index;
            string Text2 = this.A16D_SMSContentEditingControl.Text;
            int byte_count = Encoding.Default.GetByteCount(Text2);
            // At exactly one byte under the limit, the text is saved into MSG_Temp as the fallback
            // for a later overflow. For example, if A16D_SMS_MAXBYTE were 100, the 99-byte text is
            // saved, and a two-byte character typed next gives 101 and reverts the row to those 99
            // bytes.
            if (byte_count == A16D_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(Text2, A16D_SMS_MAXBYTE - 1);
            }
            // Exactly one byte over: the overshoot caused by a single wide character at the limit.
            if (byte_count == A16D_SMS_MAXBYTE + 1)//当字节数刚好超过最大字节数
            {
                MessageBox.Show(A16D_LanValue_Array[37], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.dt_OutBox.Rows[Index1][0] = MSG_Temp;
            }
            // Further over, for example after a paste: a different warning, the same revert to
            // MSG_Temp.
            if (byte_count > A16D_SMS_MAXBYTE + 1)//当字节数超过最大字节数后，截取MSG_Temp信息保存至dt表中
            {
                MessageBox.Show(A16D_LanValue_Array[52], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.dt_OutBox.Rows[Index1][0] = MSG_Temp;
            }

            // Delete removes text without raising KeyPress, so the flag is set here instead.
            if (e is KeyEventArgs && ((KeyEventArgs)e).KeyCode == Keys.Delete)//使用Delete键删除
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Stores an edited outbox value into A16D_SMS_OutBox and tells listeners, using the table
        /// as the source of the new text.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int Index3 = e.RowIndex;
            string q = this.dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string strNew = q;
            // The old text is read before the list is overwritten so the change event carries both
            // old and new values plus the row index.
            string queueNo = A16D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
            A16D_CpsControl.OutBox_SMSChangeEvent(A16D_SMS_OutBox, queueNo, strNew, Index3);
            A16D_SMS_OutBox[e.RowIndex].str_OutSMSContent = strNew;
            g_KeyPress = false;
        }

        #endregion

        #endregion

        #region //Channel Info

        /// <summary>
        /// These two properties expose the channel list and the custom PL/DPL record for reading or
        /// replacing from outside the form.
        /// </summary>
        public List<PublicClass.ChannelInfo> A16D_Chinfo_Ext { get { return A16D_Chinfo; } set { A16D_Chinfo = value; } }

        public PublicClass.CustomPLDPL A16D_CustomPLDPL_Ext { get { return A16D_CustomDLDPL; } set { A16D_CustomDLDPL = value; } }

        /// <summary>
        /// Rebuilds the channel list as exactly 128 fresh entries, the count that
        /// A16D_ChInfo_DefaultValue's fixed loops depend on.
        /// </summary>
        private void A16D_ChInfo_Init()
        {
            A16D_Chinfo.Clear();
            for (int i = 0; i < 128; i++)
            {
                A16D_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        /// <summary>
        /// Rebuilds both channel combos and then takes each channel's display names from its stored
        /// indices; every int_TxName and int_CHRxGroList must be a valid item index at this point
        /// or the lookup throws.
        /// </summary>
        public void A16D_ChInfo_ComponentInit()
        {
            A16D_ChInfo_ComboBox_TxNameUpdate();
            A16D_ChInfo_ComboBox_CHRxGroListUpdate();

            for (int i = 0; i < A16D_Chinfo.Count; i++)
            {
                A16D_Chinfo[i].str_TxName = (string)(comboBox_TxName.Items[A16D_Chinfo[i].int_TxName]);
                A16D_Chinfo[i].str_CHRxGroListName = (string)(comboBox_CHRxGroList.Items[A16D_Chinfo[i].int_CHRxGroList]);
            }
        }
        /// <summary>
        /// The textbox limits match the default formats: five characters for tone values such as
        /// "67.0", three for code values such as "023".
        /// </summary>
        public void A16D_DLDPL_ComponentInit()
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
        #region //ChInfo Comm Function

        /// <summary>
        /// Item 0 is a fixed localized entry and contact i sits at item i + 1, so channel Tx
        /// indices are offset by one from A16D_DigitalContact.
        /// </summary>
        private void A16D_ChInfo_ComboBox_TxNameUpdate()
        {
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A16D_LanValue_Array[0]);
            for (int i = 0; i < A16D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A16D_DigitalContact[i].str_ContactName);
            }
        }
        /// <summary>
        /// Event handler for a contact rename: Text1 is the old name and Text2 the new one. Channel
        /// names and combo items are rewritten in place, so stored indices don't move.
        /// </summary>
        private void A16D_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            string str01 = e.Text1;
            string str02 = e.Text2;
            string str_temp;
            for (int j = 0; j < A16D_Chinfo.Count; j++)
            {
                if (A16D_Chinfo[j].str_TxName == str01)
                {
                    A16D_Chinfo[j].str_TxName = str02;
                }
            }
            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                str_temp = (string)comboBox_TxName.Items[i];
                if (str_temp == str01)
                {
                    comboBox_TxName.Items[i] = str02;
                }
            }
        }

        /// <summary>
        /// Appends the new contact name at the end, matching the order
        /// A16D_ChInfo_ComboBox_TxNameUpdate builds.
        /// </summary>
        private void A16D_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            string str01 = e.Text1;
            comboBox_TxName.Items.Add(str01);
        }
        /// <summary>
        /// Removes a contact name and then finds each channel's Tx index again by its stored name,
        /// because every item after the removed one shifts up by one.
        /// </summary>
        private void A16D_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            string str01 = e.Text1;
            comboBox_TxName.Items.Remove(str01);
            {
                string str;
                // For example, with items [first, A, B, C], removing B leaves [first, A, C]: a
                // channel on C moves from index 3 to 2, and a channel on B is no longer found.
                for (int i = 0; i < A16D_Chinfo.Count; i++)
                {
                    str = A16D_Chinfo[i].str_TxName;
                    int j;
                    for (j = 0; j < comboBox_TxName.Items.Count; j++)
                    {
                        if (str == (string)comboBox_TxName.Items[j])
                        {
                            A16D_Chinfo[i].int_TxName = j;
                            break;
                        }
                    }
                    // A channel whose name is no longer in the list ends up on index 0, the first
                    // entry, and takes that entry's text as its name.
                    if (j >= comboBox_TxName.Items.Count)
                    {
                        if (A16D_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                        {
                            if (comboBox_TxName.Items.Count > 1)
                            {
                                A16D_Chinfo[i].int_TxName = 1;
                            }
                            else
                            {
                                A16D_Chinfo[i].int_TxName = 0;
                            }
                        }
                        A16D_Chinfo[i].int_TxName = 0;
                        A16D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A16D_Chinfo[i].int_TxName];
                    }
                }
            }
            // Shows the current channel's possibly updated Tx selection in the combo.
            comboBox_TxName.SelectedIndex = A16D_Chinfo[g_A16D_CurrentChIndex].int_TxName;
        }

        /// <summary>
        /// Same layout as the Tx combo: a fixed entry at item 0, then receive group i at item i +
        /// 1.
        /// </summary>
        private void A16D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A16D_LanValue_Array[0]);
            for (int i = 0; i < A16D_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A16D_CFRXGRPList[i].str_RxGroName);
            }
        }

        /// <summary>
        /// Selects the current channel's stored group index in the combo and stores the matching
        /// name back on the channel.
        /// </summary>
        private void A16D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string str;
            int index = A16D_Chinfo[g_A16D_CurrentChIndex].int_CHRxGroList;
            str = (string)comboBox_CHRxGroList.Items[index];
            comboBox_CHRxGroList.SelectedIndex = index;
            A16D_Chinfo[g_A16D_CurrentChIndex].str_CHRxGroListName = str;
        }
        /// <summary>
        /// Adds a receive group to the channel combo only if it has at least one member and its
        /// name is not already listed; otherwise nothing changes.
        /// </summary>
        private void A16D_ChInfo_ComboBox_CHRxGroListAdd(int grp_index)
        {
            if (A16D_CFRXGRPList[grp_index].str_GroupMember.Count > 0)
            {
                if (comboBox_CHRxGroList.Items.IndexOf(A16D_CFRXGRPList[grp_index].str_RxGroName) < 0)
                {
                    // The previous item count tells whether the combo held only the fixed entry
                    // before this group arrived.
                    int old_comboBox_CHRxGroList_Count = comboBox_CHRxGroList.Items.Count;
                    A16D_ChInfo_ComboBox_CHRxGroListUpdate();
                    // After the rebuild, each channel's index is found again from its stored name.
                    // Unmatched channels move to the first real group (index 1) if one exists,
                    // else to 0.
                    for (int i = 0; i < A16D_Chinfo.Count; i++)
                    {
                        string str = A16D_Chinfo[i].str_CHRxGroListName;
                        int j;
                        for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                        {
                            if (str == (string)comboBox_CHRxGroList.Items[j])
                            {
                                A16D_Chinfo[i].int_CHRxGroList = j;
                                break;
                            }
                        }
                        if (j >= comboBox_CHRxGroList.Items.Count)
                        {
                            if (comboBox_CHRxGroList.Items.Count > 1)
                            {
                                A16D_Chinfo[i].int_CHRxGroList = 1;
                            }
                            else
                            {
                                A16D_Chinfo[i].int_CHRxGroList = 0;
                            }
                            A16D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A16D_Chinfo[i].int_CHRxGroList];
                        }
                    }

                    // When this is the first group (the count was 1, only the fixed entry), every
                    // channel still on index 0 moves to the new group at index 1. For example,
                    // [first] becomes [first, G], and a channel on 0 becomes 1 with the name G.
                    if (comboBox_CHRxGroList.Items.Count > 1)
                    {
                        for (int i = 0; i < A16D_Chinfo.Count; i++)
                        {
                            if (old_comboBox_CHRxGroList_Count == 1 && A16D_Chinfo[i].int_CHRxGroList == 0)
                            {
                                A16D_Chinfo[i].int_CHRxGroList = 1;
                                A16D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A16D_Chinfo[i].int_CHRxGroList];
                            }
                        }
                    }

                    A16D_ChInfo_ComboBox_CHRxGroListSetIndex();
                }
            }
        }
        /// <summary>
        /// Takes a receive group out of the channel combo only once it has no members; a group that
        /// still has members stays listed.
        /// </summary>
        private void A16D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {
            if (A16D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                comboBox_CHRxGroList.Items.Remove(A16D_CFRXGRPList[grp_index].str_RxGroName);
                {
                    string str;
                    for (int i = 0; i < A16D_Chinfo.Count; i++)
                    {
                        str = A16D_Chinfo[i].str_CHRxGroListName;
                        int j;
                        for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                        {
                            if (str == (string)comboBox_CHRxGroList.Items[j])
                            {
                                A16D_Chinfo[i].int_CHRxGroList = j;
                                break;
                            }
                        }
                        // Channels whose group was removed fall back to index 0 and its text; all
                        // others get their shifted index found again by name.
                        if (j >= comboBox_CHRxGroList.Items.Count)
                        {
                            A16D_Chinfo[i].int_CHRxGroList = 0;
                            A16D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A16D_Chinfo[i].int_CHRxGroList];
                        }
                    }
                }
                A16D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }
        #endregion


        /// <summary>
        /// Builds a channel's default name from a fixed prefix and the number padded to at least
        /// two digits: 5 gives "05", while 128 stays "128".
        /// </summary>
        private string ChInfo_GetChName(int ch_index)
        {
            string chName = "信道 " + ch_index.ToString("D2");
            return chName;
        }



        /// <summary>
        /// Fills default settings for all 128 channels. Names are numbered from 1, and each
        /// int_TxName / int_CHRxGroList index is paired with the name expected at that item, but
        /// A16D_ChInfo_ComponentInit replaces the names from the combos by index.
        /// </summary>
        private void A16D_ChInfo_DefaultValue()
        {
            for (int i = 0; i < 128; i++)
            {
                A16D_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);
            }
            A16D_Chinfo[0].str_RxFreq = "403.525000";
            A16D_Chinfo[0].str_TxFreq = "403.525000";
            A16D_Chinfo[0].int_CHType = 1;//0-模拟 1-数字
            A16D_Chinfo[0].int_TxPower = 1;
            A16D_Chinfo[0].int_CHScanList = 0;
            A16D_Chinfo[0].int_AutoSwitch = 0;
            A16D_Chinfo[0].int_TalkAround = 0;
            A16D_Chinfo[0].int_AutoScan = 0;
            A16D_Chinfo[0].int_RxPL = 0;
            A16D_Chinfo[0].int_TxPL = 0;
            A16D_Chinfo[0].int_BandWidth = 0;
            A16D_Chinfo[0].int_PTTID = 0;
            A16D_Chinfo[0].int_SquelchMode = 0;
            A16D_Chinfo[0].int_AnalogLock = 0;

            A16D_Chinfo[0].int_TxName = 2;
            A16D_Chinfo[0].str_TxName = "CALL ALL";

            A16D_Chinfo[0].int_CHRxGroList = 1;
            A16D_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A16D_Chinfo[0].int_RxColourCode = 1;
            A16D_Chinfo[0].int_TxColourCode = 1;
            A16D_Chinfo[0].int_DigitalLock = 1;

            // The second channel differs from the first in type (0, analog), in RxPL/TxPL and
            // squelch mode 1, in Tx index 1, and in colour codes and digital lock 0.
            A16D_Chinfo[1].str_RxFreq = "403.525000";
            A16D_Chinfo[1].str_TxFreq = "403.525000";
            A16D_Chinfo[1].int_CHType = 0;
            A16D_Chinfo[1].int_TxPower = 1;
            A16D_Chinfo[1].int_CHScanList = 0;
            A16D_Chinfo[1].int_AutoSwitch = 0;
            A16D_Chinfo[1].int_TalkAround = 0;
            A16D_Chinfo[1].int_AutoScan = 0;
            A16D_Chinfo[1].int_RxPL = 1;
            A16D_Chinfo[1].int_TxPL = 1;
            A16D_Chinfo[1].int_BandWidth = 0;
            A16D_Chinfo[1].int_PTTID = 0;
            A16D_Chinfo[1].int_SquelchMode = 1;
            A16D_Chinfo[1].int_AnalogLock = 0;

            A16D_Chinfo[1].int_TxName = 1;
            A16D_Chinfo[1].str_TxName = "GRP-123";

            A16D_Chinfo[1].int_CHRxGroList = 1;
            A16D_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A16D_Chinfo[1].int_RxColourCode = 0;
            A16D_Chinfo[1].int_TxColourCode = 0;
            A16D_Chinfo[1].int_DigitalLock = 0;
            // All remaining channels share one template: digital, zero frequencies and digital
            // lock on.
            for (int i = 2; i < 128; i++)
            {
                A16D_Chinfo[i].str_RxFreq = "0.000000";
                A16D_Chinfo[i].str_TxFreq = "0.000000";
                A16D_Chinfo[i].int_CHType = 1;
                A16D_Chinfo[i].int_TxPower = 1;
                A16D_Chinfo[i].int_CHScanList = 0;
                A16D_Chinfo[i].int_AutoSwitch = 0;
                A16D_Chinfo[i].int_TalkAround = 0;
                A16D_Chinfo[i].int_AutoScan = 0;
                A16D_Chinfo[i].int_RxPL = 0;
                A16D_Chinfo[i].int_TxPL = 0;
                A16D_Chinfo[i].int_BandWidth = 0;
                A16D_Chinfo[i].int_PTTID = 0;
                A16D_Chinfo[i].int_SquelchMode = 0;
                A16D_Chinfo[i].int_AnalogLock = 0;

                A16D_Chinfo[i].int_TxName = 2;
                A16D_Chinfo[i].str_TxName = "CALL ALL";

                A16D_Chinfo[i].int_CHRxGroList = 1;
                A16D_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A16D_Chinfo[i].int_RxColourCode = 0;
                A16D_Chinfo[i].int_TxColourCode = 0;
                A16D_Chinfo[i].int_DigitalLock = 1;
            }
        }
        /// <summary>
        /// Sets the six user-defined tone values and the six code values to their defaults; the
        /// strings fit the textbox lengths set in A16D_DLDPL_ComponentInit.
        /// </summary>
        private void A16D_CustomPLDPL_DefaultValue()
        {
            A16D_CustomDLDPL.str_UDef124 = "67.0";
            A16D_CustomDLDPL.str_UDef125 = "67.0";
            A16D_CustomDLDPL.str_UDef126 = "67.0";
            A16D_CustomDLDPL.str_UDef127 = "67.0";
            A16D_CustomDLDPL.str_UDef128 = "67.0";
            A16D_CustomDLDPL.str_UDef129 = "67.0";

            //八进制 默认参数
            A16D_CustomDLDPL.str_UDef214 = "023";
            A16D_CustomDLDPL.str_UDef215 = "023";
            A16D_CustomDLDPL.str_UDef216 = "023";
            A16D_CustomDLDPL.str_UDef217 = "023";
            A16D_CustomDLDPL.str_UDef218 = "023";
            A16D_CustomDLDPL.str_UDef219 = "023";
        }
        #endregion
    }
}
