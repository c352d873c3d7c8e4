/*
 * Moves settings between in-memory records and WinForms controls for three groups: radio
 * information, a single scan list, and tone and LED options. Each group follows the same pattern:
 * a DefaultValue method fills the record, a UIDis method pushes the record into the controls, and
 * SelectedIndexChanged or CheckedChanged handlers write the user's choice back. Most combo values
 * are stored as raw item indices. The priority, specified and auto-scan channels are the
 * exception: they are mapped through index lists built in the same order as the combo items. Scan
 * membership moves channel numbers between an available list and a member list, then redraws the
 * whole scan page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace SyveTro
{
    public partial class A10DForm : Form
    {
        //LANGUANG OP
        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking the key event as handled stops keyboard input from typing into the combo or
            // stepping through it, so only picking from the drop-down changes the value. The same
            // KeyPress and KeyDown pair recurs for every combo below.
            e.Handled = true;
        }

        #region [B Parameter]
        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {          
            // SelectedIndex is -1 while nothing is selected, so the guard skips the key-value
            // check then. HomeKey_SetKey_ComEN below still runs on every change.
            if (this.comboBox_LPB.SelectedIndex >= 0)
            {
                this.Check_Lb_RecSel_KeyValue(this.comboBox_LPB.SelectedIndex);
            }
            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPB_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region [C Parameter]
        //LP3
        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Same pattern as the B combo: the index is passed on only when something is selected,
            // and HomeKey_SetKey_ComEN runs regardless.
            if (this.comboBox_LPC.SelectedIndex >= 0)
            {
                this.Check_Lc_RecSel_KeyValue(this.comboBox_LPC.SelectedIndex);
            }
            HomeKey_SetKey_ComEN();
        }

        private void comboBox_LPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPC_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #region [Radio information]

        #region A10D_RadioInfo Getter and Setter

        /// <summary>
        /// Get and set pass straight through to A10D_RadioInfo. A set replaces the record that the
        /// display method and the handlers below read and write.
        /// </summary>
        public PublicClass.RadioInfo A10D_RadioInfo_Ext
        {
            get { return A10D_RadioInfo; }
            set { A10D_RadioInfo = value; }
        }

        /// <summary>
        /// Seeds the radio information record. The low and upper frequency strings match the two
        /// ends of str_FreqRange, so they must be changed together.
        /// </summary>
        private void A10D_RadioInfo_DefaultValue()
        {
            this.A10D_RadioInfo.str_SerialNo = "";
            this.A10D_RadioInfo.str_ModeName = "A10D";
            this.A10D_RadioInfo.str_FimVersion = "";
            this.A10D_RadioInfo.str_DSPVersion = "";
            // The two bounds are separated by ideographic spaces around a full-width tilde, and
            // this exact string is what the frequency-range box shows.
            this.A10D_RadioInfo.str_FreqRange = "403.00000\u3000～\u3000470.00000";
            this.A10D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;
            // Records the current date as a four-digit year, month and day joined by hyphens.
            this.A10D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            this.A10D_RadioInfo.str_ServicePassWd = "";
            this.A10D_RadioInfo.int_ServInfoStatus = 0;
            this.A10D_RadioInfo.str_ServiceInfo = "";
            this.A10D_RadioInfo.str_FreqLow = "403.00000";
            this.A10D_RadioInfo.str_FreqUp = "470.00000";
            this.A10D_RadioInfo.str_FMID = "255";
        }

        //基本信息
        private void A10D_RadioInfo_UIDis()
        {
            // The read-only information boxes are drawn without borders; the FMID and service
            // password boxes keep theirs.
            this.textBox_SerialNo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_ModelName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_FirmVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_DSPVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_FreqRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_RadioDataVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_LastProData.BorderStyle = System.Windows.Forms.BorderStyle.None;

            this.textBox_FMID.Text = this.A10D_RadioInfo.str_FMID;
            this.textBox_SerialNo.Text = this.A10D_RadioInfo.str_SerialNo;
            this.textBox_ModelName.Text = this.A10D_RadioInfo.str_ModeName;
            this.textBox_FirmVersion.Text = this.A10D_RadioInfo.str_FimVersion;
            this.textBox_DSPVersion.Text = this.A10D_RadioInfo.str_DSPVersion;
            this.textBox_FreqRange.Text = this.A10D_RadioInfo.str_FreqRange;
            this.textBox_RadioDataVersion.Text = this.A10D_RadioInfo.str_RadioDataVersion;
            this.textBox_LastProData.Text = this.A10D_RadioInfo.str_LastProgramData;
            // When this assignment changes the text, it raises textBox_ServicePWd_TextChanged.
            // That handler writes the value back and decides whether the service text box is
            // enabled.
            this.textBox_ServicePWd.Text = this.A10D_RadioInfo.str_ServicePassWd;
            this.richTextBox_ServiceInfo.Text = this.A10D_RadioInfo.str_ServiceInfo.Replace("\u0001", "\n");

           
        }


        /// <summary>
        /// Refreshes only the FMID box from str_FMID and leaves the other information boxes
        /// untouched.
        /// </summary>
        public void UpdataFMID()
            {
                 this.textBox_FMID.Text = this.A10D_RadioInfo.str_FMID;

            }

        /// <summary>
        /// Every change stores the typed text into the record. Service text editing is enabled only
        /// while the box equals ServicePassWord exactly; any other text disables it.
        /// </summary>
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            this.A10D_RadioInfo.str_ServicePassWd = this.textBox_ServicePWd.Text;
            if (this.textBox_ServicePWd.Text == ServicePassWord)
            {
                this.richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                this.richTextBox_ServiceInfo.Enabled = false;
            }
        }

        //服务信息
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 13, 8 and 3 are Enter, Backspace and Ctrl+C, and these always pass.
            // Any other key is blocked once the text already takes 128 or more bytes.
            if (( e.KeyChar != 13 ) && ( e.KeyChar != 8 ) && ( e.KeyChar != 3 ))
            {
                string strTemp = this.richTextBox_ServiceInfo.Text;
                // Length is measured in bytes of the system default code page, so a character that
                // encodes to two bytes counts twice. The check sees the text before the new key is
                // added, so a multibyte key can still push it past the limit; the TextChanged
                // handler deals with that case.
                int rss = System.Text.Encoding.Default.GetByteCount(strTemp);
                if (rss >= 128)
                {
                    e.Handled = true;
                }

            }
        }

        /// <summary>
        /// Rich_Temp holds the last text that measured under the A10D_CUSTOM_CTCSS_129 byte count.
        /// An edit that reaches exactly that count is undone by restoring Rich_Temp, and one that
        /// goes beyond it is replaced by the result of GetString with 128.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {           
            string strTemp = this.richTextBox_ServiceInfo.Text;
            int rss = System.Text.Encoding.Default.GetByteCount(strTemp);
            if (rss < A10D_CUSTOM_CTCSS_129)
            {
                Rich_Temp = strTemp;
            }

            // Both branches show a warning taken from A10D_LanValue_Array and then assign Text,
            // which raises this handler again with the new text. That restored or shortened text
            // is then measured afresh and stored in Rich_Temp if it is below the limit.
            if (rss == A10D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A10D_LanValue_Array[37], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.richTextBox_ServiceInfo.Text = Rich_Temp;
            }

            if (rss > A10D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A10D_LanValue_Array[61], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.richTextBox_ServiceInfo.Text = GetString(strTemp, 128);
            }

           
        }

        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (this.A10D_RadioInfo.str_ServiceInfo != this.richTextBox_ServiceInfo.Text.Replace("\n", "\u0001"))
            {
                this.A10D_RadioInfo.int_ServInfoStatus = 1;
                this.A10D_RadioInfo.str_ServiceInfo = this.richTextBox_ServiceInfo.Text.Replace("\n", "\u0001");
            }
        }

        #endregion

        #endregion


        #region [Scan Parameter]

        #region A10D_ScanList Getter and Setter

        /// <summary>
        /// Get and set pass straight through to A10D_ScanList. The scan handlers below always index
        /// it with g_A10D_CurrentScanIndex, so a replacement list must have an entry at that index.
        /// </summary>
        public List<PublicClass.ScanList> A10D_ScanList_Ext
        {
            get { return A10D_ScanList; }
            set { A10D_ScanList = value; }
        }

        /// <summary>
        /// Resets the list to exactly one ScanList, so g_A10D_CurrentScanIndex must be 0 for the
        /// scan page to work. It also hooks A10D_ScanList_AvailableCH to A10D_CpsControl's
        /// UpdataAvailableCh event, and each call adds one more subscription.
        /// </summary>
        private void A10D_ScanList_Init()
        {
            this.A10D_ScanList.Clear();
            for (int i = 0; i < 1; i++)
            {
                this.A10D_ScanList.Add(new PublicClass.ScanList());
            }
            this.A10D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A10D_ScanList_AvailableCH);
        }

        private void A10D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // The event's Text1 is handed, together with the current channel index, to
            // updata_scanlist on a ScanList built from A10D_ScanList. The temporary object itself
            // is not kept after the call.
            String str_CHData = e.Text1;
            PublicClass.ScanList updataScanList = new PublicClass.ScanList(A10D_ScanList);
            updataScanList.updata_scanlist(g_A10D_CurrentChIndex, str_CHData);
        }

        private void A10D_Scan_DefaultValue()
        {
            // Must run after A10D_ScanList_Init, because it indexes entry 0. The defaults start
            // with no available channels, channels 1 and 2 as members, and a specified list of
            // 255, 1 and 2. AddRange appends rather than replaces, so a second call duplicates
            // these entries.
            A10D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });
            A10D_ScanList[0].int_CHMember_List.AddRange(new int[] { 1, 2 });
            A10D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });
            for (int i = 0; i < 1; i++)//扫描表个数。i值=0表示扫描表1，i值=1表示扫描表2
            {
                // These values are combo item indices, not times or channel numbers, because
                // A10D_Scan_UIDis writes them straight into SelectedIndex. For example,
                // int_ResumeDelayTime 29 selects item 29, so the resume-delay combo needs at least
                // 30 items.
                A10D_ScanList[i].int_ScanMode = 1;
                A10D_ScanList[i].int_TxDesigCH = 1;
                // Zero matches the leading 0 entry that A10D_PrioCH_Updata puts in its list. The
                // priority combo therefore opens on its first, placeholder item, and the priority
                // scan time combo is disabled.
                A10D_ScanList[i].int_PriorityCH = 0;
                // Zero is not in the default specified list of 255, 1, 2, so
                // A10D_SpecifiedCH_Updata falls back to index 0. When item 0 is then selected, the
                // change handler stores 255 as the specified channel.
                A10D_ScanList[i].int_SpecifiedCH = 0;
                A10D_ScanList[i].int_AutoScanCH = 0;
                A10D_ScanList[i].int_StayTime = 5;
                A10D_ScanList[i].int_PriorityScanTime = 15;
                A10D_ScanList[i].int_ResumeDelayTime = 29;
                A10D_ScanList[i].ComPriorityCH_Index = 0;
                A10D_ScanList[i].ComSpecifiedCH_Index = 0;
                A10D_ScanList[i].ComAutoScanCH_Index = 0;
            }
        }

        /// <summary>
        /// Redraws the scan page for the current scan list in this order: both channel list boxes,
        /// the priority and specified combos, every setting combo, and finally the enable and check
        /// states that depend on them.
        /// </summary>
        private void A10D_Scan_UIDis()
        {
            this.listBox_AvaildCH.Items.Clear();
            this.listBox_CHMember.Items.Clear();

            #region [可用频道]
            // AvailCH_MAX_NUM counts every stored entry, but entries equal to 0 are skipped below
            // and never reach the list box.
            this.AvailCH_MAX_NUM = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < this.AvailCH_MAX_NUM; i++)
            {
                int int_CHNo = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AvailableCH_List[i];

                if (int_CHNo != 0)
                {
                    // Channel numbers are 1-based into A10D_Chinfo, so channel 3 reads
                    // A10D_Chinfo[2]. An empty name falls back to ChInfo_GetChName for that
                    // number.
                    string str_ChName = this.A10D_Chinfo[int_CHNo - 1].str_CHName;
                    if (str_ChName == "")
                    {
                        str_ChName = this.ChInfo_GetChName(int_CHNo);
                    }

                    this.listBox_AvaildCH.Items.Add(str_ChName);
                }
            }
            // Clamps the remembered selection into range before restoring it, so after a move the
            // highlight stays near the same position. With an empty list no selection is set, and
            // the saved value is left as it is.
            if (this.listBox_AvaildCH.Items.Count > 0)
            {
                if (this.AvaildCH_SelNo < 0)
                {
                    this.AvaildCH_SelNo = 0;
                }
                else if (this.AvaildCH_SelNo >= this.AvailCH_MAX_NUM)
                {
                    this.AvaildCH_SelNo = this.AvailCH_MAX_NUM - 1;
                }
                this.listBox_AvaildCH.SelectedIndex = this.AvaildCH_SelNo;
            }
            #endregion

            #region [扫描成员]
            this.CHMember_MAX_NUM = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < this.CHMember_MAX_NUM; i++)
            {
                // Unlike the available list, members are not filtered for 0, so every member
                // number must be a valid 1-based index into A10D_Chinfo.
                int int_CHNo = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List[i];

                string str_ChName = this.A10D_Chinfo[int_CHNo - 1].str_CHName;
                if (str_ChName == "")
                {
                    str_ChName = this.ChInfo_GetChName(int_CHNo);
                }

                this.listBox_CHMember.Items.Add(str_ChName);
            }
            if (this.listBox_CHMember.Items.Count > 0)
            {
                if (this.CHMember_SelNo < 0)
                {
                    this.CHMember_SelNo = 0;
                }
                else if (this.CHMember_SelNo >= this.CHMember_MAX_NUM)
                {
                    this.CHMember_SelNo = this.CHMember_MAX_NUM - 1;
                }
                this.listBox_CHMember.SelectedIndex = this.CHMember_SelNo;
            }
            #endregion

            // Both calls refill their combos and recompute the ComPriorityCH_Index,
            // ComSpecifiedCH_Index and ComAutoScanCH_Index values used just below. They must
            // therefore come before those SelectedIndex assignments.
            this.A10D_PrioCH_Updata();
            this.A10D_SpecifiedCH_Updata();

            // Each assignment raises that combo's SelectedIndexChanged handler when the index
            // changes, and the handler writes the value back to the same scan list field. Every
            // stored index must be below its combo's item count.
            this.comboBox_ScanModel.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_ScanMode;
            this.comboBox_TxDesCH.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_TxDesigCH;
            this.comboBox_PriorityCH.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComPriorityCH_Index;
            this.comboBox_SpecifiedCH.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComSpecifiedCH_Index;
            this.comboBox_AutoScanCH.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComAutoScanCH_Index;
            this.comboBox_StayTime.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_StayTime;
            this.comboBox_PrioScanTime.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityScanTime;
            this.comboBox_ResumeDelay.SelectedIndex = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_ResumeDelayTime;

            // These enable and check states are derived from the combos and fields just set, so
            // the calls must follow the SelectedIndex assignments.
            this.SetSpecifiedCH();
            this.SetStayTime();
            this.SetPrioScanTime();
            this.SetAutoScanCheck();
            this.SetAutoScanCh();
        }

        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Moves the selected available channel into the member list. Adding is allowed while there
        /// are 15 or fewer members, so the list can reach 16; beyond that a warning is shown
        /// instead.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            this.CHMember_MAX_NUM = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List.Count;

            if (this.listBox_AvaildCH.SelectedItem != null)
            {
                if (this.CHMember_MAX_NUM <= 15)
                {
                    int index = this.listBox_AvaildCH.SelectedIndex;
                    // Chooses the next highlight. Moving the last row moves the highlight up one,
                    // so index 2 of 3 gives 1; otherwise the same index now points at the
                    // following channel. A single row gives -1, which A10D_Scan_UIDis clamps to 0
                    // once the list has items again.
                    if (index == this.listBox_AvaildCH.Items.Count - 1)
                    {
                        this.AvaildCH_SelNo = index - 1;
                    }
                    else
                    {
                        this.AvaildCH_SelNo = index;
                    }
                    // The selected row index is used directly as an index into
                    // int_AvailableCH_List. This relies on rows and entries lining up one to one,
                    // which holds while the list contains no 0 entries, since zeros are not shown.
                    this.CH_NO = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AvailableCH_List[index];
                    // Remove drops the first entry equal to the channel number. Both lists are
                    // re-sorted into ascending channel order before the page is redrawn.
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AvailableCH_List.Remove(this.CH_NO);
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AvailableCH_List.Sort();
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List.Add(this.CH_NO);
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List.Sort();

                    this.A10D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A10D_LanValue_Array[62], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Reverses the add: the selected member goes back to the available list, using the same
        /// highlight rule. There is no size limit on the available side.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (this.listBox_CHMember.SelectedItem != null)
            {
                int index = this.listBox_CHMember.SelectedIndex;
                if (index == this.listBox_CHMember.Items.Count - 1)
                {
                    this.CHMember_SelNo = index - 1;
                }
                else
                {
                    this.CHMember_SelNo = index;
                }
                this.CH_NO = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List[index];
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List.Remove(this.CH_NO);
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List.Sort();
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AvailableCH_List.Add(this.CH_NO);
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AvailableCH_List.Sort();

                this.A10D_Scan_UIDis();
            }
        }

        /// <summary>
        /// Rebuilds int_PriorityCH_List as 0 followed by the current members and fills the priority
        /// combo in the same order, so combo item i stands for list entry i. It then finds the
        /// stored priority channel's position: members 1 and 2 with int_PriorityCH 2 give the list
        /// 0, 1, 2 and ComPriorityCH_Index 2.
        /// </summary>
        private void A10D_PrioCH_Updata()
        {
            this.comboBox_PriorityCH.Items.Clear();

            this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH_List.Clear();

            this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH_List.Add(0);
            this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH_List.AddRange(this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_CHMember_List.ToArray());

            this.PrioCH_MAX_NUM = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH_List.Count;

            for (int i = 0; i < this.PrioCH_MAX_NUM; i++)
            {
                int int_CHNo = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH_List[i];

                // Zero, and any number above 16, is shown as language entry 0 instead of a channel
                // name.
                if (int_CHNo == 0 || int_CHNo > 16)
                {
                    this.comboBox_PriorityCH.Items.Add(A10D_LanValue_Array[0]);
                }
                else
                {
                    string str_ChName = this.A10D_Chinfo[int_CHNo - 1].str_CHName;
                    if (str_ChName == "")
                    {
                        str_ChName = this.ChInfo_GetChName(int_CHNo);
                    }

                    this.comboBox_PriorityCH.Items.Add(str_ChName);
                }
            }

            // The search stops at the first match. If nothing matches, the index stays 0, so a
            // priority channel that is no longer a member falls back to the first item.
            for (int i = 0; i < this.PrioCH_MAX_NUM; i++)
            {
                if (this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH_List[i] == this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH)
                {
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComPriorityCH_Index = i;
                    break;
                }
                else
                {
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// A single int_SpecifiedCH_List fills both the specified and auto-scan combos, so they
        /// always hold the same items in the same order. Each combo still keeps its own stored
        /// channel and selected index.
        /// </summary>
        private void A10D_SpecifiedCH_Updata()
        {
            this.comboBox_SpecifiedCH.Items.Clear();
            this.comboBox_AutoScanCH.Items.Clear();

            this.SpeciCH_MAX_NUM = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH_List.Count;

            for (int i = 0; i < this.SpeciCH_MAX_NUM; i++)
            {
                int int_CHNo = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH_List[i];

                if (int_CHNo > 16 || int_CHNo == 0)
                {
                    this.comboBox_SpecifiedCH.Items.Add(A10D_LanValue_Array[0]);
                    this.comboBox_AutoScanCH.Items.Add(A10D_LanValue_Array[0]);
                }
                else
                {
                    string str_ChName = this.A10D_Chinfo[int_CHNo - 1].str_CHName;
                    if (str_ChName == "")
                    {
                        str_ChName = this.ChInfo_GetChName(int_CHNo);
                    }
                    this.comboBox_SpecifiedCH.Items.Add(str_ChName);
                    this.comboBox_AutoScanCH.Items.Add(str_ChName);
                }
            }

            // As with the priority combo, a stored channel missing from the list leaves the index
            // at 0.
            for (int i = 0; i < this.SpeciCH_MAX_NUM; i++)
            {
                if (this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH_List[i] == this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH)
                {
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    break;
                }
                else
                {
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }

            // Searches the same list for int_AutoScanCH, so the auto-scan channel can only be one
            // of the specified-list entries.
            for (int i = 0; i < this.SpeciCH_MAX_NUM; i++)
            {
                if (this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH_List[i] == this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AutoScanCH)
                {
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComAutoScanCH_Index = i;
                    break;
                }
                else
                {
                    this.A10D_ScanList[this.g_A10D_CurrentScanIndex].ComAutoScanCH_Index = 0;
                }
            }
        }


        private void SetSpecifiedCH()
        {
            // The specified-channel combo is usable only while the transmit-designated combo is on
            // item 2.
            if (this.comboBox_TxDesCH.SelectedIndex == 2)
            {
                this.comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                this.comboBox_SpecifiedCH.Enabled = false;
            }
        }

        private void SetStayTime()
        {
            // Stay time can be chosen only in scan mode item 0.
            if (this.comboBox_ScanModel.SelectedIndex == 0)
            {
                this.comboBox_StayTime.Enabled = true;
            }
            else
            {
                this.comboBox_StayTime.Enabled = false;
            }
        }

        private void SetPrioScanTime()
        {
            // Item 0 of the priority combo is the leading 0 entry. Priority scan time is therefore
            // disabled only while that no-priority item is selected.
            if (this.comboBox_PriorityCH.SelectedIndex == 0)
            {
                this.comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                this.comboBox_PrioScanTime.Enabled = true;
            }
        }

        private void SetAutoScanCh()
        {
            // Both this method and SetAutoScanCheck read int_AutoScancheck, where only 1 counts as
            // on.
            if (this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                this.comboBox_AutoScanCH.Enabled = true;
            }
            else
            {
                this.comboBox_AutoScanCH.Enabled = false;
            }
        }

        private void SetAutoScanCheck()
        {
            if (this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                // Setting Checked raises checkBox_SAutoScan_CheckedChanged when the state changes.
                // That handler writes 1 or 0 back and re-runs SetAutoScanCh.
                this.checkBox_SAutoScan.Checked = true;
            }
            else
            {
                this.checkBox_SAutoScan.Checked = false;
            }
        }

        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ScanModel.SelectedIndex >= 0)
            {
                // Stores the item index as the scan mode, then refreshes the stay-time enable
                // state, which depends on it.
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_ScanMode = this.comboBox_ScanModel.SelectedIndex;
            }
            this.SetStayTime();
        }

        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_TxDesCH.SelectedIndex >= 0)
            {
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_TxDesigCH = this.comboBox_TxDesCH.SelectedIndex;
            }
            this.SetSpecifiedCH();
        }

        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_PriorityCH.SelectedIndex >= 0)
            {
                // Translates the combo item back to a channel number through int_PriorityCH_List,
                // which A10D_PrioCH_Updata built in the same order as the items. For the list 0,
                // 1, 2, choosing item 1 stores channel 1.
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityCH_List[this.comboBox_PriorityCH.SelectedIndex];
            }
            this.SetPrioScanTime();
        }

        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                // Uses the same mapping as the priority combo, through int_SpecifiedCH_List. With
                // the default list 255, 1, 2, item 0 stores 255.
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH_List[this.comboBox_SpecifiedCH.SelectedIndex];
            }
        }

        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_AutoScanCH.SelectedIndex >= 0)
            {
                // Also maps through int_SpecifiedCH_List, since both combos were filled from that
                // list.
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AutoScanCH = this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_SpecifiedCH_List[this.comboBox_AutoScanCH.SelectedIndex];
            }
        }

        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the check box onto 1 or 0, then updates whether the auto-scan channel combo can
            // be used.
            if (this.checkBox_SAutoScan.Checked)
            {
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_AutoScancheck = 0;
            }

            this.SetAutoScanCh();
        }


        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_StayTime.SelectedIndex >= 0)
            {
                // Stay time, priority scan time and resume delay are all kept as raw combo item
                // indices, matching how A10D_Scan_UIDis restores them.
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_StayTime = this.comboBox_StayTime.SelectedIndex;
            }
        }

        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_PrioScanTime.SelectedIndex >= 0)
            {
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_PriorityScanTime = this.comboBox_PrioScanTime.SelectedIndex;
            }
        }

        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox_ResumeDelay.SelectedIndex >= 0)
            {
                this.A10D_ScanList[this.g_A10D_CurrentScanIndex].int_ResumeDelayTime = this.comboBox_ResumeDelay.SelectedIndex;
            }
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion

        #endregion


        #region [Tone_LED Parameter]

        public PublicClass.Tone_LED A10D_Tone_LED_Ext
        {
            // Get and set pass straight through to A10D_Tone_LED, the record that the tone and LED
            // methods below read.
            get { return A10D_Tone_LED; }
            set { A10D_Tone_LED = value; }
        }

        private void A10D_Tone_LED_DefaultValue()
        {
            // Every flag defaults to 1, which the Set methods treat as on. int_VoicePromptLanguage
            // and int_TalkPermitTone are combo item indices instead, so 1 selects the second item.
            this.A10D_Tone_LED.int_EnableTone = 1;
            this.A10D_Tone_LED.int_VoicePromptLanguage = 1;
            this.A10D_Tone_LED.int_PowerOnVoicePromptType = 1;
            this.A10D_Tone_LED.int_EnableBatteryLowTone = 1;
            this.A10D_Tone_LED.int_EnableKeyTone = 1;
            this.A10D_Tone_LED.int_TalkPermitTone = 1;
            this.A10D_Tone_LED.int_EnablePrivateCall = 1;
            this.A10D_Tone_LED.int_EnableGroupCall = 1;
            this.A10D_Tone_LED.int_EnableCallEnd = 1;
            this.A10D_Tone_LED.int_EnableConversationEnd = 1;
            this.A10D_Tone_LED.int_EnableSMSTone = 1;
            this.A10D_Tone_LED.int_LEDEnableAll = 1;
            this.A10D_Tone_LED.int_TxLED = 1;
            this.A10D_Tone_LED.int_RxLED = 1;
            this.A10D_Tone_LED.int_LEDScanStatus = 1;
            this.A10D_Tone_LED.int_LEDBatteryLow = 1;
        }

        private void A10D_Tone_LED_UIDis()
        {
            // Only the voice prompt and tone model combos take their values directly; everything
            // else goes through the Set methods. SetTone and SetAllLed also decide whether their
            // dependent controls are enabled, while the other Set methods change only Checked. A
            // dependent option therefore keeps its stored value while its group is disabled.
            this.comboBox_VoicePrompt.SelectedIndex = this.A10D_Tone_LED.int_VoicePromptLanguage;
            this.comboBox_ToneModel.SelectedIndex = this.A10D_Tone_LED.int_TalkPermitTone;

            this.SetTone();
            this.SetPwOnTone();
            this.SetBatLowTone();
            this.SetKeyTone();
            this.SetPriCallTone();
            this.SetGroCallTone();
            this.SetCallEndTone();
            this.SetConvEndTone();
            this.SetSMSTone();
            this.SetAllLed();
            this.SetTxLed();
            this.SetRxLed();
            this.SetScanStatuLed();
            this.SetBatLowLed();
        }

        private void SetTone()
        {
            // Checks the master tone box and enables or disables the voice prompt combo, the tone
            // model combo and eight dependent check boxes together. Any value other than 1 counts
            // as off.
            if (this.A10D_Tone_LED.int_EnableTone == 1)
            {
                this.checkBox_Tone.Checked = true;

                this.comboBox_VoicePrompt.Enabled = true;
                this.checkBox_PwOn.Enabled = true;
                this.checkBox_BatLowTone.Enabled = true;
                this.checkBox_KeyTone.Enabled = true;
                this.comboBox_ToneModel.Enabled = true;
                this.checkBox_PriCall.Enabled = true;
                this.checkBox_GroCall.Enabled = true;
                this.checkBox_CallEndTone.Enabled = true;
                this.checkBox_ConvEndTone.Enabled = true;
                this.checkBox_SMSTone.Enabled = true;
            }
            else
            {
                this.checkBox_Tone.Checked = false;

                this.comboBox_VoicePrompt.Enabled = false;
                this.checkBox_PwOn.Enabled = false;
                this.checkBox_BatLowTone.Enabled = false;
                this.checkBox_KeyTone.Enabled = false;
                this.comboBox_ToneModel.Enabled = false;
                this.checkBox_PriCall.Enabled = false;
                this.checkBox_GroCall.Enabled = false;
                this.checkBox_CallEndTone.Enabled = false;
                this.checkBox_ConvEndTone.Enabled = false;
                this.checkBox_SMSTone.Enabled = false;
            }
        }

        private void SetPwOnTone()
        {
            // This helper and the ones after it each map one flag to one check box: 1 is checked,
            // and any other value is unchecked.
            if (this.A10D_Tone_LED.int_PowerOnVoicePromptType == 1)
            {
                this.checkBox_PwOn.Checked = true;
            }
            else
            {
                this.checkBox_PwOn.Checked = false;
            }
        }

        private void SetBatLowTone()
        {
            if (this.A10D_Tone_LED.int_EnableBatteryLowTone == 1)
            {
                this.checkBox_BatLowTone.Checked = true;
            }
            else
            {
                this.checkBox_BatLowTone.Checked = false;
            }
        }

        private void SetKeyTone()
        {
            if (this.A10D_Tone_LED.int_EnableKeyTone == 1)
            {
                this.checkBox_KeyTone.Checked = true;
            }
            else
            {
                this.checkBox_KeyTone.Checked = false;
            }
        }

        private void SetPriCallTone()
        {
            if (this.A10D_Tone_LED.int_EnablePrivateCall == 1)
            {
                this.checkBox_PriCall.Checked = true;
            }
            else
            {
                this.checkBox_PriCall.Checked = false;
            }
        }

        private void SetGroCallTone()
        {
            if (this.A10D_Tone_LED.int_EnableGroupCall == 1)
            {
                this.checkBox_GroCall.Checked = true;
            }
            else
            {
                this.checkBox_GroCall.Checked = false;
            }
        }

        private void SetCallEndTone()
        {
            if (this.A10D_Tone_LED.int_EnableCallEnd == 1)
            {
                this.checkBox_CallEndTone.Checked = true;
            }
            else
            {
                this.checkBox_CallEndTone.Checked = false;
            }
        }

        private void SetConvEndTone()
        {
            if (this.A10D_Tone_LED.int_EnableConversationEnd == 1)
            {
                this.checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                this.checkBox_ConvEndTone.Checked = false;
            }
        }

        private void SetSMSTone()
        {
            if (this.A10D_Tone_LED.int_EnableSMSTone == 1)
            {
                this.checkBox_SMSTone.Checked = true;
            }
            else
            {
                this.checkBox_SMSTone.Checked = false;
            }
        }

        private void SetAllLed()
        {
            // Checks the all-LED box and enables or disables the transmit, receive, scan and
            // battery-low LED boxes. Their checked states come from their own separate flags.
            if (this.A10D_Tone_LED.int_LEDEnableAll == 1)
            {
                this.checkBox_AllLed.Checked = true;

                this.checkBox_TxLed.Enabled = true;
                this.checkBox_RxLed.Enabled = true;
                this.checkBox_ScanLed.Enabled = true;
                this.checkBox_BatLowLed.Enabled = true;
            }
            else
            {
                this.checkBox_AllLed.Checked = false;

                this.checkBox_TxLed.Enabled = false;
                this.checkBox_RxLed.Enabled = false;
                this.checkBox_ScanLed.Enabled = false;
                this.checkBox_BatLowLed.Enabled = false;
            }
        }

        private void SetTxLed()
        {
            if (this.A10D_Tone_LED.int_TxLED == 1)
            {
                this.checkBox_TxLed.Checked = true;
            }
            else
            {
                this.checkBox_TxLed.Checked = false;
            }
        }

        private void SetRxLed()
        {
            if (this.A10D_Tone_LED.int_RxLED == 1)
            {
                this.checkBox_RxLed.Checked = true;
            }
            else
            {
                this.checkBox_RxLed.Checked = false;
            }
        }

        private void SetScanStatuLed()
        {
            if (this.A10D_Tone_LED.int_LEDScanStatus == 1)
            {
                this.checkBox_ScanLed.Checked = true;
            }
            else
            {
                this.checkBox_ScanLed.Checked = false;
            }
        }

        private void SetBatLowLed()
        {
            if (this.A10D_Tone_LED.int_LEDBatteryLow == 1)
            {
                this.checkBox_BatLowLed.Checked = true;
            }
            else
            {
                this.checkBox_BatLowLed.Checked = false;
            }
        }


        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the selected item index as the voice prompt language; the -1 reported by a
            // combo with no selection is ignored.
            if (this.comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                this.A10D_Tone_LED.int_VoicePromptLanguage = this.comboBox_VoicePrompt.SelectedIndex;
            }
        }

        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
    }
}
