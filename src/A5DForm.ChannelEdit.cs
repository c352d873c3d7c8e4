/*
 * Supports channel editing on the A5D form and writes the default parameter file. It draws the
 * transmit-contact combo items with a contact-type icon from imageList2. It copies the selections
 * for RX group list, colour codes and digital lock into the channel record at
 * g_A5D_CurrentChIndex, so that index must already point at the channel being edited. It can also
 * reset every settings section to its defaults. A5D_Save_DataFile writes the default parameter
 * lines once, then appends a byte length and an XOR checksum of those lines, and Split reads the
 * value after the first underscore out of such a trailer line.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Resources;
using System.Windows.Forms;


namespace SyveTro
{
	public partial class A5DForm : Form
		{
		/// <summary>
		/// Maps a combo index to a contact-type icon. With include_none, index 0 is the leading
		/// no-contact entry and gets imageList2 image 0, and index n reads contact n-1. Without it,
		/// index n reads contact n directly. Private, group and all-call types map to images 1, 2
		/// and 3, and any other type falls back to image 2. Example: include_none with index 3
		/// reads A5D_DigitalContact[2], and if that contact is all-call the result is image 3.
		/// </summary>
		Image A5D_GetContactTypeIcon(int ui_index, bool include_none)
		{
			Image i_type = null;
			int ui_arrayIndex=-1;
			if (include_none)
			{
				if (ui_index == 0 )
				{
					i_type=imageList2.Images[0];
				}
				else
				{
					ui_arrayIndex = ui_index-1;
				}
			}
			else
			{
				ui_arrayIndex = ui_index;
			}
			if (ui_arrayIndex >=0)
			{
				switch (A5D_DigitalContact[ui_arrayIndex].int_ContactType)
				{
					case  (int)PublicClass.DigitalContactType.PrivateCall:
						i_type=imageList2.Images[1];
						break;
					case (int)PublicClass.DigitalContactType.GroupCall:
						i_type=imageList2.Images[2];
						break;
					case  (int)PublicClass.DigitalContactType.AllCall:
						i_type=imageList2.Images[3];
						break;
					default :
						i_type=imageList2.Images[2];
						break;
				}
			}
		
			// A negative index without include_none skips the switch, leaves i_type null and so
			// also gets image 0.
			return i_type ?? imageList2.Images[0];
		}
		
		void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
		{
			string s;
			
			ComboBox cb = (ComboBox)sender;
			
			Graphics g = e.Graphics;
			Size imageSize = imageList2.ImageSize;
			
			// The text rectangle starts one pixel right of the icon: with bounds at X 0, width 200
			// and a 16-pixel icon, text is drawn from X 17 across 183 pixels.
			Rectangle r = e.Bounds;
			Rectangle r2 = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y,
			                             e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);
			
			
			// A negative index means there is no item, and nothing is drawn.
			if(e.Index >= 0) {
				s = (string)cb.Items[e.Index];
				Image ct_image = A5D_GetContactTypeIcon(e.Index, true);
				
				Bitmap bmp = new Bitmap(ct_image);
				ct_image.Dispose();
				StringFormat stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Near;
				stringFormat.LineAlignment = StringAlignment.Center;
				// White pixels of the copied icon become transparent so the row background shows
				// through.
				bmp.MakeTransparent(Color.White);
				
				
				
				// Disabled items use the form back colour and gray text. The two exact flag sets
				// below both get a ControlLight background, and every other state uses the colours
				// the event supplies. These are equality tests, so a state carrying one extra flag
				// falls through to the last branch.
				if((e.State & DrawItemState.Disabled) != 0) {
					using (SolidBrush br = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(br, r);
					e.Graphics.DrawImage(bmp, r.Left, r.Top);
					using (SolidBrush br = new SolidBrush(SystemColors.GrayText)) e.Graphics.DrawString(s, e.Font, br, r2, stringFormat);
					e.DrawFocusRectangle();
				} else if(e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected)) {
					using (SolidBrush br = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(br, r);
					e.Graphics.DrawImage(bmp, r.Left, r.Top);
					using (SolidBrush br = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(s, e.Font, br, r2, stringFormat);
					e.DrawFocusRectangle();
				} else if(e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect)) {
					using (SolidBrush br = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(br, r);
					e.Graphics.DrawImage(bmp, r.Left, r.Top);
					using (SolidBrush br = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(s, e.Font, br, r2, stringFormat);
					e.DrawFocusRectangle();
				} else {
					using (SolidBrush br = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(br, r);
					e.Graphics.DrawImage(bmp, r.Left, r.Top);
					using (SolidBrush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(s, e.Font, br, r2, stringFormat);
					e.DrawFocusRectangle();
				}
				bmp.Dispose();
				stringFormat.Dispose();
			}
			
		}


		void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 while the combo is empty or being refilled, so nothing is
			// written then; both the list position and its shown name are stored on the current
			// channel.
			if (comboBox_CHRxGroList.SelectedIndex >= 0 )
			{
				A5D_Chinfo[g_A5D_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
				A5D_Chinfo[g_A5D_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
			}
		}
		/// <summary>
		/// Key events are swallowed so the value can only change through the drop-down; the other
		/// KeyDown and KeyPress handlers here do the same for their combos.
		/// </summary>
		void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}
		
		void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		
		void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_RxColourCode.SelectedIndex >= 0)
			{
				A5D_Chinfo[g_A5D_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
			}
		}
		
		void comboBox_RxColourCode_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}
		
		void comboBox_RxColourCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		
		void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_TxColourCode.SelectedIndex >= 0)
			{
				A5D_Chinfo[g_A5D_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
			}
		}
		
		void comboBox_TxColourCode_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}
		
		void comboBox_TxColourCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		
		void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_DigLock.SelectedIndex >= 0)
			{
				A5D_Chinfo[g_A5D_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
			}
		}
		
		void comboBox_DigLock_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = true;
		}
		
		void comboBox_DigLock_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}


		/// <summary>
		/// Returns the second underscore-separated piece, or an empty string when there is no
		/// underscore. For the trailer line "checkSUM_252" it gives "252"; for "a_b_c" it gives
		/// only "b".
		/// </summary>
		string Split(string FileContent)
		{
			string[] split_str;
			
			split_str = FileContent.Split('_');
			
			return(split_str.Length > 1 ? split_str[1] : "");
			

		}
		
		/// <summary>
		/// Resets each settings section to its default by calling that section's DefaultValue
		/// routine in turn.
		/// </summary>
		private void A5D_default_parameters()
		{
			A5D_RadioInfo_DefaultValue();
			A5D_BasicPara_DefaultValue();
			A5D_Tone_LED_DefaultValue();
			A5D_Scan_DefaultValue();
			A5D_ProgramKey_DefaultValue();
			A5D_CFBasicSet_DefaultValue();
			A5D_DigitalContact_DefaultValue();
			A5D_CFRXGRPList_DefaultValue();
			A5D_SMSSetting_DefaultValue();
			A5D_ChInfo_DefaultValue();
			A5D_CustomPLDPL_DefaultValue();
		}

		
		/// <summary>
		/// Writes the default parameter file beside the executable, but only when no such file
		/// exists yet.
		/// </summary>
		private void A5D_Save_DataFile()
		{
			string DatafileName = Application.StartupPath + "\\A5D_DefaultParameters.txt";
			StreamWriter resultFile;
			
			if (File.Exists(DatafileName))
			{
				return;
			}
			else
			{
				resultFile = File.CreateText(DatafileName);
			}
				
			// A5D_Get_DefPara fills A5D_GetPara, and its first DataTotal entries are written one
			// per line.
			A5D_Get_DefPara();
			
			for(int i=0; i<DataTotal; i++)
			{
				resultFile.WriteLine(A5D_GetPara[i]);
			}
			resultFile.Close();

			// The checksum is taken over the file exactly as written, line terminators included,
			// and before the two trailer lines are appended, so it covers only the parameter
			// lines.
			FileInfo stream = new System.IO.FileInfo(DatafileName);
			int DatafileLength = (int)stream.Length;
			byte[] ByteDataBuf = new byte[DatafileLength];
			
			ByteDataBuf = File.ReadAllBytes(DatafileName);
			// XOR of every byte, seeded with 0xFF: for the bytes 0x41 and 0x42 the running value
			// goes 0xFF, 0xBE, 0xFC.
			byte[] tempBuf = new byte[1];
			tempBuf[0] = Convert.ToByte(0xFF);
			for(int j=0;j<DatafileLength;j++)
			{
				tempBuf[0] = ((byte)(tempBuf[0] ^ ByteDataBuf[j]));
			}
	
			checkSUM = tempBuf[0];
			
			// Both values are written in decimal after an underscore prefix, the form that Split
			// reads back.
			str_checkSUM = "checkSUM_" + checkSUM.ToString();
			str_Bytelength = "Bytelength_" + DatafileLength.ToString();
			StreamWriter file = new System.IO.StreamWriter(DatafileName,true);
			file.WriteLine(str_Bytelength);
			file.WriteLine(str_checkSUM);
    		file.Close();
    		file.Dispose();
    		
    		
			// The second call replaces the attributes set by the first, leaving the file System
			// and ReadOnly; together with the early return above, the file is produced only once.
			System.IO.File.SetAttributes(DatafileName, FileAttributes.System);
			System.IO.File.SetAttributes(DatafileName, FileAttributes.System | FileAttributes.ReadOnly);

		}
		
		
		
	}
	
}
