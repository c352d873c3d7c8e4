/*
 * Handles the channel tab's controls. The two text boxes for user-defined tone values 128 and 129
 * filter keystrokes and reject pasted text holding anything but digits and dots. On Leave they
 * validate the entry, commit it to A12D_CustomDLDPL and relabel the matching item in both the Rx
 * and Tx tone combo boxes. The drop-down handlers copy a chosen index into the current channel
 * record, A12_Chinfo[g_A12D_CurrentChIndex], and swallow keystrokes so values change only by
 * picking; the Tx name drop-down is owner-drawn with an icon per contact type. The shared flags
 * g_KeyPress and g_CombKeyPress carry state from KeyDown to KeyPress to Leave, and Leave validates
 * only when a key handler has set g_KeyPress; the rest resets every parameter group and writes a
 * default-parameter file once, followed by its length and an XOR check byte.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using PublicClass;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region Array ObjectVariate
        /* Tab3+ Custom Code/ *******************************************/
        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is dropped by turning it into '\0' unless KeyDown just flagged a Ctrl+C or
            // Ctrl+V combination, or the character is a digit, Enter, backspace (8), '.' or the
            // Ctrl+C character (3). For example, typing 'a' with no combination pending leaves the
            // text unchanged, while the Ctrl+V character gets through only because of the
            // g_CombKeyPress flag.
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                // An accepted '.' does not set g_KeyPress here. The period keys are flagged in
                // KeyDown instead, so Leave still validates an entry that only added a point.
                if (e.KeyChar == '.')
                {
                    /**
                     * 소수점은 한개만 입력가능
                     */
                    if (textBox_UDef128.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    // Every other accepted key ends the pending combination and marks the box as
                    // edited, which is what makes the Leave handler run its validation.
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// KeyDown is raised before KeyPress, so flagging Ctrl+V or Ctrl+C here lets the control
        /// character that follows pass the filter in KeyPress.
        /// </summary>
        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            // Key value 46 is the Delete key, which raises no KeyPress. The period keys take the
            // '.' branch of KeyPress, which leaves g_KeyPress alone, so both kinds of key are
            // marked as edits here.
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Any text outside digits and dots, for instance from a paste, is replaced with the last
        /// committed value str_UDef128. An empty box matches the pattern because it allows zero
        /// characters, so clearing the box is kept. Text that passes is handed to point_check and
        /// its result is written back.
        /// </summary>
        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef128.Text = A12D_CustomDLDPL.str_UDef128;
            }
            else
            {
                textBox_UDef128.Text = point_check(textBox_UDef128.Text);
            }
        }

        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            // Validation runs only after a flagged edit, so focus passing through the box without
            // typing leaves the committed value and the combo labels alone.
            if (true == g_KeyPress)
            {        
                string strTemp = textBox_UDef128.Text;

                // ctcss_valid_assert receives the text by reference and may rewrite it, so on
                // success the possibly altered strTemp, not the typed text, is shown and
                // committed.
                if (!ctcss_valid_assert(ref strTemp))
                {
                    // On failure the user is warned and the box falls back to the last committed
                    // value, leaving str_UDef128 unchanged.
                    MessageBox.Show(A12D_LanValue_Array[58], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef128.Text = A12D_CustomDLDPL.str_UDef128;
                }                 
                else
                {
                    textBox_UDef128.Text = strTemp;
                    A12D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                // Both tone lists are relabelled on every flagged Leave, failed or not, from
                // language string 26 and the current box text. After each flagged Leave the Rx and
                // Tx entries at index 128 therefore show the same text as the box.
                comboBox_RxPL.Items[128] = "128 - (" + A12D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A12D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                // Clearing the flag makes the next Leave do nothing until another edit is flagged.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same keystroke filter as the 128 box, with the one-point check made against
        /// textBox_UDef129.
        /// </summary>
        private void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    /**
                     * 소수점은 한개만 입력가능
                     */
                    if (textBox_UDef129.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Mirrors the 128 KeyDown handler: it flags Ctrl+V and Ctrl+C combinations and marks
        /// Delete and the period keys as edits.
        /// </summary>
        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Reverts to str_UDef129 when the text holds anything but digits and dots, and otherwise
        /// rewrites the box with the point_check result.
        /// </summary>
        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = A12D_CustomDLDPL.str_UDef129;
            }
            else
            {
                textBox_UDef129.Text = point_check(textBox_UDef129.Text);
            }
        }

        /// <summary>
        /// Same commit path as the 128 box, committing to str_UDef129 and relabelling the item at
        /// A12D_CUSTOM_CTCSS_129 in both tone lists.
        /// </summary>
        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {       
                string strTemp = textBox_UDef129.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A12D_LanValue_Array[58], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef129.Text = A12D_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = strTemp;
                    A12D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                comboBox_RxPL.Items[A12D_CUSTOM_CTCSS_129] = "129 - (" + A12D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A12D_CUSTOM_CTCSS_129] = "129 - (" + A12D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }

        private void comboBox_BandWidth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the guard keeps -1 out of the
            // channel record. The index is stored in the channel at g_A12D_CurrentChIndex, which
            // must be a valid position in A12_Chinfo when the event fires.
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
            }
        }

        private void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking every key handled stops the drop-down from acting on typed keys, and the
            // KeyPress handler does the same for characters. The other drop-downs in this file
            // repeat this pair.
            e.Handled = true;
        }

        private void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_PTTID_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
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


        private void comboBox_SquelchModel_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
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


        private void comboBox_AnaLock_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;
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


        private void comboBox_TxName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                // Both the position and the shown text are stored, so the channel record keeps the
                // chosen name as well as its index.
                A12_Chinfo[g_A12D_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A12_Chinfo[g_A12D_CurrentChIndex].str_TxName = comboBox_TxName.Text;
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
        /// Maps a drop-down position to an icon from imageList2. With include_none, position 0 is a
        /// leading none entry and gets image 0, and position n reads contact n-1; without it, the
        /// position is the contact index. Contact type 0 gives image 1, type 2 gives image 3, and
        /// type 1 or any other value gives image 2. For example, position 3 with include_none reads
        /// contact 2, and if that contact has type 2 the result is image 3.
        /// </summary>
        private Image A12D_GetContactTypeIcon(int ui_index, bool include_none)
        {
            Image icon = null;
            int contact_index = -1;

            if (true == include_none)
            {
                if (0 == ui_index)
                {
                    icon = imageList2.Images[0];
                }
                else
                {
                    contact_index = ui_index - 1;
                }
            }
            else
            {
                contact_index = ui_index;
            }

            if (0 <= contact_index)
            {
                switch (A12D_DigitalContact[contact_index].int_ContactType)
                {
                    case 0:
                        {
                            icon = imageList2.Images[1];
                            break;
                        }
                    case 1:
                    default:
                        {
                            icon = imageList2.Images[2];
                            break;
                        }
                    case 2:
                        {
                            icon = imageList2.Images[3];
                            break;
                        }
                }
            }

            // Image 0 is also returned when no icon was chosen, which happens when a negative
            // position is passed without include_none.
            return icon ?? imageList2.Images[0];
        }

        /// <summary>
        /// Draws each Tx name entry as an icon followed by text. The text area starts after the
        /// icon width plus a 1-pixel gap: with a 16-pixel icon and bounds at X 0 and width 120, the
        /// text area is X 17 and width 103. Nothing is drawn when e.Index is negative.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            const int ICON_LIST_OFFSET_GAP = 1;

            ComboBox cmb = (ComboBox)sender;

            Size sizi = imageList2.ImageSize;
            Rectangle rect = e.Bounds;
            Rectangle rectString = new Rectangle(
                e.Bounds.X + sizi.Width + ICON_LIST_OFFSET_GAP,
                e.Bounds.Y,
                e.Bounds.Width - sizi.Width - ICON_LIST_OFFSET_GAP,
                e.Bounds.Height);

            if (0 <= e.Index)
            {
                string strContant = (string)cmb.Items[e.Index];
                // Positions are looked up with include_none set, so entry 0 of this drop-down is
                // the none entry and entry n draws the icon of contact n-1.
                Image icon = A12D_GetContactTypeIcon(e.Index, true);
                Bitmap Imgic = new Bitmap(icon);
                icon.Dispose();
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Center;
                // White pixels of the bitmap become transparent, so around the icon the fill
                // colour chosen below shows through.
                Imgic.MakeTransparent(Color.White);

                // The two middle checks use exact equality, so only those two precise flag sets
                // get the ControlLight fill. Any other combination falls to the last branch, which
                // uses the colours supplied in the event arguments.
                if ((e.State & DrawItemState.Disabled) == DrawItemState.Disabled)
                {
                    // A disabled box is filled with the form's own BackColor and its text is drawn
                    // in GrayText.
                    using (SolidBrush backBrush = new SolidBrush(BackColor)) e.Graphics.FillRectangle(backBrush, rect);
                    e.Graphics.DrawImage(Imgic, rect.Left, rect.Top);
                    e.Graphics.DrawString(strContant, e.Font, SystemBrushes.GrayText, rectString, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected))
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, rect);
                    e.Graphics.DrawImage(Imgic, rect.Left, rect.Top);
                    e.Graphics.DrawString(strContant, e.Font, SystemBrushes.WindowText, rectString, stringFormat);
                    e.DrawFocusRectangle();
                }
                else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, rect);
                    e.Graphics.DrawImage(Imgic, rect.Left, rect.Top);
                    e.Graphics.DrawString(strContant, e.Font, SystemBrushes.WindowText, rectString, stringFormat);
                    e.DrawFocusRectangle();
                }
                else
                {
                    using (SolidBrush backBrush = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(backBrush, rect);
                    e.Graphics.DrawImage(Imgic, rect.Left, rect.Top);
                    using (SolidBrush foreBrush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(strContant, e.Font, foreBrush, rectString, stringFormat);
                    e.DrawFocusRectangle();
                }
                // The bitmap and the format object are created for each item, so they are disposed
                // here after drawing.
                Imgic.Dispose();
                stringFormat.Dispose();
            }
        }

        private void comboBox_CHRxGroList_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_CHRxGroList = comboBox_CHRxGroList.SelectedIndex;
                A12_Chinfo[g_A12D_CurrentChIndex].str_CHRxGroListName = comboBox_CHRxGroList.Text;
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


        private void comboBox_RxColourCode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_RxColourCode.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_RxColourCode = comboBox_RxColourCode.SelectedIndex;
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


        private void comboBox_TxColourCode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_TxColourCode.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_TxColourCode = comboBox_TxColourCode.SelectedIndex;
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


        private void comboBox_DigLock_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_DigLock.SelectedIndex >= 0)
            {
                A12_Chinfo[g_A12D_CurrentChIndex].int_DigitalLock = comboBox_DigLock.SelectedIndex;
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
        /* Tab3- Custom Code/ *******************************************/
        #endregion 

        #region Basic Function
        /* Tab3+ *************************************/
        #region General Function
        private string Split(string FileContent)
        {
            // Returns the text between the first and second underscore, or an empty string when
            // there is no underscore. For example, "checkSUM_123" gives "123" and "a_b_c" gives
            // "b".
            string[] SplitData = FileContent.Split('_');

            return SplitData.Length > 1 ? SplitData[1] : "";
        }
        #endregion

        #region A12D_Load_DataFile Function

        void A12D_default_parameters()
        {
            // Resets every parameter group to its defaults, with the custom tone values reset
            // last.
            A12D_RadioInfo_DefaultValue();
            A12D_BasicPara_DefaultValue();
            A12D_Tone_LED_DefaultValue();
            A12D_Scan_DefaultValue();
            A12D_ProgramKey_DefaultValue();
            A12D_CFBasicSet_DefaultValue();
            A12D_DigitalContact_DefaultValue();
            A12D_CFRXGRPList_DefaultValue();
            A12D_SMSSetting_DefaultValue();
            A12D_ChInfo_DefaultValue();
            A12D_CustomPLDPL_DefaultValue(); //Custom PL DefaultValue
        }
        #endregion

        #region A12D_Save_DataFile Function

        /// <summary>
        /// Writes the default-parameter file next to the executable only when the file does not
        /// exist yet; an existing file is left untouched, so this method never overwrites it.
        /// </summary>
        void A12D_Save_DataFile()
        {
            string FilePath = System.Windows.Forms.Application.StartupPath + @"\A12D_DefaultParameters.Rce";
            StreamWriter sw;

            if (!File.Exists(FilePath))
            {
                sw = File.CreateText(FilePath);
            }
            else
            {
                return;
            }

            // A12D_Get_DefPara fills A12D_GetPara, and each of the first DataTotal entries becomes
            // one line.
            A12D_Get_DefPara();

            for (int i = 0; i < DataTotal; i++)
            {
                sw.WriteLine(A12D_GetPara[i]);
            }

            sw.Close();

            /*SUM +++ STR{Start}*/
            FileInfo fi = new FileInfo(FilePath);
            // The check byte covers only the parameter lines just written, read back from disk. It
            // starts at 255 and is XORed with every byte: for the bytes 0x01 and 0x02 it goes
            // 255^1=254, then 254^2=252.
            int ibytelen = (int)fi.Length;
            byte[] bytBuffer = new byte[ibytelen];
            bytBuffer = File.ReadAllBytes(FilePath);

            byte[] bytRet = { Convert.ToByte(255) };

            for (int i = 0; i < ibytelen; i++)
            {
                bytRet[0] = (byte)(bytRet[0] ^ bytBuffer[i]);
            }


            checkSUM = bytRet[0];

            // Both trailer lines use the name_value form that Split reads back, with the length
            // first and the check byte last. They are appended after the sum is taken, so they lie
            // outside it.
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            str_Bytelength = "Bytelength_" + ibytelen.ToString();

            StreamWriter sw2 = new StreamWriter(FilePath, true);
            sw2.WriteLine(str_Bytelength);
            sw2.WriteLine(str_checkSUM);
            sw2.Close();
            sw2.Dispose();

            File.SetAttributes(FilePath, FileAttributes.System);
            // The final attributes are System plus ReadOnly, because this call replaces the
            // attribute set by the call before it.
            File.SetAttributes(FilePath, FileAttributes.System | FileAttributes.ReadOnly);  //파일을 읽기 전용으로 설정
            /*SUM- STR{End}*/
        }
        #endregion
        /* Tab3- *************************************/
        #endregion
    }
}
