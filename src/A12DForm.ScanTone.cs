/*
 * Backs the radio-info, scan and tone/LED pages of the A12D form. Each section keeps a model
 * object (A12D_RadioInfo, A12D_ScanList, A12D_Tone_LED) that a DefaultValue method fills and a
 * UIDis method copies into the controls, and control event handlers write each edit back. Scan
 * data is three tables addressed by g_A12D_CurrentScanIndex. Moving a channel between the
 * available and member lists re-sorts both and redraws the page through A12D_Scan_UIDis, which
 * also rebuilds the priority and specified-channel choices. Most combo boxes swallow key events so
 * values change only by selection, and Set methods enable or disable dependent controls from the
 * model or combo state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyveTro;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region Private_定义系统高、低段的私有变量
        #region[LPA]-[private]
        /// <summary>
        /// Marking the key event handled stops the keyboard from changing the LPA selection; the
        /// same pattern recurs for the other combo boxes below, so those values change only through
        /// the drop-down list.
        /// </summary>
        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        #endregion [LPA]-[private]

        #region[LPB]-[private]
        /// <summary>
        /// Forwards a real selection (0 or above; -1 means none) to Check_Lb_RecSel_KeyValue, then
        /// calls HomeKey_SetKey_ComEN whether or not anything is selected.
        /// </summary>
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }// end comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// KeyPress and KeyDown are both swallowed: KeyDown covers arrow and navigation keys,
        /// KeyPress covers typed characters that could otherwise pick an item by its first letter.
        /// </summary>
        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        #endregion [LPB]-[private]

        #region[LPC]-[private]
        /// <summary>
        /// Same flow as the LPB handler but for the LPC list and Check_Lc_RecSel_KeyValue; the -1
        /// guard keeps an empty or cleared list from passing an invalid index.
        /// </summary>
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
            }

            HomeKey_SetKey_ComEN();
        }// end comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        #endregion [LPC]-[private]
        #endregion Private_定义系统高、低段的私有变量

        #region RadioInfo
        /// <summary>
        /// Exposes the radio-info object; the setter swaps the whole object, and the text boxes
        /// show the new one only after A12D_RadioInfo_UIDis or UpdataFMID runs again.
        /// </summary>
        public PublicClass.RadioInfo A12D_RadioInfo_Ext
        {
            get { return A12D_RadioInfo; }
            set { A12D_RadioInfo = value; }
        }

        /// <summary>
        /// Resets the info object to the form's starting state: serial, versions, password and
        /// service text empty, the range 403.00000 to 470.00000 kept both as one display string and
        /// as separate low and up strings, and int_ServInfoStatus 0, which the Leave handler below
        /// raises to 1 once the service text is edited.
        /// </summary>
        private void A12D_RadioInfo_DefaultValue()
        {
            A12D_RadioInfo.str_SerialNo = "";
            A12D_RadioInfo.str_ModeName = "A12D";
            A12D_RadioInfo.str_FimVersion = "";
            A12D_RadioInfo.str_DSPVersion = "";
            A12D_RadioInfo.str_FreqRange = "403.00000\u3000～\u3000470.00000";
            A12D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // Stamped with the current local date each time defaults are applied, in zero-padded
            // year-month-day form.
            A12D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            A12D_RadioInfo.str_ServicePassWd = "";
            A12D_RadioInfo.int_ServInfoStatus = 0;
            A12D_RadioInfo.str_ServiceInfo = "";
            A12D_RadioInfo.str_FreqLow = "403.00000";
            A12D_RadioInfo.str_FreqUp = "470.00000";
            A12D_RadioInfo.str_FMID = "255";
        }// end private void A12D_RadioInfo_DefaultValue()

        /// <summary>
        /// Copies the info object into the page; the read-only fields lose their borders so they
        /// look like labels, while the FMID and password boxes keep theirs.
        /// </summary>
        private void A12D_RadioInfo_UIDis()
        {
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A12D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A12D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A12D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A12D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A12D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A12D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A12D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A12D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A12D_RadioInfo.str_ServicePassWd;
            // The service text is stored with the character of code 1 in place of each line break;
            // this turns it back into \n for display, the reverse of what
            // richTextBox_ServiceInfo_Leave does when saving.
            richTextBox_ServiceInfo.Text = A12D_RadioInfo.str_ServiceInfo.Replace(Convert.ToChar(1).ToString(), ("\n"));

        }// end private void A12D_RadioInfo_UIDis()

        /// <summary>
        /// Refreshes only the FMID box from the model, leaving every other control as it is.
        /// </summary>
        public void UpdataFMID()
        {
            textBox_FMID.Text = A12D_RadioInfo.str_FMID;
        }// end public void UpdataFMID()

        /// <summary>
        /// Every change is copied into str_ServicePassWd, matching or not, and the service text box
        /// is editable only while the typed text equals ServicePassWord exactly; one more character
        /// disables it again.
        /// </summary>
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            A12D_RadioInfo.str_ServicePassWd = textBox_ServicePWd.Text;
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }// end private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        
        /// <summary>
        /// Blocks further typing once the service text reaches 128 bytes under Encoding.Default, so
        /// a character that encodes to more than one byte uses up more of the limit than a
        /// single-byte one.
        /// </summary>
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Carriage return, backspace and the character of code 3 (Ctrl+C) pass through this
            // check, so the user can still delete and copy when the text is full.
            if (!e.KeyChar.Equals('\r') && !e.KeyChar.Equals('\b') && !e.KeyChar.Equals('\x0003'))
            {
                string[] hanzi = new string[1] { richTextBox_ServiceInfo.Text };//保留需要验证的字符。
                int textLength = System.Text.Encoding.Default.GetByteCount(hanzi[0]);//计算字符长度
                // The count is taken before the key is applied, so text at 127 bytes still accepts
                // one more key, which may push it past 128; the TextChanged handler below deals
                // with that overshoot.
                if (textLength >= 128)
                {
                    e.Handled = true;
                }
            }
        }// end private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Second guard on the service text that also sees pasted text, which KeyPress does not:
        /// the byte count is compared with A12D_CUSTOM_CTCSS_129, and the last text under that
        /// limit is kept in Rich_Temp to restore from.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            string[] hanzi = new string[1] { richTextBox_ServiceInfo.Text };//保留需要验证的字符。
            int textLength = System.Text.Encoding.Default.GetByteCount(hanzi[0]);//计算字符长度

            // Only text under the limit is remembered, so Rich_Temp holds the most recent accepted
            // text.
            if (textLength < A12D_CUSTOM_CTCSS_129)
            {
                Rich_Temp = hanzi[0];
            }

            // Reaching the limit exactly shows warning 37 and rolls back to Rich_Temp; assigning
            // Text raises this handler again, and the restored text, being under the limit, falls
            // into the first branch.
            if (textLength == A12D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A12D_LanValue_Array[37], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }

            // Going over the limit, as with a long paste, shows warning 61 and keeps what
            // GetString returns for the text and 128 instead of rolling back to Rich_Temp.
            if (textLength > A12D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A12D_LanValue_Array[61], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(hanzi[0], 128);
            }
        }// end private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// Saves on leaving the box rather than per keystroke: line breaks become the character of
        /// code 1 before comparing, so text that only round-tripped through A12D_RadioInfo_UIDis
        /// counts as unchanged and does not set int_ServInfoStatus.
        /// </summary>
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A12D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text.Replace("\n", Convert.ToChar(1).ToString()))
            {
                // The status flag goes to 1 on the first real change and is not cleared here, so
                // it stays 1 even if the text is later edited back.
                A12D_RadioInfo.int_ServInfoStatus = 1;
                A12D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", Convert.ToChar(1).ToString());
            }
        }// end private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        #endregion RadioInfo

        #region Scan
        /// <summary>
        /// Exposes the scan tables; the setter replaces the list, and the handlers keep indexing it
        /// by g_A12D_CurrentScanIndex, so a replacement needs at least as many entries as that
        /// index reaches.
        /// </summary>
        public List<PublicClass.ScanList> A12D_ScanList_Ext
        {
            get { return A12D_ScanList;}
            set { A12D_ScanList = value;}
        }

        /// <summary>
        /// Rebuilds the scan data as three empty tables and hooks the channel-update event.
        /// </summary>
        private void A12D_ScanList_Init()
        {
            A12D_ScanList.Clear();
            // Three tables are created because A12D_Scan_DefaultValue addresses indexes 0 to 2, so
            // it must run after this method.
            for (int i = 0; i < 3; i++)
            {
                A12D_ScanList.Add(new PublicClass.ScanList());
            }
            // Each call adds one more subscription, so calling this method twice would run
            // A12D_ScanList_AvailableCH twice per UpdataAvailableCh event.
            A12D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A12D_ScanList_AvailableCH);
        }// end private void A12D_ScanList_Init()

        /// <summary>
        /// Runs when A12D_CpsControl raises UpdataAvailableCh; e.Text1 carries the selected channel
        /// text and is handed, with g_A12D_CurrentChIndex, to a ScanList helper built from
        /// A12D_ScanList.
        /// </summary>
        private void A12D_ScanList_AvailableCH(Object sender, CpsControlEventArgs e)
        {
            string selctedCh = e.Text1;

            ScanList s = new ScanList(A12D_ScanList);
            s.updata_scanlist(g_A12D_CurrentChIndex, selctedCh);
        }// end private void A12D_ScanList_AvailableCH(Object sender, CpsControlEventArgs e)

        /// <summary>
        /// Fills the tables created by A12D_ScanList_Init; AddRange appends, so the channel lists
        /// must be empty first or the defaults would land after existing entries.
        /// </summary>
        private void A12D_Scan_DefaultValue()
        {
            //扫描表0
            A12D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            // Channel numbers are 1-based indexes into A12_Chinfo, and 0 is a separate entry that
            // the member list shows as A12D_LanValue_Array[1]. Table 0 starts with channels 1 and
            // 2 as members and none available; tables 1 and 2 start with only the 0 entry as
            // member and 1 and 2 available.
            A12D_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });
            // Specified-channel choices begin with 255, and each table's int_SpecifiedCH below is
            // 255, so the first choice is selected by default.
            A12D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            //扫描表1
            A12D_ScanList[1].int_AvailableCH_List.AddRange(new int[] { 1, 2 });
            A12D_ScanList[1].int_CHMember_List.AddRange(new int[] { 0 });
            A12D_ScanList[1].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            //扫描表2
            A12D_ScanList[2].int_AvailableCH_List.AddRange(new int[] { 1, 2 });
            A12D_ScanList[2].int_CHMember_List.AddRange(new int[] { 0 });
            A12D_ScanList[2].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            // These values are combo-box positions, not physical units: each is later assigned to
            // a SelectedIndex, so int_StayTime 5 selects the sixth item of comboBox_StayTime.
            for (int index = 0; index < 3; index++)
            {
                A12D_ScanList[index].int_ScanMode = 1;
                A12D_ScanList[index].int_TxDesigCH = 1;
                // 255 matches the placeholder that A12D_PrioCH_Updata puts first in the priority
                // list, so the priority combo starts at index 0, which also disables the priority
                // scan time.
                A12D_ScanList[index].int_PriorityCH = 255;
                A12D_ScanList[index].int_SpecifiedCH = 255;
                A12D_ScanList[index].int_StayTime = 5;
                A12D_ScanList[index].int_PriorityScanTime = 15;
                A12D_ScanList[index].int_ResumeDelayTime = 29;
                A12D_ScanList[index].ComPriorityCH_Index = 0;
                A12D_ScanList[index].ComSpecifiedCH_Index = 0;
            }
        }// end private void A12D_Scan_DefaultValue()

        /// <summary>
        /// Redraws the scan page for table g_A12D_CurrentScanIndex: fills both list boxes, clamps
        /// the saved selections, rebuilds the priority and specified-channel combos, then selects
        /// the stored positions. The combos must be refilled before their SelectedIndex is set,
        /// since an index past the item count throws; a changed SelectedIndex also raises the
        /// SelectedIndexChanged handlers, which write the selected values back into the table.
        /// </summary>
        private void A12D_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            AvailCH_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int CH_Index = A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List[i];
                // A 0 entry gets no row here, so list-box rows line up with list positions only
                // while the available list holds no 0; button_ScanAdd_Click indexes the list by
                // list-box row.
                if (CH_Index != 0)
                {
                    string CH_IndexName = string.Empty;
                    // Channel n is A12_Chinfo[n - 1]; an empty stored name falls back to the name
                    // from ChInfo_GetChName.
                    CH_IndexName = A12_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }

                    listBox_AvaildCH.Items.Add(CH_IndexName);
                }
            }

            // Clamps the remembered selection after a move: for example, AvaildCH_SelNo 4 with 3
            // channels left becomes 2, and a negative value becomes 0.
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

            CHMember_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int CH_Index = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List[i];
                // When present, the 0 entry sorts first in the ascending member list and takes row
                // 0, the row that listBox_CHMember_SelectedIndexChanged keeps from being removed.
                if (CH_Index == 0)
                {
                    listBox_CHMember.Items.Add(A12D_LanValue_Array[1]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A12_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    listBox_CHMember.Items.Add(CH_IndexName);
                }
            }

            // Same clamp for the member selection: CHMember_SelNo 5 with 3 members becomes 2.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;

            // Both rebuilds must come before the combo selections below, because they refill the
            // combo items and recompute ComPriorityCH_Index and ComSpecifiedCH_Index from the
            // current lists.
            A12D_PrioCH_Updata();
            A12D_SpecifiedCH_Updata();

            comboBox_ScanModel.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_StayTime.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A12D_ScanList[g_A12D_CurrentScanIndex].int_ResumeDelayTime;

            // Enable states are set last, from the combo positions just selected.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }// end private void A12D_Scan_UIDis()

        /// <summary>
        /// Row 0 holds the 0 entry after sorting, so Remove is disabled there; any other row, or no
        /// selection (-1), enables it.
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
        }// end private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Moves the selected available channel into the member list of the current table and
        /// redraws. At most 16 members are allowed, since the add runs while the count is 15 or
        /// less: 15 members become 16, while 16 get warning 62.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null)
            {
                if (CHMember_MAX_NUM <= 15)
                {
                    int selectedIndex = listBox_AvaildCH.SelectedIndex;
                    // If the moved item was the last row, the remembered selection steps back one
                    // so it stays inside the shorter list; otherwise the same index now points at
                    // the next channel.
                    if (selectedIndex == (listBox_AvaildCH.Items.Count - 1))
                    {
                        AvaildCH_SelNo = (selectedIndex - 1);
                    }
                    else
                    {
                        AvaildCH_SelNo = selectedIndex;
                    }
                    CH_NO = A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List[selectedIndex];
                    // Remove deletes the first entry equal to CH_NO, and both lists are re-sorted
                    // so channel numbers stay ascending and the 0 entry stays first among members.
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);//移除可用信道列表的已选中项
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Sort();//移除之后，对可用信道列表重新进行排序。
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);//增加到成员列表。
                    A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Sort();//增加到成员列表，对成员列表重新进行排序。
                    A12D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A12D_LanValue_Array[62], A12D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }// end private void button_ScanAdd_Click(object sender, EventArgs e)

        /// <summary>
        /// Mirror of button_ScanAdd_Click, moving the selected member back to the available list
        /// with no count limit; row 0 is normally unreachable because the button is disabled there.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int selectedIndex = listBox_CHMember.SelectedIndex;
                if (selectedIndex == (listBox_CHMember.Items.Count - 1))
                {
                    CHMember_SelNo = (selectedIndex - 1);
                }
                else
                {
                    CHMember_SelNo = selectedIndex;
                }

                CH_NO = A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List[selectedIndex];
                A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);//已成员列表中移除已选中项。
                A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.Sort();//移除之后，对成员列表重新进行排序。
                A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);//增加到可用信道列表。
                A12D_ScanList[g_A12D_CurrentScanIndex].int_AvailableCH_List.Sort();//增加到可用列表，对可用信道列表重新进行排序。
                A12D_Scan_UIDis();
            }
        }// end private void button_ScanRemove_Click(object sender, EventArgs e)

        /// <summary>
        /// Rebuilds the priority choices as the 255 placeholder followed by the current members, so
        /// a priority channel can only be a member or none. Members {0, 3} with priority 3 give
        /// choices {255, 0, 3} and ComPriorityCH_Index 2; if the priority is no longer a member,
        /// the index falls back to 0, the placeholder.
        /// </summary>
        private void A12D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.Add(255);//为了满足要求我放置一个非法值。
            A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.AddRange(A12D_ScanList[g_A12D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int CH_Index = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List[i];
                // Entries above A12D_MAX_CH_NUM show A12D_LanValue_Array[0] and the 0 entry shows
                // A12D_LanValue_Array[1]; real channels show their names.
                if (CH_Index > A12D_MAX_CH_NUM)
                {
                    comboBox_PriorityCH.Items.Add(A12D_LanValue_Array[0]);
                }
                else if (CH_Index == 0)
                {
                    comboBox_PriorityCH.Items.Add(A12D_LanValue_Array[1]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A12_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    comboBox_PriorityCH.Items.Add(CH_IndexName);
                }
            }

            // Each miss resets the index to 0 and a hit returns at once, so the result is the
            // first match, or 0 when there is none.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List[i] == A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH)
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComPriorityCH_Index = i;
                    return ;
                }
                else
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }// end private void A12D_PrioCH_Updata()

        /// <summary>
        /// Unlike the priority list, the specified-channel list is not rebuilt from members; it
        /// shows the stored int_SpecifiedCH_List, with 0 and anything above A12D_MAX_CH_NUM both
        /// shown as A12D_LanValue_Array[0].
        /// </summary>
        private void A12D_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();

            SpeciCH_MAX_NUM = A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int CH_Index = A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List[i];
                if (CH_Index > A12D_MAX_CH_NUM || (CH_Index == 0))
                {
                    comboBox_SpecifiedCH.Items.Add(A12D_LanValue_Array[0]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A12_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    comboBox_SpecifiedCH.Items.Add(CH_IndexName);
                }
            }

            // Same first-match search as the priority combo: with defaults {255, 1, 2} and
            // int_SpecifiedCH 255 the index is 0, and an unmatched value also gives 0; an empty
            // list would leave ComSpecifiedCH_Index unchanged.
            for (int j = 0; j < SpeciCH_MAX_NUM; j++)
            {
                if (A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List[j] == A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComSpecifiedCH_Index = j;
                    return;
                }
                else
                {
                    A12D_ScanList[g_A12D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }// end private void A12D_SpecifiedCH_Updata()

        /// <summary>
        /// The specified channel is editable only for the third TX designated-channel choice (index
        /// 2).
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
        }// end private void SetSpecifiedCH()

        /// <summary>
        /// Stay time is editable only in the first scan mode (index 0).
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
        }// end private void SetStayTime()

        /// <summary>
        /// Priority scan time is disabled while the priority combo is on index 0, the placeholder
        /// entry that A12D_PrioCH_Updata puts first.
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
        }// end private void SetPrioScanTime()

        /// <summary>
        /// Saves the mode position into the current table, skipping -1, which the combo reports
        /// when nothing is selected, then updates whether stay time is editable.
        /// </summary>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ScanModel.SelectedIndex >= 0)
            {
                A12D_ScanList[g_A12D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            }
            SetStayTime();
        }// end private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Saves the TX designated-channel position, then updates whether the specified-channel
        /// combo is editable.
        /// </summary>
        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0)
            {
                A12D_ScanList[g_A12D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            }
            SetSpecifiedCH();
        }// end private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Stores the channel number at the chosen position, not the position itself, so
        /// int_PriorityCH survives a rebuild in which members shift; A12D_PrioCH_Updata finds it
        /// again by value.
        /// </summary>
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
            {
                A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH = A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            }
            SetPrioScanTime();
        }// end private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Like the priority handler, stores the channel number from int_SpecifiedCH_List at the
        /// chosen position.
        /// </summary>
        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH = A12D_ScanList[g_A12D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
            }
        }// end private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Stay time, priority scan time and resume delay store the combo position itself, so the
        /// item order in each combo defines the stored value.
        /// </summary>
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
            {
                A12D_ScanList[g_A12D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
            }
        }// end private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
            {
                A12D_ScanList[g_A12D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
            }
        }// end private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
            {
                A12D_ScanList[g_A12D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
            }
        }// end private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        #endregion Scan

        #region Tone_LED
        /// <summary>
        /// Exposes the tone and LED settings; the checkbox handlers here treat int_ flags as 1 for
        /// on and 0 for off, while the two combo-backed fields hold positions.
        /// </summary>
        public PublicClass.Tone_LED A12D_Tone_LED_Ext
        {
            get { return A12D_Tone_LED; }
            set { A12D_Tone_LED = value; }
        }
        
        /// <summary>
        /// Every flag defaults to 1, i.e. checked; int_VoicePromptLanguage and int_TalkPermitTone
        /// are positions, so 1 selects the second item of their combos.
        /// </summary>
        private void A12D_Tone_LED_DefaultValue()
        {
            A12D_Tone_LED.int_EnableTone = 1;
            A12D_Tone_LED.int_VoicePromptLanguage = 1;
            A12D_Tone_LED.int_PowerOnVoicePromptType = 1;
            A12D_Tone_LED.int_EnableBatteryLowTone = 1;
            A12D_Tone_LED.int_EnableKeyTone = 1;
            A12D_Tone_LED.int_TalkPermitTone = 1;
            A12D_Tone_LED.int_EnablePrivateCall = 1;
            A12D_Tone_LED.int_EnableGroupCall = 1;
            A12D_Tone_LED.int_EnableCallEnd = 1;
            A12D_Tone_LED.int_EnableConversationEnd = 1;
            A12D_Tone_LED.int_EnableSMSTone = 1;
            A12D_Tone_LED.int_LEDEnableAll = 1;
            A12D_Tone_LED.int_TxLED = 1;
            A12D_Tone_LED.int_RxLED = 1;
            A12D_Tone_LED.int_LEDScanStatus = 1;
            A12D_Tone_LED.int_LEDBatteryLow = 1;
        }// end private void A12D_Tone_LED_DefaultValue()

        /// <summary>
        /// Combos are set first, then each Set method syncs one checkbox from its flag, and SetTone
        /// and SetAllLed also enable or disable the controls under them. A change of Checked raises
        /// CheckedChanged, and the handlers shown here write the same value back, so the redraw
        /// leaves the model as it was.
        /// </summary>
        private void A12D_Tone_LED_UIDis()
        {
            comboBox_VoicePrompt.SelectedIndex = A12D_Tone_LED.int_VoicePromptLanguage;
            comboBox_ToneModel.SelectedIndex = A12D_Tone_LED.int_TalkPermitTone;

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
        }// end private void A12D_Tone_LED_UIDis()

        /// <summary>
        /// Master tone switch: it enables or disables the tone controls together, and the
        /// dependents keep their checked state while disabled, so switching back on shows them as
        /// they were.
        /// </summary>
        private void SetTone()
        {
            if (A12D_Tone_LED.int_EnableTone == 1)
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
        }// end private void SetTone()

        /// <summary>
        /// Any value other than 1 shows as unchecked; the same rule holds for each Set method
        /// below.
        /// </summary>
        private void SetPwOnTone()
        {
            if (A12D_Tone_LED.int_PowerOnVoicePromptType == 1)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;
            }
        }// end private void SetPwOnTone()

        private void SetBatLowTone()
        {
            if (A12D_Tone_LED.int_EnableBatteryLowTone == 1)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }// end private void SetBatLowTone()

        private void SetKeyTone()
        {
            if (A12D_Tone_LED.int_EnableKeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }// end private void SetKeyTone()

        private void SetPriCallTone()
        {
            if (A12D_Tone_LED.int_EnablePrivateCall == 1)
            {
                checkBox_PriCall.Checked = true;
            }
            else
            {
                checkBox_PriCall.Checked = false;
            }
        }// end private void SetPriCallTone()

        private void SetGroCallTone()
        {
            if (A12D_Tone_LED.int_EnableGroupCall == 1)
            {
                checkBox_GroCall.Checked = true;
            }
            else
            {
                checkBox_GroCall.Checked = false;
            }
        }// end private void SetGroCallTone()

        private void SetCallEndTone()
        {
            if (A12D_Tone_LED.int_EnableCallEnd == 1)
            {
                checkBox_CallEndTone.Checked = true;
            }
            else
            {
                checkBox_CallEndTone.Checked = false;
            }
        }// end private void SetCallEndTone()

        private void SetConvEndTone()
        {
            if (A12D_Tone_LED.int_EnableConversationEnd == 1)
            {
                checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                checkBox_ConvEndTone.Checked = false;
            }
        }// end private void SetConvEndTone()

        private void SetSMSTone()
        {
            if (A12D_Tone_LED.int_EnableSMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }// end private void SetSMSTone()

        /// <summary>
        /// Master LED switch, working like SetTone for the four LED checkboxes.
        /// </summary>
        private void SetAllLed()
        {
            if (A12D_Tone_LED.int_LEDEnableAll == 1)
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
        }// end private void SetAllLed()

        private void SetTxLed()
        {
            if (A12D_Tone_LED.int_TxLED == 1)
            {
                checkBox_TxLed.Checked = true;
            }
            else
            {
                checkBox_TxLed.Checked = false;
            }
        }// end private void SetTxLed()

        private void SetRxLed()
        {
            if (A12D_Tone_LED.int_RxLED == 1)
            {
                checkBox_RxLed.Checked = true;
            }
            else
            {
                checkBox_RxLed.Checked = false;
            }
        }// end private void SetRxLed()

        private void SetScanStatuLed()
        {
            if (A12D_Tone_LED.int_LEDScanStatus == 1)
            {
                checkBox_ScanLed.Checked = true;
            }
            else
            {
                checkBox_ScanLed.Checked = false;
            }
        }// end private void SetScanStatuLed()

        private void SetBatLowLed()
        {
            if (A12D_Tone_LED.int_LEDBatteryLow == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }// end private void SetBatLowLed()

        /// <summary>
        /// Stores the language position, ignoring -1.
        /// </summary>
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                A12D_Tone_LED.int_VoicePromptLanguage = comboBox_VoicePrompt.SelectedIndex;
            }
        }// end private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// The tone-model combo drives int_TalkPermitTone, storing its position.
        /// </summary>
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
            {
                A12D_Tone_LED.int_TalkPermitTone = comboBox_ToneModel.SelectedIndex;
            }
        }// end private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Converts the checkbox to a 1/0 flag and reapplies SetTone, which sets Checked to the
        /// value it already has, so no second event follows, and then enables or disables the
        /// dependent controls.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tone.Checked)
            {
                A12D_Tone_LED.int_EnableTone = 1;
            }
            else
            {
                A12D_Tone_LED.int_EnableTone = 0;
            }
            SetTone();
        }// end private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Writes the power-on prompt flag only; unlike the master switch it changes no other
        /// control.
        /// </summary>
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PwOn.Checked)
            {
                A12D_Tone_LED.int_PowerOnVoicePromptType = 1;
            }
            else
            {
                A12D_Tone_LED.int_PowerOnVoicePromptType = 0;
            }
        }// end private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        #endregion Tone_LED
    }// end public partial class A12DForm
}// end namespace SyveTro
