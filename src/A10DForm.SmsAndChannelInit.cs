/*
 * Manages the outbox and inbox message grids and the channel defaults for this form.
 * A10D_SMS_OutBox and A10D_SMS_InBox are mirrored row by row into dt_OutBox and dt_InBox, so grid
 * row i always stands for list item i. For the outbox, the byte length of edits is capped at
 * A10D_SMS_MAXBYTE, and each add, delete and edit is reported to A10D_CpsControl before the list
 * changes. The 16-entry A10D_Chinfo list keeps int_TxName and int_CHRxGroList as positions in
 * comboBox_TxName and comboBox_CHRxGroList. Each combo holds a "none" entry at item 0, and the
 * add, remove and rename handlers re-resolve those positions by matching the stored names.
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
    public partial class A10DForm : Form
    {
        #region A10D SMS消息

        #region 键盘、鼠标事件初始化

        /// <summary>
        /// 初始化全部事件，加载时被调用
        /// </summary>
        private void A10D_CFSMS_InitComponent()
        {
            #region dataGridView_OutBox 属性初始化

            // The outbox table has a single string column holding the message text, headed by
            // language entry SetKey1_Index; Type.GetType("System.String") is the same as
            // typeof(string).
            dt_OutBox.Columns.Add(A10D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));

            // Binding makes the grid generate its columns from dt_OutBox, so the sort-mode loop
            // below runs over the one generated column.
            dataGridView_OutBox.DataSource = dt_OutBox;

            // 表头设置
            dataGridView_OutBox.TopLeftHeaderCell.Value = A10D_LanValue_Array[2];

            #region 单元格内显示居中对齐

            // Centers the row header, column header and cell text.
            dataGridView_OutBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OutBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            #endregion

            // 禁用用户改变行头宽度的功能
            dataGridView_OutBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // 禁用用户改变列宽和行高的功能
            dataGridView_OutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // With Fill, the single column takes the whole grid width. Rows can't be added or
            // deleted in the grid itself, only through the buttons below, which change the table
            // and the list together.
            dataGridView_OutBox.AllowUserToAddRows = false;
            dataGridView_OutBox.AllowUserToDeleteRows = false;
            dataGridView_OutBox.AllowUserToOrderColumns = false;
            dataGridView_OutBox.AllowUserToResizeColumns = false;
            dataGridView_OutBox.AllowUserToResizeRows = false;
            // Single selection makes CurrentRow the one unambiguous target for the delete button.
            dataGridView_OutBox.MultiSelect = false;

            // 对于 DataGridView 类，如果单元格的值是一个长字符串，则该单元格的默认大小与字符串的长度无关，而是由单元格的默认SIZE决定的；
            // 如果需要显示整个字符串则将其设置为默认值，即 DataGridViewTriState.NotSet ;如果将其设置为 DataGridViewTriState.True ，
            // 则确保该单元格表现为多行显示；否则，该单元格总是将长字符串显示在一行上，这时候属性DefaultCellStyle.WrapMode表现为开关状态。
            dataGridView_OutBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;              // 单元格自动换行
            // WrapMode True plus AllCells row sizing lets a row grow taller to show the whole
            // wrapped message instead of clipping it.
            dataGridView_OutBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;           // 设置所有单元格随着单元格的内容自动调整行高（行长度）
            dataGridView_OutBox.BackgroundColor = Color.White;
            // 更改所选单元格风格
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            // Selected cells keep white-on-black colors, so a selected row looks the same as the
            // others.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
            // EditOnEnter opens the editor as soon as a cell gets focus, which raises
            // EditingControlShowing and attaches the length-checking key handlers.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;

            // Sorting is disabled because the handlers use the grid row index directly as the
            // index into A10D_SMS_OutBox; a sorted view would edit or delete the wrong message.
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            #endregion
            #region dataGridView_InBox 属性初始化

            // The three inbox columns hold content, sender ID and status, matching the assignments
            // in A10D_SMS_UIReUpdate.
            dt_InBox.Columns.Add(A10D_LanValue_Array[SetKey1_Index], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A10D_LanValue_Array[SetKey2_Index], System.Type.GetType("System.String"));
            dt_InBox.Columns.Add(A10D_LanValue_Array[25], System.Type.GetType("System.String"));

            dataGridView_InBox.DataSource = dt_InBox;
            // Fixed widths of 417, 100 and 100 pixels; the user can't resize columns, so these
            // widths stay as set.
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A10D_LanValue_Array[2];

            #region 单元格内显示居中对齐

            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            #endregion
            // Same layout rules as the outbox, except that the inbox is read-only below and has no
            // editing handlers.
            dataGridView_InBox.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            // 禁用用户改变列宽和行高的功能
            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            // The inbox can't be edited, so it has no length checks or change events.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True;              // 单元格自动换行
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;           // 设置所有单元格随着单元格的内容自动调整行高（行长度）
            dataGridView_InBox.BackgroundColor = Color.White;

            // Sorting is off so that row i stays aligned with A10D_SMS_InBox[i] for the delete
            // buttons.
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            #endregion

            #region 箱体事件加载

            // Each += adds one more subscription, so calling this method a second time would make
            // each handler run twice per event.
            A10D_CpsControl.OutBox_SMSAdd += A10D_OneKeySet_Com_SMSAdd;
            A10D_CpsControl.OutBox_SMSDel += A10D_OneKeySet_Com_SMSDel;
            A10D_CpsControl.OutBox_SMSChange += A10D_OneKeySet_Com_SMSChange;

            #endregion
        }

        /// <summary>
        /// 初始化短消息数据结构
        /// </summary>
        private void A10D_SMSSetting_Init()
        {
            // Only the outbox list is emptied here; A10D_SMS_InBox is left as it is.
            A10D_SMS_OutBox.Clear();
        }

        /// <summary>
        /// 设置短消息默认值，未预留相应接口
        /// </summary>
        private void A10D_SMSSetting_DefaultValue()
        {
        }

        /// <summary>
        /// Rebuilds both tables from scratch, adding rows in list order so that row i holds item i.
        /// Use this when list counts change; A10D_SMS_UIDis only overwrites rows that already
        /// exist.
        /// </summary>
        public void A10D_SMSSetting_UIReUpdate()
        {
            #region 已发送信息表

            //数据表格控件显示所有短信息内容
            dt_OutBox.Rows.Clear();
            // Rows.Clear leaves the table empty, so the row added in pass i gets index i and can
            // be filled through Rows[i].
            for (int i = 0; i < A10D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add();
                string data = A10D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = data;
            }
            // AcceptChanges marks the rebuilt rows as unchanged, so they don't show as pending
            // additions.
            dt_OutBox.AcceptChanges();

            #endregion
            #region 收信箱表

            dt_InBox.Rows.Clear();
            // Same rebuild for the inbox, filling columns 0 to 2 with content, sender and status.
            for (int i = 0; i < A10D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();
                dt_InBox.Rows[i][0] = A10D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A10D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A10D_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();

            #endregion

        }

        /// <summary>
        /// 更新短消息GUI显示
        /// </summary>
        private void A10D_SMSSetting_UIDis()
        {
            #region 已发送信息表

            //数据表格控件显示所有消息
            for (int i = 0; i < A10D_SMS_OutBox.Count; i++)
            {
                // Writes into existing rows only. The tables must already have at least as many
                // rows as the lists, or Rows[i] throws IndexOutOfRangeException.
                string data = A10D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = data;
            }
            #endregion
            #region 收信箱表

            // Same in-place refresh for the inbox, with the same row-count precondition.
            for (int i = 0; i < A10D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A10D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A10D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A10D_SMS_InBox[i].str_InSMSStatus;
            }
            #endregion

        }
        #endregion

        #region dataGridView事件


        #region dataGridView_OutBox

        /// <summary>
        /// 事件加载-被调用，控件编辑显示事件
        /// 为MessageBox添加自定义编辑控件，同时将该编辑控件设置为动态可变的了。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The cast assumes a text box editor, which holds because the outbox has only the
            // generated string column. This event fires on every edit, so each handler is removed
            // before it is added, leaving exactly one subscription. Removing a handler that isn't
            // attached does nothing.
            A10D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            A10D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A10D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            // MouseUp goes to the same method as KeyUp, whose parameter is plain EventArgs. That
            // method checks for KeyEventArgs to tell the two sources apart.
            A10D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            // CellValueChanged triggers dataGridView_OutBox_CellEndEdit, which writes the new
            // value back to the list. It uses the same remove-then-add pattern to avoid duplicate
            // calls.
            dataGridView_OutBox.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            A10D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A10D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A10D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
            dataGridView_OutBox.CellValueChanged += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);

        }

        /// <summary>
        /// 短信单内容键盘事件
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13), Backspace (8) and Ctrl+C (3) are never blocked. For other keys, KeyPress
            // runs before the character is inserted, so the length measured here excludes it. The
            // length is counted in Encoding.Default bytes, which is the system ANSI code page.
            if ((e.KeyChar != (char)13) && (e.KeyChar != (char)8) && (e.KeyChar != (char)3))                       //回车，退格；CTRL+C
            {
                string getStr = A10D_SMSContentEditingControl.Text;
                // Example with a limit of 10: a 9-byte text passes this check, so a two-byte
                // character can bring it to 11. SMSEditControl_KeyUp catches that case.
                int length = Encoding.Default.GetByteCount(getStr);
                // 使用键盘操作删除内容时，不弹出提示框；之前解决字符长度较长时，后续字符无法输入的问题
                if (A10D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }
                // At or over the limit with nothing selected, setting e.Handled drops the
                // character.
                if (g_CannelKeyPress == false && (length >= A10D_SMS_MAXBYTE))                                 //限制短信字符数
                {
                    e.Handled = true;
                    // b_PromptMSG stops the warning from popping up again on every key while a key
                    // is held. Nothing in this method clears it; after OK, PromptClearTimerEnable
                    // is called.
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        // 添加标志 b_PromptMSG，避免提示框重复弹出
                        DialogResult _result = MessageBox.Show(A10D_LanValue_Array[52], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning); //提示 (="短信长度超过限制")（="提示")
                        if (_result == System.Windows.Forms.DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                    return;
                }
                else
                {
                    // g_KeyPress marks that the user typed into the cell;
                    // dataGridView_OutBox_CellEndEdit resets it to false.
                    g_KeyPress = true;
                }
            }
            else if ((e.KeyChar == (char)13) || (e.KeyChar == (char)8) || (e.KeyChar == (char)3))//回车，退格；CTRL+C
            {
                // 使用键盘操作删除内容时，不弹出提示框；之前解决字符长度较长时，后续字符无法输入的问题
                g_KeyPress = true;
            }

        }

        /// <summary>
        /// 短信单内容键盘弹起事件
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            // KeyUp runs after the key has taken effect, so Text and its byte length here include
            // the new character. CurrentRow is the row being edited.
            int selectRow = dataGridView_OutBox.CurrentRow.Index;
            string getStr = A10D_SMSContentEditingControl.Text;
            int length = Encoding.Default.GetByteCount(getStr);

            // At exactly MAX-1 bytes, a snapshot goes into MSG_Temp; this is the rollback value
            // the two checks below restore. GetString is asked for the full MAX-1 width, so it
            // normally returns the whole text.
            if (length == (A10D_SMS_MAXBYTE - 1))
            {
                MSG_Temp = GetString(getStr, (A10D_SMS_MAXBYTE - 1));
            }
            // One byte over usually means a two-byte character was typed at MAX-1. Warning 37 is
            // shown, and the last snapshot is written back into the bound row.
            if (length == (A10D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A10D_LanValue_Array[37], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[selectRow][0] = MSG_Temp;
            }
            // More than one byte over, for example after a paste, shows warning 52 and restores
            // MSG_Temp. Exactly MAX bytes triggers neither branch.
            if (length > A10D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A10D_LanValue_Array[52], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[selectRow][0] = MSG_Temp;
            }
            // Only the keyboard path reaches this check; a MouseUp passes plain MouseEventArgs and
            // skips it.
            if (e is KeyEventArgs && (e as KeyEventArgs).KeyCode == Keys.Delete)
            {
                // 使用键盘操作删除内容时，不弹出提示框；之前解决字符长度较长时，后续字符无法输入的问题
                g_KeyPress = true;
            }

        }

        /// <summary>
        /// 被调用，已发送短消息编辑事件，编辑完成，将数据写入 A10D_SMS_OutBox
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The grid row index doubles as the index into A10D_SMS_OutBox, which holds because
            // sorting and user row changes are disabled.
            int modifyindex = e.RowIndex;
            string modifytemp = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string modifyorignal = A10D_SMS_OutBox[e.RowIndex].str_OutSMSContent;

            // The change event fires before the list is updated. Handlers therefore get the old
            // text both as modifyorignal and still stored in the list, along with the new text and
            // the index.
            A10D_CpsControl.OutBox_SMSChangeEvent(A10D_SMS_OutBox, modifyorignal, modifytemp, modifyindex);

            // Only now does the list take the new content, which keeps the list and dt_OutBox in
            // agreement.
            A10D_SMS_OutBox[e.RowIndex].str_OutSMSContent = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            g_KeyPress = false;
        }

        #endregion

        #endregion

        /// <summary>
        /// 截取指定的字符串
        /// </summary>
        /// <param name="str">对应的原字符串值</param>
        /// <param name="len">对应的原字符长度</param>
        /// <returns>对应的截取后的字符串</returns>
        private string GetString(string str, int len)
        {
            // Returns the longest prefix of str whose width is at most len. A char above 255
            // counts as 2 units and any other as 1. Example: "ab中" with len 3 goes a=1, b=2,
            // 中=4>3, so the result is "ab"; with len 4 it reaches exactly 4 and returns "ab中".
            string tempString = string.Empty;
            int strLength = str.Length;
            int getLength = 0;
            // If the running width never reaches len, the loop ends without a break and the whole
            // string is returned.
            int numForStrCount = strLength;

            #region 获取字符的长度

            for (int i = 0; i < strLength; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    getLength += 2;
                }
                else
                {
                    getLength += 1;
                }
                // Over len means char i doesn't fit, so the prefix stops before it. Exactly len
                // means char i fits, so the prefix includes it.
                if (getLength > len)
                {
                    numForStrCount = i;
                    break;
                }
                else if (getLength == len)
                {
                    numForStrCount = i + 1;
                    break;
                }
            }
            #endregion

            if (numForStrCount >= 0)
            {
                tempString = str.Substring(0, numForStrCount);
            }
            return tempString;
        }


        #endregion

        #region 消息设置段-事件
        #region 增加已发送条数及各按键相应
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            // New messages are refused once the table holds A10D_SMS_MAXNUM rows.
            if (dt_OutBox.Rows.Count < A10D_SMS_MAXNUM)
            {
                // 添加一条短消息
                dt_OutBox.Rows.Add();
                // A table row and a list item are added together so their indices stay aligned.
                A10D_SMS_OutBox.Add(new OutBox());

                // Count after the add is the new message's 1-based position. Its default text is
                // that number; for example, the third message starts as "3". modifyindex-1 is its
                // index in both the table and the list.
                int modifyindex = A10D_SMS_OutBox.Count;
                string modifydata = modifyindex.ToString();
                A10D_SMS_OutBox[modifyindex - 1].str_OutSMSContent = modifydata;
                dt_OutBox.Rows[modifyindex - 1][0] = modifydata;
                // The add event gets the updated list and the default text after both the list and
                // the table hold the new message.
                A10D_CpsControl.OutBox_SMSAddEvent(A10D_SMS_OutBox, modifydata);
            }
            else
            {
                // At the cap, warning 53 is shown and nothing is added.
                MessageBox.Show(A10D_LanValue_Array[53], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // MultiSelect is off, so CurrentRow is the single message to delete; the
                // Rows.Count check skips an empty grid.
                int index = dataGridView_OutBox.CurrentRow.Index;                //删除指定行号的某条已发送短消息
                Del_OutBoxMessage(index);
            }
        }

        /// <summary>
        /// 删除已发送短消息，释放相应内存占用
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with a Yes/No prompt before clearing every outbox message.
            DialogResult dialogresult = MessageBox.Show(A10D_LanValue_Array[54], A10D_LanValue_Array[55]
                                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogresult == DialogResult.Yes)
            {
                if (dt_OutBox.Rows.Count > 0)
                {
                    // Deleting from the last row to the first keeps every index not yet visited
                    // valid as rows are removed. Del_OutBoxMessage raises one delete event for
                    // each message.
                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        //删除指定行号的某条已发送短消息
                        Del_OutBoxMessage(i);
                    }
                }
            }
        }

        /// <summary>
        /// 删除已发送短消息，释放相应内存占用
        /// </summary>
        /// <param name="index"></param>
        private void Del_OutBoxMessage(int index)
        {
            string tempbranch = A10D_SMS_OutBox[index].str_OutSMSContent;
            // The delete event fires while the message is still in the list, with its content as
            // the key.
            A10D_CpsControl.OutBox_SMSDelEvent(A10D_SMS_OutBox, tempbranch);

            // The table row and the list item are removed at the same index, so rows after it
            // shift down in both.
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A10D_SMS_OutBox.RemoveAt(index);
        }

        #endregion

        #region 收信箱相应事件

        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    // Inbox deletes raise no event; only the table row and the list item at the
                    // current row are removed.
                    int index = dataGridView_InBox.CurrentRow.Index;
                    dt_InBox.Rows.Remove(dt_InBox.Rows[index]);
                    A10D_SMS_InBox.RemoveAt(index);
                }
            }
        }

        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            DialogResult dialogresult = MessageBox.Show(A10D_LanValue_Array[54], A10D_LanValue_Array[55]
                                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogresult == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    // Reverse order keeps the remaining indices valid; the table and the list are
                    // trimmed in step.
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A10D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// A10D_ChInfo_Ext
        /// </summary>
        public List<ChannelInfo> A10D_Chinfo_Ext
        {
            // Returns the form's own list instance, so any change a caller makes through it
            // changes these channels directly.
            get
            {
                return A10D_Chinfo;
            }

            set
            {
                {
                    // The setter stores the caller's list as it is. Nothing here rebuilds the
                    // combos or re-resolves channel names and indices.
                    A10D_Chinfo = value;
                }
            }
        }

        /// <summary>
        /// A10D_CustomPLDPL_Ext
        /// </summary>
        public CustomPLDPL A10D_CustomPLDPL_Ext
        {
            get
            {
                // Returns the A10D_CustomDLDPL object itself, so callers edit the form's values
                // directly.
                return A10D_CustomDLDPL;
            }

            set
            {
                {
                    // The setter replaces the object reference without touching the text boxes.
                    A10D_CustomDLDPL = value;
                }
            }
        }

        private void A10D_ChInfo_Init()
        {
            // Always produces exactly 16 fresh channels. A10D_ChInfo_DefaultValue writes indices 0
            // to 15, so this must run before it.
            A10D_Chinfo.Clear();
            for (int i = 0; i < 16; i++)
            {
                A10D_Chinfo.Add(new ChannelInfo());
            }
        }

        public void A10D_ChInfo_ComponentInit()
        {
            // Rebuilds both combos first so that each channel's stored index can be turned into
            // the text at that position.
            A10D_ChInfo_ComboBox_TxNameUpdate();
            A10D_ChInfo_ComboBox_CHRxGroListUpdate();
            for (int i = 0; i < A10D_Chinfo.Count; i++)
            {
                // Each int_TxName and int_CHRxGroList must be less than its combo's item count, or
                // the Items indexer throws. With the default int_TxName of 2, that means at least
                // two digital contacts.
                A10D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A10D_Chinfo[i].int_TxName];
                A10D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A10D_Chinfo[i].int_CHRxGroList];
            }
        }

        public void A10D_DLDPL_ComponentInit()
        {
            // Five characters fit the "67.0"-style defaults set in A10D_CustomPLDPL_DefaultValue.
            textBox_UDef124.MaxLength = 5;
            textBox_UDef125.MaxLength = 5;
            textBox_UDef126.MaxLength = 5;
            textBox_UDef127.MaxLength = 5;
            textBox_UDef128.MaxLength = 5;
            textBox_UDef129.MaxLength = 5;

            // Three characters fit the "023"-style defaults for the UDef214–219 values.
            textBox_DPL214.MaxLength = 3;
            textBox_DPL215.MaxLength = 3;
            textBox_DPL216.MaxLength = 3;
            textBox_DPL217.MaxLength = 3;
            textBox_DPL218.MaxLength = 3;
            textBox_DPL219.MaxLength = 3;
        }

        //更新呼叫联系人列表
        private void A10D_ChInfo_ComboBox_TxNameUpdate()
        {
            // Item 0 is language entry 0, the "none" choice, followed by contacts in list order,
            // so contact k sits at item k+1.
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A10D_LanValue_Array[0]);           //“无”
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A10D_DigitalContact[i].str_ContactName);
            }
        }

        //呼叫联系人列表重命名
        private void A10D_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            // Text1 is the old name and Text2 the new one. Every channel and combo item that
            // matches is renamed; positions don't move, so int_TxName values stay valid.
            string getstr1 = e.Text1;
            string getstr2 = e.Text2;

            for (int i = 0; i < A10D_Chinfo.Count; i++)
            {
                if (A10D_Chinfo[i].str_TxName == getstr1)
                {
                    A10D_Chinfo[i].str_TxName = getstr2;
                }
            }

            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                string conboxitemscontet = (string)comboBox_TxName.Items[i];
                if (conboxitemscontet == getstr1)
                {
                    comboBox_TxName.Items[i] = getstr2;
                }
            }
        }

        //呼叫联系人列表添加 
        private void A10D_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            string getstr1 = e.Text1;

            // Appending at the end leaves every existing item's position, and so every channel's
            // int_TxName, unchanged.
            comboBox_TxName.Items.Add(getstr1);
        }

        //呼叫联系人列表删除
        private void A10D_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            string getstr1 = e.Text1;

            // Removing an item shifts every later item down by one, so each channel's index is
            // searched again by its stored name.
            comboBox_TxName.Items.Remove(getstr1);

            for (int i = 0; i < A10D_Chinfo.Count; i++)
            {
                string tempstr = A10D_Chinfo[i].str_TxName;
                int j;
                for (j = 0; j < comboBox_TxName.Items.Count; j++)
                {
                    if (tempstr == (string)comboBox_TxName.Items[j])
                    {
                        // Example: items [none, A, B, C] with B removed. A channel on C moves from
                        // 3 to 2, and a channel on A stays at 1.
                        A10D_Chinfo[i].int_TxName = j;
                        break;
                    }
                }
                if (j >= comboBox_TxName.Items.Count)
                {
                    if (A10D_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        if (comboBox_TxName.Items.Count > 1)
                            A10D_Chinfo[i].int_TxName = 1;
                        else
                            A10D_Chinfo[i].int_TxName = 0;
                    }
                    // A channel whose contact was removed isn't found, so it ends on item 0, the
                    // "none" entry, and takes that item's text.
                    A10D_Chinfo[i].int_TxName = 0;
                    A10D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A10D_Chinfo[i].int_TxName];
                }
            }
            // g_A10D_CurrentChIndex must be a valid channel index; the combo then shows the
            // current channel's possibly changed contact.
            comboBox_TxName.SelectedIndex = A10D_Chinfo[g_A10D_CurrentChIndex].int_TxName;
        }

        //群呼列表更新
        private void A10D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            // Lists every group in A10D_CFRXGRPList after the "none" entry at item 0, so group k
            // sits at item k+1.
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A10D_LanValue_Array[0]);     //"无"
            for (int i = 0; i < A10D_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A10D_CFRXGRPList[i].str_RxGroName);
            }
        }

        //群呼列表设置索引
        private void A10D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string tempstr;
            // Selects the current channel's group and copies the combo text back into its stored
            // name; selindex must be within the item count.
            int selindex = A10D_Chinfo[g_A10D_CurrentChIndex].int_CHRxGroList;
            tempstr = (string)comboBox_CHRxGroList.Items[selindex];
            comboBox_CHRxGroList.SelectedIndex = selindex;
            A10D_Chinfo[g_A10D_CurrentChIndex].str_CHRxGroListName = tempstr;
        }

        //群呼列表添加
        private void A10D_ChInfo_ComboBox_CHRxGroListAdd(int grp_index)
        {
            int tempselectindex;
            int i;

            // A group is listed only once it has members, and only if its name isn't already
            // shown.
            if (A10D_CFRXGRPList[grp_index].str_GroupMember.Count > 0 &&
                comboBox_CHRxGroList.Items.IndexOf(A10D_CFRXGRPList[grp_index].str_RxGroName) < 0)
            {
                // The item count before the rebuild; a value of 1 means the combo held only
                // "none", so this is the first group to appear.
                tempselectindex = comboBox_CHRxGroList.Items.Count;

                // The rebuild lists every group in A10D_CFRXGRPList, not only the one at
                // grp_index.
                A10D_ChInfo_ComboBox_CHRxGroListUpdate();

                for (i = 0; i < A10D_Chinfo.Count; i++)
                {
                    string tempstr = A10D_Chinfo[i].str_CHRxGroListName;
                    int j;
                    for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (tempstr == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A10D_Chinfo[i].int_CHRxGroList = j;
                            break;
                        }
                    }
                    // A channel whose stored name isn't found falls to item 1, the first group,
                    // when one exists, and otherwise to 0, "none".
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        if (comboBox_CHRxGroList.Items.Count > 1)
                            A10D_Chinfo[i].int_CHRxGroList = 1;
                        else
                            A10D_Chinfo[i].int_CHRxGroList = 0;
                        A10D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A10D_Chinfo[i].int_CHRxGroList];
                    }
                }

                // Example: the combo was [none] and "G1" is added. tempselectindex is 1, so every
                // channel on "none" moves to item 1, "G1".
                if (comboBox_CHRxGroList.Items.Count > 1)
                {
                    for (i = 0; i < A10D_Chinfo.Count; i++)
                    {
                        if (tempselectindex == 1 && A10D_Chinfo[i].int_CHRxGroList == 0)
                        {
                            A10D_Chinfo[i].int_CHRxGroList = 1;
                            A10D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A10D_Chinfo[i].int_CHRxGroList];
                        }
                    }
                }

                // Refreshes the combo for the current channel after the indices change.
                A10D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        //群呼列表删除
        private void A10D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {
            // A group leaves the combo only once its last member is gone.
            if (A10D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                comboBox_CHRxGroList.Items.Remove(A10D_CFRXGRPList[grp_index].str_RxGroName);
                for (int i = 0; i < A10D_Chinfo.Count; i++)
                {
                    string tempstr = A10D_Chinfo[i].str_CHRxGroListName;
                    int j;
                    for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (tempstr == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A10D_Chinfo[i].int_CHRxGroList = j;
                            break;
                        }
                    }
                    // A channel that used the removed group falls back to item 0, "none"; channels
                    // on later groups move down by one.
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        A10D_Chinfo[i].int_CHRxGroList = 0;
                        A10D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A10D_Chinfo[i].int_CHRxGroList];
                    }
                }

                A10D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// 根据索引值获取信道名称。
        /// </summary>
        /// <param name="ch_index">指定信道序号</param>
        /// <returns>信道名称</returns>
        private string ChInfo_GetChName(int ch_index)
        {
            // D2 pads the number to at least two digits: 1 becomes "信道 01", and 100 stays "信道
            // 100".
            string str_ChName = "信道 " + ch_index.ToString("D2");
            return str_ChName;
        }

        private void A10D_ChInfo_DefaultValue()
        {
            // Channels get 1-based names for indices 0 to 15, so A10D_ChInfo_Init must already
            // have created all 16.
            for (int i = 0; i < 16; i++)
            {
                A10D_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);                                // 信道名称
            }

            // 每个信道默认值
            A10D_Chinfo[0].str_RxFreq = "403.525000";                             //CH.1
            // Channel 1 defaults. A10D_ChInfo_ComponentInit overwrites str_TxName and
            // str_CHRxGroListName with the combo text at int_TxName 2 and int_CHRxGroList 1, so
            // these index values must match the contact and group lists.
            A10D_Chinfo[0].str_TxFreq = "403.525000";                             //CH.1
            A10D_Chinfo[0].int_CHType = 1;                                         //CH.1
            A10D_Chinfo[0].int_TxPower = 1;                                        // CH.1
            A10D_Chinfo[0].int_CHScanList = 0;                                     //CH.1
            A10D_Chinfo[0].int_AutoSwitch = 0;                                     //CH.1
            A10D_Chinfo[0].int_TalkAround = 0;                                     //CH.1
            A10D_Chinfo[0].int_AutoScan = 0;                                       //CH.1
            A10D_Chinfo[0].int_RxPL = 0;                                           //CH.1
            A10D_Chinfo[0].int_TxPL = 0;                                           //CH.1
            A10D_Chinfo[0].int_BandWidth = 0;                                      //CH.1
            A10D_Chinfo[0].int_PTTID = 0;                                          //CH.1
            A10D_Chinfo[0].int_SquelchMode = 0;                                    //CH.1
            A10D_Chinfo[0].int_AnalogLock = 0;                                     //CH.1
            A10D_Chinfo[0].int_TxName = 2;                                         //CH.1
            A10D_Chinfo[0].str_TxName = "CALL ALL";                                             //CH.1
            A10D_Chinfo[0].int_CHRxGroList = 1;                                     //CH.1
            A10D_Chinfo[0].str_CHRxGroListName = "GroupList1";                 //CH.1
            A10D_Chinfo[0].int_RxColourCode = 1;                                   //CH.1
            A10D_Chinfo[0].int_TxColourCode = 1;                                   //CH.1
            A10D_Chinfo[0].int_DigitalLock = 1;                                    //CH.1

            // Channel 2 defaults differ from channel 1: int_CHType 0, Rx and Tx PL 1, squelch mode
            // 1, contact item 1 "GRP-123", colour codes 0 and digital lock 0.
            A10D_Chinfo[1].str_RxFreq = "403.525000";                             //CH.2
            A10D_Chinfo[1].str_TxFreq = "403.525000";                             //CH.2
            A10D_Chinfo[1].int_CHType = 0;                                         //CH.2
            A10D_Chinfo[1].int_TxPower = 1;                                        //CH.2
            A10D_Chinfo[1].int_CHScanList = 0;                                     //CH.2
            A10D_Chinfo[1].int_AutoSwitch = 0;                                     //CH.2
            A10D_Chinfo[1].int_TalkAround = 0;                                     //CH.2
            A10D_Chinfo[1].int_AutoScan = 0;                                       //CH.2
            A10D_Chinfo[1].int_RxPL = 1;                                           //CH.2
            A10D_Chinfo[1].int_TxPL = 1;                                           //CH.2
            A10D_Chinfo[1].int_BandWidth = 0;                                      //CH.2
            A10D_Chinfo[1].int_PTTID = 0;                                          //CH.2
            A10D_Chinfo[1].int_SquelchMode = 1;                                    //CH.2
            A10D_Chinfo[1].int_AnalogLock = 0;                                     //CH.2
            A10D_Chinfo[1].int_TxName = 1;                                         //CH.2
            A10D_Chinfo[1].str_TxName = "GRP-123";                                             //CH.2
            A10D_Chinfo[1].int_CHRxGroList = 1;                                     //CH.2
            A10D_Chinfo[1].str_CHRxGroListName = "GroupList1";                 //CH.2
            A10D_Chinfo[1].int_RxColourCode = 0;                                   //CH.2
            A10D_Chinfo[1].int_TxColourCode = 0;                                   //CH.2
            A10D_Chinfo[1].int_DigitalLock = 0;                                    //CH.2

            // Channels 3 to 16 have frequencies of "0.000000" and otherwise match channel 1,
            // except that both colour codes are 0.
            for (int i = 2; i < 16; i++)
            {
                A10D_Chinfo[i].str_RxFreq = "0.000000";                       //CH3-16
                A10D_Chinfo[i].str_TxFreq = "0.000000";                       //CH3-16
                A10D_Chinfo[i].int_CHType = 1;                                 //CH3-16
                A10D_Chinfo[i].int_TxPower = 1;                                //CH3-16
                A10D_Chinfo[i].int_CHScanList = 0;                             //CH3-16
                A10D_Chinfo[i].int_AutoSwitch = 0;                             //CH3-16
                A10D_Chinfo[i].int_TalkAround = 0;                             //CH3-16
                A10D_Chinfo[i].int_AutoScan = 0;                               //CH3-16
                A10D_Chinfo[i].int_RxPL = 0;                                   //CH3-16
                A10D_Chinfo[i].int_TxPL = 0;                                   //CH3-16
                A10D_Chinfo[i].int_BandWidth = 0;                              //CH3-16
                A10D_Chinfo[i].int_PTTID = 0;                                  //CH3-16
                A10D_Chinfo[i].int_SquelchMode = 0;                            //CH3-16
                A10D_Chinfo[i].int_AnalogLock = 0;                             //CH3-16
                A10D_Chinfo[i].int_TxName = 2;                                 //CH3-16
                A10D_Chinfo[i].str_TxName = "CALL ALL";                                     //CH3-16
                A10D_Chinfo[i].int_CHRxGroList = 1;                             //CH3-16
                A10D_Chinfo[i].str_CHRxGroListName = "GroupList1";         //CH3-16
                A10D_Chinfo[i].int_RxColourCode = 0;                           //CH3-16
                A10D_Chinfo[i].int_TxColourCode = 0;                           //CH3-16
                A10D_Chinfo[i].int_DigitalLock = 1;                            //CH3-16
            }
        }

        /// <summary>
        /// Sets all six UDef124–129 strings to "67.0" and all six UDef214–219 strings to "023".
        /// Both fit the MaxLength limits of 5 and 3 set in A10D_DLDPL_ComponentInit.
        /// </summary>
        private void A10D_CustomPLDPL_DefaultValue()
        {
            //定制静噪码
            A10D_CustomDLDPL.str_UDef124 = "67.0";
            A10D_CustomDLDPL.str_UDef125 = "67.0";
            A10D_CustomDLDPL.str_UDef126 = "67.0";
            A10D_CustomDLDPL.str_UDef127 = "67.0";
            A10D_CustomDLDPL.str_UDef128 = "67.0";
            A10D_CustomDLDPL.str_UDef129 = "67.0";

            //自定义数字静噪
            A10D_CustomDLDPL.str_UDef214 = "023";
            A10D_CustomDLDPL.str_UDef215 = "023";
            A10D_CustomDLDPL.str_UDef216 = "023";
            A10D_CustomDLDPL.str_UDef217 = "023";
            A10D_CustomDLDPL.str_UDef218 = "023";
            A10D_CustomDLDPL.str_UDef219 = "023";

        }

    }
}
