/*
 * Handles three panels of the A2D form: radio information, the channel scan list and the tone and
 * LED settings. Each panel works the same way. A DefaultValue method fills a shared object
 * (A2D_RadioInfo, A2D_ScanList or A2D_Tone_LED), a UIDis method copies that object into the
 * controls, and the control event handlers write user changes back into the same object. On the
 * scan panel, channel numbers move between an available list and a member list, and the whole
 * panel is redrawn after each move. The priority channel choices are rebuilt from the members on
 * every redraw. On the tone and LED panel, master checkboxes enable or disable their dependent
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region  无线电信息界面

        //无线电信息界面_参数默认值
        private void A2D_RadioInfo_DefaultValue()
        {
            // Fields left empty here have no value until something else assigns them.
            // A2D_RadioInfo_UIDis shows all of these fields.
            A2D_RadioInfo.str_SerialNo         = "";                                                   //无线电SN码
            A2D_RadioInfo.str_ModeName         = "A2D";                                                   //无线电型号
            A2D_RadioInfo.str_FimVersion       = "";                                                   //无线电软件版本
            A2D_RadioInfo.str_DSPVersion       = "";                                                    //无线电DSP版本
            // The display range uses full-width spaces around the tilde. The same bounds are
            // stored again in str_FreqLow and str_FreqUp below, so a change to one needs a
            // matching change to the other.
            A2D_RadioInfo.str_FreqRange        = "403.00000　～　470.00000";                            //频率范围
            A2D_RadioInfo.str_RadioDataVersion = AboutSystem.Devtext;       //数据固件版本
            // Uses the date at the time this method runs, formatted year-month-day with zero
            // padding.
            A2D_RadioInfo.str_LastProgramData  = DateTime.Now.ToString("yyyy-MM-dd");    //最后一次写入时间
            A2D_RadioInfo.str_ServicePassWd    = "";                                                    //服务信息密码
            A2D_RadioInfo.int_ServInfoStatus   = 0;                                                     //服务信息设置状态
            A2D_RadioInfo.str_ServiceInfo      = "";                                                    //服务信息

            A2D_RadioInfo.str_FreqLow          = "403.00000";
            A2D_RadioInfo.str_FreqUp           = "470.00000";

            // FMID is kept as a string and is copied to textBox_FMID by both A2D_RadioInfo_UIDis
            // and UpdataFMID.
            A2D_RadioInfo.str_FMID             = "255";
        }

        //无线电信息界面_更新控件状态
        private void A2D_RadioInfo_UIDis()
        {
            //产品型号
            textBox_SerialNo.BorderStyle         = BorderStyle.None;
            // Removes the borders of the product fields so they show as plain text on the panel.
            textBox_ModelName.BorderStyle        = BorderStyle.None;
            textBox_FirmVersion.BorderStyle      = BorderStyle.None;
            textBox_DSPVersion.BorderStyle       = BorderStyle.None;
            textBox_FreqRange.BorderStyle        = BorderStyle.None;
            textBox_RadioDataVersion.BorderStyle = BorderStyle.None;
            textBox_LastProData.BorderStyle      = BorderStyle.None;
            textBox_FMID.Text                    = A2D_RadioInfo.str_FMID;

            textBox_SerialNo.Text           = A2D_RadioInfo.str_SerialNo;
            textBox_ModelName.Text          = A2D_RadioInfo.str_ModeName;
            textBox_FirmVersion.Text        = A2D_RadioInfo.str_FimVersion;
            textBox_DSPVersion.Text         = A2D_RadioInfo.str_DSPVersion;
            textBox_FreqRange.Text          = A2D_RadioInfo.str_FreqRange;
            textBox_RadioDataVersion.Text   = A2D_RadioInfo.str_RadioDataVersion;
            textBox_LastProData.Text        = A2D_RadioInfo.str_LastProgramData;
            textBox_ServicePWd.Text         = A2D_RadioInfo.str_ServicePassWd;
            // Stored service info uses (char)1 wherever the user typed a newline;
            // richTextBox_ServiceInfo_Leave does the opposite replacement. For example, "A" +
            // (char)1 + "B" is shown as two lines, A and B.
            richTextBox_ServiceInfo.Text    = A2D_RadioInfo.str_ServiceInfo.Replace(((char)1).ToString(), "\n");
        }

        //FMID被修改后更新UI
        public void UpdataFMID()
        {
            // Public, so code outside this panel can refresh the FMID box after changing
            // A2D_RadioInfo.str_FMID.
            textBox_FMID.Text = A2D_RadioInfo.str_FMID;
        }

        //服务信息密码
        private void textBox_ServicePWd_TextChanged(object sender, EventArgs e)
        {
            // The typed password is stored on every keystroke, whether it matches or not.
            A2D_RadioInfo.str_ServicePassWd = textBox_ServicePWd.Text;
            // Only an exact match with ServicePassWord enables editing of the service info. Any
            // other text, including a partial match, disables it again.
            if (textBox_ServicePWd.Text == ServicePassWord)
            {
                richTextBox_ServiceInfo.Enabled = true;
            }
            else
            {
                richTextBox_ServiceInfo.Enabled = false;
            }
        }

        //服务信息，限制只能输入128个英文字符
        private void richTextBox_ServiceInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C (char 3) always pass through, so the user can still
            // delete, break lines and copy when the text is full. All other keys go through the
            // length check.
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '\x0003')//回车和UNICODE退格和按键“CTRL + C”
            {
                string strtest = richTextBox_ServiceInfo.Text;

                // Counts bytes in the system default encoding, not characters. A character that
                // encodes to two bytes counts twice, so 64 such characters already reach 128.
                int byteLen = Encoding.Default.GetByteCount(strtest);//用获取编码的字节数来判断
                // The text checked here does not yet contain the new key, so at 127 bytes one more
                // key is still accepted. Any overrun this check lets through is handled by
                // richTextBox_ServiceInfo_TextChanged.
                if (byteLen >= 128)
                {
                    e.Handled = true;
                }
            }
        }

        //对服务信息进行编辑
        private void richTextBox_ServiceInfo_TextChanged(object sender, EventArgs e)
        {
            // Runs after every change, whatever its source, and measures the new text in the same
            // default-encoding bytes as the KeyPress check.
            string strtest = richTextBox_ServiceInfo.Text;
            int byteLen = Encoding.Default.GetByteCount(strtest);

            //当长度小于129字节时保留该串值
            if (A2D_CUSTOM_CTCSS_129 > byteLen)
            {
                // Rich_Temp holds the last text that was under the limit. The next branch uses it
                // to roll back an edit.
                Rich_Temp = strtest;
            }

            //当长度等于长129字节时，提示用户后恢复之前的值
            if (A2D_CUSTOM_CTCSS_129 == byteLen)
            {
                // At exactly the limit, the user is warned with language entries 37 and 27 and the
                // previous accepted text is restored. Assigning Text raises this handler again
                // with the shorter text, which is then saved into Rich_Temp.
                MessageBox.Show( A2D_LanValue_Array[37], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                richTextBox_ServiceInfo.Text = Rich_Temp;
            }
            if ( byteLen > A2D_CUSTOM_CTCSS_129)
            {
                MessageBox.Show(A2D_LanValue_Array[61], A2D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Above the limit, the text is replaced by what GetString returns for a limit of
                // 128. That assignment re-enters this handler, so the result is checked again.
                richTextBox_ServiceInfo.Text = GetString(strtest, 128);
            }
        }

        //服务信息
        private void richTextBox_ServiceInfo_Leave(object sender, EventArgs e)
        {
            // Compares in stored form, with newlines turned into (char)1, so leaving the box
            // without any edit does not mark the service info as changed.
            if (A2D_RadioInfo.str_ServiceInfo != richTextBox_ServiceInfo.Text.Replace("\n", ((char)1).ToString()))
            {
                // The status is 0 after A2D_RadioInfo_DefaultValue and becomes 1 only when the
                // stored text actually changes.
                A2D_RadioInfo.int_ServInfoStatus = 1;
                A2D_RadioInfo.str_ServiceInfo    = richTextBox_ServiceInfo.Text.Replace("\n", ((char)1).ToString());//将回车符替换成(char)1，然后在存进结构体数组
            }
        }
        #endregion

        #region A2D信道扫描

        //信道扫描对象
        public List<ScanList> A2D_ScanList_Ext
        {
            // Returns the same list instance the panel edits. Assigning a new list replaces the
            // reference that every scan handler then uses.
            get { return A2D_ScanList; }
            set { A2D_ScanList = value; }
        }

        //信道扫描对象初始化
        private void A2D_ScanList_Init()
        {
            // The list is cleared and then filled by a loop that runs once, so it ends with
            // exactly one ScanList. Any g_A2D_CurrentScanIndex other than 0 would be out of range.
            A2D_ScanList.Clear();
            for (int i = 0; i < 1; i++)
            {
                A2D_ScanList.Add(new ScanList());

            }

            //创建可用信道显示
            A2D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A2D_ScanList_AvailableCH);
        }

        //长按扫描的值
        private void A2D_ScanList_AvailableCH(object sender, CpsControlEventArgs e)
        {
            // Raised through A2D_CpsControl.UpdataAvailableCh, which A2D_ScanList_Init subscribes.
            // The event's Text1 and the current channel index g_A2D_CurrentChIndex are passed to
            // updata_scanlist on a ScanList built from A2D_ScanList.
            string str    = e.Text1;
            ScanList _scan = new ScanList(A2D_ScanList);
            _scan.updata_scanlist(g_A2D_CurrentChIndex, str);
        }

        //信道扫描参数默认值
        private void A2D_Scan_DefaultValue()
        {
            // The available list starts with no channels, because an empty array adds nothing.
            A2D_ScanList[0].int_AvailableCH_List.AddRange(new  int[]{ });

            // AddRange appends, so these defaults follow any entries already in the lists. Member
            // 0 is displayed as language entry 1 rather than as a channel name.
            A2D_ScanList[0].int_CHMember_List.AddRange(new int[] { 0, 1,2 });
            // The leading 255 matches the int_SpecifiedCH default below, so A2D_SpecifiedCH_Updata
            // selects combo index 0.
            A2D_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 255, 1, 2 });

            // Covers only the single ScanList created by A2D_ScanList_Init.
            for (int i = 0; i < 1; i++)
            {
                // Mode, transmit channel and the three time values are combo box indexes.
                // A2D_Scan_UIDis assigns them directly to SelectedIndex, so 5, 15 and 29 must be
                // within the item counts of their combos.
                A2D_ScanList[i].int_ScanMode                 = 1;
                A2D_ScanList[i].int_TxDesigCH                = 1;
                // 255 is always the first entry of the rebuilt priority list, so this default
                // resolves to combo index 0. At index 0, SetPrioScanTime disables the priority
                // scan time box.
                A2D_ScanList[i].int_PriorityCH               = 255;
                A2D_ScanList[i].int_SpecifiedCH              = 255;
                A2D_ScanList[i].int_StayTime                 = 5;
                A2D_ScanList[i].int_PriorityScanTime         = 15;
                A2D_ScanList[i].int_ResumeDelayTime          = 29;
                // Both index fields are recalculated by A2D_PrioCH_Updata and
                // A2D_SpecifiedCH_Updata on every redraw, so these zeros only hold until the first
                // redraw.
                A2D_ScanList[i].ComPriorityCH_Index          = 0;   //优先信道可选项的Index
                A2D_ScanList[i].ComSpecifiedCH_Index         = 0;   //指定信道可选项的Index
            }
        }

        //扫描参数UI更新,更新可用信道，组内信道，优先信道
        private void A2D_Scan_UIDis()
        {
            string chName;
            // Both list boxes are rebuilt from the current scan entry. Their item order matches
            // the list order, apart from skipped zeros in the available list.
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            // This is the list count, including any 0 entries, which are not shown as items below.
            AvailCH_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Count;

            //可用信道显示
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List[i];
                // Channel numbers count from 1, so chNo - 1 indexes A2D_Chinfo. Entry 0 is left
                // out of the available box.
                if (chNo != 0)
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;


                    // A channel with no stored name gets the name returned by ChInfo_GetChName.
                    if (chName == "") chName = ChInfo_GetChName(chNo);

                    listBox_AvaildCH.Items.Add(chName);
                }
            }



            // Clamps the remembered selection against the list count. For example, with 3 channels
            // and AvaildCH_SelNo = 3, index 2 is selected; a value of -1 left by an add becomes 0.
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


            //组内信道显示
            CHMember_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Count;
            // Every member entry produces exactly one item, so item index i always corresponds to
            // int_CHMember_List[i]. The add and remove handlers depend on this.
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List[i];
                if (chNo == 0)
                {
                    // Member 0 has no channel name and is shown as language entry 1.
                    listBox_CHMember.Items.Add(A2D_LanValue_Array[1]);
                }
                else
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;

                    if (chName == "") chName = ChInfo_GetChName(chNo);

                    listBox_CHMember.Items.Add(chName);
                }
            }

            // Unlike the available box, there is no item-count check here. With no members, a
            // stored 0 becomes -1, and assigning SelectedIndex = -1 leaves the box with no
            // selection.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;



            //优先信道
            A2D_PrioCH_Updata();

            //指定信道
            A2D_SpecifiedCH_Updata();




            // These assignments come after A2D_PrioCH_Updata and A2D_SpecifiedCH_Updata because
            // those methods refill the priority and specified combos and compute the indexes used
            // here. When a SelectedIndex changes, the matching SelectedIndexChanged handler writes
            // the value back into the same field.
            comboBox_ScanModel.SelectedIndex     = A2D_ScanList[g_A2D_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex       = A2D_ScanList[g_A2D_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex    = A2D_ScanList[g_A2D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex   = A2D_ScanList[g_A2D_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_StayTime.SelectedIndex      = A2D_ScanList[g_A2D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex  = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex   = A2D_ScanList[g_A2D_CurrentScanIndex].int_ResumeDelayTime;


            // Applies the enable rules once more from the final selections, since a handler does
            // not run when an assigned index is unchanged.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }

        //在组内信道选择时
        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After each Sort, a 0 member, if present, is at index 0. The remove button stays
            // disabled for that entry, so 0 cannot be moved to the available list.
            if (listBox_CHMember.SelectedIndex == 0)
            {
                button_ScanRemove.Enabled = false;
            }
            else
            {
                button_ScanRemove.Enabled = true;
            }
        }

        //添加组内信道
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            // The count is read before the item is added, so the limit check below sees the size
            // before the move.
            CHMember_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Count;

            if (listBox_AvaildCH.SelectedItem != null)
            {
                // The add is accepted while the members number 15 or fewer, so the list can grow
                // to at most 16 entries. For example, adding to 15 entries gives 16, and the next
                // add shows warning entry 62.
                if (CHMember_MAX_NUM <= 15)//可用信道数据前移一位，所以CHMember_MAX_NUM超过15个时，即不再添加
                {
                    int selectSN = listBox_AvaildCH.SelectedIndex;
                    // When the last item is moved out, the remembered selection moves up one
                    // place. For example, with 3 items and index 2 selected, it becomes 1. With a
                    // single item it becomes -1, which A2D_Scan_UIDis later clamps to 0.
                    if (selectSN == listBox_AvaildCH.Items.Count - 1)//当是最后一个时，光标前移，若从0开始，光标保持在原位，前提是数量大于2
                    {
                        AvaildCH_SelNo = selectSN - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = selectSN;
                    }
                    //SelectedIndex从0开始计数，但是Channel从1开始计数
                    CH_NO = A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List[selectSN];
                    
                    // Remove deletes the first entry with this channel value, not the entry at
                    // selectSN. Sort keeps both lists in ascending channel order.
                    A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Sort();

                    A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Sort();

                    // A full redraw also rebuilds the priority combo, so the new member becomes
                    // selectable as a priority channel straight away.
                    A2D_Scan_UIDis();
                }
                else
                {
                    // Language entry 27 is the title used for every warning box in this panel.
                    MessageBox.Show(A2D_LanValue_Array[62], A2D_LanValue_Array[27],
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //删除组内信道
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                // Because member item indexes match int_CHMember_List one to one, selectSN can
                // index the list directly.
                int selectSN = listBox_CHMember.SelectedIndex;

                // Mirrors the add handler. Removing the last item moves the remembered selection
                // up by one, and A2D_Scan_UIDis clamps the result.
                if (selectSN == listBox_CHMember.Items.Count - 1)//当是最后一个时，光标前移，若从0开始，光标保持在原位
                {
                    CHMember_SelNo = selectSN - 1;
                }
                else
                {
                    CHMember_SelNo = selectSN;
                }

                //SelectedIndex从0开始计数，但是Channel从1开始计数
                CH_NO = A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List[selectSN];

                // Removes the first entry with this channel number, sorts what remains, and
                // returns the channel to the available list in sorted order.
                A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.Sort();

                A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A2D_ScanList[g_A2D_CurrentScanIndex].int_AvailableCH_List.Sort();

                // The redraw rebuilds the priority choices without this channel. If it was the
                // priority channel, A2D_PrioCH_Updata then falls back to index 0.
                A2D_Scan_UIDis();
            }
        }

        //优先信道更新，优先信道只能是组内信道的子集
        private void A2D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();

            // Rebuilt from scratch each time as 255 followed by every member. For example, members
            // {0, 1, 2} give {255, 0, 1, 2}, shown as language entry 0, language entry 1, then the
            // names of channels 1 and 2.
            A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.Add(255);
            A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.AddRange(A2D_ScanList[g_A2D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List.Count;

            string chName;

            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List[i];
                // Any number above 16, including the leading 255, is shown as language entry 0.
                if (chNo > 16)
                {
                    comboBox_PriorityCH.Items.Add(A2D_LanValue_Array[0]);
                }
                else if (chNo == 0)
                {
                    comboBox_PriorityCH.Items.Add(A2D_LanValue_Array[1]);
                }
                else
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;

                    if (chName == "") chName = ChInfo_GetChName(chNo);

                    comboBox_PriorityCH.Items.Add(chName);
                }
            }
            // Finds the position of the stored int_PriorityCH in the rebuilt list. If it is
            // missing, for example after its channel was removed from the members, the index stays
            // 0, which is the 255 entry.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List[i] == A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH)
                {
                    A2D_ScanList[g_A2D_CurrentScanIndex].ComPriorityCH_Index = i;
                    break;
                }
                else
                {
                    // Each miss resets the index to 0, so the final value is either the matching
                    // position or 0.
                    A2D_ScanList[g_A2D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        //指定信道更新，开关扫描时，指定信道是可选的
        private void A2D_SpecifiedCH_Updata()
        {
            // Unlike the priority list, the specified list is not derived from the members. Only
            // the combo items are rebuilt, from whatever int_SpecifiedCH_List holds.
            comboBox_SpecifiedCH.Items.Clear();

            SpeciCH_MAX_NUM = A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List.Count;

            string chName;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int chNo = A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List[i];
                // Both 0 and any value above 16 are shown as language entry 0. With the default
                // list {255, 1, 2}, this gives language entry 0 followed by the names of channels
                // 1 and 2.
                if (chNo > 16 || chNo == 0)
                {
                    comboBox_SpecifiedCH.Items.Add(A2D_LanValue_Array[0]);
                }
                else
                {
                    chName = A2D_Chinfo[chNo - 1].str_CHName;
                    if (chName == "") chName = ChInfo_GetChName(chNo);

                    comboBox_SpecifiedCH.Items.Add(chName);
                }

            }

            // Same matching rule as for the priority channel: the position of int_SpecifiedCH if
            // present, otherwise 0.
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                if (A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List[i] == A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A2D_ScanList[g_A2D_CurrentScanIndex].ComSpecifiedCH_Index = i;
                    break;
                }
                else
                {
                    A2D_ScanList[g_A2D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }

        //区分扫描指定信道是否可选
        private void SetSpecifiedCH()
        {

            // The specified channel can be chosen only when the transmit channel combo is at index
            // 2.
            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }

        //区分开关扫描，决定扫描驻留时间是否可用
        private void SetStayTime()
        {
            // Stay time can be edited only when the scan mode combo is at index 0.
            if (comboBox_ScanModel.SelectedIndex == 0)
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        //区分优先信道，确定优先信道扫描间隔的可用性
        private void SetPrioScanTime()
        {
            // Index 0 of the priority combo is always the 255 entry, so choosing it disables the
            // priority scan interval.
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        //扫描模式
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and this guard keeps -1 out of the
            // stored mode. The enable rule is still reapplied in every case.
            if (comboBox_ScanModel.SelectedIndex >= 0)
            {
                A2D_ScanList[g_A2D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            }

            SetStayTime();
        }
        /// <summary>
        /// Each combo in these panels marks its KeyPress and KeyDown events as handled, so
        /// keystrokes typed while it has focus are not processed by the combo.
        /// </summary>
        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        //发射指定信道
        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0)
            {
                // The combo index itself is stored. SetSpecifiedCH then enables the specified
                // channel combo only for index 2.
                A2D_ScanList[g_A2D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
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

        //优先信道
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
            {
                // Maps the combo index back to a channel number through int_PriorityCH_List. This
                // relies on the list and the combo items being built together, in the same order,
                // by A2D_PrioCH_Updata.
                A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH = A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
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

        //指定信道
        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                // Maps the combo index to a channel number through int_SpecifiedCH_List, which
                // A2D_SpecifiedCH_Updata used to fill the combo in the same order.
                A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH = A2D_ScanList[g_A2D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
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

        //扫描驻留时间
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
            {
                // Stores the combo index directly, the same form A2D_Scan_DefaultValue uses for
                // the default 5.
                A2D_ScanList[g_A2D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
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

        //优先扫描时间
        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
            {
                // Stores the combo index directly, the same form as the default 15.
                A2D_ScanList[g_A2D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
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

        //恢复扫描时延
        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
            {
                // Stores the combo index directly, the same form as the default 29.
                A2D_ScanList[g_A2D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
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

        #region 提示音&LED区域

        //提示音+LED·对象
        public Tone_LED A2D_Tone_LED_Ext
        {
            // Returns the same Tone_LED instance the handlers edit. Assigning a new one redirects
            // all tone and LED handlers to it.
            get { return A2D_Tone_LED; }
            set { A2D_Tone_LED = value; }
        }

        ////提示音+LED·参数默认值
        private void A2D_Tone_LED_DefaultValue()
        {
            // The enable fields are read as flags: 1 means checked and any other value means
            // unchecked.
            A2D_Tone_LED.int_EnableTone                  = 1;
            // The voice prompt language and the talk permit tone are combo indexes, not flags.
            // A2D_Tone_LED_UIDis assigns them straight to SelectedIndex.
            A2D_Tone_LED.int_VoicePromptLanguage         = 1;
            A2D_Tone_LED.int_PowerOnVoicePromptType      = 1;
            A2D_Tone_LED.int_EnableBatteryLowTone        = 1;
            A2D_Tone_LED.int_EnableKeyTone               = 1;
            A2D_Tone_LED.int_TalkPermitTone              = 1;
            A2D_Tone_LED.int_EnablePrivateCall           = 1;
            A2D_Tone_LED.int_EnableGroupCall             = 1;
            A2D_Tone_LED.int_EnableCallEnd               = 1;
            A2D_Tone_LED.int_EnableConversationEnd       = 1;
            A2D_Tone_LED.int_EnableSMSTone               = 1;
            A2D_Tone_LED.int_LEDEnableAll                = 1;
            A2D_Tone_LED.int_TxLED                       = 1;
            A2D_Tone_LED.int_RxLED                       = 1;
            A2D_Tone_LED.int_LEDScanStatus               = 1;
            A2D_Tone_LED.int_LEDBatteryLow               = 1;

        }

        //提示音+LED·更新控件状态
        private void A2D_Tone_LED_UIDis()
        {
            // The combos are set before SetTone, which only changes their Enabled state and leaves
            // their selections as they are.
            comboBox_VoicePrompt.SelectedIndex = A2D_Tone_LED.int_VoicePromptLanguage;
            comboBox_ToneModel.SelectedIndex   = A2D_Tone_LED.int_TalkPermitTone;

            //禁止所有的提示音时，以下所有提示音线都为灰色，设置提示音时，已经禁止的项目仍然不可用。
            SetTone();
           
            //上电音提示
            SetPwOnTone();

            //电量低提示
            SetBatLowTone();

            //按键音
            SetKeyTone();

            //私密呼叫提示
            SetPriCallTone();

            //组呼提示轮
            SetGroCallTone();

            //呼叫结束
            SetCallEndTone();

            //会话结束
            SetConvEndTone();

            //短信提示音
            SetSMSTone();

            //LED灯
            SetAllLed();
            // Each setter copies one flag into its checkbox. When the Checked value changes, the
            // checkbox's handler writes 1 or 0 back, which also turns any stored value other than
            // 1 into 0.
            SetTxLed();
            SetRxLed();
            SetScanStatuLed();
            SetBatLowLed();

        }

        /// <summary>
        /// 提示音
        /// </summary>
        private void SetTone()
        {
            // The master tone flag toggles Enabled on ten dependent controls. Their Checked values
            // are kept, so disabled tones keep their state while greyed out.
            if (A2D_Tone_LED.int_EnableTone == 1)
            {
                // Changing checkBox_Tone.Checked here can raise checkBox_Tone_CheckedChanged,
                // which calls SetTone again. The second pass assigns the same values, so it stops
                // there.
                checkBox_Tone.Checked         = true;
                comboBox_VoicePrompt.Enabled  = true;
                checkBox_PwOn.Enabled         = true;
                checkBox_BatLowTone.Enabled   = true;
                checkBox_KeyTone.Enabled      = true;
                comboBox_ToneModel.Enabled    = true;
                checkBox_PriCall.Enabled      = true;
                checkBox_GroCall.Enabled      = true;
                checkBox_CallEndTone.Enabled  = true;
                checkBox_ConvEndTone.Enabled  = true;
                checkBox_SMSTone.Enabled      = true;
            }
            else
            {
                checkBox_Tone.Checked         = false;
                comboBox_VoicePrompt.Enabled  = false;
                checkBox_PwOn.Enabled         = false;
                checkBox_BatLowTone.Enabled   = false;
                checkBox_KeyTone.Enabled      = false;
                comboBox_ToneModel.Enabled    = false;
                checkBox_PriCall.Enabled      = false;
                checkBox_GroCall.Enabled      = false;
                checkBox_CallEndTone.Enabled  = false;
                checkBox_ConvEndTone.Enabled  = false;
                checkBox_SMSTone.Enabled      = false;
            }
        }
        private void SetPwOnTone()
        {
            // The same 1-or-other test is repeated in each tone and LED setter below, each for its
            // own flag and checkbox.
            if (A2D_Tone_LED.int_PowerOnVoicePromptType == 1)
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
            if (A2D_Tone_LED.int_EnableBatteryLowTone == 1)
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
            if (A2D_Tone_LED.int_EnableKeyTone == 1)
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
            if (A2D_Tone_LED.int_EnablePrivateCall == 1)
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
            if (A2D_Tone_LED.int_EnableGroupCall == 1)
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
            if (A2D_Tone_LED.int_EnableCallEnd == 1)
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
            if (A2D_Tone_LED.int_EnableConversationEnd == 1)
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
            if (A2D_Tone_LED.int_EnableSMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }

        /// <summary>
        /// LED灯部分
        /// </summary>
        private void SetAllLed()
        {
            // The master LED flag toggles Enabled on the transmit, receive, scan and battery-low
            // LED checkboxes without changing whether they are checked.
            if (A2D_Tone_LED.int_LEDEnableAll == 1)
            {
                checkBox_AllLed.Checked        = true;

                checkBox_TxLed.Enabled         = true;
                checkBox_RxLed.Enabled         = true;
                checkBox_ScanLed.Enabled       = true;
                checkBox_BatLowLed.Enabled     = true;
            }
            else
            {
                checkBox_AllLed.Checked        = false;

                checkBox_TxLed.Enabled         = false;
                checkBox_RxLed.Enabled         = false;
                checkBox_ScanLed.Enabled       = false;
                checkBox_BatLowLed.Enabled     = false;
            }
        }
        private void SetTxLed() 
        {
            if (A2D_Tone_LED.int_TxLED == 1)
            {
                checkBox_TxLed.Checked        = true;
            }
            else
            {
                checkBox_TxLed.Checked        = false;
            }
        }
        private void SetRxLed()
        {
            if (A2D_Tone_LED.int_RxLED == 1)
            {
                checkBox_RxLed.Checked        = true;
            }
            else
            {
                checkBox_RxLed.Checked        = false;
            }
        }
        private void SetScanStatuLed()
        {
            if (A2D_Tone_LED.int_LEDScanStatus == 1)
            {
                checkBox_ScanLed.Checked        = true;
            }
            else
            {
                checkBox_ScanLed.Checked        = false;
            }
        }
        private void SetBatLowLed()
        {
            if (A2D_Tone_LED.int_LEDBatteryLow == 1)
            {
                checkBox_BatLowLed.Checked        = true;
            }
            else
            {
                checkBox_BatLowLed.Checked        = false;
            }
        }
        

        //语音
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The -1 guard keeps an empty selection out of the stored language index.
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                A2D_Tone_LED.int_VoicePromptLanguage = comboBox_VoicePrompt.SelectedIndex;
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

        //允许讲话提示音
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The talk permit tone is stored as the combo index, not as a 1 or 0 flag.
            if (comboBox_ToneModel.SelectedIndex >= 0)
            {
                A2D_Tone_LED.int_TalkPermitTone = comboBox_ToneModel.SelectedIndex;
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

        //提示音
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag and then reapplies the master enable rule, so the dependent tone
            // controls grey out or come back straight away.
            if (checkBox_Tone.Checked)
            {
                A2D_Tone_LED.int_EnableTone = 1;
            }
            else
            {
                 A2D_Tone_LED.int_EnableTone = 0;
            }

            SetTone();
        }
        //上电音
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            // Each tone checkbox handler below stores 1 when checked and 0 when unchecked. That is
            // the only state A2D_Tone_LED_UIDis reads back into the checkbox.
            if (checkBox_PwOn.Checked)
            {
                A2D_Tone_LED.int_PowerOnVoicePromptType = 1;
                
            }
            else
            {
                A2D_Tone_LED.int_PowerOnVoicePromptType = 0;
            }
        }

        //电量低
        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A2D_Tone_LED.int_EnableBatteryLowTone = 1;
                
            }
            else
            {
                A2D_Tone_LED.int_EnableBatteryLowTone = 0;
            }
        }
        //按键音
        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A2D_Tone_LED.int_EnableKeyTone = 1;
                
            }
            else
            {
                A2D_Tone_LED.int_EnableKeyTone = 0;
            }
        }

        //私密呼叫
        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A2D_Tone_LED.int_EnablePrivateCall = 1;
                
            }
            else
            {
                A2D_Tone_LED.int_EnablePrivateCall = 0;
            }
        }

        //群呼
        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GroCall.Checked)
            {
                A2D_Tone_LED.int_EnableGroupCall = 1;
               
            }
            else
            {
                A2D_Tone_LED.int_EnableGroupCall = 0;
            }
        }

        //呼叫结束
        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A2D_Tone_LED.int_EnableCallEnd = 1;
                
            }
            else
            {
                A2D_Tone_LED.int_EnableCallEnd = 0;
            }
        }
        /// <summary>
        /// Stores the conversation-end tone flag as 1 when checked and 0 when unchecked.
        /// </summary>
        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
            {
                A2D_Tone_LED.int_EnableConversationEnd = 1;
                
            }
            else
            {
                A2D_Tone_LED.int_EnableConversationEnd = 0;
            }
        }
        //短信提示音
        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
            {
                A2D_Tone_LED.int_EnableSMSTone = 1;
                
            }
            else
            {
                A2D_Tone_LED.int_EnableSMSTone = 0;
            }
        }

        //LED灯部分
        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the master LED flag, then SetAllLed enables or disables the four dependent
            // LED checkboxes to match.
            if (checkBox_AllLed.Checked)
            {
                A2D_Tone_LED.int_LEDEnableAll = 1;

            }
            else
            {
                A2D_Tone_LED.int_LEDEnableAll = 0;
            }

            SetAllLed();
        }

        //发射灯开灯
        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the transmit LED flag as 1 when checked and 0 when unchecked.
            if (checkBox_TxLed.Checked)
            {
                A2D_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A2D_Tone_LED.int_TxLED = 0;
            }
        }
        #endregion
    }
}
