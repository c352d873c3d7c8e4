/*
 * Draws contact-type icons in the transmit-contact combo box, stores combo box choices in the
 * current channel record, resets parameter sections to defaults, and writes a defaults file with a
 * length and checksum trailer. The draw handler gets each icon from A9D_GetContactTypeIcon, which
 * reads A9D_DigitalContact, so the combo items must line up with that list after one leading
 * entry. The channel selection handlers all write into A9D_Chinfo at g_A9D_CurrentChIndex, so that
 * index must point at the channel on screen before a selection changes. Saving writes the lines
 * from A9D_Get_DefPara, then appends the byte length and an XOR checksum of those lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PublicClass;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        #region A9D Contact Image
        /// <summary>
        /// Maps a combo box row to an icon from imageList2. When include_none is true, row 0 is a
        /// leading entry with no contact and gets image 0, and each later row is shifted down by
        /// one to find its contact, so row 3 reads A9D_DigitalContact[2]. When false, rows map
        /// straight onto contacts.
        /// </summary>
        private Image A9D_GetContactTypeIcon(int ui_index, bool include_none)
        {
            Image imageIcon = null;
            int index = -1;
            if (include_none)
            {
                if (ui_index == 0)
                {
                    imageIcon = imageList2.Images[0];
                }
                else
                {
                    index = ui_index - 1;
                }
            }
            else
            {
                index = ui_index;
            }

            // index stays -1 only for the leading entry, so the contact list is read just for real
            // contacts.
            if (index >= 0)
            {
                // Contact type 0 gives image 1, type 2 gives image 3, and type 1 or any other
                // value falls to image 2.
                switch (A9D_DigitalContact[index].int_ContactType)
                {
                    case 0:
                        imageIcon = imageList2.Images[1];
                        break;
                    case 1:
                    default:
                        imageIcon = imageList2.Images[2];
                        break;
                    case 2:
                        imageIcon = imageList2.Images[3];
                        break;
                }
            }

            // Falls back to image 0 so the caller never gets null back.
            return imageIcon ?? imageList2.Images[0];
        }
        #endregion
        #region A9D ComboBox Function
        /// <summary>
        /// Owner-draw handler: each item is the icon at the left edge followed by its text, with
        /// the text box starting one pixel past the icon width and filling the rest of the row.
        /// Items are cast to string, so the box must hold only strings.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox combobox = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imageSize = imageList2.ImageSize;
            Rectangle padding = e.Bounds;
            Rectangle textRectangle = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);
            // Index is -1 when there is no item to draw, and nothing is painted then.
            if (e.Index >= 0)
            {
                string text = (String)combobox.Items[e.Index];
                // Passes true because the first combo item is the leading no-contact entry; items
                // line up with A9D_DigitalContact only from item 1 on.
                Image icon = A9D_GetContactTypeIcon(e.Index, true);

                // Draws from a bitmap copy so white pixels can be made transparent without
                // changing the picture kept in the image list.
                Bitmap bit = new Bitmap(icon);
                icon.Dispose();
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Center; // Center the text vertically
                bit.MakeTransparent(Color.White);

                // Disabled items get the form background and grey text.
                if ((e.State & DrawItemState.Disabled) != 0)
                {
                    using (SolidBrush b = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(b, padding);
                    e.Graphics.DrawImage(bit, padding.Left, padding.Top);
                    e.Graphics.DrawString(text, e.Font, SystemBrushes.GrayText, textRectangle, sf);
                    e.DrawFocusRectangle();
                }

                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    // This exact state set is the edit portion of the box while focused and
                    // selected; it is painted with the ControlLight background and window text
                    // instead of highlight colours.
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, padding);
                    e.Graphics.DrawImage(bit, padding.Left, padding.Top);
                    e.Graphics.DrawString(text, e.Font, SystemBrushes.WindowText, textRectangle, sf);
                    e.DrawFocusRectangle();
                }

                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    // Same look for the edit portion when it is not focused, so the closed box
                    // keeps one appearance.
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, padding);
                    e.Graphics.DrawImage(bit, padding.Left, padding.Top);
                    e.Graphics.DrawString(text, e.Font, SystemBrushes.WindowText, textRectangle, sf);
                    e.DrawFocusRectangle();
                }
                else
                {
                    // Drop-down rows use the colours the event supplies, which already reflect
                    // whether the row is highlighted.
                    using (SolidBrush b = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(b, padding);
                    e.Graphics.DrawImage(bit, padding.Left, padding.Top);
                    using (SolidBrush b = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(text, e.Font, b, textRectangle, sf);
                    e.DrawFocusRectangle();
                }
                // The copy and the string format are freed here, after whichever branch has drawn.
                bit.Dispose();
                sf.Dispose();
            }
        }
        #endregion
        #region A9D ComboBox Function
        #region CH_RxGroupList
        /// <summary>
        /// Stores the chosen receive group list position and its shown name in the channel at
        /// g_A9D_CurrentChIndex. SelectedIndex is -1 while the box is empty or being refilled, and
        /// that case is skipped so no record receives -1.
        /// </summary>
        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A9D_Chinfo[g_A9D_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
            }
        }
        /// <summary>
        /// Marks key events as handled so key presses are consumed here instead of being taken as
        /// input; the same pattern is repeated for each combo box in this file.
        /// </summary>
        private void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region RxColourCode
        /// <summary>
        /// The stored colour code is the list position itself, so reordering the combo items would
        /// change the value saved.
        /// </summary>
        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxColourCode.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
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
        #endregion
        #region Tx Colour Code
        /// <summary>
        /// Same position-as-value rule for the transmit colour code.
        /// </summary>
        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxColourCode.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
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
        #endregion
        #region DigitalLock
        /// <summary>
        /// Same position-as-value rule for the digital lock setting.
        /// </summary>
        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_DigLock.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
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
        #endregion
        #endregion
        #region Split
        /// <summary>
        /// Returns the text between the first and second underscore, or an empty string when there
        /// is no underscore. For "checkSUM_37" it gives "37", and for "a_b_c" it gives "b".
        /// </summary>
        private string Split(string FileContent)
        {
            string[] words = FileContent.Split('_');

            return words.Length > 1 ? words[1] : "";
        }
        #endregion
        #region Default value
        /// <summary>
        /// Resets every parameter section to its defaults by calling one routine per section, one
        /// after another.
        /// </summary>
        private void A9D_default_parameters()
        {
            A9D_RadioInfo_DefaultValue();
            A9D_BasicPara_DefaultValue();
            A9D_Tone_LED_DefaultValue();
            A9D_Scan_DefaultValue();
            A9D_ProgramKey_DefaultValue();
            A9D_CFBasicSet_DefaultValue();
            A9D_DigitalContact_DefaultValue();
            A9D_CFRXGRPList_DefaultValue();
            A9D_SMSSetting_DefaultValue();
            A9D_ChInfo_DefaultValue();
            A9D_CustomPLDPL_DefaultValue();
        }
        #endregion
        #region Saving Part
        /// <summary>
        /// Writes A9D_DefaultParameters.txt beside the executable only when that file does not
        /// exist yet; an existing file is left untouched and nothing is computed.
        /// </summary>
        private void A9D_Save_DataFile()
        {
            string FilePath = Application.StartupPath + "\\A9D_DefaultParameters.txt";
            StreamWriter sw;
            if (System.IO.File.Exists(FilePath) == false)
            {
                sw = File.CreateText(FilePath);
            }
            else
            {
                return;
            }
            // Fills A9D_GetPara, and its first DataTotal entries become one line each.
            A9D_Get_DefPara();
            for (int i = 0; i < DataTotal; i++)
            {
                sw.WriteLine(A9D_GetPara[i]);
            }
            sw.Close();


            // The byte length and checksum cover only the parameter lines written above, not the
            // two trailer lines appended after them.
            FileInfo fInfo = new FileInfo(FilePath);
            long ll = fInfo.Length;
            int lt = (int)ll;

            byte[] FileData = new byte[lt];
            FileData = File.ReadAllBytes(FilePath);

            // XOR checksum seeded with 255. For file bytes 0x01 and 0x02 it runs 255^1 = 254, then
            // 254^2 = 252, so checkSUM becomes 252.
            byte[] aa = { Convert.ToByte(255) };
            for (int i = 0; i < lt; i++)
            {
                aa[0] = (byte)(aa[0] ^ FileData[i]);
            }
            checkSUM = (int)aa[0];
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            // Trailer lines take the name_value form that Split separates at the underscore.
            str_Bytelength = "Bytelength_" + lt.ToString();


            // Opens in append mode so the trailer follows the parameter lines.
            StreamWriter swTwo = new StreamWriter(FilePath, true);
            swTwo.WriteLine(str_Bytelength);
            swTwo.WriteLine(str_checkSUM);

            swTwo.Close();
            swTwo.Dispose();
            // Leaves the file marked as a system file and read-only.
            File.SetAttributes(FilePath, FileAttributes.System);
            File.SetAttributes(FilePath, FileAttributes.System | FileAttributes.ReadOnly);
        }
        #endregion
    }
}
