/*
 * Handles the channel-edit controls on this form: two text boxes for user-defined tone values 128
 * and 129, drop-down lists whose selections are copied into the record of the channel being
 * edited, an owner-drawn name list with an icon for each contact type, and a defaults file with a
 * checksum. The tone boxes share two flags. KeyDown and KeyPress set g_CombKeyPress and
 * g_KeyPress, TextChanged filters what reaches the box, and Leave validates only when g_KeyPress
 * shows an edit. Leave then stores the value and relabels entry 128 or 129 in both the Rx and Tx
 * tone lists. Each drop-down handler writes into A2D_Chinfo[g_A2D_CurrentChIndex], so that index
 * must point at the channel on screen before any selection changes.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Management;
using PublicClass;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /// <summary>
        /// Filters typed characters for the 128 box. Unless KeyDown has flagged a Ctrl+V or Ctrl+C
        /// combination, only digits, Enter, backspace (8), '.' and char 3 get through; anything
        /// else is replaced by char 0, which cancels the key.
        /// </summary>
        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (g_CombKeyPress == false && (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8) && (e.KeyChar != '.' && e.KeyChar != 3))
            {
                e.KeyChar = (char)0;
            }

            else
            {
                // A second '.' is dropped when the text already has one, so "67.5" stays "67.5"
                // after another '.'.
                if (e.KeyChar == '.')
                {
                    if (textBox_UDef128.Text.IndexOf(".") >= 0)
                        e.KeyChar = (char)0;
                }
                else
                {
                    // Any other accepted key clears the combination flag and sets g_KeyPress, so
                    // Leave will validate the text.
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Ctrl+V or Ctrl+C set g_CombKeyPress so the control character that follows in KeyPress is
        /// not rejected and paste or copy can work.
        /// </summary>
        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control)            //按下Ctrl
            {
                if ((e.KeyCode == Keys.V) || (e.KeyCode == Keys.C))   //按下V或C
                    g_CombKeyPress = true;
            }

            // Delete raises no KeyPress, so it and the period keys set g_KeyPress here, which
            // makes Leave validate the change.
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)//按下del键
                g_KeyPress = true;
        }

        /// <summary>
        /// Runs after every change, including a paste. Text made only of digits and dots goes
        /// through point_check and is written back. Anything else, e.g. a pasted "67a", is replaced
        /// by the last stored value. Assigning Text raises this event again with the new text.
        /// </summary>
        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string str = ((TextBox)sender).Text;

            if (Regex.IsMatch(str, @"^[0-9.]*$"))
            {
                textBox_UDef128.Text = point_check(textBox_UDef128.Text);
            }
            else
            {
                textBox_UDef128.Text = A2D_CustomDLDPL.str_UDef128;
            }
        }

        /// <summary>
        /// Validation happens only on leaving the box, and only when g_KeyPress records an edit
        /// since the last check.
        /// </summary>
        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string s_Temp = textBox_UDef128.Text;

                // ctcss_valid_assert works on a copy passed by ref and may rewrite it. An accepted
                // result is shown and saved in A2D_CustomDLDPL; a rejected one shows a warning and
                // puts back the saved value.
                if (!ctcss_valid_assert(ref s_Temp))
                {
                    MessageBox.Show(A2D_LanValue_Array[58], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textBox_UDef128.Text = A2D_CustomDLDPL.str_UDef128;
                }
                else
                {
                    textBox_UDef128.Text = s_Temp;
                    A2D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }

                // Both tone lists are relabelled whether or not the value was accepted, so each
                // shows the text the box holds now.
                comboBox_RxPL.Items[128] = "128 - (" + A2D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A2D_LanValue_Array[26] + ")" + textBox_UDef128.Text;

                // With the flag cleared, leaving again without an edit skips validation and the
                // message box.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filtering as the 128 box, but it checks the 129 box for an existing '.'; the two
        /// boxes share g_CombKeyPress and g_KeyPress.
        /// </summary>
        private void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (g_CombKeyPress == false && (!char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8) && (e.KeyChar != '.' && e.KeyChar != 3))
            {
                e.KeyChar = (char)0;
            }

            else
            {
                if (e.KeyChar == '.')
                {
                    if (textBox_UDef129.Text.IndexOf(".") >= 0)
                        e.KeyChar = (char)0;
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Same as the 128 KeyDown; because the flags are shared, they apply to whichever box has
        /// focus.
        /// </summary>
        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control)            //按下Ctrl
            {
                if ((e.KeyCode == Keys.V) || (e.KeyCode == Keys.C))   //按下V或C
                    g_CombKeyPress = true;
            }

            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)//按下del键
                g_KeyPress = true;
        }

        /// <summary>
        /// Falls back to str_UDef129 when the text holds anything other than digits and dots.
        /// </summary>
        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string str = ((TextBox)sender).Text;

            if (Regex.IsMatch(str, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = point_check(textBox_UDef129.Text);
            }
            else
            {
                textBox_UDef129.Text = A2D_CustomDLDPL.str_UDef129;
            }
        }

        /// <summary>
        /// Same flow as the 128 box, storing the accepted value in str_UDef129.
        /// </summary>
        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress == true)
            {
                string s_Temp = textBox_UDef129.Text;

                if (!ctcss_valid_assert(ref s_Temp))
                {
                    MessageBox.Show(A2D_LanValue_Array[58], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    textBox_UDef129.Text = A2D_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = s_Temp;
                    A2D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }

                // Entry A2D_CUSTOM_CTCSS_129 of each list is relabelled, while the 128 box uses
                // the literal index 128.
                comboBox_RxPL.Items[A2D_CUSTOM_CTCSS_129] = "129 - (" + A2D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A2D_CUSTOM_CTCSS_129] = "129 - (" + A2D_LanValue_Array[26] + ")" + textBox_UDef129.Text;

                g_KeyPress = false;
            }

        }


        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, and the guard keeps that -1 out of the
        /// channel record. The list position itself is stored, so item order must match the stored
        /// codes.
        /// </summary>
        private void comboBox_BandWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
            }

        }

        /// <summary>
        /// Marks every key as handled, so keyboard input is not processed further by this list; the
        /// same pair of handlers follows each drop-down below.
        /// </summary>
        void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PTTID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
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

        private void comboBox_SquelchModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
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

        private void comboBox_AnaLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;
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

        private void comboBox_TxName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                // Keeps both the list position and the displayed name in the channel record.
                A2D_Chinfo[g_A2D_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A2D_Chinfo[g_A2D_CurrentChIndex].str_TxName = comboBox_TxName.Text;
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

        /// <summary>
        /// Picks the icon for a contact. With include_none, list index 0 is a "none" entry drawn
        /// with image 0, and later indices shift down by one into A2D_DigitalContact, so index 3
        /// reads contact 2. Contact type 0 maps to image 1, type 2 to image 3, and type 1 or any
        /// other value to image 2.
        /// </summary>
        private Image A2D_GetContactTypeIcon(int ui_index, bool include_none)
        {
            Image retIcon = null;
            int adjust_index = -1;

            if (include_none)
            {
                if (ui_index == 0)
                {
                    retIcon = imageList2.Images[0];
                }
                else
                {
                    adjust_index = (ui_index - 1);
                }
            }
            else
            {
                adjust_index = ui_index;
            }

            if (adjust_index >= 0)
            {
                switch (A2D_DigitalContact[adjust_index].int_ContactType)
                {
                    case 0:
                        retIcon = imageList2.Images[1];
                        break;

                    case 2:
                        retIcon = imageList2.Images[3];
                        break;

                    case 1:
                    default:
                        retIcon = imageList2.Images[2];
                        break;
                }
            }


            // When no contact was looked up, e.g. for a negative index without include_none, image
            // 0 is returned so the caller never gets null.
            return retIcon ?? imageList2.Images[0];
        }


        /// <summary>
        /// Owner-draws each name entry with its contact icon at the left and the text after it;
        /// index 0 is the "none" entry.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cbx = (ComboBox)sender;
            Graphics g = e.Graphics;


            // get the item
            System.Drawing.Size imageSize = imageList2.ImageSize;
            Rectangle imgRect = e.Bounds;
            // Text starts one pixel past the icon width. imgRect covers the whole item, so the
            // background fills the full row before the icon and text are drawn on it.
            Rectangle textRect = new Rectangle((e.Bounds.X + imageSize.Width + 1), e.Bounds.Y, (e.Bounds.Width - imageSize.Width-1), e.Bounds.Height);

            // Index -1 arrives when there is no item to draw, and then nothing is drawn.
            if (e.Index >= 0)
            {
                string s2 = (string)cbx.Items[e.Index];

                Image img = A2D_GetContactTypeIcon(e.Index, true);
                // Drawing from a new Bitmap copy lets white be made transparent without changing
                // the source image. The copy and the format are disposed after drawing.
                Bitmap bitmap = new Bitmap(img);
                img.Dispose();
                StringFormat stringFormat = new StringFormat();

                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;

                bitmap.MakeTransparent(Color.White);

                if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled)
                {
                    using (SolidBrush backBrush = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(backBrush, imgRect);
                    e.Graphics.DrawImage(bitmap, imgRect.Left, imgRect.Top);
                    using (SolidBrush textBrush = new SolidBrush(SystemColors.GrayText)) e.Graphics.DrawString(s2, e.Font, textBrush, textRect, stringFormat);
                }
                else
                {
                    // The state is compared for exact equality. Only this exact combination, or
                    // the unfocused edit-area combination in the next test, gets the ControlLight
                    // background.
                    if (e.State == (DrawItemState.Selected |//Selected
                                    DrawItemState.ComboBoxEdit |        //In combobox
                                    DrawItemState.NoFocusRect |         //No  Dotted  Rectangle
                                    DrawItemState.Focus |               //Focus
                                    DrawItemState.NoAccelerator))       //No Prefix KeyBoard Shortcut on
                    {
                        using (SolidBrush backBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(backBrush, imgRect);
                        e.Graphics.DrawImage(bitmap, imgRect.Left, imgRect.Top);
                        using (SolidBrush textBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(s2, e.Font, textBrush, textRect, stringFormat);

                    }
                    else
                        if (e.State == (DrawItemState.ComboBoxEdit |//In combobox
                            DrawItemState.NoFocusRect |             //No  Dotted  Rectangle
                            DrawItemState.NoAccelerator))           //No Prefix KeyBoard Shortcut on
                        {
                            using (SolidBrush backBrush = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(backBrush, imgRect);
                            e.Graphics.DrawImage(bitmap, imgRect.Left, imgRect.Top);
                            using (SolidBrush textBrush = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(s2, e.Font, textBrush, textRect, stringFormat);

                        }
                        else
                        {
                            // Every other state, including Selected mixed with other flags, uses
                            // the colours the event supplies.
                            using (SolidBrush backBrush = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(backBrush, imgRect);
                            e.Graphics.DrawImage(bitmap, imgRect.Left, imgRect.Top);
                            using (SolidBrush textBrush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(s2, e.Font, textBrush, textRect, stringFormat);
                        }
                }

                e.DrawFocusRectangle();
                bitmap.Dispose();
                stringFormat.Dispose();
            }
        }

        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A2D_Chinfo[g_A2D_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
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

        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxColourCode.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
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

        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxColourCode.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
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

        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_DigLock.SelectedIndex >= 0)
            {
                A2D_Chinfo[g_A2D_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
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
        /// Returns the text after the first underscore, up to any next one. "checkSUM_180" gives
        /// "180", "a_b_c" gives "b", and text with no underscore gives an empty string.
        /// </summary>
        private String Split(String FileContent)
        {
            String[] Strarr = FileContent.Split(new char[] { '_' });
            return Strarr.Length > 1 ? Strarr[1] : "";
        }

        /// <summary>
        /// Resets every parameter group to its defaults in this order, with channel info and custom
        /// PL/DPL values last.
        /// </summary>
        private void A2D_default_parameters()
        {
            A2D_RadioInfo_DefaultValue();

            A2D_BasicPara_DefaultValue();

            A2D_Tone_LED_DefaultValue();

            A2D_Scan_DefaultValue();

            A2D_ProgramKey_DefaultValue();

            A2D_CFBasicSet_DefaultValue();

            A2D_DigitalContact_DefaultValue();

            A2D_CFRXGRPList_DefaultValue();

            A2D_SMSSetting_DefaultValue();

            A2D_ChInfo_DefaultValue();

            A2D_CustomPLDPL_DefaultValue();
        }

        private void A2D_Save_DataFile()
        {
            // The defaults file sits in the application's startup folder. If it already exists,
            // nothing is rewritten.
            String FileName = Application.StartupPath + @"\" + "A2D_DefaultParameters" + ".Rce";

            if (File.Exists(FileName))
            {
                return;
            }

            StreamWriter sw = File.CreateText(FileName);


            // A2D_Get_DefPara fills A2D_GetPara, and its first DataTotal entries are written one
            // per line.
            A2D_Get_DefPara();


            for (int i = 0; i < DataTotal; i++)
            {
                sw.WriteLine(A2D_GetPara[i]);
            }
            sw.Close();

            // The checksum starts at 255 and XORs in every byte written so far: bytes 0x41 and
            // 0x0A give 255^65=190, then 190^10=180. The two lines appended afterwards are counted
            // in neither the sum nor the length.
            FileInfo f = new FileInfo(FileName);
            int m_length = (int)f.Length;
            byte[] buffer = new byte[m_length];

            buffer = File.ReadAllBytes(FileName);

            byte[] mByte = new byte[] { Convert.ToByte(255) };
            for (int i = 0; i < m_length; i++)
            {
                mByte[0] = (byte)(mByte[0] ^ buffer[i]);
            }
            checkSUM = mByte[0];
            str_checkSUM = ("checkSUM" + "_" + checkSUM.ToString());
            str_Bytelength = (("Bytelength" + "_") + m_length.ToString());

            // Opened in append mode so the length line and then the checksum line follow the
            // parameter lines.
            StreamWriter swR = new StreamWriter(FileName, true);
            swR.WriteLine(str_Bytelength);
            swR.WriteLine(str_checkSUM);
            swR.Close();
            swR.Dispose();

            // The file is marked system and read-only only after the checksum lines are appended,
            // since the append needs a writable file.
            File.SetAttributes(FileName, FileAttributes.System);
            File.SetAttributes(FileName, FileAttributes.System | FileAttributes.ReadOnly);

        }

    }
}
