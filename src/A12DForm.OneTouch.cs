/*
 * Drives a six-row one-touch dialing grid and a block of program-key settings on the form, both
 * held in A12D_ProgramKey and A12D_OneKeySet. A12D_OneKeySet_InitComponent builds the four-column
 * DataTable and binds it to a read-only grid, with four hidden combo boxes parented to the grid.
 * On cell entry, dataGridView_OneKeySet_CellEnter moves one of those combos over the cell and
 * shows it. A12D_ProgramKey_DefaultValue fills the model, and A12D_ProgramKey_UIDis copies the
 * model into the key combos and the table. Handlers taking CpsControlEventArgs keep
 * CallTable_Contact, SMS_Content and the combo items in the same order. A grid row index doubles
 * as the A12D_OneKeySet index, so A12D_OneKeySet_Init must create the six entries before defaults
 * or display run.
 */
namespace SyveTro
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Management;
	using System.Windows.Forms;
	using PublicClass;

	/// <summary>
	/// Description of A12DForm.
	/// </summary>
	public partial class A12DForm : Form
	{
		/// <summary>
		/// 獨立設定 新增的欄位
		///  - ProgramKey 程式按鍵
		/// </summary>
		public PublicClass.ProgramKey A12D_ProgramKey_Ext
		{
			get { return A12D_ProgramKey; }		
			set { A12D_ProgramKey = value;}
		}
		
		/// <summary>
		/// 獨立設定 新增的欄位
		///  - OneKeySet 單鍵撥號
		/// </summary>
		public List<OneTouch> A12D_OneKeySet_Ext
		{
			// Returns the same list the grid code indexes by row, so edits made through this
			// property show in the table on the next A12D_ProgramKey_UIDis.
			get { return A12D_OneKeySet; }		
			set { A12D_OneKeySet = value;}
		}
		
		/// <summary>
		/// OneKeySet初始化
		/// </summary>
		private void A12D_OneKeySet_InitComponent()
		{
			// The prompt texts and the column headers come from fixed positions in
			// A12D_LanValue_Array, so that array must reach at least index 60.
			RecSelKeyMSG = A12D_LanValue_Array[59];
			Hint = A12D_LanValue_Array[28];
			CancelFnMSG = A12D_LanValue_Array[60];

			// Column names follow the language entries 3 to 6, so the rest of the file addresses
			// the columns by position 0 to 3, not by name.
			dt_OneKeySet.Columns.Add(A12D_LanValue_Array[3], System.Type.GetType("System.String"));
			dt_OneKeySet.Columns.Add(A12D_LanValue_Array[4], System.Type.GetType("System.String"));
			dt_OneKeySet.Columns.Add(A12D_LanValue_Array[5], System.Type.GetType("System.String"));
			dt_OneKeySet.Columns.Add(A12D_LanValue_Array[6], System.Type.GetType("System.String"));

			// Item 0 is language entry 0 and item 1 is entry 7, the same mapping
			// GetOneKeySet_CallMode uses, so a combo position equals an int_CallMode value.
			comboBox_CallMode.Items.AddRange(new string[] {
			                                 	A12D_LanValue_Array[0],
			                                 	A12D_LanValue_Array[7]
			                                 });
			comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
			// DropDownList blocks free typing, so a combo can only show one of its own items.
			comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
			// Each combo stays hidden until dataGridView_OneKeySet_CellEnter places it over a
			// cell.
			comboBox_CallMode.Visible = false;

			// 在CallTable MouseHover時用（改Owner Draw）
			comboBox_CallTable.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_CallTable.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox_CallTable.DropDownStyle = ComboBoxStyle.DropDownList;
			// 在CallTable MouseHover時用（改Owner Draw）
			comboBox_CallTable.Visible = false;

			comboBox_CallType.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_CallType.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox_CallType.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_CallType.Visible = false;
			
			comboBox_SMS.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_SMS.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox_SMS.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_SMS.Visible = false;
			
			/* DataTable OneKeySet 初始化 */
			// 寫死6Row（OneKeySet 1~6）
			for(int i = 0; i < 6; i++)
			{
				// Six rows match the six OneTouch entries, and every row loop in this file
				// hard-codes 6.
				dt_OneKeySet.Rows.Add();
			}

			dataGridView_OneKeySet.DataSource = dt_OneKeySet;
			// As children of the grid, the combos use grid client coordinates, so the cell
			// rectangles from GetCellDisplayRectangle can be used directly as their Location and
			// Size.
			dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
			dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
			dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
			
			dataGridView_OneKeySet.Controls.Add(comboBox_SMS);

			dataGridView_OneKeySet.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridView_OneKeySet.BackgroundColor = Color.White;
			// Widths are set by position; column 0 keeps its default width.
			dataGridView_OneKeySet.Columns[1].Width = 135;
			dataGridView_OneKeySet.Columns[2].Width = 120;
			dataGridView_OneKeySet.Columns[3].Width = 310;
			
			dataGridView_OneKeySet.TopLeftHeaderCell.Value = A12D_LanValue_Array[2];
			dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView_OneKeySet.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			
			dataGridView_OneKeySet.AllowUserToAddRows = false;
			dataGridView_OneKeySet.AllowUserToDeleteRows = false;
			dataGridView_OneKeySet.AllowUserToOrderColumns = false;
			dataGridView_OneKeySet.AllowUserToResizeColumns = false;
			dataGridView_OneKeySet.AllowUserToResizeRows = false;
			// DataGridView 的 MultiSelect 屬性設为 false。以避免选择行。
			dataGridView_OneKeySet.MultiSelect = false;
			// The grid itself is read-only, so cell values change only through the overlaid combos
			// and the handlers below.
			dataGridView_OneKeySet.ReadOnly = true;

			for (int j = 0; j < dataGridView_OneKeySet.Columns.Count; j++)
				dataGridView_OneKeySet.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;

			// A12D_ProgramKey_DefaultValue appends to these lists without creating them, so they
			// must exist before it runs.
			A12D_ProgramKey.int_AvailChannel_NO = new List<int>();
			A12D_ProgramKey.CallTable_Contact = new List<string>();
			A12D_ProgramKey.SMS_Content = new List<string>();
			

			// These three channel values equal the default int_HomeKey, int_SetKey1 and
			// int_SetKey2 (255, 1, 2), so ChangeComHomeKeyCH and its siblings find them at
			// positions 0, 1 and 2.
			A12D_ProgramKey.int_AvailChannel_NO.AddRange(new int[]{255, 1, 2});
			
			// 20130709 add event in A12D cps
			this.A12D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A12D_ProgramKey_AvailableCH);
		}
		
		/// <summary>
		/// 更新AvailCH的值
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void A12D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
		{
			// Builds a ProgramKey from A12D_ProgramKey and passes it the current channel index and
			// the event's Text1. The new object is a local, so any effect on the form comes from
			// that constructor and from updata_programkey.
			string availableChIndex = e.Text1;
			PublicClass.ProgramKey programKey = new ProgramKey(A12D_ProgramKey);
			programKey.updata_programkey(g_A12D_CurrentChIndex, availableChIndex);
		}

		/// <summary>
		/// Digital Call Letter新增後的對應ImageList
		/// </summary>
		/// <param name="Items"></param>
		/// <returns></returns>
		private int Check_ContactTypeImage(string Items)
		{
			// Returns the int_ContactType (0, 1 or 2) of the matching contact name, or 0 when
			// nothing matches or the type is another value. The scan never stops early, so when
			// names repeat, the last match wins.
			int ingret = 0;

			for (int i = 0, j = A12D_DigitalContact.Count; i < j; i++)
			{
				if (A12D_DigitalContact[i].str_ContactName == Items)
				{
					if (A12D_DigitalContact[i].int_ContactType == 0)
					{
						ingret = 0;

					}
					else if (A12D_DigitalContact[i].int_ContactType == 1)
					{
						ingret = 1;
					}
					else if (A12D_DigitalContact[i].int_ContactType == 2)
					{
						ingret = 2;
					}
				}
			}
			return ingret;
		}

		//====================================================================
		private void comboBox_CallTable_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Owner drawing lets comboBox_CallTable_DrawItem paint an icon beside each contact.
			// MouseLeave and DropDownClosed switch back to Normal.
			this.comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		}

		private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
		{
			this.comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.Normal;
		}

		private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
		{
			this.comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.Normal;
			
			// 20120509 改成Cellvalue
			int dgv_SelectIndex = this.dataGridView_OneKeySet.CurrentRow.Index;
			
			// A negative index means nothing was chosen, so the row is left as it was.
			if (this.comboBox_CallTable.SelectedIndex < 0)
				return;
			
			// The combo items are rebuilt from CallTable_Contact in list order, so the selected
			// position is also the index into that list on the next line.
			A12D_OneKeySet[dgv_SelectIndex].int_CallTable = this.comboBox_CallTable.SelectedIndex;

			dt_OneKeySet.Rows[dgv_SelectIndex][1] = this.A12D_ProgramKey.CallTable_Contact[this.A12D_OneKeySet[dgv_SelectIndex].int_CallTable];
			// Recomputes the call-type choices for the new contact, and resets the call type when
			// the contact is a group type.
			Com_Type_Change(dgv_SelectIndex);
		}

		/// <summary>
		/// 20120822 - ILI9341 variable 對應語系檔的圖示
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
		{
			// The text rectangle starts one pixel past the icon. With a 16-pixel image and bounds
			// X=0, width 120, the text gets X=17 and width 103.
			ComboBox lst = (ComboBox)sender;
			Graphics g = e.Graphics;
			Size I_temp = this.imageList2.ImageSize;
			Rectangle DrawRect = e.Bounds;
			Rectangle rect = new Rectangle(e.Bounds.X + I_temp.Width + 1, e.Bounds.Y,
			                               e.Bounds.Width - I_temp.Width - 1, e.Bounds.Height);
			// Index -1, which covers an edit area with no item, draws nothing.
			if(e.Index >= 0)
			{
				String Items = (String)lst.Items[e.Index];
				Image itemIcon = A12D_GetContactTypeIcon(e.Index, false);
				// The icon is copied into a new Bitmap and the original is released at once. The
				// copy gets its white made transparent, is drawn, and is disposed at the end.
				Bitmap bm = new Bitmap(itemIcon);
				itemIcon.Dispose();
				StringFormat drawformat = new StringFormat();
				drawformat.Alignment = StringAlignment.Near;
				drawformat.LineAlignment = StringAlignment.Center;
				// Set the transparent color of the icon
				bm.MakeTransparent(Color.White);

				// Disabled items use the control's own back and fore colors.
				if ((e.State & DrawItemState.Disabled) != 0)
				{
					using (Brush br = new SolidBrush(base.BackColor)) e.Graphics.FillRectangle(br, DrawRect);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(base.ForeColor)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();
				}
				else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus |
				                     DrawItemState.NoAccelerator | DrawItemState.NoFocusRect |
				                     DrawItemState.Selected))
				{
					// This exact state set is the focused, selected edit portion of the closed
					// box, which gets a ControlLight fill.
					using (Brush br = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(br, e.Bounds);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();

				}
				else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
				{
					// This is the edit portion without focus, drawn the same way.
					using (Brush br = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(br, e.Bounds);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();
				}
				else
				{
					// Drop-down list items use the colors supplied by the event, which already
					// reflect hover and selection.
					using (Brush br = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(br, DrawRect);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();
				}
				bm.Dispose();
				drawformat.Dispose();
			}
			
		}

		/// <summary>
		/// 初始化程式按鍵
		/// </summary>
		private void A12D_ProgramKey_DefaultValue()
		{
			// Every value set here is later used directly as a combo SelectedIndex in
			// A12D_ProgramKey_UIDis, so each must be below that combo's item count.
			A12D_ProgramKey.int_LongKeyTime = 0;

			A12D_ProgramKey.int_HomeKey = 255;
			A12D_ProgramKey.int_SetKey1 = 1;
			A12D_ProgramKey.int_SetKey2 = 2;

			A12D_ProgramKey.ComHomeKey_Index = 0;
			A12D_ProgramKey.ComSetKey1_Index = 1;
			A12D_ProgramKey.ComSetKey2_Index = 2;

			A12D_ProgramKey.int_SP_SB1 = 3;
			A12D_ProgramKey.int_SP_SB2 = 18;
			A12D_ProgramKey.int_SP_A = SetKey1_Index;
			A12D_ProgramKey.int_SP_B = SetKey2_Index;
			A12D_ProgramKey.int_SP_C = Tree_UserDefDPL;

			A12D_ProgramKey.int_LP_SB1 = 17;
			A12D_ProgramKey.int_LP_SB2 = 1;
			A12D_ProgramKey.int_LP_A = 0;
			A12D_ProgramKey.int_LP_B = 0;
			A12D_ProgramKey.int_LP_C = 0;

			// 20120509 - 預設語系中的「群 123」
			A12D_ProgramKey.CallTable_Contact.AddRange(new string[]{"GRP_123", "CALL ALL"});
			
			// SMS index 0, the default for every row, resolves to language entry 0, the same text
			// shown in unused cells.
			A12D_ProgramKey.SMS_Content.Add(this.A12D_LanValue_Array[0]);

			for (int i = 0; i < 6; i++)
			{
				// Indexes 0 to 5 require A12D_OneKeySet_Init to have filled the list already.
				this.A12D_OneKeySet[i].int_CallMode = 0;
				this.A12D_OneKeySet[i].int_CallTable = 0;
				this.A12D_OneKeySet[i].int_CallType = 0;
				this.A12D_OneKeySet[i].int_SMS = 0;
			}
		}
		
		private void A12D_ProgramKey_UIDis()
		{
			// The stored number is used as a position in the combo with no range check.
			comboBox_LongKeyTime.SelectedIndex = this.A12D_ProgramKey.int_LongKeyTime;
			
			// The three key combos are rebuilt from int_AvailChannel_NO in list order, so a combo
			// position equals a list position.
			this.comboBox_HomeKey.Items.Clear();
			this.comboBox_SetKeyOne.Items.Clear();
			this.comboBox_SetKeyTwo.Items.Clear();

			this.AvailCH_MAX_NUM = this.A12D_ProgramKey.int_AvailChannel_NO.Count;

			for (int i = 0; i < this.AvailCH_MAX_NUM; i++)
			{
				int val = this.A12D_ProgramKey.int_AvailChannel_NO[i];

				// Channel numbers are 1-based into A12_Chinfo. A value of 2 shows
				// A12_Chinfo[1].str_CHName, while 0 or anything above A12D_MAX_CH_NUM shows
				// language entry 0.
				if (val == 0 || val > A12D_MAX_CH_NUM)
				{
					this.comboBox_HomeKey.Items.Add(this.A12D_LanValue_Array[0]);
					this.comboBox_SetKeyOne.Items.Add(this.A12D_LanValue_Array[0]);
					this.comboBox_SetKeyTwo.Items.Add(this.A12D_LanValue_Array[0]);
				}
				else
				{
					this.comboBox_HomeKey.Items.Add(this.A12_Chinfo[val - 1].str_CHName);
					this.comboBox_SetKeyOne.Items.Add(this.A12_Chinfo[val - 1].str_CHName);
					this.comboBox_SetKeyTwo.Items.Add(this.A12_Chinfo[val - 1].str_CHName);
				}
			}

			// Recomputes the stored combo positions from the key channel values before the next
			// lines apply them.
			ChangeComHomeKeyCH();
			ChangeComSetKeyOneCH();
			ChangeComSetKeyTwoCH();
			comboBox_HomeKey.SelectedIndex = A12D_ProgramKey.ComHomeKey_Index;
			
			comboBox_SetKeyOne.SelectedIndex = A12D_ProgramKey.ComSetKey1_Index;
			comboBox_SetKeyTwo.SelectedIndex = A12D_ProgramKey.ComSetKey2_Index;
			HomeKey_SetKey_ComEN();

			this.comboBox_SPSB1.SelectedIndex = this.A12D_ProgramKey.int_SP_SB1;
			this.comboBox_SPSB2.SelectedIndex = this.A12D_ProgramKey.int_SP_SB2;
			this.comboBox_SPA.SelectedIndex = this.A12D_ProgramKey.int_SP_A;
			this.comboBox_SPB.SelectedIndex = this.A12D_ProgramKey.int_SP_B;
			this.comboBox_SPC.SelectedIndex = this.A12D_ProgramKey.int_SP_C;
			
			this.comboBox_LPSB1.SelectedIndex = this.A12D_ProgramKey.int_LP_SB1;
			this.comboBox_LPSB2.SelectedIndex = this.A12D_ProgramKey.int_LP_SB2;
			this.comboBox_LPA.SelectedIndex = this.A12D_ProgramKey.int_LP_A;
			this.comboBox_LPB.SelectedIndex = this.A12D_ProgramKey.int_LP_B;
			this.comboBox_LPC.SelectedIndex = this.A12D_ProgramKey.int_LP_C;

			// Refills the mode, contact and SMS combo items and recomputes each row's call-type
			// choices before the table cells are written.
			Com_Add_Value();
			
			for (int i = 0; i < 6; i++)
			{
				// Both flags are cleared on each row, so no overlay counts as selected while the
				// table is being filled.
				g_CallTableComSel = false;
				g_SMSComSel = false;
				
				int Mode = this.A12D_OneKeySet[i].int_CallMode;
				int TableIndex = this.A12D_OneKeySet[i].int_CallTable;
				int Type = this.A12D_OneKeySet[i].int_CallType;
				int SMS = this.A12D_OneKeySet[i].int_SMS;

				this.dt_OneKeySet.Rows[i][0] = this.GetOneKeySet_CallMode(Mode);

				// Rows in mode 0 show language entry 0 in the contact, type and SMS cells.
				if (this.A12D_OneKeySet[i].int_CallMode == 0)
				{
					this.dt_OneKeySet.Rows[i][1] = this.A12D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][2] = this.A12D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][3] = this.A12D_LanValue_Array[0];
				}
				else
				{
					// 20130619 - 一組DGT重複結果
					if (TableIndex == 255)
					{
						// 255 is the marker that A12D_OneKeySet_Com_CallTableRemove stores. It is
						// mapped to 0 only for this lookup, so CallTable_Contact is never indexed
						// with 255.
						TableIndex = 0;
					}
					this.dt_OneKeySet.Rows[i][1] = this.A12D_ProgramKey.CallTable_Contact[TableIndex];
					// The combo's Text is overwritten on every row, so it ends holding the last
					// non-zero-mode row's contact.
					this.comboBox_CallTable.Text = this.A12D_ProgramKey.CallTable_Contact[TableIndex];
					
					this.dt_OneKeySet.Rows[i][2] = this.GetOneKeySet_CallType(Type);
					// int_SMS must be a valid index into SMS_Content, or this line throws.
					this.dt_OneKeySet.Rows[i][3] = this.A12D_ProgramKey.SMS_Content[SMS];
					this.comboBox_SMS.Text = this.A12D_ProgramKey.SMS_Content[SMS];

				}
			}
			
		}

		/// <summary>
		/// 初始化Home Key為第一筆
		/// </summary>
		private void ChangeComHomeKeyCH()
		{
			// Linear search for int_HomeKey. With the list {255, 1, 2} and a HomeKey of 1, the
			// result is 1. Each miss writes 0, so no match gives 0, and an empty list leaves the
			// old index.
			for (int i = 0, j = this.A12D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
			{
				if (this.A12D_ProgramKey.int_AvailChannel_NO[i] == this.A12D_ProgramKey.int_HomeKey)
				{
					this.A12D_ProgramKey.ComHomeKey_Index = i;
					return;
				}

				this.A12D_ProgramKey.ComHomeKey_Index = 0;
			}
		}

		/// <summary>
		/// 初始化SetKey1為第一筆
		/// </summary>
		private void ChangeComSetKeyOneCH()
		{
			// Same search for int_SetKey1; no match gives position 0.
			for (int i = 0, j = this.A12D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
			{
				if (this.A12D_ProgramKey.int_AvailChannel_NO[i] == this.A12D_ProgramKey.int_SetKey1)
				{
					this.A12D_ProgramKey.ComSetKey1_Index = i;
					return;
				}

				this.A12D_ProgramKey.ComSetKey1_Index = 0;
			}
		}

		/// <summary>
		/// 初始化SetKey2為第一筆
		/// </summary>
		private void ChangeComSetKeyTwoCH()
		{
			// Same search for int_SetKey2; no match gives position 0.
			for (int i = 0, j = this.A12D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
			{
				if (this.A12D_ProgramKey.int_AvailChannel_NO[i] == this.A12D_ProgramKey.int_SetKey2)
				{
					this.A12D_ProgramKey.ComSetKey2_Index = i;
					return;
				}

				this.A12D_ProgramKey.ComSetKey2_Index = 0;
			}
		}

		/// <summary>
		///  將 Contact 重新設定 Type List 順序與 Contact 相同
		/// </summary>
		private void UpdataCallTableContact()
		{
			// Rebuilds the list from A12D_DigitalContact up to the contact grid's row count, so
			// that list needs at least that many entries.
			this.A12D_ProgramKey.CallTable_Contact.Clear();

			for (int i = 0; i < this.dataGridView_DigitalContact.RowCount; i++)
			{
				this.A12D_ProgramKey.CallTable_Contact.Add(this.A12D_DigitalContact[i].str_ContactName);
			}
		}

		/****************************************************
		 * 		更新Digital Call Letter後的Call Table同步帶上
		 * ***************************************************/

		/// <summary>
		/// 新增Call Table後帶到OneKeySet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void A12D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
		{
			// Appending at the end keeps every existing position, so the rows' int_CallTable
			// values stay valid. The combo is rebuilt to match the list order.
			string text1 = e.Text1;

			// 新增後Combobox同步到OneKeySet的CallTable
			this.A12D_ProgramKey.CallTable_Contact.Add(text1);

			this.comboBox_CallTable.Items.Clear();
			this.comboBox_CallTable.Items.AddRange(this.A12D_ProgramKey.CallTable_Contact.ToArray());

		}

		/// <summary>
		/// 刪除Call Table後帶到OneKeySet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void A12D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1;

			// List.Remove drops only the first entry with this name, and entries after it shift
			// down by one.
			this.A12D_ProgramKey.CallTable_Contact.Remove(text1);

			this.comboBox_CallTable.Items.Clear();
			this.comboBox_CallTable.Items.AddRange(this.A12D_ProgramKey.CallTable_Contact.ToArray());

			// 目前DataGridView所有欄位的是否有符合Remove掉的CallTable
			for (int i = 0; i < 6; i++)
			{
				// Each row is re-matched by its displayed contact text, so shifted rows pick up
				// their new position.
				string cellValue = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();

				this.ChangeComboBoxValue(comboBox_CallTable, cellValue);

				if (comboBox_CallTable.SelectedIndex >= 0)
				{
					this.A12D_OneKeySet[i].int_CallTable = this.comboBox_CallTable.SelectedIndex;
				}
				else
				{
					// 符合時Call Type初始化為0（Normal）
					this.A12D_OneKeySet[i].int_CallType = 0;
					
					// 超出時把CallTable指到最後一筆
					if (this.A12D_OneKeySet[i].int_CallTable >= this.comboBox_CallTable.Items.Count)
					{
						this.A12D_OneKeySet[i].int_CallTable = this.comboBox_CallTable.Items.Count - 1;
					}
					
					// 255 marks "no contact", and A12D_ProgramKey_UIDis maps it back to 0 for
					// display.
					this.A12D_OneKeySet[i].int_CallTable = 255;
					// The row falls back to mode 0 and all four cells go back to the placeholder
					// text, as in a fresh row.
					this.A12D_OneKeySet[i].int_CallMode = 0;
					this.dt_OneKeySet.Rows[i][0] = this.GetOneKeySet_CallMode(0);
					this.dt_OneKeySet.Rows[i][1] = this.A12D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][2] = this.A12D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][3] = this.A12D_LanValue_Array[0];
				}
			}
		}

		/// <summary>
		///  重新命名Call Table後帶到OneKeySet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void A12D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
		{
			// Only the first entry with the old name is replaced, and positions do not change, so
			// the rows' int_CallTable values still point at the same slot.
			string text1 = e.Text1; //Old
			string text2 = e.Text2;	// New

			for (int i = 0; i < this.A12D_ProgramKey.CallTable_Contact.Count; i++)
			{
				if (this.A12D_ProgramKey.CallTable_Contact[i] == text1)
				{
					this.A12D_ProgramKey.CallTable_Contact[i] = text2;

					this.comboBox_CallTable.Items.Clear();
					this.comboBox_CallTable.Items.AddRange(this.A12D_ProgramKey.CallTable_Contact.ToArray());
					
					return;
				}
			}
		}
		
		/// <summary>
		/// 新增SMS後同步到OneKeySet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void A12D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1;

			// Appending keeps existing positions, so the rows' int_SMS values stay valid.
			this.A12D_ProgramKey.SMS_Content.Add(text1);

			this.comboBox_SMS.Items.Clear();
			this.comboBox_SMS.Items.AddRange(this.A12D_ProgramKey.SMS_Content.ToArray());
		}

		/// <summary>
		/// 刪除SMS後同步到OneKeySet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void A12D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1;

			// Removes only the first matching text. Rows are then re-matched by their column 3
			// text, and unmatched rows drop to index 0, the default entry.
			A12D_ProgramKey.SMS_Content.Remove(text1);

			this.comboBox_SMS.Items.Clear();
			this.comboBox_SMS.Items.AddRange(this.A12D_ProgramKey.SMS_Content.ToArray());

			for (int i = 0; i < 6; i++)
			{
				string cellValue = this.dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();

				ChangeComboBoxValue(this.comboBox_SMS, cellValue);

				if (this.comboBox_SMS.SelectedIndex >= 0)
				{
					this.A12D_OneKeySet[i].int_SMS = this.comboBox_SMS.SelectedIndex;
				}
				else
				{
					this.A12D_OneKeySet[i].int_SMS = 0;
				}
			}
		}

		/// <summary>
		/// 改變SMS後同步到OneKeySet
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void A12D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1; //Old
			string text2 = e.Text2;	// New
			// Only the slot at index + 1 is checked, and only while it still holds the old text.
			// Index 0 therefore updates SMS_Content[1].
			int index = e.index;

			// index + 1因為分機把第一個字串存放"-"
			for (int i = 0; i < this.A12D_ProgramKey.SMS_Content.Count; i++)
			{
				if (i == index + 1)
				{
					if (A12D_ProgramKey.SMS_Content[i] == text1)
					{
						this.A12D_ProgramKey.SMS_Content[i] = text2;
						
						this.comboBox_SMS.Items.Clear();
						this.comboBox_SMS.Items.AddRange(this.A12D_ProgramKey.SMS_Content.ToArray());
						
						return;
					}
				}
				
			}
		}

		/// <summary>
		/// 初始化單鍵撥號
		/// </summary>
		private void A12D_OneKeySet_Init()
		{
			// Exactly six new OneTouch entries, one for each grid row.
			this.A12D_OneKeySet.Clear();
			
			for (int i = 0; i < 6; i++)
			{
				this.A12D_OneKeySet.Add(new OneTouch());
			}
		}

		/// <summary>
		/// 取得單鍵撥號Mode對應語系檔
		/// </summary>
		/// <param name="Mode"></param>
		/// <returns></returns>
		private string GetOneKeySet_CallMode(int Mode)
		{
			// Mode 1 maps to language entry 7. Mode 0 and every other value map to entry 0, the
			// same order as the mode combo.
			string ingret;
			switch (Mode)
			{
				case 0:
					ingret = A12D_LanValue_Array[0];
					break;
				case 1:
					ingret = A12D_LanValue_Array[7];
					break;
				
				default:
					ingret = A12D_LanValue_Array[0];
					break;
			}
			return ingret;
		}

		/// <summary>
		/// 取得單鍵撥號Call Type對應語系檔
		/// </summary>
		/// <param name="Type"></param>
		/// <returns></returns>
		// 20130620 - OneKeySet的CallType新增ChannelInfo、UserDefPL、UserDefDPL、OPEN COMMUNICATION、POWER ON CONTENT
		private string GetOneKeySet_CallType(int Type)
		{
			// Values 0 to 6 follow the seven-item order in Com_Type_Change, so a combo position
			// equals a call-type value. Unknown values fall back to entry 8.
			string ingret;
			switch (Type)
			{
				case 0:
					ingret = A12D_LanValue_Array[8];
					break;
				case 1:
					ingret = A12D_LanValue_Array[9];
					break;
				case 2:
					ingret = A12D_LanValue_Array[Tree_ChannelInfo];
					break;
				case 3:
					ingret = A12D_LanValue_Array[Tree_UserDefPL];
					break;
				case 4:
					ingret = A12D_LanValue_Array[Tree_UserDefDPL];
					break;
				case 5:
					ingret = A12D_LanValue_Array[PANEL_MAX_NUM];
					break;
				case 6:
					ingret = A12D_LanValue_Array[A12D_PowOnContent_MAXBYTE];
					break;

				default:
					ingret = A12D_LanValue_Array[8];
					break;
			}
			return ingret;
		}

		/// <summary>
		/// 改變OneKeySet底下Combobox的值
		/// </summary>
		/// <param name="com">Combobox</param>
		/// <param name="cellValue">Combobox的值</param>
		private void ChangeComboBoxValue(ComboBox com, string cellValue)
		{
			// Clearing first leaves SelectedIndex at -1 when no item matches, which the remove
			// handlers check.
			com.SelectedIndex = -1;

			if (cellValue == null)
			{
				com.Text = "";
				return;
			}

			// Items are cast to string, so every combo passed here must hold strings. With
			// duplicate texts, the last one is selected.
			com.Text = cellValue;

			foreach (object item in com.Items)
			{
				if (((string)item) == cellValue)
					com.SelectedItem = item;
			}
		}

		/// <summary>
		/// 檢查Combobox下拉是否致能
		/// </summary>
		/// <param name="RowIndex">Combobox DataGridView Rows</param>
		private void CheckComEnable(int RowIndex)
		{
			// Mode 0 locks the contact, type and SMS cells. Otherwise the contact and type cells
			// open, and the SMS cell opens only for call type 1. CellEnter reads these flags.
			if (A12D_OneKeySet[RowIndex].int_CallMode == 0)
			{
				g_CallTableComEnable = false;
				g_CallTypeComEnable = false;
				g_SMSComEnable = false;

				return;
			}
			
			g_CallTableComEnable = true;
			g_CallTypeComEnable = true;

			if (A12D_OneKeySet[RowIndex].int_CallType == 1)
			{
				g_SMSComEnable = true;
			}
			else
			{
				g_SMSComEnable = false;
			}

		}

		/// <summary>
		/// Contact是否為Group ID、Contacnt in Group
		/// </summary>
		/// <param name="rowindex"></param>
		/// <returns></returns>
		private bool Check_ContactType(int rowindex)
		{
			// True when any contact with the row's displayed name has a type above 0. Several
			// contacts with the same name are all checked.
			bool ingret = false;
			for (int i = 0, j = A12D_DigitalContact.Count; i < j; i++)
			{
				if (A12D_DigitalContact[i].str_ContactName == this.dt_OneKeySet.Rows[rowindex][1].ToString() &&
				    A12D_DigitalContact[i].int_ContactType > 0)
				{
					ingret = true;
				}
			}
			return ingret;
		}


		/// <summary>
		/// Contact內容非Group ID、Contact in GrounpID時改變Call Type內容
		/// </summary>
		/// <param name="rowindex"></param>
		private void Com_Type_Change(int rowindex)
		{
			// Group-type contacts get only types 0 and 1. Others get all seven, in the order
			// GetOneKeySet_CallType uses.
			comboBox_CallType.Items.Clear();
			if (Check_ContactType(rowindex))
			{
				comboBox_CallType.Items.AddRange(new string[]{A12D_LanValue_Array[8], A12D_LanValue_Array[9]});

				// 20120702
				// 此段為處理當Contact內容非Group ID、Contact in GrounpID時
				// 對應Call Type內容（Channel Info、User define PL、User define DPL、POWER ON CONTENT）
				// 會導致開機後值為空白（combo.index = -1）
				if (this.A12D_OneKeySet[rowindex].int_CallType > 1)
				{
					// A stored type above 1 has no item in the two-entry list, so it is reset to 0
					// and the cell text is rewritten to match.
					this.A12D_OneKeySet[rowindex].int_CallType = 0;
					this.dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = this.GetOneKeySet_CallType(A12D_OneKeySet[rowindex].int_CallType);
				}
			}
			else
			{
				comboBox_CallType.Items.AddRange(new string[]{A12D_LanValue_Array[8], A12D_LanValue_Array[9],A12D_LanValue_Array[Tree_ChannelInfo],
					A12D_LanValue_Array[Tree_UserDefPL], A12D_LanValue_Array[Tree_UserDefDPL], A12D_LanValue_Array[PANEL_MAX_NUM],
					A12D_LanValue_Array[A12D_PowOnContent_MAXBYTE]});
			}
		}

		/// <summary>
		/// Digital Call Letter刪除後，Table與OneKeyset同步變化
		/// </summary>
		private void Updata_onekeyset_calltype()
		{
			// After this loop, comboBox_CallType holds the choice set for row 5 until a cell in
			// another row is entered.
			for (int i = 0; i < 6; i++)
			{
				int rowindex = i;
				Com_Type_Change(rowindex);
			}
		}

		/// <summary>
		/// 下拉式選單新增值
		/// </summary>
		private void Com_Add_Value()
		{
			// Rebuilds the item lists from the model so combo positions line up with
			// CallTable_Contact and SMS_Content indexes.
			comboBox_CallMode.Items.Clear();
			comboBox_CallMode.Items.AddRange(new string[] {
			                                 	A12D_LanValue_Array[0],
			                                 	A12D_LanValue_Array[7]
			                                 });
			
			// 更新名稱或GID時
			comboBox_CallTable.Items.Clear();
			comboBox_CallTable.Items.AddRange(this.A12D_ProgramKey.CallTable_Contact.ToArray());
			
			// 更新名稱或GID時，Contact là GroupType、Contact in GrounpID內容更改後
			Updata_onekeyset_calltype();
			
			// 更新SMS Content後，OneKeySet佔用的資料都要更新
			comboBox_SMS.Items.Clear();
			comboBox_SMS.Items.AddRange(this.A12D_ProgramKey.SMS_Content.ToArray());

		}

		/// <summary>
		/// 出現Combobox判斷
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Focus returns false when the grid cannot take focus, and then no overlay is shown.
			if (this.dataGridView_OneKeySet.Focus())
			{
				// 動態啟動或關閉Combobox語系檔欄位
				CheckComEnable(e.RowIndex);

				// Col == 0
				if (e.ColumnIndex == 0)
				{
					// A white selection background keeps a highlighted edge from showing around
					// the combo.
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					// 避免Combobox所在位置有小方塊顯示
					DGVcell.Style.SelectionBackColor = Color.White;
					
					// Passing false asks for the whole cell rectangle, not only its visible part.
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_CallMode.Location = rectangle.Location;
					comboBox_CallMode.Size = rectangle.Size;

					// Shows the cell's current text in the combo, selecting the matching item when
					// there is one.
					ChangeComboBoxValue(this.comboBox_CallMode, (string)DGVcell.Value);
					comboBox_CallMode.Visible = true;
				}
				// Col == 1
				else if (e.ColumnIndex == 1 && g_CallTableComEnable)
				{
					// The contact column opens only when CheckComEnable allowed it for this row.
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					DGVcell.Style.SelectionBackColor = Color.White;
					
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_CallTable.Location = rectangle.Location;
					comboBox_CallTable.Size = rectangle.Size;
					
					ChangeComboBoxValue(this.comboBox_CallTable, (string)DGVcell.Value);
					comboBox_CallTable.Visible = true;
					g_CallTableComSel = true;
				}
				// Col == 2
				else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
				{
					// 20120702 此段為處理當Contact內容非Group ID時
					// 對應Call Type內容（Channel Info、User define PL、User define DPL、Power On Content）
					// 會導致開機後值為空白（combo.index = -1）
					int dgv_SelectIndex = this.dataGridView_OneKeySet.CurrentRow.Index;
					
					// Refills the call-type items for the current row first, so the cell text can
					// be matched against the right set.
					Com_Type_Change(dgv_SelectIndex);
					
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					DGVcell.Style.SelectionBackColor = Color.White;
					// 依出現欄位設定Combobox位置
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_CallType.Location = rectangle.Location;
					comboBox_CallType.Size = rectangle.Size;
					// 單鍵撥號Call Type區塊Combobox與datatable內容一致
					ChangeComboBoxValue(this.comboBox_CallType, (string)DGVcell.Value);
					comboBox_CallType.Visible = true;
				}
				// Col == 3
				else if (e.ColumnIndex == 3 && g_SMSComEnable)
				{
					// The SMS column opens only for rows with call type 1.
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					DGVcell.Style.SelectionBackColor = Color.White;
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_SMS.Location = rectangle.Location;
					comboBox_SMS.Size = rectangle.Size;
					
					ChangeComboBoxValue(this.comboBox_SMS, (string)DGVcell.Value);
					comboBox_SMS.Visible = true;
					g_SMSComSel = true;
				}
			}
		}
	}
}
