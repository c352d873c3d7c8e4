/*
 * Draws the call-list combo items with a contact-type icon, copies the channel combo selections
 * into the current channel record, and writes a default-parameter text file that ends with a byte
 * count and an XOR checksum. A9DA_GetContactTypeIcon maps a combo row to an imageList2 icon, which
 * the DrawItem handler paints beside the name. The channel combo handlers write into A9DA_Chinfo
 * at g_A9DA_CurrentChIndex, so that index must point at the channel on screen before they fire.
 * A9DA_Save_DataFile acts only when the file is absent, and Split extracts the value part of its
 * trailer lines.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region  Contact Type Icon
        /// <summary>
        /// With include_none the combo starts with a none row, so row 0 gets Images[0] and row n
        /// maps to contact n-1; without it the row number is the contact index. Contact types 0, 1
        /// and 2 pick Images[1], [2] and [3], and any other type falls back to Images[2]. Example:
        /// include_none true and ui_index 3 read A9DA_DigitalContact[2]; a type of 2 there gives
        /// Images[3]. When no icon was chosen, the trailing ?? returns Images[0].
        /// </summary>
        private Image A9DA_GetContactTypeIcon(int ui_index, bool include_none)
        {
            Image iconimage = null;
            int int_index = -1;

            if (include_none == true)
            {
                if (ui_index == 0)
                {
                    iconimage = imageList2.Images[0];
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
                switch (A9DA_DigitalContact[int_index].int_ContactType)
                {
                    case 0:
                        iconimage = imageList2.Images[1];
                        break;
                    case 1:
                        iconimage = imageList2.Images[2];
                        break;
                    case 2:
                        iconimage = imageList2.Images[3];
                        break;
                    default:
                        iconimage = imageList2.Images[2];
                        break;
                }
            }
            return iconimage ?? imageList2.Images[0];
        }

        #region  Call  list
        /// <summary>
        /// Owner-draws one call-list row: it fills the background, paints the type icon at the left
        /// edge and writes the name in the space to the right of the icon.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;

            Graphics g = e.Graphics;
            Size imageSize = imageList2.ImageSize;

            Rectangle Rect = e.Bounds;

            // The text box starts one pixel past the icon width so icon and name never overlap; a
            // 16-pixel icon in a row at X=0 puts the text from X=17.
            Rectangle Namebounds = new Rectangle(e.Bounds.X + imageSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 1, e.Bounds.Height);

            // Index -1 arrives when the combo has no current item, and nothing is drawn then.
            if (e.Index >= 0)
            {
                string n = (string)cbo.Items[e.Index];

                // Passing true treats combo item 0 as the none row, so e.Index lines up with
                // contact e.Index-1.
                Image TypeIcon = A9DA_GetContactTypeIcon(e.Index, true);

                Bitmap ContactBitmap = new Bitmap(TypeIcon);
                TypeIcon.Dispose();

                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;

                // White pixels of the icon copy become transparent, so the icon blends with
                // whichever background is filled below.
                ContactBitmap.MakeTransparent(Color.White);

                // The state tests compare whole flag sets with ==, so only those exact
                // combinations get the light background; any other state uses the colours supplied
                // in e.
                if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled)
                {
                    using (SolidBrush brush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(brush, Rect);
                    e.Graphics.DrawImage(ContactBitmap, Rect.Left, Rect.Top);
                    using (SolidBrush brush = new SolidBrush(SystemColors.GrayText)) e.Graphics.DrawString(n, e.Font, brush, Namebounds, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if ((e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.Selected)))
                {
                    // The edit area, when focused and selected, is drawn with the light background
                    // and normal window text instead of the selection highlight.
                    using (SolidBrush brush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, Rect);
                    e.Graphics.DrawImage(ContactBitmap, Rect.Left, Rect.Top);
                    using (SolidBrush brush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(n, e.Font, brush, Namebounds, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.ComboBoxEdit))
                {
                    using (SolidBrush brush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(brush, Rect);
                    e.Graphics.DrawImage(ContactBitmap, Rect.Left, Rect.Top);
                    using (SolidBrush brush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(n, e.Font, brush, Namebounds, stringFormat);
                    e.DrawFocusRectangle();
                }
                else
                {
                    using (SolidBrush brush = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(brush, Rect);
                    e.Graphics.DrawImage(ContactBitmap, Rect.Left, Rect.Top);
                    using (SolidBrush brush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(n, e.Font, brush, Namebounds, stringFormat);
                    e.DrawFocusRectangle();
                }

                // The per-item bitmap copy and string format are released after each draw, because
                // this handler runs for every visible item.
                ContactBitmap.Dispose();
                stringFormat.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Stores the chosen position as the channel's group-list index and the shown text as its
        /// name; SelectedIndex -1 leaves the channel untouched.
        /// </summary>
        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
            }
        }

        /// <summary>
        /// Marks every key-down as handled, which suppresses the control's default key processing.
        /// </summary>
        private void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Swallows typed characters so no text can be entered into the combo.
        /// </summary>
        private void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The list position is stored as the colour-code value, so the order of the combo items
        /// defines the numeric code.
        /// </summary>
        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxColourCode.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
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
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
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

        /// <summary>
        /// The same rule applies here: the list position becomes int_DigitalLock.
        /// </summary>
        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_DigLock.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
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

        #region     A9DA_default parameters.txt
        /// <summary>
        /// Returns the text after the first underscore and before any second one: 'checkSUM_180'
        /// gives '180', 'a_b_c' gives 'b', and a string without an underscore gives an empty
        /// string.
        /// </summary>
        private string Split(string FileContent)
        {
            string[] split = FileContent.Split('_');
            return split.Length > 1 ? split[1] : "";
        }

        /// <summary>
        /// Resets every settings area to its default values by calling each area's routine in turn.
        /// </summary>
        private void A9DA_default_parameters()
        {
            A9DA_RadioInfo_DefaultValue();
            A9DA_BasicPara_DefaultValue();
            A9D_Tone_LED_DefaultValue();
            A9DA_Scan_DefaultValue();
            A9DA_ProgramKey_DefaultValue();
            A9DA_CFBasicSet_DefaultValue();
            A9DA_DigitalContact_DefaultValue();
            A9DA_CFRXGRPList_DefaultValue();
            A9DA_SMSSetting_DefaultValue();
            A9DA_ChInfo_DefaultValue();
            A9DA_CustomPLDPL_DefaultValue();
        }

        /// <summary>
        /// Writes the default-parameter file only when it does not exist yet; an existing file is
        /// left as it is and nothing is recomputed.
        /// </summary>
        private void A9DA_Save_DataFile()
        {
            string FileName = Application.StartupPath + "\\A9DA_DefaultParameters.txt";
            StreamWriter sw;

            if (!File.Exists(FileName))
            {
                sw = File.CreateText(FileName);
            }
            else
            {
                return;
            }

            // A9DA_Get_DefPara is called before writing, and the loop then writes DataTotal
            // entries of A9DA_GetPara, one per line.
            A9DA_Get_DefPara();

            for (int i = 0; i < DataTotal; i++)
            {
                sw.WriteLine(A9DA_GetPara[i]);
            }
            sw.Close();

            // The file is measured and read back after the writer is closed, so the length and
            // checksum cover exactly the parameter lines written so far.
            FileInfo Fi = new FileInfo(FileName);

            int filelength = (int)Fi.Length;

            byte[] fileByte = new byte[filelength];
            fileByte = File.ReadAllBytes(FileName);


            // The checksum starts at 0xFF and XORs in every byte. Example: bytes 0x41 and 0x0A
            // give 0xFF^0x41=0xBE, then 0xBE^0x0A=0xB4, which is stored as 180.
            byte[] checkBit = new byte[] { Convert.ToByte(0xFF) };
            for (int i = 0; i < filelength; i++)
            {
                checkBit[0] = (byte)(checkBit[0] ^ fileByte[i]);
            }

            checkSUM = (int)checkBit[0];
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            str_Bytelength = "Bytelength_" + filelength.ToString();

            // The length and checksum lines are appended after the measured content and are not
            // part of what they describe, so a reader must drop the last two lines before
            // recomputing.
            StreamWriter sw1 = new StreamWriter(FileName, true);
            sw1.WriteLine(str_Bytelength);
            sw1.WriteLine(str_checkSUM);
            sw1.Close();
            sw1.Dispose();
            // With the read-only attribute set, a later attempt to open the file for writing fails
            // unless the attribute is cleared first.
            File.SetAttributes(FileName, FileAttributes.System | FileAttributes.ReadOnly);
        }
        #endregion
    }
}
