/*
 * Edits the digital contact list and the receive-group lists that draw on it. Each contact exists
 * twice, in A2D_DigitalContact and in the same-index row of dt_DigitalContact, and add, delete and
 * type changes write both. Adds and deletes also notify A2D_CpsControl with the contact name. Each
 * receive group keeps an available-contact list, filled only with type-1 contacts, and a member
 * list. The two list boxes mirror whichever group is selected in comboBox_RxGroName, so helpers
 * that change a group also change the visible list box at the same index. Cell editing caps names
 * by Encoding.Default byte count and IDs by digit count, and sets shared flags such as g_KeyPress
 * when an edit is accepted.
 */
using SyveTro;
using PublicClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SyveTro
{
	public partial class A2DForm : Form
	{
		/// <summary>
		/// The setter only replaces the reference. The combo and list boxes are not refreshed until
		/// A2D_CFRXGRPList_ComponentInit runs again.
		/// </summary>
		public List<Rec_GroList> A2D_CFRXGRPList_Ext
		{
			get
			{
				return this.A2D_CFRXGRPList;
			}
			set
			{
				this.A2D_CFRXGRPList = value;
			}
		}

		/// <summary>
		/// Exposes the private MSG object. Assigning it replaces the instance that the form's code
		/// uses afterwards.
		/// </summary>
		public MSG A2D_SMS_Ext
		{
			get
			{
				return this.A2D_MSG;
			}
			set
			{
				this.A2D_MSG = value;
			}
		}

		/// <summary>
		/// Exposes the outbox list. The setter swaps in a new list and does not touch dt_OutBox.
		/// </summary>
		public List<OutBox> A2D_SMS_OutBox_Ext
		{
			get
			{
				return this.A2D_SMS_OutBox;
			}
			set
			{
				this.A2D_SMS_OutBox = value;
			}
		}

		/// <summary>
		/// Exposes the inbox list. The setter swaps in a new list and does not touch dt_InBox.
		/// </summary>
		public List<InBox> A2D_SMS_InBox_Ext
		{
			get
			{
				return this.A2D_SMS_InBox;
			}
			set
			{
				this.A2D_SMS_InBox = value;
			}
		}

		/// <summary>
		/// Runs on every repaint of a row, so type-2 rows get A2D_DigitalContact_CallAllDis
		/// reapplied each time they are drawn. e.RowIndex indexes the model list directly, so the
		/// grid must never show more rows than A2D_DigitalContact holds.
		/// </summary>
		private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			if (this.A2D_DigitalContact[e.RowIndex].int_ContactType == 2)
			{
				this.A2D_DigitalContact_CallAllDis(2, e.RowIndex);
			}
		}

		/// <summary>
		/// The grid reuses one editing control across cells. Removing each handler before adding it
		/// keeps one subscription per event, and removing a handler that was never attached does
		/// nothing. The cast throws InvalidCastException if a column's editing control is not a
		/// text box. Assigning an empty ContextMenuStrip hides the text box's default right-click
		/// edit menu.
		/// </summary>
		private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			this.A2D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
			if (this.A2D_DigitalContactEditingControl.ContextMenuStrip == null)
				this.A2D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
			this.A2D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(this.EditingControl_KeyPress);
			this.A2D_DigitalContactEditingControl.KeyUp -= new KeyEventHandler(this.EditingControl_KeyUp);
			this.A2D_DigitalContactEditingControl.KeyDown -= new KeyEventHandler(this.EditingControl_KeyDown);
			this.A2D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(this.EditingControl_KeyPress);
			this.A2D_DigitalContactEditingControl.KeyUp += new KeyEventHandler(this.EditingControl_KeyUp);
			this.A2D_DigitalContactEditingControl.KeyDown += new KeyEventHandler(this.EditingControl_KeyDown);
		}

		/// <summary>
		/// Runs after the key has changed the text, so the byte count includes it. At exactly 13
		/// bytes, GetString(text, 13) is cached in MSG_Temp. At 15 bytes or more, as after a long
		/// paste, a warning appears and column 0 of the table row is overwritten with
		/// GetString(text, 13). A count of 14 matches neither branch. Byte counts follow
		/// Encoding.Default, so a character outside ASCII can count as more than one byte.
		/// </summary>
		private void EditingControl_KeyUp(object sender, KeyEventArgs e)
		{
			int index = this.dataGridView_DigitalContact.CurrentRow.Index;
			string text = this.A2D_DigitalContactEditingControl.Text;
			int byteCount = Encoding.Default.GetByteCount(text);
			if (byteCount == 13)
			{
				this.MSG_Temp = this.GetString(text, 13);
			}
			if (byteCount >= 15)
			{
				MessageBox.Show(this.A2D_LanValue_Array[37], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.MSG_Temp = this.GetString(text, 13);
				this.dt_DigitalContact.Rows[index][0] = this.MSG_Temp;
			}
			// Delete changes text without producing a KeyPress character, so it is flagged here
			// instead.
			if (e.KeyCode == Keys.Delete)
			{
				this.g_KeyPress = true;
			}
		}

		/// <summary>
		/// KeyDown comes before KeyPress for the same keystroke. The flag is reset on every key and
		/// raised only for Ctrl+X, Ctrl+C or Ctrl+V, and KeyPress then copies it into e.Handled.
		/// </summary>
		private void EditingControl_KeyDown(object sender, KeyEventArgs e)
		{
			this.A2D_DigitalContact_PressCtrl_FLAG = false;
			if ((e.Control && e.KeyCode == Keys.X) || (e.Control && e.KeyCode == Keys.C) || (e.Control && e.KeyCode == Keys.V))
			{
				this.A2D_DigitalContact_PressCtrl_FLAG = true;
			}
		}

		/// <summary>
		/// KeyPress fires before the character is inserted, so the lengths checked here exclude the
		/// new character. The first assignment applies in every column. Later branches only ever
		/// set Handled to true, so a clipboard keystroke stays handled.
		/// </summary>
		private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = this.A2D_DigitalContact_PressCtrl_FLAG;
			switch (this.dataGridView_DigitalContact.CurrentCell.ColumnIndex)
			{
			case 0:
			{
				// With a selection, the typed character replaces the selected text instead of
				// growing it, so the length cap is skipped.
				if (this.A2D_DigitalContactEditingControl.SelectedText.Length > 0)
				{
					this.g_CannelKeyPress = true;
				}
				else
				{
					this.g_CannelKeyPress = false;
				}
				// Enter, Backspace and Ctrl+C's control character never count toward the limit. In
				// column 0 a name already at 14 bytes rejects a further printable character. For
				// example, at 13 bytes one more letter is accepted, giving 14, and the next letter
				// is refused.
				if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\u0003')
				{
					string text = this.A2D_DigitalContactEditingControl.Text;
					int byteCount = Encoding.Default.GetByteCount(text);
					if (!this.g_CannelKeyPress && byteCount >= 14)
					{
						e.Handled = true;
						// g_IsPromptOn keeps repeated keystrokes from stacking warning boxes.
						// PromptClearTimerEnable is called once the user dismisses the box with
						// OK.
						if (!this.g_IsPromptOn)
						{
							this.g_IsPromptOn = true;
							if (MessageBox.Show(this.A2D_LanValue_Array[38], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
							{
								this.PromptClearTimerEnable();
							}
						}
					}
					else
					{
						this.g_KeyPress = true;
					}
				}
				else
				{
					this.g_KeyPress = true;
				}
				break;
			}
			// The type column is edited through comboBox_ContactType, so no key filtering happens
			// here.
			case 1:
				break;
			case 2:
				// The ID column accepts only digits plus Enter, Backspace and Ctrl+C. Its cap is 7
				// characters by string length, not bytes, so "1234567" refuses an eighth digit
				// unless part of it is selected.
				if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\u0003')
				{
					e.Handled = true;
				}
				else
				{
					if (this.A2D_DigitalContactEditingControl.SelectedText.Length > 0)
					{
						this.g_CannelKeyPress = true;
					}
					else
					{
						this.g_CannelKeyPress = false;
					}
					if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\u0003')
					{
						string text2 = this.A2D_DigitalContactEditingControl.Text;
						if (!this.g_CannelKeyPress && text2.Length >= 7)
						{
							e.Handled = true;
							if (!this.g_IsPromptOn)
							{
								this.g_IsPromptOn = true;
								if (MessageBox.Show(this.A2D_LanValue_Array[39], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
								{
									this.PromptClearTimerEnable();
								}
							}
						}
						else
						{
							this.g_KeyPress = true;
						}
					}
					else
					{
						this.g_KeyPress = true;
					}
				}
				break;
			}
		}

		/// <summary>
		/// The previous type and name are captured first because the model entry is overwritten
		/// later in this handler. Choosing type 2 requires int_AllCallPermi to be nonzero and
		/// CheckContactCallAllType to return false. Otherwise the combo is set back to the stored
		/// type, which raises this handler again with that index. On success the ID cell and the
		/// model ID both become str_AllCallID.
		/// </summary>
		private void comboBox_ContactType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBox_ContactType.SelectedIndex >= 0)
			{
				int index = this.dataGridView_DigitalContact.CurrentRow.Index;
				int int_ContactType = this.A2D_DigitalContact[index].int_ContactType;
				string str_ContactName = this.A2D_DigitalContact[index].str_ContactName;
				if (this.comboBox_ContactType.SelectedIndex == 2)
				{
					if (this.A2D_CFBasicSet.int_AllCallPermi == 0)
					{
						MessageBox.Show(this.A2D_LanValue_Array[40], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.comboBox_ContactType.SelectedIndex = this.A2D_DigitalContact[index].int_ContactType;
					}
					else if (this.CheckContactCallAllType(this.comboBox_ContactType.SelectedIndex, index))
					{
						MessageBox.Show(this.A2D_LanValue_Array[42], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.comboBox_ContactType.SelectedIndex = this.A2D_DigitalContact[index].int_ContactType;
					}
					else
					{
						this.comboBox_ContactType_UpdateRXGRPList(int_ContactType, str_ContactName);
						this.dt_DigitalContact.Rows[index][2] = this.A2D_CFBasicSet.str_AllCallID;
						this.A2D_DigitalContact_CallAllDis(this.comboBox_ContactType.SelectedIndex, index);
						this.A2D_DigitalContact[index].int_ContactType = this.comboBox_ContactType.SelectedIndex;
						this.A2D_DigitalContact[index].str_ContactID = this.A2D_CFBasicSet.str_AllCallID;
					}
				}
				else
				{
					// For types other than 2, the group lists and the ID are adjusted from the old
					// type before the new type is stored.
					this.comboBox_ContactType_UpdateRXGRPList(int_ContactType, str_ContactName);
					this.GetContactTypeChange(int_ContactType, index);
					this.A2D_DigitalContact_CallAllDis(this.comboBox_ContactType.SelectedIndex, index);
					this.A2D_DigitalContact[index].int_ContactType = this.comboBox_ContactType.SelectedIndex;
				}
				// Runs on every path with a valid index, including after a rejected type-2 choice.
				this.CheckContactType_ChangeCallLevel(index);
				this.Updata_onekeyset_calltype();
			}
		}

		/// <summary>
		/// Both key events are marked handled, so keyboard input does not change the contact type.
		/// </summary>
		private void comboBox_ContactType_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}

		private void comboBox_ContactType_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Stores the index for whichever row is current. The selected index itself is the stored
		/// priority.
		/// </summary>
		private void comboBox_gCallPriority_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBox_gCallPriority.SelectedIndex >= 0)
			{
				int index = this.dataGridView_DigitalContact.CurrentRow.Index;
				this.A2D_DigitalContact[index].int_gCallPriority = this.comboBox_gCallPriority.SelectedIndex;
			}
		}

		private void comboBox_gCallPriority_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}

		private void comboBox_gCallPriority_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Only type-1 contacts appear in receive groups. Leaving type 1 removes the name from
		/// every group's available and member lists. Entering type 1 adds it to every group's
		/// available list only, so it does not become a member anywhere. A change such as 0 to 2
		/// touches neither list.
		/// </summary>
		private void comboBox_ContactType_UpdateRXGRPList(int last_type, string contact_name)
		{
			if (this.comboBox_ContactType.SelectedIndex != 1 && last_type == 1)
			{
				this.A2D_CFRXGRPList_AvailableRemoveAll(contact_name);
				this.A2D_CFRXGRPList_GrpMenRemoveAll(contact_name);
			}
			else if (this.comboBox_ContactType.SelectedIndex == 1 && last_type != 1)
			{
				this.A2D_CFRXGRPList_AvailableAddAll(contact_name);
			}
		}

		/// <summary>
		/// Acts only when the contact was type 2. If its ID is still the all-call ID or seven
		/// asterisks, a fresh unused ID replaces it. The ID cell is rewritten either way, replacing
		/// the all-call value the grid showed.
		/// </summary>
		private void GetContactTypeChange(int last_contact_type, int row_index)
		{
			if (last_contact_type == 2)
			{
				if (this.A2D_DigitalContact[row_index].str_ContactID == this.A2D_CFBasicSet.str_AllCallID || this.A2D_DigitalContact[row_index].str_ContactID == "*******")
				{
					this.A2D_DigitalContact[row_index].str_ContactID = this.GetNewContactID();
				}
				this.dt_DigitalContact.Rows[row_index][2] = this.A2D_DigitalContact[row_index].str_ContactID;
			}
		}

		/// <summary>
		/// Returns the first name "ContactN", for N from 1 to 128, that no contact already uses.
		/// For example, with Contact1 and Contact2 taken it returns "Contact3". The add button
		/// allows at most 127 existing contacts when it calls this, so a free name always exists.
		/// </summary>
		private string GetNewContactName()
		{
			string result = null;
			for (int i = 0; i < 128; i++)
			{
				int num = i + 1;
				result = "Contact" + num.ToString();
				int j;
				for (j = 0; j < this.A2D_DigitalContact.Count; j++)
				{
					if (result == this.A2D_DigitalContact[j].str_ContactName)
					{
						break;
					}
				}
				if (j >= this.A2D_DigitalContact.Count)
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Tries "0000001", "0000002" and so on, formatted with D7 to seven zero-padded digits. It
		/// returns the first value that matches no contact's ID and is not the all-call ID. With
		/// the 128-contact cap, a free value is found long before 10000 tries.
		/// </summary>
		private string GetNewContactID()
		{
			string result = null;
			for (int i = 0; i < 10000; i++)
			{
				int num = i + 1;
				result = num.ToString("D7");
				int j;
				for (j = 0; j < this.A2D_DigitalContact.Count; j++)
				{
					if (result == this.A2D_DigitalContact[j].str_ContactID || result == this.A2D_CFBasicSet.str_AllCallID)
					{
						break;
					}
				}
				if (j >= this.A2D_DigitalContact.Count)
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Name and ID are picked before the blank entry is appended, so the new entry does not
		/// take part in its own uniqueness check. The table row and the list entry are added
		/// together, and both are then filled at the same last index. New contacts start as type 1
		/// with priority 0. AcceptChanges marks the table rows unchanged.
		/// </summary>
		private void button_ContactAdd_Click(object sender, EventArgs e)
		{
			if (this.dt_DigitalContact.Rows.Count < 128)
			{
				string newContactName = this.GetNewContactName();
				string newContactID = this.GetNewContactID();
				this.dt_DigitalContact.Rows.Add(new object[0]);
				this.A2D_DigitalContact.Add(new DigitalContact());
				int count = this.A2D_DigitalContact.Count - 1;
				this.A2D_DigitalContact[count].str_ContactName = newContactName;
				this.A2D_DigitalContact[count].int_ContactType = 1;
				this.A2D_DigitalContact[count].str_ContactID = newContactID;
				this.A2D_DigitalContact[count].int_gCallPriority = 0;
				this.dt_DigitalContact.Rows[count][0] = this.A2D_DigitalContact[count].str_ContactName;
				this.dt_DigitalContact.Rows[count][1] = this.GetDigitalContactType(this.A2D_DigitalContact[count].int_ContactType);
				this.dt_DigitalContact.Rows[count][2] = this.A2D_DigitalContact[count].str_ContactID;
				this.dt_DigitalContact.AcceptChanges();
				this.A2D_CpsControl.DigitalContactAddEvent(this.A2D_DigitalContact, newContactName);
				this.g_KeyPress = true;
			}
			else
			{
				MessageBox.Show(this.A2D_LanValue_Array[43], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// At least one contact always remains. A2D_DeleteContact_FLAG is true only while this
		/// single-row delete runs, and the clear-all path does not set it.
		/// </summary>
		private void button_ContactDel_Click(object sender, EventArgs e)
		{
			if (this.dt_DigitalContact.Rows.Count > 1)
			{
				int index = this.dataGridView_DigitalContact.CurrentRow.Index;
				this.A2D_DeleteContact_FLAG = true;
				this.DeleteContact(index);
				this.A2D_DeleteContact_FLAG = false;
			}
			else
			{
				MessageBox.Show(this.A2D_LanValue_Array[44], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Deletes from the last row down to row 1, keeping row 0. Walking backwards keeps the
		/// indices of unvisited rows valid: with 5 rows it removes 4, 3, 2, then 1.
		/// </summary>
		private void button_ContactClear_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this.A2D_LanValue_Array[45], this.A2D_LanValue_Array[46], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && this.dt_DigitalContact.Rows.Count > 1)
			{
				for (int i = this.dt_DigitalContact.Rows.Count - 1; i > 0; i--)
				{
					this.DeleteContact(i);
				}
			}
		}

		/// <summary>
		/// The notification goes out first, while the contact and its name are still in the list.
		/// The table row and the list entry are then removed at the same index to keep them
		/// aligned.
		/// </summary>
		private void DeleteContact(int index)
		{
			this.A2D_CpsControl.DigitalContactRemoveEvent(this.A2D_DigitalContact, this.A2D_DigitalContact[index].str_ContactName);
			this.dt_DigitalContact.Rows.Remove(this.dt_DigitalContact.Rows[index]);
			this.A2D_DigitalContact.RemoveAt(index);
		}

		/// <summary>
		/// Rebuilds the group-name combo from the model and selects group 0. On an empty model it
		/// adds "GroupList1" to the combo, but the list-box refresh still reads A2D_CFRXGRPList[0],
		/// so at least one group must exist.
		/// </summary>
		public void A2D_CFRXGRPList_ComponentInit()
		{
			this.comboBox_RxGroName.Items.Clear();
			if (this.A2D_CFRXGRPList.Count > 0)
			{
				for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
				{
					this.comboBox_RxGroName.Items.Add(this.A2D_CFRXGRPList[i].str_RxGroName);
				}
			}
			else
			{
				this.comboBox_RxGroName.Items.Add(this.GetRXGRPListName(0));
			}
			this.comboBox_RxGroName.SelectedIndex = 0;
			this.A2D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			this.A2D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
		}

		/// <summary>
		/// Resets to a single group named "GroupList1" whose member list holds only "GRP-123" and
		/// whose available list is empty.
		/// </summary>
		private void A2D_CFRXGRPList_DefaultValue()
		{
			this.A2D_CFRXGRPList.Clear();
			this.A2D_CFRXGRPList_Add(0, 0);
			this.A2D_CFRXGRPList[0].str_GroupMember.Add("GRP-123");
		}

		/// <summary>
		/// Inserts at buf_index, shifting later groups up by one, and names the group from
		/// grp_index. For example, grp_index 2 gives "GroupList3". Both contact lists start empty.
		/// </summary>
		public void A2D_CFRXGRPList_Add(int buf_index, int grp_index)
		{
			this.A2D_CFRXGRPList.Insert(buf_index, new Rec_GroList());
			this.A2D_CFRXGRPList[buf_index].int_RxGroNameIndex = grp_index;
			this.A2D_CFRXGRPList[buf_index].str_RxGroName = this.GetRXGRPListName(grp_index);
			this.A2D_CFRXGRPList[buf_index].str_AvailableContact = new List<string>();
			this.A2D_CFRXGRPList[buf_index].str_GroupMember = new List<string>();
			this.A2D_CFRXGRPList[buf_index].str_AvailableContact.Clear();
			this.A2D_CFRXGRPList[buf_index].str_GroupMember.Clear();
		}

		/// <summary>
		/// Refills the visible available list box from the model for grp_index. It has no effect on
		/// the model itself.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableListBoxUpdate(int grp_index)
		{
			this.listBox_ContactAvaila.Items.Clear();
			for (int i = 0; i < this.A2D_CFRXGRPList[grp_index].str_AvailableContact.Count; i++)
			{
				this.listBox_ContactAvaila.Items.Add(this.A2D_CFRXGRPList[grp_index].str_AvailableContact[i]);
			}
		}

		/// <summary>
		/// Rebuilds one group's available list from every type-1 contact in contact order. It does
		/// not touch the list box.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableListUpdate(int grp_index)
		{
			this.A2D_CFRXGRPList[grp_index].str_AvailableContact.Clear();
			for (int i = 0; i < this.A2D_DigitalContact.Count; i++)
			{
				if (this.A2D_DigitalContact[i].int_ContactType == 1)
				{
					this.A2D_CFRXGRPList[grp_index].str_AvailableContact.Add(this.A2D_DigitalContact[i].str_ContactName);
				}
			}
		}

		/// <summary>
		/// Appends to the model and the list box. It assumes the list box is currently showing
		/// grp_index.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableAdd(int grp_index, string contact_name)
		{
			this.A2D_CFRXGRPList[grp_index].str_AvailableContact.Add(contact_name);
			this.listBox_ContactAvaila.Items.Add(contact_name);
		}

		/// <summary>
		/// Appends to every group's available list but to the list box only once, because the box
		/// shows a single group. It does not check for duplicates.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableAddAll(string contact_name)
		{
			for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
			{
				this.A2D_CFRXGRPList[i].str_AvailableContact.Add(contact_name);
			}
			this.listBox_ContactAvaila.Items.Add(contact_name);
		}

		/// <summary>
		/// Event-handler form of the method above. The contact name arrives in e.Text1.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableAddAll(object sender, CpsControlEventArgs e)
		{
			string text = e.Text1;
			for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
			{
				this.A2D_CFRXGRPList[i].str_AvailableContact.Add(text);
			}
			this.listBox_ContactAvaila.Items.Add(text);
		}

		/// <summary>
		/// List.Remove drops only the first matching name, and a missing name is silently ignored.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableRemove(int grp_index, string contact_name)
		{
			this.A2D_CFRXGRPList[grp_index].str_AvailableContact.Remove(contact_name);
			this.listBox_ContactAvaila.Items.Remove(contact_name);
		}

		/// <summary>
		/// Removes the name from every group and from the one visible list box.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableRemoveAll(string contact_name)
		{
			for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
			{
				this.A2D_CFRXGRPList[i].str_AvailableContact.Remove(contact_name);
			}
			this.listBox_ContactAvaila.Items.Remove(contact_name);
		}

		/// <summary>
		/// Event-handler form of the method above, taking the name from e.Text1.
		/// </summary>
		private void A2D_CFRXGRPList_AvailableRemoveAll(object sender, CpsControlEventArgs e)
		{
			string text = e.Text1;
			for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
			{
				this.A2D_CFRXGRPList[i].str_AvailableContact.Remove(text);
			}
			this.listBox_ContactAvaila.Items.Remove(text);
		}

		/// <summary>
		/// Renames in place so the model and the list box stay index-aligned. Returns false when
		/// old_name is not in that group's available list.
		/// </summary>
		private bool A2D_CFRXGRPList_Availablepdate(int grp_index, string old_name, string new_name)
		{
			int num = this.A2D_CFRXGRPList[grp_index].str_AvailableContact.IndexOf(old_name);
			if (num >= 0)
			{
				this.A2D_CFRXGRPList[grp_index].str_AvailableContact[num] = new_name;
				this.listBox_ContactAvaila.Items[num] = new_name;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Rebuilds the member list box from the model for grp_index.
		/// </summary>
		private void A2D_CFRXGRPList_MemListBoxUpdate(int grp_index)
		{
			this.listBox_ContactMember.Items.Clear();
			for (int i = 0; i < this.A2D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
			{
				this.listBox_ContactMember.Items.Add(this.A2D_CFRXGRPList[grp_index].str_GroupMember[i]);
			}
		}

		private void A2D_CFRXGRPList_GrpMemDis(int grp_index)
		{
			this.listBox_ContactMember.Items.Clear();
			for (int i = 0; i < this.A2D_CFRXGRPList[grp_index].str_GroupMember.Count; i++)
			{
				this.listBox_ContactMember.Items.Add(this.A2D_CFRXGRPList[grp_index].str_GroupMember[i]);
			}
		}

		/// <summary>
		/// Adds a member to the model and the list box. The 8-member cap is checked by the caller,
		/// not here.
		/// </summary>
		private void A2D_CFRXGRPList_GrpMemAdd(int grp_index, string contact_name)
		{
			this.A2D_CFRXGRPList[grp_index].str_GroupMember.Add(contact_name);
			this.listBox_ContactMember.Items.Add(contact_name);
		}

		private void A2D_CFRXGRPList_GrpMenRemove(int grp_index, string contact_name)
		{
			this.A2D_CFRXGRPList[grp_index].str_GroupMember.Remove(contact_name);
			this.listBox_ContactMember.Items.Remove(contact_name);
		}

		/// <summary>
		/// Removes the name from every group's member list. Only the visible list box is updated,
		/// once.
		/// </summary>
		private void A2D_CFRXGRPList_GrpMenRemoveAll(string contact_name)
		{
			for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
			{
				this.A2D_CFRXGRPList[i].str_GroupMember.Remove(contact_name);
			}
			this.listBox_ContactMember.Items.Remove(contact_name);
		}

		private void A2D_CFRXGRPList_GrpMenRemoveAll(object sender, CpsControlEventArgs e)
		{
			string text = e.Text1;
			for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
			{
				this.A2D_CFRXGRPList[i].str_GroupMember.Remove(text);
			}
			this.listBox_ContactMember.Items.Remove(text);
		}

		/// <summary>
		/// Each group is checked for old name e.Text1, first in the members and then in the
		/// available contacts, and the match is replaced with e.Text2. A list box is updated at the
		/// same index only for the group currently selected in the combo.
		/// </summary>
		private void A2D_CFRXGRPList_ContactRenameAll(object sender, CpsControlEventArgs e)
		{
			string text = e.Text1;
			string text2 = e.Text2;
			for (int i = 0; i < this.A2D_CFRXGRPList.Count; i++)
			{
				int num;
				if ((num = this.A2D_CFRXGRPList[i].str_GroupMember.IndexOf(text)) >= 0)
				{
					this.A2D_CFRXGRPList[i].str_GroupMember[num] = text2;
					if (i == this.comboBox_RxGroName.SelectedIndex)
					{
						this.listBox_ContactMember.Items[num] = text2;
					}
				}
				else if ((num = this.A2D_CFRXGRPList[i].str_AvailableContact.IndexOf(text)) >= 0)
				{
					this.A2D_CFRXGRPList[i].str_AvailableContact[num] = text2;
					if (i == this.comboBox_RxGroName.SelectedIndex)
					{
						this.listBox_ContactAvaila.Items[num] = text2;
					}
				}
			}
		}

		/// <summary>
		/// Renames a member in place so the model and the list box stay index-aligned. Returns
		/// false when old_name is not a member of that group.
		/// </summary>
		private bool A2D_CFRXGRPList_GrpMemupdate(int grp_index, string old_name, string new_name)
		{
			int num = this.A2D_CFRXGRPList[grp_index].str_GroupMember.IndexOf(old_name);
			if (num >= 0)
			{
				this.A2D_CFRXGRPList[grp_index].str_GroupMember[num] = new_name;
				this.listBox_ContactMember.Items[num] = new_name;
				return true;
			}
			return false;
		}

		private void A2D_CFRXGRPList_UIDis()
		{
		}

		/// <summary>
		/// Converts a 0-based index to a 1-based display name. For example, 0 gives "GroupList1".
		/// </summary>
		private string GetRXGRPListName(int index)
		{
			index++;
			return "GroupList" + index.ToString();
		}

		private void comboBox_RxGroName_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}

		private void comboBox_RxGroName_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Ignores -1, the value the combo reports while items are being removed.
		/// </summary>
		private void comboBox_RxGroName_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboBox_RxGroName.SelectedIndex >= 0)
			{
				this.A2D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
				this.A2D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			}
		}

		/// <summary>
		/// A group holds at most 8 members. With nothing selected, the first click only selects
		/// item 0 and a second click moves it. After a move the same position is reselected, or the
		/// last item if the move emptied that slot. For example, with available [A, B, C] and B
		/// chosen at index 1, B moves, the list becomes [A, C], and C is selected.
		/// </summary>
		private void button_RxGroAdd_Click(object sender, EventArgs e)
		{
			if (this.A2D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count >= 8)
			{
				MessageBox.Show(this.A2D_LanValue_Array[47], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				int num = 0;
				if (this.A2D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
				{
					if (this.listBox_ContactAvaila.SelectedIndex < 0)
					{
						this.listBox_ContactAvaila.SelectedIndex = 0;
					}
					else
					{
						string text = (string)this.listBox_ContactAvaila.Items[this.listBox_ContactAvaila.SelectedIndex];
						num = this.listBox_ContactAvaila.SelectedIndex;
						this.A2D_CFRXGRPList_AvailableRemove(this.comboBox_RxGroName.SelectedIndex, text);
						this.A2D_CFRXGRPList_GrpMemAdd(this.comboBox_RxGroName.SelectedIndex, text);
					}
				}
				if (this.A2D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_AvailableContact.Count > 0)
				{
					if (num >= this.listBox_ContactAvaila.Items.Count)
					{
						this.listBox_ContactAvaila.SelectedIndex = this.listBox_ContactAvaila.Items.Count - 1;
					}
					else
					{
						this.listBox_ContactAvaila.SelectedIndex = num;
					}
					this.listBox_ContactAvaila.SetSelected(this.listBox_ContactAvaila.SelectedIndex, true);
				}
			}
		}

		/// <summary>
		/// Mirrors the add button in reverse, with no cap. The removed member is appended to the
		/// end of the available list rather than returned to its earlier position.
		/// </summary>
		private void button_RxGroRemove_Click(object sender, EventArgs e)
		{
			int num = 0;
			if (this.A2D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
			{
				if (this.listBox_ContactMember.SelectedIndex < 0)
				{
					this.listBox_ContactMember.SelectedIndex = 0;
				}
				else
				{
					string text = (string)this.listBox_ContactMember.Items[this.listBox_ContactMember.SelectedIndex];
					num = this.listBox_ContactMember.SelectedIndex;
					this.A2D_CFRXGRPList_GrpMenRemove(this.comboBox_RxGroName.SelectedIndex, text);
					this.A2D_CFRXGRPList_AvailableAdd(this.comboBox_RxGroName.SelectedIndex, text);
				}
			}
			if (this.A2D_CFRXGRPList[this.comboBox_RxGroName.SelectedIndex].str_GroupMember.Count > 0)
			{
				if (num >= this.listBox_ContactMember.Items.Count)
				{
					this.listBox_ContactMember.SelectedIndex = this.listBox_ContactMember.Items.Count - 1;
				}
				else
				{
					this.listBox_ContactMember.SelectedIndex = num;
				}
				this.listBox_ContactMember.SetSelected(this.listBox_ContactMember.SelectedIndex, true);
			}
		}

		/// <summary>
		/// At most 16 groups. The new group takes the smallest int_RxGroNameIndex from 0 to 15 that
		/// is not in use and is inserted at that same position in both the model and the combo. For
		/// example, with name indexes 0, 1 and 3 the new group goes to position 2 as "GroupList3".
		/// Its available list is filled from the current type-1 contacts, and channel group
		/// references greater than that position are then incremented before the channel combo is
		/// refreshed.
		/// </summary>
		private void button_RxListAdd_Click(object sender, EventArgs e)
		{
			if (this.comboBox_RxGroName.Items.Count >= 16)
			{
				MessageBox.Show(this.A2D_LanValue_Array[48], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				int num = this.comboBox_RxGroName.Items.Count;
				for (int i = 0; i < 16; i++)
				{
					int j;
					for (j = 0; j < this.A2D_CFRXGRPList.Count; j++)
					{
						if (i == this.A2D_CFRXGRPList[j].int_RxGroNameIndex)
						{
							break;
						}
					}
					if (j >= this.A2D_CFRXGRPList.Count)
					{
						num = i;
						break;
					}
				}
				this.A2D_CFRXGRPList_Add(num, num);
				this.comboBox_RxGroName.Items.Insert(num, this.A2D_CFRXGRPList[num].str_RxGroName);
				this.A2D_CFRXGRPList_AvailableListUpdate(num);
				for (int i = 0; i < this.A2D_Chinfo.Count; i++)
				{
					if (this.A2D_Chinfo[i].int_CHRxGroList > num)
					{
						this.A2D_Chinfo[i].int_CHRxGroList++;
					}
				}
				this.A2D_ChInfo_ComboBox_CHRxGroListUpdate();
			}
		}

		/// <summary>
		/// At least one group always remains. The channel combo removal runs before RemoveAt, while
		/// selectedIndex still names the group being deleted. The selection then stays at the same
		/// position, or wraps to 0 when the last group was deleted: with 3 groups, deleting index 2
		/// selects 0. Both list boxes are then rebuilt directly rather than relying on the
		/// selection event.
		/// </summary>
		private void button_RxListDel_Click(object sender, EventArgs e)
		{
			if (this.comboBox_RxGroName.Items.Count <= 1)
			{
				MessageBox.Show(this.A2D_LanValue_Array[49], this.A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				int selectedIndex = this.comboBox_RxGroName.SelectedIndex;
				this.A2D_CFRXGRPList[selectedIndex].str_AvailableContact.Clear();
				this.A2D_CFRXGRPList[selectedIndex].str_GroupMember.Clear();
				this.A2D_ChInfo_ComboBox_CHRxGroListRemove(selectedIndex);
				this.A2D_CFRXGRPList.RemoveAt(selectedIndex);
				this.comboBox_RxGroName.Items.RemoveAt(selectedIndex);
				if (selectedIndex >= this.comboBox_RxGroName.Items.Count)
				{
					this.comboBox_RxGroName.SelectedIndex = 0;
				}
				else
				{
					this.comboBox_RxGroName.SelectedIndex = selectedIndex;
				}
				this.A2D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
				this.A2D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			}
		}

		/// <summary>
		/// After confirmation, removes groups from the end down to index 1, keeping group 0.
		/// Working backwards keeps each index valid for both the model and the combo.
		/// </summary>
		private void button_RxListClear_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this.A2D_LanValue_Array[50], this.A2D_LanValue_Array[51], MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes && this.A2D_CFRXGRPList.Count > 1)
			{
				for (int i = this.A2D_CFRXGRPList.Count - 1; i > 0; i--)
				{
					this.A2D_CFRXGRPList[i].str_AvailableContact.Clear();
					this.A2D_CFRXGRPList[i].str_GroupMember.Clear();
					this.A2D_ChInfo_ComboBox_CHRxGroListRemove(i);
					this.A2D_CFRXGRPList.RemoveAt(i);
					this.comboBox_RxGroName.Items.RemoveAt(i);
				}
				this.comboBox_RxGroName.SelectedIndex = 0;
				this.A2D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
				this.A2D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
			}
		}
	}
}
