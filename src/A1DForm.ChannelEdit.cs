/*
 * Handles the channel-edit controls. It draws the transmit contact combo box with an icon chosen
 * from each digital contact's type. Selections from the receive group list, colour code and
 * digital lock combo boxes are written into the channel record at g_A1D_CurrentChIndex, so that
 * index must point to a valid entry of A1D_Chinfo before any of these selections changes.
 * A1D_Save_DataFile writes the default parameter lines once, then appends a byte count and an XOR
 * checksum of those lines and marks the file read-only.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Drawing;
using System.Data.SqlClient;



namespace SyveTro
{
    public partial class A1DForm : Form
    {
        /// <summary>
        /// Maps a combo box row to an icon from imageList2. With include_none true, row 0 is the
        /// leading 'none' entry and gets image 0, and row n reads contact n-1; with include_none
        /// false, row n reads contact n. Contact type 0 gives image 1, type 1 gives image 2, type 2
        /// gives image 3, and any other type also gives image 2. Example: include_none true and
        /// ui_index 3 reads A1D_DigitalContact[2].
        /// </summary>
        private Image A1D_GetContactTypeIcon(int ui_index,bool include_none)
        {
            Image img = null;
            // -1 means no contact lookup; it stays -1 only for the 'none' row.
            int int_A1D_Index=-1;

           if(include_none==true)
           {
               if (ui_index == 0)
               {
                   img = this.imageList2.Images[0];
               }
               else
               {
                   int_A1D_Index = ui_index - 1;
               }
           }
           else
           {
               int_A1D_Index = ui_index;
           }

            if (int_A1D_Index >= 0)
            {
                switch (this.A1D_DigitalContact[int_A1D_Index].int_ContactType)
                {
                    case 0:
                        img = this.imageList2.Images[1];
                        break;
                    case 1:
                        img = this.imageList2.Images[2];
                        break;
                    case 2:
                        img = this.imageList2.Images[3];
                        break;
                    default:
                        img = this.imageList2.Images[2];
                        break;

                }
            }
            // Falls back to image 0 so the caller always receives an image to draw.
            return img ?? this.imageList2.Images[0];
        }
        /// <summary>
        /// Owner-draw handler. The icon is drawn at the left edge of the item bounds and the text
        /// in conRect, which starts one pixel past the icon width. Rows are looked up with
        /// include_none true, so the first item of this combo box is expected to be the 'none'
        /// entry ahead of the contacts.
        /// </summary>
        private void comboBox_TxName_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            Graphics g = e.Graphics;
            Size imgSize = this.imageList2.ImageSize;

            Rectangle conRect = e.Bounds;
            // Example: with 16-pixel icons and bounds at X=0 and width 120, the text area starts
            // at X=17 with width 103.
            conRect = new System.Drawing.Rectangle(e.Bounds.X + imgSize.Width + 1, e.Bounds.Y, e.Bounds.Width - imgSize.Width - 1, e.Bounds.Height);

            // An index of -1 is passed when there is no item to draw, and nothing is painted then.
            if (e.Index >=0)
            {
                string new_comboxstr = (string)cmb.Items[e.Index];
                
                Image img = A1D_GetContactTypeIcon(e.Index, true);
                // Draws from a copy so that MakeTransparent only affects the copy; white pixels of
                // the icon become transparent and the filled background shows through.
                Bitmap new_img = new Bitmap(img);
                img.Dispose();
                Rectangle new_Rect = e.Bounds;
                SolidBrush BackgroudText = new System.Drawing.SolidBrush(this.BackColor);
                StringFormat new_stringFormat = new StringFormat();
                new_stringFormat.Alignment = StringAlignment.Near;
                new_stringFormat.LineAlignment = StringAlignment.Center;
                new_img.MakeTransparent(Color.White);

                // Disabled items get the form's back colour and grey text.
                if ((e.State & (DrawItemState.Disabled)) != 0)
                {
                    e.Graphics.FillRectangle(BackgroudText, new_Rect);
                    e.Graphics.DrawImage(new_img, new_Rect.Left, new_Rect.Top);
                    e.Graphics.DrawString(new_comboxstr, e.Font, SystemBrushes.GrayText, conRect, new_stringFormat);
                    e.DrawFocusRectangle();
                    new_img.Dispose();
                    BackgroudText.Dispose();
                    new_stringFormat.Dispose();
                    return;
                }
                else if (e.State == (DrawItemState.Focus | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.Selected | DrawItemState.ComboBoxEdit))// choosing
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, new_Rect);
                    e.Graphics.DrawImage(new_img, new_Rect.Left, new_Rect.Top);
                    e.Graphics.DrawString(new_comboxstr, e.Font, SystemBrushes.WindowText, conRect, new_stringFormat);
                    e.DrawFocusRectangle();
                    new_img.Dispose();
                    BackgroudText.Dispose();
                    new_stringFormat.Dispose();
                    return;
                }
                else if (e.State == (DrawItemState.NoAccelerator | DrawItemState.NoFocusRect | DrawItemState.ComboBoxEdit))// choosing
                {
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, new_Rect);
                    e.Graphics.DrawImage(new_img, new_Rect.Left, new_Rect.Top);
                    e.Graphics.DrawString(new_comboxstr, e.Font, SystemBrushes.WindowText, conRect, new_stringFormat);
                    e.DrawFocusRectangle();
                    new_img.Dispose();
                    BackgroudText.Dispose();
                    new_stringFormat.Dispose();
                    return;
                }
                else
                {
                    // The default case uses the back and fore colours supplied in e, which already
                    // reflect whether the list item is selected.
                    using (SolidBrush backBrush = new System.Drawing.SolidBrush(e.BackColor))
                        e.Graphics.FillRectangle(backBrush, new_Rect);
                    e.Graphics.DrawImage(new_img, new_Rect.Left, new_Rect.Top);
                    using (SolidBrush foreBrush = new System.Drawing.SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(new_comboxstr, e.Font, foreBrush, conRect, new_stringFormat);
                    e.DrawFocusRectangle();
                    new_img.Dispose();
                    BackgroudText.Dispose();
                    new_stringFormat.Dispose();
                    return;
                }
            }
        }
        /// <summary>
        /// Stores both the position and the shown name of the chosen group list in the current
        /// channel; index -1 (no selection) is ignored, so the stored values are kept.
        /// </summary>
        private void comboBox_CHRxGroList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_CHRxGroList.SelectedIndex >= 0)
            {
                this.A1D_Chinfo[this.g_A1D_CurrentChIndex].int_CHRxGroList = this.comboBox_CHRxGroList.SelectedIndex;
                this.A1D_Chinfo[this.g_A1D_CurrentChIndex].str_CHRxGroListName = this.comboBox_CHRxGroList.Text;
            }
        }
        private void comboBox_CHRxGroList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown and KeyPress are both marked handled for this combo box, so typed characters
            // are discarded and the choice is made from the drop-down; the same pair is repeated
            // for each combo box below.
            e.Handled = true;
        }
        private void comboBox_CHRxGroList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The colour code is stored as the selected position, so the order of the items in the
        /// combo box defines the stored value.
        /// </summary>
        private void comboBox_RxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_RxColourCode.SelectedIndex >= 0)
            {
                this.A1D_Chinfo[this.g_A1D_CurrentChIndex].int_RxColourCode = this.comboBox_RxColourCode.SelectedIndex;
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

        /// <summary>
        /// Same rule as the receive colour code: the selected position is the stored value.
        /// </summary>
        private void comboBox_TxColourCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_TxColourCode.SelectedIndex >= 0)
            {
                this.A1D_Chinfo[this.g_A1D_CurrentChIndex].int_TxColourCode = this.comboBox_TxColourCode.SelectedIndex;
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
        /// The digital lock setting is likewise stored as the selected position.
        /// </summary>
        private void comboBox_DigLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_DigLock.SelectedIndex >= 0)
            {
                this.A1D_Chinfo[this.g_A1D_CurrentChIndex].int_DigitalLock = this.comboBox_DigLock.SelectedIndex;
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
        /// Returns the text between the first and second underscore, or an empty string when there
        /// is no underscore. Example: "checkSUM_123" gives "123" and "a_b_c" gives "b".
        /// </summary>
        private string Split(string FileContent)
        {
            string[] str1;
            char[] StringSplit = { '_' };
            str1 = FileContent.Split(StringSplit);
            return str1.Length > 1 ? str1[1] : "";
        }

        /// <summary>
        /// Fills every parameter group with its default values, one routine per group.
        /// </summary>
        private void A1D_default_parameters()
        {
            //初始化的时候down进去的参数
            A1D_RadioInfo_DefaultValue();
            A1D_BasicPara_DefaultValue();
            A1D_Tone_LED_DefaultValue();
            A1D_Scan_DefaultValue();
            A1D_ProgramKey_DefaultValue();
            A1D_CFBasicSet_DefaultValue();
            A1D_DigitalContact_DefaultValue();
            A1D_CFRXGRPList_DefaultValue();
            A1D_SMSSetting_DefaultValue();
            A1D_ChInfo_DefaultValue();
            A1D_CustomPLDPL_DefaultValue();
        }

        /// <summary>
        /// Writes the default parameters to a text file in the startup folder only when that file
        /// does not exist; an existing file is left as it is, and the finished file is read-only.
        /// The body is the DataTotal lines of A1D_GetPara, followed by a length line and a checksum
        /// line.
        /// </summary>
        private void A1D_Save_DataFile()
        {
            string picPath2 = System.Windows.Forms.Application.StartupPath + "\\A1D_DefaultParameters.txt";
            StreamWriter sw1;
             if (File.Exists(picPath2) == false)//路径不存在
             {
                 sw1 = File.CreateText(picPath2);
             }
             else
             {
                 return;//若已经存在则不再创建
             }

             // Fills A1D_GetPara before its lines are written.
             A1D_Get_DefPara();

            for (int index = 0; index < DataTotal;index++ )
            {
                sw1.WriteLine(A1D_GetPara[index]);
            }

            sw1.Close();

            // Size and checksum are taken after sw1 is closed, so the buffered text is on disk and
            // only the parameter lines are counted.
            FileInfo fi = new FileInfo(picPath2);//获得指定文件的大小
            int fileSize;
            fileSize = (int)fi.Length;
            byte[] arr=new byte[fileSize];
            // XOR checksum seeded with 255, with each byte of the file XORed in. Example: bytes
            // 0x01 and 0x02 give 255^1^2 = 252, and an empty body leaves 255.
            byte[] Checknum = { Convert.ToByte(255) };
            arr = File.ReadAllBytes(picPath2);
            for (int curByte = 0; curByte < fileSize; curByte++)
            {
                Checknum[0] = (byte)(Checknum[0] ^ arr[curByte]);
            }
            checkSUM = Checknum[0];
            str_checkSUM = "checkSUM_" + checkSUM.ToString();
            str_Bytelength = "Bytelength_" + fileSize.ToString();
            //此处为添加文章的操作
            StreamWriter sw2 = new StreamWriter(picPath2, true);
            // The trailer is appended after the checksum is taken, so these two lines are not part
            // of the length or the checksum.
            sw2.WriteLine(str_Bytelength);
            sw2.WriteLine(str_checkSUM);
            sw2.Close();
            sw2.Dispose();

            File.SetAttributes(picPath2, FileAttributes.System);
            // This call replaces the attributes set by the previous one, leaving System plus
            // ReadOnly.
            File.SetAttributes(picPath2, FileAttributes.System | FileAttributes.ReadOnly);
        }
    }
}
