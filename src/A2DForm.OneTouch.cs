/*
 * Drives the one-touch key grid and the program key combo boxes on A2DForm. A2D_OneKeySet holds
 * the numeric choices for six rows, and dt_OneKeySet holds the matching display strings. Four
 * hidden combo boxes live inside dataGridView_OneKeySet: CellEnter moves the one for the entered
 * column over the cell, and CellLeave copies its text back into the cell. Contact and SMS events
 * add, remove or rename entries in A2D_ProgramKey's lists, rebuild the combo items and re-map
 * stored row indexes. A2D_OneKeySet_InitComponent and A2D_OneKeySet_Init must run before
 * A2D_ProgramKey_DefaultValue and A2D_ProgramKey_UIDis, because those two use the lists and the
 * six entries the first two create.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using System.Resources;
using System.Collections.Generic;
using PublicClass;
using SyveTro;

namespace SyveTro
{
	/// <summary>
	/// A2DForm 的摘要说明。
	/// </summary>
	public partial class A2DForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Exposes the program key settings object; assigning a new one changes the object every
		/// handler below reads and edits.
		/// </summary>
		public ProgramKey A2D_ProgramKey_Ext
		{
            set { A2D_ProgramKey = value; }
            get { return A2D_ProgramKey; }
		}

		/// <summary>
		/// Exposes the one-touch list; every method here indexes entries 0 to 5, so an assigned
		/// list needs at least six entries.
		/// </summary>
		public List<OneTouch> A2D_OneKeySet_Ext
		{
            set { A2D_OneKeySet = value; }
            get { return A2D_OneKeySet; }
		}

        /// <summary>
        /// Builds the grid once: captions, four string columns from language entries 3 to 6, the
        /// overlay combos, six blank rows, read-only styling and fresh lists on A2D_ProgramKey. It
        /// must run before A2D_ProgramKey_DefaultValue, which appends to the CallTable_Contact and
        /// SMS_Content lists created here.
        /// </summary>
        private void A2D_OneKeySet_InitComponent()
        {
            RecSelKeyMSG = A2D_LanValue_Array[59];
            Hint = A2D_LanValue_Array[28];
            CancelFnMSG = A2D_LanValue_Array[60];

            // Column order fixes the indexes used throughout: 0 call mode, 1 call table contact, 2
            // call type, 3 SMS text.
            dt_OneKeySet.Columns.Add(A2D_LanValue_Array[3], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2D_LanValue_Array[4], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2D_LanValue_Array[5], System.Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A2D_LanValue_Array[6], System.Type.GetType("System.String"));

            // Two call-mode choices at positions 0 and 1, the same two strings
            // GetOneKeySet_CallMode returns.
            comboBox_CallMode.Items.AddRange(new object[] { A2D_LanValue_Array[0],
                                                            A2D_LanValue_Array[7]});
            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;         
            // DropDownList keeps the user from typing text that is not one of the items.
            comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
            // Stays hidden until CellEnter places it over a cell.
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

            // Exactly six rows; later loops assume rows 0 to 5 exist in both dt_OneKeySet and
            // A2D_OneKeySet.
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add();
            }

            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // As child controls of the grid, the combos can be placed with the grid-relative
            // rectangles CellEnter gets from GetCellDisplayRectangle.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;
            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A2D_LanValue_Array[2];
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
            // Users cannot type into cells; values change only through the overlay combos and
            // code.
            dataGridView_OneKeySet.ReadOnly = true;

            // Turning off header sorting keeps grid row i matched to A2D_OneKeySet[i].
            for (int i = 0; i < dataGridView_OneKeySet.Columns.Count; i++)
            {
                dataGridView_OneKeySet.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            A2D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A2D_ProgramKey.CallTable_Contact = new List<string>();
            A2D_ProgramKey.SMS_Content = new List<string>();
            // Initial channel list {255, 1, 2}. A2D_ProgramKey_UIDis shows 0 or any value above 16
            // as the index-0 language string, so 255 appears that way, while 1 and 2 show the
            // names in A2D_Chinfo[0] and [1].
            A2D_ProgramKey.int_AvailChannel_NO.AddRange(new int[] { 255, 1, 2 });

            A2D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A2D_ProgramKey_AvailableCH);

        }

        /// <summary>
        /// Wraps A2D_ProgramKey in a new ProgramKey and passes the current channel index and the
        /// event text to updata_programkey.
        /// </summary>
        private void A2D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string str = e.Text1;

            ProgramKey key = new ProgramKey(A2D_ProgramKey);

            key.updata_programkey(g_A2D_CurrentChIndex, str);
        }

        /// <summary>
        /// Returns the int_ContactType of the digital contact named Items when it is 0, 1 or 2. An
        /// unknown name or any other type gives 0. With duplicate names, the last match with a type
        /// from 0 to 2 decides.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int con = 0;
            int len = A2D_DigitalContact.Count;

            for (int i = 0; i < len; i++)
            {
                if (A2D_DigitalContact[i].str_ContactName == Items)
                {
                    if (A2D_DigitalContact[i].int_ContactType == 0)
                    {
                        con = 0;
                    }
                    else if (A2D_DigitalContact[i].int_ContactType == 1)
                    {
                        con = 1;
                    }
                    else if (A2D_DigitalContact[i].int_ContactType == 2)
                    {
                        con = 2;
                    }
                }
            }

            return con;
        }

        /// <summary>
        /// Owner drawing is on only while the pointer is over the call table combo, so
        /// comboBox_CallTable_DrawItem paints icons; MouseLeave and DropDownClosed switch back to
        /// normal drawing.
        /// </summary>
        private void comboBox_CallTable_MouseMove(object sender, MouseEventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.OwnerDrawFixed;
        }

        private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;
        }

        /// <summary>
        /// Commits a call table choice. It stores the selected position in the current row's
        /// OneTouch, writes the contact name into column 1, then re-checks that row's call type.
        /// Closing the list with no selection (index -1) leaves the row as it was.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            comboBox_CallTable.DrawMode = DrawMode.Normal;

            // The row is read before the guard, so this relies on the grid having a current row,
            // which entering column 1 provides.
            int Index = dataGridView_OneKeySet.CurrentRow.Index;

            if (comboBox_CallTable.SelectedIndex < 0)
                return;

            A2D_OneKeySet[Index].int_CallTable = comboBox_CallTable.SelectedIndex;

            // The stored position is used at once to look up the name, so the combo items and
            // CallTable_Contact must share one order. The list handlers below rebuild the items
            // from the list to keep it that way.
            dt_OneKeySet.Rows[Index][1] = A2D_ProgramKey.CallTable_Contact[A2D_OneKeySet[Index].int_CallTable];

            // Com_Type_Change can reset this row's call type to 0 if the new contact's type is
            // above 0 and the stored type is above 1.
            Com_Type_Change(Index);
        }

        /// <summary>
        /// Paints one call table item with the icon at the left edge and the text to its right. A
        /// disabled item uses the form's colours. Two exact combo-edit states use ControlLight
        /// behind WindowText, and every other state uses the event's own colours.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbmb = (ComboBox)sender;
            Graphics graphics = e.Graphics;
            Size sizeImage = imageList2.ImageSize;
            Rectangle rectangle = e.Bounds;
            // The text starts one pixel past the icon. Example: a 16-pixel image size with bounds
            // at X=0 and width 120 gives a text rectangle at X=17 with width 103.
            Rectangle strRec = new Rectangle(e.Bounds.X + sizeImage.Width + 1, e.Bounds.Y, e.Bounds.Width - sizeImage.Width - 1, e.Bounds.Height);

            // An index of -1 means there is no item to draw, so nothing is painted.
            if (e.Index >= 0)
            {
                string strText = (string)cbmb.Items[e.Index];
                Image image = A2D_GetContactTypeIcon(e.Index, false);
                // The icon is copied into a Bitmap and disposed right away; MakeTransparent below
                // then works on the copy, so its white pixels are not drawn.
                Bitmap bitmap2 = new Bitmap(image);
                image.Dispose();
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;
                bitmap2.MakeTransparent(Color.White);

                if ((e.State & DrawItemState.Disabled) != 0x00)
                {
                    using (SolidBrush fillBrush = new SolidBrush(base.BackColor)) e.Graphics.FillRectangle(fillBrush, rectangle);
                    e.Graphics.DrawImage(bitmap2, rectangle.Left, rectangle.Top);
                    using (SolidBrush textBrush = new SolidBrush(base.ForeColor)) e.Graphics.DrawString(strText, e.Font, textBrush, strRec, format);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    using (SolidBrush fillBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(fillBrush, rectangle);
                    e.Graphics.DrawImage(bitmap2, rectangle.Left, rectangle.Top);
                    using (SolidBrush textBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(strText, e.Font, textBrush, strRec, format);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    using (SolidBrush fillBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(fillBrush, rectangle);
                    e.Graphics.DrawImage(bitmap2, rectangle.Left, rectangle.Top);
                    using (SolidBrush textBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(strText, e.Font, textBrush, strRec, format);
                    e.DrawFocusRectangle();
                }
                else
                {
                    using (SolidBrush fillBrush = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(fillBrush, rectangle);
                    e.Graphics.DrawImage(bitmap2, rectangle.Left, rectangle.Top);
                    using (SolidBrush textBrush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(strText, e.Font, textBrush, strRec, format);
                    e.DrawFocusRectangle();
                }

                // The bitmap and format are created on every paint, so they are released here on
                // every paint as well.
                bitmap2.Dispose();
                format.Dispose();
            }

        }

        /// <summary>
        /// Sets default program key values and sets all six rows to call mode 0 with the first
        /// table, type and SMS entry. It needs the lists from InitComponent and six entries from
        /// A2D_OneKeySet_Init. Its contact and SMS defaults are appended, so a second call without
        /// clearing leaves duplicates.
        /// </summary>
        private void A2D_ProgramKey_DefaultValue()
        {
            A2D_ProgramKey.int_LongKeyTime = 0;
            A2D_ProgramKey.int_HomeKey = 255;
            A2D_ProgramKey.int_SetKey1 = 1;
            A2D_ProgramKey.int_SetKey2 = 2;
            // Positions 0, 1 and 2 match where 255, 1 and 2 sit in the initial channel list.
            A2D_ProgramKey.ComHomeKey_Index = 0;
            A2D_ProgramKey.ComSetKey1_Index = 1;
            A2D_ProgramKey.ComSetKey2_Index = 2;
            A2D_ProgramKey.int_SP_SB1 = 3;
            A2D_ProgramKey.int_SP_SB2 = 15;
            A2D_ProgramKey.int_SP_A = 0;
            A2D_ProgramKey.int_SP_B = 0;
            A2D_ProgramKey.int_SP_C = 0;
            // This value becomes comboBox_LPSB1.SelectedIndex in A2D_ProgramKey_UIDis, so it must
            // be below that combo's item count.
            A2D_ProgramKey.int_LP_SB1 = A2D_PowOnContent_MAXBYTE;
            A2D_ProgramKey.int_LP_SB2 = 1;
            A2D_ProgramKey.int_LP_A = 0;
            A2D_ProgramKey.int_LP_B = 0;
            A2D_ProgramKey.int_LP_C = 0;
            A2D_ProgramKey.CallTable_Contact.AddRange(new string[] { "GRP_123", "CALL ALL" });

            // Position 0 of SMS_Content is the index-0 language string, so int_SMS 0 refers to it.
            A2D_ProgramKey.SMS_Content.Add(A2D_LanValue_Array[0]);

            for (int i = 0; i < 6; i++)
            {
                A2D_OneKeySet[i].int_CallMode = 0;
                A2D_OneKeySet[i].int_CallTable = 0;
                A2D_OneKeySet[i].int_CallType = 0;
                A2D_OneKeySet[i].int_SMS = 0;
            }
  
        }

        /// <summary>
        /// Copies A2D_ProgramKey and A2D_OneKeySet into the controls. It rebuilds the three channel
        /// combos, recomputes their positions, sets the press combos, refills the overlay combos
        /// and writes the text of all six rows. Stored values are used directly as SelectedIndex or
        /// list indexes, so an out-of-range value throws ArgumentOutOfRangeException.
        /// </summary>
        private void A2D_ProgramKey_UIDis()
        {
            comboBox_LongKeyTime.SelectedIndex = A2D_ProgramKey.int_LongKeyTime;

            comboBox_HomeKey.Items.Clear();
            comboBox_SetKeyOne.Items.Clear();
            comboBox_SetKeyTwo.Items.Clear();

            AvailCH_MAX_NUM = A2D_ProgramKey.int_AvailChannel_NO.Count;
            
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int int_Index = A2D_ProgramKey.int_AvailChannel_NO[i];

                // Channels 1 to 16 show A2D_Chinfo[n-1].str_CHName, and anything else shows the
                // index-0 string. Example: {255, 1, 2} gives items [index-0 string, channel 1
                // name, channel 2 name].
                if (int_Index == 0 || int_Index > 16)
                {
                    comboBox_HomeKey.Items.Add(A2D_LanValue_Array[0]);
                    comboBox_SetKeyOne.Items.Add(A2D_LanValue_Array[0]);
                    comboBox_SetKeyTwo.Items.Add(A2D_LanValue_Array[0]);
                }
                else
                {
                    comboBox_HomeKey.Items.Add(A2D_Chinfo[int_Index - 1].str_CHName);
                    comboBox_SetKeyOne.Items.Add(A2D_Chinfo[int_Index - 1].str_CHName);
                    comboBox_SetKeyTwo.Items.Add(A2D_Chinfo[int_Index - 1].str_CHName);
                }
            }

            // Positions are recomputed from the stored channel numbers before they are applied,
            // because a channel's position changes whenever the available list changes.
            ChangeComHomeKeyCH();
            ChangeComSetKeyOneCH();
            ChangeComSetKeyTwoCH();
            comboBox_HomeKey.SelectedIndex = A2D_ProgramKey.ComHomeKey_Index;
            comboBox_SetKeyOne.SelectedIndex = A2D_ProgramKey.ComSetKey1_Index;
            comboBox_SetKeyTwo.SelectedIndex = A2D_ProgramKey.ComSetKey2_Index;
            HomeKey_SetKey_ComEN();

            comboBox_SPSB1.SelectedIndex = A2D_ProgramKey.int_SP_SB1;
            comboBox_SPSB2.SelectedIndex = A2D_ProgramKey.int_SP_SB2;
            // The A, B and C combos go to their first item whatever int_SP_A to int_SP_C hold; the
            // same happens for the LP combos below.
            comboBox_SPA.SelectedIndex = 0;
            comboBox_SPB.SelectedIndex = 0;
            comboBox_SPC.SelectedIndex = 0;

            comboBox_LPSB1.SelectedIndex = A2D_ProgramKey.int_LP_SB1;
            comboBox_LPSB2.SelectedIndex = A2D_ProgramKey.int_LP_SB2;
            comboBox_LPA.SelectedIndex = 0;
            comboBox_LPB.SelectedIndex = 0;
            comboBox_LPC.SelectedIndex = 0;

            // The combo items must be refilled before the row loop, which sets the call table and
            // SMS combo text from the same lists.
            Com_Add_Value();

            for (int i = 0; i < 6; i++)
            {
                g_CallTableComSel = false;
                g_SMSComSel = false;

                int int_TempCallMode = A2D_OneKeySet[i].int_CallMode;
                int int_TempCallTable = A2D_OneKeySet[i].int_CallTable;
                int int_TempCallType = A2D_OneKeySet[i].int_CallType;
                int int_TempSMS = A2D_OneKeySet[i].int_SMS;

                dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(int_TempCallMode);
                // A row in call mode 0 shows the index-0 string in every other column, whatever
                // table, type or SMS values it stores.
                if (A2D_OneKeySet[i].int_CallMode == 0)
                {
                    dt_OneKeySet.Rows[i][1] = A2D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A2D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A2D_LanValue_Array[0];
                }
                else
                {
                    // 0xFF is the marker A2D_OneKeySet_Com_CallTableRemove leaves on a row whose
                    // contact was removed; it is shown as the first contact so the list is not
                    // indexed past its end.
                    if (int_TempCallTable == 0xFF)
                    {
                        int_TempCallTable = 0;
                    }
                    dt_OneKeySet.Rows[i][1] = A2D_ProgramKey.CallTable_Contact[int_TempCallTable];
                    comboBox_CallTable.Text = A2D_ProgramKey.CallTable_Contact[int_TempCallTable];
                    dt_OneKeySet.Rows[i][2] = GetOneKeySet_CallType(int_TempCallType);
                    // int_SMS is used directly, so it must be below SMS_Content.Count.
                    dt_OneKeySet.Rows[i][3] = A2D_ProgramKey.SMS_Content[int_TempSMS];
                    comboBox_SMS.Text = A2D_ProgramKey.SMS_Content[int_TempSMS];
                }
            }
        }

        /// <summary>
        /// Finds where int_HomeKey sits in the channel list; if it is absent the position becomes
        /// 0. Example: {255, 1, 2} with HomeKey 1 gives ComHomeKey_Index 1. An empty list leaves
        /// the old position unchanged.
        /// </summary>
        private void ChangeComHomeKeyCH()
        {
            int len = A2D_ProgramKey.int_AvailChannel_NO.Count;

            for (int i = 0; i < len; i++)
            {
                if (A2D_ProgramKey.int_AvailChannel_NO[i] == A2D_ProgramKey.int_HomeKey)
                {
                    A2D_ProgramKey.ComHomeKey_Index = i;
                    return;
                }

                A2D_ProgramKey.ComHomeKey_Index = 0;
            }
        }

        /// <summary>
        /// Same search as ChangeComHomeKeyCH, for int_SetKey1 into ComSetKey1_Index.
        /// </summary>
        private void ChangeComSetKeyOneCH()
        {
            int len = A2D_ProgramKey.int_AvailChannel_NO.Count;

            for (int i = 0; i < len; i++)
            {
                if (A2D_ProgramKey.int_AvailChannel_NO[i] == A2D_ProgramKey.int_SetKey1)
                {
                    A2D_ProgramKey.ComSetKey1_Index = i;
                    return;
                }

                A2D_ProgramKey.ComSetKey1_Index = 0;
            }
        }

        /// <summary>
        /// Same search as ChangeComHomeKeyCH, for int_SetKey2 into ComSetKey2_Index.
        /// </summary>
        private void ChangeComSetKeyTwoCH()
        {
            int len = A2D_ProgramKey.int_AvailChannel_NO.Count;

            for (int i = 0; i < len; i++)
            {
                if (A2D_ProgramKey.int_AvailChannel_NO[i] == A2D_ProgramKey.int_SetKey2)
                {
                    A2D_ProgramKey.ComSetKey2_Index = i;
                    return;
                }

                A2D_ProgramKey.ComSetKey2_Index = 0;
            }
        }

        /// <summary>
        /// Rebuilds CallTable_Contact from the first RowCount digital contact names. The count
        /// comes from dataGridView_DigitalContact, so A2D_DigitalContact needs at least that many
        /// entries.
        /// </summary>
        private void UpdataCallTableContact()
        {
            A2D_ProgramKey.CallTable_Contact.Clear();

            for (int i = 0; i < dataGridView_DigitalContact.RowCount; i++)
            {
                A2D_ProgramKey.CallTable_Contact.Add(A2D_DigitalContact[i].str_ContactName);
            }
        }
        
        /// <summary>
        /// Appends the new contact at the end and rebuilds the items. Existing positions do not
        /// move, so the rows' stored indexes stay valid.
        /// </summary>
        private void A2D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            A2D_ProgramKey.CallTable_Contact.Add(Text1);

            // Clearing first keeps the items from doubling, and the items stay in the same order
            // as the list.
            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());
        }

        /// <summary>
        /// Removes the first entry equal to the event text (a missing name changes nothing),
        /// rebuilds the items, then re-maps each row by the name it shows. A row whose name still
        /// exists gets its new position. A row whose name is gone is switched off: call mode 0,
        /// table 0xFF, type 0 and all four cells reset.
        /// </summary>
        private void A2D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;

            A2D_ProgramKey.CallTable_Contact.Remove(Text1);

            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());

            for (int i = 0; i < 6; i++)
            {
                string str = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();

                // SelectedIndex stays -1 when no item matches. Example: removing A from [A, B, C]
                // leaves [B, C], and a row showing C moves from position 2 to 1.
                ChangeComboBoxValue(comboBox_CallTable, str);

                if (comboBox_CallTable.SelectedIndex >= 0)
                {
                    A2D_OneKeySet[i].int_CallTable = comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    A2D_OneKeySet[i].int_CallType = 0;

                    if (A2D_OneKeySet[i].int_CallTable >= comboBox_CallTable.Items.Count)
                    {
                        A2D_OneKeySet[i].int_CallTable = comboBox_CallTable.Items.Count - 1;
                    }

                    // A2D_ProgramKey_UIDis reads 0xFF back and shows such a row as contact 0.
                    A2D_OneKeySet[i].int_CallTable = 0xFF;
                    A2D_OneKeySet[i].int_CallMode = 0;
                    dt_OneKeySet.Rows[i][0] = GetOneKeySet_CallMode(0);
                    dt_OneKeySet.Rows[i][1] = A2D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][2] = A2D_LanValue_Array[0];
                    dt_OneKeySet.Rows[i][3] = A2D_LanValue_Array[0];

                }
            }
        }

        /// <summary>
        /// Renames the first entry equal to Text1 to Text2 and rebuilds the items; if no entry
        /// matches, nothing changes. The position stays the same, so stored row indexes remain
        /// valid.
        /// </summary>
        private void A2D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            string Text2 = e.Text2;

            for (int i = 0; i < A2D_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (A2D_ProgramKey.CallTable_Contact[i] == Text1)
                {
                    A2D_ProgramKey.CallTable_Contact[i] = Text2;
                    comboBox_CallTable.Items.Clear();
                    comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());
                    return;
                }
            }
        }

        /// <summary>
        /// Appends an SMS text and rebuilds the SMS items in list order, so existing positions stay
        /// valid.
        /// </summary>
        private void A2D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            A2D_ProgramKey.SMS_Content.Add(Text1);

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Removes the first matching SMS text, rebuilds the items, then re-maps each row's int_SMS
        /// from the text in column 3. A row whose text is gone falls back to 0, the first SMS
        /// entry; the grid cells are not rewritten here.
        /// </summary>
        private void A2D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;

            A2D_ProgramKey.SMS_Content.Remove(Text1);

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());

            for (int i = 0; i < 6; i++)
            {
                string str = dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();

                ChangeComboBoxValue(comboBox_SMS, str);

                if (comboBox_SMS.SelectedIndex >= 0)
                {
                    A2D_OneKeySet[i].int_SMS = comboBox_SMS.SelectedIndex;
                }
                else
                {
                    A2D_OneKeySet[i].int_SMS = 0;
                }
            }

        }

        /// <summary>
        /// Replaces the entry at list position index+1, but only if it still equals Text1. Event
        /// index 0 therefore addresses list position 1, since position 0 holds the index-0 string
        /// set in A2D_ProgramKey_DefaultValue. A mismatch or an index past the end changes nothing.
        /// </summary>
        private void A2D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string Text1 = e.Text1;
            string Text2 = e.Text2;
            int idex = e.index;

            for (int i = 0; i < A2D_ProgramKey.SMS_Content.Count; i++)
            {
                if (i == (idex + 1))
                {
                    if (A2D_ProgramKey.SMS_Content[i] == Text1)
                    {
                        A2D_ProgramKey.SMS_Content[i] = Text2;
                        comboBox_SMS.Items.Clear();
                        comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the list with six new OneTouch objects; this must come before
        /// A2D_ProgramKey_DefaultValue and A2D_ProgramKey_UIDis, which index entries 0 to 5.
        /// </summary>
        private void A2D_OneKeySet_Init()
        {
            A2D_OneKeySet.Clear();

            for (int i = 0; i < 6; i++)
            {
                A2D_OneKeySet.Add(new OneTouch());
            }
        }

        /// <summary>
        /// Call mode 1 shows language entry 7; 0 and any other value show entry 0, matching the two
        /// comboBox_CallMode items.
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            string str;

            switch (Mode)
            {
                case 0:
                    str = A2D_LanValue_Array[0];
                    break;

                case 1:
                    str = A2D_LanValue_Array[7];
                    break;

                default:
                    str = A2D_LanValue_Array[0];
                    break;
            }

            return str;
        }

        /// <summary>
        /// Call types 0 and 1 show entries 8 and 9. Types 2 to 6 use the language indexes held in
        /// Tree_ChannelInfo, Tree_UserDefPL, Tree_UserDefDPL, PANEL_MAX_NUM and
        /// A2D_PowOnContent_MAXBYTE. Any other value falls back to entry 8.
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            string str;

            switch (Type)
            {
                case 0:
                    str = A2D_LanValue_Array[8];
                    break;

                case 1:
                    str = A2D_LanValue_Array[9];
                    break;

                case 2:
                    str = A2D_LanValue_Array[Tree_ChannelInfo];
    		        break;

                case 3:
                    str = A2D_LanValue_Array[Tree_UserDefPL];
                    break;

                case 4:
                    str = A2D_LanValue_Array[Tree_UserDefDPL];
    		        break;

                case 5:
                    str = A2D_LanValue_Array[PANEL_MAX_NUM];
                    break;

                case 6:
                    str = A2D_LanValue_Array[A2D_PowOnContent_MAXBYTE];
    		        break;
                    
                default:
                    str = A2D_LanValue_Array[8];
                    break;
            }

            return str;
        }

        /// <summary>
        /// Clears the selection, sets the text, then selects the item whose text equals cellValue;
        /// if several match, the last wins. With no match SelectedIndex stays -1, which the remove
        /// handlers use to detect a name that no longer exists.
        /// </summary>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
            com.SelectedIndex = -1;

            // A null cell value leaves the combo with empty text.
            if (cellValue == null)
            {
                com.Text = "";
            }
            else
            {
                com.Text = cellValue;

                foreach (object obj in com.Items)
                {
                    if ((string)obj == cellValue)
                    {
                        com.SelectedItem = obj;
                    }
                }
            }
         }

        /// <summary>
        /// Sets the flags CellEnter checks. Call mode 0 disables the table, type and SMS editors.
        /// Any other mode enables table and type, and enables SMS only when the call type is 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (A2D_OneKeySet[RowIndex].int_CallMode != 0)
            {
                g_CallTableComEnable = true;
                g_CallTypeComEnable = true;
                if (A2D_OneKeySet[RowIndex].int_CallType == 1)
                {
                    g_SMSComEnable = true;
                }
                else
                {
                    g_SMSComEnable = false;
                }
            }
            else
            {
                g_CallTableComEnable = false;
                g_CallTypeComEnable = false;
                g_SMSComEnable = false;
            }
        }

        /// <summary>
        /// True when some digital contact named like the row's column 1 has a type above 0; false
        /// when none matches.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool con = false;
            int len = A2D_DigitalContact.Count;

            for (int i = 0; i < len; i++)
            {
                if (A2D_DigitalContact[i].str_ContactName == dt_OneKeySet.Rows[rowindex][1].ToString())
                {
                    if (A2D_DigitalContact[i].int_ContactType > 0)
                    {
                        con = true;
                    }
                }
            }

            return con;
        }

        /// <summary>
        /// Refills the call type combo with entries 8 and 9, so positions 0 and 1 line up with
        /// GetOneKeySet_CallType. If the row's contact has a type above 0 and the stored call type
        /// is above 1, it resets the type to 0 and rewrites column 2.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            comboBox_CallType.Items.Clear();

            if (Check_ContactType(rowindex) == true)
            {
                comboBox_CallType.Items.AddRange(new string[] {  A2D_LanValue_Array[8],
                                       A2D_LanValue_Array[9]});

                if (A2D_OneKeySet[rowindex].int_CallType > 1)
                {
                    A2D_OneKeySet[rowindex].int_CallType = 0;
                    dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = GetOneKeySet_CallType(A2D_OneKeySet[rowindex].int_CallType);
                }
            }
            else
            {
                comboBox_CallType.Items.AddRange(new string[] {  A2D_LanValue_Array[8],
                                       A2D_LanValue_Array[9]});

            }
        }

        /// <summary>
        /// Runs Com_Type_Change for all six rows; the combo ends up holding the items for row 5,
        /// and CellEnter refills them for the current row before showing it.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int i = 0; i < 6; i++)
            {
                int indx = i;
                Com_Type_Change(indx);
            }
        }

        /// <summary>
        /// Refills all four overlay combos from language strings and A2D_ProgramKey's lists; the
        /// call type items come through Updata_onekeyset_calltype, which also corrects call types
        /// above 1.
        /// </summary>
        private void Com_Add_Value()
        {
            comboBox_CallMode.Items.Clear();
            comboBox_CallMode.Items.AddRange(new string[] { A2D_LanValue_Array[0],
                                                            A2D_LanValue_Array[7]});

            comboBox_CallTable.Items.Clear();
            comboBox_CallTable.Items.AddRange(A2D_ProgramKey.CallTable_Contact.ToArray());

            Updata_onekeyset_calltype();

            comboBox_SMS.Items.Clear();
            comboBox_SMS.Items.AddRange(A2D_ProgramKey.SMS_Content.ToArray());
        }

        /// <summary>
        /// Shows the overlay combo for the entered cell, sized and placed on the cell's
        /// grid-relative rectangle and loaded with the cell text. Column 0 can always be edited.
        /// Columns 1 to 3 open only when CheckComEnable enabled them for this row.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Focus() returns false if the grid could not take input focus, and then no combo is
            // shown.
            if (dataGridView_OneKeySet.Focus() == true)
            {
 
                CheckComEnable(e.RowIndex);

                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A white selection background sits behind the combo; CellLeave sets it back
                    // to Color.Empty.
                    cell.Style.SelectionBackColor = Color.White;

                    //获取屏幕定位
                    Rectangle theRectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);

                    //将输入位置移动到此位置
                    this.comboBox_CallMode.Location = theRectangle.Location;

                    //下拉表框的大小和输入框的大小始终如一
                    this.comboBox_CallMode.Size = theRectangle.Size;

                    //控制组合框中的字符串
                    ChangeComboBoxValue(comboBox_CallMode, (string)cell.Value);
                    this.comboBox_CallMode.Visible = true;
                }
                else if (e.ColumnIndex == 1)
                {
                    if (g_CallTableComEnable == true)
                    {
                        DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cell.Style.SelectionBackColor = Color.White;

                        //获取屏幕定位
                        Rectangle theRectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);

                        //将输入位置移动到此位置
                        this.comboBox_CallTable.Location = theRectangle.Location;

                        //下拉表框的大小和输入框的大小始终如一
                        this.comboBox_CallTable.Size = theRectangle.Size;

                        //控制组合框中的字符串
                        ChangeComboBoxValue(comboBox_CallTable, (string)cell.Value);
                        this.comboBox_CallTable.Visible = true;
                        // Marks that the call table combo has been shown for editing; it is
                        // cleared in A2D_ProgramKey_UIDis and when leaving column 0.
                        g_CallTableComSel = true;

                    }

                }
                else if (e.ColumnIndex == 2)
                {
                    if (g_CallTypeComEnable == true)
                    {
                        // Uses the grid's current row and refreshes the call type items for that
                        // row's contact before the combo is shown.
                        int index = dataGridView_OneKeySet.CurrentRow.Index;
                        Com_Type_Change(index);

                        DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cell.Style.SelectionBackColor = Color.White;

                        //获取屏幕定位
                        Rectangle theRectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);

                        //将输入位置移动到此位置
                        this.comboBox_CallType.Location = theRectangle.Location;

                        //下拉表框的大小和输入框的大小始终如一
                        this.comboBox_CallType.Size = theRectangle.Size;

                        //控制组合框中的字符串
                        ChangeComboBoxValue(comboBox_CallType, (string)cell.Value);
                        this.comboBox_CallType.Visible = true;
                    }

                }
                else if (e.ColumnIndex == 3)
                {
                    if (g_SMSComEnable == true)
                    {
                        DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cell.Style.SelectionBackColor = Color.White;

                        //获取屏幕定位
                        Rectangle theRectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);

                        //将输入位置移动到此位置
                        this.comboBox_SMS.Location = theRectangle.Location;

                        //下拉表框的大小和输入框的大小始终如一
                        this.comboBox_SMS.Size = theRectangle.Size;

                        //控制组合框中的字符串
                        ChangeComboBoxValue(comboBox_SMS, (string)cell.Value);
                        this.comboBox_SMS.Visible = true;
                        g_SMSComSel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the overlay combo text into the cell being left and hides the combo. It reads the
        /// row's call mode text first. In columns 1 to 3, a row showing the index-0 string returns
        /// early: the combo text is reset and the cell and combo visibility stay as they were.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string str = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();

            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Only the cell text is written here; A2D_OneKeySet is not changed by this
                // handler.
                cell.Value = comboBox_CallMode.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (str == A2D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A2D_LanValue_Array[0];
                    return;
                }

                // Whatever text the combo holds becomes the cell text, including text
                // ChangeComboBoxValue set when no item matched.
                cell.Value = comboBox_CallTable.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (str == A2D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A2D_LanValue_Array[0];
                    return;
                }

                cell.Value = comboBox_CallType.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {   
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // The SMS cell is committed only when the call type is 1, the same rule
                // CheckComEnable uses to enable that editor.
                if ((str == A2D_LanValue_Array[0]) ||
                    (A2D_OneKeySet[e.RowIndex].int_CallType != 1))
                {
                    comboBox_SMS.Text = A2D_LanValue_Array[0];
                    return;
                }

                cell.Value = comboBox_SMS.Text;
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_SMS.Visible = false;
                g_SMSComSel = false;
            }
        }
    }
}
