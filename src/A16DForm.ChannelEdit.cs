/*
 * Channel-edit handlers for A16DForm. Each channel drop-down copies its selected index, and for
 * some the text, into the A16D_Chinfo entry at g_A16D_CurrentChIndex, and swallows typed keys. The
 * UDef128 and UDef129 text boxes share the g_KeyPress and g_CombKeyPress flags across KeyDown,
 * KeyPress, TextChanged and Leave. Keystrokes set g_KeyPress, TextChanged filters the text, and
 * Leave validates only when g_KeyPress is set, then stores the value in A16D_CustomDLDPL and
 * relabels entries 128 and 129 of the Rx and Tx lists. The Tx-name combo is owner-drawn with an
 * icon picked by contact type. The file ends with helpers that reset every parameter section and
 * write the default-parameter file with a trailing length and XOR checksum.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using PublicClass;


namespace SyveTro
{
    public partial class A16DForm : Form
    {
        /// <summary>
        /// Marks every key as handled so typing into this drop-down does not go on to the control;
        /// the same pattern repeats for the other channel combos below.
        /// </summary>
        private void comboBox_DigLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_DigLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Filters keystrokes for the UDef128 box and records that the user typed something, which
        /// is what makes the Leave handler validate and store the value.
        /// </summary>
        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When KeyDown has just seen Ctrl+V or Ctrl+C, the control character those
            // combinations produce must pass, so the filter is skipped for that one keystroke.
            if (!g_CombKeyPress)
            {
                // Allowed: digits, Enter ('\r'), Backspace (8), '.', and 3, the character Ctrl+C
                // produces; setting KeyChar to '\0' cancels anything else.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != (char)8
                    && e.KeyChar != '.' && e.KeyChar != (char)3)
                {
                    e.KeyChar = '\0';
                    return;
                }
            }
            if (e.KeyChar == '.')
            {
                // Only one decimal point is allowed: typing '.' into "88.5" is cancelled, while
                // '.' into "88" passes.
                if (textBox_UDef128.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';
                    return;
                }
                g_KeyPress = true;
            }
            else
            {
                // Any accepted non-dot key ends the combination window. For Ctrl+V, KeyDown sets
                // g_CombKeyPress, this KeyPress gets character 22, skips the filter and clears the
                // flag here.
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Flags Ctrl+V and Ctrl+C so the next KeyPress bypasses the character filter.
        /// </summary>
        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if ((e.KeyCode == Keys.V) || (e.KeyCode == Keys.C))
                {
                    g_CombKeyPress = true;
                }
            }
            // Key value 46 is Keys.Delete, which raises no KeyPress, so the edit must be flagged
            // here or Leave would skip validation.
            if (e.KeyValue == 46) g_KeyPress = true;
        }

        /// <summary>
        /// Pasted text that is not only digits and dots, such as "88.5Hz", is thrown away and the
        /// last stored value is restored; other text goes through point_check.
        /// </summary>
        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string text = ((TextBox)sender).Text;
            if (!Regex.IsMatch(text, @"^[0-9.]*$"))
            {
                textBox_UDef128.Text = A16D_CustomDLDPL.str_UDef128;
                return;
            }

            textBox_UDef128.Text = point_check(textBox_UDef128.Text);
        }

        /// <summary>
        /// Runs only after a keystroke was recorded, so merely tabbing through the box leaves the
        /// stored value and list labels untouched.
        /// </summary>
        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string str = textBox_UDef128.Text;
                // ctcss_valid_assert takes the text by ref, so on success its possibly rewritten
                // form is what gets shown and stored.
                if (!ctcss_valid_assert(ref str))
                {
                    MessageBox.Show(A16D_LanValue_Array[58], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Invalid input reverts to the value in A16D_CustomDLDPL, so that field always
                    // holds the last accepted text.
                    textBox_UDef128.Text = A16D_CustomDLDPL.str_UDef128;
                }
                else
                {
                    textBox_UDef128.Text = str;
                    A16D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                // Both Rx and Tx item 128 are relabelled whether or not validation passed; with
                // value 88.5 the label reads "128 - (" + A16D_LanValue_Array[26] + ")88.5".
                comboBox_RxPL.Items[128] = "128 - (" + A16D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A16D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                // Cleared so the next Leave without typing does nothing.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as the UDef128 box, applied to UDef129; both boxes share the same two flags.
        /// </summary>
        private void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress)
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != (char)8
                    && e.KeyChar != '.' && e.KeyChar != (char)3)
                {
                    e.KeyChar = '\0';
                    return;
                }
            }
            if (e.KeyChar == '.')
            {
                if (textBox_UDef129.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';
                    return;
                }
                g_KeyPress = true;
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if ((e.KeyCode == Keys.V) || (e.KeyCode == Keys.C))
                {
                    g_CombKeyPress = true;
                }
            }
            if (e.KeyValue == 46) g_KeyPress = true;
        }

        /// <summary>
        /// Same rule as UDef128: non-numeric text reverts to str_UDef129.
        /// </summary>
        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string text = ((TextBox)sender).Text;
            if (!Regex.IsMatch(text, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = A16D_CustomDLDPL.str_UDef129;
                return;
            }

            textBox_UDef129.Text = point_check(textBox_UDef129.Text);
        }

        /// <summary>
        /// Same validation as UDef128, but the Rx and Tx items are addressed through
        /// A16D_CUSTOM_CTCSS_129 instead of a literal index.
        /// </summary>
        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string str = textBox_UDef129.Text;
                if (!ctcss_valid_assert(ref str))
                {
                    MessageBox.Show(A16D_LanValue_Array[58], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef129.Text = A16D_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = str;
                    A16D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                comboBox_RxPL.Items[A16D_CUSTOM_CTCSS_129] = "129 - (" + A16D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A16D_CUSTOM_CTCSS_129] = "129 - (" + A16D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when the selection is cleared, so the guard keeps -1 out of the
        /// channel record; the same guard is used by every channel combo here.
        /// </summary>
        private void comboBox_BandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
            }
        }
        private void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
            }
        }
        private void comboBox_PTTID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_PTTID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SquelchModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
            }
        }
        private void comboBox_SquelchModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_SquelchModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AnaLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;
            }
        }
        private void comboBox_AnaLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_AnaLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Keeps the index and the displayed name together so the channel record holds both.
        /// </summary>
        private void comboBox_TxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A16D_Chinfo[g_A16D_CurrentChIndex].str_TxName = comboBox_TxName.Text;
            }
        }
        private void comboBox_TxName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_TxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Picks the icon for a Tx-name entry. With include_none, UI index 0 is the extra "None"
        /// row and later rows map to contact ui_index - 1 (ui_index 3 reads contact 2); without it
        /// the index maps straight to a contact.
        /// </summary>
        private Image A16D_GetContactTypeIcon(int ui_index, Boolean include_none)
        {
            Image result = null;
            int int_index = -1;

            if (include_none)
            {
                if (ui_index == 0)
                {//None
                    result = imageList2.Images[0];
                }
                else
                {
                    int_index = ui_index - 1;
                }
            }
            else
            {
                int_index = ui_index;
            }

            if (int_index >= 0)
            {
                // Contact type 0 uses image 1, type 1 image 2, type 2 image 3, and any other type
                // falls back to image 2.
                switch (A16D_DigitalContact[int_index].int_ContactType)
                {
                    case 0:
                        result = imageList2.Images[1];
                        break;
                    case 1:
                        result = imageList2.Images[2];
                        break;
                    case 2:
                        result = imageList2.Images[3];
                        break;
                    default:
                        result = imageList2.Images[2];
                        break;
                }
            }
            // A null result only happens for the None row, so it gets image 0 either way.
            return result ?? imageList2.Images[0];
        }

        /// <summary>
        /// Owner-draw routine for the Tx-name combo: the icon at the left edge, the text after it,
        /// and colours chosen from the item's draw state.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbox = (ComboBox)sender;
            Graphics g = e.Graphics;

            Size iconSize = imageList2.ImageSize;

            Rectangle r = e.Bounds;
            // Text starts one pixel past the icon width so the icon and text do not overlap.
            Rectangle textRect = new Rectangle(e.Bounds.X + iconSize.Width + 1,
                e.Bounds.Y, e.Bounds.Width - iconSize.Width - 1, e.Bounds.Height);

            //Index 有效
            if (e.Index >= 0)
            {
                String text = (String)cbox.Items[e.Index];
                Image img = A16D_GetContactTypeIcon(e.Index, true);

                // Drawing uses a Bitmap copy of the icon so white can be made transparent; the
                // brushes and format are released by the using blocks.
                using (Bitmap bmp = new Bitmap(img))
                using (StringFormat sf = new StringFormat())
                {
                img.Dispose();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                bmp.MakeTransparent(Color.White); // 去掉白色的背景 

                //判断当前Item的状态
                if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled)
                {
                    // A disabled item uses the form's back colour and grey text.
                    using (SolidBrush b = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(b, r);
                    e.Graphics.DrawImage(bmp, r.Left, r.Top);
                    using (SolidBrush b = new SolidBrush(SystemColors.GrayText)) e.Graphics.DrawString(text, e.Font,
                         b, textRect, sf);
                    e.DrawFocusRectangle();
                    return;
                }
                else if (e.State == (DrawItemState.ComboBoxEdit
                    | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    // The edit portion while focused and selected gets a ControlLight background.
                    // These state tests use exact equality, so any extra flag falls through to the
                    // default colours below.
                    using (SolidBrush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
                    e.Graphics.DrawImage(bmp, r.Left, r.Top);
                    using (SolidBrush b = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font,
                        b, textRect, sf);
                    e.DrawFocusRectangle();
                    return;
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    // The edit portion without focus also uses ControlLight and WindowText.
                    using (SolidBrush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
                    e.Graphics.DrawImage(bmp, r.Left, r.Top);
                    using (SolidBrush b = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(text, e.Font,
                        b, textRect, sf);
                    e.DrawFocusRectangle();
                    return;
                }
                // Every other state, such as list rows, uses the colours supplied by the event.
                using (SolidBrush b = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(b, r);

                e.Graphics.DrawImage(bmp, r.Left, r.Top);
                using (SolidBrush b = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(text, e.Font,
                    b, textRect, sf);
                //绘制焦点
                e.DrawFocusRectangle();
                }
            }
        }

        /// <summary>
        /// Stores both the list index and its display name for the current channel.
        /// </summary>
        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A16D_Chinfo[g_A16D_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
            }
        }
        private void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxColourCode.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
            }
        }
        private void comboBox_RxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_RxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxColourCode.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
            }
        }
        private void comboBox_TxColourCode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_TxColourCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_DigLock.SelectedIndex >= 0)
            {
                A16D_Chinfo[g_A16D_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
            }
        }

        /// <summary>
        /// Returns the part between the first and second '_', or "" when there is no '_';
        /// "checkSUM_123" gives "123", matching the trailer lines A16D_Save_DataFile writes.
        /// </summary>
        private string Split(string FileContent)
        {
            string[] FileLine;
            FileLine = FileContent.Split('_');
            return FileLine.Length > 1 ? FileLine[1] : "";
        }

        /// <summary>
        /// Resets each parameter section by calling its default routine in this fixed order, ending
        /// with the channel data and the A16D_CustomPLDPL defaults.
        /// </summary>
        private void A16D_default_parameters()
        {
            A16D_RadioInfo_DefaultValue();
            A16D_BasicPara_DefaultValue();
            A16D_Tone_LED_DefaultValue();

            A16D_Scan_DefaultValue();
            A16D_ProgramKey_DefaultValue();
            A16D_CFBasicSet_DefaultValue();
            A16D_DigitalContact_DefaultValue();
            A16D_CFRXGRPList_DefaultValue();
            A16D_SMSSetting_DefaultValue();

            A16D_ChInfo_DefaultValue();

            A16D_CustomPLDPL_DefaultValue();
        }

        /// <summary>
        /// Writes the default-parameter file next to the executable, but only when it does not
        /// already exist, so an existing file is never overwritten.
        /// </summary>
        private void A16D_Save_DataFile()
        {
            string A16D_path;
            A16D_path = Application.StartupPath + "\\A16D_DefaultParameters.Rce";
            StreamWriter sw;

            if (File.Exists(A16D_path) == false)
            { sw = File.CreateText(A16D_path); }
            else { return; }

            // Fills A16D_GetPara; the first DataTotal entries are written one per line.
            A16D_Get_DefPara();

            for (int A16D_i = 0; A16D_i < DataTotal; A16D_i++)
            {
                sw.WriteLine(A16D_GetPara[A16D_i]);
            }

            sw.Close();

            // The whole body is read back to compute its length and checksum, so these cover only
            // the parameter lines, not the two trailer lines appended after.
            FileInfo A16D_Defaultinfo = new FileInfo(A16D_path);
            int fileLength = (int)A16D_Defaultinfo.Length;
            Byte[] FileData = new Byte[fileLength];
            FileData = File.ReadAllBytes(A16D_path);
            // XOR checksum seeded with 255: for bytes 0x41 then 0x0A, 0xFF^0x41 = 0xBE, then
            // 0xBE^0x0A = 0xB4.
            Byte[] checkCRC = new Byte[] { Convert.ToByte(255) };
            for (int index = 0; index < fileLength; index++)
            {
                checkCRC[0] = (Byte)(checkCRC[0] ^ FileData[index]);
            }
            checkSUM = checkCRC[0];
            // Trailer lines take the form "Bytelength_<n>" and "checkSUM_<x>"; Split recovers the
            // number after the underscore.
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            str_Bytelength = "Bytelength_" + fileLength.ToString();

            StreamWriter sw1 = new StreamWriter(A16D_path, true);
            sw1.WriteLine(str_Bytelength);
            sw1.WriteLine(str_checkSUM);
            sw1.Close();
            sw1.Dispose();

            // The file is left marked System and ReadOnly; the second call sets both attributes
            // together.
            File.SetAttributes(A16D_path, FileAttributes.System);
            File.SetAttributes(A16D_path, FileAttributes.System | FileAttributes.ReadOnly);
        }
    }
}
