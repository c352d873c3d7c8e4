/*
 * Binds the A16D radio's settings to the form's controls: the LP side keys, radio details with a
 * password-gated service note, the three scan lists, and the tone and LED switches. Each area
 * follows the same flow. A DefaultValue method fills a model object (A16D_RadioInfo, A16D_ScanList
 * or A16D_Tone_LED), and a UIDis method copies that model into the controls. SelectedIndexChanged,
 * CheckedChanged and Leave handlers then write the user's choices back into the model. The _Ext
 * properties let outside code read or replace these models, after which the matching UIDis method
 * has to run again; scan handlers always work on the list chosen by g_A16D_CurrentScanIndex and
 * redraw through A16D_Scan_UIDis after each membership change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        #region -----LP按键界面-----
        /// <summary>
        /// Marks every typed character as handled so text cannot be typed into the LP A combo box;
        /// the value changes only through the list selection, and each KeyPress/KeyDown pair below
        /// works the same way.
        /// </summary>
        private void comboBox_LPA_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// KeyDown counterpart of the handler above; non-character keys raise KeyDown but not
        /// KeyPress, so both are handled.
        /// </summary>
        private void comboBox_LPA_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_LPB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the box is cleared or its items are reset, so only a real
            // selection is passed to Check_Lb_RecSel_KeyValue, while HomeKey_SetKey_ComEN runs in
            // both cases.
            if (comboBox_LPB.SelectedIndex >= 0)
            {
                Check_Lb_RecSel_KeyValue(comboBox_LPB.SelectedIndex);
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

        private void comboBox_LPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as for LP B, forwarding the selection to Check_Lc_RecSel_KeyValue.
            if (comboBox_LPC.SelectedIndex >= 0)
            {
                Check_Lc_RecSel_KeyValue(comboBox_LPC.SelectedIndex);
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

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox2 switches the LP A key on or off; the label and combo box follow its state,
            // and the stored int_LP_A is set without reading the combo box's current selection.
            label_LPA.Enabled = checkBox2.Checked;
            comboBox_LPA.Enabled = checkBox2.Checked;
            // The branch tests comboBox_LPA.Enabled, which was just copied from checkBox2, so
            // unchecked gives 255 and checked gives PANEL_MAX_NUM.
            if (comboBox_LPA.Enabled == false)
            {
                A16D_ProgramKey.int_LP_A = 255;
            }
            else
            {
                A16D_ProgramKey.int_LP_A = PANEL_MAX_NUM;
            }
        }
        #endregion -----LP按键界面-----

        #region ------款机界面2-----------
        /// <summary>
        /// Exposes the radio-information model; assigning it replaces the object that
        /// A16D_RadioInfo_UIDis and the service-note handlers read and write, so
        /// A16D_RadioInfo_UIDis must run afterwards to show the new values.
        /// </summary>
        public PublicClass.RadioInfo A16D_RadioInfo_Ext
        {
            set
            {
                A16D_RadioInfo = value;
            }

            get
            {
                return A16D_RadioInfo;
            }
        }

        /// <summary>
        /// Fills the radio-information model for a fresh A16D record: identity and version strings
        /// empty, frequency limits 403.00000 to 470.00000 (also shown combined in str_FreqRange),
        /// FMID "255" and no service note.
        /// </summary>
        private void A16D_RadioInfo_DefaultValue()
        {
            A16D_RadioInfo.str_SerialNo = "";
            A16D_RadioInfo.str_ModeName = "A16D";
            A16D_RadioInfo.str_FimVersion = "";
            A16D_RadioInfo.str_DSPVersion = "";
            A16D_RadioInfo.str_FreqRange = "403.00000　～　470.00000";

            A16D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;   //电台频率参数保存在PC上的版本;
            // Stamps the last-programmed field with the current date formatted year-month-day, so
            // every call to the defaults refreshes it.
            A16D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");

            A16D_RadioInfo.str_ServicePassWd = "";
            // A status of 0 marks the service note as unchanged; richTextBox_ServiceInfo_Leave
            // sets it to 1 once the user edits the note.
            A16D_RadioInfo.int_ServInfoStatus = 0;
            A16D_RadioInfo.str_ServiceInfo = "";

            A16D_RadioInfo.str_FreqLow = "403.00000";
            A16D_RadioInfo.str_FreqUp = "470.00000";
            A16D_RadioInfo.str_FMID = "255";

        }

        /// <summary>
        /// Copies the radio-information model to the screen; the info boxes are drawn without
        /// borders, and filling the password box can raise textBox_ServicePWd_TextChanged, which
        /// decides whether the note is editable.
        /// </summary>
        private void A16D_RadioInfo_UIDis()
        {
            textBox_SerialNo.BorderStyle = BorderStyle.None;
            textBox_ModelName.BorderStyle = BorderStyle.None;
            textBox_FirmVersion.BorderStyle = BorderStyle.None;
            textBox_DSPVersion.BorderStyle = BorderStyle.None;
            textBox_FreqRange.BorderStyle = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle = BorderStyle.None;

            textBox_FMID.Text = A16D_RadioInfo.str_FMID;
            textBox_SerialNo.Text = A16D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text = A16D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text = A16D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text = A16D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text = A16D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text = A16D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text = A16D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text = A16D_RadioInfo.str_ServicePassWd;
            richTextBox_ServiceInfo.Text = A16D_RadioInfo.str_ServiceInfo.Replace("\u0001", "\n");

        }

        /// <summary>
        /// Refreshes only the FMID box, for callers that changed A16D_RadioInfo.str_FMID without
        /// redrawing the whole page.
        /// </summary>
        public void UpdataFMID()
        {
            textBox_FMID.Text = A16D_RadioInfo.str_FMID;
        }


        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // The note box becomes editable only while the typed text equals ServicePassWord
            // exactly (case-sensitive); any other text, including a partly typed one, disables it
            // again.
            A16D_RadioInfo.str_ServicePassWd = textBox_ServicePWd.Text;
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

            // Enter, backspace (8) and Ctrl+C (3) are let through so the user can still delete,
            // copy or break lines when the note is full; every other character is refused once the
            // note reaches 128 bytes.
            if ((e.KeyChar != '\r') && (e.KeyChar != 8) && (e.KeyChar != 3))
            {

                string str = richTextBox_ServiceInfo.Text;
                // Length is counted in bytes of the system's default ANSI code page, not in
                // characters, so a non-ASCII character may count as two bytes and the limit is
                // reached with fewer characters.
                int strlen = System.Text.Encoding.Default.GetByteCount(str);
                if (strlen >= 128)
                {
                    e.Handled = true;
                    return;
                }

            }
        }

        /// <summary>
        /// Checks text that bypasses the KeyPress limit, such as pasted text, again measured in
        /// default-encoding bytes.
        /// </summary>
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            string str = richTextBox_ServiceInfo.Text;
            int strlen = System.Text.Encoding.Default.GetByteCount(str);
            // Below A16D_CUSTOM_CTCSS_129 bytes, the text is kept in Rich_Temp as the last
            // accepted value.
            if (strlen < A16D_CUSTOM_CTCSS_129)
            {
                Rich_Temp = str;
            }

            // At exactly A16D_CUSTOM_CTCSS_129 bytes the user gets warning 37 and the box is reset
            // to Rich_Temp; assigning Text raises this handler again with the shorter text.
            if (strlen == A16D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A16D_LanValue_Array[37], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }


            // Anything longer gets warning 61 and is replaced by GetString(str, 128), which again
            // re-enters this handler.
            if (strlen > A16D_CUSTOM_CTCSS_129)
            {

                MessageBox.Show(A16D_LanValue_Array[61], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = GetString(str, 128);
            }


        }

        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            if (A16D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text.Replace("\n", "\u0001"))
            {
                A16D_RadioInfo.int_ServInfoStatus = 1;
                A16D_RadioInfo.str_ServiceInfo = richTextBox_ServiceInfo.Text.Replace("\n", "\u0001");
            }

        }



        /// <summary>
        /// Exposes the scan lists; a replacement list must hold an entry for every value
        /// g_A16D_CurrentScanIndex can take, because every scan handler indexes it directly.
        /// </summary>
        public List<PublicClass.ScanList> A16D_ScanList_Ext
        {

            set
            {
                A16D_ScanList = value;
            }

            get
            {
                return A16D_ScanList;
            }
        }

        /// <summary>
        /// Resets the model to exactly three empty scan lists and subscribes
        /// A16D_ScanList_AvailableCH to the channel-update event; it has to run before
        /// A16D_Scan_DefaultValue, which indexes entries 0 to 2.
        /// </summary>
        private void A16D_ScanList_Init()
        {
            A16D_ScanList.Clear();
            for (int i = 0; i < 3; i++)
            {
                A16D_ScanList.Add(new PublicClass.ScanList());
            }

            A16D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A16D_ScanList_AvailableCH);   //通道类型赋值;
        }

        /// <summary>
        /// Forwards a channel update from A16D_CpsControl: the event's Text1 and the current
        /// channel index g_A16D_CurrentChIndex go to updata_scanlist through a ScanList
        /// built on the shared A16D_ScanList.
        /// </summary>
        private void A16D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            string com_txt = e.Text1;
            PublicClass.ScanList p_A16DScanList = new PublicClass.ScanList(A16D_ScanList);
            p_A16DScanList.updata_scanlist(g_A16D_CurrentChIndex,com_txt);
        }

        /// <summary>
        /// Fills the three lists created by A16D_ScanList_Init; AddRange appends, so calling this
        /// twice without re-initialising duplicates channel entries.
        /// </summary>
        private void A16D_Scan_DefaultValue()
        {
            int i = 0;

            // List 0 starts with channels 0, 1 and 2 as members and none left to add; lists 1 and
            // 2 start with member 0 and channels 1 and 2 available, and all three offer 255, 1 and
            // 2 as transmit choices.
            A16D_ScanList[0].int_AvailableCH_List.AddRange(new int[] { });            //可选区域的通道;
            A16D_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1, 2 });       //消息通道;
            A16D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });  //指定发射的通道;

            A16D_ScanList[1].int_AvailableCH_List.AddRange(new int[] { 1, 2 });       //可选区域的通道;
            A16D_ScanList[1].int_CHMember_List.AddRange(new int[] { 0 });             //消息通道;
            A16D_ScanList[1].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });  //指定发射的通道;

            A16D_ScanList[2].int_AvailableCH_List.AddRange(new int[] { 1, 2 });       //可选区域的通道;
            A16D_ScanList[2].int_CHMember_List.AddRange(new int[] { 0 });             //消息通道;
            A16D_ScanList[2].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });  //指定发射的通道;

            // Mode and timing fields hold combo box row indexes, which A16D_Scan_UIDis assigns
            // straight to SelectedIndex, so each must stay below its combo box's item count; the
            // 255 priority and specified channels match row 0, hence the Com indexes of 0.
            for (i = 0; i < 3; i++)
            {
                A16D_ScanList[i].int_ScanMode = 1;
                A16D_ScanList[i].int_TxDesigCH = 1;
                A16D_ScanList[i].int_PriorityCH = 255;

                A16D_ScanList[i].int_SpecifiedCH = 255;
                A16D_ScanList[i].int_StayTime = 5;
                A16D_ScanList[i].int_PriorityScanTime = 15;
                A16D_ScanList[i].int_ResumeDelayTime = 29;

                A16D_ScanList[i].ComPriorityCH_Index = 0;
                A16D_ScanList[i].ComSpecifiedCH_Index = 0;

            }       
        }

        /// <summary>
        /// Redraws the scan page for the list at g_A16D_CurrentScanIndex; channel numbers are
        /// 1-based indexes into A16D_Chinfo, and a channel with an empty name falls back to
        /// ChInfo_GetChName.
        /// </summary>
        private void A16D_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            AvailCH_MAX_NUM = A16D_ScanList[g_A16D_CurrentScanIndex].int_AvailableCH_List.Count;
            string str;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int CH_NO = A16D_ScanList[g_A16D_CurrentScanIndex].int_AvailableCH_List[i];
                // Entries of 0 are skipped here; channel 0 only appears in the member list.
                if (CH_NO != 0)
                {
                    str = A16D_Chinfo[CH_NO - 1].str_CHName;
                    if (str == "")
                    {
                        str = ChInfo_GetChName(CH_NO);
                    }
                    listBox_AvaildCH.Items.Add(str);
                }

            }
            // The saved selection is clamped into range; for example a saved 4 with three
            // available channels becomes 2.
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

            CHMember_MAX_NUM = A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int CH_NO = A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List[i];
                // Member 0 has no entry in A16D_Chinfo, so it is shown with the fixed text
                // A16D_LanValue_Array[1].
                if (CH_NO == 0)
                {
                    listBox_CHMember.Items.Add(A16D_LanValue_Array[1]);
                }
                else
                {
                    str = A16D_Chinfo[CH_NO - 1].str_CHName;
                    if (str == "")
                    {
                        str = ChInfo_GetChName(CH_NO);
                    }
                    listBox_CHMember.Items.Add(str);
                }
            }

            // Same clamping for the member selection; with an empty member list it becomes -1,
            // which leaves the list box with no selection.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;
            // The priority and specified combo boxes are rebuilt and their stored indexes
            // recalculated before those indexes are assigned below; otherwise the SelectedIndex
            // values could point into stale item lists.
            A16D_PrioCH_Updata();
            A16D_SpecifiedCH_Updata();

            // Assigning SelectedIndex raises the matching SelectedIndexChanged handlers, which
            // write the same values back into the model; an index outside a combo box's items
            // makes the assignment throw.
            comboBox_ScanModel.SelectedIndex = A16D_ScanList[g_A16D_CurrentScanIndex].int_ScanMode;

            comboBox_TxDesCH.SelectedIndex = A16D_ScanList[g_A16D_CurrentScanIndex].int_TxDesigCH;

            comboBox_PriorityCH.SelectedIndex = A16D_ScanList[g_A16D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A16D_ScanList[g_A16D_CurrentScanIndex].ComSpecifiedCH_Index;

            comboBox_StayTime.SelectedIndex = A16D_ScanList[g_A16D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A16D_ScanList[g_A16D_CurrentScanIndex].int_ResumeDelayTime;
            // The enable rules are applied again explicitly, since assigning an unchanged
            // SelectedIndex raises no event and the dependent boxes would keep their old state.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }

        /// <summary>
        /// The first member row cannot be removed; because the member list is kept sorted, a 0
        /// entry, when present, sits in that row.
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
        /// Moves the selected available channel into the member list; an add is allowed while there
        /// are at most 15 members, so a list can reach 16, and beyond that warning 62 is shown.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List.Count;
            int p_AvaildCH_SelNo;
            if (listBox_AvaildCH.SelectedItem != null)
            {
                if (CHMember_MAX_NUM <= 15)
                {
                    p_AvaildCH_SelNo = listBox_AvaildCH.SelectedIndex;

                    // Keeps the highlight near the removed row: taking the last of three rows
                    // (index 2) leaves the selection at 1, while any other row keeps its index,
                    // which then shows the next channel.
                    if (p_AvaildCH_SelNo == listBox_AvaildCH.Items.Count - 1)     //最后一项;
                    {
                        AvaildCH_SelNo = p_AvaildCH_SelNo - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = p_AvaildCH_SelNo;
                    }
                    CH_NO = A16D_ScanList[g_A16D_CurrentScanIndex].int_AvailableCH_List[p_AvaildCH_SelNo];

                    // Remove deletes the first entry equal to CH_NO; both lists are re-sorted so
                    // they stay in ascending channel order, which the redraw and the remove-button
                    // rule rely on.
                    A16D_ScanList[g_A16D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A16D_ScanList[g_A16D_CurrentScanIndex].int_AvailableCH_List.Sort();

                    A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List.Sort();

                    // Redrawing also rebuilds the priority choices from the new members and
                    // re-selects the stored priority channel.
                    A16D_Scan_UIDis();

                }
                else
                {
                    MessageBox.Show(A16D_LanValue_Array[62], A16D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// Reverse of the add: moves the selected member back to the available list, adjusts the
        /// selection the same way and redraws.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int p_CHMember_SelNo = listBox_CHMember.SelectedIndex;
                if (p_CHMember_SelNo == listBox_CHMember.Items.Count - 1)     //最后一项;
                {
                    CHMember_SelNo = p_CHMember_SelNo - 1;
                }
                else
                {
                    CHMember_SelNo = p_CHMember_SelNo;
                }
                CH_NO = A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List[p_CHMember_SelNo];

                A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List.Sort();

                A16D_ScanList[g_A16D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A16D_ScanList[g_A16D_CurrentScanIndex].int_AvailableCH_List.Sort();

                A16D_Scan_UIDis();
            }

        }

        /// <summary>
        /// Rebuilds the priority choices as 255 followed by the current members and finds the row
        /// matching int_PriorityCH; for example members 0, 3, 5 give 255, 0, 3, 5, shown as text 0,
        /// text 1 and the names of channels 3 and 5, and a stored channel 5 gives
        /// ComPriorityCH_Index 3.
        /// </summary>
        private void A16D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH_List.Add(255);
            A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH_List.AddRange(A16D_ScanList[g_A16D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int CH_NO = A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH_List[i];
                // Any value above 128, such as the leading 255, is shown with
                // A16D_LanValue_Array[0]; channel 0 uses A16D_LanValue_Array[1], as in the member
                // list.
                if (CH_NO > 128)
                {
                    comboBox_PriorityCH.Items.Add(A16D_LanValue_Array[0]);
                }
                else if (CH_NO == 0)
                {
                    comboBox_PriorityCH.Items.Add(A16D_LanValue_Array[1]);
                }
                else
                {
                    string str = A16D_Chinfo[CH_NO - 1].str_CHName;
                    if (str == "")
                    {
                        str = ChInfo_GetChName(CH_NO);
                    }
                    comboBox_PriorityCH.Items.Add(str);
                }
            }

            // If the stored priority channel is no longer a member, no row matches and the index
            // falls back to 0; the selection made in A16D_Scan_UIDis then writes the leading 255
            // back into int_PriorityCH.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH_List[i] == A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH)
                {
                    A16D_ScanList[g_A16D_CurrentScanIndex].ComPriorityCH_Index = i;
                    break;
                }
                else
                {
                    A16D_ScanList[g_A16D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// Unlike the priority list, the specified-channel choices come from int_SpecifiedCH_List
        /// as stored and are not rebuilt from the members.
        /// </summary>
        private void A16D_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();

            SpeciCH_MAX_NUM = A16D_ScanList[g_A16D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int CH_NO = A16D_ScanList[g_A16D_CurrentScanIndex].int_SpecifiedCH_List[i];
                // Both 0 and values above 128 are shown as A16D_LanValue_Array[0] here.
                if ((CH_NO > 128) || (CH_NO == 0))
                {
                    comboBox_SpecifiedCH.Items.Add(A16D_LanValue_Array[0]);
                }
                else
                {
                    string str = A16D_Chinfo[CH_NO - 1].str_CHName;
                    if (str == "")
                    {
                        str = ChInfo_GetChName(CH_NO);
                    }
                    comboBox_SpecifiedCH.Items.Add(str);
                }
            }

            // Same search as for the priority channel: the first matching row, otherwise 0.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A16D_ScanList[g_A16D_CurrentScanIndex].int_SpecifiedCH_List[i] == A16D_ScanList[g_A16D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A16D_ScanList[g_A16D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    break;
                }
                else
                {
                    A16D_ScanList[g_A16D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// The specified channel only applies when transmit option index 2 is selected; for other
        /// choices its box is disabled but keeps its value.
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
        /// Stay time can be edited only in scan mode index 0.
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
        /// Priority scan time is disabled while row 0, the leading 255 entry, is the priority
        /// choice.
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

        /// <summary>
        /// The model is written only for a real selection, not -1, while the enable rule is
        /// refreshed either way; the other scan combo handlers use the same guard.
        /// </summary>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ScanModel.SelectedIndex >= 0)
            {
                A16D_ScanList[g_A16D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            }
            SetStayTime();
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
            if (comboBox_TxDesCH.SelectedIndex >= 0)
            {
                A16D_ScanList[g_A16D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            }
            SetSpecifiedCH();
        }

        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The row is mapped back through int_PriorityCH_List, so the model stores a channel number
        /// rather than a row; for example row 2 of 255, 0, 3, 5 stores 3.
        /// </summary>
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
            {
                A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH = A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            }
            SetPrioScanTime();
        }

        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same mapping through int_SpecifiedCH_List.
        /// </summary>
        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                A16D_ScanList[g_A16D_CurrentScanIndex].int_SpecifiedCH = A16D_ScanList[g_A16D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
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

        /// <summary>
        /// Stay time, priority scan time and resume delay store the selected row itself.
        /// </summary>
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
            {
                A16D_ScanList[g_A16D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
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
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
            {
                A16D_ScanList[g_A16D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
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
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
            {
                A16D_ScanList[g_A16D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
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


        /// <summary>
        /// Exposes the tone and LED model; after it is replaced, A16D_Tone_LED_UIDis must run to
        /// show it.
        /// </summary>
        public PublicClass.Tone_LED A16D_Tone_LED_Ext
        {

            set
            {
                A16D_Tone_LED = value;
            }

            get
            {
                return A16D_Tone_LED;
            }
        }

        /// <summary>
        /// Every switch defaults to 1, which the Set methods show as checked; voice prompt language
        /// and talk-permit tone default to row 1 of their combo boxes.
        /// </summary>
        private void A16D_Tone_LED_DefaultValue()
        {
            A16D_Tone_LED.int_EnableTone = 1;
            A16D_Tone_LED.int_VoicePromptLanguage = 1;
            A16D_Tone_LED.int_PowerOnVoicePromptType = 1;
            A16D_Tone_LED.int_EnableBatteryLowTone = 1;
            A16D_Tone_LED.int_EnableKeyTone = 1;
            A16D_Tone_LED.int_TalkPermitTone = 1;
            A16D_Tone_LED.int_EnablePrivateCall = 1;
            A16D_Tone_LED.int_EnableGroupCall = 1;
            A16D_Tone_LED.int_EnableCallEnd = 1;
            A16D_Tone_LED.int_EnableConversationEnd = 1;
            A16D_Tone_LED.int_EnableSMSTone = 1;
            A16D_Tone_LED.int_LEDEnableAll = 1;
            A16D_Tone_LED.int_TxLED = 1;
            A16D_Tone_LED.int_RxLED = 1;
            A16D_Tone_LED.int_LEDScanStatus = 1;
            A16D_Tone_LED.int_LEDBatteryLow = 1;
        }

        /// <summary>
        /// Copies the tone and LED model to the screen; the two combo boxes take their values as
        /// row indexes, and each Set method maps a field of 1 to a checked box and any other value
        /// to unchecked.
        /// </summary>
        private void A16D_Tone_LED_UIDis()
        {
            comboBox_VoicePrompt.SelectedIndex = A16D_Tone_LED.int_VoicePromptLanguage;
            comboBox_ToneModel.SelectedIndex = A16D_Tone_LED.int_TalkPermitTone;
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
        /// Master tone switch: besides its own box, it enables or disables every tone control, so
        /// the detailed settings can be edited only while tones are on, and their stored values are
        /// kept either way.
        /// </summary>
        private void SetTone()
        {
            if (A16D_Tone_LED.int_EnableTone == 1)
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
        /// Power-on prompt is shown as on only when int_PowerOnVoicePromptType equals 1.
        /// </summary>
        private void SetPwOnTone()
        {
            if (A16D_Tone_LED.int_PowerOnVoicePromptType == 1)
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
            if (A16D_Tone_LED.int_EnableBatteryLowTone == 1)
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
            if (A16D_Tone_LED.int_EnableKeyTone == 1)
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
            if (A16D_Tone_LED.int_EnablePrivateCall == 1)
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
            if (A16D_Tone_LED.int_EnableGroupCall == 1)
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
            if (A16D_Tone_LED.int_EnableCallEnd == 1)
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
            if (A16D_Tone_LED.int_EnableConversationEnd == 1)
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
            if (A16D_Tone_LED.int_EnableSMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }

        /// <summary>
        /// Master LED switch, working like SetTone for the transmit, receive, scan and low-battery
        /// LED boxes.
        /// </summary>
        private void SetAllLed()
        {
            if (A16D_Tone_LED.int_LEDEnableAll == 1)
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
            if (A16D_Tone_LED.int_TxLED == 1)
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
            if (A16D_Tone_LED.int_RxLED == 1)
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
            if (A16D_Tone_LED.int_LEDScanStatus == 1)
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
            if (A16D_Tone_LED.int_LEDBatteryLow == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }

        /// <summary>
        /// Stores the selected row as the voice prompt language; the -1 of a cleared box is
        /// ignored.
        /// </summary>
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                A16D_Tone_LED.int_VoicePromptLanguage = comboBox_VoicePrompt.SelectedIndex;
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

        /// <summary>
        /// The tone mode box writes int_TalkPermitTone, the same field A16D_Tone_LED_UIDis reads to
        /// set it.
        /// </summary>
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
            {
                A16D_Tone_LED.int_TalkPermitTone = comboBox_ToneModel.SelectedIndex;
            }
        }

        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        #endregion ------款机界面2-----------

    }
}
