/*
 * Manages the SMS outbox and inbox grids on the form, where each row of dt_OutBox and dt_InBox
 * sits at the same index as its entry in A9D_SMS_OutBox and A9D_SMS_InBox. A9D_SMSSetting_UIDis
 * copies the lists into the tables. When an outbox cell is edited, key and mouse handlers on the
 * editing control limit the message's byte length. They share g_KeyPress, g_CannelKeyPress,
 * b_PromptMSG and MSG_Temp. Committed edits, additions and deletions of outbox messages are
 * reported to A9D_CpsControl, and the list is kept in step with the table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Rows are written by index, not added, so the tables must already hold at least as many
        /// rows as their lists have entries.
        /// </summary>
        private void A9D_SMSSetting_UIDis()
        {
            //输出信息一般是由一个列表传到程序的
            //Out SMS info.
            for (int i = 0; i < A9D_SMS_OutBox.Count; i++)
            {
                string str = A9D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str;
            }

            //In SMS info.
            for (int i = 0; i < A9D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A9D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A9D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A9D_SMS_InBox[i].str_InSMSStatus;
            }

        }

        /// <summary>
        /// Each handler is removed before it is added because the grid can reuse the editing
        /// control across edits. Without the removal, every edit would attach one more copy of each
        /// handler. The cast assumes the column uses a text box editor.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //记录短信编辑框:DataGridView修改事件。由于DataGridView内置编辑功能比较弱，
            //如需进一步验证，需扩展其功能 - 比较好的方法就是为特定列添加DataGridViewTextBoxEditingControl类型。
            //DataGridViewTextBoxEditingControl支持的事件可参考:
            //http://msdn.microsoft.com/zh-cn/library/system.windows.forms.datagridviewtextboxeditingcontrol_events.aspx
            A9D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            A9D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A9D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A9D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A9D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            // The KeyUp handler takes plain EventArgs, so it also serves MouseUp, and the length
            // is checked again after mouse actions.
            A9D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A9D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);

            //使用CellValueChanged事件同步内部存储数据
            dataGridView_OutBox.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            // A committed value change is handled by dataGridView_OutBox_CellEndEdit despite its
            // name.
            dataGridView_OutBox.CellValueChanged += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
        }

        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Return, Backspace and Cancel skip the limit check, so shortening text is never
            // blocked.
            if ((e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
            {
                string str = A9D_SMSContentEditingControl.Text;
                // The count is in bytes, so in a multi-byte code page one character can count as
                // two.
                int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

                //判断是否已选择需要修改的短信
                if (A9D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    // With text selected, the key replaces the selection, so it is allowed even at
                    // the limit.
                    g_CannelKeyPress = true;
                }
                //判断是否有输入内容
                else
                {
                    g_CannelKeyPress = false;
                }

                // With a limit of 10, text already 10 bytes long and no selection causes the key
                // to be swallowed.
                if (!g_CannelKeyPress && (SmsTextBytes >= A9D_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    // The flag keeps repeated keys at the limit from stacking warning dialogs.
                    // PromptClearTimerEnable runs only after the user confirms.
                    if (b_PromptMSG == false)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A9D_LanValue_Array[52], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                            return;
                        }
                    }
                }
                else
                {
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
        /// This runs after the key or mouse is released, when the text already includes the new
        /// input.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int n = dataGridView_OutBox.CurrentRow.Index;

            string str = A9D_SMSContentEditingControl.Text;
            int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

            // GetString with the full length returns the whole text, so this keeps a copy of the
            // last version one byte under the limit.
            if (SmsTextBytes == A9D_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(str, A9D_SMS_MAXBYTE - 1);
            }

            // One byte over and more than one byte over show different messages. Both write the
            // saved copy back into the table row.
            if (SmsTextBytes == A9D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            if (SmsTextBytes > (A9D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A9D_LanValue_Array[52], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            // Delete produces no character, so KeyPress never sees it and the flag is set here
            // instead.
            if ((e is KeyEventArgs) && ((KeyEventArgs)e).KeyCode == Keys.Delete)
                g_KeyPress = true;
        }

        /// <summary>
        /// The old text is read from the list before the list is overwritten, so the controller
        /// receives both the old and the new value.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            string str = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string str_temp = A9D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
            //UI更新通知程序:通知界面
            A9D_CpsControl.OutBox_SMSChangeEvent(A9D_SMS_OutBox, str_temp, str, i);
            //更新UI内部数据信息:程序界面只加载数据
            A9D_SMS_OutBox[e.RowIndex].str_OutSMSContent = str;
            g_KeyPress = false;
        }

        /// <summary>
        /// Returns the longest prefix of str that fits in len bytes, counting characters above 255
        /// as two bytes. For "ab中" with len 3, the count goes 1, 2, 4; it exceeds 3 at index 2, so
        /// the result is "ab". With len 4, it equals 4 at index 2, so the result is the whole
        /// string.
        /// </summary>
        private string GetString(string str, int len)
        {
            string result = string.Empty;
            int length = str.Length;
            int n = 0, m = length;
            for (int i = 0; i < length; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                    n += 2;
                else
                    n++;

                // Stopping before the character that overflows keeps a two-byte character from
                // being split.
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

            // If the count never reaches len, m keeps the full length and the whole string is
            // returned.
            if (m >= 0) { result = str.Substring(0, m); }

            return result;
        }

        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            // A9D_SMS_MAXNUM caps the number of outbox messages.
            if (dt_OutBox.Rows.Count < A9D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();	//add a new row
                A9D_SMS_OutBox.Add(new PublicClass.OutBox());
                int cnt = A9D_SMS_OutBox.Count;
                string str = cnt.ToString();
                // New messages get their own count as text, so the third one added becomes "3".
                A9D_SMS_OutBox[cnt - 1].str_OutSMSContent = str;
                dt_OutBox.Rows[cnt - 1][0] = str;
                //UI更新通知程序:通知界面列表添加
                A9D_CpsControl.OutBox_SMSAddEvent(A9D_SMS_OutBox, str);
            }
            else
            {
                MessageBox.Show(A9D_LanValue_Array[53], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // CurrentRow.Index is used directly as the table and list index, so grid rows must
                // stay in table order.
                int i = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(i);
            }
        }

        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A9D_LanValue_Array[54],   //你确定要清除全部的消息吗?
                A9D_LanValue_Array[55],   //清除信息
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Out box clear
                if (dt_OutBox.Rows.Count > 0)
                {
                    int n = dt_OutBox.Rows.Count - 1;
                    // Deleting from the end backwards keeps the indexes of rows not yet deleted
                    // from shifting.
                    for (int i = n; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
            }
        }

        private void Del_OutBoxMessage(int index)
        {
            // The controller is notified while the entry is still in the list. The table row and
            // the list entry are then removed at the same index so the two stay parallel.
            string str = A9D_SMS_OutBox[index].str_OutSMSContent;
            //更新界面:通知界面列表删除
            A9D_CpsControl.OutBox_SMSDelEvent(A9D_SMS_OutBox, str);
            //更新界面:界面Remove
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            //更新界面:List数组Remove
            A9D_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// Inbox deletions are not reported to A9D_CpsControl; only the table and list change.
        /// </summary>
        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if (dt_InBox.Rows.Count > 0)
            {
                int index = dataGridView_InBox.CurrentRow.Index;
                dt_InBox.Rows.Remove(dt_InBox.Rows[index]);
                A9D_SMS_InBox.RemoveAt(index);
            }
        }

        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A9D_LanValue_Array[54], A9D_LanValue_Array[55],
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    int n = dt_InBox.Rows.Count - 1;
                    // Deleting from the end backwards keeps the remaining indexes valid while rows
                    // are removed.
                    for (int i = n; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A9D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

    }
}
