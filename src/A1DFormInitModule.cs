/*
 * Runs a six-row key-binding grid in which each row stores a call mode, a call-table contact, a
 * call type and an SMS choice. The OneTouch list A1D_OneKeySet holds these as indices, and the
 * DataTable dt_OneKeySet holds the text the grid shows. The grid is read-only: on CellEnter a
 * hidden combo box is moved over the cell, and its selection handlers write the chosen index back
 * into the current row. Contact and SMS add, remove and rename handlers keep CallTable_Contact,
 * SMS_Content and the combo items in step, and they re-map any row index that shifts.
 * A1D_OneKeySet_Init must fill the six entries, and InitComponent must create the table rows and
 * the lists, before A1D_ProgramKey_DefaultValue and A1D_ProgramKey_UIDis index into them.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Ports;
using PublicClass;
using System.Timers;
using System.Media;
using System.Management;  //WMI namespace
#endregion

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region Public
        /// <summary>
        /// Gives outside code the form's key settings; the setter replaces the whole reference that
        /// every method below reads.
        /// </summary>
        public ProgramKey A1D_ProgramKey_Ext
        {
            get { return A1D_ProgramKey; }
            set { A1D_ProgramKey = value; }
        }
        /// <summary>
        /// Gives outside code the per-row binding list; a replacement must still hold six entries,
        /// because the handlers index rows 0 to 5.
        /// </summary>
        public List<OneTouch> A1D_OneKeySet_Ext
        {
            get { return A1D_OneKeySet; }
            set { A1D_OneKeySet = value; }
        }
        #endregion

        #region Control
        private void A1D_OneKeySet_InitComponent()
        {
            #region dataGridView_OneKeySet Set
            // Caches message texts from the language table, and uses three language slots as the
            // header text of the three string columns.
            RecSelKeyMSG = A1D_LanValue_Array[59];
            Hint = A1D_LanValue_Array[28];
            CancelFnMSG = A1D_LanValue_Array[60];
            dt_OneKeySet.Columns.Add(A1D_LanValue_Array[3], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A1D_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A1D_LanValue_Array[5], System.Type.GetType("System.String"));

            // The mode combo holds two items, so its SelectedIndex (0 or 1) is stored directly as
            // int_CallMode.
            comboBox_CallMode.Items.AddRange(new object[] { 
												A1D_LanValue_Array[0],
												A1D_LanValue_Array[7]});
            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
            // Every overlay combo starts hidden and is only shown when
            // dataGridView_OneKeySet_CellEnter places it over a cell.
            comboBox_CallMode.Visible = false;

            comboBox_CallTable.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallTable.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallTable.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallTable.Visible = false;

            comboBox_CallType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallType.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_CallType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_CallType.Visible = false;

            comboBox_SMS.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_SMS.AutoCompleteSource = AutoCompleteSource.ListItems;
            comboBox_SMS.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_SMS.Visible = false;
            // Six blank rows, matching the six OneTouch entries, so the row index in the grid, the
            // table and A1D_OneKeySet is the same.
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }
            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // The combos become child controls of the grid, so their Location is in grid
            // coordinates, the same space GetCellDisplayRectangle returns.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);

            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            // The columns only exist once DataSource is bound to the three-column table, so the
            // widths are set after binding.
            dataGridView_OneKeySet.Columns[1].Width = 250;
            dataGridView_OneKeySet.Columns[2].Width = 250;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;    //用户是否能删除行 
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;  //用户是否能改变列的顺序 
            dataGridView_OneKeySet.AllowUserToResizeColumns = false; //用户是否能改变列宽
            dataGridView_OneKeySet.AllowUserToResizeRows = false;    //用户是否能改变行高
            dataGridView_OneKeySet.MultiSelect = false;
            // The grid is read-only, so every value change goes through the overlay combos and
            // their handlers.
            dataGridView_OneKeySet.ReadOnly = true;                  //用户是否修改单元格值

            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;   //用户点击某列的列名按列排序 
            }
            #endregion
            #region A1D_ProgramKey Set
            // These lists must exist before A1D_ProgramKey_DefaultValue appends to them and before
            // the event handlers below add or remove items.
            A1D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A1D_ProgramKey.CallTable_Contact = new List<string>();
            A1D_ProgramKey.SMS_Content = new List<string>();

            // The default channel entries are 0, 1 and 2. A1D_ProgramKey_UIDis shows entry 0 as
            // the slot-0 text and entries 1 and 2 as the names of A1D_Chinfo[0] and A1D_Chinfo[1].
            A1D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 0, 1, 2 });
            #endregion
            // From here on, available-channel updates from A1D_CpsControl reach
            // A1D_ProgramKey_AvailableCH.
            A1D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A1D_ProgramKey_AvailableCH);
        }

        /// <summary>
        /// Wraps A1D_ProgramKey in a ProgramKey instance and passes it the current channel index
        /// and the event's Text1, so the key settings can react to a channel change.
        /// </summary>
        private void A1D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string ChIndex = e.Text1;
            ProgramKey Program = new ProgramKey(A1D_ProgramKey);
            Program.updata_programkey(g_A1D_CurrentChIndex, ChIndex);
        }

        /// <summary>
        /// 返回联系人是组还是呼叫全部
        /// </summary>
        /// <param name="Items"></param>
        /// <returns></returns>
        private int Check_ContactTypeImage(string Items)
        {
            // Returns the type of the last contact whose name equals Items, since later matches
            // overwrite earlier ones. It returns 0 when nothing matches or when the type is not 0,
            // 1 or 2.
            int Count = A1D_DigitalContact.Count;
            int RtnFlag = 0;            //0:个呼;1:组呼;2:呼叫全部
            for (int i = 0; i < Count; i++)
            {
                if (A1D_DigitalContact[i].str_ContactName == Items)
                {
                    if (A1D_DigitalContact[i].int_ContactType == 0)
                    {
                        RtnFlag = 0;
                    }
                    else if (A1D_DigitalContact[i].int_ContactType == 1)
                    {
                        RtnFlag = 1;
                    }
                    else if (A1D_DigitalContact[i].int_ContactType == 2)
                    {
                        RtnFlag = 2;
                    }
                }
            }
            return RtnFlag;
        }

        /// <summary>
        /// Owner drawing with icons is only switched on while the mouse is over the combo; leaving
        /// it or closing the list goes back to normal drawing.
        /// </summary>
        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }

        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            // Drawing goes back to normal. With no selection the row is left unchanged; otherwise
            // the index is stored, the contact name is shown, and the call-type list is rebuilt
            // for that contact.
            comboBox_CallTable.DrawMode = DrawMode.Normal;
            if (comboBox_CallTable.SelectedIndex < 0)
            {
                return;
            }

            int curIndex = dataGridView_OneKeySet.CurrentRow.Index;
            A1D_OneKeySet[curIndex].int_CallTable = comboBox_CallTable.SelectedIndex;
            dt_OneKeySet.Rows[curIndex][1] = A1D_ProgramKey.CallTable_Contact[A1D_OneKeySet[curIndex].int_CallTable];
            Com_Type_Change(curIndex);
        }

        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            Size imageSize = imageList2.ImageSize;
            Rectangle imageBounds = e.Bounds;
            // The text starts one pixel past the icon. For example, with bounds X=0 and Width=200
            // and a 16-pixel icon, the text box is at X=17 with Width 183.
            Rectangle textBounds = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);
            if (e.Index >= 0)
            {
                string texts = (string)cmb.Items[e.Index];            //获取下拉框数据
                // The icon is copied into a Bitmap and the source image is disposed at once; only
                // the copy, with white made transparent, is drawn.
                Image picture = A1D_GetContactTypeIcon(e.Index, false);    //获取图片

                Bitmap bmp = new Bitmap(picture);
                picture.Dispose();
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Near;
                strFormat.LineAlignment = StringAlignment.Center;
                bmp.MakeTransparent(Color.White);

                //e.Index:当前正被绘制的选项的索引
                //e.Bounds:获取 Bounds 属性在绘制操作中所指示的用来绘制 Item 的矩形。
                //e.Graphics:获取用于绘制 Item 的图形。
                //e.BackColor:获取在其中绘制 Item 的背景色。
                //e.ForeColor:获取用来绘制 Item 文本的前景色。
                //e.State:获取将在绘制操作中使用的状态。
                //e.DrawFocusRectangle():绘制Bounds 属性指示的矩形区域中指定的焦点矩形。

                //DrawItemState.Disabled:指定当前已禁用控件的状态。
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    // A disabled item is painted with the form's own colours. Note that
                    // imageBounds is the whole item rectangle, so the fill covers the text area as
                    // well.
                    using (SolidBrush backBrush = new SolidBrush(BackColor), foreBrush = new SolidBrush(ForeColor))
                    {
                        e.Graphics.FillRectangle(backBrush, imageBounds);
                        e.Graphics.DrawImage(bmp, imageBounds.Left, imageBounds.Top);
                        e.Graphics.DrawString(texts, e.Font, foreBrush, textBounds, strFormat);
                    }
                    e.DrawFocusRectangle();
                }
                else if
                (
                        e.State ==
                        (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected)
                )
                {
                    // These two exact state combinations are the combo's edit box, with and
                    // without focus; both get a ControlLight background instead of the selection
                    // colour.
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, imageBounds);
                    e.Graphics.DrawImage(bmp, imageBounds.Left, imageBounds.Top);
                    e.Graphics.DrawString(texts, e.Font, SystemBrushes.WindowText, textBounds, strFormat);
                    e.DrawFocusRectangle();
                }
                else if
                (
                        e.State ==
                        (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect)
                )
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, imageBounds);
                    e.Graphics.DrawImage(bmp, imageBounds.Left, imageBounds.Top);
                    e.Graphics.DrawString(texts, e.Font, SystemBrushes.WindowText, textBounds, strFormat);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // All other list items use the colours the event supplies, so the hovered item
                    // gets the system highlight.
                    using (SolidBrush backBrush = new SolidBrush(e.BackColor), foreBrush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.FillRectangle(backBrush, imageBounds);
                        e.Graphics.DrawImage(bmp, imageBounds.Left, imageBounds.Top);
                        e.Graphics.DrawString(texts, e.Font, foreBrush, textBounds, strFormat);
                    }
                    e.DrawFocusRectangle();
                }
                // The per-item bitmap and format are disposed here; the brushes were already
                // released by their using blocks.
                bmp.Dispose();
                strFormat.Dispose();
            }
        }

        private void A1D_ProgramKey_DefaultValue()
        {
            // Default settings are combo indices that A1D_ProgramKey_UIDis later puts straight
            // into SelectedIndex, so each must be within its combo's item count.
            A1D_ProgramKey.int_LongKeyTime = 0;

            A1D_ProgramKey.int_SP_SB1 = 3; A1D_ProgramKey.int_SP_SB2 = A1D_PowOnContent_MAXBYTE;
            A1D_ProgramKey.int_LP_SB1 = PANEL_MAX_NUM; A1D_ProgramKey.int_LP_SB2 = 1;

            // The contact and SMS lists are appended to, not replaced, so calling this twice
            // doubles their entries. SMS_Content starts with the slot-0 text as entry 0.
            A1D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            A1D_ProgramKey.SMS_Content.Add(A1D_LanValue_Array[0]);

            // Every row starts with mode 0, table 0, type 0 and SMS 0, which UIDis shows as the
            // slot-0 text in columns 1 and 2.
            for (int i = 0; i < 6; i++)
            {
                A1D_OneKeySet[i].int_CallMode = 0;
                A1D_OneKeySet[i].int_CallTable = 0;
                A1D_OneKeySet[i].int_CallType = 0;
                A1D_OneKeySet[i].int_SMS = 0;
            }
        }

        private void A1D_ProgramKey_UIDis()
        {
            int AvailChCount;
            int AvailChIndex;
            comboBox_LongKeyTime.SelectedIndex = A1D_ProgramKey.int_LongKeyTime;
            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();
            // Each channel entry is shown in the home key and both set-key combos. A value of 0 or
            // above 16 becomes the slot-0 text; a value n from 1 to 16 shows A1D_Chinfo[n-1], so 3
            // shows A1D_Chinfo[2].
            AvailCH_MAX_NUM = A1D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                AvailChCount = A1D_ProgramKey.int_AvailChannel_NO[i];
                if (AvailChCount == 0 || AvailChCount > 16)
                {
                    comboBox_HomeKey.Items.Add(A1D_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A1D_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A1D_LanValue_Array[0]);
                }
                else
                {
                    AvailChIndex = AvailChCount - 1;
                    comboBox_HomeKey.Items.Add(A1D_Chinfo[AvailChIndex].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A1D_Chinfo[AvailChIndex].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A1D_Chinfo[AvailChIndex].str_CHName);
                }

            }
            comboBox_SPSB1.SelectedIndex = A1D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A1D_ProgramKey.int_SP_SB2;
            comboBox_LPSB1.SelectedIndex = A1D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A1D_ProgramKey.int_LP_SB2;

            // The combo items are rebuilt before the rows are filled, so the Text set on
            // comboBox_CallTable below can match an item.
            Com_Add_Value();
            for (int i = 0; i < 6; i++)
            {
                // The selection flags are cleared so that setting Text on the combos in this loop
                // does not pass the SelectedIndexChanged guards and write into a row.
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int CallMode = A1D_OneKeySet[i].int_CallMode;
                int CallTable = A1D_OneKeySet[i].int_CallTable;
                int CallType = A1D_OneKeySet[i].int_CallType;

                string int_2str_OneKeySet_CallMode = GetOneKeySet_CallMode(CallMode);
                dt_OneKeySet.Rows[i][0] = int_2str_OneKeySet_CallMode;
                // A row in mode 0 shows the slot-0 text in both the contact and type columns,
                // whatever indices it still holds.
                if (A1D_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A1D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A1D_LanValue_Array[0];
                }
                else
                {
                    // 255 marks a row whose contact was removed; it is shown as contact 0 so that
                    // the list index stays in range.
                    if (CallTable == 255)
                    {
                        CallTable = 0;
                    }
                    dt_OneKeySet.Rows[i][1] = A1D_ProgramKey.CallTable_Contact[CallTable];
                    comboBox_CallTable.Text = A1D_ProgramKey.CallTable_Contact[CallTable];
                    string int_2str_OneKeySet_CallType = GetOneKeySet_CallType(CallType);
                    dt_OneKeySet.Rows[i][2] = int_2str_OneKeySet_CallType;
                }
            }
        }

        /// <summary>
        /// Rebuilds the contact list from the first RowCount entries of A1D_DigitalContact, so that
        /// list must have at least as many entries as the contact grid has rows.
        /// </summary>
        private void UpdataCallTableContact()
        {
            A1D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A1D_ProgramKey.CallTable_Contact.Add(A1D_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Duplicates are not checked; the combo is refilled from the list so that item positions
        /// equal list indices.
        /// </summary>
        private void A1D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string Valuel = e.Text1;
            A1D_ProgramKey.CallTable_Contact.Add(Valuel);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());
        }

        private void A1D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string Valuel = e.Text1;
            // List.Remove drops only the first entry equal to the name. Indices after it shift
            // down by one, so each row is then re-matched by name.
            A1D_ProgramKey.CallTable_Contact.Remove(Valuel);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());
            for (int i = 0; i < 6; i++)
            {
                // The row's shown contact name is looked up in the rebuilt items. For example,
                // after removing B from [A, B, C], a row showing C moves from index 2 to index 1.
                string CallTable = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, CallTable);
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A1D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    // If the row's contact is gone, the row falls back to mode 0 with table marker
                    // 255, and it shows the slot-0 text in its mode, contact and type cells.
                    A1D_OneKeySet[i].int_CallType = 0;
                    if (A1D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A1D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    A1D_OneKeySet[i].int_CallTable = 255;
                    A1D_OneKeySet[i].int_CallMode = 0;
                    dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(0);
                    dt_OneKeySet.Rows[i][1] = A1D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A1D_LanValue_Array[0];
                }
            }
        }
        /// <summary>
        /// Only the first entry equal to Text1 is renamed. The rows keep their indices, and the
        /// grid cells keep the old text until they are redrawn from the list.
        /// </summary>
        private void A1D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string Valuel = e.Text1;
            string Valuer = e.Text2;
            for (int i = 0; i < A1D_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A1D_ProgramKey.CallTable_Contact[i] == Valuel)
                {
                    A1D_ProgramKey.CallTable_Contact[i] = Valuer;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());
                    break;
                }
            }
        }

        private void A1D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string Valuel = e.Text1;
            A1D_ProgramKey.SMS_Content.Add(Valuel);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());
        }

        private void A1D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string Valuel = e.Text1;
            // The old list is copied before removal so that each row's old SMS index can still be
            // turned into its text.
            List<string> OldSMS = new List<string>(A1D_ProgramKey.SMS_Content);
            A1D_ProgramKey.SMS_Content.Remove(Valuel);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());
            for (int i = 0; i < 6; i++)
            {
                int OldIndex = A1D_OneKeySet[i].int_SMS;
                // Each row keeps its text but gets that text's new position, or 0 if it is gone.
                // For example, deleting X from [N, X, Y] moves a row on Y from 2 to 1 and a row on
                // X to 0.
                string SMSContent = (OldIndex >= 0 && OldIndex < OldSMS.Count) ? OldSMS[OldIndex] : "";
                ChangeComboBoxValue(comboBox_SMS, SMSContent);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A1D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A1D_OneKeySet[i].int_SMS = 0;
                }
            }
        }

        private void A1D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string Valuel = e.Text1;
            string Valuer = e.Text2;
            int indexl = e.index;
            for (int i = 0; i < A1D_ProgramKey.SMS_Content.Count; i++)
            {
                // The event's index is offset by one against SMS_Content, whose entry 0 is the
                // slot-0 text added by the defaults; the entry is renamed only if its current text
                // also equals Text1.
                if (i == (indexl + 1))
                {
                    if (A1D_ProgramKey.SMS_Content[i] == (Valuel))
                    {
                        A1D_ProgramKey.SMS_Content[i] = Valuer;
                        comboBox_SMS.Items.Clear();
                        comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 按键绑定区每行初始化
        /// </summary>
        private void A1D_OneKeySet_Init()
        {
            // Any existing bindings are discarded and six fresh OneTouch entries are created, one
            // for each grid row.
            A1D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A1D_OneKeySet.Add(new OneTouch());
            }
        }

        #region Com text
        /// <summary>
        /// Mode 1 gives slot 7 of the language table; mode 0 and any other value give slot 0.
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            string onekeyset_CallMode;

            switch ((int)Mode)
            {
                case 0: onekeyset_CallMode = A1D_LanValue_Array[0]; break;
                case 1: onekeyset_CallMode = A1D_LanValue_Array[7]; break;
                default: onekeyset_CallMode = A1D_LanValue_Array[0]; break;
            }//模式
            return onekeyset_CallMode;
        }
        /// <summary>
        /// Call types 0 to 6 each map to a language slot, with types 2 to 6 using named constants
        /// as the index; any other value gives the same text as type 0.
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            string onekeyset_CallType;
            switch ((int)Type)
            {
                case 0: onekeyset_CallType = A1D_LanValue_Array[8]; break;
                case 1: onekeyset_CallType = A1D_LanValue_Array[9]; break;
                case 2: onekeyset_CallType = A1D_LanValue_Array[Tree_ChannelInfo]; break;
                case 3: onekeyset_CallType = A1D_LanValue_Array[Tree_UserDefPL]; break;
                case 4: onekeyset_CallType = A1D_LanValue_Array[Tree_UserDefDPL]; break;
                case 5: onekeyset_CallType = A1D_LanValue_Array[PANEL_MAX_NUM]; break;
                case 6: onekeyset_CallType = A1D_LanValue_Array[A1D_PowOnContent_MAXBYTE]; break;
                default: onekeyset_CallType = A1D_LanValue_Array[8]; break;
            }//回拨类型
            return onekeyset_CallType;
        }

        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            // The selection is cleared first, so with no matching item SelectedIndex stays -1,
            // which callers treat as "not found". If several items match, the last one is
            // selected.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;
                foreach (object item in com.Items)
                {
                    string comItem = (string)item;
                    if (comItem == cellValue)
                    {
                        com.SelectedItem = item;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets the flags CellEnter uses to decide which overlay combo may open. Mode 0 blocks all
        /// three; otherwise contact and type are allowed, and SMS only when the call type is 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (A1D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if (A1D_OneKeySet[RowIndex].int_CallType == 1)
                {
                    g_SMSComEnable = true;
                }
                else
                {
                    g_SMSComEnable = false;
                }
            }

        }

        /// <summary>
        /// Returns true if any contact whose name equals the row's column-1 text has a type above
        /// 0; with no match it returns false.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool ty = false;
            int count = A1D_DigitalContact.Count;
            for (int i = 0; i < count; i++)
            {
                if (A1D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A1D_DigitalContact[i].int_ContactType > 0)
                    {
                        ty = true;
                    }
                }
            }
            return ty;
        }
        /// <summary>
        /// Rebuilds the call-type combo with a single entry. For a contact of type above 0, a
        /// stored call type above 1 is reset to 0 and its cell is refreshed.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new string[] { A1D_LanValue_Array[8]});
                if (A1D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A1D_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A1D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] { A1D_LanValue_Array[8] });
            }
        }

        /// <summary>
        /// Rebuilds the call-type combo for each row in turn, which applies the call-type reset to
        /// every row; the items left afterwards are those built for row 5.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int index = 0; index < 6; index++)
            {
                int rowindex = index;
                Com_Type_Change(rowindex);
            }

        }
        /// <summary>
        /// Refills all four overlay combos from the current lists, so item positions line up with
        /// the indices stored in A1D_OneKeySet.
        /// </summary>
        private void Com_Add_Value()
        {
            //Mode
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] { A1D_LanValue_Array[0], A1D_LanValue_Array[7] });
            ////Table
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A1D_ProgramKey.CallTable_Contact.ToArray());
            ////Type
            Updata_onekeyset_calltype();
            ////SMS
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A1D_ProgramKey.SMS_Content.ToArray());
        }

        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The overlay only opens if the grid actually took input focus. The enable flags are
            // refreshed for the entered row before any column is handled.
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);
                if (e.ColumnIndex == 0)
                {
                    // The cell's selection colour is set to white so that the highlight does not
                    // show around the combo, and the combo takes the cell's exact display
                    // rectangle.
                    DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallMode.Location = rect.Location;
                    comboBox_CallMode.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallTable.Location = rect.Location;
                    comboBox_CallTable.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)cell.Value);
                    comboBox_CallTable.Visible = true;
                    // Setting this flag lets the next user selection in comboBox_CallTable pass
                    // its handler's guard.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    // The call-type list is rebuilt for the current row before the combo is shown,
                    // so a group contact's type reset has already taken effect.
                    int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(rowindex);
                    DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallType.Location = rect.Location;
                    comboBox_CallType.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_SMS.Location = rect.Location;
                    comboBox_SMS.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                    comboBox_SMS.Visible = true;
                    // Setting this flag lets the next user selection in comboBox_SMS pass its
                    // handler's guard.
                    g_SMSComSel = true;
                }
            }
        }

        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The row's mode text is read first, because the contact, type and SMS columns are
            // only written back when the mode is not the slot-0 text.
            string str = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The mode cell takes whatever the combo shows, its highlight is restored and the
                // combo is hidden.
                cell.Value = comboBox_CallMode.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // For a row in mode 0, the cell value and highlight are left untouched and only
                // the combo text is reset to the slot-0 text.
                if (str == A1D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A1D_LanValue_Array[0];
                    return;
                }
                cell.Value = comboBox_CallTable.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (str == A1D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A1D_LanValue_Array[0];
                    return;
                }
                cell.Value = comboBox_CallType.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = (DataGridViewCell)dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // The SMS cell is also left untouched unless the row's call type is 1.
                if (str == A1D_LanValue_Array[0] || A1D_OneKeySet[e.RowIndex].int_CallType != 1)
                {
                    comboBox_SMS.Text = A1D_LanValue_Array[0];
                    return;
                }
                cell.Value = comboBox_SMS.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_SMS.Visible = false;
                g_SMSComSel = false;
            }
        }

        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView_OneKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    if ((A1D_OneKeySet[rowindex].int_CallMode != 0))
                    {
                        // CallModeSelectedChanged decides whether the contact and type cells are
                        // blanked; either way, the new mode is stored after this block.
                        if (CallModeSelectedChanged(rowindex))
                        {
                            dataGridView_OneKeySet.Rows[rowindex].Cells[1].Value = A1D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = A1D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    // Switching to mode 1 replaces the 255 marker with contact 0 so the list
                    // lookup below stays in range, then shows the row's contact and type text.
                    if (A1D_OneKeySet[rowindex].int_CallTable == 255)
                    {
                        A1D_OneKeySet[rowindex].int_CallTable = 0;
                    }

                    dataGridView_OneKeySet.Rows[rowindex].Cells[1].Value = A1D_ProgramKey.CallTable_Contact[A1D_OneKeySet[rowindex].int_CallTable];
                    string CallType = GetOneKeySet_CallType(A1D_OneKeySet[rowindex].int_CallType);
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = CallType;
                }
                A1D_OneKeySet[rowindex].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag lets through only one selection per CellEnter, so later programmatic
            // changes to the combo do not overwrite the row.
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A1D_OneKeySet[rowindex].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                dt_OneKeySet.Rows[rowindex][1] = A1D_ProgramKey.CallTable_Contact[A1D_OneKeySet[rowindex].int_CallTable];
                Com_Type_Change(rowindex);
            }
        }

        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A1D_OneKeySet[rowindex].int_CallType = comboBox_CallType.SelectedIndex;
                // Any call type other than 1 resets the row's SMS choice to index 0, in line with
                // CheckComEnable enabling SMS only for type 1.
                if (comboBox_CallType.SelectedIndex != 1)
                {
                    A1D_OneKeySet[rowindex].int_SMS = 0;
                }
            }
        }

        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag lets through only one selection per CellEnter; it is cleared once the index
            // is stored.
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel)
            {
                int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
                A1D_OneKeySet[rowindex].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }
        /// <summary>
        /// Key input is swallowed, so these combos change only by mouse selection and their
        /// handlers see only list picks.
        /// </summary>
        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallTable_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

    }
}
