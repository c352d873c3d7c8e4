/*
 * Edits part of a radio parameter set on a Windows Forms page: the scan list of the entry picked
 * by g_A1D_CurrentScanIndex, the tone and LED flags in A1D_Tone_LED, and the basic settings in
 * A1D_BasicPara. Each group follows the same cycle: a *_DefaultValue method fills the model, a
 * *_UIDis method pushes the model into the controls, and the control event handlers write each
 * user change straight back into the model. Most combo boxes store their row position as the
 * value. A1D_Com_Items_Updata has to run before any *_UIDis call, because it loads the
 * language-dependent combo rows and the A1D_LanValue_Array texts that the lists and warning boxes
 * read, and a SelectedIndex beyond the loaded rows throws. Small Set* helpers keep dependent
 * controls enabled or checked in step with the model, and text boxes are checked both as keys
 * arrive and when focus leaves, with the power-on text and VOX delay boxes sharing the g_KeyPress
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        /// <summary>
        /// Rebuilds the scan page for the current scan entry from its model lists: available
        /// channels in one list box, members in the other, then the priority, specified and
        /// auto-scan combos and the timing combos. The add and remove handlers call it after each
        /// change to the lists, so every redraw of these controls goes through here.
        /// </summary>
        private void A1D_Scan_UIDis()
        {
            // Both boxes are emptied first because the method runs again after every add or
            // remove; without clearing, each call would append a second copy of every row.
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            // AvailCH_MAX_NUM counts the model entries, including any 0 entries that the loop
            // below does not display.
            AvailCH_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int CH_Index = A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List[i];
                // Channel number 0 is never shown among the available channels. Real channels are
                // 1-based, as the lookup into A1D_Chinfo at CH_Index - 1 shows, so channel 1 reads
                // A1D_Chinfo[0].
                if (CH_Index != 0)
                {
                    string CH_IndexName = string.Empty;
                    // The stored channel name is used when it is set. An empty name falls back to
                    // ChInfo_GetChName, so a channel 5 with no name is listed with whatever that
                    // method returns for 5.
                    CH_IndexName = A1D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }

                    listBox_AvaildCH.Items.Add(CH_IndexName);
                }
            }

            // The selection is restored only when the box has rows, because setting SelectedIndex
            // to 0 on an empty ListBox would throw.
            if (listBox_AvaildCH.Items.Count > 0)
            {
                // Clamps the remembered position into 0..AvailCH_MAX_NUM - 1. For example, after
                // the last of 5 rows was moved out, button_ScanAdd_Click leaves 3, which is kept.
                // A -1 left over from moving out the only row becomes 0 once rows exist again.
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

            // As above, the member count includes any 0 entry, which is displayed here rather than
            // skipped.
            CHMember_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int CH_Index = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List[i];
                // Member entry 0 is listed with the text in A1D_LanValue_Array[1] instead of a
                // channel name. Because the lists are kept sorted, such an entry sits ahead of
                // every positive channel number in the first row, and
                // listBox_CHMember_SelectedIndexChanged keeps that row from being removed.
                if (CH_Index == 0)
                {
                    listBox_CHMember.Items.Add(A1D_LanValue_Array[1]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A1D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    listBox_CHMember.Items.Add(CH_IndexName);
                }
            }

            // Unlike the available list, this clamp runs even with no members. With 0 members and
            // a remembered 0, the else branch gives -1, and SelectedIndex = -1 just clears the
            // selection instead of throwing.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;

            // These two rebuilds must come before the SelectedIndex assignments below. They reload
            // the combo rows and recompute ComPriorityCH_Index and ComSpecifiedCH_Index, which
            // those assignments then use.
            A1D_PrioCH_Updata();
            A1D_SpecifiedCH_Updata();

            // Each assignment raises the combo's SelectedIndexChanged only if the index actually
            // changes, and the handler writes the same value back to the scan entry. This leaves
            // the model as it was.
            comboBox_ScanModel.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_TxDesigCH;
            // ComPriorityCH_Index was just derived from the fresh row list, so the handler maps it
            // back through int_PriorityCH_List to the same int_PriorityCH, or to the placeholder
            // if the channel is no longer a member.
            comboBox_PriorityCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].ComSpecifiedCH_Index;
            // The auto-scan row is taken from ComAutoScanCH_Index as last stored by its handler.
            // It shares its rows with the specified channel combo.
            comboBox_AutoScanCH.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].ComAutoScanCH_Index;
            // CheckedChanged fires only when the check state changes, so SetAutoScanCh is called
            // directly to apply the enabled state in either case.
            checkBox_SAutoScan.Checked = A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck == 1;
            SetAutoScanCh();
            comboBox_StayTime.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A1D_ScanList[g_A1D_CurrentScanIndex].int_ResumeDelayTime;

            // For the same reason, the enabled states that depend on the transmit destination,
            // scan mode and priority combos are refreshed here. SelectedIndexChanged does not fire
            // when an index is set to the value it already has.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }// end private void A1D_Scan_UIDis()

        /// <summary>
        /// Row 0 disables the Remove button, so the first member row cannot be removed. Any other
        /// row, and also no selection (-1), enables it; button_ScanRemove_Click does nothing when
        /// no item is selected.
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
        /// Moves the selected available channel into the member list of the current scan entry.
        /// This path stops adding once the member list holds 16 entries.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null)
            {
                // Adding is allowed while the member list holds 15 or fewer entries, so 15 becomes
                // 16. At 16, the warning text from A1D_LanValue_Array[62] is shown instead, with
                // A1D_LanValue_Array[27] as its caption.
                if (CHMember_MAX_NUM <= 15)
                {
                    int selectedIndex = listBox_AvaildCH.SelectedIndex;
                    // When the last row is taken, the remembered selection steps back one so that
                    // it still points at a row after the list shrinks. With 5 rows and row 4
                    // selected, AvaildCH_SelNo becomes 3. Any other row keeps its index, which
                    // then highlights the channel that moved up into it.
                    if (selectedIndex == (listBox_AvaildCH.Items.Count - 1))
                    {
                        AvaildCH_SelNo = (selectedIndex - 1);
                    }
                    else
                    {
                        AvaildCH_SelNo = selectedIndex;
                    }
                    // The list box row is used as an index into int_AvailableCH_List, so the
                    // channel number comes from the model and not from the displayed name. CH_NO
                    // is a shared field that the remove handler also overwrites.
                    CH_NO = A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List[selectedIndex];
                    // List.Remove deletes the first entry equal to CH_NO. Both lists are then
                    // re-sorted, so channel numbers stay in ascending order after every move.
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);//移除可用信道列表的已选中项
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Sort();//移除之后，对可用信道列表重新进行排序。
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);//增加到成员列表。
                    A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Sort();//增加到成员列表，对成员列表重新进行排序。
                    // The redraw also rebuilds the priority rows, which are derived from the
                    // member list, so a new member becomes selectable as priority channel at once.
                    A1D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A1D_LanValue_Array[62], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }// end private void button_ScanAdd_Click(object sender, EventArgs e)

        /// <summary>
        /// The reverse of button_ScanAdd_Click: it moves the selected member back to the available
        /// channels. There is no lower limit here; the first row is protected only by the disabled
        /// Remove button.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int selectedIndex = listBox_CHMember.SelectedIndex;
                // Same step-back rule as when adding. Removing the last of 3 members at row 2
                // leaves CHMember_SelNo at 1; removing row 0 of 3 keeps 0, which then shows the
                // former row 1.
                if (selectedIndex == (listBox_CHMember.Items.Count - 1))
                {
                    CHMember_SelNo = (selectedIndex - 1);
                }
                else
                {
                    CHMember_SelNo = selectedIndex;
                }

                // The member is read by row index, which matches the order in which A1D_Scan_UIDis
                // filled the box from int_CHMember_List.
                CH_NO = A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List[selectedIndex];
                A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);//已成员列表中移除已选中项。
                A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.Sort();//移除之后，对成员列表重新进行排序。
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);//增加到可用信道列表。
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AvailableCH_List.Sort();//增加到可用列表，对可用信道列表重新进行排序。
                // After the redraw, A1D_PrioCH_Updata no longer finds a removed channel that was
                // the priority channel, so ComPriorityCH_Index falls back to 0, the placeholder
                // row.
                A1D_Scan_UIDis();
            }
        }// end private void button_ScanRemove_Click(object sender, EventArgs e)

        /// <summary>
        /// Stores the scan mode as its row position, then refreshes the stay time combo, which
        /// SetStayTime allows only for row 0. The &gt;= 0 guard keeps a cleared selection (-1) out
        /// of the model; the same guard appears in every SelectedIndexChanged handler that follows.
        /// </summary>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ScanModel.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            }
            SetStayTime();
        }// end private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Marks each typed character as handled so that typing cannot change the entry. Together
        /// with the KeyDown handler below, the choice changes only by picking a row from the list.
        /// </summary>
        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Also marks key-down events as handled, which covers keys such as the arrows and Delete
        /// that do not produce a KeyPress.
        /// </summary>
        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Stores the transmit destination as its position among the three rows loaded in
        /// A1D_Com_Items_Updata. SetSpecifiedCH then enables the specified channel combo only for
        /// the third row (index 2).
        /// </summary>
        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            }
            SetSpecifiedCH();
        }// end private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)

        /// <summary>
        /// Key events are swallowed here as for the scan mode combo, so this selection changes only
        /// through the list.
        /// </summary>
        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Translates the combo row into a channel number through int_PriorityCH_List.
        /// A1D_PrioCH_Updata built that list with the 255 entry in row 0 followed by the members,
        /// so with members [0, 3, 7], picking row 3 stores 7. The priority scan time combo is then
        /// disabled for row 0 and enabled for any other row.
        /// </summary>
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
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
        /// Like the priority combo, this stores the channel number from int_SpecifiedCH_List at the
        /// picked row, not the row itself. ComSpecifiedCH_Index is not updated here;
        /// A1D_SpecifiedCH_Updata recomputes it from int_SpecifiedCH on the next redraw.
        /// </summary>
        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH = A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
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
        /// Stay time stores its row position directly, with no translation list. The same holds for
        /// the priority scan time and resume delay combos below.
        /// </summary>
        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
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

        /// <summary>
        /// This combo is only enabled when the priority combo is on a row other than 0, but the
        /// handler stores any valid row it receives, including rows set while loading.
        /// </summary>
        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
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

        /// <summary>
        /// The resume delay combo is never disabled by the helpers here and stores its row position
        /// like the other timing combos.
        /// </summary>
        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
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

        /// <summary>
        /// Resets all sixteen tone and LED fields to 1. Two of them are combo positions rather than
        /// flags: A1D_Tone_LED_UIDis uses 1 to select the second voice prompt row and the second
        /// tone model row.
        /// </summary>
        private void A1D_Tone_LED_DefaultValue()
        {
            A1D_Tone_LED.int_EnableTone = 1;
            A1D_Tone_LED.int_VoicePromptLanguage = 1;
            A1D_Tone_LED.int_PowerOnVoicePromptType = 1;
            A1D_Tone_LED.int_EnableBatteryLowTone = 1;
            A1D_Tone_LED.int_EnableKeyTone = 1;
            A1D_Tone_LED.int_TalkPermitTone = 1;
            A1D_Tone_LED.int_EnablePrivateCall = 1;
            A1D_Tone_LED.int_EnableGroupCall = 1;
            A1D_Tone_LED.int_EnableCallEnd = 1;
            A1D_Tone_LED.int_EnableConversationEnd = 1;
            A1D_Tone_LED.int_EnableSMSTone = 1;
            A1D_Tone_LED.int_LEDEnableAll = 1;
            A1D_Tone_LED.int_TxLED = 1;
            A1D_Tone_LED.int_RxLED = 1;
            A1D_Tone_LED.int_LEDScanStatus = 1;
            A1D_Tone_LED.int_LEDBatteryLow = 1;
        }// end private void A1D_Tone_LED_DefaultValue()

        /// <summary>
        /// Pushes A1D_Tone_LED into the page. Two combos take their fields as row positions, and
        /// the Set* helpers check each box from its 0/1 flag. Setting Checked may raise a box's
        /// CheckedChanged handler, which writes the same flag back, so loading leaves the model
        /// unchanged.
        /// </summary>
        private void A1D_Tone_LED_UIDis()
        {
            // The voice prompt combo has two rows and the tone model combo four, as loaded by
            // A1D_Com_Items_Updata. A stored position beyond them would throw here.
            comboBox_VoicePrompt.SelectedIndex = A1D_Tone_LED.int_VoicePromptLanguage;
            comboBox_ToneModel.SelectedIndex = A1D_Tone_LED.int_TalkPermitTone;

            // SetTone and SetAllLed also set the enabled state of their dependent controls. The
            // boxes they disable still get their Checked value from the following calls, so stored
            // flags stay visible while greyed out.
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
        }// end private void A1D_Tone_LED_UIDis()

        /// <summary>
        /// Stores the voice prompt row in int_VoicePromptLanguage. Its two rows are SetLan_CN_EN[7]
        /// and SetLan_CN_EN[6], in that order.
        /// </summary>
        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                A1D_Tone_LED.int_VoicePromptLanguage = comboBox_VoicePrompt.SelectedIndex;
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
        /// Stores the tone model row (0 to 3) in int_TalkPermitTone. That field is a row position,
        /// although the other tone fields are 0/1 flags.
        /// </summary>
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
            {
                A1D_Tone_LED.int_TalkPermitTone = comboBox_ToneModel.SelectedIndex;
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
        /// Writes the master tone flag, then SetTone re-applies it. SetTone sets this box again,
        /// which is already in that state and so raises no further event. It also enables or
        /// disables the voice prompt combo, the tone model combo and the eight tone check boxes.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tone.Checked)
            {
                A1D_Tone_LED.int_EnableTone = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnableTone = 0;
            }
            SetTone();
        }// end private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Unlike the master boxes, this handler only stores the flag; no other control depends on
        /// it.
        /// </summary>
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PwOn.Checked)
            {
                A1D_Tone_LED.int_PowerOnVoicePromptType = 1;
            }
            else
            {
                A1D_Tone_LED.int_PowerOnVoicePromptType = 0;
            }
        }// end private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Rebuilds the priority channel choices. Row 0 is the placeholder 255, followed by every
        /// member of the current scan entry in member order, so the list always has exactly one
        /// more entry than the member list and is never empty.
        /// </summary>
        private void A1D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.Clear();
            // Row 0 is the row for which SetPrioScanTime disables the priority scan time combo.
            A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.Add(255);//为了满足要求我放置一个非法值。
            // ToArray copies the members into a new array before AddRange appends them. Later
            // member changes reach this list only through the next call.
            A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.AddRange(A1D_ScanList[g_A1D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int CH_Index = A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List[i];
                // Any entry above A1D_MAX_CH_NUM is shown with A1D_LanValue_Array[0], entry 0 with
                // A1D_LanValue_Array[1], and a real channel with its name using the same fallback
                // as the list boxes. Every entry produces one row, so combo rows and list entries
                // stay aligned one to one, which the combo handler relies on.
                if (CH_Index > A1D_MAX_CH_NUM)
                {
                    comboBox_PriorityCH.Items.Add(A1D_LanValue_Array[0]);
                }
                else if (CH_Index == 0)
                {
                    comboBox_PriorityCH.Items.Add(A1D_LanValue_Array[1]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A1D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    comboBox_PriorityCH.Items.Add(CH_IndexName);
                }
            }

            // Finds the first row holding the stored int_PriorityCH and returns at once. Each miss
            // writes 0, so a stored channel that is no longer a member ends at row 0. With members
            // [3, 7] and int_PriorityCH = 7, the list is [255, 3, 7] and the index becomes 2.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH_List[i] == A1D_ScanList[g_A1D_CurrentScanIndex].int_PriorityCH)
                {
                    A1D_ScanList[g_A1D_CurrentScanIndex].ComPriorityCH_Index = i;
                    return ;
                }
                else
                {
                    A1D_ScanList[g_A1D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }// end private void A1D_PrioCH_Updata()

        /// <summary>
        /// Fills the specified channel combo and the auto-scan channel combo with the same rows
        /// from int_SpecifiedCH_List. This method reads that list but does not rebuild it. A row
        /// number therefore means the same channel in both combos, and each handler maps it through
        /// this one list.
        /// </summary>
        private void A1D_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();

            SpeciCH_MAX_NUM = A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int CH_Index = A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[i];
                // Entry 0 and any entry above A1D_MAX_CH_NUM get the text in A1D_LanValue_Array[0]
                // in both combos. Every entry still produces a row, which keeps positions aligned
                // with the list.
                if (CH_Index > A1D_MAX_CH_NUM || (CH_Index == 0))
                {
                    comboBox_SpecifiedCH.Items.Add(A1D_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A1D_LanValue_Array[0]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A1D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    comboBox_SpecifiedCH.Items.Add(CH_IndexName);
                    comboBox_AutoScanCH.Items.Add(CH_IndexName);
                }
            }

            // Same search as for the priority channel: the first matching row wins, and a miss
            // leaves ComSpecifiedCH_Index at 0. ComAutoScanCH_Index is not recomputed here and
            // keeps whatever its handler last stored.
            for (int j = 0; j < SpeciCH_MAX_NUM; j++)
            {
                if (A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[j] == A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A1D_ScanList[g_A1D_CurrentScanIndex].ComSpecifiedCH_Index = j;
                    return;
                }
                else
                {
                    A1D_ScanList[g_A1D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }// end private void A1D_SpecifiedCH_Updata()

        /// <summary>
        /// Reads the transmit destination combo rather than the model, so the result follows the
        /// row on screen. Only the third row (index 2) enables the specified channel combo; -1 or
        /// any other row disables it.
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
        /// Stay time can be chosen only while scan mode row 0 is selected. Row 1, or no selection,
        /// disables it.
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
        /// The reverse test: row 0 of the priority combo, the 255 placeholder, disables the
        /// priority scan time combo. Any other row enables it, and so does -1 when nothing is
        /// selected.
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
        /// Setting Checked to the value the box already has raises no event, so a call from
        /// checkBox_Tone_CheckedChanged ends here. From A1D_Tone_LED_UIDis with a new value, the
        /// box's handler writes the same flag back and calls this method once more, and that second
        /// call finds nothing left to change.
        /// </summary>
        private void SetTone()
        {
            if (A1D_Tone_LED.int_EnableTone == 1)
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
        /// Each one-flag helper like this checks its box only for the value 1; 0 or any other
        /// stored value leaves it unchecked. The box's handler then writes 0 or 1 back, so after
        /// loading the flag holds 0 or 1.
        /// </summary>
        private void SetPwOnTone()
        {
            if (A1D_Tone_LED.int_PowerOnVoicePromptType == 1)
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
            if (A1D_Tone_LED.int_EnableBatteryLowTone == 1)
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
            if (A1D_Tone_LED.int_EnableKeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }// end private void SetKeyTone()

        /// <summary>
        /// Private call, group call, call end, conversation end and SMS tones follow the same
        /// 1-means-checked rule. All five boxes are disabled by SetTone while the master tone flag
        /// is not 1.
        /// </summary>
        private void SetPriCallTone()
        {
            if (A1D_Tone_LED.int_EnablePrivateCall == 1)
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
            if (A1D_Tone_LED.int_EnableGroupCall == 1)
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
            if (A1D_Tone_LED.int_EnableCallEnd == 1)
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
            if (A1D_Tone_LED.int_EnableConversationEnd == 1)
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
            if (A1D_Tone_LED.int_EnableSMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }// end private void SetSMSTone()

        /// <summary>
        /// Master LED switch: besides setting its own box, it enables or disables the four
        /// individual LED boxes without touching their stored flags. Switching the master back on
        /// therefore shows the earlier individual choices.
        /// </summary>
        private void SetAllLed()
        {
            if (A1D_Tone_LED.int_LEDEnableAll == 1)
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

        /// <summary>
        /// The individual LED helpers set only their own box. Whether that box can be clicked is
        /// decided by SetAllLed.
        /// </summary>
        private void SetTxLed()
        {
            if (A1D_Tone_LED.int_TxLED == 1)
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
            if (A1D_Tone_LED.int_RxLED == 1)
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
            if (A1D_Tone_LED.int_LEDScanStatus == 1)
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
            if (A1D_Tone_LED.int_LEDBatteryLow == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }// end private void SetBatLowLed()

        /// <summary>
        /// 语言选项
        /// </summary>
        private void A1D_Com_Items_Updata()
        {
            // Takes the language table once, and every combo row and message text below is read
            // from its SetLan_CN_EN array. The texts therefore follow whichever language A1D_Lan
            // holds at the time of the call.
            LanguageClass languageSource = A1D_Lan;
            //基本
            comboBox_SBatModel.Items.Remove("关");
            // Boxes handled with Remove plus Insert keep their other rows and swap only the first.
            // Remove deletes a row equal to the given literal if one exists, and the language text
            // goes in at position 0. When the literal was the first row, all other rows keep their
            // positions, and so do the stored indices.
            comboBox_SBatModel.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            // Boxes handled with Clear plus AddRange are rebuilt completely, and the array order
            // is the order of stored positions. Here position 0 shows SetLan_CN_EN[0] and position
            // 3 shows SetLan_CN_EN[3]. Clear leaves the box without a selection, so a *_UIDis
            // method must set SelectedIndex again after this runs.
            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[]{//反转脉冲
                                                     languageSource.SetLan_CN_EN[0],
                                                     languageSource.SetLan_CN_EN[1],
                                                     languageSource.SetLan_CN_EN[2],
                                                     languageSource.SetLan_CN_EN[3]});
            comboBox_MenuReTime.Items.Remove("无限制");
            // The menu reset combo swaps only its first row, now SetLan_CN_EN[4]. The menu
            // language combo below is rebuilt with SetLan_CN_EN[5] and SetLan_CN_EN[6].
            comboBox_MenuReTime.Items.Insert(0, languageSource.SetLan_CN_EN[4]);
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[5],
                                                    languageSource.SetLan_CN_EN[6]});
            
            // Several two-choice combos share the same pair, SetLan_CN_EN[7] at position 0 and
            // SetLan_CN_EN[8] at position 1, so a stored 0 or 1 shows the same texts across them.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] {//ESC报警
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] {//抗干扰
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});


            // Three rows here: positions 0, 1 and 2 show SetLan_CN_EN[7], SetLan_CN_EN[9] and
            // SetLan_CN_EN[10].
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] {//开机显示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[9],
                                                    languageSource.SetLan_CN_EN[10]});

            //显示
            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] {//背光
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] {//按键锁定
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //audio
            comboBox_TOT.Items.Remove("关");
            // The TOT and TOT warning combos keep their remaining rows and swap only the first for
            // SetLan_CN_EN[7]. The VOX combo is rebuilt with the shared two-row pair.
            comboBox_TOT.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] {//VOX
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //public
            comboBox_VoicePrompt.Items.Clear();
            // The voice prompt combo gets two rows and the tone model combo four, matching the
            // positions used by A1D_Tone_LED_DefaultValue and A1D_Tone_LED_UIDis. The tone model
            // rows after the first are read at language indices given by named constants rather
            // than literals.
            comboBox_VoicePrompt.Items.AddRange(new object[] {//语音提示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[6]});
            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[] {//铃音模式
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefPL],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefDPL],
                                                    languageSource.SetLan_CN_EN[PANEL_MAX_NUM]});
            // Transmit destination gets three rows, and SetSpecifiedCH ties the third (position 2)
            // to enabling the specified channel combo. Reordering these rows would change which
            // choice enables it.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] {//发射目的信道
                                                    languageSource.SetLan_CN_EN[15],
                                                    languageSource.SetLan_CN_EN[16],
                                                    languageSource.SetLan_CN_EN[17]});
            // Scan mode gets two rows, and SetStayTime enables stay time only while the first is
            // selected.
            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[] {//扫描模式
                                                    languageSource.SetLan_CN_EN[18],
                                                    languageSource.SetLan_CN_EN[19]});
            //sbutton1
            comboBox_SPSB1.Items.Clear();
            // The ten SP and LP combos receive an identical list of 18 rows: SetLan_CN_EN[0], then
            // [20] to [30], then [35] to [40], skipping 31 to 34. As a result, row 1 shows [20]
            // and row 11 shows [30], but row 12 shows [35] and row 17 shows [40], so positions
            // past 11 are not language index minus 20.
            comboBox_SPSB1.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbutton2
            comboBox_SPSB2.Items.Clear();
            // The same 18-row list again, so a given row means the same entry in every SP combo.
            comboBox_SPSB2.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbuttonAB
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbuttonB
            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbuttonC
            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbutton1
            comboBox_LPSB1.Items.Clear();
            // The LP combos repeat the list used for the SP combos above, so one stored position
            // shows the same text in all ten.
            comboBox_LPSB1.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbutton2
            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbuttonAB
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbuttonB
            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbuttonC
            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //signaling
            comboBox_StunType.Items.Clear();
            // Stun type and repeat model get two rows each. The wake-up header combo keeps its
            // rows and swaps only the first, like the other Remove plus Insert boxes.
            comboBox_StunType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[52],
                                                    languageSource.SetLan_CN_EN[53]});
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[54],
                                                    languageSource.SetLan_CN_EN[55]});

            //channel
            comboBox_CHType.Items.Clear();
            // Channel type and transmit power each get two rows. The receive and transmit PL
            // combos below swap only their first row for SetLan_CN_EN[0].
            comboBox_CHType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[60],
                                                    languageSource.SetLan_CN_EN[44]});
            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[61],
                                                    languageSource.SetLan_CN_EN[62]});
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            // Bandwidth and PTT ID are rebuilt with two rows each. PTT ID starts with
            // SetLan_CN_EN[0], the same text used as first row of the PL combos.
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[64],
                                                    languageSource.SetLan_CN_EN[65]});
            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[66]});
            // The squelch mode combo swaps its first row for SetLan_CN_EN[67]. That same text is
            // the second row of the analog lock and digital lock combos.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, languageSource.SetLan_CN_EN[67]);

            comboBox_AnaLock.Items.Clear();
            // The analog lock combo lists SetLan_CN_EN[7], [67], [68] and [69] at positions 0 to
            // 3.
            comboBox_AnaLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[68],
                                                    languageSource.SetLan_CN_EN[69]});

            // Both colour code combos keep their numbered rows and replace only the first with
            // SetLan_CN_EN[70].
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            
            //lock
            comboBox_DigLock.Items.Clear();
            // Digital lock uses three rows and shares [7] and [67] with the analog lock list, but
            // its third row is [71] instead of [68].
            comboBox_DigLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[71]});

            //声明Other的下拉列表中存储的字符串在语言列表中的对应位置 汉语
            A1D_LanValue_Array[0] = languageSource.SetLan_CN_EN[0];      // 反转脉冲 单音 汉语 索引
            // From here A1D_LanValue_Array is filled slot by slot with texts that other methods
            // read by slot number. In this page, slot 0 labels out-of-range channels and slot 1
            // labels channel 0. Slot 27 is the caption of every warning box, and slots 29, 30, 37,
            // 62 and 65 are the texts of the password, mismatch, length, member-limit and range
            // warnings. All must be set before those lists are drawn or warnings shown.
            A1D_LanValue_Array[1] = languageSource.SetLan_CN_EN[A1D_PowOnContent_MAXBYTE];     // 反转脉冲 04 汉语 索引
            A1D_LanValue_Array[2] = languageSource.SetLan_CN_EN[72];     // 反转脉冲 08 汉语 索引 
            A1D_LanValue_Array[3] = languageSource.SetLan_CN_EN[73];     // 反转脉冲 12 汉语 索引
            A1D_LanValue_Array[4] = languageSource.SetLan_CN_EN[74];     // 反转脉冲 单频呼 汉语 索引
            A1D_LanValue_Array[5] = languageSource.SetLan_CN_EN[75];     // 反转脉冲 双音 汉语 索引
            A1D_LanValue_Array[6] = languageSource.SetLan_CN_EN[76];     // 反转脉冲 双音暂停 汉语 索引

            A1D_LanValue_Array[7] = languageSource.SetLan_CN_EN[44];     // 菜单返回时长 05秒 汉语 索引
            A1D_LanValue_Array[8] = languageSource.SetLan_CN_EN[45];     // 菜单返回时长 10秒 汉语 索引
            A1D_LanValue_Array[9] = languageSource.SetLan_CN_EN[46];     // 菜单返回时长 15秒 汉语 索引
            // Some slots are addressed by named constants (Tree_ChannelInfo, Tree_UserDefPL,
            // Tree_UserDefDPL, PANEL_MAX_NUM, A1D_PowOnContent_MAXBYTE and the key indices), so
            // which slot is written depends on their values. A1D_PowOnContent_MAXBYTE serves both
            // as a language index for slot 1 and as a slot number. When two assignments reach the
            // same slot, the later one wins.
            A1D_LanValue_Array[Tree_ChannelInfo] = languageSource.SetLan_CN_EN[47];   // 菜单返回时长 20秒 汉语 索引

            A1D_LanValue_Array[Tree_UserDefPL] = languageSource.SetLan_CN_EN[48];     // 铃音模式 用户自定义单音 汉语 索引
            A1D_LanValue_Array[Tree_UserDefDPL] = languageSource.SetLan_CN_EN[49];     // 铃音模式 用户自定义双音 汉语 索引
            A1D_LanValue_Array[PANEL_MAX_NUM] = languageSource.SetLan_CN_EN[50];     // 铃音模式 循环 汉语 索引
            A1D_LanValue_Array[A1D_PowOnContent_MAXBYTE] = languageSource.SetLan_CN_EN[51];     //20秒_ESC报警_开机内容 汉语 索引

            A1D_LanValue_Array[15] = languageSource.SetLan_CN_EN[56];     // 发射目的信道 A 汉语 索引

            A1D_LanValue_Array[16] = languageSource.SetLan_CN_EN[57];     // 发射目的信道 B 汉语 索引

            A1D_LanValue_Array[17] = languageSource.SetLan_CN_EN[58];     // 发射目的信道 C 汉语 索引

            A1D_LanValue_Array[18] = languageSource.SetLan_CN_EN[59];     // 扫描模式 关闭 汉语 索引

            A1D_LanValue_Array[19] = languageSource.SetLan_CN_EN[77];     // 扫描模式 存储信道 汉语 索引
            A1D_LanValue_Array[20] = languageSource.SetLan_CN_EN[78];     // 扫描模式 优先信道 汉语 索引
            A1D_LanValue_Array[21] = languageSource.SetLan_CN_EN[79];     // 扫描模式 高级优先信道 汉语 索引

            A1D_LanValue_Array[HomeKey_Index] = languageSource.SetLan_CN_EN[80];     //SBtton HOME 汉语 索引
            A1D_LanValue_Array[SetKey1_Index] = languageSource.SetLan_CN_EN[81];     //SBtton 设置键1 汉语 索引
            A1D_LanValue_Array[SetKey2_Index] = languageSource.SetLan_CN_EN[82];     //SBtton 设置键2 汉语 索引
            A1D_LanValue_Array[25] = languageSource.SetLan_CN_EN[83];                //SBtton 侧键 汉语 索引

            A1D_LanValue_Array[26] = languageSource.SetLan_CN_EN[63];                //Wake-Up音效 单音 汉语 索引
            // Slot 27, taken from SetLan_CN_EN[122], provides the caption that every warning box
            // in the handlers here displays.
            A1D_LanValue_Array[27] = languageSource.SetLan_CN_EN[122];     //CT/CS解码时间 关闭 汉语 索引
            A1D_LanValue_Array[28] = languageSource.SetLan_CN_EN[123];  //Wake-Up音效 白噪音
            // Slots 29 and 30, whose texts come from the entries at A1D_CUSTOM_CTCSS_124 and
            // A1D_CUSTOM_CTCSS_125, are what the two password Leave handlers show.
            A1D_LanValue_Array[29] = languageSource.SetLan_CN_EN[A1D_CUSTOM_CTCSS_124];  //Wake-Up音效 CTCSS 124
            A1D_LanValue_Array[30] = languageSource.SetLan_CN_EN[A1D_CUSTOM_CTCSS_125];  //Wake-Up音效 CTCSS 125
            A1D_LanValue_Array[31] = languageSource.SetLan_CN_EN[A1D_CUSTOM_CTCSS_126];  //Wake-Up音效 CTCSS 126
            A1D_LanValue_Array[32] = languageSource.SetLan_CN_EN[A1D_CUSTOM_CTCSS_127];  //Wake-Up音效 CTCSS 127
            A1D_LanValue_Array[33] = languageSource.SetLan_CN_EN[128];  //Wake-Up音效 CTCSS 128                   
            A1D_LanValue_Array[34] = languageSource.SetLan_CN_EN[A1D_CUSTOM_CTCSS_129];  //Wake-Up音效 CTCSS 129  
            A1D_LanValue_Array[35] = languageSource.SetLan_CN_EN[130];  //Wake-Up音效 CTCSS 130 
            A1D_LanValue_Array[36] = languageSource.SetLan_CN_EN[131];  //Wake-Up音效 CTCSS 131 
            // Slot 37, from SetLan_CN_EN[132], is the warning shown by both power-on content
            // handlers when the byte limit is reached or exceeded.
            A1D_LanValue_Array[37] = languageSource.SetLan_CN_EN[132];  //Wake-Up音效 CTCSS 132 
            A1D_LanValue_Array[38] = languageSource.SetLan_CN_EN[133];  //Wake-Up音效 CTCSS 133 
            A1D_LanValue_Array[39] = languageSource.SetLan_CN_EN[134];  //Wake-Up音效 CTCSS 134 
            A1D_LanValue_Array[40] = languageSource.SetLan_CN_EN[135];  //Wake-Up音效 CTCSS 135 
            A1D_LanValue_Array[41] = languageSource.SetLan_CN_EN[136];  //Wake-Up音效 CTCSS 136 
            A1D_LanValue_Array[42] = languageSource.SetLan_CN_EN[137];  //Wake-Up音效 CTCSS 137 
            A1D_LanValue_Array[43] = languageSource.SetLan_CN_EN[138];  //Wake-Up音效 CTCSS 138 
            A1D_LanValue_Array[44] = languageSource.SetLan_CN_EN[139];  //Wake-Up音效 CTCSS 139 
            A1D_LanValue_Array[45] = languageSource.SetLan_CN_EN[140];  //Wake-Up音效 CTCSS 140 
            A1D_LanValue_Array[46] = languageSource.SetLan_CN_EN[141];  //Wake-Up音效 CTCSS 141 
            A1D_LanValue_Array[47] = languageSource.SetLan_CN_EN[142];  //Wake-Up音效 CTCSS 142 
            A1D_LanValue_Array[48] = languageSource.SetLan_CN_EN[143];  //Wake-Up音效 CTCSS 143 
            A1D_LanValue_Array[49] = languageSource.SetLan_CN_EN[144];  //Wake-Up音效 CTCSS 144 
            A1D_LanValue_Array[50] = languageSource.SetLan_CN_EN[145];  //Wake-Up音效 CTCSS 145         
            A1D_LanValue_Array[51] = languageSource.SetLan_CN_EN[146];  //Wake-Up音效 CTCSS 146     
            A1D_LanValue_Array[52] = languageSource.SetLan_CN_EN[147];  //Wake-Up音效 CTCSS 147     
            A1D_LanValue_Array[53] = languageSource.SetLan_CN_EN[148];  //Wake-Up音效 CTCSS 148           
            A1D_LanValue_Array[54] = languageSource.SetLan_CN_EN[149];  //Wake-Up音效 CTCSS 149          
            A1D_LanValue_Array[55] = languageSource.SetLan_CN_EN[150];  //Wake-Up音效 CTCSS 150             
            A1D_LanValue_Array[56] = languageSource.SetLan_CN_EN[151];  //Wake-Up音效 CTCSS 151                  
            A1D_LanValue_Array[57] = languageSource.SetLan_CN_EN[152];  //Wake-Up音效 CTCSS 152                 
            A1D_LanValue_Array[58] = languageSource.SetLan_CN_EN[153];  //Wake-Up音效 CTCSS 153                 
            A1D_LanValue_Array[59] = languageSource.SetLan_CN_EN[154];  //Wake-Up音效 CTCSS 154                  
            A1D_LanValue_Array[60] = languageSource.SetLan_CN_EN[155];  //Wake-Up音效 CTCSS 155                 
            A1D_LanValue_Array[61] = languageSource.SetLan_CN_EN[156];  //Wake-Up音效 CTCSS 156                  
            // Slot 62, from SetLan_CN_EN[157], is the text button_ScanAdd_Click shows when the
            // member list already holds 16 entries.
            A1D_LanValue_Array[62] = languageSource.SetLan_CN_EN[157];  //Wake-Up音效 CTCSS 157                  
            A1D_LanValue_Array[63] = languageSource.SetLan_CN_EN[158];  //Wake-Up音效 CTCSS 158                    
            A1D_LanValue_Array[64] = languageSource.SetLan_CN_EN[159];  //Wake-Up音效 CTCSS 159       
            // Slot 65, from SetLan_CN_EN[116], is the warning textBox_VoxDelayTime_Leave shows for
            // a delay that does not parse or lies outside 0.1 to 25.5.
            A1D_LanValue_Array[65] = languageSource.SetLan_CN_EN[116];     //RX限定呼号ID 关闭 汉语 索引  
            A1D_LanValue_Array[66] = languageSource.SetLan_CN_EN[166];     //RX限定呼号ID 本机呼号 汉语 索引 
            A1D_LanValue_Array[67] = languageSource.SetLan_CN_EN[167];     //CT/CS解码时间 0.1秒 汉语 索引   
        }

        /// <summary>
        /// 基本参数控件初始化 (构造函数和打开参数文件时调用, 可重复调用)
        /// </summary>
        private void A1D_BasicPara_ComponentInit()
        {
            //CodePlug密码/确认密码: 8个数字 (见 label_CodePW 与提示信息)
            textBox_CodePlugPWd.MaxLength = 8;
            // MaxLength limits only typed input, not text assigned in code. The 8 matches the
            // password rule checked on leaving, and the VOX box's 4 characters fit the longest
            // valid value such as 25.5. For the power-on box, MaxLength counts characters while
            // the real limit is in bytes, so its KeyPress and TextChanged handlers do the byte
            // check.
            textBox_VerifyPWd.MaxLength = 8;
            //开机显示内容: 最多 A1D_PowOnContent_MAXBYTE 个字节
            textBox_PwOnContent.MaxLength = A1D_PowOnContent_MAXBYTE;
            //声控延迟时间: 0.1 ~ 25.5, 最多4个字符
            textBox_VoxDelayTime.MaxLength = 4;
        }// end private void A1D_BasicPara_ComponentInit()

        /// <summary>
        /// Factory values for the basic settings: passwords and power-on text empty, VOX delay
        /// "0.5", and every combo-backed field 0, the first row of its combo. The last six fields
        /// are not shown by A1D_BasicPara_UIDis.
        /// </summary>
        private void A1D_BasicPara_DefaultValue()
        {
            A1D_BasicPara.str_CodeplugPW = "";             //编程密码: 无
            A1D_BasicPara.str_VerifyPW = "";               //验证密码: 无
            A1D_BasicPara.str_ConfirmPW = "";              //确认密码: 无
            A1D_BasicPara.str_PwrOnContent = "";           //开机显示内容
            // "0.5" is already in the one-decimal form textBox_VoxDelayTime_Leave writes and lies
            // inside its 0.1 to 25.5 range, so the default is a value that handler would itself
            // produce.
            A1D_BasicPara.str_VOXDelayTime = "0.5";        //声控延迟时间 0.5S

            A1D_BasicPara.int_SQLevel = 0;                 //静噪等级 = 0
            A1D_BasicPara.int_BatteryMode = 0;             //省电模式 = 关
            A1D_BasicPara.int_SaveModeDelay = 0;           //省电延时 = 10
            A1D_BasicPara.int_BackLight = 0;               //背光 = 关
            A1D_BasicPara.int_BackLightTime = 0;           //背光时间 = 5
            A1D_BasicPara.int_KeyLock = 0;                 //键盘锁 = 关
            A1D_BasicPara.int_ReverseBurst = 0;            //反相爆破 = 无
            A1D_BasicPara.int_MenuReset = 0;               //菜单返回时间 = 无限制
            A1D_BasicPara.int_Language = 0;                //菜单语言 = 英文
            A1D_BasicPara.int_RemoteMonitor = 0;           //远程监听 = OFF
            A1D_BasicPara.int_RecordingStandby = 0;        //录音待机 = 10
            A1D_BasicPara.int_ESCAlert = 0;                //紧急告警 = 关
            A1D_BasicPara.int_InterferenceSuppressor = 0;  //干扰抑制 = 关
            A1D_BasicPara.int_OnDisplay = 0;               //开机显示 = 关
            A1D_BasicPara.int_TOT = 0;                     //发射限时 = 关
            A1D_BasicPara.int_TOTWaming = 0;               //发射限时预警 = 关
            A1D_BasicPara.int_TOTReKey = 0;                //发射限时再按键时间 = 0
            A1D_BasicPara.int_TOTReset = 0;                //发射限时复位时间 = 0
            A1D_BasicPara.int_VOX = 0;                     //声控 = 关
            A1D_BasicPara.int_Sensitivity = 0;             //声控灵敏度 = 0

            // These six fields have no control on this part of the page; they are only given their
            // starting value of 0 here.
            A1D_BasicPara.int_SelectZone = 0;
            A1D_BasicPara.int_MRMode = 0;
            A1D_BasicPara.int_HomeChMode = 0;
            A1D_BasicPara.int_PWRChIndex = 0;
            A1D_BasicPara.int_PWRZone = 0;
            A1D_BasicPara.int_WorkZone = 0;                //工作区域 = Zone1
        }// end private void A1D_BasicPara_DefaultValue()

        /// <summary>
        /// Copies A1D_BasicPara into the page, and it needs A1D_Com_Items_Updata to have loaded the
        /// combo rows first. Each assignment may raise the control's change handler, which stores
        /// the same value back. The power-on text may additionally be cut and warned about by its
        /// TextChanged handler if it is over the byte limit.
        /// </summary>
        private void A1D_BasicPara_UIDis()
        {
            // The password boxes show the stored strings directly, and the Leave handlers later
            // compare against these same fields to detect edits.
            textBox_CodePlugPWd.Text = A1D_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A1D_BasicPara.str_VerifyPW;
            textBox_PwOnContent.Text = A1D_BasicPara.str_PwrOnContent;
            textBox_VoxDelayTime.Text = A1D_BasicPara.str_VOXDelayTime;

            // Each stored index must be -1 or lie within the rows already loaded into the combo;
            // the default of 0 needs at least one row in every combo.
            comboBox_SQLevel.SelectedIndex = A1D_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex = A1D_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex = A1D_BasicPara.int_SaveModeDelay;
            comboBox_BackLight.SelectedIndex = A1D_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex = A1D_BasicPara.int_BackLightTime;
            comboBox_KeyLock.SelectedIndex = A1D_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A1D_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex = A1D_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex = A1D_BasicPara.int_Language;
            comboBox_RemoteMonitor.SelectedIndex = A1D_BasicPara.int_RemoteMonitor;
            comboBox_RecordingStandby.SelectedIndex = A1D_BasicPara.int_RecordingStandby;
            comboBox_ESCAlert.SelectedIndex = A1D_BasicPara.int_ESCAlert;
            comboBox_Interfer.SelectedIndex = A1D_BasicPara.int_InterferenceSuppressor;
            comboBox_OnDisplay.SelectedIndex = A1D_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex = A1D_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex = A1D_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex = A1D_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex = A1D_BasicPara.int_TOTReset;
            comboBox_VOX.SelectedIndex = A1D_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex = A1D_BasicPara.int_Sensitivity;
        }// end private void A1D_BasicPara_UIDis()

        /// <summary>
        /// Lets through digits, Enter ('\r') and Backspace (code 8) and drops everything else.
        /// Char.IsDigit accepts any Unicode decimal digit, the same test the Leave handler applies,
        /// so both agree on what counts as a digit.
        /// </summary>
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只接收数字键, 退格, 回车
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }// end private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Validates the whole text when focus leaves, which also covers text that did not arrive
        /// through KeyPress.
        /// </summary>
        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            string str = textBox_CodePlugPWd.Text;

            // Leaving without a change returns here, so an already confirmed verify password is
            // not wiped.
            if (str == A1D_BasicPara.str_CodeplugPW)
            {
                return;     //没有修改
            }

            //空 = 不设密码; 否则必须为8个数字
            bool valid = (str.Length == 0) || (str.Length == 8);
            // The loop marks any non-digit without stopping early. Combined with the length test,
            // "" and "12345678" pass, "1234567" fails on length, and "1234567a" fails on its last
            // character.
            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsDigit(str[i]))
                {
                    valid = false;
                }
            }

            // A rejected entry is replaced by the previous stored password, so the model never
            // receives an invalid one from this box.
            if (!valid)
            {
                //CodePlug密码必须为8个数字！
                MessageBox.Show(A1D_LanValue_Array[29], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_CodePlugPWd.Text = A1D_BasicPara.str_CodeplugPW;
                return;
            }

            // The password is stored first, and then both str_VerifyPW and str_ConfirmPW are
            // cleared. Any accepted change, including clearing the password to "", therefore
            // leaves the pair unconfirmed until the verify box is filled in again.
            A1D_BasicPara.str_CodeplugPW = str;

            //密码修改后, 需要重新输入确认密码
            textBox_VerifyPWd.Text = "";
            A1D_BasicPara.str_VerifyPW = "";
            A1D_BasicPara.str_ConfirmPW = "";
        }// end private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)

        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只接收数字键, 退格, 回车
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }// end private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Compares the typed text with the stored str_CodeplugPW and not with the first text box,
        /// so the first box's Leave must already have accepted its value.
        /// </summary>
        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            string str = textBox_VerifyPWd.Text;

            // Unchanged text returns early. With both passwords empty, the verify box holds "" and
            // leaving it raises no warning.
            if (str == A1D_BasicPara.str_VerifyPW)
            {
                return;     //没有修改
            }

            // Worked case: password "12345678" is stored and the verify was confirmed. Clearing
            // the verify box gives "", which differs from both the stored verify and the password,
            // so the warning in slot 30 appears and both confirmation fields are emptied.
            if (str != A1D_BasicPara.str_CodeplugPW)
            {
                //两次输入的密码不一致！ 清除确认密码
                MessageBox.Show(A1D_LanValue_Array[30], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_VerifyPWd.Text = "";
                A1D_BasicPara.str_VerifyPW = "";
                A1D_BasicPara.str_ConfirmPW = "";
                return;
            }

            // Within this page, this is the only step that gives str_ConfirmPW a non-empty value.
            // That happens only when the verify text equals the accepted password.
            A1D_BasicPara.str_VerifyPW = str;
            A1D_BasicPara.str_ConfirmPW = str;     //两次输入一致, 密码已确认
        }// end private void textBox_VerifyPWd_Leave(object sender, EventArgs e)

        /// <summary>
        /// Blocks typing once the text reaches A1D_PowOnContent_MAXBYTE bytes, counting each char
        /// above 255 as 2 bytes and every other char as 1. Keys it lets through set g_KeyPress.
        /// </summary>
        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            //回车, 退格, Ctrl+C 不受长度限制
            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)
            {
                //有选中的文字时, 输入会替换选中的文字
                if (textBox_PwOnContent.SelectedText.Length > 0)
                {
                    // g_CannelKeyPress true means the key will replace a selection, so the length
                    // test below is skipped. At the limit with one char selected, typing therefore
                    // still works.
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                //检查字节数是否已达上限 (一个汉字占2个字节, 与 GetString 相同)
                int len = 0;
                // Byte count of the current text: "AB中" counts 1 + 1 + 2 = 4. The new key is not
                // included yet, so at one byte under the limit a two-byte char still gets through
                // and ends one byte over; textBox_PwOnContent_TextChanged then cuts the text back.
                foreach (char c in textBox_PwOnContent.Text)
                {
                    len += (c > 255) ? 2 : 1;
                }

                if ((g_CannelKeyPress == false) && (len >= A1D_PowOnContent_MAXBYTE))
                {
                    // Dropping the key keeps the text at its current length. Only keys other than
                    // Enter, Backspace and Ctrl+C reach this test.
                    e.Handled = true;

                    // g_IsPromptOn is set before the box is shown, so further keystrokes at the
                    // limit do not open another warning. PromptClearTimerEnable is called only
                    // when the box returns OK.
                    if (g_IsPromptOn == false)
                    {
                        g_IsPromptOn = true;
                        //输入的字符超出长度限制！
                        if (MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    g_KeyPress = true;
                }
            }
            else
            {
                // Enter, Backspace and Ctrl+C (code 3) are never blocked because they do not add
                // characters, and they still count as a key press for g_KeyPress.
                g_KeyPress = true;
            }
        }// end private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Catches any way the text can grow past A1D_PowOnContent_MAXBYTE bytes, such as a paste
        /// or a two-byte char typed near the limit. It uses the same byte count as the KeyPress
        /// handler.
        /// </summary>
        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string str = textBox_PwOnContent.Text;

            int len = 0;
            foreach (char c in str)
            {
                len += (c > 255) ? 2 : 1;
            }

            if (len > A1D_PowOnContent_MAXBYTE)
            {
                //超出最大长度(粘贴或输入汉字): 提示后截取前 A1D_PowOnContent_MAXBYTE 个字节
                MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Assigning Text raises TextChanged again, so this handler runs once more on the
                // shortened text. Replacing Text also moves the caret, so it is put back at the
                // end.
                textBox_PwOnContent.Text = GetString(str, A1D_PowOnContent_MAXBYTE);
                textBox_PwOnContent.SelectionStart = textBox_PwOnContent.Text.Length;
            }
        }// end private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)

        /// <summary>
        /// The box's text is stored as is when focus leaves, since the two handlers above keep it
        /// within the byte limit. g_KeyPress is cleared so that a key pressed here does not count
        /// for the VOX box, which shares the flag.
        /// </summary>
        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            A1D_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
            g_KeyPress = false;
        }// end private void textBox_PwOnContent_Leave(object sender, EventArgs e)

        /// <summary>
        /// Lets through digits, '.', Enter and Backspace and sets g_KeyPress for them.
        /// textBox_VoxDelayTime_Leave then validates even if the final text equals the stored one.
        /// </summary>
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只接收数字键, 小数点, 退格, 回车
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if ((textBox_VoxDelayTime.Text.IndexOf('.') >= 0) && (textBox_VoxDelayTime.SelectedText.IndexOf('.') < 0))
                    {
                        // A second '.' is refused unless the current selection contains the
                        // existing one, because typing then replaces it. With "0.5" and nothing
                        // selected, '.' is dropped; with ".5" selected, it is allowed.
                        e.Handled = true;
                    }
                    else
                    {
                        g_KeyPress = true;
                    }
                }
                else
                {
                    g_KeyPress = true;
                }
            }
        }// end private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)

        /// <summary>
        /// Delete produces no KeyPress, so KeyDown records it in g_KeyPress instead.
        /// </summary>
        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }// end private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Checks the VOX delay on leaving if a key was pressed or the text differs from the stored
        /// value. Parsing uses the invariant culture, so '.' is the decimal separator under any
        /// system locale. AllowDecimalPoint permits no sign, thousands separator or surrounding
        /// spaces, and Trim removes the spaces first.
        /// </summary>
        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            const decimal VOX_TIME_MIN = 0.1m;      //声控延迟时间下限[S]
            const decimal VOX_TIME_MAX = 25.5m;     //声控延迟时间上限[S]

            string str = textBox_VoxDelayTime.Text;

            if (g_KeyPress || (str != A1D_BasicPara.str_VOXDelayTime))
            {
                decimal value;
                // Examples: "12" gives 12 and is stored as "12.0". "0.05" is below 0.1 and "25.6"
                // above 25.5, so both are rejected, and an empty text fails to parse and is
                // rejected too.
                if (!decimal.TryParse(str.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value)
                    || (value < VOX_TIME_MIN) || (value > VOX_TIME_MAX))
                {
                    //输入的数值超出范围！ 恢复原来的值
                    MessageBox.Show(A1D_LanValue_Array[65], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A rejected value is replaced with the last stored one, so from this handler
                    // str_VOXDelayTime only ever receives parsed, in-range text.
                    textBox_VoxDelayTime.Text = A1D_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    //保存为1位小数的格式, 如 "0.5"
                    textBox_VoxDelayTime.Text = value.ToString("F1", CultureInfo.InvariantCulture);
                    // F1 keeps one decimal, so "7" is written as "7.0" and "12.34" as "12.3". The
                    // box and the model then hold identical text, so the next Leave without key
                    // presses skips validation.
                    A1D_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;
                }
                // The flag is cleared after either outcome, so the next Leave validates again only
                // after new key presses or a text change.
                g_KeyPress = false;
            }
        }// end private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)

        /// <summary>
        /// From here on, each basic setting combo stores its row position straight into
        /// A1D_BasicPara, skipping -1, and swallows key events so it changes only through its list.
        /// The stored index is what A1D_BasicPara_UIDis feeds back as SelectedIndex.
        /// </summary>
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SQLevel.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
            }
        }// end private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Battery mode row 0 is the row that A1D_Com_Items_Updata swaps in from SetLan_CN_EN[7];
        /// the later rows keep their positions.
        /// </summary>
        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatModel.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
            }
        }// end private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_SBatDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatDelay.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
            }
        }// end private void comboBox_SBatDelay_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Backlight and key lock use the shared two-row pair, so 0 shows SetLan_CN_EN[7] and 1
        /// shows SetLan_CN_EN[8].
        /// </summary>
        private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLight.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
            }
        }// end private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_BackLight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLight_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_BackLight_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLight_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_BackLightTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLightTime.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
            }
        }// end private void comboBox_BackLightTime_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_KeyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_KeyLock.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
            }
        }// end private void comboBox_KeyLock_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Positions 0 to 3 here match the four texts SetLan_CN_EN[0] to SetLan_CN_EN[3] loaded for
        /// this combo.
        /// </summary>
        private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ReverseBurst.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
            }
        }// end private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// Row 0 of the menu reset combo is the text from SetLan_CN_EN[4]; the remaining rows are
        /// left in place by A1D_Com_Items_Updata.
        /// </summary>
        private void comboBox_MenuReTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuReTime.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
            }
        }// end private void comboBox_MenuReTime_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// The two menu language rows are SetLan_CN_EN[5] and SetLan_CN_EN[6], so int_Language
        /// holds 0 or 1.
        /// </summary>
        private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuLanguage.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
            }
        }// end private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RemoteMonitor.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
            }
        }// end private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RecordingStandby.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
            }
        }// end private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// ESC alert and interference suppression both use the shared two-row pair; their fields
        /// hold 0 or 1.
        /// </summary>
        private void comboBox_ESCAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ESCAlert.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;
            }
        }// end private void comboBox_ESCAlert_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_Interfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Interfer.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
            }
        }// end private void comboBox_Interfer_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// The power-on display combo has three rows, so int_OnDisplay holds 0, 1 or 2.
        /// </summary>
        private void comboBox_OnDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_OnDisplay.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
            }
        }// end private void comboBox_OnDisplay_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// TOT row 0 is the swapped-in text from SetLan_CN_EN[7]; other rows keep their positions.
        /// </summary>
        private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOT.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
            }
        }// end private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOT_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOT_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// The warning row goes into int_TOTWaming, the field A1D_BasicPara_UIDis reads for this
        /// combo.
        /// </summary>
        private void comboBox_TOTWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTWarning.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
            }
        }// end private void comboBox_TOTWarning_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_TOTReKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReKey.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
            }
        }// end private void comboBox_TOTReKey_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_TOTReset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReset.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex;
            }
        }// end private void comboBox_TOTReset_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)

        /// <summary>
        /// The VOX combo holds the shared two-row pair. The delay time in the text box above is
        /// stored separately as a string.
        /// </summary>
        private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOX.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
            }
        }// end private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_VOX_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOX_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_VOX_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOX_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_VOXSensit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOXSensit.SelectedIndex >= 0)
            {
                A1D_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
            }
        }// end private void comboBox_VOXSensit_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)

        private void button_DelRecord_Click(object sender, EventArgs e)
        {
            //删除对讲机中的录音: 参数数据中没有录音数据, 与对讲机的通讯协议(MainForm.Record.cs)也只有读取录音("RREC"),
            //没有删除录音的命令, 所以这里不做任何操作, 不修改任何参数.
        }// end private void button_DelRecord_Click(object sender, EventArgs e)

        /// <summary>
        /// These tone check boxes only store 1 or 0. Unlike the master box, they enable nothing
        /// else.
        /// </summary>
        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A1D_Tone_LED.int_EnableBatteryLowTone = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnableBatteryLowTone = 0;
            }
        }// end private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A1D_Tone_LED.int_EnableKeyTone = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnableKeyTone = 0;
            }
        }// end private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A1D_Tone_LED.int_EnablePrivateCall = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnablePrivateCall = 0;
            }
        }// end private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)

        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GroCall.Checked)
            {
                A1D_Tone_LED.int_EnableGroupCall = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnableGroupCall = 0;
            }
        }// end private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)

        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A1D_Tone_LED.int_EnableCallEnd = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnableCallEnd = 0;
            }
        }// end private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
            {
                A1D_Tone_LED.int_EnableConversationEnd = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnableConversationEnd = 0;
            }
        }// end private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
            {
                A1D_Tone_LED.int_EnableSMSTone = 1;
            }
            else
            {
                A1D_Tone_LED.int_EnableSMSTone = 0;
            }
        }// end private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// Stores the master LED flag, then SetAllLed enables or disables the four LED boxes. Their
        /// own flags are kept, so switching the master back on restores them as they were.
        /// </summary>
        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllLed.Checked)
            {
                A1D_Tone_LED.int_LEDEnableAll = 1;
            }
            else
            {
                A1D_Tone_LED.int_LEDEnableAll = 0;
            }
            SetAllLed();
        }// end private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// The individual LED handlers also run when SetTxLed and the others change Checked during
        /// loading, and they write back the same value.
        /// </summary>
        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TxLed.Checked)
            {
                A1D_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A1D_Tone_LED.int_TxLED = 0;
            }
        }// end private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)

        private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RxLed.Checked)
            {
                A1D_Tone_LED.int_RxLED = 1;
            }
            else
            {
                A1D_Tone_LED.int_RxLED = 0;
            }
        }// end private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)

        private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ScanLed.Checked)
            {
                A1D_Tone_LED.int_LEDScanStatus = 1;
            }
            else
            {
                A1D_Tone_LED.int_LEDScanStatus = 0;
            }
        }// end private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)

        private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowLed.Checked)
            {
                A1D_Tone_LED.int_LEDBatteryLow = 1;
            }
            else
            {
                A1D_Tone_LED.int_LEDBatteryLow = 0;
            }
        }// end private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)

        #region Scan 自动扫描
        /// <summary>
        /// Maps the picked row through int_SpecifiedCH_List, the same list that filled this combo
        /// in A1D_SpecifiedCH_Updata, and stores both the channel number and the row. The row is
        /// what A1D_Scan_UIDis restores as SelectedIndex next time, since nothing else recomputes
        /// it.
        /// </summary>
        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScanCH = (int)A1D_ScanList[g_A1D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
                A1D_ScanList[g_A1D_CurrentScanIndex].ComAutoScanCH_Index = comboBox_AutoScanCH.SelectedIndex;
            }
        }

        /// <summary>
        /// Swallows typed characters so the auto-scan channel changes only by picking a row.
        /// </summary>
        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores 1 or 0 for the current scan entry, then refreshes whether the auto-scan channel
        /// combo can be used.
        /// </summary>
        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SAutoScan.Checked)
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck = 0;
            }
            SetAutoScanCh();
        }

        /// <summary>
        /// Unlike SetSpecifiedCH and SetStayTime, this reads the stored flag rather than a control.
        /// Only the value 1 enables the auto-scan channel combo.
        /// </summary>
        private void SetAutoScanCh()
        {
            if (A1D_ScanList[g_A1D_CurrentScanIndex].int_AutoScancheck == 1)
            {
                comboBox_AutoScanCH.Enabled = true;
            }
            else
            {
                comboBox_AutoScanCH.Enabled = false;
            }
        }
        #endregion
    }
}
