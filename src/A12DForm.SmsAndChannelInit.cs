/*
 * Sets up the short-message outbox and inbox grids and the channel-information combo boxes, and
 * fills channel and custom PL/DPL records with default values. Each grid is bound to a DataTable
 * (dt_OutBox, dt_InBox) whose rows are kept index-for-index in step with the lists A12D_SMS_OutBox
 * and A12D_SMS_InBox. Every add, delete or clear changes the table row and the list entry at the
 * same index. An outbox edit passes through KeyPress and KeyUp byte-limit checks, then the
 * CellValueChanged handler, which notifies A12D_CpsControl and then writes the new text into the
 * list. Each channel record keeps a combo index and the matching item name, and the add, rename
 * and remove handlers look indices up again by name. A12D_ChInfo_Init must run before
 * A12D_ChInfo_DefaultValue, because the defaults index the list directly.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Data.SQLite;

#endregion

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region Component Init

        /// <summary>
        /// 短消息界面初始化
        /// </summary>
        private void A12D_CFSMS_InitComponent()
        {
            //SMS界面初始化
            dt_OutBox.Columns.Add(A12D_LanValue_Array[SetKey1_Index], typeof(string));
            // The column is added before binding so that the grid generates exactly one column
            // from it, headed by the language string at SetKey1_Index.
            this.dataGridView_OutBox.DataSource = dt_OutBox;
            this.dataGridView_OutBox.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];
            this.dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Fill stretches the single column to the grid width; the inbox instead sets fixed
            // column widths.
            this.dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_OutBox.AllowUserToAddRows = false;
            this.dataGridView_OutBox.AllowUserToDeleteRows = false;
            this.dataGridView_OutBox.AllowUserToOrderColumns = false;
            this.dataGridView_OutBox.AllowUserToResizeColumns = false;
            this.dataGridView_OutBox.AllowUserToResizeRows = false;
            this.dataGridView_OutBox.MultiSelect = false;
            this.dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Wrapping together with AllCells row sizing lets a long message show on several lines
            // in a taller row instead of being clipped.
            this.dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            //DataGiideView背景色设置为白色
            this.dataGridView_OutBox.BackgroundColor = Color.White;
            //表格变灰问题与焦点选中表格单元颜色设置
            this.dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            // The selection colours match the normal white background and black text, so a
            // selected cell is not drawn highlighted.
            this.dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;

            //输出框设置成可以编辑状态,但接收框则是锁定只读
            this.dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            //禁用控件 - SortMode拒绝用户排序表格列
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
                // This runs after DataSource is set because the columns exist only once the grid
                // has bound to the table.
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The three inbox columns are content, sender and status, in that order; UIReUpdate
            // and UIDis write to indices 0, 1 and 2 to match.
            dt_InBox.Columns.Add(A12D_LanValue_Array[SetKey1_Index], typeof(string));
            dt_InBox.Columns.Add(A12D_LanValue_Array[SetKey2_Index], typeof(string));
            dt_InBox.Columns.Add(A12D_LanValue_Array[25], typeof(string));
            this.dataGridView_InBox.DataSource = dt_InBox;
            // Widths are set after binding, because Columns[0..2] exist only then; no Fill mode is
            // used here, so the widths stay as given.
            this.dataGridView_InBox.Columns[0].Width = 417;
            this.dataGridView_InBox.Columns[1].Width = 100;
            this.dataGridView_InBox.Columns[2].Width = 100;
            this.dataGridView_InBox.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];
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
            // The inbox is display-only; only the outbox uses EditOnEnter.
            this.dataGridView_InBox.ReadOnly = true;
            this.dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            //DataGiideView背景色设置为白色
            this.dataGridView_InBox.BackgroundColor = Color.White;
            //禁用控件 - SortMode拒绝用户排序表格列
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //UI < - > Program
            //输入输出框更新
            this.A12D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A12D_OneKeySet_Com_SMSAdd);
            // Routes the CpsControl outbox add, delete and change events to the
            // A12D_OneKeySet_Com_* handlers, so outbox changes raised through that control reach
            // this form.
            this.A12D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A12D_OneKeySet_Com_SMSDel);
            this.A12D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A12D_OneKeySet_Com_SMSChange);

            //隐藏掉清空信箱的多选框
            checkBox_inboxclear.Visible = false;

        }
        /// <summary>
        /// Only the outbox list is emptied here; the inbox list is left as it is.
        /// </summary>
        private void A12D_SMSSetting_Init()
        {
            //init out box
            A12D_SMS_OutBox.Clear();
        }
        /// <summary>
        /// Intentionally empty: outbox defaults come from the protocol data, not from this method.
        /// </summary>
        private void A12D_SMSSetting_DefaultValue()
        {
            //只有默认值，初始化值得话，还是上面通讯协议获得的
        }

        //界面UI恢复
        public void A12D_SMSSetting_UIReUpdate()
        {
            //输出信息一般是由一个列表传到程序的
            //Out SMS info.
            dt_OutBox.Rows.Clear(); //remove first

            // The table was cleared first, so the row added on each pass has index i, matching
            // list entry i.
            for (int i = 0; i < A12D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add();	//add a new row
                string str = A12D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str;
            }
            // AcceptChanges marks the rebuilt rows unchanged, so the refill itself leaves no
            // pending edits in the table.
            dt_OutBox.AcceptChanges();

            //In SMS info.
            dt_InBox.Rows.Clear(); //remove first
            for (int i = 0; i < A12D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();	//add a new row
                dt_InBox.Rows[i][0] = A12D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A12D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A12D_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();
        }
        /// <summary>
        /// Overwrites cell values in rows that already exist without adding any; the tables must
        /// already hold at least as many rows as the lists, or Rows[i] throws.
        /// </summary>
        private void A12D_SMSSetting_UIDis()
        {
            //输出信息一般是由一个列表传到程序的
            //Out SMS info.
            for (int i = 0; i < A12D_SMS_OutBox.Count; i++)
            {
                string str = A12D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str;
            }

            //In SMS info.
            for (int i = 0; i < A12D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A12D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A12D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A12D_SMS_InBox[i].str_InSMSStatus;
            }

        }

        /// <summary>
        /// The grid reuses its editing control between edits, so each handler is removed before
        /// being added again; without the -= every edit would stack another subscription and the
        /// checks would run several times per key.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //记录短信编辑框:DataGridView修改事件。由于DataGridView内置编辑功能比较弱，
            //如需进一步验证，需扩展其功能 - 比较好的方法就是为特定列添加DataGridViewTextBoxEditingControl类型。
            //DataGridViewTextBoxEditingControl支持的事件可参考:
            //http://msdn.microsoft.com/zh-cn/library/system.windows.forms.datagridviewtextboxeditingcontrol_events.aspx
            A12D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            A12D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A12D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A12D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A12D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            // MouseUp reuses the KeyUp handler, which takes plain EventArgs, so a mouse edit such
            // as a context-menu paste is checked the same way.
            A12D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A12D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);

            //使用CellValueChanged事件同步内部存储数据
            dataGridView_OutBox.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            // CellValueChanged is wired to the CellEndEdit method, which pushes every committed
            // value change into A12D_SMS_OutBox and A12D_CpsControl.
            dataGridView_OutBox.CellValueChanged += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
        }

        /// <summary>
        /// Blocks a typed character once the cell text has reached the byte limit; removals and
        /// selection replacement are let through.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Return, Backspace and Cancel never add text, so they skip the limit check and only
            // set g_KeyPress.
            if ((e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
            {
                string str = A12D_SMSContentEditingControl.Text;
                // Counts bytes in the system ANSI code page, so under a double-byte code page a
                // CJK character counts 2 and an ASCII letter 1; for example, "ab中" gives 4.
                int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

                //判断是否已选择需要修改的短信
                if (A12D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    // With text selected, the keystroke replaces the selection, so the length
                    // check is skipped.
                    g_CannelKeyPress = true;
                }
                //判断是否有输入内容
                else
                {
                    g_CannelKeyPress = false;
                }

                // KeyPress fires before the character is inserted, so the count excludes it; with
                // a limit of 10, typing is allowed at 9 bytes, and a double-byte character there
                // reaches 11, which KeyUp then handles.
                if (!g_CannelKeyPress && (SmsTextBytes >= A12D_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    // b_PromptMSG keeps repeated blocked keystrokes from opening a stack of
                    // message boxes; PromptClearTimerEnable is called once the warning is
                    // dismissed.
                    if (b_PromptMSG == false)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A12D_LanValue_Array[52], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                            return;
                        }
                    }
                }
                else
                {
                    // Character accepted: g_KeyPress records that the cell was changed by typing.
                    g_KeyPress = true;
                    return;
                }
            }
            else
            {
                g_KeyPress = true;
                return;
            }
        }

        /// <summary>
        /// Runs after the text has changed, on key or mouse release, and restores the last good
        /// text if the byte count went past the limit.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            // The table row matches the grid row, since sorting, reordering and user-added rows
            // are all disabled on the outbox grid.
            int n = dataGridView_OutBox.CurrentRow.Index;

            string str = A12D_SMSContentEditingControl.Text;
            int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

            // At exactly one byte under the limit, the current text is saved in MSG_Temp;
            // GetString also counts wide characters as 2, so the snapshot is the whole text. This
            // is the value restored on overflow.
            if (SmsTextBytes == A12D_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(str, A12D_SMS_MAXBYTE - 1);
            }

            // One byte over the limit usually means a double-byte character typed at limit−1; with
            // a limit of 10, text at 9 bytes plus "中" gives 11, so the cell is reset to the 9-byte
            // snapshot with warning 37.
            if (SmsTextBytes == A12D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            // More than one byte over the limit, for example after a paste, shows warning 52 and
            // also restores the snapshot.
            if (SmsTextBytes > (A12D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A12D_LanValue_Array[52], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            // Delete raises no KeyPress, so the removal is recorded in g_KeyPress here.
            if ((e is KeyEventArgs) && ((KeyEventArgs)e).KeyCode == Keys.Delete)
                g_KeyPress = true;
        }

        /// <summary>
        /// The new text is read from the table and the old text from the list; the control is
        /// notified with both before the list is updated, so during the notification the list still
        /// holds the old content.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            string str = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string str_temp = A12D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
            //UI更新通知程序:通知界面
            A12D_CpsControl.OutBox_SMSChangeEvent(A12D_SMS_OutBox, str_temp, str, i);
            //更新UI内部数据信息:程序界面只加载数据
            A12D_SMS_OutBox[e.RowIndex].str_OutSMSContent = str;
            // Clears the flag that the KeyPress and KeyUp handlers set while typing.
            g_KeyPress = false;
        }

        /// <summary>
        /// Returns the longest prefix of str whose weighted length, with chars above code 255
        /// counting 2 and others 1, does not exceed len; for "ab中c", len 3 gives "ab" (中 would make
        /// 4), and len 4 gives "ab中".
        /// </summary>
        private string GetString(string str, int len)
        {
            string result = string.Empty;
            int length = str.Length;
            int n = 0, m = length;
            for (int i = 0; i < length; i++)
            {
                // Characters above 255 are counted as two units, to match the double-byte counting
                // used for the limit.
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                    n += 2;
                else
                    n++;

                // Overshooting len excludes character i (m = i); hitting len exactly includes it
                // (m = i + 1); if the total never reaches len, m stays at str.Length and the whole
                // string is returned, including "" for empty input.
                if (n > len)
                {
                    m = i;
                    break;
                }
                else if (n == len)
                {
                    m = i + 1;
                    break;
                }
            }

            if (m >= 0) { result = str.Substring(0, m); }

            return result;
        }

        /// <summary>
        /// Adds a new outbox message only while fewer than A12D_SMS_MAXNUM rows exist; otherwise
        /// warning 53 is shown.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A12D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();	//add a new row
                // The table row and the list entry are appended together, so index cnt−1 refers to
                // the same message in both.
                A12D_SMS_OutBox.Add(new PublicClass.OutBox());
                int cnt = A12D_SMS_OutBox.Count;
                string str = cnt.ToString();
                // The new message's content is its 1-based position as text; the third message
                // added becomes "3".
                A12D_SMS_OutBox[cnt - 1].str_OutSMSContent = str;
                dt_OutBox.Rows[cnt - 1][0] = str;
                //UI更新通知程序:通知界面列表添加
                A12D_CpsControl.OutBox_SMSAddEvent(A12D_SMS_OutBox, str);
            }
            else
            {
                MessageBox.Show(A12D_LanValue_Array[53], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// CurrentRow is read only when rows exist; the message at the current grid row is removed
        /// through Del_OutBoxMessage.
        /// </summary>
        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                int i = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(i);
            }
        }

        /// <summary>
        /// After confirmation, removes every outbox message.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A12D_LanValue_Array[54],   //你确定要清除全部的消息吗?
                A12D_LanValue_Array[55],   //清除信息
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Out box clear
                if (dt_OutBox.Rows.Count > 0)
                {
                    // Deletes from the last index down to 0, so each removal leaves the indices
                    // still to be deleted unchanged.
                    int n = dt_OutBox.Rows.Count - 1;
                    for (int i = n; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
            }
        }

        /// <summary>
        /// Notifies A12D_CpsControl while the entry is still in the list, then removes the table
        /// row and the list entry at the same index so the two stay aligned.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            string str = A12D_SMS_OutBox[index].str_OutSMSContent;
            //更新界面:通知界面列表删除
            A12D_CpsControl.OutBox_SMSDelEvent(A12D_SMS_OutBox, str);
            //更新界面:界面Remove
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            //更新界面:List数组Remove
            A12D_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// Same descending removal as the outbox clear, but applied directly to dt_InBox and
        /// A12D_SMS_InBox with no control notification.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A12D_LanValue_Array[54], A12D_LanValue_Array[55],
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    int n = dt_InBox.Rows.Count - 1;
                    for (int i = n; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A12D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the inbox table and list only when int_InBoxClear is 1, the value set while
        /// checkBox_inboxclear is checked.
        /// </summary>
        public void SMS_InBox_Updata()
        {
            if (A12D_MSG.int_InBoxClear == 1)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    int n = dt_InBox.Rows.Count - 1;
                    for (int i = n; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A12D_SMS_InBox.RemoveAt(i);
                    }
                    dt_InBox.Rows.Clear();
                }
            }
        }
        /// <summary>
        /// Stores the checkbox state as 1 when checked and 0 when not, the flag SMS_InBox_Updata
        /// tests.
        /// </summary>
        private void checkBox_inboxclear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_inboxclear.Checked)
            {
                A12D_MSG.int_InBoxClear = 1;
            }
            else
            {
                A12D_MSG.int_InBoxClear = 0;
            }

        }
        #endregion

        //信道信息
        public List<PublicClass.ChannelInfo> A12_Chinfo_Ext
        {
            // Exposes the channel list itself; the setter replaces the list that every method here
            // reads and writes.
            set { A12_Chinfo = value; }
            get { return A12_Chinfo; }
        }

        //PL/DPL&Udef 自定义
        public PublicClass.CustomPLDPL A12D_CustomPLDPL_Ext
        {
            // Exposes the custom PL/DPL record itself; setting it replaces the object that
            // A12D_CustomPLDPL_DefaultValue fills.
            set { A12D_CustomDLDPL = value; }
            get { return A12D_CustomDLDPL; }
        }

        #region Component Init

        /// <summary>
        /// Rebuilds the channel list with exactly A12D_MAX_CH_NUM new entries;
        /// A12D_ChInfo_DefaultValue writes indices 0..A12D_MAX_CH_NUM−1 and needs this list in
        /// place first.
        /// </summary>
        private void A12D_ChInfo_Init()
        {
            //通道信息界面
            A12_Chinfo.Clear();
            //创建新元素
            for (int i = 0; i < A12D_MAX_CH_NUM; i++)
            {
                A12_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }
        //在窗口初始化界面，进行控件的初始化
        public void A12D_ChInfo_ComponentInit()
        {
            #region Combox and 通道信息设置

            // Combox TxName的Items显示项
            A12D_ChInfo_ComboBox_TxNameUpdate();
            // Combox CHRxGroList的Items显示项
            A12D_ChInfo_ComboBox_CHRxGroListUpdate();
            // 初始化信道信息中的TxName和CHRxGroListName
            for (int i = 0; i < A12_Chinfo.Count; i++)
            {
                // The combo items are rebuilt first, and each channel's name is then taken from
                // the item at its stored index; an int_TxName or int_CHRxGroList value outside the
                // item range throws here.
                A12_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A12_Chinfo[i].int_TxName];
                A12_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A12_Chinfo[i].int_CHRxGroList];
            }

            #endregion
        }
        //在窗口初始化界面，进行控件的初始化
        public void A12D_DLDPL_ComponentInit()
        {
            //自定义频偏,DPL,UDEF控件的属性
            textBox_UDef124.MaxLength = 5;
            // UDef boxes accept at most 5 characters, which fits defaults such as "67.0".
            textBox_UDef125.MaxLength = 5;
            textBox_UDef126.MaxLength = 5;
            textBox_UDef127.MaxLength = 5;
            textBox_UDef128.MaxLength = 5;
            textBox_UDef129.MaxLength = 5;

            // DPL boxes accept at most 3 characters, which fits defaults such as "023".
            textBox_DPL214.MaxLength = 3;
            textBox_DPL215.MaxLength = 3;
            textBox_DPL216.MaxLength = 3;
            textBox_DPL217.MaxLength = 3;
            textBox_DPL218.MaxLength = 3;
            textBox_DPL219.MaxLength = 3;

        }
        //可用字段下拉窗中Items的变化项
        private void A12D_ChInfo_ComboBox_TxNameUpdate()
        {
            //按顺序命名Items
            comboBox_TxName.Items.Clear();
            // Item 0 is always the language string used for "none", so contact k of
            // A12D_DigitalContact appears at item k+1.
            comboBox_TxName.Items.Add(A12D_LanValue_Array[0]); //"无"

            ////	Item显示变化项：A12_DigitalContact.Count：数字通讯项数量
            ////	A12_DigitalContact：数字通讯项
            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A12D_DigitalContact[i].str_ContactName);
            }
        }
        //可用字段下拉窗中Items的改变事件:RenameItem
        private void A12D_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            //需要修改的文本
            string str_src = e.Text1;
            // Text1 is the old name and Text2 the new one; every channel and every combo item
            // holding the old name is renamed in place, so stored indices stay valid.
            string str_temp = e.Text2;

            //先判断所有通道信息中哪些符合要修改条件
            for (int i = 0; i < A12_Chinfo.Count; i++)
            {
                if (A12_Chinfo[i].str_TxName == str_src)
                {
                    A12_Chinfo[i].str_TxName = str_temp;
                }
            }

            //再判断Combox中哪些符合要修改条件
            string str;
            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                str = (string)comboBox_TxName.Items[i];
                if (str == str_src)
                {
                    // Assigning Items[i] replaces the item at the same position, leaving the
                    // indices of the other items unchanged.
                    comboBox_TxName.Items[i] = str_temp;
                }
            }

        }
        //可用字段下拉窗中Items的改变事件:AddItem
        private void A12D_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            ////	新增加的Item插入到Items的最后位置
            string str = e.Text1;
            // Appending at the end leaves the indices of existing items, and the int_TxName values
            // pointing at them, still correct.
            comboBox_TxName.Items.Add(str);
        }
        //可用字段下拉窗中Items的改变事件:RemoveItem
        private void A12D_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            //Combox 删除处理
            string str = e.Text1;
            // Removing an item shifts every later item down by one, so each channel's int_TxName
            // is looked up again by name below.
            comboBox_TxName.Items.Remove(str); //Delete the one

            //如果删除多余的Item，需要重设通道值

            //通道信息界面表删除操作 - 信道模数锁
            string str_temp;  //该特定项所在的Items中的索引
            for (int i = 0; i < A12_Chinfo.Count; i++)  //遍历64个通道
            {
                // A channel whose name is still in the list gets that item's current index; for
                // example, a name at item 3 moves to 2 if item 1 was removed.
                str_temp = A12_Chinfo[i].str_TxName;   //当前界面能匹配到的索引

                //遍历Combox所有项
                int j = 0;
                for (; j < comboBox_TxName.Items.Count; j++)
                {
                    if (str_temp == (string)comboBox_TxName.Items[j])
                    {
                        A12_Chinfo[i].int_TxName = j;		//赋予表内数据
                        break;
                    }
                }

                //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                if (j >= comboBox_TxName.Items.Count)
                {
                    if (A12_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        //判断是否存在多余索引项

                        //条件成立，给表赋值
                        if (comboBox_TxName.Items.Count > 1)
                        {
                            A12_Chinfo[i].int_TxName = 1;   //初始化选择“通道01”
                        }
                        else
                        {
                            A12_Chinfo[i].int_TxName = 0;   //初始化选择“无”
                        }
                    }
                    // A channel whose name is no longer in the list ends with index 0, and its
                    // name is then copied from item 0.
                    A12_Chinfo[i].int_TxName = 0;   //初始化选择“无”

                    //处理信道信息中的Item
                    A12_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A12_Chinfo[i].int_TxName];
                }
            }

            //索引恢复方式关键:置当前索引到界面 
            comboBox_TxName.SelectedIndex = A12_Chinfo[g_A12D_CurrentChIndex].int_TxName;
        }


        //接收组呼叫选择下拉窗中Items的变化项
        private void A12D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            //按顺序命名Items
            comboBox_CHRxGroList.Items.Clear();
            // Same layout as the TxName combo: item 0 is "none" and group k of A12D_CFRXGRPList is
            // at item k+1.
            comboBox_CHRxGroList.Items.Add(A12D_LanValue_Array[0]); //"无"
            ////	Item显示变化项：A12_CFRXGRPList.Count：接收组呼叫项数量
            ////	A12_CFRXGRPList：接收组呼叫列表
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A12D_CFRXGRPList[i].str_RxGroName);
            }
        }
        //接收组呼叫下拉窗中Items的改变事件：设置当前选中项
        private void A12D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string str;
            // Selects the current channel's stored group index in the combo and copies that item's
            // name into the channel; the index must be within the item range.
            int index = A12_Chinfo[g_A12D_CurrentChIndex].int_CHRxGroList;
            str = (string)comboBox_CHRxGroList.Items[index];
            comboBox_CHRxGroList.SelectedIndex = index;
            A12_Chinfo[g_A12D_CurrentChIndex].str_CHRxGroListName = str;
        }
        //接收组呼叫选择下拉窗中Items的改变事件:AddItem
        private void A12D_ChInfo_ComboBox_CHRxGroListAdd(int grp_index)
        {

            // Acts only for a group that has members and whose name is not yet listed; the whole
            // item list is rebuilt from A12D_CFRXGRPList, and each channel's index is then looked
            // up again by name.
            if ((A12D_CFRXGRPList[grp_index].str_GroupMember.Count > 0) && (comboBox_CHRxGroList.Items.IndexOf(A12D_CFRXGRPList[grp_index].str_RxGroName) < 0))
            {

                // Item count before the rebuild; a value of 1 means only the "none" entry existed.
                int itemCount = comboBox_CHRxGroList.Items.Count;
                A12D_ChInfo_ComboBox_CHRxGroListUpdate();

                //通道信息界面表项变更
                string str_temp;
                // 接收组呼叫
                for (int i = 0; i < A12_Chinfo.Count; i++)
                {
                    // Matching is by name, because the rebuild can change positions.
                    str_temp = A12_Chinfo[i].str_CHRxGroListName;   //当前界面能匹配到的索引
                    //遍历Combox所有项
                    int j = 0;
                    for (; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (str_temp == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A12_Chinfo[i].int_CHRxGroList = j;		//赋予表内数据
                            break;
                        }
                    }

                    //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        //判断是否存在多余索引项

                        //条件成立，给表赋值
                        if (comboBox_CHRxGroList.Items.Count > 1)
                        {
                            // A channel whose group name is gone is set to the first real group if
                            // one exists, otherwise to "none".
                            A12_Chinfo[i].int_CHRxGroList = 1;   //初始化选择“RxGroup1”
                        }
                        else
                        {
                            A12_Chinfo[i].int_CHRxGroList = 0;   //初始化选择“无”
                        }
                        //处理信道信息中的Item
                        A12_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A12_Chinfo[i].int_CHRxGroList];
                    }
                }
                if (comboBox_CHRxGroList.Items.Count > 1)
                {
                    for (int i = 0; i < A12_Chinfo.Count; i++)
                    {
                        // When the list grows from only "none" to having groups, every channel
                        // left at "none" is moved to the first group; for example, itemCount 1 and
                        // 2 items now sets those channels to 1 and their name to item 1.
                        if (itemCount == 1 && A12_Chinfo[i].int_CHRxGroList == 0)
                        {
                            A12_Chinfo[i].int_CHRxGroList = 1;
                            //处理信道信息中的Item
                            A12_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A12_Chinfo[i].int_CHRxGroList];
                        }
                    }
                }


                // Re-applies the current channel's index to the combo after the indices may have
                // changed.
                A12D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        //接收组呼叫下拉窗中Items的改变事件:RemoveItem
        private void A12D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {

            // Removes the group's combo entry only once the group has no members left, matching it
            // by name.
            if (A12D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                //Combox Remove
                comboBox_CHRxGroList.Items.Remove(A12D_CFRXGRPList[grp_index].str_RxGroName);

                //通道信息界面表变更
                string str_temp;  //该特定项所在的Items中的索引
                // Each channel's group index is looked up again by name after the removal; a
                // channel whose group was removed is reset to item 0 and given that item's name.
                for (int i = 0; i < A12_Chinfo.Count; i++)  //遍历64个通道
                {
                    str_temp = A12_Chinfo[i].str_CHRxGroListName;   //当前界面能匹配到的索引
                    //遍历Combox所有项
                    int j = 0;
                    for (; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (str_temp == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A12_Chinfo[i].int_CHRxGroList = j;		//赋予表内数据
                            break;
                        }
                    }

                    //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        //判断是否存在多余索引项

                        A12_Chinfo[i].int_CHRxGroList = 0;   //初始化选择“无”

                        //处理信道信息中的Item
                        A12_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[0];
                    }
                }

                // Refreshes the combo selection from the current channel's possibly changed index.
                A12D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        //通道信息界面表赋初值
        private string ChInfo_GetChName(int ch_index)
        {
            // "D2" pads to at least two digits: 1 gives "01" after the prefix, 64 gives "64", and
            // 100 gives "100".
            string str = "信道 " + ch_index.ToString("D2");	//"信道"
            return str;
        }

        /// <summary>
        /// Names every channel, then sets defaults for channel 0, channel 1 and channels 2 onward;
        /// this needs at least A12D_MAX_CH_NUM entries, and at least two, in A12_Chinfo.
        /// </summary>
        private void A12D_ChInfo_DefaultValue()
        {


            for (int i = 0; i < A12D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                // i + 1 makes channel names start at 01 while list indices start at 0.
                A12_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);//信道01	CHName							

                #endregion
            }

            // Channel 0: digital type, 403.525000 MHz for both receive and transmit, medium power,
            // colour codes and digital lock set to 1.
            A12_Chinfo[0].str_RxFreq = "403.525000";		//接收频率
            A12_Chinfo[0].str_TxFreq = "403.525000";		//发射频率
            A12_Chinfo[0].int_CHType = 1;								//信道类型 = 数字
            A12_Chinfo[0].int_TxPower = 1;								//发射功率索引 = 中功率
            A12_Chinfo[0].int_CHScanList = 0;								//扫描表索引 = 无
            A12_Chinfo[0].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A12_Chinfo[0].int_TalkAround = 0;								//OC State = 关闭
            A12_Chinfo[0].int_AutoScan = 0;								//自动扫描 = 关闭
            A12_Chinfo[0].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
            A12_Chinfo[0].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
            A12_Chinfo[0].int_BandWidth = 0;								//带宽设置 = 关闭
            A12_Chinfo[0].int_PTTID = 0;										//PTTID = 关闭
            A12_Chinfo[0].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
            A12_Chinfo[0].int_AnalogLock = 0;								//模拟锁 = OFF
            // The TxName and group indices are paired with matching names; if
            // A12D_ChInfo_ComponentInit runs afterwards, it replaces these names with the combo
            // item at each stored index.
            A12_Chinfo[0].int_TxName = 2;							        //标识
            A12_Chinfo[0].str_TxName = "CALL ALL";
            A12_Chinfo[0].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A12_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A12_Chinfo[0].int_RxColourCode = 1;                        //接收色码 = 通道 
            A12_Chinfo[0].int_TxColourCode = 1;                    //发送色码 = 通道 
            A12_Chinfo[0].int_DigitalLock = 1;                        //数字信道 = 通道                              

            #region 频率初始化信息

            // Channel 1 is set up as type 0, with RxPL, TxPL and squelch mode set to 1, TxName
            // index 1, and colour codes and digital lock set to 0.
            A12_Chinfo[1].str_RxFreq = "403.525000";		//接收频率
            A12_Chinfo[1].str_TxFreq = "403.525000";		//发射频率
            A12_Chinfo[1].int_CHType = 0;								//信道类型
            A12_Chinfo[1].int_TxPower = 1;								//发射功率索引 = 中功率
            A12_Chinfo[1].int_CHScanList = 0;								//扫描表索引 = 无
            A12_Chinfo[1].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A12_Chinfo[1].int_TalkAround = 0;								//OC State = 关闭
            A12_Chinfo[1].int_AutoScan = 0;								//自动扫描 = 关闭
            A12_Chinfo[1].int_RxPL = 1;										  	//模拟接收哑音-步进
            A12_Chinfo[1].int_TxPL = 1;										    //模拟发射哑音-步进
            A12_Chinfo[1].int_BandWidth = 0;								//带宽设置 = 关闭
            A12_Chinfo[1].int_PTTID = 0;										//PTTID = 关闭
            A12_Chinfo[1].int_SquelchMode = 1;							//静噪灵敏度
            A12_Chinfo[1].int_AnalogLock = 0;								//模拟锁 = OFF
            A12_Chinfo[1].int_TxName = 1;							        //标识
            A12_Chinfo[1].str_TxName = "GRP-123";
            A12_Chinfo[1].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A12_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A12_Chinfo[1].int_RxColourCode = 0;                        //接收色码 = 通道 
            A12_Chinfo[1].int_TxColourCode = 0;                    //发送色码 = 通道 
            A12_Chinfo[1].int_DigitalLock = 0;                        //数字信道 = 通道                      
            #endregion


            // Channels from index 2 on use frequency 0.000000 with the same digital settings as
            // channel 0, except that their colour codes are 0.
            for (int i = 2; i < A12D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                A12_Chinfo[i].str_RxFreq = "0.000000";		//接收频率
                A12_Chinfo[i].str_TxFreq = "0.000000";		//发射频率
                A12_Chinfo[i].int_CHType = 1;								//信道类型 = 数字
                A12_Chinfo[i].int_TxPower = 1;								//发射功率索引 = 中功率
                A12_Chinfo[i].int_CHScanList = 0;								//扫描表索引 = 无
                A12_Chinfo[i].int_AutoSwitch = 0;								//自动切换 = 关闭 
                A12_Chinfo[i].int_TalkAround = 0;								//OC State = 关闭
                A12_Chinfo[i].int_AutoScan = 0;								//自动扫描 = 关闭
                A12_Chinfo[i].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
                A12_Chinfo[i].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
                A12_Chinfo[i].int_BandWidth = 0;								//带宽设置 = 关闭
                A12_Chinfo[i].int_PTTID = 0;										//PTTID = 关闭
                A12_Chinfo[i].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
                A12_Chinfo[i].int_AnalogLock = 0;								//模拟锁 = OFF
                A12_Chinfo[i].int_TxName = 2;							        //标识
                A12_Chinfo[i].str_TxName = "CALL ALL";
                A12_Chinfo[i].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
                A12_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A12_Chinfo[i].int_RxColourCode = 0;                  //接收色码 = 通道 
                A12_Chinfo[i].int_TxColourCode = 0;                  //发送色码 = 通道 
                A12_Chinfo[i].int_DigitalLock = 1;                   //数字信道 = 通道 

                #endregion

            }
        }

        //自定义×10 DPL&Udef 初值
        private void A12D_CustomPLDPL_DefaultValue()
        {
            //自定义×10 - PL/DPL
            A12D_CustomDLDPL.str_UDef124 = "67.0";
            // All six UDef tone values default to "67.0", within the 5-character MaxLength of
            // their text boxes.
            A12D_CustomDLDPL.str_UDef125 = "67.0";
            A12D_CustomDLDPL.str_UDef126 = "67.0";
            A12D_CustomDLDPL.str_UDef127 = "67.0";
            A12D_CustomDLDPL.str_UDef128 = "67.0";
            A12D_CustomDLDPL.str_UDef129 = "67.0";

            //自定义×10 - Udef DPL
            A12D_CustomDLDPL.str_UDef214 = "023";
            // All six DPL codes default to "023", within the 3-character MaxLength of their text
            // boxes.
            A12D_CustomDLDPL.str_UDef215 = "023";
            A12D_CustomDLDPL.str_UDef216 = "023";
            A12D_CustomDLDPL.str_UDef217 = "023";
            A12D_CustomDLDPL.str_UDef218 = "023";
            A12D_CustomDLDPL.str_UDef219 = "023";
        }
        #endregion

    }
}
