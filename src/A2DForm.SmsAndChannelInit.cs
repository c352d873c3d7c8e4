/*
 * Manages the SMS grids and the channel lists of the form. Two DataTables are bound to the outbox
 * and inbox grids, and each table row i mirrors entry i of A2D_SMS_OutBox or A2D_SMS_InBox, so
 * every add, delete and clear changes the table and the list at the same index. While an outbox
 * cell is being edited, key and mouse handlers limit its byte length and allowed characters, and a
 * finished edit is reported to A2D_CpsControl with the old and new text. The channel part creates
 * 16 ChannelInfo entries and fills the contact and receive-group combo boxes, whose item 0 is a
 * language entry. When items are added, renamed or removed, it re-finds each channel's stored
 * index by name and then applies the default channel and tone values.
 */
#define  _AD3_   
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Runtime.Remoting;
using PublicClass;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /// <summary>
        /// Sets up the outbox grid with one text column and the inbox grid with three, taking the
        /// headers from A2D_LanValue_Array, and subscribes to the control's outbox add, delete and
        /// change notifications. It must run before A2D_SMSSetting_UIReUpdate, which writes cells
        /// by column position.
        /// </summary>
        private void A2D_CFSMS_InitComponent()
        {

            // The outbox column reuses header index 23, which is also the first inbox column,
            // because both hold the message text.
            dt_OutBox.Columns.Add(A2D_LanValue_Array[23], Type.GetType("System.String"));
            dataGridView_OutBox.DataSource = dt_OutBox;
            dataGridView_OutBox.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];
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
            dataGridView_OutBox.BackgroundColor = Color.White;

            // The selection colours equal the normal cell colours, so a selected row looks the
            // same as any other row.
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
            dataGridView_OutBox.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;

            // With EditOnEnter, editing starts as soon as a cell gets focus, which raises
            // EditingControlShowing and attaches the byte-limit handlers.
            dataGridView_OutBox.EditMode = DataGridViewEditMode.EditOnEnter;
            // Sorting is switched off for every column; with no sort, grid row index, DataTable
            // row index and list index stay equal, which the delete and edit handlers rely on.
            for (int i = 0; i < dataGridView_OutBox.Columns.Count; i++)
            {
                dataGridView_OutBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            
            dt_InBox.Columns.Add(A2D_LanValue_Array[23], Type.GetType("System.String"));
            dt_InBox.Columns.Add(A2D_LanValue_Array[24], Type.GetType("System.String"));
            dt_InBox.Columns.Add(A2D_LanValue_Array[25], Type.GetType("System.String"));
            dataGridView_InBox.DataSource = dt_InBox;
            // The inbox uses fixed column widths instead of Fill, so these values set the layout.
            dataGridView_InBox.Columns[0].Width = 417;
            dataGridView_InBox.Columns[1].Width = 100;
            dataGridView_InBox.Columns[2].Width = 100;
            dataGridView_InBox.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];
            dataGridView_InBox.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_InBox.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            dataGridView_InBox.AllowUserToAddRows = false;
            dataGridView_InBox.AllowUserToDeleteRows = false;
            dataGridView_InBox.AllowUserToOrderColumns = false;
            dataGridView_InBox.AllowUserToResizeColumns = false;
            dataGridView_InBox.AllowUserToResizeRows = false;
            dataGridView_InBox.MultiSelect = false;
            // The inbox is only displayed; rows leave it through the clear handlers and are
            // rebuilt through A2D_SMSSetting_UIReUpdate.
            dataGridView_InBox.ReadOnly = true;
            dataGridView_InBox.DefaultCellStyle.WrapMode = DataGridViewTriState.True; 
            dataGridView_InBox.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView_InBox.BackgroundColor = Color.White;
            for (int i = 0; i < dataGridView_InBox.Columns.Count; i++)
            {
                dataGridView_InBox.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            //event
            A2D_CpsControl.OutBox_SMSAdd += new CpsControlEventHandler(A2D_OneKeySet_Com_SMSAdd);
            A2D_CpsControl.OutBox_SMSDel += new CpsControlEventHandler(A2D_OneKeySet_Com_SMSDel);
            A2D_CpsControl.OutBox_SMSChange += new CpsControlEventHandler(A2D_OneKeySet_Com_SMSChange);

            //checkbox
            checkBox_inboxclear.Visible = false;

        }
        #region SMS setting
        /// <summary>
        /// Only the outbox list is emptied; the inbox list and both DataTables keep their contents
        /// until the next UI rebuild.
        /// </summary>
        private void A2D_SMSSetting_Init()
        {
            A2D_SMS_OutBox.Clear();
        }


        private void A2D_SMSSetting_DefaultValue()
        {

        }
        /// <summary>
        /// Rebuilds both tables from the lists: it removes every row, adds one row per list entry
        /// and fills its cells, then calls AcceptChanges so the rebuilt rows count as unchanged.
        /// Use this whenever list lengths may have changed.
        /// </summary>
        public void A2D_SMSSetting_UIReUpdate()
        {
            dt_OutBox.Rows.Clear();

            for (int i = 0; i < A2D_SMS_OutBox.Count; i++)
            {
                dt_OutBox.Rows.Add();
                string sms_content = A2D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = sms_content;
            }
            dt_OutBox.AcceptChanges();

            dt_InBox.Rows.Clear();
            for (int i = 0; i < A2D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows.Add();
                dt_InBox.Rows[i][0] = A2D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A2D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A2D_SMS_InBox[i].str_InSMSStatus;
            }

            dt_InBox.AcceptChanges();
        }

        /// <summary>
        /// Rewrites cell values in place without adding or removing rows. Each table must already
        /// hold at least as many rows as its list, or Rows[i] throws; when counts differ, use
        /// A2D_SMSSetting_UIReUpdate instead.
        /// </summary>
        private void A2D_SMSSetting_UIDis()
        {

            for (int i = 0; i < A2D_SMS_OutBox.Count; i++)
            {
                string sms_content = A2D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = sms_content;
            }

            for (int i = 0; i < A2D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A2D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A2D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A2D_SMS_InBox[i].str_InSMSStatus;
            }

        }

        /// <summary>
        /// The grid can reuse the same TextBox editing control for each edit, so every handler is
        /// removed before it is added, which keeps exactly one subscription. MouseUp shares the
        /// KeyUp handler, so changes made with the mouse are checked too. CellValueChanged is
        /// routed to dataGridView_OutBox_CellEndEdit, which pushes the edited text into the list.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            A2D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            A2D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A2D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A2D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);
            A2D_SMSContentEditingControl.KeyDown -= new KeyEventHandler(SMSEditControl_KeyDown);
            A2D_SMSContentEditingControl.KeyDown += new KeyEventHandler(SMSEditControl_KeyDown);
            dataGridView_OutBox.CellValueChanged -= dataGridView_OutBox_CellEndEdit;
            dataGridView_OutBox.CellValueChanged += dataGridView_OutBox_CellEndEdit;

        }

        /// <summary>
        /// KeyDown fires before KeyPress, so this flag tells KeyPress whether the control character
        /// it receives came from Ctrl+X, Ctrl+C or Ctrl+V and should be let through. Every other
        /// key clears the flag.
        /// </summary>
        private void SMSEditControl_KeyDown(object sender, KeyEventArgs e)
        {
            A2D_SMSContent_PressCtrl_FLAG = false;
            if ((e.Control && e.KeyCode == Keys.X) || (e.Control && e.KeyCode == Keys.C) || (e.Control && e.KeyCode == Keys.V))
            {
                A2D_SMSContent_PressCtrl_FLAG = true;
            }
        }

        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters below 32 or above A2D_CUSTOM_CTCSS_127 are swallowed, except Enter,
            // backspace (8), char 3 (Ctrl+C) and any key marked by the KeyDown flag.
            if (e.KeyChar < 32 || e.KeyChar > A2D_CUSTOM_CTCSS_127)
            {
                if ((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3) && (!A2D_SMSContent_PressCtrl_FLAG))
                {
                    e.Handled = true;
                }
            }

            // For every key except Enter, backspace and char 3, the byte length is checked.
            // Encoding.Default is the system ANSI code page, so a double-byte character counts as
            // two bytes. The count covers the text before this key is applied.
            if ((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3))        // Enter key
            {
                string s = A2D_SMSContentEditingControl.Text;
                int bytesnum = System.Text.Encoding.Default.GetByteCount(s);//512-1
                // When text is selected, the typed character replaces it, so the length limit is
                // not applied to that key.
                if (A2D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                // With no selection and the text already at or above A2D_SMS_MAXBYTE bytes, the
                // key is swallowed; for example, with a limit of 100 and 100 bytes present, a
                // further letter is dropped. b_PromptMSG stops the warning from repeating while it
                // stays true, and PromptClearTimerEnable is called once the box returns OK.
                if ((!g_CannelKeyPress) && (bytesnum >= A2D_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    if (!b_PromptMSG)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A2D_LanValue_Array[52], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    // g_KeyPress marks the cell as edited by the user;
                    // dataGridView_OutBox_CellEndEdit clears it again.
                    g_KeyPress = true;
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Runs after each key release or mouse release on the editing control and checks the whole
        /// text. At exactly A2D_SMS_MAXBYTE-1 bytes it keeps a snapshot in MSG_Temp; above
        /// A2D_SMS_MAXBYTE it warns and writes MSG_Temp back into the table cell. Text of exactly
        /// A2D_SMS_MAXBYTE bytes neither takes a snapshot nor warns.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int index = dataGridView_OutBox.CurrentRow.Index;

            string s = A2D_SMSContentEditingControl.Text;
            int bytesnum = System.Text.Encoding.Default.GetByteCount(s);//512-1

            if (bytesnum == (A2D_SMS_MAXBYTE - 1))
            {
                // GetString counts characters above 255 as two bytes, so for text of this length
                // it returns the longest prefix that fits A2D_SMS_MAXBYTE-1 by that count.
                MSG_Temp = GetString(s, A2D_SMS_MAXBYTE - 1);
            }

            // One byte over the limit shows message 37, while a larger overflow, such as a paste,
            // shows message 52; both restore the snapshot.
            if (bytesnum == (A2D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A2D_LanValue_Array[37], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[index][0] = MSG_Temp;
            }

            if (bytesnum > (A2D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A2D_LanValue_Array[52], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[index][0] = MSG_Temp;
            }

            // Text within the limit is scanned byte by byte. The first byte below 32 or above
            // A2D_CUSTOM_CTCSS_126, other than 8, PANEL_MAX_NUM or 34, shows warning 66, restores
            // MSG_Temp and stops the scan.
            if (bytesnum > 0 && bytesnum < (A2D_SMS_MAXBYTE + 1))
            {
                byte[] byterry = System.Text.Encoding.Default.GetBytes(s);

                for (int i = 0; i < byterry.Length; i++)
                {
                    if (byterry[i] < 32 || byterry[i] > A2D_CUSTOM_CTCSS_126)
                    {
                        if (byterry[i] != 8 && byterry[i] != PANEL_MAX_NUM && byterry[i] != 34)
                        {
                            MessageBox.Show(A2D_LanValue_Array[66], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dt_OutBox.Rows[index][0] = MSG_Temp;
                            break;
                        }
                    }
                }
            }
            // Delete raises no KeyPress, so the edit flag is set here. MouseUp passes
            // MouseEventArgs, which is why the argument type is checked before the cast.
            if ((e is KeyEventArgs) && (((KeyEventArgs)e).KeyCode == Keys.Delete))
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Wired to CellValueChanged. The change event is raised while the list still holds the old
        /// text, so listeners get the old content, the new content and the row index before the
        /// list entry is overwritten.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int index = e.RowIndex;
            string new_content = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string old_content = A2D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
            A2D_CpsControl.OutBox_SMSChangeEvent(A2D_SMS_OutBox, old_content, new_content, index);
            A2D_SMS_OutBox[e.RowIndex].str_OutSMSContent = new_content;

            g_KeyPress = false;
        }

        /// <summary>
        /// Returns the longest prefix of str whose width is at most len, counting a character with
        /// a code above 255 as 2 and any other character as 1. For example, with "ab中c" and len 3,
        /// the widths run 1, 2, then 4 on '中', which exceeds 3, so flag is 2 and the result is
        /// "ab". If the width never reaches len, flag stays str.Length and the whole string is
        /// returned.
        /// </summary>
        private string GetString(string str, int len)
        {
            string s = string.Empty;
            int len1 = str.Length;
            int tempLen = 0;
            int flag = len1;
            for (int i = 0; i < len1; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                {
                    tempLen += 2;
                }
                else
                {
                    tempLen++;
                }
                if (tempLen > len)
                {
                    flag = i;
                    break;
                }
                else if (tempLen == len)
                {
                    flag = i + 1;
                    break;
                }
            }

            if (flag >= 0)
            {
                s = str.Substring(0, flag);
            }
            return s;
        }

        /// <summary>
        /// Adds one message while the table holds fewer than A2D_SMS_MAXNUM rows. The table row and
        /// list entry are appended together, so their indices match. The default text is the
        /// message's 1-based position; for example, the third message gets "3". The add event is
        /// raised after both are in place.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A2D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();
                A2D_SMS_OutBox.Add(new OutBox());
                int smscount = A2D_SMS_OutBox.Count;
                string sms_content = smscount.ToString();
                A2D_SMS_OutBox[smscount - 1].str_OutSMSContent = sms_content;
                dt_OutBox.Rows[smscount - 1][0] = sms_content;
                A2D_CpsControl.OutBox_SMSAddEvent(A2D_SMS_OutBox, sms_content);
            }
            else
            {
                MessageBox.Show(A2D_LanValue_Array[53], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Deletes the grid's current row, whose index equals the list index because sorting is
        /// off.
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
        /// After a Yes, removes every outbox message through Del_OutBoxMessage, raising one delete
        /// event for each, and then every inbox entry. Both loops run from last to first, so
        /// removing index i never shifts an index still to be visited.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A2D_LanValue_Array[54], A2D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_OutBox.Rows.Count > 0)
                {
                    for (int i = dt_OutBox.Rows.Count - 1; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }

                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Raises the delete event with the message text while the entry is still in the list, then
        /// removes the table row and list entry at the same index so the two stay aligned.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            string str_OutSMSContent = A2D_SMS_OutBox[index].str_OutSMSContent;
            A2D_CpsControl.OutBox_SMSDelEvent(A2D_SMS_OutBox, str_OutSMSContent);

            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            A2D_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// Same confirmation and back-to-front removal as the inbox part of button_SMSClear_Click,
        /// leaving the outbox untouched.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A2D_LanValue_Array[54], A2D_LanValue_Array[55], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the inbox table and list only when A2D_MSG.int_InBoxClear equals MSG_CHECK;
        /// otherwise it does nothing.
        /// </summary>
        public void SMS_InBox_Updata()
        {
            if (A2D_MSG.int_InBoxClear == (int)MSG_CHECKSTATUS.MSG_CHECK)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    for (int i = dt_InBox.Rows.Count - 1; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A2D_SMS_InBox.RemoveAt(i);
                    }
                    dt_InBox.Rows.Clear();
                }
            }
        }

        #endregion

        private void checkBox_inboxclear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_inboxclear.Checked)
            {
                A2D_MSG.int_InBoxClear = (int)MSG_CHECKSTATUS.MSG_CHECK;
            }
            else
            {
                A2D_MSG.int_InBoxClear = (int)MSG_CHECKSTATUS.MSG_UNCHECK;
            }
        }

        /// <summary>
        /// Hands out the form's channel list itself, so callers that change its entries change the
        /// form's data; the setter replaces the whole list.
        /// </summary>
        public List<PublicClass.ChannelInfo> A2D_Chinfo_Ext
        {
            get
            {
                return A2D_Chinfo;
            }

            set
            {
                A2D_Chinfo = value;
            }
        }
        /// <summary>
        /// Exposes the A2D_CustomDLDPL field under the CustomPLDPL name.
        /// </summary>
        public PublicClass.CustomPLDPL A2D_CustomPLDPL_Ext
        {
            get
            {
                return A2D_CustomDLDPL;
            }
            set
            {
                A2D_CustomDLDPL = value;
            }
        }

        #region 通道信息
        /// <summary>
        /// Replaces the channel list with 16 fresh ChannelInfo entries; A2D_ChInfo_DefaultValue
        /// indexes 0 to 15 and needs this count.
        /// </summary>
        private void A2D_ChInfo_Init()
        {
            A2D_Chinfo.Clear();
            for (int i = 0; i < 16; i++)
            {
                A2D_Chinfo.Add(new ChannelInfo());
            }
        }

        /// <summary>
        /// Fills both combo boxes, then sets each channel's stored names from its stored indices.
        /// Each int_TxName and int_CHRxGroList must be a valid item index in the rebuilt combo, or
        /// the item lookup throws.
        /// </summary>
        public void A2D_ChInfo_ComponentInit()
        {
            A2D_ChInfo_ComboBox_TxNameUpdate();
            A2D_ChInfo_ComboBox_CHRxGroListUpdate();
            for (int i = 0; i < A2D_Chinfo.Count; i++)
            {
                A2D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A2D_Chinfo[i].int_TxName];
                A2D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A2D_Chinfo[i].int_CHRxGroList];
            }
        }

        public void A2D_DLDPL_ComponentInit()
        {
            //TextBox
            textBox_UDef124.MaxLength = 5;
            // Custom tone entries such as "67.0" get at most 5 characters, and code entries such
            // as "023" get at most 3.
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
        //通道信息
        private void A2D_ChInfo_ComboBox_TxNameUpdate()
        {
            // Item 0 is language entry 0 and item k+1 is contact k, so a channel's int_TxName is
            // the contact index plus one, with 0 meaning that entry.
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A2D_LanValue_Array[0]);
            for (int i = 0; i < A2D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A2D_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// On a rename, every channel holding the old name and every matching combo item takes the
        /// new name. int_TxName is unchanged because the item keeps its position.
        /// </summary>
        private void A2D_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            string str_old_name = e.Text1;
            string str_new_name = e.Text2;
            int i;
            for (i = 0; i < A2D_Chinfo.Count; i++)
            {
                if (A2D_Chinfo[i].str_TxName == str_old_name)
                {
                    A2D_Chinfo[i].str_TxName = str_new_name;
                }
            }
            for (i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                string tempstr = (string)comboBox_TxName.Items[i];
                if (tempstr == str_old_name)
                {
                    comboBox_TxName.Items[i] = str_new_name;
                }
            }
        }

        /// <summary>
        /// The new name is appended at the end, so the stored indices of existing channels stay
        /// valid.
        /// </summary>
        private void A2D_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            string str_new_name = e.Text1;
            comboBox_TxName.Items.Add(str_new_name);
        }

        /// <summary>
        /// Items.Remove drops the first item with this name and shifts later items down, so each
        /// channel's index is looked up again by its stored name. Channels whose name is no longer
        /// present end with int_TxName 0 and the name of item 0. The combo selection is then set
        /// from the current channel.
        /// </summary>
        private void A2D_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            string str_del_name = e.Text1;
            comboBox_TxName.Items.Remove(str_del_name);
            {
                string tempstr;
                for (int i = 0; i < A2D_Chinfo.Count; i++)
                {
                    tempstr = A2D_Chinfo[i].str_TxName;
                    int j;
                    for (j = 0; j < comboBox_TxName.Items.Count; j++)
                    {
                        if (tempstr == (string)comboBox_TxName.Items[j])
                        {
                            A2D_Chinfo[i].int_TxName = j;
                            break;
                        }
                    }
                    if (j >= comboBox_TxName.Items.Count)
                    {
                        if (A2D_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                        {
                            if (comboBox_TxName.Items.Count > 1)
                            {
                                A2D_Chinfo[i].int_TxName = 1;
                            }
                            else
                            {
                                A2D_Chinfo[i].int_TxName = 0;
                            }
                        }
                        A2D_Chinfo[i].int_TxName = 0;
                        A2D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A2D_Chinfo[i].int_TxName];
                    }
                }
            }
            comboBox_TxName.SelectedIndex = A2D_Chinfo[g_A2D_CurrentChIndex].int_TxName;
        }



        /// <summary>
        /// Same layout as the contact combo: item 0 is language entry 0, followed by every entry of
        /// A2D_CFRXGRPList, including groups with no members.
        /// </summary>
        private void A2D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A2D_LanValue_Array[0]);
            for (int i = 0; i < A2D_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A2D_CFRXGRPList[i].str_RxGroName);
            }
        }

        /// <summary>
        /// Selects the current channel's receive group and refreshes its stored name from that
        /// item, so the index and name agree.
        /// </summary>
        private void A2D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string s;
            int CHRGRP_index;
            CHRGRP_index = A2D_Chinfo[g_A2D_CurrentChIndex].int_CHRxGroList;
            s = (string)comboBox_CHRxGroList.Items[CHRGRP_index];
            comboBox_CHRxGroList.SelectedIndex = CHRGRP_index;
            A2D_Chinfo[g_A2D_CurrentChIndex].str_CHRxGroListName = s;
        }

        /// <summary>
        /// Acts only when the group has members and its name is not yet listed. The combo is
        /// rebuilt, and each channel is mapped again by name; a channel with no match falls to
        /// index 1 when a group exists, or else to 0. Combo_CH_Grp_lastindex holds the item count
        /// before the rebuild; if only item 0 was there, every channel at 0 moves to 1. For
        /// example, when the first group "G" gains a member, the items become item 0 and "G", and
        /// channels at 0 now point to "G".
        /// </summary>
        private void A2D_ChInfo_ComboBox_CHRxGroListAdd(int grp_index)
        {
            int Combo_CH_Grp_lastindex;
            if (A2D_CFRXGRPList[grp_index].str_GroupMember.Count > 0 && comboBox_CHRxGroList.Items.IndexOf(A2D_CFRXGRPList[grp_index].str_RxGroName) < 0)
            {
                Combo_CH_Grp_lastindex = comboBox_CHRxGroList.Items.Count;

                A2D_ChInfo_ComboBox_CHRxGroListUpdate();
                {
                    string tempstr;
                    for (int i = 0; i < A2D_Chinfo.Count; i++)
                    {
                        tempstr = A2D_Chinfo[i].str_CHRxGroListName;
                        int j;
                        for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                        {
                            if (tempstr == (string)comboBox_CHRxGroList.Items[j])
                            {
                                A2D_Chinfo[i].int_CHRxGroList = j;
                                break;
                            }
                        }
                        if (j >= comboBox_CHRxGroList.Items.Count)
                        {
                            if (comboBox_CHRxGroList.Items.Count > 1)
                            {
                                A2D_Chinfo[i].int_CHRxGroList = 1;
                            }
                            else
                            {
                                A2D_Chinfo[i].int_CHRxGroList = 0;
                            }
                            A2D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A2D_Chinfo[i].int_CHRxGroList];
                        }
                    }
                }

                if (comboBox_CHRxGroList.Items.Count > 1)
                {
                    {
                        for (int i = 0; i < A2D_Chinfo.Count; i++)
                        {
                            if (Combo_CH_Grp_lastindex == 1)
                            {
                                if (A2D_Chinfo[i].int_CHRxGroList == 0)
                                {
                                    A2D_Chinfo[i].int_CHRxGroList = 1;
                                    A2D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A2D_Chinfo[i].int_CHRxGroList];
                                }
                            }
                        }
                    }
                }
                A2D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// Acts only once the group has no members. Its name is removed, channels are mapped again
        /// by name, and any channel left unmatched gets index 0 and that item's name before the
        /// current selection is refreshed.
        /// </summary>
        private void A2D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {
            if (A2D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                comboBox_CHRxGroList.Items.Remove(A2D_CFRXGRPList[grp_index].str_RxGroName);
                {
                    string tempstr;
                    for (int i = 0; i < A2D_Chinfo.Count; i++)
                    {
                        tempstr = A2D_Chinfo[i].str_CHRxGroListName;
                        int j;
                        for (j = 0; j < comboBox_CHRxGroList.Items.Count; j++)
                        {
                            if (tempstr == (string)comboBox_CHRxGroList.Items[j])
                            {
                                A2D_Chinfo[i].int_CHRxGroList = j;
                                break;
                            }
                        }
                        if (j >= comboBox_CHRxGroList.Items.Count)
                        {
                            A2D_Chinfo[i].int_CHRxGroList = 0;
                            A2D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A2D_Chinfo[i].int_CHRxGroList];
                        }
                    }
                }
                A2D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }
        /// <summary>
        /// Builds the default channel name with a two-digit number; for example, 3 gives "信道 03".
        /// </summary>
        private string ChInfo_GetChName(int ch_index)
        {
            string s = "信道 " + ch_index.ToString("D2");
            return s;
        }
        /// <summary>
        /// Needs the 16 entries made by A2D_ChInfo_Init. Channel names are numbered from 1,
        /// channels 0 and 1 get their own settings, and channels 2 to 15 share one set. Each
        /// int_TxName and int_CHRxGroList value is set with a matching name, but
        /// A2D_ChInfo_ComponentInit later replaces the names with the combo items at those indices.
        /// </summary>
        private void A2D_ChInfo_DefaultValue()
        {
            for (int i = 0; i < 16; i++)
            {
                A2D_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);
            }

            //信道1,2 默认项
            A2D_Chinfo[0].str_RxFreq = "403.525000";
            A2D_Chinfo[0].str_TxFreq = "403.525000";
            A2D_Chinfo[0].int_CHType = 1;
            A2D_Chinfo[0].int_TxPower = 1;
            A2D_Chinfo[0].int_CHScanList = 0;//默认关闭
            A2D_Chinfo[0].int_AutoSwitch = 0;//默认关闭
            A2D_Chinfo[0].int_TalkAround = 0;//默认关闭
            A2D_Chinfo[0].int_AutoScan = 0;//默认关闭
            A2D_Chinfo[0].int_RxPL = 0;
            A2D_Chinfo[0].int_TxPL = 0;
            A2D_Chinfo[0].int_BandWidth = 0;//12.5MHz
            A2D_Chinfo[0].int_PTTID = 0;//默认关闭
            A2D_Chinfo[0].int_SquelchMode = 0;//默认为PL
            A2D_Chinfo[0].int_AnalogLock = 0;//NO
            A2D_Chinfo[0].int_TxName = 2;//“CALL ALL”
            A2D_Chinfo[0].str_TxName = "CALL ALL";
            A2D_Chinfo[0].int_CHRxGroList = 1;//“GroupList1”
            A2D_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A2D_Chinfo[0].int_RxColourCode = 1;//1
            A2D_Chinfo[0].int_TxColourCode = 1;//1
            A2D_Chinfo[0].int_DigitalLock = 1;//YES
            //--------------------------------
            A2D_Chinfo[1].str_RxFreq = "403.525000";
            A2D_Chinfo[1].str_TxFreq = "403.525000";
            A2D_Chinfo[1].int_CHType = 0;
            A2D_Chinfo[1].int_TxPower = 1;
            A2D_Chinfo[1].int_CHScanList = 0;//默认关闭
            A2D_Chinfo[1].int_AutoSwitch = 0;//默认关闭
            A2D_Chinfo[1].int_TalkAround = 0;//默认关闭
            A2D_Chinfo[1].int_AutoScan = 0;//默认关闭
            A2D_Chinfo[1].int_RxPL = 1;
            A2D_Chinfo[1].int_TxPL = 1;
            A2D_Chinfo[1].int_BandWidth = 0;//12.5MHz
            A2D_Chinfo[1].int_PTTID = 0;//默认关闭
            A2D_Chinfo[1].int_SquelchMode = 1;//默认为DPL
            A2D_Chinfo[1].int_AnalogLock = 0;//NO
            A2D_Chinfo[1].int_TxName = 1;//“GRP-123”
            A2D_Chinfo[1].str_TxName = "GRP-123";
            A2D_Chinfo[1].int_CHRxGroList = 1;//“GroupList1”
            A2D_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A2D_Chinfo[1].int_RxColourCode = 0;//0
            A2D_Chinfo[1].int_TxColourCode = 0;//0
            A2D_Chinfo[1].int_DigitalLock = 0;//NO

            //默认
            for (int i = 2; i < 16; i++)
            {
                A2D_Chinfo[i].str_RxFreq = "0.000000";
                A2D_Chinfo[i].str_TxFreq = "0.000000";
                A2D_Chinfo[i].int_CHType = 1;//默认为模拟信道
                A2D_Chinfo[i].int_TxPower = 1;
                A2D_Chinfo[i].int_CHScanList = 0;//默认关闭
                A2D_Chinfo[i].int_AutoSwitch = 0;//默认关闭
                A2D_Chinfo[i].int_TalkAround = 0;//默认关闭
                A2D_Chinfo[i].int_AutoScan = 0;//默认关闭
                A2D_Chinfo[i].int_RxPL = 0;//默认关
                A2D_Chinfo[i].int_TxPL = 0;//默认关
                A2D_Chinfo[i].int_BandWidth = 0;//12.5MHz
                A2D_Chinfo[i].int_PTTID = 0;//默认关闭
                A2D_Chinfo[i].int_SquelchMode = 0;
                A2D_Chinfo[i].int_AnalogLock = 0;//NO
                A2D_Chinfo[i].int_TxName = 2;//“CALL ALL”
                A2D_Chinfo[i].str_TxName = "CALL ALL";
                A2D_Chinfo[i].int_CHRxGroList = 1;//“GroupList1”
                A2D_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A2D_Chinfo[i].int_RxColourCode = 0;//0
                A2D_Chinfo[i].int_TxColourCode = 0;//0
                A2D_Chinfo[i].int_DigitalLock = 1;//YES
            }
        }


        /// <summary>
        /// Sets all six custom tone strings to "67.0" and all six code strings to "023". The
        /// str_UDef214 to str_UDef219 fields correspond to the textBox_DPL214 to textBox_DPL219
        /// inputs.
        /// </summary>
        private void A2D_CustomPLDPL_DefaultValue()
        {
            A2D_CustomDLDPL.str_UDef124 = "67.0";
            A2D_CustomDLDPL.str_UDef125 = "67.0";
            A2D_CustomDLDPL.str_UDef126 = "67.0";
            A2D_CustomDLDPL.str_UDef127 = "67.0";
            A2D_CustomDLDPL.str_UDef128 = "67.0";
            A2D_CustomDLDPL.str_UDef129 = "67.0";
            A2D_CustomDLDPL.str_UDef214 = "023";
            A2D_CustomDLDPL.str_UDef215 = "023";
            A2D_CustomDLDPL.str_UDef216 = "023";
            A2D_CustomDLDPL.str_UDef217 = "023";
            A2D_CustomDLDPL.str_UDef218 = "023";
            A2D_CustomDLDPL.str_UDef219 = "023";
        }

        #endregion
    }
}
