/*
 * Edits six one-touch key entries through a read-only DataGridView bound to dt_OneKeySet, with
 * four hidden combo boxes laid over whichever cell is entered. Each row's settings live in
 * A9DA_OneKeySet as integer indexes for call mode, call table, call type and SMS, while
 * A9DA_ProgramKey holds the string lists those indexes point into; the grid only shows the
 * looked-up text. A9DA_OneKeySet_InitComponent must run first because it creates the lists and
 * grid rows, then A9DA_ProgramKey_DefaultValue or loaded data fills them and A9DA_ProgramKey_UIDis
 * copies them to the screen. Handlers taking CpsControlEventArgs keep the contact and SMS lists,
 * and the combo items built from them, in step when entries are added, removed or renamed.
 */
using PublicClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
    #region "OneTouch 数据"
        /// <summary>
        /// Get and set pass straight through to A9DA_ProgramKey; setting it does not refresh the
        /// combo boxes or grid, which only happens when A9DA_ProgramKey_UIDis runs.
        /// </summary>
        public ProgramKey A9DA_ProgramKey_Ext
        {
            get { return A9DA_ProgramKey; }
            set { A9DA_ProgramKey = value; }
        }
        /// <summary>
        /// Returns the same list instance the form edits, so callers see and change the OneTouch
        /// entries directly; a replacement list must hold six entries because the row loops index 0
        /// to 5.
        /// </summary>
        public List<OneTouch> A9DA_OneKeySet_Ext
        {
            get { return A9DA_OneKeySet; }
            set { A9DA_OneKeySet = value; }
        }

        #endregion

    #region "OneTouch 画面初始"
        /// <summary>
        /// Builds the grid and overlay combos; call it once, since each call adds four more
        /// columns, six more rows and another UpdataAvailableCh handler. Column headers come from
        /// language strings 3 to 6 and every column holds text, because the grid shows names, not
        /// indexes.
        /// </summary>
        private void A9DA_OneKeySet_InitComponent()
        {
            RecSelKeyMSG = A9DA_LanValue_Array[59];
            Hint = A9DA_LanValue_Array[28];
            CancelFnMSG = A9DA_LanValue_Array[60];
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[3], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[4], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[5], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9DA_LanValue_Array[6], Type.GetType("System.String"));

            // Call-mode choices are fixed at two entries, so a selected index of 0 or 1 maps
            // straight onto int_CallMode; GetOneKeySet_CallMode uses the same two strings.
            this.comboBox_CallMode.Items.AddRange(new string[] { A9DA_LanValue_Array[0], A9DA_LanValue_Array[7] });
            this.comboBox_CallMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_CallMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // DropDownList allows only list items to be chosen, which is what lets later code turn
            // a selection back into a list index.
            this.comboBox_CallMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The combos start hidden and are shown only over the cell being edited by
            // dataGridView_OneKeySet_CellEnter.
            this.comboBox_CallMode.Visible = false;

            this.comboBox_CallTable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_CallTable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_CallTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CallTable.Visible = false;

            this.comboBox_CallType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_CallType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_CallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CallType.Visible = false;

            this.comboBox_SMS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.comboBox_SMS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_SMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SMS.Visible = false;


            // Exactly six rows, one per OneTouch entry; the loops elsewhere that run index 0 to 5
            // rely on this count and on A9DA_OneKeySet holding six items.
            for (int row_index = 0; row_index < 6; row_index++)
            {
                dt_OneKeySet.Rows.Add();
            }
            this.dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // Adding the combos as children of the grid means the cell rectangles from
            // GetCellDisplayRectangle, which are in grid coordinates, can be used directly as
            // their Location.
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallMode);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallTable);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_CallType);
            this.dataGridView_OneKeySet.Controls.Add(this.comboBox_SMS);

            this.dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            this.dataGridView_OneKeySet.BackgroundColor = Color.White;
            // Only columns 1 to 3 get fixed widths; column 0 keeps the default width.
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A9DA_LanValue_Array[2];
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridView_OneKeySet.MultiSelect = false;
            // The grid itself is read-only and unsortable, so every change goes through the
            // overlay combos and row order always matches the A9DA_OneKeySet index.
            dataGridView_OneKeySet.ReadOnly = true;
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Fresh lists replace any previous ones; the available channel list starts as 0, 1, 2,
            // which A9DA_ProgramKey_UIDis shows as language string 0 for 0 and as channel names
            // for 1 and 2.
            A9DA_ProgramKey.int_AvailChannel_NO = new List<int>();
            A9DA_ProgramKey.CallTable_Contact = new List<string>();
            A9DA_ProgramKey.SMS_Content = new List<string>();
            A9DA_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 0, 1, 2 });
            // The handler is subscribed after the lists are created, so it cannot be invoked
            // before they exist.
            A9DA_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9DA_ProgramKey_AvailableCH);
        }
        /// <summary>
        /// Passes the event's Text1 and the current channel index to updata_programkey on a
        /// ProgramKey built from A9DA_ProgramKey; what gets updated is decided inside ProgramKey.
        /// </summary>
        private void A9DA_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string str = e.Text1;
            ProgramKey prog_key = new ProgramKey(A9DA_ProgramKey);
            prog_key.updata_programkey(g_A9DA_CurrentChIndex, str);
        }
        /// <summary>
        /// Returns the contact type 0, 1 or 2 of the contact whose name equals Items; the loop does
        /// not stop early, so with duplicate names the last match wins, and no match or any other
        /// type gives 0. Example: a contact named GRP_123 of type 2 yields 2.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int type = 0;
            for (int i = 0, count = A9DA_DigitalContact.Count; i < count; i++)
            {
                if (A9DA_DigitalContact[i].str_ContactName == Items)
                {
                    if (A9DA_DigitalContact[i].int_ContactType == 0)
                    {
                        type = 0;
                    }
                    else if (A9DA_DigitalContact[i].int_ContactType == 1)
                    {
                        type = 1;
                    }
                    else if (A9DA_DigitalContact[i].int_ContactType == 2)
                    {
                        type = 2;
                    }
                }
            }
            return type;
        }
        /// <summary>
        /// Owner drawing is switched on only while the pointer is over the combo, so
        /// comboBox_CallTable_DrawItem paints icons then and normal system drawing is used
        /// otherwise.
        /// </summary>
        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            this.comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            this.comboBox_CallTable.DrawMode = DrawMode.Normal;
        }
        /// <summary>
        /// Closing the list restores normal drawing and, if an item is chosen, stores its index for
        /// the current row. Combo items are built from CallTable_Contact in the same order, so the
        /// combo index is also the list index used to fetch the text for column 1.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            this.comboBox_CallTable.DrawMode = DrawMode.Normal;
            if (comboBox_CallTable.SelectedIndex < 0)
                return;
            int rowindex = this.dataGridView_OneKeySet.CurrentRow.Index;
            A9DA_OneKeySet[rowindex].int_CallTable = comboBox_CallTable.SelectedIndex;
            dt_OneKeySet.Rows[rowindex][1] = A9DA_ProgramKey.CallTable_Contact[A9DA_OneKeySet[rowindex].int_CallTable];
            // Refreshing the call-type choices after the contact changes lets Com_Type_Change
            // reset a call type above 1 back to 0 when the new contact's type is above 0.
            Com_Type_Change(rowindex);
        }
        /// <summary>
        /// Draws one item: an icon from A9DA_GetContactTypeIcon at the left, then the text in the
        /// space to its right. stringBounds starts one pixel past the image width from imageList2,
        /// so with a 16-pixel-wide image the text starts 17 pixels in. An index below 0 draws
        /// nothing.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imgSize = imageList2.ImageSize;
            Rectangle r = e.Bounds;
            Rectangle stringBounds = new Rectangle(e.Bounds.X + imgSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imgSize.Width - 1, e.Bounds.Height);
            if (e.Index >= 0)
            {
                string text = (string)comboBox.Items[e.Index];
                Image image = A9DA_GetContactTypeIcon(e.Index, false);
                // The icon is copied into a new Bitmap and released at once, so MakeTransparent
                // changes only this copy; white pixels become transparent so the icon blends with
                // the background painted under it.
                Bitmap Bmp = new Bitmap(image);
                image.Dispose();
                StringFormat stringFormat = new StringFormat
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Center,
                };
                Bmp.MakeTransparent(Color.White);
                // Disabled items use the form's colours; the two exact state masks below match the
                // edit-box part of the combo, with and without focus, and get a ControlLight
                // background; other states, such as rows in the open list, use the colours
                // supplied with the event.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    using (SolidBrush backBrush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(backBrush, r);
                    e.Graphics.DrawImage(Bmp, r.Left, r.Top);
                    using (SolidBrush foreBrush = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(text, e.Font, foreBrush, stringBounds, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus
                    | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    using (SolidBrush backBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(backBrush, r);
                    e.Graphics.DrawImage(Bmp, r.Left, r.Top);
                    using (SolidBrush foreBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font, foreBrush, stringBounds, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    using (SolidBrush backBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(backBrush, r);
                    e.Graphics.DrawImage(Bmp, r.Left, r.Top);
                    using (SolidBrush foreBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font, foreBrush, stringBounds, stringFormat);
                    e.DrawFocusRectangle();
                }
                else
                {
                    using (SolidBrush backBrush = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(backBrush, r);
                    e.Graphics.DrawImage(Bmp, r.Left, r.Top);
                    using (SolidBrush foreBrush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(text, e.Font, foreBrush, stringBounds, stringFormat);
                    e.DrawFocusRectangle();
                }
                // Both the bitmap copy and the StringFormat are disposed on each call, since
                // DrawItem runs for every visible item on each repaint.
                Bmp.Dispose();
                stringFormat.Dispose();

            }
        }
        /// <summary>
        /// Seeds defaults: fixed combo indexes for the key settings, two call-table names, one SMS
        /// entry and all-zero settings for the six rows. The lists are appended to, not cleared, so
        /// it expects the empty lists made by A9DA_OneKeySet_InitComponent and six entries from
        /// A9DA_OneKeySet_Init.
        /// </summary>
        private void A9DA_ProgramKey_DefaultValue()
        {
            A9DA_ProgramKey.int_LongKeyTime = 0;
            A9DA_ProgramKey.int_SP_SB1 = 3;
            A9DA_ProgramKey.int_SP_SB2 = 15;
            A9DA_ProgramKey.int_LP_SB1 = A9DA_PowOnContent_MAXBYTE;
            A9DA_ProgramKey.int_LP_SB2 = 1;
            // Entry 0 of CallTable_Contact is the fallback whenever a row's call table is 255, so
            // this list needs at least one entry before A9DA_ProgramKey_UIDis runs.
            A9DA_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            // The SMS list starts with language string 0 at index 0; A9DA_OneKeySet_Com_SMSChange
            // offsets the event index by one past this slot.
            A9DA_ProgramKey.SMS_Content.Add(A9DA_LanValue_Array[0]);
            for (int i = 0; i < 6; i++)
            {
                A9DA_OneKeySet[i].int_CallMode = 0;
                A9DA_OneKeySet[i].int_CallTable = 0;
                A9DA_OneKeySet[i].int_CallType = 0;
                A9DA_OneKeySet[i].int_SMS = 0;
            }
        }

        /// <summary>
        /// Pushes A9DA_ProgramKey and the six OneTouch entries onto the screen: combo indexes for
        /// the key settings, channel names for the three key combos, then the text of every grid
        /// row. Stored indexes must be in range for their combos and lists, or the assignments
        /// throw.
        /// </summary>
        private void A9DA_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A9DA_ProgramKey.int_LongKeyTime;
            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();
            AvailCH_MAX_NUM = A9DA_ProgramKey.int_AvailChannel_NO.Count;
            // Channel numbers are 1-based: 0 or anything above A9DA_MAX_CH_NUM shows language
            // string 0, otherwise the name at channel_index - 1. Example: the initial list 0, 1, 2
            // gives that string, then the names of A9DA_Chinfo[0] and A9DA_Chinfo[1].
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int channel_index = A9DA_ProgramKey.int_AvailChannel_NO[i];
                if ((channel_index == 0) || (channel_index > A9DA_MAX_CH_NUM))
                {
                    comboBox_HomeKey.Items.Add(A9DA_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A9DA_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A9DA_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A9DA_Chinfo[channel_index - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A9DA_Chinfo[channel_index - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A9DA_Chinfo[channel_index - 1].str_CHName);
                }
            }
            comboBox_SPSB1.SelectedIndex = A9DA_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A9DA_ProgramKey.int_SP_SB2;
            comboBox_LPSB1.SelectedIndex = A9DA_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A9DA_ProgramKey.int_LP_SB2;
            // Combo items are rebuilt before the rows are filled, so the text written to the grid
            // and the combo items come from the same lists.
            Com_Add_Value();
            for (int row_index = 0; row_index < 6; row_index++)
            {
                // Clearing the selection flags keeps the Text assignments below from being taken
                // as a user choice by comboBox_CallTable_SelectedIndexChanged.
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int callmode = A9DA_OneKeySet[row_index].int_CallMode;
                int calltable = A9DA_OneKeySet[row_index].int_CallTable;
                int calltype = A9DA_OneKeySet[row_index].int_CallType;
                int sms = A9DA_OneKeySet[row_index].int_SMS;
                dt_OneKeySet.Rows[row_index][0] = GetOneKeySet_CallMode(callmode);
                // A row in call mode 0 shows language string 0 in its other three cells whatever
                // indexes it holds; those indexes are kept, just not shown.
                if (A9DA_OneKeySet[row_index].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[row_index][1] = A9DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[row_index][2] = A9DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[row_index][3] = A9DA_LanValue_Array[0];
                }
                else
                {
                    // 255 is the value A9DA_OneKeySet_Com_CallTableRemove stores for a row whose
                    // contact is gone; here it is displayed as entry 0 without changing the stored
                    // value.
                    if (calltable == 255)
                    {
                        calltable = 0;
                    }
                    dt_OneKeySet.Rows[row_index][1] = A9DA_ProgramKey.CallTable_Contact[calltable];
                    comboBox_CallTable.Text = A9DA_ProgramKey.CallTable_Contact[calltable];
                    dt_OneKeySet.Rows[row_index][2] = GetOneKeySet_CallType(calltype);
                    dt_OneKeySet.Rows[row_index][3] = A9DA_ProgramKey.SMS_Content[sms];
                    comboBox_SMS.Text = A9DA_ProgramKey.SMS_Content[sms];
                }
            }
        }

        /// <summary>
        /// Rebuilds CallTable_Contact from contact names in order; the bound is the row count of
        /// dataGridView_DigitalContact, so A9DA_DigitalContact must hold at least that many
        /// entries. Row indexes are not remapped, so a row keeps its number even if the name at
        /// that position changes.
        /// </summary>
        private void UpdataCallTableContact()
        {
            A9DA_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A9DA_ProgramKey.CallTable_Contact.Add(A9DA_DigitalContact[i].str_ContactName);
            }
        }
        /// <summary>
        /// Appends the new name and rebuilds the combo items in the same order, keeping combo index
        /// and list index equal; existing row indexes stay valid because the name goes at the end.
        /// </summary>
        private void A9DA_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string text = e.Text1;
            A9DA_ProgramKey.CallTable_Contact.Add(text);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());
        }
        /// <summary>
        /// Removes the first entry equal to Text1, then re-resolves each row by its displayed name,
        /// since every later entry shifts down one index. Example: removing GRP_123 from GRP_123,
        /// CALL ALL turns a row showing CALL ALL from index 1 into 0.
        /// </summary>
        private void A9DA_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string text = e.Text1;
            A9DA_ProgramKey.CallTable_Contact.Remove(text);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());
            for (int index = 0; index < 6; index++)
            {
                string cellValue = dataGridView_OneKeySet.Rows[index].Cells[1].Value.ToString();
                ChangeComboBoxValue(comboBox_CallTable, cellValue);
                // A row whose name is no longer in the list ends with call table 255, call mode 0,
                // call type 0 and language string 0 in all four cells, which CheckComEnable then
                // treats as disabled.
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A9DA_OneKeySet[index].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    A9DA_OneKeySet[index].int_CallType = 0;
                    if (A9DA_OneKeySet[index].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A9DA_OneKeySet[index].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    A9DA_OneKeySet[index].int_CallTable = 255;
                    A9DA_OneKeySet[index].int_CallMode = 0;
                    dt_OneKeySet.Rows[index][0] = GetOneKeySet_CallMode(0);
                    dt_OneKeySet.Rows[index][1] = A9DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[index][2] = A9DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[index][3] = A9DA_LanValue_Array[0];
                }
            }
        }

        /// <summary>
        /// Replaces only the first entry equal to the old name; indexes do not move, so rows keep
        /// pointing at the same slot. dt_OneKeySet is not touched here; rows pick up the new text
        /// when the grid is next filled, for example by A9DA_ProgramKey_UIDis.
        /// </summary>
        private void A9DA_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string oldvalue = e.Text1;
            string newvalue = e.Text2;
            for (int index = 0; index < A9DA_ProgramKey.CallTable_Contact.Count; index++)
            {
                if (A9DA_ProgramKey.CallTable_Contact[index] == oldvalue)
                {
                    A9DA_ProgramKey.CallTable_Contact[index] = newvalue;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());
                    return;
                }
            }
        }

        /// <summary>
        /// Like the call-table add, appends at the end so existing SMS indexes stay valid.
        /// </summary>
        private void A9DA_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string text = e.Text1;
            A9DA_ProgramKey.SMS_Content.Add(text);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());
        }
        /// <summary>
        /// After removal, each row is re-resolved by the message text in column 3; a row whose
        /// message is gone falls back to index 0, and its cell text is not changed. Example: a row
        /// in call mode 0 shows language string 0, which matches entry 0 as set by
        /// A9DA_ProgramKey_DefaultValue.
        /// </summary>
        private void A9DA_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string text = e.Text1;
            A9DA_ProgramKey.SMS_Content.Remove(text);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());
            for (int index = 0; index < 6; index++)
            {
                string messagevalue = dataGridView_OneKeySet.Rows[index].Cells[3].Value.ToString();
                ChangeComboBoxValue(comboBox_SMS, messagevalue);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A9DA_OneKeySet[index].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A9DA_OneKeySet[index].int_SMS = 0;
                }
            }
        }
        /// <summary>
        /// Renames the SMS entry at e.index + 1, and only if that slot still holds the old text.
        /// Example: e.index 2 with old text Hi replaces entry 3 only if entry 3 is Hi. If nothing
        /// matches, the list and combo are left as they are.
        /// </summary>
        private void A9DA_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string oldvalue = e.Text1;
            string newvalue = e.Text2;    
            int indexItems = e.index;
            for (int index = 0; index < A9DA_ProgramKey.SMS_Content.Count; index++)
            {
                if ((index == (indexItems + 1)) && (A9DA_ProgramKey.SMS_Content[index] == oldvalue))
                {
                    A9DA_ProgramKey.SMS_Content[index] = newvalue;
                    comboBox_SMS.Items.Clear();
                    comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());
                    return;
                }
            }
        }

        #endregion
    #region "OneTouch 具体函数"
        /// <summary>
        /// Replaces the list contents with six new OneTouch objects; it must run before
        /// A9DA_ProgramKey_DefaultValue and the grid code, which index 0 to 5.
        /// </summary>
        private void A9DA_OneKeySet_Init()
        {
            A9DA_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A9DA_OneKeySet.Add(new OneTouch());
            }
        }
        /// <summary>
        /// Maps 1 to language string 7 and every other value, 0 included, to language string 0,
        /// matching the two items in comboBox_CallMode.
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            string str = "";
            switch (Mode)
            {
                case 0:
                    str = A9DA_LanValue_Array[0];
                    break;
                case 1:
                    str = A9DA_LanValue_Array[7];
                    break;
                default:
                    str = A9DA_LanValue_Array[0];
                    break;
            }
            return str;
        }

        /// <summary>
        /// Maps call types 0 to 6 to language strings; 2 to 6 use named constants as the array
        /// index, and unknown values fall back to string 8, the same as 0.
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            string str = "";
            switch (Type)
            {
                case 0:
                    str = A9DA_LanValue_Array[8];
                    break;
                case 1:
                    str = A9DA_LanValue_Array[9];
                    break;
                case 2:
                    str = A9DA_LanValue_Array[Tree_ChannelInfo];
                    break;
                case 3:
                    str = A9DA_LanValue_Array[Tree_UserDefPL];
                    break;
                case 4:
                    str = A9DA_LanValue_Array[Tree_UserDefDPL];
                    break;
                case 5:
                    str = A9DA_LanValue_Array[PANEL_MAX_NUM];
                    break;
                case 6:
                    str = A9DA_LanValue_Array[A9DA_PowOnContent_MAXBYTE];
                    break;
                default:
                    str = A9DA_LanValue_Array[8];
                    break;
            }
            return str;
        }
        /// <summary>
        /// Shows cellValue in the combo and selects the last item whose text equals it; if none
        /// matches, SelectedIndex stays -1, which the remove handlers use to detect a vanished
        /// entry. A null value clears the text instead.
        /// </summary>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {

            // Clearing the selection first means a selection left over from another row cannot
            // survive when the new text is not in the list.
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
                    com.SelectedItem = item;
            }

        }
        /// <summary>
        /// Sets the three enable flags read by dataGridView_OneKeySet_CellEnter: call mode 0
        /// disables every other column, otherwise table and type are editable, and SMS only when
        /// call type is 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (A9DA_OneKeySet[RowIndex].int_CallMode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
                return;
            }
            g_CallTableComEnable = true;
            g_CallTypeComEnable = true;
            if (A9DA_OneKeySet[RowIndex].int_CallType != 1)
            {
                g_SMSComEnable = false;
                return;
            }
            g_SMSComEnable = true;
        }
        /// <summary>
        /// True when any contact whose name equals the row's column-1 text has a type above 0; a
        /// type-0 match or no match gives false.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool tmp = false;
            for (int i = 0, count = A9DA_DigitalContact.Count; i < count; i++)
            {
                if ((A9DA_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString()) && (A9DA_DigitalContact[i].int_ContactType > 0))
                {
                    tmp = true;
                }
            }
            return tmp;
        }
        /// <summary>
        /// Rebuilds the call-type items for a row; with a contact of type above 0, a stored call
        /// type above 1 is reset to 0 and the cell text updated. Both cases list the same two
        /// items, language strings 8 and 9, so only indexes 0 and 1 can be chosen here.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {
                comboBox_CallType.Items.AddRange(new string[] { A9DA_LanValue_Array[8], A9DA_LanValue_Array[9] });
                if (A9DA_OneKeySet[rowindex].int_CallType > 1)
                {
                    A9DA_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A9DA_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] { A9DA_LanValue_Array[8], A9DA_LanValue_Array[9] });
            }
        }
        /// <summary>
        /// Runs Com_Type_Change for each of the six rows, which can reset call types as a side
        /// effect.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int i = 0; i < 6; i++)
            {
                int row_index = i;
                Com_Type_Change(row_index);
            }
        }
        /// <summary>
        /// Refills all four combos from the current lists; A9DA_ProgramKey_UIDis calls it before
        /// the rows are written.
        /// </summary>
        private void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] { A9DA_LanValue_Array[0], A9DA_LanValue_Array[7] });
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A9DA_ProgramKey.CallTable_Contact.ToArray());
            Updata_onekeyset_calltype();
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A9DA_ProgramKey.SMS_Content.ToArray());
        }

    #endregion

    #region "OneTounch 画面操作"
        /// <summary>
        /// Focus returns true only when the grid holds focus, so nothing is shown otherwise. The
        /// enable flags are refreshed for the entered row, then the matching combo is placed
        /// exactly over the cell and loaded with its text.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);
                // Column 0 is always editable because the call mode decides whether the other
                // columns are.
                if (e.ColumnIndex == 0)//————此单元格所在的列列号第一列（列号是从0开始）也就是最左列为第一列）
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec1 = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallMode.Location = rec1.Location;
                    comboBox_CallMode.Size = rec1.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if ((e.ColumnIndex == 1) && g_CallTableComEnable)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec2 = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallTable.Location = rec2.Location;
                    comboBox_CallTable.Size = rec2.Size;
                    // The selection flag is set only after ChangeComboBoxValue, so selecting the
                    // matching item here does not make comboBox_CallTable_SelectedIndexChanged
                    // write it back; only a later user choice does.
                    ChangeComboBoxValue(comboBox_CallTable, (string)cell.Value);
                    comboBox_CallTable.Visible = true;
                    g_CallTableComSel = true;
                }
                else if ((e.ColumnIndex == 2) && g_CallTypeComEnable)
                {
                    // Refreshes the call-type items for the current row before they are shown, so
                    // a changed contact is reflected.
                    int rowindex = this.dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(rowindex);
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec3 = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallType.Location = rec3.Location;
                    comboBox_CallType.Size = rec3.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                    comboBox_CallType.Visible = true;
                }
                else if ((e.ColumnIndex == 3) && g_SMSComEnable)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = Color.White;
                    Rectangle rec4 = dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_SMS.Location = rec4.Location;
                    comboBox_SMS.Size = rec4.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                    comboBox_SMS.Visible = true;
                    g_SMSComSel = true;
                }
            }
        }

        /// <summary>
        /// Copies the combo text back into the cell and hides the combo. Columns 1 to 3 are skipped
        /// when the row's column-0 text is language string 0, and column 3 also when call type is
        /// not 1; then only the combo text is reset and the combo is left as it is.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string callmodechk = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = comboBox_CallMode.Text;
                cell.Style.SelectionBackColor = System.Drawing.Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (callmodechk == A9DA_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A9DA_LanValue_Array[0];

                    return;
                }
                cell.Value = comboBox_CallTable.Text;
                cell.Style.SelectionBackColor = System.Drawing.Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (callmodechk == A9DA_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A9DA_LanValue_Array[0];
                    return;
                }
                cell.Value = comboBox_CallType.Text;
                cell.Style.SelectionBackColor = System.Drawing.Color.Empty;
                comboBox_CallType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if ((callmodechk == A9DA_LanValue_Array[0]) || (A9DA_OneKeySet[e.RowIndex].int_CallType != 1))
                {
                    comboBox_SMS.Text = A9DA_LanValue_Array[0];
                    return;
                }
                cell.Value = comboBox_SMS.Text;
                cell.Style.SelectionBackColor = System.Drawing.Color.Empty;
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
        /// <summary>
        /// Handles a call-mode choice for the current row. Choosing 0 blanks the other three cells
        /// only when the row was not already 0 and CallModeSelectedChanged returns true; choosing 1
        /// fills them from the stored indexes. int_CallMode is written last so the check above
        /// still sees the previous mode.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int rowindex = this.dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    if ((A9DA_OneKeySet[rowindex].int_CallMode != 0) && CallModeSelectedChanged(rowindex))
                    {
                        dataGridView_OneKeySet.Rows[rowindex].Cells[1].Value = A9DA_LanValue_Array[0];
                        dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = A9DA_LanValue_Array[0];
                        dataGridView_OneKeySet.Rows[rowindex].Cells[3].Value = A9DA_LanValue_Array[0];
                    }
                }
                else
                {
                    // A removed contact, stored as 255, is moved to entry 0 here so that the
                    // lookup on the next line stays in range.
                    if (A9DA_OneKeySet[rowindex].int_CallTable == 255)
                    {
                        A9DA_OneKeySet[rowindex].int_CallTable = 0;
                    }
                    dataGridView_OneKeySet.Rows[rowindex].Cells[1].Value = A9DA_ProgramKey.CallTable_Contact[A9DA_OneKeySet[rowindex].int_CallTable];
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A9DA_OneKeySet[rowindex].int_CallType);
                    // int_SMS must be a valid index into SMS_Content; A9DA_OneKeySet_Com_SMSDel
                    // keeps it so by falling back to 0.
                    dataGridView_OneKeySet.Rows[rowindex].Cells[3].Value = A9DA_ProgramKey.SMS_Content[A9DA_OneKeySet[rowindex].int_SMS];
                }
                A9DA_OneKeySet[rowindex].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        /// <summary>
        /// Acts only on a user choice: g_CallTableComSel is set by dataGridView_OneKeySet_CellEnter
        /// and cleared here after one write, so later programmatic selection changes are ignored
        /// until the cell is entered again.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((comboBox_CallTable.SelectedIndex >= 0) && g_CallTableComSel)
            {
                int rowindex = this.dataGridView_OneKeySet.CurrentRow.Index;
                A9DA_OneKeySet[rowindex].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                dt_OneKeySet.Rows[rowindex][1] = A9DA_ProgramKey.CallTable_Contact[A9DA_OneKeySet[rowindex].int_CallTable];
                Com_Type_Change(rowindex);
            }
        }
        #endregion
    }
}
