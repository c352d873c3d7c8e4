/*
 * Edits six one-touch key entries in a read-only grid by showing a combo box over whichever cell
 * is entered and writing the pick back when the cell is left or the combo's selection changes.
 * Three stores are kept in step: A9D_OneKeySet holds each row's mode, table, type and SMS as
 * indexes, dt_OneKeySet holds the text the grid shows, and A9D_ProgramKey holds the contact and
 * SMS lists those indexes point into. Handlers taking CpsControlEventArgs add, remove or rename
 * entries in those lists and reload the matching combo. A9D_OneKeySet_InitComponent must create
 * the lists and A9D_OneKeySet_Init must create the six entries before A9D_ProgramKey_DefaultValue
 * and A9D_ProgramKey_UIDis index them.
 */
#region

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using PublicClass;

#endregion

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Gives other code the ProgramKey instance that every method here reads; setting it swaps
        /// the object these methods read from then on.
        /// </summary>
        public ProgramKey A9D_ProgramKey_Ext
        {
            get
            {
                return this.A9D_ProgramKey;
            }
            set
            {
                this.A9D_ProgramKey = value;
            }
        }
        /// <summary>
        /// Gives other code the OneTouch list; the methods here index it 0 to 5, so a list put here
        /// needs at least six entries.
        /// </summary>
        public List<OneTouch> A9D_OneKeySet_Ext
        {
            get
            {
                return this.A9D_OneKeySet;
            }
            set
            {
                this.A9D_OneKeySet = value;
            }
        }
        /// <summary>
        /// One-time setup of the grid, its four overlay combos and the ProgramKey lists. It has to
        /// run before A9D_ProgramKey_DefaultValue, which appends to CallTable_Contact and
        /// SMS_Content and would fail on the null lists that exist before this point.
        /// </summary>
        private void A9D_OneKeySet_InitComponent()
        {
            RecSelKeyMSG = A9D_LanValue_Array[59];
            Hint = A9D_LanValue_Array[28];
            CancelFnMSG = A9D_LanValue_Array[60];
            // Column order is fixed by these four adds: 0 call mode, 1 call table, 2 call type, 3
            // SMS. Every other method addresses cells by these numbers.
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[3], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[4], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[5], Type.GetType("System.String"));
            dt_OneKeySet.Columns.Add(A9D_LanValue_Array[6], Type.GetType("System.String"));
            // Item order matters: index 0 is language entry 0 and index 1 is entry 7, so a
            // selected index equals the int_CallMode value that GetOneKeySet_CallMode turns back
            // into the same text.
            comboBox_CallMode.Items.AddRange(new string[]
            {
                A9D_LanValue_Array[0],
                A9D_LanValue_Array[7]
            });
            comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList keeps the choice to listed items, so a selected index always points
            // into the backing list it was loaded from.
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
            // Six blank rows match the six OneTouch entries; the row loops below also count to 6.
            for (int i = 0; i < 6; i++)
            {
                dt_OneKeySet.Rows.Add(new object[0]);
            }
            // Binding must come before the width settings, because the grid columns addressed by
            // index only exist once the DataTable is bound.
            dataGridView_OneKeySet.DataSource = dt_OneKeySet;
            // The combos become children of the grid, so their Location is in grid coordinates,
            // the same space GetCellDisplayRectangle returns in CellEnter.
            dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
            dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
            dataGridView_OneKeySet.Controls.Add(comboBox_SMS);
            dataGridView_OneKeySet.BorderStyle = BorderStyle.None;
            dataGridView_OneKeySet.BackgroundColor = Color.White;
            dataGridView_OneKeySet.Columns[1].Width = 135;
            dataGridView_OneKeySet.Columns[2].Width = 120;
            dataGridView_OneKeySet.Columns[3].Width = 310;
            dataGridView_OneKeySet.TopLeftHeaderCell.Value = A9D_LanValue_Array[2];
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
            // The grid itself never edits; all changes go through the overlay combos.
            dataGridView_OneKeySet.ReadOnly = true;
            for (int j = 0; j < dataGridView_OneKeySet.Columns.Count; j++)
            {
                dataGridView_OneKeySet.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Fresh lists replace whatever the ProgramKey held, and the channel list starts as 0,
            // 1, 2, which A9D_ProgramKey_UIDis turns into three combo items.
            A9D_ProgramKey.int_AvailChannel_NO = new List<int>();
            A9D_ProgramKey.CallTable_Contact = new List<string>();
            A9D_ProgramKey.SMS_Content = new List<string>();
            A9D_ProgramKey.int_AvailChannel_NO.AddRange(new int[]
            {
                0,
                1,
                2
            });
            // Each UpdataAvailableCh event raised by A9D_CpsControl is routed to
            // A9D_ProgramKey_AvailableCH from here on.
            A9D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A9D_ProgramKey_AvailableCH);
        }
        /// <summary>
        /// Builds a ProgramKey from the form's instance and calls updata_programkey with the
        /// current channel index and the event's Text1.
        /// </summary>
        private void A9D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string text = e.Text1;
            new ProgramKey(this.A9D_ProgramKey).updata_programkey(this.g_A9D_CurrentChIndex, text);
        }
        /// <summary>
        /// Returns the type of the contact whose name equals Items. There is no break, so when
        /// names repeat the last match wins; no match, or a type other than 0, 1 or 2, leaves the
        /// result at its previous value, starting at 0. Example: contacts [A type 2, A type 1] with
        /// Items "A" give 1.
        /// </summary>
        private int Check_ContactTypeImage(string Items)
        {
            int result = 0;
            int count = this.A9D_DigitalContact.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.A9D_DigitalContact[i].str_ContactName == Items)
                {
                    if (this.A9D_DigitalContact[i].int_ContactType == 0)
                    {
                        result = 0;
                    }
                    else
                    {
                        if (this.A9D_DigitalContact[i].int_ContactType == 1)
                        {
                            result = 1;
                        }
                        else
                        {
                            if (this.A9D_DigitalContact[i].int_ContactType == 2)
                            {
                                result = 2;
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Owner-draw is on only while the pointer is over the combo, so the icon painting in
        /// comboBox_CallTable_DrawItem runs then; MouseLeave and DropDownClosed switch back to
        /// Normal.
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
        /// After the list closes, the chosen index goes into the current row's OneTouch entry, the
        /// contact name at that index goes into column 1, and the call-type choices are rebuilt for
        /// that contact. A negative index means nothing was chosen and nothing changes.
        /// </summary>
        private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
        {
            this.comboBox_CallTable.DrawMode = DrawMode.Normal;
            if (this.comboBox_CallTable.SelectedIndex < 0)
            {
                return;
            }
            int currentCellAddress = this.dataGridView_OneKeySet.CurrentRow.Index;
            this.A9D_OneKeySet[currentCellAddress].int_CallTable = this.comboBox_CallTable.SelectedIndex;
            this.dt_OneKeySet.Rows[currentCellAddress][1] = this.A9D_ProgramKey.CallTable_Contact[this.A9D_OneKeySet[currentCellAddress].int_CallTable];
            this.Com_Type_Change(currentCellAddress);
        }
        /// <summary>
        /// Paints one item with its icon at the left edge and its text in a rectangle shifted right
        /// by the icon width plus one pixel. Example: 16-pixel icons and bounds at X 0, width 120
        /// give a text area at X 17, width 103.
        /// </summary>
        private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            Size imageSize = this.imageList2.ImageSize;
            Rectangle bounds = e.Bounds;
            Rectangle rect = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);
            if (e.Index >= 0)
            {
                string text = (string)comboBox.Items[e.Index];
                // The icon fetched for this item index is copied into a new Bitmap and the fetched
                // image is disposed at once, so MakeTransparent below alters only the copy.
                Image contactTypeIcon = this.A9D_GetContactTypeIcon(e.Index, false);
                Bitmap bitmap = new Bitmap(contactTypeIcon);
                contactTypeIcon.Dispose();
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;
                // White pixels become transparent so the background fill drawn next shows around
                // the icon.
                bitmap.MakeTransparent(Color.White);
                if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled)
                {
                    using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(brush, bounds);
                    e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                    using (SolidBrush brush = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(text, e.Font, brush, rect, stringFormat);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // The state is compared for exact equality, not by flag test, so any extra or
                    // missing flag sends the item to the final default branch.
                    if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                    {
                        using (SolidBrush brush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, bounds);
                        e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                        using (SolidBrush brush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font, brush, rect, stringFormat);
                        e.DrawFocusRectangle();
                    }
                    else
                    {
                        if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                        {
                            using (SolidBrush brush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, bounds);
                            e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                            using (SolidBrush brush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font, brush, rect, stringFormat);
                            e.DrawFocusRectangle();
                        }
                        else
                        {
                            // The default branch uses the colors the event supplies for the item's
                            // current state.
                            using (SolidBrush brush = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(brush, bounds);
                            e.Graphics.DrawImage(bitmap, bounds.Left, bounds.Top);
                            using (SolidBrush brush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(text, e.Font, brush, rect, stringFormat);
                            e.DrawFocusRectangle();
                        }
                    }
                }
                // Both GDI objects are released per item, since this handler runs once for every
                // item drawn.
                bitmap.Dispose();
                stringFormat.Dispose();
            }
        }
        /// <summary>
        /// Sets default key settings. CallTable_Contact and SMS_Content must already exist and
        /// A9D_OneKeySet must hold six entries. AddRange and Add append, so a second call leaves
        /// repeated entries; every row's indexes point at position 0 of each list.
        /// </summary>
        private void A9D_ProgramKey_DefaultValue()
        {
            this.A9D_ProgramKey.int_LongKeyTime = 0;
            this.A9D_ProgramKey.int_SP_SB1 = 3;
            // int_SP_SB2 and int_LP_SB1 take named constants that A9D_ProgramKey_UIDis uses as
            // SelectedIndex, so they must fall within those combos' item counts.
            this.A9D_ProgramKey.int_SP_SB2 = A9D_PowOnContent_MAXBYTE;
            this.A9D_ProgramKey.int_LP_SB1 = PANEL_MAX_NUM;
            this.A9D_ProgramKey.int_LP_SB2 = 1;
            this.A9D_ProgramKey.CallTable_Contact.AddRange(new string[]
            {
                "GRP_123",
                "CALL ALL"
            });
            // SMS position 0 holds language entry 0, the same text used for cells of rows that are
            // off.
            this.A9D_ProgramKey.SMS_Content.Add(this.A9D_LanValue_Array[0]);
            for (int i = 0; i < 6; i++)
            {
                this.A9D_OneKeySet[i].int_CallMode = 0;
                this.A9D_OneKeySet[i].int_CallTable = 0;
                this.A9D_OneKeySet[i].int_CallType = 0;
                this.A9D_OneKeySet[i].int_SMS = 0;
            }
        }
        /// <summary>
        /// Pushes the ProgramKey and OneTouch values into the controls: first the key and channel
        /// combos, then the four overlay combos' lists through Com_Add_Value, then the text of all
        /// six grid rows.
        /// </summary>
        private void A9D_ProgramKey_UIDis()
        {
            this.comboBox_LongKeyTime.SelectedIndex = this.A9D_ProgramKey.int_LongKeyTime;
            this.comboBox_HomeKey.Items.Clear();
            this.comboBox_SetKeyOne.Items.Clear();
            this.comboBox_SetKeyTwo.Items.Clear();
            this.AvailCH_MAX_NUM = this.A9D_ProgramKey.int_AvailChannel_NO.Count;
            for (int i = 0; i < this.AvailCH_MAX_NUM; i++)
            {
                int current = this.A9D_ProgramKey.int_AvailChannel_NO[i];
                // Channel numbers 1 to 16 map to A9D_Chinfo entries 0 to 15; 0 or anything above
                // 16 shows language entry 0. Example: [0, 1, 2] gives entry 0, then the names of
                // A9D_Chinfo[0] and A9D_Chinfo[1].
                if ((current == 0) || (current > 16))
                {
                    this.comboBox_HomeKey.Items.Add(this.A9D_LanValue_Array[0]);
                    this.comboBox_SetKeyOne.Items.Add(this.A9D_LanValue_Array[0]);
                    this.comboBox_SetKeyTwo.Items.Add(this.A9D_LanValue_Array[0]);
                }
                else
                {
                    this.comboBox_HomeKey.Items.Add(this.A9D_Chinfo[current - 1].str_CHName);
                    this.comboBox_SetKeyOne.Items.Add(this.A9D_Chinfo[current - 1].str_CHName);
                    this.comboBox_SetKeyTwo.Items.Add(this.A9D_Chinfo[current - 1].str_CHName);
                }
            }
            this.comboBox_SPSB1.SelectedIndex = this.A9D_ProgramKey.int_SP_SB1;
            this.comboBox_SPSB2.SelectedIndex = this.A9D_ProgramKey.int_SP_SB2;
            this.comboBox_LPSB1.SelectedIndex = this.A9D_ProgramKey.int_LP_SB1;
            this.comboBox_LPSB2.SelectedIndex = this.A9D_ProgramKey.int_LP_SB2;
            this.Com_Add_Value();
            for (int i = 0; i < 6; i++)
            {
                // With both flags false, setting the combo Text below is ignored by
                // comboBox_CallTable_SelectedIndexChanged, which only acts while g_CallTableComSel
                // is true.
                this.g_CallTableComSel = false;
                this.g_SMSComSel = false;
                int callMode = this.A9D_OneKeySet[i].int_CallMode;
                int callTable = this.A9D_OneKeySet[i].int_CallTable;
                int callType = this.A9D_OneKeySet[i].int_CallType;
                int sMS = this.A9D_OneKeySet[i].int_SMS;
                this.dt_OneKeySet.Rows[i][0] = this.GetOneKeySet_CallMode(callMode);
                // A row with mode 0 shows language entry 0 in all three dependent columns,
                // whatever indexes it stores.
                if (this.A9D_OneKeySet[i].int_CallMode == 0)
                {
                    this.dt_OneKeySet.Rows[i][1] = this.A9D_LanValue_Array[0];
                    this.dt_OneKeySet.Rows[i][2] = this.A9D_LanValue_Array[0];
                    this.dt_OneKeySet.Rows[i][3] = this.A9D_LanValue_Array[0];
                }
                else
                {
                    // A stored 255 is read as 0 only in this local copy before indexing the
                    // contact list; the OneTouch entry keeps 255.
                    if (callTable == 255)
                    {
                        callTable = 0;
                    }
                    this.dt_OneKeySet.Rows[i][1] = this.A9D_ProgramKey.CallTable_Contact[callTable];
                    this.comboBox_CallTable.Text = this.A9D_ProgramKey.CallTable_Contact[callTable];
                    this.dt_OneKeySet.Rows[i][2] = this.GetOneKeySet_CallType(callType);
                    // The stored SMS index goes straight into SMS_Content, so it has to lie inside
                    // that list.
                    this.dt_OneKeySet.Rows[i][3] = this.A9D_ProgramKey.SMS_Content[sMS];
                    this.comboBox_SMS.Text = this.A9D_ProgramKey.SMS_Content[sMS];
                }
            }
        }
        /// <summary>
        /// Rebuilds the contact list from A9D_DigitalContact, one name per row of
        /// dataGridView_DigitalContact, after clearing it. Any earlier entries, defaults included,
        /// are dropped, and A9D_DigitalContact must hold at least that many entries.
        /// </summary>
        private void UpdataCallTableContact()
        {
            this.A9D_ProgramKey.CallTable_Contact.Clear();
            for (int i = 0; i < this.dataGridView_DigitalContact.RowCount; i++)
            {
                this.A9D_ProgramKey.CallTable_Contact.Add(this.A9D_DigitalContact[i].str_ContactName);
            }
        }
        /// <summary>
        /// Appends the new name and reloads the combo. Appending at the end keeps every stored
        /// int_CallTable index pointing at the same name.
        /// </summary>
        private void A9D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
        {
            string str_ContactName = e.Text1;
            this.A9D_ProgramKey.CallTable_Contact.Add(str_ContactName);
            this.comboBox_CallTable.Items.Clear();
            this.comboBox_CallTable.Items.AddRange(this.A9D_ProgramKey.CallTable_Contact.ToArray());
        }
        /// <summary>
        /// Removes the first entry equal to Text1, then re-finds each row's column 1 text in the
        /// shortened list. A row whose name is found stores its new position; entries after the
        /// removed one shift down, e.g. [A, B, C] minus B moves C from 2 to 1. A row whose name is
        /// gone is switched off and its cells reset to language entry 0.
        /// </summary>
        private void A9D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
        {
            string text = e.Text1;
            this.A9D_ProgramKey.CallTable_Contact.Remove(text);
            this.comboBox_CallTable.Items.Clear();
            this.comboBox_CallTable.Items.AddRange(this.A9D_ProgramKey.CallTable_Contact.ToArray());
            for (int i = 0; i < 6; i++)
            {
                string items = this.dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();
                this.ChangeComboBoxValue(this.comboBox_CallTable, items);
                if (this.comboBox_CallTable.SelectedIndex >= 0)
                {
                    this.A9D_OneKeySet[i].int_CallTable = this.comboBox_CallTable.SelectedIndex;
                }
                else
                {
                    this.A9D_OneKeySet[i].int_CallType = 0;
                    if (this.A9D_OneKeySet[i].int_CallTable >= this.comboBox_CallTable.Items.Count)
                    {
                        this.A9D_OneKeySet[i].int_CallTable = this.comboBox_CallTable.Items.Count - 1;
                    }
                    // 255 is the value that A9D_ProgramKey_UIDis and
                    // comboBox_CallMode_SelectedIndexChanged turn back into 0 before indexing the
                    // contact list.
                    this.A9D_OneKeySet[i].int_CallTable = 255;
                    this.A9D_OneKeySet[i].int_CallMode = 0;
                    this.dt_OneKeySet.Rows[i][0] = this.GetOneKeySet_CallMode(0);
                    this.dt_OneKeySet.Rows[i][1] = this.A9D_LanValue_Array[0];
                    this.dt_OneKeySet.Rows[i][2] = this.A9D_LanValue_Array[0];
                    this.dt_OneKeySet.Rows[i][3] = this.A9D_LanValue_Array[0];
                }
            }
        }
        /// <summary>
        /// Replaces the first entry equal to Text1 with Text2 and reloads the combo. Only the list
        /// and the combo change here; column 1 cells keep their current text.
        /// </summary>
        private void A9D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
        {
            string items = e.Text1;
            string str_ContactName = e.Text2;
            for (int i = 0; i < this.A9D_ProgramKey.CallTable_Contact.Count; i++)
            {
                if (this.A9D_ProgramKey.CallTable_Contact[i] == items)
                {
                    this.A9D_ProgramKey.CallTable_Contact[i] = str_ContactName;
                    this.comboBox_CallTable.Items.Clear();
                    this.comboBox_CallTable.Items.AddRange(this.A9D_ProgramKey.CallTable_Contact.ToArray());
                    break;
                }
            }
        }
        /// <summary>
        /// Appends an SMS text and reloads the combo; existing int_SMS indexes stay on the same
        /// texts.
        /// </summary>
        private void A9D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
        {
            string items = e.Text1;
            this.A9D_ProgramKey.SMS_Content.Add(items);
            this.comboBox_SMS.Items.Clear();
            this.comboBox_SMS.Items.AddRange(this.A9D_ProgramKey.SMS_Content.ToArray());
        }
        /// <summary>
        /// Removes the first equal text, then maps each row's column 3 text to its new position. A
        /// text no longer present sets the row's index to 0; the cell text itself is not rewritten
        /// here.
        /// </summary>
        private void A9D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
        {
            string text = e.Text1;
            this.A9D_ProgramKey.SMS_Content.Remove(text);
            this.comboBox_SMS.Items.Clear();
            this.comboBox_SMS.Items.AddRange(this.A9D_ProgramKey.SMS_Content.ToArray());
            for (int i = 0; i < 6; i++)
            {
                string items = this.dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();
                this.ChangeComboBoxValue(this.comboBox_SMS, items);
                if (this.comboBox_SMS.SelectedIndex >= 0)
                {
                    this.A9D_OneKeySet[i].int_SMS = this.comboBox_SMS.SelectedIndex;
                }
                else
                {
                    this.A9D_OneKeySet[i].int_SMS = 0;
                }
            }
        }
        /// <summary>
        /// Renames only the entry at position e.index + 1, and only if it still equals Text1.
        /// Example: e.index 0 targets SMS_Content[1], never position 0.
        /// </summary>
        private void A9D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
        {
            string items = e.Text1;
            string str_ContactName = e.Text2;
            int index = e.index;
            for (int i = 0; i < this.A9D_ProgramKey.SMS_Content.Count; i++)
            {
                if ((i == index + 1) && (this.A9D_ProgramKey.SMS_Content[i] == items))
                {
                    this.A9D_ProgramKey.SMS_Content[i] = str_ContactName;
                    this.comboBox_SMS.Items.Clear();
                    this.comboBox_SMS.Items.AddRange(this.A9D_ProgramKey.SMS_Content.ToArray());
                    break;
                }
            }
        }
        /// <summary>
        /// Replaces all entries with six new OneTouch objects; this must run before any method that
        /// indexes rows 0 to 5.
        /// </summary>
        private void A9D_OneKeySet_Init()
        {
            this.A9D_OneKeySet.Clear();
            for (int i = 0; i < 6; i++)
            {
                this.A9D_OneKeySet.Add(new OneTouch());
            }
        }
        /// <summary>
        /// Mode 1 maps to language entry 7; 0 and every other value map to entry 0, so unknown
        /// modes display as off.
        /// </summary>
        private string GetOneKeySet_CallMode(int Mode)
        {
            int mode = Mode;
            string result;
            switch (mode)
            {
                case 0:
                    result = this.A9D_LanValue_Array[0];
                    break;
                case 1:
                    result = this.A9D_LanValue_Array[7];
                    break;
                default:
                    result = this.A9D_LanValue_Array[0];
                    break;
            }
            return result;
        }
        /// <summary>
        /// Types 0 and 1 map to entries 8 and 9, types 2 to 6 to the entries at the named constant
        /// indexes, and anything else to entry 8. The call-type combo only ever lists entries 8 and
        /// 9.
        /// </summary>
        private string GetOneKeySet_CallType(int Type)
        {
            int callType = Type;
            string result;
            switch (callType)
            {
                case 0:
                    result = this.A9D_LanValue_Array[8];
                    break;
                case 1:
                    result = this.A9D_LanValue_Array[9];
                    break;
                case 2:
                    result = this.A9D_LanValue_Array[Tree_ChannelInfo];
                    break;
                case 3:
                    result = this.A9D_LanValue_Array[Tree_UserDefPL];
                    break;
                case 4:
                    result = this.A9D_LanValue_Array[Tree_UserDefDPL];
                    break;
                case 5:
                    result = this.A9D_LanValue_Array[PANEL_MAX_NUM];
                    break;
                case 6:
                    result = this.A9D_LanValue_Array[A9D_PowOnContent_MAXBYTE];
                    break;
                default:
                    result = this.A9D_LanValue_Array[8];
                    break;
            }
            return result;
        }
        /// <summary>
        /// Sets the combo to show cellValue. Clearing the selection first, then selecting the last
        /// item with equal text, leaves SelectedIndex at -1 when nothing matches, which the remove
        /// handlers read as not found. Changing the selection raises the combo's
        /// SelectedIndexChanged event.
        /// </summary>
        private void ChangeComboBoxValue(ComboBox com, string cellValue)
        {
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
                    if ((string)item == cellValue)
                    {
                        com.SelectedItem = item;
                    }
                }
            }
        }
        /// <summary>
        /// Decides which overlay combos CellEnter may show for a row. Mode 0 disables all three;
        /// otherwise table and type are enabled, and SMS only when the call type is 1.
        /// </summary>
        private void CheckComEnable(int RowIndex)
        {
            if (this.A9D_OneKeySet[RowIndex].int_CallMode == 0)
            {
                this.g_CallTableComEnable = false;
                this.g_CallTypeComEnable = false;
                this.g_SMSComEnable = false;
                return;
            }
            this.g_CallTableComEnable = true;
            this.g_CallTypeComEnable = true;
            if (this.A9D_OneKeySet[RowIndex].int_CallType == 1)
            {
                this.g_SMSComEnable = true;
                return;
            }
            this.g_SMSComEnable = false;
        }
        /// <summary>
        /// True when column 1 of the row names a contact whose type is 1 or more; the first such
        /// match ends the search.
        /// </summary>
        private bool Check_ContactType(int rowindex)
        {
            bool result = false;
            int count = this.A9D_DigitalContact.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.A9D_DigitalContact[i].str_ContactName == this.dt_OneKeySet.Rows[rowindex][1].ToString() && this.A9D_DigitalContact[i].int_ContactType >= 1)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the call-type list for a row; both branches list entries 8 and 9. For a contact
        /// of type 1 or more, a stored type of 2 or above is reset to 0 and column 2 is rewritten.
        /// Example: stored type 3 becomes 0 and the cell shows entry 8.
        /// </summary>
        private void Com_Type_Change(int rowindex)
        {
            this.comboBox_CallType.Items.Clear();
            if (this.Check_ContactType(rowindex))
            {
                this.comboBox_CallType.Items.AddRange(new string[]
                {
                    this.A9D_LanValue_Array[8],
                    this.A9D_LanValue_Array[9]
                });
                if (this.A9D_OneKeySet[rowindex].int_CallType >= 2)
                {
                    this.A9D_OneKeySet[rowindex].int_CallType = 0;
                    this.dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = this.GetOneKeySet_CallType(this.A9D_OneKeySet[rowindex].int_CallType);
                    return;
                }
            }
            else
            {
                this.comboBox_CallType.Items.AddRange(new string[]
                {
                    this.A9D_LanValue_Array[8],
                    this.A9D_LanValue_Array[9]
                });
            }
        }
        /// <summary>
        /// Runs the call-type check for all six rows, which can reset stored types and cell text on
        /// any of them.
        /// </summary>
        private void Updata_onekeyset_calltype()
        {
            for (int i = 0; i < 6; i++)
            {
                int rowindex = i;
                this.Com_Type_Change(rowindex);
            }
        }
        /// <summary>
        /// Reloads all four overlay combos from the current lists. A9D_ProgramKey_UIDis calls it
        /// before filling the rows, so the combos match the data the rows point into.
        /// </summary>
        private void Com_Add_Value()
        {
            this.comboBox_CallMode.Items.Clear();
            this.comboBox_CallMode.Items.AddRange(new string[]
            {
                this.A9D_LanValue_Array[0],
                this.A9D_LanValue_Array[7]
            });
            this.comboBox_CallTable.Items.Clear();
            this.comboBox_CallTable.Items.AddRange(this.A9D_ProgramKey.CallTable_Contact.ToArray());
            this.Updata_onekeyset_calltype();
            this.comboBox_SMS.Items.Clear();
            this.comboBox_SMS.Items.AddRange(this.A9D_ProgramKey.SMS_Content.ToArray());
        }
        /// <summary>
        /// Acts only if the grid takes focus. CheckComEnable runs first so the enable flags match
        /// this row; then the combo for the entered column is sized to the cell, preloaded with the
        /// cell text and shown. Column 0 is always editable, columns 1 to 3 only when enabled.
        /// </summary>
        private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView_OneKeySet.Focus())
            {
                this.CheckComEnable(e.RowIndex);
                if (e.ColumnIndex == 0)
                {
                    DataGridViewCell dataGridViewCell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A white selection color keeps the cell's highlight from showing around the
                    // combo.
                    dataGridViewCell.Style.SelectionBackColor = Color.White;
                    Rectangle cellDisplayRectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(dataGridViewCell.ColumnIndex, dataGridViewCell.RowIndex, false);
                    this.comboBox_CallMode.Location = cellDisplayRectangle.Location;
                    this.comboBox_CallMode.Size = cellDisplayRectangle.Size;
                    this.ChangeComboBoxValue(this.comboBox_CallMode, (string)dataGridViewCell.Value);
                    this.comboBox_CallMode.Visible = true;
                    return;
                }
                if (e.ColumnIndex == 1 && this.g_CallTableComEnable)
                {
                    DataGridViewCell dataGridViewCell2 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dataGridViewCell2.Style.SelectionBackColor = Color.White;
                    Rectangle cellDisplayRectangle2 = this.dataGridView_OneKeySet.GetCellDisplayRectangle(dataGridViewCell2.ColumnIndex, dataGridViewCell2.RowIndex, false);
                    this.comboBox_CallTable.Location = cellDisplayRectangle2.Location;
                    this.comboBox_CallTable.Size = cellDisplayRectangle2.Size;
                    this.ChangeComboBoxValue(this.comboBox_CallTable, (string)dataGridViewCell2.Value);
                    this.comboBox_CallTable.Visible = true;
                    // The flag is raised only after ChangeComboBoxValue has preloaded the combo,
                    // so the preload is not taken as a pick; only a later user choice reaches
                    // comboBox_CallTable_SelectedIndexChanged.
                    this.g_CallTableComSel = true;
                    return;
                }
                if (e.ColumnIndex == 2 && this.g_CallTypeComEnable)
                {
                    // The call-type list is rebuilt for this row before preloading, so the combo
                    // offers the items that fit the row's contact.
                    int rowindex = this.dataGridView_OneKeySet.CurrentRow.Index;
                    this.Com_Type_Change(rowindex);
                    DataGridViewCell dataGridViewCell3 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dataGridViewCell3.Style.SelectionBackColor = Color.White;
                    Rectangle cellDisplayRectangle3 = this.dataGridView_OneKeySet.GetCellDisplayRectangle(dataGridViewCell3.ColumnIndex, dataGridViewCell3.RowIndex, false);
                    this.comboBox_CallType.Location = cellDisplayRectangle3.Location;
                    this.comboBox_CallType.Size = cellDisplayRectangle3.Size;
                    this.ChangeComboBoxValue(this.comboBox_CallType, (string)dataGridViewCell3.Value);
                    this.comboBox_CallType.Visible = true;
                    return;
                }
                else
                {
                    if (e.ColumnIndex == 3 && this.g_SMSComEnable)
                    {
                        DataGridViewCell dataGridViewCell4 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        dataGridViewCell4.Style.SelectionBackColor = Color.White;
                        Rectangle cellDisplayRectangle4 = this.dataGridView_OneKeySet.GetCellDisplayRectangle(dataGridViewCell4.ColumnIndex, dataGridViewCell4.RowIndex, false);
                        this.comboBox_SMS.Location = cellDisplayRectangle4.Location;
                        this.comboBox_SMS.Size = cellDisplayRectangle4.Size;
                        this.ChangeComboBoxValue(this.comboBox_SMS, (string)dataGridViewCell4.Value);
                        this.comboBox_SMS.Visible = true;
                        this.g_SMSComSel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the shown combo's text back into the cell being left and hides the combo.
        /// calTypeValue is the column 0 text; when it equals language entry 0, columns 1 to 3 keep
        /// their cell and only the combo's text is set to entry 0. Column 3 also requires call type
        /// 1.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string calTypeValue = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                DataGridViewCell dataGridViewCell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Only the cell text is set here; int_CallMode is stored by
                // comboBox_CallMode_SelectedIndexChanged.
                dataGridViewCell.Value = this.comboBox_CallMode.Text;
                dataGridViewCell.Style.SelectionBackColor = Color.Empty;
                this.comboBox_CallMode.Visible = false;
                this.g_CallTableComSel = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell dataGridViewCell2 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (calTypeValue == this.A9D_LanValue_Array[0])
                {
                    this.comboBox_CallTable.Text = this.A9D_LanValue_Array[0];
                    return;
                }
                dataGridViewCell2.Value = this.comboBox_CallTable.Text;
                dataGridViewCell2.Style.SelectionBackColor = Color.Empty;
                this.comboBox_CallTable.Visible = false;
                return;
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell dataGridViewCell3 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (calTypeValue == this.A9D_LanValue_Array[0])
                {
                    this.comboBox_CallType.Text = this.A9D_LanValue_Array[0];
                    return;
                }
                dataGridViewCell3.Value = this.comboBox_CallType.Text;
                dataGridViewCell3.Style.SelectionBackColor = Color.Empty;
                this.comboBox_CallType.Visible = false;
                return;
            }
            else
            {
                if (e.ColumnIndex == 3)
                {
                    DataGridViewCell dataGridViewCell4 = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (calTypeValue == this.A9D_LanValue_Array[0] || this.A9D_OneKeySet[e.RowIndex].int_CallType != 1)
                    {
                        this.comboBox_SMS.Text = this.A9D_LanValue_Array[0];
                        return;
                    }
                    dataGridViewCell4.Value = this.comboBox_SMS.Text;
                    dataGridViewCell4.Style.SelectionBackColor = Color.Empty;
                    this.comboBox_SMS.Visible = false;
                    this.g_SMSComSel = false;
                }
            }
        }
        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dataGridView_OneKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }
        /// <summary>
        /// Applies a mode pick to the current row. Choosing 0 on a row that was on blanks columns 1
        /// to 3 when CallModeSelectedChanged returns true. Choosing 1 fills them from the row's
        /// stored indexes, turning a table index of 255 into 0 first.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_CallMode.SelectedIndex >= 0)
            {
                int currentCellAddress = this.dataGridView_OneKeySet.CurrentRow.Index;
                if (this.comboBox_CallMode.SelectedIndex == 0)
                {
                    if (this.A9D_OneKeySet[currentCellAddress].int_CallMode != 0 && this.CallModeSelectedChanged(currentCellAddress))
                    {
                        this.dataGridView_OneKeySet.Rows[currentCellAddress].Cells[1].Value = this.A9D_LanValue_Array[0];
                        this.dataGridView_OneKeySet.Rows[currentCellAddress].Cells[2].Value = this.A9D_LanValue_Array[0];
                        this.dataGridView_OneKeySet.Rows[currentCellAddress].Cells[3].Value = this.A9D_LanValue_Array[0];
                    }
                }
                else
                {
                    if (this.A9D_OneKeySet[currentCellAddress].int_CallTable == 255)
                    {
                        this.A9D_OneKeySet[currentCellAddress].int_CallTable = 0;
                    }
                    this.dataGridView_OneKeySet.Rows[currentCellAddress].Cells[1].Value = this.A9D_ProgramKey.CallTable_Contact[this.A9D_OneKeySet[currentCellAddress].int_CallTable];
                    this.dataGridView_OneKeySet.Rows[currentCellAddress].Cells[2].Value = this.GetOneKeySet_CallType(this.A9D_OneKeySet[currentCellAddress].int_CallType);
                    this.dataGridView_OneKeySet.Rows[currentCellAddress].Cells[3].Value = this.A9D_ProgramKey.SMS_Content[this.A9D_OneKeySet[currentCellAddress].int_SMS];
                }
                // The mode is stored last in either branch, so the checks above still see the
                // previous mode.
                this.A9D_OneKeySet[currentCellAddress].int_CallMode = this.comboBox_CallMode.SelectedIndex;
            }
        }
        /// <summary>
        /// Acts only while g_CallTableComSel is set by CellEnter on column 1. Clearing it at once
        /// means one pick is applied once. The handler then stores the index, writes the name into
        /// column 1 and rebuilds the call types for that contact.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_CallTable.SelectedIndex >= 0 && this.g_CallTableComSel)
            {
                int currentCellAddress = this.dataGridView_OneKeySet.CurrentRow.Index;
                this.A9D_OneKeySet[currentCellAddress].int_CallTable = this.comboBox_CallTable.SelectedIndex;
                this.g_CallTableComSel = false;
                this.dt_OneKeySet.Rows[currentCellAddress][1] = this.A9D_ProgramKey.CallTable_Contact[this.A9D_OneKeySet[currentCellAddress].int_CallTable];
                this.Com_Type_Change(currentCellAddress);
            }
        }
    }
}
