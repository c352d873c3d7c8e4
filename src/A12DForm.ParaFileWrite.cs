/*
 * Builds and loads the A12D radio's default-parameter text data. A12D_Get_DefPara flattens the
 * form's radio info, basic settings, tone and LED settings, scan lists, keys, one-key sets, call
 * settings, contacts, RX group lists, SMS boxes, channels and custom values into the A12D_GetPara
 * string array. Each slot holds one labeled entry, and the method records how many slots it used
 * in DataTotal. A12D_Read_DataFile goes the other way: it reads A12D_DefaultParameters.Rce from
 * the startup folder line by line into A12D_SetPara, checks a stored byte length and XOR checksum
 * taken from the last two lines, and hands the array to A12D_Set_DefPara. When the file is
 * missing, a parameter file is being opened, or either check fails, it loads built-in defaults
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;

namespace SyveTro
{
    partial class A12DForm : Form
    {
        /// <summary>
        /// Fills A12D_GetPara from index 0 upward; each slot is a label string followed by the
        /// current value, with ints turned into decimal text by Convert.ToString. Sections are
        /// separated by three NONEDATA slots. Fixed sections always take the same number of slots,
        /// but contacts, RX group lists and SMS boxes take one count slot plus a variable number of
        /// entries, so every slot position after them shifts with list sizes. The array must be
        /// large enough for the total.
        /// </summary>
        public void A12D_Get_DefPara()
        {
            // parameterID is the next free slot; every write post-increments it, so its final
            // value equals the number of slots filled.
            int parameterID = 0;

            A12D_GetPara[parameterID++] = SerialNo + A12D_RadioInfo.str_SerialNo;
            A12D_GetPara[parameterID++] = ModeName + A12D_RadioInfo.str_ModeName;
            A12D_GetPara[parameterID++] = FimVersion + A12D_RadioInfo.str_FimVersion;
            A12D_GetPara[parameterID++] = DSPVersion + A12D_RadioInfo.str_DSPVersion;
            A12D_GetPara[parameterID++] = FreqRange + A12D_RadioInfo.str_FreqRange;
            A12D_GetPara[parameterID++] = RadioDataVersion + A12D_RadioInfo.str_RadioDataVersion;
            A12D_GetPara[parameterID++] = LastProgramData + A12D_RadioInfo.str_LastProgramData;
            A12D_GetPara[parameterID++] = ServicePassWd + A12D_RadioInfo.str_ServicePassWd;
            A12D_GetPara[parameterID++] = ServiceInfo + A12D_RadioInfo.str_ServiceInfo;
            A12D_GetPara[parameterID++] = FreqLow + A12D_RadioInfo.str_FreqLow;
            A12D_GetPara[parameterID++] = FreqUp + A12D_RadioInfo.str_FreqUp;

            // Three NONEDATA slots close the radio info section; the same three-slot marker ends
            // each later section and each channel record.
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;


            A12D_GetPara[parameterID++] = CodeplugPW + A12D_BasicPara.str_CodeplugPW;
            A12D_GetPara[parameterID++] = VerifyPW + A12D_BasicPara.str_VerifyPW;
            A12D_GetPara[parameterID++] = ConfirmPW + A12D_BasicPara.str_ConfirmPW;

            A12D_GetPara[parameterID++] = PwrOnContent + A12D_BasicPara.str_PwrOnContent;
            A12D_GetPara[parameterID++] = VOXDelayTime + A12D_BasicPara.str_VOXDelayTime;
            A12D_GetPara[parameterID++] = SQLevel + Convert.ToString(A12D_BasicPara.int_SQLevel);


            A12D_GetPara[parameterID++] = BatteryMode + Convert.ToString(A12D_BasicPara.int_BatteryMode);
            A12D_GetPara[parameterID++] = SaveModeDelay + Convert.ToString(A12D_BasicPara.int_SaveModeDelay);
            A12D_GetPara[parameterID++] = BackLight + Convert.ToString(A12D_BasicPara.int_BackLight);
            A12D_GetPara[parameterID++] = BackLightTime + Convert.ToString(A12D_BasicPara.int_BackLightTime);
            A12D_GetPara[parameterID++] = KeyLock + Convert.ToString(A12D_BasicPara.int_KeyLock);
            A12D_GetPara[parameterID++] = ReverseBurst + Convert.ToString(A12D_BasicPara.int_ReverseBurst);
            A12D_GetPara[parameterID++] = MenuReset + Convert.ToString(A12D_BasicPara.int_MenuReset);
            A12D_GetPara[parameterID++] = Language + Convert.ToString(A12D_BasicPara.int_Language);
            A12D_GetPara[parameterID++] = RemoteMonitor + Convert.ToString(A12D_BasicPara.int_RemoteMonitor);
            A12D_GetPara[parameterID++] = RecordingStandby + Convert.ToString(A12D_BasicPara.int_RecordingStandby);
            A12D_GetPara[parameterID++] = ESCAlert + Convert.ToString(A12D_BasicPara.int_ESCAlert);
            A12D_GetPara[parameterID++] = InterferenceSuppressor + Convert.ToString(A12D_BasicPara.int_InterferenceSuppressor);
            A12D_GetPara[parameterID++] = OnDisplay + Convert.ToString(A12D_BasicPara.int_OnDisplay);
            A12D_GetPara[parameterID++] = TOT + Convert.ToString(A12D_BasicPara.int_TOT);
            A12D_GetPara[parameterID++] = TOTWaming + Convert.ToString(A12D_BasicPara.int_TOTWaming);
            A12D_GetPara[parameterID++] = TOTReKey + Convert.ToString(A12D_BasicPara.int_TOTReKey);
            A12D_GetPara[parameterID++] = TOTReset + Convert.ToString(A12D_BasicPara.int_TOTReset);
            A12D_GetPara[parameterID++] = VOX + Convert.ToString(A12D_BasicPara.int_VOX);
            A12D_GetPara[parameterID++] = Sensitivity + Convert.ToString(A12D_BasicPara.int_Sensitivity);
            A12D_GetPara[parameterID++] = SelectZone + Convert.ToString(A12D_BasicPara.int_SelectZone);
            A12D_GetPara[parameterID++] = MRMode + Convert.ToString(A12D_BasicPara.int_MRMode);
            A12D_GetPara[parameterID++] = HomeChMode + Convert.ToString(A12D_BasicPara.int_HomeChMode);
            A12D_GetPara[parameterID++] = PWRChIndex + Convert.ToString(A12D_BasicPara.int_PWRChIndex);
            A12D_GetPara[parameterID++] = PWRZone + Convert.ToString(A12D_BasicPara.int_PWRZone);
            A12D_GetPara[parameterID++] = WorkZone + Convert.ToString(A12D_BasicPara.int_WorkZone);

            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;

            A12D_GetPara[parameterID++] = Tone + Convert.ToString(A12D_Tone_LED.int_EnableTone);
            A12D_GetPara[parameterID++] = VoicePrompt + Convert.ToString(A12D_Tone_LED.int_VoicePromptLanguage);
            A12D_GetPara[parameterID++] = PowerOn + Convert.ToString(A12D_Tone_LED.int_PowerOnVoicePromptType);
            A12D_GetPara[parameterID++] = BatteryLowTone + Convert.ToString(A12D_Tone_LED.int_EnableBatteryLowTone);
            A12D_GetPara[parameterID++] = KeyTone + Convert.ToString(A12D_Tone_LED.int_EnableKeyTone);
            A12D_GetPara[parameterID++] = ToneMode + Convert.ToString(A12D_Tone_LED.int_TalkPermitTone);
            A12D_GetPara[parameterID++] = PrivateCall + Convert.ToString(A12D_Tone_LED.int_EnablePrivateCall);
            A12D_GetPara[parameterID++] = GroupCall + Convert.ToString(A12D_Tone_LED.int_EnableGroupCall);
            A12D_GetPara[parameterID++] = CallEnd + Convert.ToString(A12D_Tone_LED.int_EnableCallEnd);
            A12D_GetPara[parameterID++] = ConversationEnd + Convert.ToString(A12D_Tone_LED.int_EnableConversationEnd);
            A12D_GetPara[parameterID++] = SMSTone + Convert.ToString(A12D_Tone_LED.int_EnableSMSTone);
            
            A12D_GetPara[parameterID++] = AllOn + Convert.ToString(A12D_Tone_LED.int_LEDEnableAll);
            A12D_GetPara[parameterID++] = TxLED + Convert.ToString(A12D_Tone_LED.int_TxLED);
            A12D_GetPara[parameterID++] = RxLED + Convert.ToString(A12D_Tone_LED.int_RxLED);
            A12D_GetPara[parameterID++] = ScanStatus + Convert.ToString(A12D_Tone_LED.int_LEDScanStatus);
            A12D_GetPara[parameterID++] = BatteryLowLED + Convert.ToString(A12D_Tone_LED.int_LEDBatteryLow);

            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;


            // Exactly three scan lists are written, each as three channel-list slots followed by
            // nine single-value slots, so twelve slots per list and 36 in total.
            for (int i = 0; i < 3; i++)
            {
                // The label is written first and each channel number is then appended with +=, so
                // all channels of one list share a single slot.
                A12D_GetPara[parameterID] = AvailableCHlist;

                for (int j = 0; j < A12D_ScanList[i].int_AvailableCH_List.Count; j++)
                {
                    // PadLeft(3, '0') gives each channel a three-digit width, so a list holding 5
                    // and 12 becomes the label followed by 005012; values with more than three
                    // digits keep their full length.
                    A12D_GetPara[parameterID] += Convert.ToString(A12D_ScanList[i].int_AvailableCH_List[j]).PadLeft(3, '0');
                }
                // The index advances only after the inner loop, because the loop keeps appending
                // to the same slot; an empty list leaves just the label in it.
                parameterID++;


                A12D_GetPara[parameterID] = CHMemberlist;

                for (int j = 0; j < A12D_ScanList[i].int_CHMember_List.Count; j++)
                {
                    A12D_GetPara[parameterID] += Convert.ToString(A12D_ScanList[i].int_CHMember_List[j]).PadLeft(3, '0');
                }
                parameterID++;

                A12D_GetPara[parameterID] = SpecifiedCHlist;

                for (int j = 0; j < A12D_ScanList[i].int_SpecifiedCH_List.Count; j++)
                {
                    A12D_GetPara[parameterID] += Convert.ToString(A12D_ScanList[i].int_SpecifiedCH_List[j]).PadLeft(3, '0');
                }
                parameterID++;

                // These nine scalar values follow the three list slots in a fixed order, including
                // the combo-box indexes for the priority and specified channels.
                A12D_GetPara[parameterID++] = ScanMode + Convert.ToString(A12D_ScanList[i].int_ScanMode);
                A12D_GetPara[parameterID++] = TxDesigCH + Convert.ToString(A12D_ScanList[i].int_TxDesigCH);
                A12D_GetPara[parameterID++] = PriorityCH + Convert.ToString(A12D_ScanList[i].int_PriorityCH);
                A12D_GetPara[parameterID++] = SpecifiedCH + Convert.ToString(A12D_ScanList[i].int_SpecifiedCH);
                A12D_GetPara[parameterID++] = StayTime + Convert.ToString(A12D_ScanList[i].int_StayTime);
                A12D_GetPara[parameterID++] = PriorityScanTime + Convert.ToString(A12D_ScanList[i].int_PriorityScanTime);
                A12D_GetPara[parameterID++] = ResumeDelayTime + Convert.ToString(A12D_ScanList[i].int_ResumeDelayTime);
                A12D_GetPara[parameterID++] = ComPriorityCHIndex + Convert.ToString(A12D_ScanList[i].ComPriorityCH_Index);
                A12D_GetPara[parameterID++] = ComSpecifiedCHIndex + Convert.ToString(A12D_ScanList[i].ComSpecifiedCH_Index);
            }

            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;


            A12D_GetPara[parameterID++] = LongKeyTime + Convert.ToString(A12D_ProgramKey.int_LongKeyTime);
            A12D_GetPara[parameterID++] = HomeKey + Convert.ToString(A12D_ProgramKey.int_HomeKey);
            A12D_GetPara[parameterID++] = SetKey1 + Convert.ToString(A12D_ProgramKey.int_SetKey1);
            A12D_GetPara[parameterID++] = SetKey2 + Convert.ToString(A12D_ProgramKey.int_SetKey2);
            A12D_GetPara[parameterID++] = ComHomeKeyIndex + Convert.ToString(A12D_ProgramKey.ComHomeKey_Index);
            A12D_GetPara[parameterID++] = ComSetKey1Index + Convert.ToString(A12D_ProgramKey.ComSetKey1_Index);
            A12D_GetPara[parameterID++] = ComSetKey2Index + Convert.ToString(A12D_ProgramKey.ComSetKey2_Index);
            A12D_GetPara[parameterID++] = SPSB1 + Convert.ToString(A12D_ProgramKey.int_SP_SB1);
            A12D_GetPara[parameterID++] = SPSB2 + Convert.ToString(A12D_ProgramKey.int_SP_SB2);
            A12D_GetPara[parameterID++] = SPA + Convert.ToString(A12D_ProgramKey.int_SP_A);
            A12D_GetPara[parameterID++] = SPB + Convert.ToString(A12D_ProgramKey.int_SP_B);
            A12D_GetPara[parameterID++] = SPC + Convert.ToString(A12D_ProgramKey.int_SP_C);
            A12D_GetPara[parameterID++] = LPSB1 + Convert.ToString(A12D_ProgramKey.int_LP_SB1);
            A12D_GetPara[parameterID++] = LPSB2 + Convert.ToString(A12D_ProgramKey.int_LP_SB2);
            A12D_GetPara[parameterID++] = LPA + Convert.ToString(A12D_ProgramKey.int_LP_A);
            A12D_GetPara[parameterID++] = LPB + Convert.ToString(A12D_ProgramKey.int_LP_B);
            A12D_GetPara[parameterID++] = LPC + Convert.ToString(A12D_ProgramKey.int_LP_C);
            

            // Six one-key entries are written, four slots each, 24 slots in total.
            for (int i = 0; i < 6; i++)
            {
                A12D_GetPara[parameterID++] = callmode + Convert.ToString(A12D_OneKeySet[i].int_CallMode);
                A12D_GetPara[parameterID++] = calltable + Convert.ToString(A12D_OneKeySet[i].int_CallTable);
                A12D_GetPara[parameterID++] = calltype + Convert.ToString(A12D_OneKeySet[i].int_CallType);
                A12D_GetPara[parameterID++] = sms + Convert.ToString(A12D_OneKeySet[i].int_SMS);
            }
           
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;


            // Radio alias, radio ID and all-call ID are stored as text, while the remaining call
            // settings are ints converted to decimal text.
            A12D_GetPara[parameterID++] = RadioAlias + A12D_CFBasicSet.str_RadioAlias;
            A12D_GetPara[parameterID++] = RadioID + A12D_CFBasicSet.str_RadioID;
            A12D_GetPara[parameterID++] = AllCallID + A12D_CFBasicSet.str_AllCallID;
            A12D_GetPara[parameterID++] = PreambleTime + Convert.ToString(A12D_CFBasicSet.int_PreambleTime);
            A12D_GetPara[parameterID++] = VoiceDelTime + Convert.ToString(A12D_CFBasicSet.int_VoiceDelTime);
            A12D_GetPara[parameterID++] = GroCallTime + Convert.ToString(A12D_CFBasicSet.int_GroCallTime);
            A12D_GetPara[parameterID++] = PriCallTime + Convert.ToString(A12D_CFBasicSet.int_PriCallTime);
            A12D_GetPara[parameterID++] = MixModeTime + Convert.ToString(A12D_CFBasicSet.int_MixModeTime);
            A12D_GetPara[parameterID++] = ACKWaitTime + Convert.ToString(A12D_CFBasicSet.int_ACKWaitTime);
            A12D_GetPara[parameterID++] = ACKRetriesTime + Convert.ToString(A12D_CFBasicSet.int_ACKRetriesTime);
            A12D_GetPara[parameterID++] = ACKReplyTime + Convert.ToString(A12D_CFBasicSet.int_ACKReplyTime);
            A12D_GetPara[parameterID++] = TxDelTime + Convert.ToString(A12D_CFBasicSet.int_TxDelTime);
            A12D_GetPara[parameterID++] = StunType + Convert.ToString(A12D_CFBasicSet.int_StunType);
            A12D_GetPara[parameterID++] = WakeupHead + Convert.ToString(A12D_CFBasicSet.int_WakeupHead);
            A12D_GetPara[parameterID++] = RepeatMode + Convert.ToString(A12D_CFBasicSet.int_RepeatMode);
            A12D_GetPara[parameterID++] = VocoderType + Convert.ToString(A12D_CFBasicSet.int_VocoderType);
            A12D_GetPara[parameterID++] = SMSDataType + Convert.ToString(A12D_CFBasicSet.int_SMSDataType);
            A12D_GetPara[parameterID++] = AllCallPermi + Convert.ToString(A12D_CFBasicSet.int_AllCallPermi);
            A12D_GetPara[parameterID++] = StunDecode + Convert.ToString(A12D_CFBasicSet.int_StunDecode);
            A12D_GetPara[parameterID++] = OACSU + Convert.ToString(A12D_CFBasicSet.int_OACSU);



            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;


            // The contact count is written before the contacts, so this section takes 1 + 3 ×
            // count slots; with 2 contacts that is 7 slots, then the NONEDATA marker.
            A12D_GetPara[parameterID++] = ContactNo + Convert.ToString(A12D_DigitalContact.Count);

            for (int i = 0; i < A12D_DigitalContact.Count; i++)
            {
                A12D_GetPara[parameterID++] = ContactName + A12D_DigitalContact[i].str_ContactName;
                A12D_GetPara[parameterID++] = ContactType + Convert.ToString(A12D_DigitalContact[i].int_ContactType);
                A12D_GetPara[parameterID++] = ContactID + A12D_DigitalContact[i].str_ContactID;
            }
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;

            // Each RX group list writes its index and name, then a count slot for available
            // contacts followed by that many entries, then a count slot for members followed by
            // those entries. A group with 2 available contacts and 1 member takes 2 + 1 + 2 + 1 +
            // 1 = 7 slots.
            A12D_GetPara[parameterID++] = RxGroListNo + Convert.ToString(A12D_CFRXGRPList.Count);
            for (int i = 0; i < A12D_CFRXGRPList.Count; i++)
            {
                A12D_GetPara[parameterID++] = RxGroNameIndex + Convert.ToString(A12D_CFRXGRPList[i].int_RxGroNameIndex);
                A12D_GetPara[parameterID++] = RxGroName + A12D_CFRXGRPList[i].str_RxGroName;
                A12D_GetPara[parameterID++] = AvailableContactNo + Convert.ToString(A12D_CFRXGRPList[i].str_AvailableContact.Count);
                for (int j = 0; j < A12D_CFRXGRPList[i].str_AvailableContact.Count; j++)
                {
                    A12D_GetPara[parameterID++] = AvailableContact + A12D_CFRXGRPList[i].str_AvailableContact[j];
                }
                A12D_GetPara[parameterID++] = GroupMemberNo + Convert.ToString(A12D_CFRXGRPList[i].str_GroupMember.Count);
                for (int j = 0; j < A12D_CFRXGRPList[i].str_GroupMember.Count; j++)
                {
                    A12D_GetPara[parameterID++] = GroupMember + A12D_CFRXGRPList[i].str_GroupMember[j];
                }
            }
            
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;

            // Here the int Count is joined to the label by string concatenation rather than
            // Convert.ToString; both yield the same decimal text.
            A12D_GetPara[parameterID++] = OutSMSNo + A12D_SMS_OutBox.Count;
            for (int i = 0; i < A12D_SMS_OutBox.Count; i++)
            {
                A12D_GetPara[parameterID++] = OutSMSContent + A12D_SMS_OutBox[i].str_OutSMSContent;
            }

            // Each inbox message takes three slots (content, sender ID, status), so the section is
            // 1 + 3 × count slots, while each outbox message above takes only one.
            A12D_GetPara[parameterID++] = InSMSNo + A12D_SMS_InBox.Count;
            for (int i = 0; i < A12D_SMS_InBox.Count; i++)
            {
                A12D_GetPara[parameterID++] = InSMSContent + A12D_SMS_InBox[i].str_InSMSContent;
                A12D_GetPara[parameterID++] = InSenderID + A12D_SMS_InBox[i].str_InSenderID;
                A12D_GetPara[parameterID++] = InSMSStatus + A12D_SMS_InBox[i].str_InSMSStatus;
            }
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;
            A12D_GetPara[parameterID++] = NONEDATA;

            // Every channel index below A12D_MAX_CH_NUM is written, each as 22 value slots plus
            // its own three NONEDATA slots, 25 slots per channel.
            for (int i = 0; i < A12D_MAX_CH_NUM; i++)
            {
                A12D_GetPara[parameterID++] = CHName + A12_Chinfo[i].str_CHName;
                A12D_GetPara[parameterID++] = RxFreq + A12_Chinfo[i].str_RxFreq;
                A12D_GetPara[parameterID++] = TxFreq + A12_Chinfo[i].str_TxFreq;
                A12D_GetPara[parameterID++] = CHType + Convert.ToString(A12_Chinfo[i].int_CHType);
                A12D_GetPara[parameterID++] = TxPower + Convert.ToString(A12_Chinfo[i].int_TxPower);
                A12D_GetPara[parameterID++] = CHScanList + Convert.ToString(A12_Chinfo[i].int_CHScanList);
                A12D_GetPara[parameterID++] = AutoSwitch + Convert.ToString(A12_Chinfo[i].int_AutoSwitch);
                A12D_GetPara[parameterID++] = TalkAround + Convert.ToString(A12_Chinfo[i].int_TalkAround);
                A12D_GetPara[parameterID++] = AutoScan + Convert.ToString(A12_Chinfo[i].int_AutoScan);
                A12D_GetPara[parameterID++] = RxPL + Convert.ToString(A12_Chinfo[i].int_RxPL);
                A12D_GetPara[parameterID++] = TxPL + Convert.ToString(A12_Chinfo[i].int_TxPL);
                A12D_GetPara[parameterID++] = BandWidth + Convert.ToString(A12_Chinfo[i].int_BandWidth);
                A12D_GetPara[parameterID++] = PTTID + Convert.ToString(A12_Chinfo[i].int_PTTID);
                A12D_GetPara[parameterID++] = SquelchMode + Convert.ToString(A12_Chinfo[i].int_SquelchMode);
                A12D_GetPara[parameterID++] = AnalogLock + Convert.ToString(A12_Chinfo[i].int_AnalogLock);
                // The transmit name is stored twice, as its index under TxNameIndex and as text
                // under TxName; the RX group list below is likewise stored by index and by name.
                A12D_GetPara[parameterID++] = TxNameIndex + Convert.ToString(A12_Chinfo[i].int_TxName);
                A12D_GetPara[parameterID++] = TxName + A12_Chinfo[i].str_TxName;

                A12D_GetPara[parameterID++] = CHRxGroListIndex + Convert.ToString(A12_Chinfo[i].int_CHRxGroList);
                A12D_GetPara[parameterID++] = CHRxGroList + A12_Chinfo[i].str_CHRxGroListName;
                A12D_GetPara[parameterID++] = RxColourCode + Convert.ToString(A12_Chinfo[i].int_RxColourCode);
                A12D_GetPara[parameterID++] = TxColourCode + Convert.ToString(A12_Chinfo[i].int_TxColourCode);
                A12D_GetPara[parameterID++] = DigitalLock + Convert.ToString(A12_Chinfo[i].int_DigitalLock);
                A12D_GetPara[parameterID++] = NONEDATA;
                A12D_GetPara[parameterID++] = NONEDATA;
                A12D_GetPara[parameterID++] = NONEDATA;
            }

            // The six custom values are written last, each as text straight from A12D_CustomDLDPL.
            A12D_GetPara[parameterID++] = UDef124 + A12D_CustomDLDPL.str_UDef124;
            A12D_GetPara[parameterID++] = UDef125 + A12D_CustomDLDPL.str_UDef125;
            A12D_GetPara[parameterID++] = UDef126 + A12D_CustomDLDPL.str_UDef126;
            A12D_GetPara[parameterID++] = UDef127 + A12D_CustomDLDPL.str_UDef127;
            A12D_GetPara[parameterID++] = UDef128 + A12D_CustomDLDPL.str_UDef128;
            A12D_GetPara[parameterID++] = UDef129 + A12D_CustomDLDPL.str_UDef129;

            // DataTotal records how many leading slots hold data; slots beyond it are not touched
            // by this method.
            DataTotal = parameterID;
        }

        /// <summary>
        /// Loads A12D_SetPara from the default parameter file and applies it through
        /// A12D_Set_DefPara, falling back to A12D_default_parameters when the file is skipped, its
        /// trailer cannot be parsed or its checksum does not match. The file's last two lines hold
        /// the number of bytes to checksum and the expected checksum.
        /// </summary>
        private void A12D_Read_DataFile()
        {
            // checkSUM starts at 255, which is the value left in place if the XOR loop below is
            // skipped.
            checkSUM    = 255;
            // A new group list record is added and the record at index 0 gets empty contact and
            // member lists before any file or default data is loaded.
            A12D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A12D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A12D_CFRXGRPList[0].str_GroupMember = new List<string>();

            string FilePath = Application.StartupPath + "\\A12D_DefaultParameters.Rce";

            // Defaults are used, and nothing is read, when the file is absent or
            // MainForm.isOpenParaFile is set.
            if (!System.IO.File.Exists(FilePath) || MainForm.isOpenParaFile)
            {
                A12D_default_parameters();
                return;
            }
            
                /* read file parameter */
            StreamReader sr = new StreamReader(FilePath);
            string inputStr = string.Empty;

            // Each line passes through Split before storage; SetIndex is a field not reset here,
            // so entries go on from its current value and it ends one past the last stored line.
            while ((inputStr = sr.ReadLine()) != null)
            {
                A12D_SetPara[SetIndex++] = Split(inputStr);
            }
            sr.Close();

            try
            {
                // The second-to-last entry is the byte count to checksum and the last entry is the
                // expected checksum. Any exception from these two lines lands in the catch,
                // whether an entry is not numeric or too few entries exist for these indices.
                Bytelength = int.Parse(A12D_SetPara[SetIndex - 2]);
                Rd_FileCheckSUM = int.Parse(A12D_SetPara[SetIndex - 1]);
            }
            catch
            {
                // The warning says the startup parameter file may have been modified and could not
                // be opened; defaults then replace the file's data.
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A12D_default_parameters();
                return;
            }

            /* check SUM */
            FileInfo objFileInfo = new FileInfo(FilePath);
            Byte[] fileBytes = new byte[Bytelength];


            // The whole file is read as bytes; only the first Bytelength of them enter the
            // checksum.
            fileBytes = System.IO.File.ReadAllBytes(FilePath);

            // The XOR accumulator starts at 0xFF. Example: first bytes 0x01 and 0x02 give 0xFF ^
            // 0x01 = 0xFE, then 0xFE ^ 0x02 = 0xFC, so checkSUM becomes 252.
            Byte[] xorBytes = new byte[] { Convert.ToByte(0xff) };

            // The checksum is computed only when Bytelength is smaller than the file length, which
            // also keeps the loop inside fileBytes; otherwise checkSUM stays 255.
            if (Bytelength < objFileInfo.Length)
            {
                for (int i = 0; i < Bytelength; i++)
                {
                    xorBytes[0] ^= fileBytes[i];
                }

                checkSUM = xorBytes[0];
            }


            // str_checkSUM keeps the decimal text of the computed value, for example "252".
            str_checkSUM = checkSUM.ToString();

            // A mismatch with the stored checksum discards the file's data and loads defaults;
            // when the loop was skipped, the file passes only if its stored checksum is 255.
            if (checkSUM != Rd_FileCheckSUM)
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A12D_default_parameters();
                return;
            }

            // The parsed array is applied only after the trailer parsed and the checksum matched.
            A12D_Set_DefPara(A12D_SetPara);
        }

    }
}
