/*
 * Event handlers for the channel-edit part of the form, which copy what the user enters into the
 * current channel record and the custom tone table. Three user-defined tone text boxes filter
 * keystrokes, check each change against a digit-and-dot pattern, and validate on Leave. When a
 * value is accepted it is stored and shown as entries 127–129 of both the Rx and Tx tone lists.
 * Selection-only combo boxes write their index into A2DA_Chinfo at g_A2DA_CurrentChIndex and
 * refuse keyboard input, and the contact combo draws a type icon beside each name. The file also
 * writes a default-parameter file once, with a byte-length line and an XOR checksum line appended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        // -------------------------------- Personal Channel Information Controls (Start)----------------------------
        //-------------------------------------Textbox------------------
        //-------------------------------------textBox_UDef127--------------------
        private void textBox_UDef127_TextChanged(object sender, EventArgs e)
        {
            // The pattern also accepts an empty string, so clearing the box passes. Any other
            // character, for example "12a", puts back the last value that Leave accepted and
            // stored in A2DA_CustomDLDPL.
            string text = ((TextBox)sender).Text;
            if (!Regex.IsMatch(text, @"^[0-9.]*$"))
            {
                // Assigning Text raises TextChanged again. The stored value is all digits and
                // dots, so that second pass goes on to point_check.
                textBox_UDef127.Text = A2DA_CustomDLDPL.str_UDef127; // Original value before this change
                return;
            }
            // The text that passes is run through point_check and its result is written back. If
            // that result differs, TextChanged fires once more and the new text is checked again.
            textBox_UDef127.Text = point_check(textBox_UDef127.Text);
        }

        private void textBox_UDef127_Leave(object sender, EventArgs e)
        {
            // g_KeyPress is set only by KeyPress or KeyDown, so leaving a box the user did not
            // type in skips validation and leaves both tone lists as they are.
            if (g_KeyPress)
            {
                string text = textBox_UDef127.Text;
                // ctcss_valid_assert gets the text by ref, and whatever value it leaves there is
                // what gets stored. If it returns false, a warning built from A2DA_LanValue_Array
                // entries 58 and 27 is shown and the stored value is put back.
                if (!this.ctcss_valid_assert(ref text))
                {
                    MessageBox.Show(A2DA_LanValue_Array[58], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef127.Text = A2DA_CustomDLDPL.str_UDef127;
                }
                else
                {
                    textBox_UDef127.Text = text;
                    A2DA_CustomDLDPL.str_UDef127 = textBox_UDef127.Text;
                }
                // Index 127 in both tone lists shows this custom value. For text "67.0" the item
                // reads "127 - (" plus array entry 26 plus ")67.0". Both lists must already hold
                // at least 128 items.
                this.comboBox_RxPL.Items[127] = "127 - (" + A2DA_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                this.comboBox_TxPL.Items[127] = "127 - (" + A2DA_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                // Clearing the flag means the next Leave validates only if the user has typed
                // again.
                g_KeyPress = false;
            }
        }

        //-------------------------------------textBox_UDef128--------------------
        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The characters let through are digits, carriage return, codes 8 and 3, and '.'.
            // While g_CombKeyPress is set by a Ctrl+V or Ctrl+C KeyDown, every character passes,
            // so the regex in TextChanged is what checks pasted text.
            if (!g_CombKeyPress && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                // A '\0' key character stands in for the rejected key.
                e.KeyChar = '\0';
                return;
            }
            if (e.KeyChar == '.')
            {
                // Only one decimal point is allowed. With "12.5" already in the box, another '.'
                // is blanked.
                if (textBox_UDef128.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';
                }
                // The dot path returns before setting g_KeyPress; KeyDown sets it for period keys
                // instead.
                return;
            }
            // g_CombKeyPress stays set after a paste until the next accepted non-dot character
            // clears it here.
            g_CombKeyPress = false;
            g_KeyPress = true;
        }

        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            // Key value 46 or either period key counts as an edit even when KeyPress later blanks
            // the dot, so Leave will still validate.
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string text = ((TextBox)sender).Text;
            if (!Regex.IsMatch(text, @"^[0-9.]*$"))
            {
                // A non-matching change puts back the value last stored for slot 128.
                textBox_UDef128.Text = A2DA_CustomDLDPL.str_UDef128; // Original value before this change
                return;
            }
            textBox_UDef128.Text = point_check(textBox_UDef128.Text);
        }

        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string text = textBox_UDef128.Text;
                // Same validation as slot 127. The accepted text goes to
                // A2DA_CustomDLDPL.str_UDef128, and a rejected one puts the stored value back.
                if (!this.ctcss_valid_assert(ref text))
                {
                    MessageBox.Show(A2DA_LanValue_Array[58], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef128.Text = A2DA_CustomDLDPL.str_UDef128;
                }
                else
                {
                    textBox_UDef128.Text = text;
                    A2DA_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                // Both tone lists are relabelled at index 128 so the Rx and Tx choices show the
                // same text.
                this.comboBox_RxPL.Items[128] = "128 - (" + A2DA_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                this.comboBox_TxPL.Items[128] = "128 - (" + A2DA_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                g_KeyPress = false;
            }
        }


        //-------------------------------------textBox_UDef129--------------------

        private void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as slot 128, applied to textBox_UDef129.
            if (!g_CombKeyPress && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
                return;
            }
            if (e.KeyChar == '.')
            {
                if (textBox_UDef129.Text.IndexOf(".") >= 0)
                {
                    e.KeyChar = '\0';
                }
                return;
            }
            g_CombKeyPress = false;
            g_KeyPress = true;
        }

        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            // Copy or paste shortcuts lift the character filter for the next KeyPress.
            if (e.Control && (e.KeyCode == Keys.V || e.KeyCode == Keys.C))
            {
                g_CombKeyPress = true;
            }
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string text = ((TextBox)sender).Text;
            // A mismatch puts back str_UDef129.
            if (!Regex.IsMatch(text, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = A2DA_CustomDLDPL.str_UDef129; // Original value before this change
                return;
            }
            textBox_UDef129.Text = point_check(textBox_UDef129.Text);
        }

        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string text = textBox_UDef129.Text;
                // On failure the warning is shown and str_UDef129 is put back. On success the
                // value returned by ctcss_valid_assert becomes the stored value.
                if (!this.ctcss_valid_assert(ref text))
                {
                    MessageBox.Show(A2DA_LanValue_Array[58], A2DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_UDef129.Text = A2DA_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = text;
                    A2DA_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                // Index 129 in both lists carries the custom value after every validated Leave,
                // whether it was accepted or put back.
                this.comboBox_RxPL.Items[129] = "129 - (" + A2DA_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                this.comboBox_TxPL.Items[129] = "129 - (" + A2DA_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }

        //-------------------------------------ComboBoxes------------------
        //-------------------------------------BandWidth--------------------
        private void comboBox_BandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the guard keeps that out of the
            // channel record.
            if (this.comboBox_BandWidth.SelectedIndex >= 0)
            {
                // The combo index is stored as-is, so the order of items in comboBox_BandWidth
                // fixes the meaning of int_BandWidth.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_BandWidth = this.comboBox_BandWidth.SelectedIndex;
            }
        }

        /// <summary>
        /// Marking key events handled is meant to keep the choice to mouse selection, and the same
        /// pattern repeats for the other combo boxes below.
        /// </summary>
        private void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        //-------------------------------------PTTID--------------------
        private void comboBox_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_PTTID.SelectedIndex >= 0)
            {
                // The PTT ID setting is stored as the combo position, for the channel chosen by
                // g_A2DA_CurrentChIndex.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_PTTID = this.comboBox_PTTID.SelectedIndex;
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
        //-------------------------------------SquelchModel--------------------

        private void comboBox_SquelchModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SquelchModel.SelectedIndex >= 0)
            {
                // The position in comboBox_SquelchModel goes to int_SquelchMode.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_SquelchMode = this.comboBox_SquelchModel.SelectedIndex;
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


        //-------------------------------------AnaLock--------------------

        private void comboBox_AnaLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_AnaLock.SelectedIndex >= 0)
            {
                // The analog lock choice is stored by index, with -1 left out.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_AnalogLock = this.comboBox_AnaLock.SelectedIndex;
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

        //-------------------------------------comboBox_TxName_SelectedIndexChanged--------------------

        private void comboBox_TxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_TxName.SelectedIndex >= 0)
            {
                // Both the index and the displayed text are kept, so the record has the contact
                // name as well as its position in the list.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_TxName = this.comboBox_TxName.SelectedIndex;
                A2DA_Chinfo[g_A2DA_CurrentChIndex].str_TxName = this.comboBox_TxName.Text;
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
        /// Picks an icon from imageList2 for a combo index. When include_none is true, index 0 is a
        /// "none" row and gets Images[0], and other indices step back by one into
        /// A2DA_DigitalContact. For example, ui_index 3 maps to contact 2, and if that contact's
        /// type is 2 the icon is Images[3].
        /// </summary>
        private Image A2DA_GetContactTypeIcon(int ui_index, bool include_none)
        {
            Image img_ContactType = null;
            int listViewContact_index = -1;
            if (include_none)
            {
                if (ui_index == 0)
                {
                    img_ContactType = this.imageList2.Images[0];
                }
                else
                {
                    // This shift assumes the combo holds one extra leading row compared with
                    // A2DA_DigitalContact.
                    listViewContact_index = ui_index - 1;
                }
            }
            else
            {
                listViewContact_index = ui_index;
            }
            if (listViewContact_index >= 0)
            {
                // Contact types 0, 1 and 2 map to images 1, 2 and 3. Any other type value gets
                // image 2, the same as type 1.
                switch (this.A2DA_DigitalContact[listViewContact_index].int_ContactType)
                {
                    case 0:
                        img_ContactType = this.imageList2.Images[1];
                        break;
                    case 1:
                        img_ContactType = this.imageList2.Images[2];
                        break;
                    case 2:
                        img_ContactType = this.imageList2.Images[3];
                        break;
                    default:
                        img_ContactType = this.imageList2.Images[2];
                        break;
                }
            }
            // If no image was chosen, the "none" image Images[0] is returned instead of null.
            return img_ContactType ?? this.imageList2.Images[0];
        }

        /// <summary>
        /// Owner-draw handler that puts the contact-type icon at the left edge and the name text to
        /// its right.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imageRect = this.imageList2.ImageSize;
            Rectangle normalRect = e.Bounds;
            // The text area starts one pixel past the icon. With a 16-pixel icon and bounds X 0,
            // width 200, the text gets X 17 and width 183.
            Rectangle stringRect = new Rectangle(e.Bounds.X + imageRect.Width + 1,
                                                 e.Bounds.Y,
                                                 e.Bounds.Width - imageRect.Width - 1,
                                                 e.Bounds.Height);
            // Index -1 occurs when there is no item to draw, and then nothing is painted.
            if (e.Index >= 0)
            {
                string com_string = (string)comboBox.Items[e.Index];
                // The "none" row is included, so row 0 gets the plain icon and row n describes
                // contact n-1.
                Image img_ContactType = A2DA_GetContactTypeIcon(e.Index, true);
                Bitmap temp_bmp = new Bitmap(img_ContactType);
                StringFormat str_fmt = new StringFormat();
                str_fmt.Alignment = StringAlignment.Near;
                str_fmt.LineAlignment = StringAlignment.Center;
                // White pixels in the icon copy become transparent, so the background fill shows
                // through around the icon.
                temp_bmp.MakeTransparent(Color.White);

                // A disabled control is painted with the form's BackColor and gray text.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    using (SolidBrush back_brush = new SolidBrush(this.BackColor))
                    {
                        e.Graphics.FillRectangle(back_brush, normalRect);
                    }
                    e.Graphics.DrawImage(temp_bmp, normalRect.Left, normalRect.Top);
                    e.Graphics.DrawString(com_string, e.Font,
                                           SystemBrushes.GrayText,
                                           stringRect, str_fmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, normalRect);
                    e.Graphics.DrawImage(temp_bmp, normalRect.Left, normalRect.Top);
                    e.Graphics.DrawString(com_string, e.Font,
                                          SystemBrushes.WindowText,
                                          stringRect, str_fmt);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, normalRect);
                    e.Graphics.DrawImage(temp_bmp, normalRect.Left, normalRect.Top);
                    e.Graphics.DrawString(com_string, e.Font,
                                          SystemBrushes.WindowText,
                                          stringRect, str_fmt);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // Dropdown rows use the colours the system supplies in the event, so
                    // highlighted rows follow the system's selection colours.
                    using (SolidBrush back_brush = new SolidBrush(e.BackColor))
                    using (SolidBrush fore_brush = new SolidBrush(e.ForeColor))
                    {
                        e.Graphics.FillRectangle(back_brush, normalRect);
                        e.Graphics.DrawImage(temp_bmp, normalRect.Left, normalRect.Top);
                        e.Graphics.DrawString(com_string, e.Font,
                                              fore_brush,
                                              stringRect, str_fmt);
                    }
                    e.DrawFocusRectangle();
                }
                // The bitmap copy and the string format are created anew for each row, and they
                // are released at the end of each draw.
                temp_bmp.Dispose();
                str_fmt.Dispose();
                img_ContactType.Dispose();
            }
        }
        //-------------------------------------comboBox_CHRxGroList--------------------

        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                // The group list is stored both by index and by its displayed name.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_CHRxGroList = this.comboBox_CHRxGroList.SelectedIndex;
                A2DA_Chinfo[g_A2DA_CurrentChIndex].str_CHRxGroListName = this.comboBox_CHRxGroList.Text;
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

        //-------------------------------------RxColourCode--------------------

        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_RxColourCode.SelectedIndex >= 0)
            {
                // The receive colour code is the combo index.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_RxColourCode = this.comboBox_RxColourCode.SelectedIndex;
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
        //-------------------------------------TxColourCode--------------------

        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_TxColourCode.SelectedIndex >= 0)
            {
                // The transmit colour code is stored apart from the receive one, so the two can
                // differ.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_TxColourCode = this.comboBox_TxColourCode.SelectedIndex;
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
        //-------------------------------------DigLock--------------------

        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_DigLock.SelectedIndex >= 0)
            {
                // The digital lock setting follows the same index-storing rule.
                A2DA_Chinfo[g_A2DA_CurrentChIndex].int_DigitalLock = this.comboBox_DigLock.SelectedIndex;
            }
        }

        private void comboBox_DigLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_DigLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Returns the text between the first and second underscore. "checkSUM_37" gives "37" and
        /// "a_b_c" gives "b"; text with no underscore gives an empty string. The trailer lines
        /// written by A2DA_Save_DataFile have this form.
        /// </summary>
        private String Split(String FileContent)
        {
            String[] splitted = FileContent.Split('_');
            return splitted.Length > 1 ? splitted[1] : "";
        }

        //-------------------------------------------Default Digital-Only Personality Parameters--------------------------------------

        private void A2DA_default_parameters()
        {
            //radio_info/////
            A2DA_RadioInfo_DefaultValue();
            //basic_para/////
            A2DA_BasicPara_DefaultValue();
            //led_tone_backlight///
            A2DA_Tone_LED_DefaultValue();
            //scan_para////
            A2DA_Scan_DefaultValue();
            //program_key///
            A2DA_ProgramKey_DefaultValue();
            //cf_basicset///
            A2DA_CFBasicSet_DefaultValue();
            //digital_contact////
            A2DA_DigitalContact_DefaultValue();
            //digital_rxgrp////
            A2DA_CFRXGRPList_DefaultValue();
            //sms_setting////
            this.A2DA_SMSSetting_DefaultValue();
            //channel_info/////
            this.A2DA_ChInfo_DefaultValue();
            //Custom_PL_DPL////
            this.A2DA_CustomPLDPL_DefaultValue();
        }

        //------------------------ Save File to the path of app---------------------------

        private void A2DA_Save_DataFile()
        {
            // The file sits beside the executable, and once it exists this method returns without
            // touching it.
            String path = Application.StartupPath + "\\A2DA_DefaultParameters.Rce";
            StreamWriter sw;
            if (!File.Exists(path))
            {
                sw = File.CreateText(path);
            }
            else
            {
                return;
            }
            // A2DA_Get_DefPara has to run first, because it fills A2DA_GetPara and the loop writes
            // DataTotal of those entries, one per line.
            A2DA_Get_DefPara();
            for (int i = 0; i < DataTotal; i++)
            {
                sw.WriteLine(A2DA_GetPara[i]);
            }
            // The writer is closed before the file is read back, so the byte count and checksum
            // cover everything written.
            sw.Close();

            FileInfo f = new FileInfo(path);
            int length = (int)f.Length;
            byte[] dataReadIn = new byte[length];
            dataReadIn = File.ReadAllBytes(path);
            byte[] checkSum = new byte[1] { Convert.ToByte(255) };
            // The checksum starts at 255 and XORs in each byte. For bytes 0x01 and 0x02 it goes
            // 255 to 254 to 252.
            for (int i = 0; i < length; i++)
            {
                checkSum[0] = (byte)(checkSum[0] ^ dataReadIn[i]);
            }
            checkSUM = (int)checkSum[0];
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            // The length and checksum cover only the parameter lines, not the two trailer lines
            // appended after them.
            str_Bytelength = "Bytelength_" + length.ToString();
            // The second writer opens with append set to true, so the trailer follows the
            // parameter lines.
            StreamWriter sw1 = new StreamWriter(path, true);
            sw1.WriteLine(str_Bytelength);
            sw1.WriteLine(str_checkSUM);
            sw1.Close();
            sw1.Dispose();
            // The first call replaces all attributes with System alone, and the second adds
            // ReadOnly on top of that.
            File.SetAttributes(path, FileAttributes.System);//设置文件为系统文件  
            File.SetAttributes(path, File.GetAttributes(path) | FileAttributes.ReadOnly);//设置文件为只读文件
        }  
    }
}
