/*
 * Edits the settings of the channel selected by g_A10D_CurrentChIndex and the two user-defined
 * tone values. The tone text boxes for slots 128 and 129 follow one cycle. KeyDown and KeyPress
 * filter keys and raise the shared flags g_CombKeyPress and g_KeyPress. TextChanged reverts any
 * text that is not digits and dots. Leave validates the text, stores it in A10D_CustomDLDPL and
 * relabels the matching entry in both PL combo boxes. The combo handlers copy the selected index
 * into the channel's record in A10D_Chinfo and swallow keys. Helpers draw contact-type icons,
 * reset defaults and write a checksummed default-parameter file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A10DForm
    {
        /// <summary>
        /// Filters typed characters, cancelling one by setting KeyChar to '\0'. A key combination
        /// flagged by KeyDown lets its control character through once. Any accepted character other
        /// than '.' clears that flag and marks the box as edited, so Leave will validate it.
        /// </summary>
        void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check if was Ctrl+C/V or digit 0-9 or '.'
            if (false == g_CombKeyPress && false == char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != 0x03)
            {
                e.KeyChar = '\0';
            }
            else if (e.KeyChar == '.')
            {
                // Only one decimal point is allowed, so a '.' is cancelled whenever the current
                // text already holds one. An accepted '.' does not set g_KeyPress here; KeyDown
                // sets it for the period keys instead.
                if (0 <= this.textBox_UDef128.Text.IndexOf("."))
                    e.KeyChar = '\0';
            }
            else
            {
                // Clearing the combination flag here limits it to the single character that
                // follows Ctrl+V or Ctrl+C.
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V reaches KeyPress as a control character that the digit filter would cancel.
            // KeyDown fires before KeyPress for the same key, so the combination is flagged here
            // first.
            if (e.Control == true)   //For Ctrl+V or Ctrl+C
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }
            // Delete raises no KeyPress, and the period keys pass through KeyPress without setting
            // g_KeyPress. These keys therefore mark the box as edited here instead.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                g_KeyPress = true;
        }

        void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            // Runs after every change, including pastes and the assignments made below, which
            // raise this event again.
            String str = ((TextBox)sender).Text;

            // Any character other than a digit or '.' restores the last committed value from
            // A10D_CustomDLDPL. An empty box matches the pattern and is kept.
            if (!System.Text.RegularExpressions.Regex.IsMatch(str, "^[0-9.]*$"))
            {
                textBox_UDef128.Text = A10D_CustomDLDPL.str_UDef128;    //Fill original DCS value
                return;
            }
            textBox_UDef128.Text = point_check(textBox_UDef128.Text);
        }

        /// <summary>
        /// Commits the value when focus leaves, but only if a key marked the box as edited. Merely
        /// tabbing through leaves the stored value and the combo labels untouched.
        /// </summary>
        void textBox_UDef128_Leave(object sender, System.EventArgs e)
        {
            if (g_KeyPress == true)
            {
                String strtemp = textBox_UDef128.Text;

                // ctcss_valid_assert may rewrite strtemp through ref. A false result rejects the
                // value, shows the localized warning and restores the stored value.
                if (false == ctcss_valid_assert(ref strtemp))     //Over value check
                {
                    MessageBox.Show(A10D_LanValue_Array[58], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef128.Text = A10D_CustomDLDPL.str_UDef128;   //Fill original value
                }
                else
                {
                    // The possibly rewritten text is shown and becomes the committed value that
                    // TextChanged falls back to later.
                    textBox_UDef128.Text = strtemp;        //For Copy&Past, remove 0 in the front of number 
                    A10D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                // Both branches end here, so item 128 of the receive and transmit PL lists always
                // shows what the box now holds. The label is "128 - (" + localized label + ")" +
                // text; with text 88.5 the item ends in ")88.5".
                comboBox_RxPL.Items[128] = "128" + " - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128" + " - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                // With the flag cleared, the next Leave does nothing until another edit sets it
                // again.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as the slot 128 box. g_CombKeyPress and g_KeyPress are shared by both boxes
        /// rather than kept per box.
        /// </summary>
        void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check if was Ctrl+C/V or digit 0-9 or '.'
            if (false == g_CombKeyPress && false == char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != 0x03)
            {
                e.KeyChar = '\0';
            }
            else if (e.KeyChar == '.')
            {
                if (0 <= this.textBox_UDef129.Text.IndexOf("."))
                    e.KeyChar = '\0';
            }
            else
            {
                g_CombKeyPress = false;
                g_KeyPress = true;
            }
        }

        void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)   //For Ctrl+V or Ctrl+C
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
                g_KeyPress = true;

        }

        void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            String str = ((TextBox)sender).Text;

            // Reverts to A10D_CustomDLDPL.str_UDef129 in the same way the slot 128 box reverts to
            // its own stored value.
            if (!System.Text.RegularExpressions.Regex.IsMatch(str, "^[0-9.]*$"))
            {
                //-----Fill original value from A10D_CustomDLDPL-----
                textBox_UDef129.Text = A10D_CustomDLDPL.str_UDef129;
                return;
            }
            textBox_UDef129.Text = point_check(textBox_UDef129.Text);
        }

        /// <summary>
        /// Same commit as the slot 128 box, except that the combo item index comes from
        /// A10D_CUSTOM_CTCSS_129 instead of a literal.
        /// </summary>
        void textBox_UDef129_Leave(object sender, System.EventArgs e)
        {
            if (g_KeyPress == true)
            {
                String strtemp = textBox_UDef129.Text;

                if (false == ctcss_valid_assert(ref strtemp))     //Over value check
                {
                    MessageBox.Show(A10D_LanValue_Array[58], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef129.Text = A10D_CustomDLDPL.str_UDef129;   //Fill original value
                }
                else
                {
                    textBox_UDef129.Text = strtemp;        //For Copy&Past, remove 0 in the front of number
                    A10D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                // The label still begins with the literal "129", whatever value the index constant
                // holds.
                comboBox_RxPL.Items[A10D_CUSTOM_CTCSS_129] = "129" + " - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A10D_CUSTOM_CTCSS_129] = "129" + " - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }

        //-----Public ComboBox Event-----
        void comboBox_BandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips -1, which the combo reports when nothing is selected. The raw index
            // is stored, so the order of the combo items defines the stored code.
            if (0 <= comboBox_BandWidth.SelectedIndex)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_BandWidth = (int)comboBox_BandWidth.SelectedIndex;
            }
        }

        void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallowing KeyDown and KeyPress keeps the keyboard from changing the selection. The
            // same pair is repeated for every combo box below.
            e.Handled = true;
        }

        void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //-----Public ComboBox Event-----
        void comboBox_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_PTTID.SelectedIndex)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_PTTID = (int)comboBox_PTTID.SelectedIndex;
            }
        }

        void comboBox_PTTID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_PTTID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //-----Public ComboBox Event-----
        void comboBox_SquelchModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_SquelchModel.SelectedIndex)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_SquelchMode = (int)comboBox_SquelchModel.SelectedIndex;
            }
        }

        void comboBox_SquelchModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_SquelchModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //-----Public ComboBox Event-----
        void comboBox_AnaLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_AnaLock.SelectedIndex)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_AnalogLock = (int)comboBox_AnaLock.SelectedIndex;
            }
        }

        void comboBox_AnaLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_AnaLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //-----Public ComboBox Event-----
        void comboBox_TxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_TxName.SelectedIndex)
            {
                // Both the index and the displayed name are stored. With the none entry at
                // position 0, as the draw handler assumes, index n refers to contact n-1.
                A10D_Chinfo[g_A10D_CurrentChIndex].int_TxName = (int)comboBox_TxName.SelectedIndex;
                //-----Store contact name-----
                A10D_Chinfo[g_A10D_CurrentChIndex].str_TxName = (String)comboBox_TxName.Text;
            }
        }

        void comboBox_TxName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_TxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }


        //-----Add Type to combobox-----
        //ui_index is ComboBox.Item position, include none Item is true,
        //It should be -1 position on digitalcontact_array.
        private Image A10D_GetContactTypeIcon(int ui_index, bool include_none)
        {
            // Maps a combo position to an icon. With include_none, position 0 is the none entry
            // and takes image 0, and position n uses contact n-1. Without include_none, position n
            // uses contact n directly. Example: include_none true and ui_index 3 read
            // A10D_DigitalContact[2]; a contact type of 2 gives image 3.
            Image image_return = null;
            int digitalcontact_array_index = -1;

            if (include_none)
            {
                if (ui_index == 0)
                {
                    image_return = imageList2.Images[0];
                }
                else
                {
                    digitalcontact_array_index = ui_index - 1;
                }
            }
            else
            {
                digitalcontact_array_index = ui_index;
            }

            if (-1 < digitalcontact_array_index)
            {
                // Types 0, 1 and 2 select images 1, 2 and 3, and any other type falls back to
                // image 2.
                switch (A10D_DigitalContact[digitalcontact_array_index].int_ContactType)
                {
                    case 0:
                        image_return = imageList2.Images[1];
                        break;
                    case 1:
                        image_return = imageList2.Images[2];
                        break;
                    case 2:
                        image_return = imageList2.Images[3];
                        break;
                    default:
                        image_return = imageList2.Images[2];
                        break;
                }
            }
            // Without include_none, a negative ui_index leaves the image unset, so image 0 is
            // returned.
            return image_return ?? imageList2.Images[0];
        }

        //-----Add Type to combobox-----
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draws each TxName item as an icon at the left edge followed by its caption.
            // Nothing is drawn for index -1.
            var combo = (ComboBox)sender;
            var g = e.Graphics;
            var iconSize = imageList2.ImageSize;

            var r = e.Bounds;
            // The caption starts one pixel to the right of the icon width. For example, 16-pixel
            // icons in a box at X 0 put the text at X 17.
            Rectangle textRect = new Rectangle(e.Bounds.X + iconSize.Width + 1, e.Bounds.Y, e.Bounds.Width - iconSize.Width - 1, e.Bounds.Height);

            if (e.Index >= 0)
            {
                string dropDownCaption = (string)combo.Items[e.Index];
                // include_none is true, matching the none entry at position 0 of the TxName list.
                Image icon = A10D_GetContactTypeIcon(e.Index, true);
                // The icon is copied into bmp, and bmp is what gets drawn and made transparent.
                // The fetched image is disposed once it has been copied.
                using (Bitmap bmp = new Bitmap(icon))
                using (StringFormat sf = new StringFormat())
                {
                icon.Dispose();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center;
                // White pixels of the copy become transparent, so the icon's white background
                // takes the row's fill colour.
                bmp.MakeTransparent(Color.White);

                // Combobox draw SelectedText area
                // if use "(e.State & DrawItemState.ComboBoxEdit) != 0", then cursor masked combobox item text
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    using (SolidBrush backBrush = new SolidBrush(this.BackColor))
                        e.Graphics.FillRectangle(backBrush, r);
                    e.Graphics.DrawImage(bmp, r.Left, r.Top);
                    e.Graphics.DrawString(dropDownCaption, e.Font,
                        System.Drawing.SystemBrushes.GrayText, textRect, sf);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    // State is compared for exact equality, so this branch handles only the edit
                    // portion while focused and selected. Any extra flag falls through to the
                    // default colours below.
                    e.Graphics.FillRectangle(System.Drawing.SystemBrushes.ControlLight, r);
                    e.Graphics.DrawImage(bmp, r.Left, r.Top);
                    e.Graphics.DrawString(dropDownCaption, e.Font, System.Drawing.SystemBrushes.WindowText, textRect, sf);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    // The edit portion without focus gets the same light fill as the focused case.
                    e.Graphics.FillRectangle(System.Drawing.SystemBrushes.ControlLight, r);
                    e.Graphics.DrawImage(bmp, r.Left, r.Top);
                    e.Graphics.DrawString(dropDownCaption, e.Font, System.Drawing.SystemBrushes.WindowText, textRect, sf);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // List rows use the background and text colours supplied by the event.
                    using (SolidBrush backBrush = new SolidBrush(e.BackColor))
                        e.Graphics.FillRectangle(backBrush, r);
                    e.Graphics.DrawImage(bmp, r.Left, r.Top);
                    using (SolidBrush foreBrush = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(dropDownCaption, e.Font, foreBrush, textRect, sf);
                    e.DrawFocusRectangle();
                }
                }
            }
        }

        //-----Public ComboBox Event-----
        void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_CHRxGroList.SelectedIndex)
            {
                // Both the group list index and its displayed name are stored in the current
                // channel.
                A10D_Chinfo[g_A10D_CurrentChIndex].int_CHRxGroList = (int)comboBox_CHRxGroList.SelectedIndex;
                A10D_Chinfo[g_A10D_CurrentChIndex].str_CHRxGroListName = (String)comboBox_CHRxGroList.Text;
            }
        }

        void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        //-----Public ComboBox Event-----
        void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_RxColourCode.SelectedIndex)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_RxColourCode = (int)comboBox_RxColourCode.SelectedIndex;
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

        //-----Public ComboBox Event-----
        void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_TxColourCode.SelectedIndex)
            {
                // The transmit colour code is stored in its own field, separate from the receive
                // colour code above.
                A10D_Chinfo[g_A10D_CurrentChIndex].int_TxColourCode = (int)comboBox_TxColourCode.SelectedIndex;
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


        //-----Public ComboBox Event-----
        void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (0 <= comboBox_DigLock.SelectedIndex)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_DigitalLock = (int)comboBox_DigLock.SelectedIndex;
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

        private string Split(string FileContent)
        {
            // Returns the text between the first and second '_', or an empty string when there is
            // no '_'. For example, "checkSUM_196" gives "196" and "a_b_c" gives "b". This matches
            // the "name_value" lines written by A10D_Save_DataFile.
            string[] words = FileContent.Split('_');
            return words.Length > 1 ? words[1] : "";
        }

        /// <summary>
        /// Resets each section's data by calling its default-value routine in turn, in this fixed
        /// order.
        /// </summary>
        private void A10D_default_parameters()
        {
            A10D_RadioInfo_DefaultValue();
            A10D_BasicPara_DefaultValue();
            A10D_Tone_LED_DefaultValue();
            A10D_Scan_DefaultValue();
            A10D_ProgramKey_DefaultValue();
            A10D_CFBasicSet_DefaultValue();
            A10D_DigitalContact_DefaultValue();
            A10D_CFRXGRPList_DefaultValue();
            A10D_SMSSetting_DefaultValue();
            A10D_ChInfo_DefaultValue();
            A10D_CustomPLDPL_DefaultValue();
        }

        /// <summary>
        /// Writes the default parameters only when the file does not exist yet. An existing file is
        /// left as it is, and nothing else in this method runs.
        /// </summary>
        private void A10D_Save_DataFile()
        {
            string DataFileName = Application.StartupPath + "\\A10D_DefaultParameters.txt";
            StreamWriter sw;
            if (!File.Exists(DataFileName))
            {
                sw = File.CreateText(DataFileName);
            }
            else
            {
                return;
            }

            // A10D_Get_DefPara fills A10D_GetPara, and entries 0 to DataTotal-1 are written one
            // per line.
            A10D_Get_DefPara();
            for (int i = 0; i < DataTotal; i++)
            {
                sw.WriteLine(A10D_GetPara[i]);
            }

            sw.Close();

            // The written file is read back to measure its length and checksum before the trailer
            // lines are appended. Both values therefore cover only the parameter lines.
            FileInfo fi = new FileInfo(DataFileName);
            int filelength;
            filelength = (int)fi.Length;
            byte[] file = new byte[filelength];
            file = System.IO.File.ReadAllBytes(DataFileName);
            // The checksum is the XOR of every byte, starting from 0xFF. Example: bytes 0x31 and
            // 0x0A give 0xFF^0x31 = 0xCE, then 0xCE^0x0A = 0xC4, written as 196.
            byte[] temp = { Convert.ToByte(0xff) };
            for (int i = 0; i < filelength; i++)
            {
                temp[0] ^= file[i];
            }
            checkSUM = temp[0];
            // Each trailer is a "name_value" line, the format that Split reads back.
            str_checkSUM = "checkSUM" + "_" + checkSUM.ToString();
            str_Bytelength = "Bytelength" + "_" + filelength.ToString();
            // The file is opened in append mode so the trailer follows the parameter lines.
            StreamWriter sw_checkSUM = new StreamWriter(DataFileName, true);
            sw_checkSUM.WriteLine(str_Bytelength);
            sw_checkSUM.WriteLine(str_checkSUM);
            sw_checkSUM.Close();
            sw_checkSUM.Dispose();
            // Marking the file read-only and system happens last, after all writes are done.
            File.SetAttributes(DataFileName, FileAttributes.System | FileAttributes.ReadOnly);
        }
    }
}
