/*
 * Backs the one-touch key settings page of the form: a six-row grid with the columns call mode,
 * call table, call type and SMS, plus home-key, set-key and long/short-press combo boxes.
 * A10D_OneKeySet_InitComponent builds the grid and the lists inside A10D_ProgramKey,
 * A10D_OneKeySet_Init and A10D_ProgramKey_DefaultValue fill the model, and A10D_ProgramKey_UIDis
 * copies the model into the controls. The grid is read-only, so edits go through four combo boxes
 * that CellEnter moves over the entered cell. Handlers for contact and SMS add, remove and rename
 * events keep CallTable_Contact, SMS_Content and the stored per-row indices in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using PublicClass;
using System.Xml.Linq;
using System.Drawing;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region 属性
        /// <summary>
        /// Exposes the form's ProgramKey field to other code; the setter replaces the object the
        /// whole page reads from.
        /// </summary>
        public ProgramKey A10D_ProgramKey_Ext
        {
            get { return A10D_ProgramKey; }
            set { A10D_ProgramKey = value; }
        }
        /// <summary>
        /// Exposes the six-entry OneTouch list behind the grid rows; every loop in this page
        /// indexes it 0..5, so a replacement list needs at least six entries.
        /// </summary>
        public List<OneTouch> A10D_OneKeySet_Ext
        {
            get { return A10D_OneKeySet; }
            set { A10D_OneKeySet = value; }
        }
        #endregion

        #region 一键设置窗口控件初始化
        /// <summary>
        /// Builds the one-touch grid and the ProgramKey lists once; DataTable.Columns.Add throws
        /// DuplicateNameException when a column name repeats, so a second call on the same table
        /// would fail. It must run before A10D_ProgramKey_DefaultValue, which appends into the
        /// lists created here.
        /// </summary>
        private void A10D_OneKeySet_InitComponent()
        {
            RecSelKeyMSG = A10D_LanValue_Array[59];
            Hint = A10D_LanValue_Array[28];
            CancelFnMSG = A10D_LanValue_Array[60];

            //2013-8-23初始化显示表头都列，并添加数据列

            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[3], Type.GetType("System.String"));
            // The four DataTable columns become grid columns 0..3 (mode, table, type, SMS), and
            // CellEnter, DropDownClosed and the remove handlers address cells by these positions.
            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[4], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[5], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A10D_LanValue_Array[6], Type.GetType("System.String"));

            //初始化和添加提示
            //2013-11-5 (和ProgramKey对应)
            comboBox_CallMode.Items.AddRange(new string[] { 
            A10D_LanValue_Array[0],
            A10D_LanValue_Array[7]});

            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList keeps users to the listed entries, so SelectedIndex is always a valid
            // position in the source list or -1.
            comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
            // Every editor starts hidden; CellEnter shows one only over the cell being edited.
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

            //2013-8-23初始化创建6行
            for (int i = 0; i < 6; i++)
            {
                // Six empty rows match the six OneTouch entries; the grid has no add or delete, so
                // this count never changes.
                dt_OneKeySet.Rows.Add(new object[] { });
            }
            // Binding creates the grid columns from the table, so the width settings below must
            // come after this line.
            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // The combos are added as children of the grid, so the cell rectangles from
            // GetCellDisplayRectangle, which are in grid client coordinates, can be used directly
            // as their Location.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
            dataGridView_OneKeySet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = System.Drawing.Color.White;
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;

            //表头 表体 对齐方式 2013-8-21
            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A10D_LanValue_Array[2];
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;

            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleCenter;

            //设置表头表体高度不因为数据的sgin值长度改变而改变 2013-8-21
            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            //设置表格不可选中 鼠标大小不支持调整表格的高低 2013-8-21
            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false; 
            
            //单元格不可写
            dataGridView_OneKeySet.MultiSelect = false;
            // ReadOnly stops in-place typing; values change only through the overlaid combo boxes.
            dataGridView_OneKeySet.ReadOnly = true;
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            //2013-8-23 载入的时候初始化数据
            A10D_ProgramKey.int_AvailChannel_NO = new List<int>();
            // Fresh lists are created here, so anything holding references to the old lists stops
            // seeing updates.
            A10D_ProgramKey.CallTable_Contact = new List<string>();
            A10D_ProgramKey.SMS_Content = new List<string>();
            // Initial available-channel values; A10D_ProgramKey_DefaultValue sets the home and
            // set-key combo indices 0, 1, 2 to match positions in this list.
            A10D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 255, 1, 2 });

            // When the available-channel list changes elsewhere, the page is told through this
            // event.
            A10D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A10D_ProgramKey_AvailableCH);
        }
        #endregion

        #region 可用CH列表改变，ListBox响应事件
        /// <summary>
        /// Passes the event text and the currently selected channel index to updata_programkey on a
        /// ProgramKey built from the form's ProgramKey.
        /// </summary>
        private void A10D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string str = e.Text1;
            ProgramKey p = new ProgramKey(A10D_ProgramKey);
            p.updata_programkey(
                g_A10D_CurrentChIndex, //位置
                str //字符串
                );
        }
        #endregion

        #region 初始化时，判断通讯录类型并显示不同Image
        /// <summary>
        /// 初始化时，判断通讯录类型并显示不同Image
        /// </summary>
        /// <param name="Items"></param>
        /// <returns>返回Image类型序号0~2</returns>
        private int Check_ContactTypeImage(string Items)
        {
            int temp = 0;
            int count = A10D_DigitalContact.Count;
            for (int i = 0; i < count; i++)
            {
                if (A10D_DigitalContact[i].str_ContactName == Items)
                {
                    if (A10D_DigitalContact[i].int_ContactType == 0)
                    {
                        temp = 0;
                    }
                    else if (A10D_DigitalContact[i].int_ContactType == 1)
                    {
                        temp = 1;
                    }
                    else if (A10D_DigitalContact[i].int_ContactType == 2)
                    {
                        temp = 2;
                    }
                }
            }
            return temp;
        }
        #endregion
        #region 解决comboBox_CallTable交叉背景色问题
        /// <summary>
        /// Owner drawing is on only while the mouse is over the box, so comboBox_CallTable_DrawItem
        /// runs only then; leaving or closing the drop-down goes back to normal drawing.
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
            comboBox_CallTable.DrawMode = DrawMode.Normal;
            // A closed drop-down with nothing selected changes nothing.
            if (comboBox_CallTable.SelectedIndex < 0) return;
            // The row comes from the grid's current row, which CellEnter set when the combo was
            // placed over it.
            int i = dataGridView_OneKeySet.CurrentRow.Index;
            A10D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
            // The cell shows the contact name at the chosen index, so the model index and the text
            // stay the same entry.
            dt_OneKeySet.Rows[i][1] = A10D_ProgramKey.CallTable_Contact[A10D_OneKeySet[i].int_CallTable];

            // A new contact can change which call types are allowed, so the type list is rebuilt
            // and an out-of-range type is reset.
            Com_Type_Change(i);
        }
        #endregion

        #region comobobox_CallTable绘制图片和数据
        /// <summary>
        /// Draws each entry as the contact-type icon at the left with the name beside it. The text
        /// rectangle starts one pixel past the icon width; with a 16-pixel icon, an item at X=0
        /// places text from X=17 and narrows it by 17.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            Graphics g = e.Graphics;
            Size itemSize = imageList2.ImageSize;
            Rectangle drawRect = e.Bounds;
            Rectangle textRect = new Rectangle(e.Bounds.X + itemSize.Width + 1, e.Bounds.Y, e.Bounds.Width - itemSize.Width - 1, e.Bounds.Height);
            if (e.Index >= 0)
            {
                string text = (string)combo.Items[e.Index];
                Image image = A10D_GetContactTypeIcon(e.Index, false);
                // The icon is copied into a new Bitmap and the source is disposed, so
                // MakeTransparent changes only this copy; the copy is disposed after drawing.
                Bitmap itemSelectedIcon = new Bitmap(image);
                image.Dispose();
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;
                itemSelectedIcon.MakeTransparent(Color.White);
                // Disabled items use the form's own colors.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    using (SolidBrush backBrush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(backBrush, drawRect);
                    e.Graphics.DrawImage(itemSelectedIcon, drawRect.Left, drawRect.Top);
                    using (SolidBrush foreBrush = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(text, e.Font, foreBrush, textRect, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    using (SolidBrush backBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(backBrush, drawRect);
                    e.Graphics.DrawImage(itemSelectedIcon, drawRect.Left, drawRect.Top);
                    using (SolidBrush foreBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font, foreBrush, textRect, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    using (SolidBrush backBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(backBrush, drawRect);
                    e.Graphics.DrawImage(itemSelectedIcon, drawRect.Left, drawRect.Top);
                    using (SolidBrush foreBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font, foreBrush, textRect, stringFormat);
                    e.DrawFocusRectangle();
                }
                else
                {
                    using (SolidBrush backBrush = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(backBrush, drawRect);
                    e.Graphics.DrawImage(itemSelectedIcon, drawRect.Left, drawRect.Top);
                    using (SolidBrush foreBrush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(text, e.Font, foreBrush, textRect, stringFormat);
                    e.DrawFocusRectangle();
                }
                itemSelectedIcon.Dispose();
                stringFormat.Dispose();
            }
        }
        #endregion

        #region 一键设置默认值
        /// <summary>
        /// Writes the factory values for the key settings and resets all six rows to mode 0. The
        /// index fields point at positions in int_AvailChannel_NO {255, 1, 2}: HomeKey 255 is at
        /// position 0, SetKey1 1 at position 1, SetKey2 2 at position 2.
        /// </summary>
        private void A10D_ProgramKey_DefaultValue()
        {
            A10D_ProgramKey.int_LongKeyTime = 0;

            A10D_ProgramKey.int_HomeKey = 255;
            A10D_ProgramKey.int_SetKey1 = 1;
            A10D_ProgramKey.int_SetKey2 = 2;

            A10D_ProgramKey.ComHomeKey_Index = 0;
            A10D_ProgramKey.ComSetKey1_Index = 1;
            A10D_ProgramKey.ComSetKey2_Index = 2;

            A10D_ProgramKey.int_SP_SB1 = 3;
            A10D_ProgramKey.int_SP_SB2 = 16;
            A10D_ProgramKey.int_SP_A = 0;
            A10D_ProgramKey.int_SP_B = 0;
            A10D_ProgramKey.int_SP_C = 0;

            A10D_ProgramKey.int_LP_SB1 = 15;
            A10D_ProgramKey.int_LP_SB2 = 1;

            A10D_ProgramKey.int_LP_A = 0;
            A10D_ProgramKey.int_LP_B = 0;
            A10D_ProgramKey.int_LP_C = 0;

            // AddRange appends without clearing, so a repeated call doubles these entries; it also
            // needs the lists from A10D_OneKeySet_InitComponent.
            A10D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            A10D_ProgramKey.SMS_Content.Add(A10D_LanValue_Array[0]);

            // Requires A10D_OneKeySet_Init to have created the six entries first.
            for (int i = 0; i < 6; i++)
            {
                A10D_OneKeySet[i].int_CallMode = 0;
                A10D_OneKeySet[i].int_CallTable = 0;
                A10D_OneKeySet[i].int_CallType = 0;
                A10D_OneKeySet[i].int_SMS = 0;

            }
        }
        #endregion

        #region 进行一键设置界面的数据的初始化显示
        /// <summary>
        /// 进行一键设置界面的数据的初始化显示
        /// </summary>
        private void A10D_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A10D_ProgramKey.int_LongKeyTime;

            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();

            // Kept in a form-level field, so other code on the form reads the same channel count.
            AvailCH_MAX_NUM = A10D_ProgramKey.int_AvailChannel_NO.Count;
            //AvailCH_MAX_NUM = 3,CH0/0xff,CH1/1,CH2/2, 一键设置、HOT KEY的Available CH
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int Channel_Define = A10D_ProgramKey.int_AvailChannel_NO[i];
                // Value 0 and any value above 16 are shown as A10D_LanValue_Array[0]; 1..16 are
                // shown as the name from A10D_Chinfo at position value - 1. With the defaults
                // {255, 1, 2}, the combos list [LanValue[0], Chinfo[0] name, Chinfo[1] name].
                if ((Channel_Define == 0) || (Channel_Define > 16))
                {
                    comboBox_HomeKey.Items.Add(A10D_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A10D_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A10D_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A10D_Chinfo[Channel_Define - 1].str_CHName); //解决显示GROUP ch无法显示的问题
                    comboBox_SetKeyOne.Items.Add(A10D_Chinfo[Channel_Define - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A10D_Chinfo[Channel_Define - 1].str_CHName);
                }
            }
            #region 更新要显示的下拉菜单
            // These recompute ComHomeKey_Index and the two set-key indices from the stored channel
            // values, so a channel that moved in the list is still selected.
            ChangeComHomeKeyCH();
            ChangeComSetKeyOneCH();
            ChangeComSetKeyTwoCH();
            #endregion

            comboBox_HomeKey.SelectedIndex = A10D_ProgramKey.ComHomeKey_Index;
            comboBox_SetKeyOne.SelectedIndex = A10D_ProgramKey.ComSetKey1_Index;
            comboBox_SetKeyTwo.SelectedIndex = A10D_ProgramKey.ComSetKey2_Index;
            // Runs after all three indices are set, since it reads their selections.
            HomeKey_SetKey_ComEN();

            comboBox_SPSB1.SelectedIndex = A10D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A10D_ProgramKey.int_SP_SB2;
            comboBox_SPA.SelectedIndex = A10D_ProgramKey.int_SP_A;
            comboBox_SPB.SelectedIndex = A10D_ProgramKey.int_SP_B;
            comboBox_SPC.SelectedIndex = A10D_ProgramKey.int_SP_C;
            comboBox_LPSB1.SelectedIndex = A10D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A10D_ProgramKey.int_LP_SB2;
            comboBox_LPA.SelectedIndex = A10D_ProgramKey.int_LP_A;
            comboBox_LPB.SelectedIndex = A10D_ProgramKey.int_LP_B;
            comboBox_LPC.SelectedIndex = A10D_ProgramKey.int_LP_C;

            // All four editor lists are filled before the rows are drawn, and Com_Add_Value also
            // rebuilds the call types for each row.
            Com_Add_Value();

            for (int i = 0; i < 6; i++)
            {
                // Row drawing starts with no editor marked as selected.
                g_CallTableComSel = false;
                g_SMSComSel = false;

                int CallMode = A10D_OneKeySet[i].int_CallMode;
                int CallTable = A10D_OneKeySet[i].int_CallTable;
                int CallType = A10D_OneKeySet[i].int_CallType;
                int SMSContent = A10D_OneKeySet[i].int_SMS;


                //comboBox_CallMode绘制
                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(CallMode);

                // Mode 0 shows LanValue[0] in the other three cells and ignores the stored table,
                // type and SMS values.
                if (A10D_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A10D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A10D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A10D_LanValue_Array[0];
                }
                else
                {
                    // 255 marks a row whose contact was removed; it is shown as the first contact
                    // to avoid indexing past the list.
                    if (CallTable == 255) CallTable = 0;
                    dt_OneKeySet.Rows[i][1] = A10D_ProgramKey.CallTable_Contact[CallTable];
                    comboBox_CallTable.Text = A10D_ProgramKey.CallTable_Contact[CallTable];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(CallType);
                    // The stored SMS index must be below SMS_Content.Count, or this throws.
                    dt_OneKeySet.Rows[i][3] = A10D_ProgramKey.SMS_Content[SMSContent];
                    comboBox_SMS.Text = A10D_ProgramKey.SMS_Content[SMSContent];
                }
            }
        }
        #endregion

        #region  对HotKey的设置负责
        /// <summary>
        /// Looks up the position of int_HomeKey in int_AvailChannel_NO. A match stores that
        /// position and stops; no match ends at 0. An empty list leaves the previous index as it
        /// was. Example: HomeKey 2 in {255, 1, 2} gives 2. The two methods below do the same for
        /// SetKey1 and SetKey2.
        /// </summary>
        private void ChangeComHomeKeyCH()
        {
            int ComCount = A10D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < ComCount; i++)
            {
                if (A10D_ProgramKey.int_AvailChannel_NO[i] == A10D_ProgramKey.int_HomeKey)
                {
                    A10D_ProgramKey.ComHomeKey_Index = i;
                    break;
                }
                else
                {
                    A10D_ProgramKey.ComHomeKey_Index = 0;
                }
            }
        }
        private void ChangeComSetKeyOneCH()
        {
            int ComCount = A10D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < ComCount; i++)
            {
                if (A10D_ProgramKey.int_AvailChannel_NO[i] == A10D_ProgramKey.int_SetKey1)
                {
                    A10D_ProgramKey.ComSetKey1_Index = i;
                    break;
                }
                else
                {
                    A10D_ProgramKey.ComSetKey1_Index = 0;
                }
            }
        }
        private void ChangeComSetKeyTwoCH()
        {
            int ComCount = A10D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < ComCount; i++)
            {
                if (A10D_ProgramKey.int_AvailChannel_NO[i] == A10D_ProgramKey.int_SetKey2)
                {
                    A10D_ProgramKey.ComSetKey2_Index = i;
                    break;
                }
                else
                {
                    A10D_ProgramKey.ComSetKey2_Index = 0;
                }
            }
        }
        #endregion
        //刷新CallTable联系人列表
        private void UpdataCallTableContact()
        {
            A10D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A10D_ProgramKey.CallTable_Contact.Add(A10D_DigitalContact[i].str_ContactName);
            }
        }

        #region CallTable和SMS下拉选项的增加、删除、重命名
        /// <summary>
        /// Appends the new contact name and refills the combo from the list, so combo positions
        /// stay equal to list positions.
        /// </summary>
        private void A10D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string TempValue = e.Text1;

            A10D_ProgramKey.CallTable_Contact.Add(TempValue);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());
        }
        private void A10D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string TempValue = e.Text1;

            // List.Remove deletes only the first entry with this text; the positions of later
            // entries drop by one.
            A10D_ProgramKey.CallTable_Contact.Remove(TempValue);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());


            // Every row is matched again by its displayed text so its stored index follows the
            // shift. Example: list [A, B, C] with A removed; a row showing C had index 2, finds C
            // at position 1 and stores 1.
            for (int i = 0; i < 6; i++)
            {
                string SelectValue = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();

                ChangeComboBoxValue(comboBox_CallTable, SelectValue);
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A10D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    A10D_OneKeySet[i].int_CallType = 0;

                    if (A10D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A10D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }

                    // A row whose contact is gone ends with table 255 and mode 0, and its cells
                    // show the mode-0 text; the UIDis row loop treats 255 as 0.
                    A10D_OneKeySet[i].int_CallTable = 255;
                    A10D_OneKeySet[i].int_CallMode = 0;
                    dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(0);
                    dt_OneKeySet.Rows[i][1] = A10D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A10D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A10D_LanValue_Array[0];
                }
            }
        }
        /// <summary>
        /// Renames only the first entry equal to SrcName, keeping its position, so the stored row
        /// indices stay valid; the combo is refilled only when a match is found.
        /// </summary>
        private void A10D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            String SrcName = e.Text1;
            String DestName = e.Text2;
            int count = A10D_ProgramKey.CallTable_Contact.Count;
            for (int i = 0; i < count; i++)
            {
                if (A10D_ProgramKey.CallTable_Contact[i] == SrcName)
                {
                    A10D_ProgramKey.CallTable_Contact[i] = DestName;

                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());

                    break;
                }
            }
        }
        /// <summary>
        /// New SMS texts are appended at the end, so existing row indices stay valid.
        /// </summary>
        private void A10D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string TempValue = e.Text1;
            A10D_ProgramKey.SMS_Content.Add(TempValue);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());
        }
        private void A10D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string TempValue = e.Text1;
            A10D_ProgramKey.SMS_Content.Remove(TempValue);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());


            // As with contact removal, rows are matched again by their displayed SMS text; a row
            // whose text no longer exists falls back to index 0.
            for (int i = 0; i < 6; i++)
            {
                string SelectValue = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();

                ChangeComboBoxValue(comboBox_SMS, SelectValue);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A10D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A10D_OneKeySet[i].int_SMS = 0;
                }
            }
        }
        /// <summary>
        /// The event index is one less than the list position: a change with index 0 must match
        /// SMS_Content[1]. Position 0 holds the entry added by A10D_ProgramKey_DefaultValue. Both
        /// the position and the old text must match before the entry is replaced.
        /// </summary>
        private void A10D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string TempValue = e.Text1;
            string NewContent = e.Text2;
            int TempIndex = e.index;
            for (int i = 0; i < A10D_ProgramKey.SMS_Content.Count; i++)
            {
                if ((i == TempIndex + 1) && (A10D_ProgramKey.SMS_Content[i] == TempValue))
                {
                    A10D_ProgramKey.SMS_Content[i] = NewContent;
                    comboBox_SMS.Items.Clear();
                    comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());
                    break;
                }
            }

        }
        #endregion


        #region 一键设置的初始化函数
        /// <summary>
        /// Replaces the model with six new OneTouch entries; it must run before
        /// A10D_ProgramKey_DefaultValue and A10D_ProgramKey_UIDis, which index rows 0..5.
        /// </summary>
        private void A10D_OneKeySet_Init()
        {
            A10D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A10D_OneKeySet.Add(new OneTouch());
            }
        }
        #endregion
        #region 获取一键设置的CallMode和CallType
        //2013-11-5 根据下表对应
        private string GetOneKeySet_CallMode(int Mode)
        {
            switch (Mode)
            {
                case 0:   return A10D_LanValue_Array[0];
                case 1:   return A10D_LanValue_Array[7];
                default:  return A10D_LanValue_Array[0];
            }
        }

        /// <summary>
        /// Maps call types 0..6 to display text; 2..6 index the language array through the values
        /// of the named fields, the same order Com_Type_Change uses, so a type value equals a combo
        /// position. Unknown values show the text for type 0.
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            switch (Type)
            {
                case 0: return A10D_LanValue_Array[8];
                case 1: return A10D_LanValue_Array[9];
                case 2: return A10D_LanValue_Array[Tree_ChannelInfo];
                case 3: return A10D_LanValue_Array[Tree_UserDefPL];
                case 4: return A10D_LanValue_Array[Tree_UserDefDPL];
                case 5: return A10D_LanValue_Array[PANEL_MAX_NUM];
                case 6: return A10D_LanValue_Array[A10D_PowOnContent_MAXBYTE];
                default: return A10D_LanValue_Array[8];
            }
        }
        #endregion

        #region 设定生成的Combobox对应显示项作为当前所选CH
        /// <summary>
        /// Sets the combo to the item whose text equals cellValue. SelectedIndex is cleared first,
        /// so when no item matches it stays -1, which the remove handlers use to detect a missing
        /// entry. When several items match, the last one is selected.
        /// </summary>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            com.Text = cellValue;
            foreach (object i in com.Items)
            {
                if ((string)i == cellValue)
                {
                    com.SelectedItem = i;
                }
            }
        }
        #endregion
        #region 根据模式是否有效设置字段是否有效
        /// <summary>
        /// Sets the page-level enable flags that CellEnter checks. Mode 0 disables table, type and
        /// SMS editing; otherwise table and type are enabled and SMS only when the call type is 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (A10D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
                return;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;

                if (A10D_OneKeySet[RowIndex].int_CallType == 1)
                {
                    g_SMSComEnable = true;
                }
                else
                {
                    g_SMSComEnable = false;
                }
            }
        }
        #endregion
        #region 编辑项时，判断通讯录类型
        /// <summary>
        /// 判断编辑项通讯录类型
        /// </summary>
        /// <param name="rowindex"></param>
        /// <returns>False联系人</returns>
        private bool Check_ContactType(int rowindex)
        {
            bool temp = false;
            int count = A10D_DigitalContact.Count;
            for (int i = 0; i < count; i++)
            {
                if ((A10D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString()) && (A10D_DigitalContact[i].int_ContactType > 0))
                {
                    temp = true;
                }

            }
            return temp;
        }
        #endregion
        #region CallType判断更新
        /// <summary>
        /// Rebuilds the call-type choices for one row. A contact of type above 0 allows only types
        /// 0 and 1, and a stored type above 1 is reset to 0 and its cell redrawn. Other rows get
        /// all seven types. The combo is shared, so it keeps the list of the last row passed in.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new string[] { A10D_LanValue_Array[8], A10D_LanValue_Array[9] });

                if (A10D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A10D_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A10D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] { A10D_LanValue_Array[8],
                                                                A10D_LanValue_Array[9],
                                                                A10D_LanValue_Array[Tree_ChannelInfo],
                                                                A10D_LanValue_Array[Tree_UserDefPL],
                                                                A10D_LanValue_Array[Tree_UserDefDPL],
                                                                A10D_LanValue_Array[PANEL_MAX_NUM],
                                                                A10D_LanValue_Array[A10D_PowOnContent_MAXBYTE]});

            }
        }
        #endregion

        #region 更新 一键设置的comboBox的数据显示
        //2013-11-5 下拉删除，添加不同语言提示
        #region 添加OneTouch的Mode,Table,Type,SMS
        private void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] { A10D_LanValue_Array[0], A10D_LanValue_Array[7] });
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A10D_ProgramKey.CallTable_Contact.ToArray());

            Updata_onekeyset_calltype();
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A10D_ProgramKey.SMS_Content.ToArray());
        }
        /// <summary>
        /// Runs Com_Type_Change for rows 0 to 5 in order, so the shared combo ends with row 5's
        /// list and a type above 1 is reset on any row whose contact type is above 0.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int i = 0; i < 6; i++)
            {
                int rowindex = i;
                Com_Type_Change(rowindex);
            }
        }
        #endregion
        #endregion


        #region 编辑项选择设置
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing is shown unless the grid actually takes focus.
            if (dataGridView_OneKeySet.Focus())
            {
                // The flags are set for the entered row before any column test reads them.
                CheckComEnable(e.RowIndex);

                // Column 0 (mode) is always editable; the other columns need the flag for their
                // field.
                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallMode.Location = rect.Location;
                    comboBox_CallMode.Size = rect.Size;
                    // Preselects the entry matching the cell text, so closing the list without a
                    // choice leaves the value as it was.
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);//设定当前下拉列表值为当前List中index
                    comboBox_CallMode.Visible = true;
                }
                else if ((e.ColumnIndex == 1) && (g_CallTableComEnable))
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallTable.Location = rect.Location;
                    comboBox_CallTable.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)cell.Value);
                    comboBox_CallTable.Visible = true;
                    g_CallTableComSel = true;
                }
                else if ((e.ColumnIndex == 2) && (g_CallTypeComEnable))
                {
                    // Call types are rebuilt for this row first, because the shared combo may
                    // still hold another row's list.
                    int i = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(i);
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallType.Location = rect.Location;
                    comboBox_CallType.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                    comboBox_CallType.Visible = true;
                }
                else if ((e.ColumnIndex == 3) && (g_SMSComEnable))
                {

                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_SMS.Location = rect.Location;
                    comboBox_SMS.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                    comboBox_SMS.Visible = true;
                    // Marks that the SMS editor was opened for this cell.
                    g_SMSComSel = true;
                }

            }

        }
        #endregion
    }
}
