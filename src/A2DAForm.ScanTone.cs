/*
 * Event handlers and helper routines for several pages of the radio settings form: long-press key
 * combo boxes, radio information and its service text, the two scan lists, and tone and LED
 * options. Each page has a DefaultValue routine that fills the model objects and a UIDis routine
 * that pushes the model into the controls. The change handlers write the control state back into
 * the same model objects. The scan page works on the list chosen by g_A2DA_CurrentScanIndex and
 * keeps each channel either in its available list or in its member list. Most combo boxes swallow
 * typed keys, so only list selection changes them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;
using System.Resources;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Text;
using System.Management;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        #region 发送Key值
        /// <summary>
        /// A real selection (index 0 or more) is passed to Check_La_RecSel_KeyValue.
        /// HomeKey_SetKey_ComEN runs on every change, including a cleared selection at -1.
        /// </summary>
        private void comboBox_LPA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPA.SelectedIndex >= 0)
            {
                Check_La_RecSel_KeyValue(comboBox_LPA.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown is marked handled as well as KeyPress for the same combo box, so both kinds
            // of key events stop here.
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern as key A: a non-negative index goes to Check_Lb_RecSel_KeyValue, and
        /// HomeKey_SetKey_ComEN runs either way.
        /// </summary>
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern for key C, through Check_Lc_RecSel_KeyValue.
        /// </summary>
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region 收音机基本信息
        /// <summary>
        /// Exposes the A2DA_RadioInfo field so other code can read it or assign a replacement.
        /// </summary>
        public PublicClass.RadioInfo A2DA_RadioInfo_Ext
        {
            get { return A2DA_RadioInfo; }
            set { A2DA_RadioInfo = value; }
        }

        /// <summary>
        /// Resets the identification fields; only the model name, frequency range, data version,
        /// FMID and program date get non-empty values.
        /// </summary>
        private void A2DA_RadioInfo_DefaultValue()
        {
            A2DA_RadioInfo.str_SerialNo = ""; //收音机序列号
            A2DA_RadioInfo.str_ModeName = "A2D+";
            A2DA_RadioInfo.str_FimVersion = ""; //收音机固件软件版本
            A2DA_RadioInfo.str_DSPVersion = ""; //收音机DSP软件版本
            A2DA_RadioInfo.str_FreqRange = "403.00000　～　470.00000";
            A2DA_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // The program date is today's date, formatted as four-digit year, month and day joined
            // by dashes.
            A2DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            A2DA_RadioInfo.str_ServicePassWd = ""; //为connect做用的service密码
            // int_ServInfoStatus 0 marks the service text as unchanged;
            // richTextBox_ServiceInfo_Leave sets it to 1 when the text is edited.
            A2DA_RadioInfo.int_ServInfoStatus = 0;
            A2DA_RadioInfo.str_ServiceInfo = "";
            A2DA_RadioInfo.str_FreqLow = "403.00000";
            A2DA_RadioInfo.str_FreqUp = "470.00000";
            A2DA_RadioInfo.str_FMID = "255";
        }

        /// <summary>
        /// Draws the identification boxes without borders and copies every radio info field into
        /// its control.
        /// </summary>
        private void A2DA_RadioInfo_UIDis()
        {
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A2DA_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A2DA_RadioInfo.str_SerialNo; //收音机序列号
            textBox_ModelName.Text = A2DA_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A2DA_RadioInfo.str_FimVersion; //收音机固件软件版本
            textBox_DSPVersion.Text = A2DA_RadioInfo.str_DSPVersion; //收音机DSP软件版本
            textBox_FreqRange.Text = A2DA_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A2DA_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A2DA_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A2DA_RadioInfo.str_ServicePassWd; //为connect做用的service密码

            // The stored service text uses char 0x01 as its line separator, and each one becomes a
            // newline for display. For example, "a", 0x01, "b" shows as two lines, a and b.
            richTextBox_ServiceInfo.Text = A2DA_RadioInfo.str_ServiceInfo.Replace(Convert.ToString((char)(0x01)), "\n"); 

        }

        /// <summary>
        /// Refreshes only the FMID box, for callers that change str_FMID alone.
        /// </summary>
        public void UpdataFMID()
        {
            textBox_FMID.Text = A2DA_RadioInfo.str_FMID;
        }
        /// <summary>
        /// Whatever is typed is stored as the service password. The service text box is editable
        /// only while the typed text equals ServicePassWord exactly, and any other text disables it
        /// again.
        /// </summary>
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            A2DA_RadioInfo.str_ServicePassWd = textBox_ServicePWd.Text;
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }

        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, backspace (0x08) and Ctrl+C (0x03) are always let through. Any other key is
            // blocked once the text already measures 128 bytes or more.
            if(e.KeyChar != '\r' && e.KeyChar != 0x08 && e.KeyChar != 0x03)
            {
                string str =  richTextBox_ServiceInfo.Text;
        
                // Length is measured in bytes of Encoding.Default rather than in characters, so a
                // character outside ASCII can count as more than one byte.
                int strlen = System.Text.Encoding.Default.GetByteCount(str);

                if (strlen >= 128)
                {
                    e.Handled = true;   //禁用键盘输入
                }
            } 
        }

        /// <summary>
        /// This handler catches growth that KeyPress does not stop, such as Enter or pasted text.
        /// It compares the byte length with A2DA_CUSTOM_CTCSS_129.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            string str = richTextBox_ServiceInfo.Text;
            int strlen = System.Text.Encoding.Default.GetByteCount(str);

            //保存不足129字节的字符串
            if (strlen < A2DA_CUSTOM_CTCSS_129)
            {
                // Rich_Temp always holds the last text that was under the limit, and the
                // equal-length case below restores it.
                Rich_Temp = str;
            }

            // At exactly the limit, the user is warned and the text reverts to Rich_Temp. Setting
            // Text fires this handler again, and the restored shorter text then simply refreshes
            // Rich_Temp.
            if (strlen == A2DA_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A2DA_LanValue_Array[(int)A2DA_Indx_Lan_ServiceInfo_Reach_127], A2DA_LanValue_Array[(int)A2DA_Indx_Lan_Warning],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }

            // Above the limit, the text is cut by GetString to 128 rather than reverted, so an
            // oversized paste keeps its leading part.
            if (strlen > A2DA_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A2DA_LanValue_Array[(int)A2DA_Indx_Lan_ServiceInfo_Reach_128], A2DA_LanValue_Array[(int)A2DA_Indx_Lan_Warning],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting Text here also re-enters this handler with the shortened text.
                richTextBox_ServiceInfo.Text = GetString(str, 128);
            }
        }

        /// <summary>
        /// The displayed text is compared with the stored form by turning newlines back into char
        /// 0x01. The model and int_ServInfoStatus change only when the text actually differs, so
        /// leaving without editing keeps status 0.
        /// </summary>
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A2DA_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text.Replace("\n", Convert.ToString((char)(0x01))))
            {
                A2DA_RadioInfo.int_ServInfoStatus = 1;
                A2DA_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", Convert.ToString((char)(0x01)));
            }
        }
        #endregion

        #region 扫描列表
        /// <summary>
        /// Exposes the list holding the two scan lists for reading or replacement.
        /// </summary>
        public List<PublicClass.ScanList> A2DA_ScanList_Ext
        {
            get { return A2DA_ScanList; }
            set { A2DA_ScanList = value; }
        }

        /// <summary>
        /// Rebuilds the list with exactly two ScanList entries, indexed by A2DA_Indx_Scan1 and
        /// A2DA_Indx_Scan2 elsewhere. It then hooks the available-channel update event from
        /// A2DA_CpsControl.
        /// </summary>
        private void A2DA_ScanList_Init()
        {
            A2DA_ScanList.Clear();
            for (int i = 0; i < 2; i++)
            {
                A2DA_ScanList.Add(new PublicClass.ScanList());
            }
            A2DA_CpsControl.UpdataAvailableCh += A2DA_ScanList_AvailableCH;

        }

        /// <summary>
        /// The event's Text1 is passed as a string, together with the current channel index, to a
        /// ScanList helper built over A2DA_ScanList.
        /// </summary>
        private void A2DA_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string sss = e.Text1 as string;
            ScanList sc = new ScanList(A2DA_ScanList);
            sc.updata_scanlist(g_A2DA_CurrentChIndex, sss);
        }

        private void A2DA_Scan_DefaultValue() //设置默认值
        {
            // AddRange appends rather than replaces, so these defaults expect empty lists. Scan 1
            // starts with no available channels, and adding an empty array leaves that list empty.
            A2DA_ScanList[(int)A2DA_Indx_Scan1].int_AvailableCH_List.AddRange(new int[0]);
            A2DA_ScanList[(int)A2DA_Indx_Scan1].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });
            // Specified-channel choices are fixed at 255, 1 and 2; A2DA_SpecifiedCH_Updata shows
            // 255 and 0 as the None text.
            A2DA_ScanList[(int)A2DA_Indx_Scan1].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            A2DA_ScanList[(int)A2DA_Indx_Scan2].int_AvailableCH_List.AddRange(new int[] { 1, 2 });
            A2DA_ScanList[(int)A2DA_Indx_Scan2].int_CHMember_List.AddRange(new int[] { 0 });
            A2DA_ScanList[(int)A2DA_Indx_Scan2].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            for (int i = 0; i < 2; i++)
            {
                A2DA_ScanList[i].int_ScanMode = 1;
                A2DA_ScanList[i].int_TxDesigCH = 1;
                // 255 for the priority and specified channel matches the first entry of each
                // choice list, so both combos open on their first item.
                A2DA_ScanList[i].int_PriorityCH = 255;
                A2DA_ScanList[i].int_SpecifiedCH = 255;
                // Stay, priority-scan and resume-delay values are combo-box positions;
                // A2DA_Scan_UIDis assigns them straight to SelectedIndex.
                A2DA_ScanList[i].int_StayTime = 5;
                A2DA_ScanList[i].int_PriorityScanTime = 15;
                A2DA_ScanList[i].int_ResumeDelayTime = 29;
                A2DA_ScanList[i].ComPriorityCH_Index = 0;
                A2DA_ScanList[i].ComSpecifiedCH_Index = 0;
            }
        }

        /// <summary>
        /// Redraws the scan page for the list at g_A2DA_CurrentScanIndex. Both list boxes are
        /// rebuilt from the model, the saved selections are clamped into range, and then the combo
        /// boxes and their enable states are set.
        /// </summary>
        private void A2DA_Scan_UIDis() //更新界面
        {
            string tempCHName;

            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            // Channel numbers are 1-based: channel n reads its name from A2DA_Chinfo[n - 1], and
            // an empty name falls back to ChInfo_GetChName(n).
            AvailCH_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Count;

            for (int n = 0; n < AvailCH_MAX_NUM; n++)
            {
                int temp = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List[n];
                // A 0 in the available list is skipped, so the list box can hold fewer items than
                // the model list.
                if (temp != 0)
                {
                    tempCHName = A2DA_Chinfo[temp - 1].str_CHName;
                    if("" == tempCHName)
                    {
                        tempCHName = ChInfo_GetChName(temp);
                    }
                    listBox_AvaildCH.Items.Add(tempCHName);
                }
            }

            // AvaildCH_SelNo is clamped to 0 … AvailCH_MAX_NUM - 1. The add handler lowers it by
            // one after taking the last item, so the selection stays on a remaining row.
            if (listBox_AvaildCH.Items.Count > 0)
            {
                if (AvaildCH_SelNo < 0)
                {
                    AvaildCH_SelNo = 0;
                }
                else if (AvaildCH_SelNo >= AvailCH_MAX_NUM)
                {
                    AvaildCH_SelNo = AvailCH_MAX_NUM - 1;
                }
                listBox_AvaildCH.SelectedIndex = AvaildCH_SelNo;
            }

            CHMember_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Count;

            for (int n = 0; n < CHMember_MAX_NUM; n++)
            {
                int temp = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List[n];
                // 0 in the member list is shown with the auto-scan text instead of a channel name.
                if (temp == 0)
                {
                    listBox_CHMember.Items.Add(A2DA_LanValue_Array[(int)A2DA_Indx_Lan_AutoScan]);
                }
                else
                {
                    tempCHName = A2DA_Chinfo[temp - 1].str_CHName;
                    if("" == tempCHName)
                    {
                        tempCHName = ChInfo_GetChName(temp);
                    }
                    listBox_CHMember.Items.Add(tempCHName);
                }
            }

            // The member selection is clamped the same way, so removing the last row moves the
            // highlight up by one.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;


            // These two calls rebuild the priority and specified combo items and recompute
            // ComPriorityCH_Index and ComSpecifiedCH_Index. They must run before those indices are
            // applied below, or the indices could refer to stale items.
            A2DA_PrioCH_Updata();
            A2DA_SpecifiedCH_Updata();

            // Setting SelectedIndex raises each combo's SelectedIndexChanged when the index
            // changes, and those handlers write the value back into this same scan list. Each
            // value must be within the combo's item count.
            comboBox_ScanModel.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_StayTime.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ResumeDelayTime;

            // These run after the combos are set, because each one reads a SelectedIndex to enable
            // or disable a dependent box.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }

        /// <summary>
        /// Because the member list is kept sorted, a 0 (auto-scan) entry sits at index 0, and
        /// disabling Remove there keeps it in the list.
        /// </summary>
        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedIndex == 0)
            {
                button_ScanRemove.Enabled = false;
            }
            else
            {
                button_ScanRemove.Enabled = true;
            }
        }

        /// <summary>
        /// Moves the selected available channel into the member list, and both lists are re-sorted
        /// ascending.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null)
            {
                // Adding is allowed while there are at most 15 members, so the list can reach 16.
                // With 16 members the warning is shown instead.
                if (CHMember_MAX_NUM <= 15)
                {
                    int index = listBox_AvaildCH.SelectedIndex;
                    // Taking the last row moves the remembered selection one row up, and any other
                    // row keeps its position for the next item.
                    if (index == (listBox_AvaildCH.Items.Count - 1))
                    {
                        AvaildCH_SelNo = index - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = index;
                    }

                    // The channel number is read by list-box position, and then Remove deletes the
                    // first element with that value.
                    CH_NO = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List[index];
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Sort();

                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Sort();

                    A2DA_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A2DA_LanValue_Array[(int)A2DA_Indx_Lan_ChMember_UpLimit], A2DA_LanValue_Array[(int)A2DA_Indx_Lan_Warning],
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The reverse of adding: the selected member goes back to the available list, and both
        /// lists are re-sorted.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int index = listBox_CHMember.SelectedIndex;
                if (index == (listBox_CHMember.Items.Count - 1))
                {
                    CHMember_SelNo = index - 1;
                }
                else
                {
                    CHMember_SelNo = index;
                }

                CH_NO = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List[index];
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.Sort();

                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_AvailableCH_List.Sort();

                A2DA_Scan_UIDis();
            }
        }

        /// <summary>
        /// Priority choices are rebuilt as 255 followed by the current members, so members {0, 1,
        /// 2} give {255, 0, 1, 2}. These are shown as None, auto-scan, channel 1 and channel 2.
        /// </summary>
        private void A2DA_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.Clear();
            A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.Add(255);
            A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.AddRange(A2DA_ScanList[g_A2DA_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int n = 0; n < PrioCH_MAX_NUM; n++)
            {
                int temp = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List[n];
                string tempCHName;
                // Any value above A2DA_MAX_CH_NUM shows the None text, 0 shows auto-scan, and the
                // rest show channel names.
                if (temp > A2DA_MAX_CH_NUM)
                {
                    comboBox_PriorityCH.Items.Add(A2DA_LanValue_Array[(int)A2DA_Indx_Lan_None]);
                }
                else if (temp == 0)
                {
                    comboBox_PriorityCH.Items.Add(A2DA_LanValue_Array[(int)A2DA_Indx_Lan_AutoScan]);
                }
                else
                {
                    tempCHName = A2DA_Chinfo[temp - 1].str_CHName;
                    if("" == tempCHName)
                    {
                        tempCHName = ChInfo_GetChName(temp);
                    }
                    comboBox_PriorityCH.Items.Add(tempCHName);
                }
            }

            // Finds the position of the stored int_PriorityCH in the rebuilt list. With {255, 0,
            // 1, 2} and priority 2 the index is 3. If the channel is no longer a member, the index
            // stays 0, the None entry.
            for (int n = 0; n < PrioCH_MAX_NUM; n++)
            {
                if (A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List[n] == A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH)
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComPriorityCH_Index = n;
                    break;
                }
                else
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// Unlike the priority list, the specified list is not rebuilt from the members; its fixed
        /// contents are only turned into names.
        /// </summary>
        private void A2DA_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();

            SpeciCH_MAX_NUM = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int n = 0; n < SpeciCH_MAX_NUM; n++)
            {
                int temp = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List[n];
                string tempCHName;
                // Both 0 and any value above A2DA_MAX_CH_NUM show the None text here.
                if (temp > A2DA_MAX_CH_NUM || temp == 0)
                {
                    comboBox_SpecifiedCH.Items.Add(A2DA_LanValue_Array[(int)A2DA_Indx_Lan_None]);
                }
                else
                {
                    tempCHName = A2DA_Chinfo[temp - 1].str_CHName;
                    if("" == tempCHName)
                    {
                        tempCHName = ChInfo_GetChName(temp);
                    }
                    comboBox_SpecifiedCH.Items.Add(tempCHName);
                }
            }

            // Same lookup as the priority case; a missing value falls back to position 0.
            for (int n = 0; n < SpeciCH_MAX_NUM; n++)
            {
                if (A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List[n] == A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH)
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComSpecifiedCH_Index = n;
                    break;
                }
                else
                {
                    A2DA_ScanList[g_A2DA_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// The specified-channel combo is usable only while TX designated channel position 2 is
        /// selected.
        /// </summary>
        private void SetSpecifiedCH()
        {
            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }

        /// <summary>
        /// Stay time is editable only at scan-mode position 0.
        /// </summary>
        private void SetStayTime()
        {
            if (comboBox_ScanModel.SelectedIndex == 0)
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        /// <summary>
        /// Position 0 of the priority combo is the None entry, so the priority scan time is
        /// disabled there.
        /// </summary>
        private void SetPrioScanTime()
        {
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ScanModel.SelectedIndex >= 0)
            {
                // Scan mode is stored as the combo position itself, and SetStayTime then updates
                // the stay-time box.
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            }

            SetStayTime();
        }

        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0)
            {
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            }

            SetSpecifiedCH();
        }

        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
            {
                // The stored priority channel is looked up through int_PriorityCH_List, so the
                // combo's item order must match that list; A2DA_PrioCH_Updata builds both
                // together. Position 0 gives 255.
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            }

            SetPrioScanTime();
        }

        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                // Same lookup into int_SpecifiedCH_List for the specified channel.
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH = A2DA_ScanList[g_A2DA_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
            }
        }

        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
            {
                // Stay, priority-scan and resume-delay times are stored as combo positions, not
                // converted to time values.
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
            }
        }

        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
            {
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
            }
        }

        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
            {
                A2DA_ScanList[g_A2DA_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
            }
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region tone和LED
        /// <summary>
        /// Exposes the tone and LED settings object for reading or replacement.
        /// </summary>
        public PublicClass.Tone_LED A2DA_Tone_LED_Ext
        {
            get { return A2DA_Tone_LED; }
            set { A2DA_Tone_LED = value; }
        }
        /// <summary>
        /// The default is 1 for every tone and LED field, which checks every box and selects
        /// position 1 in both combos.
        /// </summary>
        private void A2DA_Tone_LED_DefaultValue()
        {
            A2DA_Tone_LED.int_EnableTone = 1;
            A2DA_Tone_LED.int_VoicePromptLanguage = 1;
            A2DA_Tone_LED.int_PowerOnVoicePromptType = 1;
            A2DA_Tone_LED.int_EnableBatteryLowTone = 1;
            A2DA_Tone_LED.int_EnableKeyTone = 1;
            A2DA_Tone_LED.int_TalkPermitTone = 1;
            A2DA_Tone_LED.int_EnablePrivateCall = 1;
            A2DA_Tone_LED.int_EnableGroupCall = 1;
            A2DA_Tone_LED.int_EnableCallEnd = 1;
            A2DA_Tone_LED.int_EnableConversationEnd = 1;
            A2DA_Tone_LED.int_EnableSMSTone = 1;
            A2DA_Tone_LED.int_LEDEnableAll = 1;
            A2DA_Tone_LED.int_TxLED = 1;
            A2DA_Tone_LED.int_RxLED = 1;
            A2DA_Tone_LED.int_LEDScanStatus = 1;
            A2DA_Tone_LED.int_LEDBatteryLow = 1;
        }

        private void A2DA_Tone_LED_UIDis()
        {
            // The two combos are set directly, and each checkbox goes through a Set routine so its
            // enable state is applied too.
            comboBox_VoicePrompt.SelectedIndex = A2DA_Tone_LED.int_VoicePromptLanguage;
            comboBox_ToneModel.SelectedIndex = A2DA_Tone_LED.int_TalkPermitTone;
            SetTone();
            SetPwOnTone();
            SetBatLowTone();
            SetKeyTone();
            SetPriCallTone();
            SetGroCallTone();
            SetCallEndTone();
            SetConvEndTone();
            SetSMSTone();
            SetAllLed();
            SetTxLed();
            SetRxLed();
            SetScanStatuLed();
            SetBatLowLed();
        }

        /// <summary>
        /// Each Set routine treats exactly 1 as on, and any other value as off. The master tone box
        /// also enables or disables every tone control under it.
        /// </summary>
        private void SetTone()
        {
            if (A2DA_Tone_LED.int_EnableTone == 1)
            {
                checkBox_Tone.Checked = true;
                comboBox_VoicePrompt.Enabled = true;
                checkBox_PwOn.Enabled = true;
                checkBox_BatLowTone.Enabled = true;
                checkBox_KeyTone.Enabled = true;
                comboBox_ToneModel.Enabled = true;
                checkBox_PriCall.Enabled = true;
                checkBox_GroCall.Enabled = true;
                checkBox_CallEndTone.Enabled = true;
                checkBox_ConvEndTone.Enabled = true;
                checkBox_SMSTone.Enabled = true;
            }
            else
            {
                checkBox_Tone.Checked = false;
                comboBox_VoicePrompt.Enabled = false;
                checkBox_PwOn.Enabled = false;
                checkBox_BatLowTone.Enabled = false;
                checkBox_KeyTone.Enabled = false;
                comboBox_ToneModel.Enabled = false;
                checkBox_PriCall.Enabled = false;
                checkBox_GroCall.Enabled = false;
                checkBox_CallEndTone.Enabled = false;
                checkBox_ConvEndTone.Enabled = false;
                checkBox_SMSTone.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike SetTone, these per-option routines change only the Checked state, not any
        /// enabling.
        /// </summary>
        private void SetPwOnTone()
        {
            if (A2DA_Tone_LED.int_PowerOnVoicePromptType == 1)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;
            }
        }

        private void SetBatLowTone()
        {
            if (A2DA_Tone_LED.int_EnableBatteryLowTone == 1)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }

        private void SetKeyTone()
        {
            if (A2DA_Tone_LED.int_EnableKeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }

        private void SetPriCallTone()
        {
            if (A2DA_Tone_LED.int_EnablePrivateCall == 1)
            {
                checkBox_PriCall.Checked = true;
            }
            else
            {
                checkBox_PriCall.Checked = false;
            }
        }

        private void SetGroCallTone()
        {
            if (A2DA_Tone_LED.int_EnableGroupCall == 1)
            {
                checkBox_GroCall.Checked = true;
            }
            else
            {
                checkBox_GroCall.Checked = false;
            }
        }

        private void SetCallEndTone()
        {
            if (A2DA_Tone_LED.int_EnableCallEnd == 1)
            {
                checkBox_CallEndTone.Checked = true;
            }
            else
            {
                checkBox_CallEndTone.Checked = false;
            }
        }

        private void SetConvEndTone()
        {
            if (A2DA_Tone_LED.int_EnableConversationEnd == 1)
            {
                checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                checkBox_ConvEndTone.Checked = false;
            }
        }

        private void SetSMSTone()
        {
            if (A2DA_Tone_LED.int_EnableSMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }

        /// <summary>
        /// The all-LED box enables or disables the four individual LED boxes but leaves their
        /// checked state alone.
        /// </summary>
        private void SetAllLed()
        {
            if (A2DA_Tone_LED.int_LEDEnableAll == 1)
            {
                checkBox_AllLed.Checked = true;
                checkBox_TxLed.Enabled = true;
                checkBox_RxLed.Enabled = true;
                checkBox_ScanLed.Enabled = true;
                checkBox_BatLowLed.Enabled = true;

            }
            else
            {
                checkBox_AllLed.Checked = false;
                checkBox_TxLed.Enabled = false;
                checkBox_RxLed.Enabled = false;
                checkBox_ScanLed.Enabled = false;
                checkBox_BatLowLed.Enabled = false;
            }
        }

        private void SetTxLed()
        {
            if (A2DA_Tone_LED.int_TxLED == 1)
            {
                checkBox_TxLed.Checked = true;
            }
            else
            {
                checkBox_TxLed.Checked = false;
            }
        }

        private void SetRxLed()
        {
            if (A2DA_Tone_LED.int_RxLED == 1)
            {
                checkBox_RxLed.Checked = true;
            }
            else
            {
                checkBox_RxLed.Checked = false;
            }
        }

        private void SetScanStatuLed()
        {
            if (A2DA_Tone_LED.int_LEDScanStatus == 1)
            {
                checkBox_ScanLed.Checked = true;
            }
            else
            {
                checkBox_ScanLed.Checked = false;
            }
        }

        private void SetBatLowLed()
        {
            if (A2DA_Tone_LED.int_LEDBatteryLow == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }

        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                A2DA_Tone_LED.int_VoicePromptLanguage = comboBox_VoicePrompt.SelectedIndex;

            }
        }

        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
            {
                A2DA_Tone_LED.int_TalkPermitTone = comboBox_ToneModel.SelectedIndex;
            }
        }

        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;   //禁用键盘输入
        }

        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Writes 1 or 0 from the checkbox into the model, then applies the enable states through
        /// SetTone.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tone.Checked)
            {
                A2DA_Tone_LED.int_EnableTone = 1;
            }
            else
            {
                A2DA_Tone_LED.int_EnableTone = 0;
            }

            // SetTone sets checkBox_Tone.Checked to the value it already has, so this handler does
            // not fire again.
            SetTone();
        }
        #endregion
    }
}
