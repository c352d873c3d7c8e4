/*
 * Keeps the key-programming settings and a fixed six-row one-touch call table in step with the
 * form's controls. A16D_OneKeySet_InitComponent builds a four-column string DataTable with six
 * empty rows and binds it to a read-only grid. It places four hidden drop-down combo boxes inside
 * that grid; CellEnter moves one over the entered cell and shows it, and the combo handlers write
 * the choice back to both A16D_OneKeySet and the table. A16D_ProgramKey_DefaultValue fills the
 * model and A16D_ProgramKey_UIDis copies it into the controls. Both rely on the lists made in
 * InitComponent and on the six OneTouch entries made by A16D_OneKeySet_Init. Handlers for CPS
 * events add, remove or rename call-table contacts and SMS texts, then re-resolve each row's
 * stored index by the text it shows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SQLite;
using System.Management;
using PublicClass;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        #region <定义变量 >
        /// <summary>
        /// Returns and replaces the same ProgramKey object the rest of this form reads, so a set
        /// changes what every later method here works on.
        /// </summary>
        public ProgramKey A16D_ProgramKey_Ext
        {
            get { return A16D_ProgramKey; }
            set { A16D_ProgramKey = value; }
        }
        /// <summary>
        /// Every loop in this file indexes entries 0 to 5, so a list assigned here needs at least
        /// six OneTouch entries.
        /// </summary>
        public List<OneTouch> A16D_OneKeySet_Ext
        {
            get { return A16D_OneKeySet; }
            set { A16D_OneKeySet = value; }
        }
        #endregion


        /// <summary>
        /// Creates the lists that A16D_ProgramKey_DefaultValue appends to and A16D_ProgramKey_UIDis
        /// reads, so it has to run before either of them.
        /// </summary>
        private void A16D_OneKeySet_InitComponent()
        {
            #region <初始化变量>
            RecSelKeyMSG = A16D_LanValue_Array[59];
            Hint = A16D_LanValue_Array[28];
            CancelFnMSG = A16D_LanValue_Array[60];
            #endregion

            #region <设置一对一呼叫表>
            // Column headers come from the language array, so all code here addresses columns by
            // position: 0 call mode, 1 call-table contact, 2 call type, 3 SMS text.
            dt_OneKeySet.Columns.Add(A16D_LanValue_Array[3], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A16D_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A16D_LanValue_Array[5], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A16D_LanValue_Array[6], System.Type.GetType("System.String"));

            // Item 0 is the "none" text A16D_LanValue_Array[0] and item 1 is [7], the same order
            // GetOneKeySet_CallMode maps from, so a combo index equals a stored call mode.
            comboBox_CallMode.Items.AddRange(new string[] {
                 A16D_LanValue_Array[0],
                 A16D_LanValue_Array[7]});
            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList allows only listed items to be picked; the combo stays hidden until
            // CellEnter places it over a column-0 cell.
            comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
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

            // Six rows, one for each OneTouch entry; row i of the table always describes
            // A16D_OneKeySet[i].
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }

            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // Making the combos children of the grid puts their Location in grid coordinates, so
            // the rectangle from GetCellDisplayRectangle places them exactly over a cell.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
            dataGridView_OneKeySet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = System.Drawing.Color.White;
            // Only columns 1 to 3 get fixed widths; column 0 keeps the grid's default width.
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A16D_LanValue_Array[2];
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;       //禁止改变行表头大小
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;    //禁止改变列表头大小
            dataGridView_OneKeySet.AllowUserToAddRows = false;          //不允许用户添加行
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;       //不允许用户删除行
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;     //不允许用户排序
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;    //不允许用户改变列大小
            dataGridView_OneKeySet.AllowUserToResizeRows = false;       //不允许用户改变行宽
            dataGridView_OneKeySet.MultiSelect = false;                 //是否可以选中多行

            //对列设置是否可以排序
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Cells cannot be typed into; values change only through the overlaid combos or
            // through code writing to dt_OneKeySet.
            dataGridView_OneKeySet.ReadOnly = true;
            #endregion

            #region <按键参数设置下拉框>

            // New lists replace any earlier ones, so calling this again drops all contacts, SMS
            // texts and channel numbers gathered before.
            A16D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A16D_ProgramKey.CallTable_Contact = new List<string>();
            A16D_ProgramKey.SMS_Content = new List<string>();

            // With the list [255, 1, 2], UIDis shows 255 as "none" because it is above 128; the
            // defaults HomeKey 255, SetKey1 1 and SetKey2 2 then resolve to combo positions 0, 1
            // and 2.
            A16D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 255, 1, 2 });
            // Each call of this method adds another subscription to UpdataAvailableCh.
            A16D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A16D_ProgramKey_AvailableCH);
            #endregion
        }


        private void A16D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Passes the event's Text1 and the current channel index to updata_programkey on a
            // ProgramKey constructed from A16D_ProgramKey; the temporary object is not kept after
            // the call.
            string str = e.Text1;
            ProgramKey ProgramKey_Temp = new ProgramKey(A16D_ProgramKey);
            ProgramKey_Temp.updata_programkey(g_A16D_CurrentChIndex, str);//刷新通讯录
        }

        /// <summary>
        /// 数字联系人 类型
        /// </summary>
        int Check_ContactTypeImage(string Items)
        {
            // Scans every contact without stopping, so when names repeat the last match with type
            // 0, 1 or 2 decides the result; no match, or a type outside 0 to 2, leaves the
            // starting value 0.
            int Image = 0;
            for (int i = 0, j = A16D_DigitalContact.Count; i < j; i++)
            {
                if (A16D_DigitalContact[i].str_ContactName == Items)
                {
                    if (A16D_DigitalContact[i].int_ContactType == 0)//以字母开头加@
                    {
                        Image = 0;
                    }
                    else if (A16D_DigitalContact[i].int_ContactType == 1)//以数字开头加@
                    {
                        Image = 1;
                    }
                    else if (A16D_DigitalContact[i].int_ContactType == 2)//直接输入
                    {
                        Image = 2;
                    }
                }
            }
            return Image;
        }

        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            // Owner drawing, and so the icons drawn in comboBox_CallTable_DrawItem, is active only
            // while the pointer is over the combo; MouseLeave and DropDownClosed switch back to
            // Normal.
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }

        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;

            // The combo only appears after CellEnter on this grid, so the current row is the row
            // being edited and its index picks the OneTouch entry.
            int Index = dataGridView_OneKeySet.CurrentRow.Index;
            // Closing the list without a selection (-1) leaves the model and the cell unchanged.
            if (comboBox_CallTable.SelectedIndex < 0)
            {
                return;
            }
            // The model keeps the contact's position in CallTable_Contact and the cell keeps its
            // text. Com_Type_Change then rebuilds the call-type choices, because a contact with a
            // type above 0 limits them to two and resets a stored type above 1 to 0.
            A16D_OneKeySet[Index].int_CallTable = comboBox_CallTable.SelectedIndex;
            dt_OneKeySet.Rows[Index][1] = A16D_ProgramKey.CallTable_Contact[A16D_OneKeySet[Index].int_CallTable];
            Com_Type_Change(Index);
        }

        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            //自绘出ComboBox列
            ComboBox comboBox = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imageSize = imageList2.ImageSize;
            Rectangle focusRect = e.Bounds;
            // Text starts one pixel to the right of the icon; with a 16-pixel-wide image list the
            // text rectangle begins at Bounds.X + 17 and is 17 pixels narrower.
            Rectangle textRect = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y,
            e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);
            if (e.Index >= 0)
            {
                string value = (string)comboBox.Items[e.Index];
                // The icon is copied into a new Bitmap and the original is disposed, so only the
                // copy is drawn; MakeTransparent then drops white pixels from that copy.
                Image img = A16D_GetContactTypeIcon(e.Index, false);
                using (Bitmap bmp = new Bitmap(img))
                using (StringFormat sf = new StringFormat())
                {
                img.Dispose();
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    bmp.MakeTransparent(Color.White);
                    // A disabled item is painted with the form's own back and fore colours instead
                    // of the item's state colours.
                    if ((e.State & DrawItemState.Disabled) != 0)
                    {
                        using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                        using (SolidBrush foreBrush = new SolidBrush(this.ForeColor))
                        {
                            e.Graphics.FillRectangle(backBrush, focusRect);//控件变灰
                            e.Graphics.DrawImage(bmp, focusRect.Left, focusRect.Top);
                            e.Graphics.DrawString(value, e.Font, foreBrush, textRect, sf);
                        }
                        e.DrawFocusRectangle();
                        return;
                    }
                    // This exact state combination (edit portion, no accelerator, no focus
                    // rectangle) gets a ControlLight background, so the closed combo does not show
                    // the selection colour.
                    if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                    {
                        e.Graphics.FillRectangle(SystemBrushes.ControlLight, focusRect);
                        e.Graphics.DrawImage(bmp, focusRect.Left, focusRect.Top);
                        e.Graphics.DrawString(value, e.Font, SystemBrushes.WindowText, textRect, sf);
                        e.DrawFocusRectangle();
                        return;
                    }
                    // The same edit-portion state with focus and selection also uses ControlLight,
                    // so the closed combo looks the same whether or not it has focus.
                    if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                    {
                        e.Graphics.FillRectangle(SystemBrushes.ControlLight, focusRect);
                        e.Graphics.DrawImage(bmp, focusRect.Left, focusRect.Top);
                        e.Graphics.DrawString(value, e.Font, SystemBrushes.WindowText, textRect, sf);
                        e.DrawFocusRectangle();
                        return;
                    }
                    // Any other state, which includes items in the open list, uses the colours
                    // DrawItemEventArgs gives for that state, so the hovered item shows the
                    // selection highlight.
                    using (SolidBrush backBrush = new SolidBrush(e.BackColor))
                    using (SolidBrush foreBrush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.FillRectangle(backBrush, focusRect);
                        e.Graphics.DrawImage(bmp, focusRect.Left, focusRect.Top);
                        e.Graphics.DrawString(value, e.Font, foreBrush, textRect, sf);
                    }
                    e.DrawFocusRectangle();
                }
            }
        }

        #region<A16D_ProgramKey_DefaultValue按键参数默认值>
        /// <summary>
        /// Appends to CallTable_Contact and SMS_Content instead of clearing them, and writes
        /// A16D_OneKeySet[0] to [5]. It therefore needs the fresh lists from
        /// A16D_OneKeySet_InitComponent and the six entries from A16D_OneKeySet_Init.
        /// </summary>
        private void A16D_ProgramKey_DefaultValue()
        {            
            A16D_ProgramKey.int_LongKeyTime = 0; //长按键0.3秒
            A16D_ProgramKey.int_HomeKey = 255;//菜单键为空
            A16D_ProgramKey.int_SetKey1 = 1;//功能1键为1通道
            A16D_ProgramKey.int_SetKey2 = 2;//功能2键为2通道
            // These are positions in int_AvailChannel_NO, not channel numbers;
            // A16D_ProgramKey_UIDis recomputes them from int_HomeKey, int_SetKey1 and int_SetKey2
            // before using them.
            A16D_ProgramKey.ComHomeKey_Index = 0; //菜单键为空
            A16D_ProgramKey.ComSetKey1_Index = 1;//功能1键为1通道
            A16D_ProgramKey.ComSetKey2_Index = 2;//功能2键为2通道
            A16D_ProgramKey.int_SP_SB1 = 3;//短按侧键1为对讲机
            A16D_ProgramKey.int_SP_SB2 = 18;//短按侧键2为一键通话1
            A16D_ProgramKey.int_SP_A = 0;//短按P为呼叫模式
            A16D_ProgramKey.int_SP_B = 0;//短按M为呼叫模式
            A16D_ProgramKey.int_SP_C = 0;//短按T为呼叫模式
            A16D_ProgramKey.int_LP_SB1 = 17;//长按侧键1为警用急救
            A16D_ProgramKey.int_LP_SB2 = 1;//长按侧键2为功能一
            // UIDis enables comboBox_LPA and checks checkBox2 only when int_LP_A is below
            // comboBox_LPA's item count; any value at or above that count shows the key as off.
            A16D_ProgramKey.int_LP_A = PANEL_MAX_NUM;//长按P为智能拨号 第1习惯
            A16D_ProgramKey.int_LP_B = 0;//长按M为呼叫模式
            A16D_ProgramKey.int_LP_C = 0;//长按T为呼叫模式
            // int_CallTable 0 then refers to the first contact here. SMS_Content[0] is the "none"
            // text, so the default int_SMS 0 displays as none.
            A16D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            A16D_ProgramKey.SMS_Content.Add(A16D_LanValue_Array[0]);
            for (int i = 0; i < 6; i++)
            {
                A16D_OneKeySet[i].int_CallMode = 0; //一键设置，按键通话 ，无
                A16D_OneKeySet[i].int_CallTable = 0; //一键设置，呼叫表，无
                A16D_OneKeySet[i].int_CallType = 0; //一键设置，呼叫类型，无
                A16D_OneKeySet[i].int_SMS = 0; //一键设置，短消息，无
            }
        }
        #endregion

        #region<A16D_ProgramKey_UIDis(对按键参数界面进行更新>
        /// <summary>
        /// Item lists are rebuilt before any SelectedIndex is set, because an index beyond a
        /// combo's item count throws ArgumentOutOfRangeException.
        /// </summary>
        private void A16D_ProgramKey_UIDis()
        {
            #region <长按键时间>            
            // int_LongKeyTime is used directly as a combo position, so it must lie within
            // comboBox_LongKeyTime's items.
            comboBox_LongKeyTime.SelectedIndex = A16D_ProgramKey.int_LongKeyTime;
            #endregion

            #region <通道功能>  
            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();


            //通道功能——>菜单键          
            AvailCH_MAX_NUM = A16D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int AvailCH_NO = A16D_ProgramKey.int_AvailChannel_NO[i];
                // Channel numbers 1 to 128 are shown by name from A16D_Chinfo[number - 1], so
                // channel 1 reads A16D_Chinfo[0]. 0 or anything above 128 shows the "none" text.
                // Every list entry adds exactly one item, so a combo position equals a list
                // position.
                if ((AvailCH_NO == 0) || (AvailCH_NO > 128))
                {
                    comboBox_HomeKey.Items.Add(A16D_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A16D_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A16D_LanValue_Array[0]);
                }

                else
                {
                     comboBox_HomeKey.Items.Add(A16D_Chinfo[AvailCH_NO - 1].str_CHName);                
                     comboBox_SetKeyOne.Items.Add(A16D_Chinfo[AvailCH_NO - 1].str_CHName);
                     comboBox_SetKeyTwo.Items.Add(A16D_Chinfo[AvailCH_NO - 1].str_CHName);
                }
            }

            // Turns the stored channel numbers into combo positions before the SelectedIndex
            // assignments below use them.
            ChangeComHomeKeyCH();
            ChangeComSetKeyOneCH();
            ChangeComSetKeyTwoCH();

            comboBox_HomeKey.SelectedIndex = A16D_ProgramKey.ComHomeKey_Index;
            comboBox_SetKeyOne.SelectedIndex = A16D_ProgramKey.ComSetKey1_Index;
            comboBox_SetKeyTwo.SelectedIndex = A16D_ProgramKey.ComSetKey2_Index;
            HomeKey_SetKey_ComEN();
            #endregion

            #region <短按键>          
            comboBox_SPSB1.SelectedIndex = A16D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A16D_ProgramKey.int_SP_SB2;
            comboBox_SPA.SelectedIndex = A16D_ProgramKey.int_SP_A;
            comboBox_SPB.SelectedIndex = A16D_ProgramKey.int_SP_B;
            comboBox_SPC.SelectedIndex = A16D_ProgramKey.int_SP_C;
            #endregion

            #region <长按键>        
            comboBox_LPSB1.SelectedIndex = A16D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A16D_ProgramKey.int_LP_SB2;

            if (A16D_ProgramKey.int_LP_A < comboBox_LPA.Items.Count)
            {
                comboBox_LPA.SelectedIndex = A16D_ProgramKey.int_LP_A;
                label_SPA.Enabled = true;
                comboBox_LPA.Enabled = true;
                checkBox2.Checked = true;
            }
            else
            {
                label_SPA.Enabled = false;
                comboBox_LPA.Enabled = false;
                checkBox2.Checked = false;
            }

            comboBox_LPB.SelectedIndex = A16D_ProgramKey.int_LP_B;
            comboBox_LPC.SelectedIndex = A16D_ProgramKey.int_LP_C;
            #endregion

            #region <一对一呼叫表>      
            // Reloads all four combos' items, including the call-type items for each row, before
            // the table text is rebuilt.
            Com_Add_Value();
            for (int i = 0; i < 6; i++)
            {
                // Clears the selection flags that CellEnter sets when the call-table or SMS combo
                // is shown.
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int Mode = A16D_OneKeySet[i].int_CallMode;
                int Table = A16D_OneKeySet[i].int_CallTable;
                int Type = A16D_OneKeySet[i].int_CallType;
                int SMS = A16D_OneKeySet[i].int_SMS;
                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(Mode);
                if (A16D_OneKeySet[i].int_CallMode == 0)//如果按键通话无，那一键设置全无
                {
                    dt_OneKeySet.Rows[i][1] = A16D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A16D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A16D_LanValue_Array[0];
                }
                else
                {
                    // 255 is the "no contact" value A16D_OneKeySet_Com_CallTableRemove writes; it
                    // is shown as contact 0 so the list is never indexed at 255.
                    if (Table == 255)
                    {
                        Table = 0;
                    }
                    dt_OneKeySet.Rows[i][1] = A16D_ProgramKey.CallTable_Contact[Table];
                    // The combo text is overwritten for each row with a call mode set, so after
                    // the loop it holds the values of the last such row.
                    comboBox_CallTable.Text = A16D_ProgramKey.CallTable_Contact[Table];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(Type);
                    // int_SMS is used as a position in SMS_Content, so it must be below that
                    // list's count.
                    dt_OneKeySet.Rows[i][3] = A16D_ProgramKey.SMS_Content[SMS];
                    comboBox_SMS.Text = A16D_ProgramKey.SMS_Content[SMS];
                }
            }
            #endregion
        }
        #endregion

        void ChangeComHomeKeyCH()
        {
            // Stores the first position whose channel equals int_HomeKey. When no entry matches
            // the index ends at 0, and when the list is empty the old index is kept. For example,
            // [255, 1, 2] with HomeKey 2 gives 2.
            for (int i = 0, j = A16D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
            {
                if (A16D_ProgramKey.int_AvailChannel_NO[i] == A16D_ProgramKey.int_HomeKey)
                {
                    A16D_ProgramKey.ComHomeKey_Index = i;
                    return;
                }
                A16D_ProgramKey.ComHomeKey_Index = 0;
            }
        }

        void ChangeComSetKeyOneCH()
        {
            // Same search for int_SetKey1: first match wins, 0 when nothing matches, unchanged
            // when the list is empty.
            for (int i = 0, j = A16D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
            {
                if (A16D_ProgramKey.int_AvailChannel_NO[i] == A16D_ProgramKey.int_SetKey1)
                {
                    A16D_ProgramKey.ComSetKey1_Index = i;
                    return;
                }
                A16D_ProgramKey.ComSetKey1_Index = 0;
            }
        }

        void ChangeComSetKeyTwoCH()
        {
            // Same search for int_SetKey2: first match wins, 0 when nothing matches, unchanged
            // when the list is empty.
            for (int i = 0, j = A16D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
            {
                if (A16D_ProgramKey.int_AvailChannel_NO[i] == A16D_ProgramKey.int_SetKey2)
                {
                    A16D_ProgramKey.ComSetKey2_Index = i;
                    return;
                }
                A16D_ProgramKey.ComSetKey2_Index = 0;
            }
        }

        void UpdataCallTableContact()
        {
            // The number of contacts taken is the row count of dataGridView_DigitalContact, so
            // A16D_DigitalContact must hold at least that many entries.
            A16D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A16D_ProgramKey.CallTable_Contact.Add(A16D_DigitalContact[i].str_ContactName);
            }
        }

        #region <一对一呼叫表处理函数>
        private void A16D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string Str_add = e.Text1;
            // Appending at the end keeps every stored int_CallTable pointing at the same contact.
            A16D_ProgramKey.CallTable_Contact.Add(Str_add);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A16D_ProgramKey.CallTable_Contact.ToArray());
        }

        private void A16D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string del_Str = e.Text1;
            // Removes only the first entry with that text, and later entries shift down one place,
            // so each row below is re-resolved by the name it shows.
            A16D_ProgramKey.CallTable_Contact.Remove(del_Str);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A16D_ProgramKey.CallTable_Contact.ToArray());
            for (int i = 0; i < 6; i++)
            {
                // The row's visible contact name is matched against the rebuilt items. For
                // example, with [A, B, C] and A removed, a row showing C moves from index 2 to 1.
                string Onekey_str = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, Onekey_str);
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A16D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    // A row whose contact is gone is reset to no call: call type 0, table 255,
                    // mode 0, and "none" text in all four cells.
                    A16D_OneKeySet[i].int_CallType = 0;
                    if (A16D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A16D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    A16D_OneKeySet[i].int_CallTable = 255;
                    A16D_OneKeySet[i].int_CallMode = 0;
                    dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(0);
                    dt_OneKeySet.Rows[i][1] = A16D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A16D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A16D_LanValue_Array[0];
                }
            }
        }

        private void A16D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string old_Str = e.Text1;
            string new_Str = e.Text2;
            // Only the first entry equal to the old name is renamed; its position, and so every
            // row's int_CallTable, stays the same.
            for (int i = 0; i < A16D_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A16D_ProgramKey.CallTable_Contact[i] == old_Str)
                {
                    A16D_ProgramKey.CallTable_Contact[i] = new_Str;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A16D_ProgramKey.CallTable_Contact.ToArray());
                    return;
                }
            }
        }
        #endregion

        #region <短信处理函数>
        private void A16D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string Str_add = e.Text1;
            // Appending keeps all existing int_SMS positions valid.
            A16D_ProgramKey.SMS_Content.Add(Str_add);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A16D_ProgramKey.SMS_Content.ToArray());
        }

        private void A16D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string del_Str = e.Text1;
            A16D_ProgramKey.SMS_Content.Remove(del_Str);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A16D_ProgramKey.SMS_Content.ToArray());
            for (int i = 0; i < 6; i++)
            {
                // Like the call-table removal, each row's shown SMS text is looked up again in the
                // shrunk list. A row whose text is gone falls back to int_SMS 0 but keeps its cell
                // text.
                string Onekey_str = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();
                ChangeComboBoxValue(comboBox_SMS, Onekey_str);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A16D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A16D_OneKeySet[i].int_SMS = 0;
                }
            }
        }

        private void A16D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string old_Str = e.Text1;
            string new_Str = e.Text2;
            int index = e.index;
            for (int i = 0; i < A16D_ProgramKey.SMS_Content.Count; i++)
            {
                // The event index is offset by one against SMS_Content: event index 2 renames
                // SMS_Content[3], and only if that entry still equals Text1.
                if (i == index + 1 && A16D_ProgramKey.SMS_Content[i] == old_Str)
                {
                    A16D_ProgramKey.SMS_Content[i] = new_Str;
                    comboBox_SMS.Items.Clear();
                    comboBox_SMS.Items.AddRange(A16D_ProgramKey.SMS_Content.ToArray());
                    return;
                }
            }            
        }
        #endregion

        private void A16D_OneKeySet_Init()
        {
            // Replaces any existing entries with six new OneTouch objects; the DefaultValue and
            // UIDis loops index exactly these six.
            A16D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A16D_OneKeySet.Add(new PublicClass.OneTouch());
            }
        }

        private string GetOneKeySet_CallMode(int Mode)
        {
            string str;
            // Only mode 1 has its own text ([7]); 0 and every other value show the "none" text
            // [0].
            switch (Mode)
            {
                case 0:
                    str = A16D_LanValue_Array[0];
                    break;
                case 1:
                    str = A16D_LanValue_Array[7];
                    break;
                default:
                    str = A16D_LanValue_Array[0];
                    break;
            }
            return str;
        }

        private string GetOneKeySet_CallType(int Type)
        {
            string str;
            // Types 0 to 6 map to A16D_LanValue_Array[Type + 8], so 3 gives [11]; anything else
            // falls back to [8]. This is the same order as the items Com_Type_Change loads, so a
            // combo position equals a stored call type.
            switch (Type)
            {
                case 0:
                    str = A16D_LanValue_Array[8];
                    break;
                case 1:
                    str = A16D_LanValue_Array[9];
                    break;
                case 2:
                    str = A16D_LanValue_Array[10];
                    break;
                case 3:
                    str = A16D_LanValue_Array[11];
                    break;
                case 4:
                    str = A16D_LanValue_Array[12];
                    break;
                case 5:
                    str = A16D_LanValue_Array[13];
                    break;
                case 6:
                    str = A16D_LanValue_Array[14];
                    break;
                default:
                    str = A16D_LanValue_Array[8];
                    break;
            }
            return str;
        }

        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            // Clearing the selection first means SelectedIndex stays -1 when no item matches,
            // which is how the callers detect a missing value. With duplicate items the last match
            // is selected, because the loop does not stop early.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            com.Text = cellValue;
            foreach (var item in com.Items)
            {
                if ((string)item == cellValue)
                {
                    com.SelectedItem = item;
                }
            }
        }

        private void CheckComEnable(int RowIndex)
        {
            // Call mode 0 disables the other three columns. Otherwise the call-table and call-type
            // columns open, and the SMS column opens only when the call type is 1. CellEnter reads
            // these flags.
            if (A16D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
                return;
            }
            g_CallTableComEnable = true;
            g_CallTypeComEnable = true;
            if (A16D_OneKeySet[RowIndex].int_CallType != 1)
            {
                g_SMSComEnable = false;
                return;
            }
            g_SMSComEnable = true;
        }

        bool Check_ContactType(int rowindex)                    //判断呼叫表设置为数字的时候才能选择短信
        {
            bool bool_data = false;
            for (int i = 0, j = A16D_DigitalContact.Count; i < j; i++)
            {
                // Compares against the contact text shown in column 1 of the row, and every
                // contact is checked; any match with a type above 0 gives true.
                if (A16D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString() && A16D_DigitalContact[i].int_ContactType > 0)
                {                    
                    bool_data = true;
                }
            }
            return bool_data;
        }

        private void Com_Type_Change(int rowindex)      //类型下拉框数字为短信，直接输入，文本，用户自定义模式不能显示
        {
            comboBox_CallType.Items.Clear();
            // A contact of type above 0 is offered only types 0 and 1, and a stored type above 1
            // is reset to 0. The cell is written through the grid, which updates the bound table.
            // Any other contact gets all seven types.
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new string[] {
                 A16D_LanValue_Array[8],
                 A16D_LanValue_Array[9]});

                if (A16D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A16D_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A16D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] {
                 A16D_LanValue_Array[8],
                 A16D_LanValue_Array[9],
                 A16D_LanValue_Array[10],
                 A16D_LanValue_Array[11],
                 A16D_LanValue_Array[12],
                 A16D_LanValue_Array[13],
                 A16D_LanValue_Array[14]});
            }           
        }

        void Updata_onekeyset_calltype()
        {
            // Runs Com_Type_Change for each of the six rows, which can reset call types in the
            // model, and leaves the call-type items built for row 5.
            for (int i = 0; i < 6; i++)
            {
                int index = i;
                Com_Type_Change(index);
            }
        }

        private void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] {
                 A16D_LanValue_Array[0],
                 A16D_LanValue_Array[7]});

            comboBox_CallTable.Items.Clear();
            // The call-table items are reloaded before the call types are rebuilt, and
            // Com_Type_Change reads the contact names from the table rows.
            comboBox_CallTable.Items.AddRange(A16D_ProgramKey.CallTable_Contact.ToArray());
            Updata_onekeyset_calltype();

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A16D_ProgramKey.SMS_Content.ToArray());
        }

        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Nothing happens unless the grid actually takes focus. CheckComEnable runs first so
            // the enable flags describe the row being entered.
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);
                if (e.ColumnIndex == 0)//按键通话
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A white selection colour keeps the cell's highlight from showing at the
                    // edges of the combo placed over it.
                    cell.Style.SelectionBackColor = Color.White;
                    // The combo takes the visible rectangle of the cell; Location and Size are
                    // then in grid coordinates because the combo is a child of the grid.
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallMode.Location = rect.Location;
                    comboBox_CallMode.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)//呼叫表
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
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)//呼叫类型
                {
                    // The call-type items are rebuilt for the current row before the cell text is
                    // matched, so the selection reflects the choices allowed for that row's
                    // contact.
                    int Index = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(Index);                
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallType.Location = rect.Location;
                    comboBox_CallType.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                    comboBox_CallType.Visible = true;

                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)//短消息
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_SMS.Location = rect.Location;
                    comboBox_SMS.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                    comboBox_SMS.Visible = true;
                    // Like g_CallTableComSel above, this marks that the combo was opened for a
                    // cell; UIDis clears both flags.
                    g_SMSComSel = true;
                }
            }
        }
    }
}
