/*
 * Edits the per-channel program-key settings and a six-row one-touch call table. A DataGridView
 * shows the table and four hidden combo boxes are laid over its cells to do the editing.
 * A2DA_OneKeySet_InitComponent builds the grid, the empty lists and the event hook.
 * A2DA_ProgramKey_DefaultValue and A2DA_OneKeySet_Init fill A2DA_ProgramKey and A2DA_OneKeySet,
 * and A2DA_ProgramKey_UIDis copies both into the combos and the dt_OneKeySet rows. Contact and SMS
 * event handlers keep CallTable_Contact, SMS_Content, the combo items and the row indices in step.
 * Rows hold indices into those lists, so every list change must be followed by re-resolving the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// Gives outside code the key configuration object. The setter replaces the reference, so
        /// later reads such as A2DA_ProgramKey_UIDis use the new object.
        /// </summary>
        public PublicClass.ProgramKey A2DA_ProgramKey_Ext
        {
            get { return A2DA_ProgramKey; }
            set { A2DA_ProgramKey = value; }
        }

        /// <summary>
        /// Gives outside code the one-touch entries. A replacement list must still have six
        /// entries, because every loop here indexes rows 0 to 5.
        /// </summary>
        public List<PublicClass.OneTouch> A2DA_OneKeySet_Ext
        {
            get { return A2DA_OneKeySet; }
            set { A2DA_OneKeySet = value; }
        }

        private void A2DA_OneKeySet_InitComponent()
        {
            // The column headers and messages come from the language table, so the four DataTable
            // column names follow the current language.
            RecSelKeyMSG = A2DA_LanValue_Array[59];
            Hint = A2DA_LanValue_Array[28];
            CancelFnMSG = A2DA_LanValue_Array[60];
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[3], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[5], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2DA_LanValue_Array[6], System.Type.GetType("System.String"));

            // Item order matters: position 0 is the entry for mode 0 and position 1 is the entry
            // for mode 1. This matches GetOneKeySet_CallMode, so a combo index equals the stored
            // int_CallMode.
            comboBox_CallMode.Items.AddRange(new string[] { A2DA_LanValue_Array[0],
                                                            A2DA_LanValue_Array[7]});
            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList stops free typing, so a value can only be picked from the list. Each
            // overlay combo stays hidden until dataGridView_OneKeySet_CellEnter places it over a
            // cell.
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

            // Exactly six rows, one for each A2DA_OneKeySet entry. The later loops index rows 0 to
            // 5 directly.
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }

            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // The combos become child controls of the grid, so the cell rectangles from
            // GetCellDisplayRectangle can be used as their locations without any conversion.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            // Only columns 1 to 3 get fixed widths; column 0 keeps the grid default.
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;

            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A2DA_LanValue_Array[2];
            dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_OneKeySet.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView_OneKeySet.AllowUserToAddRows = false;
            dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            dataGridView_OneKeySet.AllowUserToOrderColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridView_OneKeySet.MultiSelect = false;
            // The grid itself is read-only, so values change only through the overlay combos and
            // the code paths that write dt_OneKeySet.
            dataGridView_OneKeySet.ReadOnly = true;

            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The default available channel list puts 0xFF at position 0, then channels 1 and 2.
            // The defaults in A2DA_ProgramKey_DefaultValue (home key 0xFF, set keys 1 and 2,
            // indices 0, 1, 2) line up with these positions.
            A2DA_ProgramKey.int_AvailChannel_NO = new List<int> { 0xFF,1,2 };
            // These lists must exist before A2DA_ProgramKey_DefaultValue appends to them. Creating
            // them here also means defaults applied after this call make up the whole content.
            A2DA_ProgramKey.CallTable_Contact = new List<string>();
            A2DA_ProgramKey.SMS_Content = new List<string>();

            // From here on, each UpdataAvailableCh event from A2DA_CpsControl is routed to
            // A2DA_ProgramKey_AvailableCH.
            A2DA_CpsControl.UpdataAvailableCh += A2DA_ProgramKey_AvailableCH;
        }

        private void A2DA_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Text1 carries the event payload, which is handed on unparsed.
            string RtnStr = e.Text1;
            // The update runs on a new ProgramKey built from A2DA_ProgramKey, for the channel
            // index held in g_A2DA_CurrentChIndex. Whether A2DA_ProgramKey changes depends on what
            // that constructor shares with its argument.
            PublicClass.ProgramKey programkey = new ProgramKey(A2DA_ProgramKey);

            programkey.updata_programkey(g_A2DA_CurrentChIndex, RtnStr);
        }

        //-------------------------------One Key Set - Start--------------------------------

        private int Check_ContactTypeImage(string Items)
        {
            // Looks up the contact by name. Each match of type 0, 1 or 2 overwrites the result, so
            // the last such match wins. Any other type keeps the earlier value, and no match
            // returns 0.
            int Item_VisibleImage = 0;
            int Con_Num = A2DA_DigitalContact.Count;
            for (int i = 0; i < Con_Num; i++)
            {
                if (A2DA_DigitalContact[i].str_ContactName == Items)
                {
                    if (A2DA_DigitalContact[i].int_ContactType == 0)
                    {
                        Item_VisibleImage = 0;
                    }
                    else if (A2DA_DigitalContact[i].int_ContactType == 1)
                    {
                        Item_VisibleImage = 1;
                    }
                    else if (A2DA_DigitalContact[i].int_ContactType == 2)
                    {
                        Item_VisibleImage = 2;
                    }
                }
            }
            return Item_VisibleImage;
        }
        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            // Owner drawing is on only while the mouse is over the combo, so the contact-type
            // icons from comboBox_CallTable_DrawItem appear only then. MouseLeave and
            // DropDownClosed switch back to normal drawing.
            comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        }
        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.Normal;
        }
        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            // Closing without a pick leaves SelectedIndex at -1, and the early return keeps the
            // row unchanged.
            comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.Normal;
            if (comboBox_CallTable.SelectedIndex < 0)
                return;
            // CurrentRow is the row whose cell the combo was placed over. The stored index and the
            // column 1 text are written together so that they name the same contact.
            int rowindex = dataGridView_OneKeySet.CurrentRow.Index;
            A2DA_OneKeySet[rowindex].int_CallTable = comboBox_CallTable.SelectedIndex;
            dt_OneKeySet.Rows[rowindex][1] = A2DA_ProgramKey.CallTable_Contact[A2DA_OneKeySet[rowindex].int_CallTable];
            // A new contact can change which call types are allowed, so the call-type items and
            // any stored type above 1 are checked again.
            Com_Type_Change(rowindex);
        }

        private void comboBox_CallTable_DrawItem(Object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            System.Windows.Forms.ComboBox temp = (System.Windows.Forms.ComboBox)sender;
            String stitem;
            System.Drawing.Size imgSize = imageList2.ImageSize;
            
            Rectangle a = e.Bounds;
            // The text area starts one pixel past the icon width. For example, with 16-pixel icons
            // and bounds at X=0 with width 200, the text rectangle starts at X=17 and is 183 wide.
            Rectangle newrect = new Rectangle(a.X + imgSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imgSize.Width - 1, e.Bounds.Height);
            if (e.Index >= 0)
            {
                stitem = (string)temp.Items[e.Index];
                // The icon is copied into a new Bitmap and the source image is disposed.
                // MakeTransparent then drops white pixels from the copy so the fill colour shows
                // through.
                Image im = A2DA_GetContactTypeIcon(e.Index,false);
                Bitmap bm = new Bitmap(im);
                im.Dispose();
                StringFormat strFmt = new StringFormat();
                strFmt.Alignment = StringAlignment.Near;
                strFmt.LineAlignment = StringAlignment.Center;
                bm.MakeTransparent(Color.White);
                // A disabled item is painted with the form's own back and fore colours.
                if (((e.State & DrawItemState.Disabled) == DrawItemState.Disabled))
                {
                    using (SolidBrush br = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(br, a);
                    e.Graphics.DrawImage(bm, a.Left, a.Top);
                    using (SolidBrush br = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(stitem, e.Font, br, newrect, strFmt);
                    e.DrawFocusRectangle();

                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    using (SolidBrush br = new SolidBrush(System.Drawing.SystemColors.ControlLight)) e.Graphics.FillRectangle(br, a);
                    e.Graphics.DrawImage(bm, a.Left, a.Top);
                    using (SolidBrush br = new SolidBrush(System.Drawing.SystemColors.WindowText)) e.Graphics.DrawString(stitem, e.Font, br, newrect, strFmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    using (SolidBrush br = new SolidBrush(System.Drawing.SystemColors.ControlLight)) e.Graphics.FillRectangle(br, a);
                    e.Graphics.DrawImage(bm, a.Left, a.Top);
                    using (SolidBrush br = new SolidBrush(System.Drawing.SystemColors.WindowText)) e.Graphics.DrawString(stitem, e.Font, br, newrect, strFmt);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // List rows use the colours the event supplies, which already reflect
                    // selection.
                    using (SolidBrush br = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(br, a);
                    e.Graphics.DrawImage(bm, a.Left, a.Top);
                    using (SolidBrush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(stitem, e.Font, br, newrect, strFmt);
                    e.DrawFocusRectangle();
                }
                // The bitmap and the StringFormat are made for each item, so both are released on
                // every draw.
                bm.Dispose();
                strFmt.Dispose();
            }
        }

        private void A2DA_ProgramKey_DefaultValue()
        {
            // ---default value---

            // A2DA_ProgramKey
            A2DA_ProgramKey.int_LongKeyTime = 0x00;
            // Home key 0xFF and set keys 1 and 2 are positions 0, 1 and 2 of the default available
            // channel list, so the three Com*_Index values below are 0, 1 and 2.
            A2DA_ProgramKey.int_HomeKey = 0xFF;
            A2DA_ProgramKey.int_SetKey1 = 0x01;
            A2DA_ProgramKey.int_SetKey2 = 0x02;
            A2DA_ProgramKey.ComHomeKey_Index = 0;
            A2DA_ProgramKey.ComSetKey1_Index = 1;
            A2DA_ProgramKey.ComSetKey2_Index = 2;
            A2DA_ProgramKey.int_SP_SB1 = 0x03;
            A2DA_ProgramKey.int_SP_SB2 = 0x10;
            A2DA_ProgramKey.int_SP_A = 0x00;
            A2DA_ProgramKey.int_SP_B = 0x00;
            A2DA_ProgramKey.int_SP_C = 0x00;
            A2DA_ProgramKey.int_LP_SB1 = 0x0F;
            A2DA_ProgramKey.int_LP_SB2 = 0x01;
            A2DA_ProgramKey.int_LP_A = 0x00;
            A2DA_ProgramKey.int_LP_B = 0x00;
            A2DA_ProgramKey.int_LP_C = 0x00;
            // AddRange and Add append, so the lists must be empty when this runs, as
            // A2DA_OneKeySet_InitComponent leaves them.
            A2DA_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });
            // SMS_Content starts with this language entry at position 0, ahead of any message
            // added later. A2DA_OneKeySet_Com_SMSChange counts positions past it.
            A2DA_ProgramKey.SMS_Content.Add(A2DA_LanValue_Array[0]);
            

            // Expects A2DA_OneKeySet to already hold six entries, as A2DA_OneKeySet_Init creates
            // them.
            for (int i = 0; i < 6; i++)
            {
                A2DA_OneKeySet[i].int_CallMode = 0x00;
                A2DA_OneKeySet[i].int_CallTable = 0x00;
                A2DA_OneKeySet[i].int_CallType = 0x00;
                A2DA_OneKeySet[i].int_SMS = 0x00;
            }
        }

        private void A2DA_ProgramKey_UIDis()
        {
            // The stored long-press time is used directly as a combo index, so it must lie within
            // that combo's item range.
            comboBox_LongKeyTime.SelectedIndex = A2DA_ProgramKey.int_LongKeyTime;

            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();

            
            // The three key combos are rebuilt in the order of int_AvailChannel_NO, so a combo
            // index is a position in that list and not a channel number.
            AvailCH_MAX_NUM = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int Avail_CH = A2DA_ProgramKey.int_AvailChannel_NO[i];
                // Channel numbers start at 1, so a value of 0 or above A2DA_MAX_CH_NUM has no
                // channel and shows the entry at index 0 of the language table. For example,
                // {0xFF,1,2} gives that entry, then the names of A2DA_Chinfo[0] and
                // A2DA_Chinfo[1], as long as A2DA_MAX_CH_NUM is below 0xFF.
                if (Avail_CH == 0 || Avail_CH > A2DA_MAX_CH_NUM)
                {
                    comboBox_HomeKey.Items.Add(A2DA_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A2DA_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A2DA_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A2DA_Chinfo[Avail_CH - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A2DA_Chinfo[Avail_CH - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A2DA_Chinfo[Avail_CH - 1].str_CHName);
                }
            }

            // The combo positions are worked out again from the stored key values, because the
            // list may have changed since the indices were saved.
            ChangeComHomeKeyCH();
            ChangeComSetKeyOneCH();
            ChangeComSetKeyTwoCH();

            comboBox_HomeKey.SelectedIndex = A2DA_ProgramKey.ComHomeKey_Index;
            comboBox_SetKeyOne.SelectedIndex = A2DA_ProgramKey.ComSetKey1_Index;
            comboBox_SetKeyTwo.SelectedIndex = A2DA_ProgramKey.ComSetKey2_Index;
            HomeKey_SetKey_ComEN();

            comboBox_SPSB1.SelectedIndex = A2DA_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A2DA_ProgramKey.int_SP_SB2;
            // The A, B and C selectors always show position 0; the stored int_SP_A to int_SP_C
            // values are not read here.
            comboBox_SPA.SelectedIndex = 0;
            comboBox_SPB.SelectedIndex = 0;
            comboBox_SPC.SelectedIndex = 0;

            comboBox_LPSB1.SelectedIndex = A2DA_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A2DA_ProgramKey.int_LP_SB2;
            comboBox_LPA.SelectedIndex = 0;
            comboBox_LPB.SelectedIndex = 0;
            comboBox_LPC.SelectedIndex = 0;

            // The overlay combos are refilled from the current lists before the rows are written,
            // so both show the same content.
            Com_Add_Value();

           
            for (int i = 0; i < 6; i++)
            {
                // Both selection flags are cleared, so no overlay counts as chosen after a
                // refresh.
                g_CallTableComSel = false;
                g_SMSComSel = false;
                int tempMode = A2DA_OneKeySet[i].int_CallMode;
                int tempTable = A2DA_OneKeySet[i].int_CallTable;
                int tempType = A2DA_OneKeySet[i].int_CallType;
                int tempSMS = A2DA_OneKeySet[i].int_SMS;
                
                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(tempMode);
                // Mode 0 rows show the index 0 language entry in columns 1 to 3, whatever indices
                // they store.
                if (A2DA_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A2DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A2DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A2DA_LanValue_Array[0];
                }
                else
                {
                    // A row whose contact was removed stores 0xFF and is shown with the first
                    // contact. CallTable_Contact must not be empty, or the lookup throws.
                    if (tempTable == 0xFF)
                        tempTable = 0x00;  
                    dt_OneKeySet.Rows[i][1] = A2DA_ProgramKey.CallTable_Contact[tempTable];
                    comboBox_CallTable.Text = A2DA_ProgramKey.CallTable_Contact[tempTable];

                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(tempType);

                    // The stored SMS index is used directly, so it must be below
                    // SMS_Content.Count.
                    dt_OneKeySet.Rows[i][3] = A2DA_ProgramKey.SMS_Content[tempSMS];
                    comboBox_SMS.Text = A2DA_ProgramKey.SMS_Content[tempSMS];
                }
            }
        }

        private void ChangeComHomeKeyCH()
        {
            // Finds the list position of the home key's channel. Every miss sets the index to 0
            // and a hit sets it and stops, so no match ends at 0. With {0xFF,1,2} and home key 2
            // the result is 2, with home key 5 it is 0, and an empty list keeps the old index.
            int ProgramKey_Count = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < ProgramKey_Count; i++)
            {
                if (A2DA_ProgramKey.int_AvailChannel_NO[i] == A2DA_ProgramKey.int_HomeKey)
                {
                    A2DA_ProgramKey.ComHomeKey_Index = i;
                    break;
                }
                A2DA_ProgramKey.ComHomeKey_Index = 0;
            }
        }

        private void ChangeComSetKeyOneCH()
        {
            // Same search as ChangeComHomeKeyCH, for set key 1. No match gives 0 and an empty list
            // leaves the index unchanged.
            int ProgramKey_Count = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < ProgramKey_Count; i++)
            {
                if (A2DA_ProgramKey.int_AvailChannel_NO[i] == A2DA_ProgramKey.int_SetKey1)
                {
                    A2DA_ProgramKey.ComSetKey1_Index = i;
                    break;
                }
                A2DA_ProgramKey.ComSetKey1_Index = 0;
            }
        }

        private void ChangeComSetKeyTwoCH()
        {
            // Same search as ChangeComHomeKeyCH, for set key 2. No match gives 0 and an empty list
            // leaves the index unchanged.
            int ProgramKey_Count = A2DA_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < ProgramKey_Count; i++)
            {
                if (A2DA_ProgramKey.int_AvailChannel_NO[i] == A2DA_ProgramKey.int_SetKey2)
                {
                    A2DA_ProgramKey.ComSetKey2_Index = i;
                    break;
                }
                A2DA_ProgramKey.ComSetKey2_Index = 0;
            }
        }

        private void UpdataCallTableContact()
        {
            // Rebuilds the contact names from the digital contact list, taking as many as the
            // contact grid has rows. A2DA_DigitalContact must have at least that many entries.
            A2DA_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A2DA_ProgramKey.CallTable_Contact.Add(A2DA_DigitalContact[i].str_ContactName);
            }
        }

        private void A2DA_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string RtnStr = e.Text1;

            // The new name goes on the end, so existing row indices still point at the same
            // contacts. The combo is refilled so that its items match the list.
            A2DA_ProgramKey.CallTable_Contact.Add(RtnStr);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());
        }

        private void A2DA_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string RtnStr = e.Text1;

            // List.Remove takes only the first matching name. Every later contact moves down one
            // place, so the stored row indices can no longer be trusted.
            A2DA_ProgramKey.CallTable_Contact.Remove(RtnStr);
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());

            for (int i = 0; i < 6; i++)
            {
                // Each row's index is rebuilt from the name shown in column 1. For example,
                // removing "GRP_123" from {"GRP_123","CALL ALL"} turns a row showing "CALL ALL"
                // from index 1 into index 0.
                string CellVal = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();

                ChangeComboBoxValue(comboBox_CallTable, CellVal);
                // ChangeComboBoxValue resets SelectedIndex to -1 first, so -1 here means the row's
                // contact no longer exists.
                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A2DA_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    A2DA_OneKeySet[i].int_CallType = 0;
                    if (A2DA_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A2DA_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }
                    // A row that lost its contact is reset: table 0xFF, mode 0, type 0 and the
                    // index 0 language entry in all four cells. A2DA_ProgramKey_UIDis later shows
                    // 0xFF as the first contact.
                    A2DA_OneKeySet[i].int_CallTable = 0xFF;
                    A2DA_OneKeySet[i].int_CallMode = 0;
                    dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(0);
                    dt_OneKeySet.Rows[i][1] = A2DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A2DA_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A2DA_LanValue_Array[0];
                }
            }
            
        }

        private void A2DA_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string OldName = e.Text1;
            string NewName = e.Text2;
            // Only the first entry equal to OldName is renamed, in place, so every index stays
            // valid. The combo is refilled only when a match is found.
            for (int i = 0; i < A2DA_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A2DA_ProgramKey.CallTable_Contact[i] == OldName)
                {
                    A2DA_ProgramKey.CallTable_Contact[i] = NewName;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());
                    break;
                }
            }
            
        }

        private void A2DA_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string RtnStr = e.Text1;

            // The new message is appended, so existing int_SMS indices keep pointing at the same
            // messages.
            A2DA_ProgramKey.SMS_Content.Add(RtnStr);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());
        }

        private void A2DA_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string RtnStr = e.Text1;

            // Removes the first matching message, then works out each row's int_SMS again from the
            // text in column 3.
            A2DA_ProgramKey.SMS_Content.Remove(RtnStr);
            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());

            for (int i = 0; i < 6; i++)
            {
                string CellVal = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();

                ChangeComboBoxValue(comboBox_SMS, CellVal);
                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A2DA_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    // A row whose message is gone gets index 0, the list's first entry. Its column
                    // 3 text is not rewritten here.
                    A2DA_OneKeySet[i].int_SMS = 0;
                }
            }
        }

        private void A2DA_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string OldName = e.Text1;
            string NewName = e.Text2;
            int modify_index = e.index;

            // Only the entry at position modify_index + 1 can change, and only if it still holds
            // OldName. The event's index skips SMS_Content position 0, so event index 0 edits list
            // position 1.
            for (int i = 0; i < A2DA_ProgramKey.SMS_Content.Count; i++)
            {
                if (i == modify_index + 1)
                {
                    if (A2DA_ProgramKey.SMS_Content[i] == OldName)
                    {
                        A2DA_ProgramKey.SMS_Content[i] = NewName;
                        comboBox_SMS.Items.Clear();
                        comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());
                        break;
                    }
                }
            }
        }

        private void A2DA_OneKeySet_Init()
        {
            // Always leaves exactly six new entries, matching the six rows built in
            // A2DA_OneKeySet_InitComponent.
            A2DA_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                A2DA_OneKeySet.Add(new PublicClass.OneTouch());
            }
        }

        private string GetOneKeySet_CallMode(int Mode)
        {
            string str_Mode;
            // Mode 1 maps to the index 7 entry. Mode 0 and any unknown value map to the index 0
            // entry, so the result always matches an item in comboBox_CallMode.
            switch (Mode)
            {
                case 0:
                    str_Mode = A2DA_LanValue_Array[0];
                    break;
                case 1:
                    str_Mode = A2DA_LanValue_Array[7];
                    break;
                default:
                    str_Mode = A2DA_LanValue_Array[0];
                    break;
            }
            return str_Mode;
        }

        private string GetOneKeySet_CallType(int Type)
        {
            string str_Type;
            // Types 0 and 1 match the two items Com_Type_Change puts in comboBox_CallType, and
            // unknown values fall back to the type 0 text. Types 2 to 6 index the language table
            // by the values of the named fields.
            switch (Type)
            {
                case 0:
                    str_Type = A2DA_LanValue_Array[8];
                    break;
                case 1:
                    str_Type = A2DA_LanValue_Array[9];
                    break;
                case 2:
                    str_Type = A2DA_LanValue_Array[Tree_ChannelInfo];
                    break;
                case 3:
                    str_Type = A2DA_LanValue_Array[Tree_UserDefPL];
                    break;
                case 4:
                    str_Type = A2DA_LanValue_Array[Tree_UserDefDPL];
                    break;
                case 5:
                    str_Type = A2DA_LanValue_Array[PANEL_MAX_NUM];
                    break;
                case 6:
                    str_Type = A2DA_LanValue_Array[A2DA_PowOnContent_MAXBYTE];
                    break;
                default:
                    str_Type = A2DA_LanValue_Array[8];
                    break;
            }
            return str_Type;
        }

        private void ChangeComboBoxValue(System.Windows.Forms.ComboBox com, String cellValue)
        {
            // Clearing the selection first means a value missing from Items leaves SelectedIndex
            // at -1. The remove handlers rely on this to spot deleted names.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            com.Text = cellValue;
            // Every matching item is selected in turn, so with duplicate texts the last one ends
            // up selected.
            foreach (object item in com.Items)
            {
                if ((string)item == cellValue)
                {
                    com.SelectedItem = item;
                }
            }
        }

        private void CheckComEnable(int RowIndex)
        {
            // Sets the flags that dataGridView_OneKeySet_CellEnter reads to decide whether the
            // columns 1 to 3 overlays may open. RowIndex must be 0 to 5.
            int Mode = A2DA_OneKeySet[RowIndex].int_CallMode;
            if (Mode == 0)
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
            else
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                int Type = A2DA_OneKeySet[RowIndex].int_CallType;
                // The SMS column can be edited only for a non-zero mode with call type 1.
                if (Type == 1)
                {
                    g_SMSComEnable = true;
                }
                else
                {
                    g_SMSComEnable = false;
                }
            }
        }

        private bool Check_ContactType(int rowindex)
        {
            bool Item_VisibleImage = false;
            int Con_Num = A2DA_DigitalContact.Count;
            // True when any contact named like the row's column 1 text has a type above 0. An
            // unknown name gives false.
            for (int i = 0; i < Con_Num; i++)
            {
                if ((A2DA_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())&& A2DA_DigitalContact[i].int_ContactType > 0)
                {
                    Item_VisibleImage = true;
                }
            }
            return Item_VisibleImage;
        }

        private void Com_Type_Change(int rowindex)
        {
            // The item list is cleared and refilled on each call, so it always holds exactly two
            // call-type entries.
            comboBox_CallType.Items.Clear();
            if (Check_ContactType(rowindex))
            {   
                comboBox_CallType.Items.AddRange(new string[] { A2DA_LanValue_Array[8],  A2DA_LanValue_Array[9]});      
                // For a contact with a type above 0, a stored call type above 1 is reset to 0 and
                // its cell text is rewritten. Otherwise the stored type is left as it is.
                if (A2DA_OneKeySet[rowindex].int_CallType > 1)
                {
                    A2DA_OneKeySet[rowindex].int_CallType = 0x00;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A2DA_OneKeySet[rowindex].int_CallType);
                }
                
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] { A2DA_LanValue_Array[8],  A2DA_LanValue_Array[9] });      
            }
        }

        private void Updata_onekeyset_calltype()
        {
            for (int i = 0; i < 6; i++)
            {
                // Runs the call-type check on all six rows. Any out-of-range types are reset, and
                // the items left in comboBox_CallType come from the last row.
                int z = i;
                Com_Type_Change(z);
            }
        }

        private void Com_Add_Value()
        {
            // Refills all four overlay combos from the current lists. It must run after
            // CallTable_Contact and SMS_Content hold their final content.
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] { A2DA_LanValue_Array[0],
                                                            A2DA_LanValue_Array[7] });
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2DA_ProgramKey.CallTable_Contact.ToArray());

            Updata_onekeyset_calltype();


            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2DA_ProgramKey.SMS_Content.ToArray());
        }

        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Work is done only if the grid actually takes focus. The enable flags are refreshed
            // for the entered row before any overlay is shown.
            if (dataGridView_OneKeySet.Focus())
            {
                CheckComEnable(e.RowIndex);

                int rowindex = e.RowIndex;
                // Column 0 always opens the mode combo. The other columns open only when
                // CheckComEnable allowed them.
                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[rowindex].Cells[e.ColumnIndex];
                    // A white selection colour hides the cell highlight around the overlay, which
                    // is sized to the cell's visible rectangle.
                    cell.Style.SelectionBackColor = System.Drawing.Color.White;
                    System.Drawing.Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle
                                                    (cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallMode.Location = rect.Location;
                    comboBox_CallMode.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);
                    comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1 && g_CallTableComEnable)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[rowindex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = System.Drawing.Color.White;
                    System.Drawing.Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle
                                                    (cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallTable.Location = rect.Location;
                    comboBox_CallTable.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallTable, (string)cell.Value);
                    comboBox_CallTable.Visible = true;
                    // Marks that the contact overlay is now showing.
                    g_CallTableComSel = true;
                }
                else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
                {
                    // The call-type items are rebuilt for the current row before the cell's text
                    // is matched, so a type reset by Com_Type_Change is shown correctly.
                    int rowin = dataGridView_OneKeySet.CurrentRow.Index;
                    Com_Type_Change(rowin);
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[rowindex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = System.Drawing.Color.White;
                    System.Drawing.Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle
                                                    (cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_CallType.Location = rect.Location;
                    comboBox_CallType.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                    comboBox_CallType.Visible = true;
                }
                else if (e.ColumnIndex == 3 && g_SMSComEnable)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[rowindex].Cells[e.ColumnIndex];
                    cell.Style.SelectionBackColor = System.Drawing.Color.White;
                    System.Drawing.Rectangle rect = dataGridView_OneKeySet.GetCellDisplayRectangle
                                                    (cell.ColumnIndex, cell.RowIndex, false);
                    comboBox_SMS.Location = rect.Location;
                    comboBox_SMS.Size = rect.Size;
                    ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                    comboBox_SMS.Visible = true;
                    // Marks that the SMS overlay is now showing.
                    g_SMSComSel = true;
                }
            }
        }
    }
}
