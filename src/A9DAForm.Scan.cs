/*
 * Edits the scan list chosen by g_A9DA_CurrentScanIndex within A9DA_ScanList. Channel numbers live
 * in two lists, available and member, which the buttons keep sorted. Numbers 1 to 16 appear in the
 * first pair of list boxes, and 17 up to A9DA_MAX_CH_NUM in the second pair. The add and remove
 * buttons move one number between the lists, re-sort them and call A9DA_Scan_UIDis, which rebuilds
 * every list box and combo box from the data. FindZone2_Value finds where numbers above 16 start,
 * which turns a second-pair list box index into a list index. The combo handlers write the
 * selection back into the scan-list fields, either directly or through int_PriorityCH_List or
 * int_SpecifiedCH_List.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Seeds only entry 0: an empty available list, members 1 and 2, and specified choices 0, 1
        /// and 2. The loop bound of 1 makes its body run once, for i=0. Fields such as int_StayTime
        /// are later assigned straight to a combo box SelectedIndex, so they must be valid item
        /// indices.
        /// </summary>
        private void A9DA_Scan_DefaultValue()
        {
            // Scan List Default
            A9DA_ScanList[0].int_AvailableCH_List.AddRange(new int[] { }); 
            A9DA_ScanList[0].int_CHMember_List.AddRange(new int[] {1,2});
            // A 0 in this list appears as A9DA_LanValue_Array[0] in the specified and auto-scan
            // combo boxes rather than as a channel name.
            A9DA_ScanList[0].int_SpecifiedCH_List.AddRange(new int[] { 0,1,2 });
            for (int i = 0; i < 1; i++)
            {
                A9DA_ScanList[i].int_ScanMode = 1;
                A9DA_ScanList[i].int_TxDesigCH = 1;
                A9DA_ScanList[i].int_PriorityCH = 0;
                A9DA_ScanList[i].int_SpecifiedCH = 0;
                A9DA_ScanList[i].int_AutoScanCH = 0;
                A9DA_ScanList[i].int_StayTime = 5;
                A9DA_ScanList[i].int_PriorityScanTime = 15;
                A9DA_ScanList[i].int_ResumeDelayTime = 29;

                A9DA_ScanList[i].ComPriorityCH_Index = 0;
                A9DA_ScanList[i].ComSpecifiedCH_Index = 0;
                A9DA_ScanList[i].ComAutoScanCH_Index = 0;
            }
        }

        /// <summary>
        /// Channel names come from A9DA_Chinfo[channel - 1], or from ChInfo_GetChName when that
        /// name is empty. Available entries of 0 are skipped. Member entries have no such check, so
        /// every member number must be at least 1.
        /// </summary>
        private void A9DA_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();
            listBox_AvaildCH2.Items.Clear();
            listBox_CHMember2.Items.Clear();

            AvailCH_MAX_NUM = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int AvailCH = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List[i];
                if (AvailCH != 0)
                {
                    String ChName = A9DA_Chinfo[AvailCH - 1].str_CHName;
                    if (ChName == "")
                    {
                        ChName = ChInfo_GetChName(AvailCH);
                    }
                    if ((AvailCH >= 1) && (AvailCH <= 16))
                    {
                        listBox_AvaildCH.Items.Add(ChName);
                    }
                    else if ((AvailCH >= 17) && (AvailCH <= A9DA_MAX_CH_NUM))
                    {
                        listBox_AvaildCH2.Items.Add(ChName);
                    }
                }
            }
            FindZone2_Value(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List);
            if (listBox_AvaildCH.Items.Count > 0)
            {
                // After FindZone2_Value, CHNO_Temp holds the count of entries of 16 or below. That
                // value is stored only when the first available box has items.
                Zone1_AvailCH_MAX_NUM = CHNO_Temp; // Zone 1 max ch num
                // Clamps the remembered selection into range. For example, -1 left behind after
                // moving the only item becomes 0, and 5 with only 3 items becomes 2.
                if (AvaildCH_SelNo < 0)
                {
                    AvaildCH_SelNo = 0;
                }
                else if (AvaildCH_SelNo >= listBox_AvaildCH.Items.Count)
                {
                    AvaildCH_SelNo = listBox_AvaildCH.Items.Count - 1;
                }
                listBox_AvaildCH.SelectedIndex = AvaildCH_SelNo;
            }
            if (listBox_AvaildCH2.Items.Count > 0)
            {
                if (AvaildCH2_SelNo < 0)
                {
                    AvaildCH2_SelNo = 0;
                }
                else if (AvaildCH2_SelNo >= listBox_AvaildCH2.Items.Count)
                {
                    AvaildCH2_SelNo = listBox_AvaildCH2.Items.Count - 1;
                }
                listBox_AvaildCH2.SelectedIndex = AvaildCH2_SelNo;
            }

            CHMember_MAX_NUM = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int CHMemberCH = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List[i];
                String ChName = A9DA_Chinfo[CHMemberCH - 1].str_CHName;
                if (ChName == "")
                {
                    ChName = ChInfo_GetChName(CHMemberCH);
                }
                if ((CHMemberCH >= 1) && (CHMemberCH <= 16))
                {
                    listBox_CHMember.Items.Add(ChName);
                }
                else if ((CHMemberCH >= 17) && (CHMemberCH <= A9DA_MAX_CH_NUM))
                {
                    listBox_CHMember2.Items.Add(ChName);
                }
            }

            // FindZone2_Value is run again on the member list, replacing CHNO_Temp before it is
            // read just below.
            FindZone2_Value(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List);
            if (listBox_CHMember.Items.Count > 0)
            {
                Zone1_CHMember_MAX_NUM = CHNO_Temp; // Zone 1 max ch num
                if (CHMember_SelNo < 0)
                {
                    CHMember_SelNo = 0;
                }
                else if (CHMember_SelNo >= listBox_CHMember.Items.Count)
                {
                    CHMember_SelNo = listBox_CHMember.Items.Count - 1;
                }
                listBox_CHMember.SelectedIndex = CHMember_SelNo;
            }
            if (listBox_CHMember2.Items.Count > 0)
            {
                if (CHMember2_SelNo < 0)
                {
                    CHMember2_SelNo = 0;
                }
                else if (CHMember2_SelNo >= listBox_CHMember2.Items.Count)
                {
                    CHMember2_SelNo = listBox_CHMember2.Items.Count - 1;
                }
                listBox_CHMember2.SelectedIndex = CHMember2_SelNo;
            }

            // These two updates recompute ComPriorityCH_Index, ComSpecifiedCH_Index and
            // ComAutoScanCH_Index from the current lists, so they must run before the combo boxes
            // below read those indices.
            A9DA_PrioCH_Updata();
            A9DA_SpecifiedCH_Updata();

            // Setting SelectedIndex raises SelectedIndexChanged only when the index actually
            // changes. The handlers then write the value back and update enabled states, and the
            // Set calls after the assignments enforce those states in every case.
            comboBox_ScanModel.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_AutoScanCH.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].ComAutoScanCH_Index;
            comboBox_StayTime.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_ResumeDelayTime;
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
            // SetAutoScanCheck may raise CheckedChanged, which also calls SetAutoScanCh. The
            // direct call after it covers the case where Checked did not change.
            SetAutoScanCheck();
            SetAutoScanCh();
        }

        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            if (listBox_AvaildCH.SelectedItem != null)
            {
                // Adding is allowed while the first member box holds 15 or fewer items, so it can
                // reach at most 16 entries.
                if (listBox_CHMember.Items.Count <= 15)
                {
                    // The list box index is used directly as the list index. This relies on the
                    // sorted list placing every number of 16 or below first.
                    int tempIndex = listBox_AvaildCH.SelectedIndex;
                    // When the last item is moved out, the remembered selection moves up one so it
                    // still exists after the rebuild. From a single item this gives -1, which
                    // A9DA_Scan_UIDis clamps to 0.
                    if (tempIndex == listBox_AvaildCH.Items.Count - 1)
                    {
                        AvaildCH_SelNo = tempIndex - 1;
                    }
                    else
                    {
                        AvaildCH_SelNo = tempIndex;
                    }
                    CH_NO = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List[tempIndex];
                    // Remove deletes the first entry equal to CH_NO. Each Sort afterwards keeps
                    // the low-then-high order that the index arithmetic depends on.
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                    A9DA_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A9DA_LanValue_Array[62], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int tempIndex = listBox_CHMember.SelectedIndex;
                if (tempIndex == (listBox_CHMember.Items.Count - 1))
                {
                    CHMember_SelNo = tempIndex - 1;
                }
                else
                {
                    CHMember_SelNo = tempIndex;
                }
                CH_NO = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List[tempIndex];
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                A9DA_Scan_UIDis();
            }
        }

        private void button_ScanAdd2_Click(object sender, EventArgs e)
        {
            if (listBox_AvaildCH2.SelectedItem != null)
            {
                if (listBox_CHMember2.Items.Count <= 15)
                {
                    int tempIndex = listBox_AvaildCH2.SelectedIndex;
                    if (tempIndex == listBox_AvaildCH2.Items.Count - 1)
                    {
                        AvaildCH2_SelNo = tempIndex - 1;
                    }
                    else
                    {
                        AvaildCH2_SelNo = tempIndex;
                    }
                    // A second-box index is offset by the number of entries of 16 or below. For
                    // example, with an available list of [3,7,18,20], CHNO_Temp is 2, so picking
                    // the second item (index 1) reads list[3], which is 20.
                    FindZone2_Value(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List);
                    CH_NO = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List[CHNO_Temp + tempIndex];
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Add(CH_NO);
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                    A9DA_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A9DA_LanValue_Array[62], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void button_ScanRemove2_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember2.SelectedItem != null)
            {
                int tempIndex = listBox_CHMember2.SelectedIndex;
                if (tempIndex == (listBox_CHMember2.Items.Count - 1))
                {
                    CHMember2_SelNo = tempIndex - 1;
                }
                else
                {
                    CHMember2_SelNo = tempIndex;
                }
                // Same offset as adding: with members [1,2,17,19] and index 0 selected, the entry
                // read is list[2], which is 17.
                FindZone2_Value(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List);
                CH_NO = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List[CHNO_Temp + tempIndex];
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.Sort();
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AvailableCH_List.Sort();
                A9DA_Scan_UIDis();
            }
        }
        /// <summary>
        /// Sets CHNO_Temp to the index of the first number above 16, or to the list count if there
        /// is none. For example, [1,2,17] gives 2, [1,2] gives 2 and an empty list gives 0. The
        /// list must be sorted for this to give the split point.
        /// </summary>
        private void FindZone2_Value(List<int> list)
        {
            CHNO_Temp = list.Count;
            for (int i = 0; i < list.Count; i++)
            { 
                if(list[i]>16)
                {
                    CHNO_Temp = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Rebuilds int_PriorityCH_List as 0 followed by every member, and fills the combo box in
        /// the same order, so combo index i stands for list entry i. Entries of 0 or above
        /// A9DA_MAX_CH_NUM show A9DA_LanValue_Array[0].
        /// </summary>
        private void A9DA_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.Clear();
            A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.Add(0);
            A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.AddRange(A9DA_ScanList[g_A9DA_CurrentScanIndex].int_CHMember_List.ToArray());
            PrioCH_MAX_NUM = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int PriCHTemp = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List[i];
                if ((PriCHTemp == 0) || (PriCHTemp > A9DA_MAX_CH_NUM))
                {
                    comboBox_PriorityCH.Items.Add(A9DA_LanValue_Array[0]);
                }
                else
                {
                    String ChName = A9DA_Chinfo[PriCHTemp - 1].str_CHName;
                    if (ChName == "")
                    {
                        ChName = ChInfo_GetChName(PriCHTemp);
                    }
                    comboBox_PriorityCH.Items.Add(ChName);
                }
            }

            // Finds where int_PriorityCH sits in the rebuilt list. If it is missing, for example
            // after that member was removed, the index falls back to 0. For example, members
            // [1,2,18] with a priority of 18 give the list [0,1,2,18] and index 3.
            for (int m = 0; m < PrioCH_MAX_NUM; m++)
            {
                if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List[m] == A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH)
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComPriorityCH_Index = m;
                    break;
                }
                else
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// Both combo boxes get the same items from int_SpecifiedCH_List, which is displayed here
        /// but not rebuilt. If that list is empty, the index loops never run and the stored combo
        /// indices keep their old values.
        /// </summary>
        private void A9DA_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();
            SpeciCH_MAX_NUM = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int SpeciCHTemp = A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[i];
                if ((SpeciCHTemp > A9DA_MAX_CH_NUM) || (SpeciCHTemp == 0))
                {
                    comboBox_SpecifiedCH.Items.Add(A9DA_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A9DA_LanValue_Array[0]);
                }
                else
                {
                    String ChName = A9DA_Chinfo[SpeciCHTemp - 1].str_CHName;
                    if (ChName == "")
                    {
                        ChName = ChInfo_GetChName(SpeciCHTemp);
                    }
                    comboBox_SpecifiedCH.Items.Add(ChName);
                    comboBox_AutoScanCH.Items.Add(ChName);
                }
            }

            for (int m = 0; m < SpeciCH_MAX_NUM; m++)
            {
                if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[m] == A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH)
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComSpecifiedCH_Index = m;
                    break;
                }
                else
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }

            // Uses the same lookup as above, but for int_AutoScanCH, so the auto-scan combo box
            // points at the matching entry of the shared list, or at 0.
            for (int m = 0; m < SpeciCH_MAX_NUM; m++)
            {
                if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[m] == A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScanCH)
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComAutoScanCH_Index = m;
                    break;
                }
                else
                {
                    A9DA_ScanList[g_A9DA_CurrentScanIndex].ComAutoScanCH_Index = 0;
                }
            }
        }

        private void SetSpecifiedCH()
        {
            // The specified-channel combo box is enabled only while the TX designation combo box
            // is on its third item (index 2).
            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }

        private void SetStayTime()
        {
            // The stay-time combo box is enabled only while the scan mode combo box is on its
            // first item.
            if (comboBox_ScanModel.SelectedIndex ==0)
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        private void SetPrioScanTime()
        {
            // Index 0 is the leading 0 entry of int_PriorityCH_List, so the priority scan time is
            // disabled when no member is chosen.
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        private void SetAutoScanCh()
        {
            // Enabled state follows the stored int_AutoScancheck flag, 1 or otherwise, not the
            // check box directly.
            if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck == 1)
            {
                comboBox_AutoScanCH.Enabled = true;
            }
            else
            {
                comboBox_AutoScanCH.Enabled = false;
            }
        }

        private void SetAutoScanCheck()
        {
            if (A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck == 1)
            {
                checkBox_SAutoScan.Checked = true;
            }
            else
            {
                checkBox_SAutoScan.Checked = false;
            }
        }

        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mode is stored as the raw combo index. A SelectedIndex of -1, seen while items
            // are cleared, is ignored so the stored value survives.
            if (comboBox_ScanModel.SelectedIndex >= 0)
            {
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_ScanMode = (int)comboBox_ScanModel.SelectedIndex;
            }
            SetStayTime();
        }

        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each combo box here has KeyPress and KeyDown handlers that mark the key as handled,
            // so typed input is consumed instead of being passed on.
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
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_TxDesigCH = (int)comboBox_TxDesCH.SelectedIndex;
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

        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
            {
                // Converts the combo index into a channel number through int_PriorityCH_List. This
                // works because A9DA_PrioCH_Updata fills the list and the combo box in the same
                // order.
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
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

        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                // Maps through int_SpecifiedCH_List, which has the same order as the combo items
                // added in A9DA_SpecifiedCH_Updata.
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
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
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
            {
                // The auto-scan combo box uses the same int_SpecifiedCH_List as the
                // specified-channel combo box, so its indices map the same way.
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScanCH = (int)A9DA_ScanList[g_A9DA_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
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
            if (checkBox_SAutoScan.Checked)
            {
                // The check box state is kept as 1 or 0 in int_AutoScancheck, which SetAutoScanCh
                // and SetAutoScanCheck read back.
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }

        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
            {
                // Stay time, priority scan time and resume delay are all stored as raw combo
                // indices, just as A9DA_Scan_UIDis reads them back.
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_StayTime = (int)comboBox_StayTime.SelectedIndex;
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
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_PriorityScanTime = (int)comboBox_PrioScanTime.SelectedIndex;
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
                A9DA_ScanList[g_A9DA_CurrentScanIndex].int_ResumeDelayTime = (int)comboBox_ResumeDelay.SelectedIndex;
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
    }
}
