/*
 * Turns the form's in-memory radio settings into a flat list of prefixed text lines. It also loads
 * a default parameter text file at startup. A5D_Get_DefPara walks each settings group in a fixed
 * order and writes one entry per field into A5D_GetPara, putting three NONEDATA entries between
 * groups and storing the final count in DataTotal. The order is radio info, basic settings, tone
 * and LED, one scan list, program keys, six one-touch entries, signalling, contacts, receive
 * groups, SMS boxes, sixteen channels, then custom tones. A5D_Read_DataFile reads the default file
 * line by line into A5D_SetPara and treats its last two lines as a byte count and an XOR checksum.
 * It passes the lines to A5D_Set_DefPara only when the checksum matches, and otherwise falls back
 * to A5D_default_parameters.
 */
using System;

using System.Collections.Generic;



using System.Windows.Forms;

using System.IO;


using System.Data.SQLite;

using Microsoft.Win32;





namespace SyveTro

{
    public partial class A5DForm : Form

    {

        /// <summary>
        /// Each entry is a field-name prefix constant followed by the value as text. No position
        /// number is stored with an entry, so inserting, removing or reordering any assignment
        /// shifts every entry after it. A5D_GetPara must be long enough for the fixed sections plus
        /// the variable contact, receive-group and SMS sections, because i grows with their counts
        /// and is never checked against the array length.
        /// </summary>
        public void A5D_Get_DefPara()

        {

            // i is the running write position. Every assignment post-increments it, so once all
            // sections are written it equals the number of entries used, and it becomes DataTotal.
            int i = 0;



            // The radio information strings are appended as they stand, so a null field adds
            // nothing after its prefix, because string concatenation treats null as empty.
            A5D_GetPara[i++] = SerialNo + A5D_RadioInfo.str_SerialNo;

            A5D_GetPara[i++] = ModeName + A5D_RadioInfo.str_ModeName;

            A5D_GetPara[i++] = FimVersion + A5D_RadioInfo.str_FimVersion;

            A5D_GetPara[i++] = DSPVersion + A5D_RadioInfo.str_DSPVersion;

            A5D_GetPara[i++] = FreqRange + A5D_RadioInfo.str_FreqRange;

            A5D_GetPara[i++] = RadioDataVersion + A5D_RadioInfo.str_RadioDataVersion;

            A5D_GetPara[i++] = LastProgramData + A5D_RadioInfo.str_LastProgramData;

            A5D_GetPara[i++] = ServicePassWd + A5D_RadioInfo.str_ServicePassWd;

            A5D_GetPara[i++] = ServiceInfo + A5D_RadioInfo.str_ServiceInfo;

            A5D_GetPara[i++] = FreqLow + A5D_RadioInfo.str_FreqLow;

            A5D_GetPara[i++] = FreqUp + A5D_RadioInfo.str_FreqUp;

            // Three NONEDATA entries close this section. The same triple follows every later group
            // except the last, so group boundaries sit at predictable places between the
            // variable-length blocks.
            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;



            //Basic Settings

            A5D_GetPara[i++] = CodeplugPW + A5D_BasicPara.str_CodeplugPW;

            A5D_GetPara[i++] = VerifyPW + A5D_BasicPara.str_VerifyPW;

            A5D_GetPara[i++] = ConfirmPW + A5D_BasicPara.str_ConfirmPW;

            A5D_GetPara[i++] = PwrOnContent + A5D_BasicPara.str_PwrOnContent;

            A5D_GetPara[i++] = VOXDelayTime + A5D_BasicPara.str_VOXDelayTime;

            // From here on, numeric settings are cast to int before Convert.ToString. Whatever
            // their declared type, they are written as plain decimal digits; a stored value of 3
            // becomes "3" after the prefix.
            A5D_GetPara[i++] = SQLevel + Convert.ToString((int)A5D_BasicPara.int_SQLevel);

            A5D_GetPara[i++] = BatteryMode + Convert.ToString((int)A5D_BasicPara.int_BatteryMode);

            A5D_GetPara[i++] = SaveModeDelay + Convert.ToString((int)A5D_BasicPara.int_SaveModeDelay);

            A5D_GetPara[i++] = BackLight + Convert.ToString((int)A5D_BasicPara.int_BackLight);

            A5D_GetPara[i++] = BackLightTime + Convert.ToString((int)A5D_BasicPara.int_BackLightTime);

            A5D_GetPara[i++] = KeyLock + Convert.ToString((int)A5D_BasicPara.int_KeyLock);

            A5D_GetPara[i++] = ReverseBurst + Convert.ToString((int)A5D_BasicPara.int_ReverseBurst);

            A5D_GetPara[i++] = MenuReset + Convert.ToString((int)A5D_BasicPara.int_MenuReset);

            A5D_GetPara[i++] = Language + Convert.ToString((int)A5D_BasicPara.int_Language);

            A5D_GetPara[i++] = RemoteMonitor + Convert.ToString((int)A5D_BasicPara.int_RemoteMonitor);

            A5D_GetPara[i++] = RecordingStandby + Convert.ToString((int)A5D_BasicPara.int_RecordingStandby);

            A5D_GetPara[i++] = ESCAlert + Convert.ToString((int)A5D_BasicPara.int_ESCAlert);

            A5D_GetPara[i++] = InterferenceSuppressor + Convert.ToString((int)A5D_BasicPara.int_InterferenceSuppressor);

            A5D_GetPara[i++] = OnDisplay + Convert.ToString((int)A5D_BasicPara.int_OnDisplay);

            A5D_GetPara[i++] = TOT + Convert.ToString((int)A5D_BasicPara.int_TOT);

            A5D_GetPara[i++] = TOTWaming + Convert.ToString((int)A5D_BasicPara.int_TOTWaming);

            A5D_GetPara[i++] = TOTReKey + Convert.ToString((int)A5D_BasicPara.int_TOTReKey);

            A5D_GetPara[i++] = TOTReset + Convert.ToString((int)A5D_BasicPara.int_TOTReset);

            A5D_GetPara[i++] = VOX + Convert.ToString((int)A5D_BasicPara.int_VOX);

            A5D_GetPara[i++] = Sensitivity + Convert.ToString((int)A5D_BasicPara.int_Sensitivity);

            A5D_GetPara[i++] = SelectZone + Convert.ToString((int)A5D_BasicPara.int_SelectZone);

            A5D_GetPara[i++] = MRMode + Convert.ToString((int)A5D_BasicPara.int_MRMode);

            A5D_GetPara[i++] = HomeChMode + Convert.ToString((int)A5D_BasicPara.int_HomeChMode);

            A5D_GetPara[i++] = PWRChIndex + Convert.ToString((int)A5D_BasicPara.int_PWRChIndex);

            A5D_GetPara[i++] = PWRZone + Convert.ToString((int)A5D_BasicPara.int_PWRZone);

            A5D_GetPara[i++] = WorkZone + Convert.ToString((int)A5D_BasicPara.int_WorkZone);

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;





            // Tone and LED flags are written in the same int-to-text form. The eleven tone entries
            // and the five LED entries that follow have no separator between them and form one
            // section.
            A5D_GetPara[i++] = Tone + Convert.ToString((int)A5D_Tone_LED.int_EnableTone);

            A5D_GetPara[i++] = VoicePrompt + Convert.ToString((int)A5D_Tone_LED.int_VoicePromptLanguage);

            A5D_GetPara[i++] = PowerOn + Convert.ToString((int)A5D_Tone_LED.int_PowerOnVoicePromptType);

            A5D_GetPara[i++] = BatteryLowTone + Convert.ToString((int)A5D_Tone_LED.int_EnableBatteryLowTone);

            A5D_GetPara[i++] = KeyTone + Convert.ToString((int)A5D_Tone_LED.int_EnableKeyTone);

            A5D_GetPara[i++] = ToneMode + Convert.ToString((int)A5D_Tone_LED.int_TalkPermitTone);

            A5D_GetPara[i++] = PrivateCall + Convert.ToString((int)A5D_Tone_LED.int_EnablePrivateCall);

            A5D_GetPara[i++] = GroupCall + Convert.ToString((int)A5D_Tone_LED.int_EnableGroupCall);

            A5D_GetPara[i++] = CallEnd + Convert.ToString((int)A5D_Tone_LED.int_EnableCallEnd);

            A5D_GetPara[i++] = ConversationEnd + Convert.ToString((int)A5D_Tone_LED.int_EnableConversationEnd);

            A5D_GetPara[i++] = SMSTone + Convert.ToString((int)A5D_Tone_LED.int_EnableSMSTone);


            // The LED flags continue the tone section directly, so the NONEDATA triple comes only
            // after the last LED entry.
            A5D_GetPara[i++] = AllOn + Convert.ToString((int)A5D_Tone_LED.int_LEDEnableAll);

            A5D_GetPara[i++] = TxLED + Convert.ToString((int)A5D_Tone_LED.int_TxLED);

            A5D_GetPara[i++] = RxLED + Convert.ToString((int)A5D_Tone_LED.int_RxLED);

            A5D_GetPara[i++] = ScanStatus + Convert.ToString((int)A5D_Tone_LED.int_LEDScanStatus);

            A5D_GetPara[i++] = BatteryLowLED + Convert.ToString((int)A5D_Tone_LED.int_LEDBatteryLow);

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;





            //扫描组

            for (int j = 0; j < 1; j++)

            {

                // The loop runs for index 0 only, so a single scan list is written. Each of its
                // three channel lists becomes one entry: the prefix followed by every channel
                // number padded to three digits with no separator. Channels 1 and 12 give the
                // prefix plus "001012"; an empty list leaves the prefix alone.
                A5D_GetPara[i] = AvailableCHlist;

                for (int k = 0; k < A5D_ScanList[j].int_AvailableCH_List.Count; k++)

                {

                    // PadLeft(3, '0') keeps every number at a fixed width of three characters,
                    // which lets the concatenated list be cut back into numbers without a
                    // delimiter. A value above 999 would produce four digits and break that width.
                    A5D_GetPara[i] += Convert.ToString((int)A5D_ScanList[j].int_AvailableCH_List[k]).PadLeft(3, '0');

                }

                // i advances only after the whole list has been appended, because the inner loop
                // builds this one slot with +=.
                i++;

                A5D_GetPara[i] = CHMemberlist;

                for (int k = 0; k < A5D_ScanList[j].int_CHMember_List.Count; k++)

                {

                    A5D_GetPara[i] += Convert.ToString((int)A5D_ScanList[j].int_CHMember_List[k]).PadLeft(3, '0');

                }

                i++;

                A5D_GetPara[i] = SpecifiedCHlist;

                for (int k = 0; k < A5D_ScanList[j].int_SpecifiedCH_List.Count; k++)

                {

                    A5D_GetPara[i] += Convert.ToString((int)A5D_ScanList[j].int_SpecifiedCH_List[k]).PadLeft(3, '0');

                }

                i++;

                // The scalar scan settings follow the three lists, one entry each. They include
                // both the stored channel values and the combo-box positions (ComPriorityCH_Index,
                // ComSpecifiedCH_Index) that the scan page derives from them.
                A5D_GetPara[i++] = ScanMode + Convert.ToString((int)A5D_ScanList[j].int_ScanMode);

                A5D_GetPara[i++] = TxDesigCH + Convert.ToString((int)A5D_ScanList[j].int_TxDesigCH);

                A5D_GetPara[i++] = PriorityCH + Convert.ToString((int)A5D_ScanList[j].int_PriorityCH);

                A5D_GetPara[i++] = SpecifiedCH + Convert.ToString((int)A5D_ScanList[j].int_SpecifiedCH);

                A5D_GetPara[i++] = StayTime + Convert.ToString((int)A5D_ScanList[j].int_StayTime);

                A5D_GetPara[i++] = PriorityScanTime + Convert.ToString((int)A5D_ScanList[j].int_PriorityScanTime);

                A5D_GetPara[i++] = ResumeDelayTime + Convert.ToString((int)A5D_ScanList[j].int_ResumeDelayTime);

                // These two entries store combo-box positions rather than channel numbers.
                // A5D_PrioCH_Updata and A5D_SpecifiedCH_Updata recompute them from the channel
                // values whenever the scan page is refreshed.
                A5D_GetPara[i++] = ComPriorityCHIndex + Convert.ToString((int)A5D_ScanList[j].ComPriorityCH_Index);

                A5D_GetPara[i++] = ComSpecifiedCHIndex + Convert.ToString((int)A5D_ScanList[j].ComSpecifiedCH_Index);


            }

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;


            //Control Buttons

            A5D_GetPara[i++] = LongKeyTime + Convert.ToString((int)A5D_ProgramKey.int_LongKeyTime);

            // The program-key section writes the long-press time, then three key channel values
            // and their combo positions, then the five short-press and five long-press key
            // functions. That is seventeen entries with no separator before the one-touch block.
            A5D_GetPara[i++] = HomeKey + Convert.ToString((int)A5D_ProgramKey.int_HomeKey);

            A5D_GetPara[i++] = SetKey1 + Convert.ToString((int)A5D_ProgramKey.int_SetKey1);

            A5D_GetPara[i++] = SetKey2 + Convert.ToString((int)A5D_ProgramKey.int_SetKey2);

            A5D_GetPara[i++] = ComHomeKeyIndex + Convert.ToString((int)A5D_ProgramKey.ComHomeKey_Index);

            A5D_GetPara[i++] = ComSetKey1Index + Convert.ToString((int)A5D_ProgramKey.ComSetKey1_Index);

            A5D_GetPara[i++] = ComSetKey2Index + Convert.ToString((int)A5D_ProgramKey.ComSetKey2_Index);

            A5D_GetPara[i++] = SPSB1 + Convert.ToString((int)A5D_ProgramKey.int_SP_SB1);

            A5D_GetPara[i++] = SPSB2 + Convert.ToString((int)A5D_ProgramKey.int_SP_SB2);

            A5D_GetPara[i++] = SPA + Convert.ToString((int)A5D_ProgramKey.int_SP_A);

            A5D_GetPara[i++] = SPB + Convert.ToString((int)A5D_ProgramKey.int_SP_B);

            A5D_GetPara[i++] = SPC + Convert.ToString((int)A5D_ProgramKey.int_SP_C);

            A5D_GetPara[i++] = LPSB1 + Convert.ToString((int)A5D_ProgramKey.int_LP_SB1);

            A5D_GetPara[i++] = LPSB2 + Convert.ToString((int)A5D_ProgramKey.int_LP_SB2);

            A5D_GetPara[i++] = LPA + Convert.ToString((int)A5D_ProgramKey.int_LP_A);

            A5D_GetPara[i++] = LPB + Convert.ToString((int)A5D_ProgramKey.int_LP_B);

            A5D_GetPara[i++] = LPC + Convert.ToString((int)A5D_ProgramKey.int_LP_C);



            //---------------一键呼叫

            for (int j = 0; j < 6; j++)

            {

                // Each of the six one-touch entries writes four lines, so this block is always 24
                // consecutive entries. A5D_OneKeySet must therefore hold at least six items.
                A5D_GetPara[i++] = callmode + Convert.ToString((int)A5D_OneKeySet[j].int_CallMode);

                A5D_GetPara[i++] = calltable + Convert.ToString((int)A5D_OneKeySet[j].int_CallTable);

                A5D_GetPara[i++] = calltype + Convert.ToString((int)A5D_OneKeySet[j].int_CallType);

                A5D_GetPara[i++] = sms + Convert.ToString((int)A5D_OneKeySet[j].int_SMS);

            }

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;





            // The signalling section starts with three strings written as they are, then integer
            // settings. The OACSU entry is followed by the usual NONEDATA triple.
            A5D_GetPara[i++] = RadioAlias + A5D_CFBasicSet.str_RadioAlias;

            A5D_GetPara[i++] = RadioID + A5D_CFBasicSet.str_RadioID;

            A5D_GetPara[i++] = AllCallID + A5D_CFBasicSet.str_AllCallID;

            A5D_GetPara[i++] = PreambleTime + Convert.ToString((int)A5D_CFBasicSet.int_PreambleTime);

            A5D_GetPara[i++] = VoiceDelTime + Convert.ToString((int)A5D_CFBasicSet.int_VoiceDelTime);

            A5D_GetPara[i++] = GroCallTime + Convert.ToString((int)A5D_CFBasicSet.int_GroCallTime);

            A5D_GetPara[i++] = PriCallTime + Convert.ToString((int)A5D_CFBasicSet.int_PriCallTime);

            A5D_GetPara[i++] = MixModeTime + Convert.ToString((int)A5D_CFBasicSet.int_MixModeTime);

            A5D_GetPara[i++] = ACKWaitTime + Convert.ToString((int)A5D_CFBasicSet.int_ACKWaitTime);

            A5D_GetPara[i++] = ACKRetriesTime + Convert.ToString((int)A5D_CFBasicSet.int_ACKRetriesTime);

            A5D_GetPara[i++] = ACKReplyTime + Convert.ToString((int)A5D_CFBasicSet.int_ACKReplyTime);

            A5D_GetPara[i++] = TxDelTime + Convert.ToString((int)A5D_CFBasicSet.int_TxDelTime);


            A5D_GetPara[i++] = StunType + Convert.ToString((int)A5D_CFBasicSet.int_StunType);

            A5D_GetPara[i++] = WakeupHead + Convert.ToString((int)A5D_CFBasicSet.int_WakeupHead);

            A5D_GetPara[i++] = RepeatMode + Convert.ToString((int)A5D_CFBasicSet.int_RepeatMode);

            A5D_GetPara[i++] = VocoderType + Convert.ToString((int)A5D_CFBasicSet.int_VocoderType);

            A5D_GetPara[i++] = SMSDataType + Convert.ToString((int)A5D_CFBasicSet.int_SMSDataType);

            A5D_GetPara[i++] = AllCallPermi + Convert.ToString((int)A5D_CFBasicSet.int_AllCallPermi);

            A5D_GetPara[i++] = StunDecode + Convert.ToString((int)A5D_CFBasicSet.int_StunDecode);

            A5D_GetPara[i++] = OACSU + Convert.ToString((int)A5D_CFBasicSet.int_OACSU);

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;





            // The contact count comes first, followed by three lines per contact. With zero
            // contacts only the count line is written before the separator. With five contacts the
            // block is 1 + 15 = 16 entries.
            A5D_GetPara[i++] = ContactNo + Convert.ToString((int)A5D_DigitalContact.Count);

            for (int j = 0; j < A5D_DigitalContact.Count; j++)

            {

                A5D_GetPara[i++] = ContactName + A5D_DigitalContact[j].str_ContactName;

                A5D_GetPara[i++] = ContactType + Convert.ToString((int)A5D_DigitalContact[j].int_ContactType);

                A5D_GetPara[i++] = ContactID + A5D_DigitalContact[j].str_ContactID;

            }

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;



            // Receive groups are written as a count, then for each group its index, name and two
            // counted sub-lists. Every list length therefore appears in the output just before its
            // items.
            A5D_GetPara[i++] = RxGroListNo + Convert.ToString((int)A5D_CFRXGRPList.Count);

            for (int j = 0; j < A5D_CFRXGRPList.Count; j++)

            {

                A5D_GetPara[i++] = RxGroNameIndex + Convert.ToString((int)A5D_CFRXGRPList[j].int_RxGroNameIndex);

                A5D_GetPara[i++] = RxGroName + A5D_CFRXGRPList[j].str_RxGroName;

                // For a group with two available contacts and one member, the entries are index,
                // name, count "2", two contacts, count "1" and one member: seven lines in all.
                A5D_GetPara[i++] = AvailableContactNo + Convert.ToString((int)A5D_CFRXGRPList[j].str_AvailableContact.Count);

                for (int k = 0; k < A5D_CFRXGRPList[j].str_AvailableContact.Count; k++)

                {

                    A5D_GetPara[i++] = AvailableContact + A5D_CFRXGRPList[j].str_AvailableContact[k];

                }

                A5D_GetPara[i++] = GroupMemberNo + Convert.ToString((int)A5D_CFRXGRPList[j].str_GroupMember.Count);

                for (int k = 0; k < A5D_CFRXGRPList[j].str_GroupMember.Count; k++)

                {

                    A5D_GetPara[i++] = GroupMember + A5D_CFRXGRPList[j].str_GroupMember[k];

                }



            }

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;



            // The count is joined by string concatenation of an int, which gives the same decimal
            // text as Convert.ToString. Each outbox message then adds one line.
            A5D_GetPara[i++] = OutSMSNo + A5D_SMS_OutBox.Count;

            for (int j = 0; j < A5D_SMS_OutBox.Count; j++)

            {

                A5D_GetPara[i++] = OutSMSContent + A5D_SMS_OutBox[j].str_OutSMSContent;

            }



            // The inbox writes its count and then three lines per message: content, sender and
            // status, in that order.
            A5D_GetPara[i++] = InSMSNo + A5D_SMS_InBox.Count;

            for (int j = 0; j < A5D_SMS_InBox.Count; j++)

            {

                A5D_GetPara[i++] = InSMSContent + A5D_SMS_InBox[j].str_InSMSContent;

                A5D_GetPara[i++] = InSenderID + A5D_SMS_InBox[j].str_InSenderID;

                A5D_GetPara[i++] = InSMSStatus + A5D_SMS_InBox[j].str_InSMSStatus;

            }

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;

            A5D_GetPara[i++] = NONEDATA;





            // Channels 0 to 15 are written, each as 22 fields plus a NONEDATA triple. The channel
            // block is therefore always 16 × 25 = 400 entries, whatever A5D_MAX_CH_NUM is, and
            // A5D_Chinfo must contain at least sixteen items.
            for (int j = 0; j < 16; j++)

            {

                A5D_GetPara[i++] = CHName + A5D_Chinfo[j].str_CHName;

                A5D_GetPara[i++] = RxFreq + A5D_Chinfo[j].str_RxFreq;

                A5D_GetPara[i++] = TxFreq + A5D_Chinfo[j].str_TxFreq;

                A5D_GetPara[i++] = CHType + Convert.ToString((int)A5D_Chinfo[j].int_CHType);

                A5D_GetPara[i++] = TxPower + Convert.ToString((int)A5D_Chinfo[j].int_TxPower);

                A5D_GetPara[i++] = CHScanList + Convert.ToString((int)A5D_Chinfo[j].int_CHScanList);

                A5D_GetPara[i++] = AutoSwitch + Convert.ToString((int)A5D_Chinfo[j].int_AutoSwitch);

                A5D_GetPara[i++] = TalkAround + Convert.ToString((int)A5D_Chinfo[j].int_TalkAround);

                A5D_GetPara[i++] = AutoScan + Convert.ToString((int)A5D_Chinfo[j].int_AutoScan);

                A5D_GetPara[i++] = RxPL + Convert.ToString((int)A5D_Chinfo[j].int_RxPL);

                A5D_GetPara[i++] = TxPL + Convert.ToString((int)A5D_Chinfo[j].int_TxPL);

                A5D_GetPara[i++] = BandWidth + Convert.ToString((int)A5D_Chinfo[j].int_BandWidth);

                A5D_GetPara[i++] = PTTID + Convert.ToString((int)A5D_Chinfo[j].int_PTTID);

                A5D_GetPara[i++] = SquelchMode + Convert.ToString((int)A5D_Chinfo[j].int_SquelchMode);

                A5D_GetPara[i++] = AnalogLock + Convert.ToString((int)A5D_Chinfo[j].int_AnalogLock);

                // The transmit-name contact and the receive group list are each written twice,
                // once as a combo position and once as display text. A5D_ChInfo_ComponentInit
                // rebuilds the text from the position.
                A5D_GetPara[i++] = TxNameIndex + Convert.ToString((int)A5D_Chinfo[j].int_TxName);

                A5D_GetPara[i++] = TxName + A5D_Chinfo[j].str_TxName;

                A5D_GetPara[i++] = CHRxGroListIndex + Convert.ToString((int)A5D_Chinfo[j].int_CHRxGroList);

                A5D_GetPara[i++] = CHRxGroList + A5D_Chinfo[j].str_CHRxGroListName;

                A5D_GetPara[i++] = RxColourCode + Convert.ToString((int)A5D_Chinfo[j].int_RxColourCode);

                A5D_GetPara[i++] = TxColourCode + Convert.ToString((int)A5D_Chinfo[j].int_TxColourCode);

                A5D_GetPara[i++] = DigitalLock + Convert.ToString((int)A5D_Chinfo[j].int_DigitalLock);

                A5D_GetPara[i++] = NONEDATA;

                A5D_GetPara[i++] = NONEDATA;

                A5D_GetPara[i++] = NONEDATA;



            }





            // Only str_UDef124 to str_UDef129 are written in this last section, and no NONEDATA
            // triple follows it.
            A5D_GetPara[i++] = UDef124 + A5D_CustomDLDPL.str_UDef124;

            A5D_GetPara[i++] = UDef125 + A5D_CustomDLDPL.str_UDef125;

            A5D_GetPara[i++] = UDef126 + A5D_CustomDLDPL.str_UDef126;

            A5D_GetPara[i++] = UDef127 + A5D_CustomDLDPL.str_UDef127;

            A5D_GetPara[i++] = UDef128 + A5D_CustomDLDPL.str_UDef128;

            A5D_GetPara[i++] = UDef129 + A5D_CustomDLDPL.str_UDef129;







            // DataTotal receives the final write position, which equals the number of filled
            // entries. For example, if the last entry went into slot 611, DataTotal is 612.
            DataTotal = i;

        }

        /// <summary>
        /// Loads the default parameter file if it exists and its checksum trailer matches. Every
        /// failure path calls A5D_default_parameters and returns before A5D_Set_DefPara runs.
        /// </summary>
        private void A5D_Read_DataFile()

        {

            //打开默认参数文件

            checkSUM = 0xFF;

            // A receive group is appended, and element 0 then gets fresh empty contact and member
            // lists. This runs before any early return, so group 0 exists on every path, including
            // each fallback to defaults.
            A5D_CFRXGRPList.Add(new PublicClass.Rec_GroList());

            A5D_CFRXGRPList[0].str_AvailableContact = new List<string>();

            A5D_CFRXGRPList[0].str_GroupMember = new List<string>();



            // The file is looked up in the application's startup directory under a fixed name.
            string A5D_defaultDataFile = Application.StartupPath + "\\A5D_DefaultParameters.txt";



            // Either a missing file or a set MainForm.isOpenParaFile flag makes this load defaults
            // in place of the file. The checksum fields are then left unchanged.
            if (!File.Exists(A5D_defaultDataFile) || MainForm.isOpenParaFile)

            {

                A5D_default_parameters();



                return;

            }





            // Each text line passes through Split and is stored at SetIndex. This method does not
            // reset SetIndex, so lines are stored from whatever position it already holds, and the
            // trailer reads below are relative to the final position.
            StreamReader DataSteam = new StreamReader(A5D_defaultDataFile);

            string line = string.Empty;



            // Reading stops when ReadLine returns null at end of file. A file with N lines
            // advances SetIndex by exactly N.
            while ((line = DataSteam.ReadLine()) != null)

                A5D_SetPara[SetIndex++] = Split(line);

            // The reader is closed before the raw-byte pass below reopens the same file through
            // File.ReadAllBytes.
            DataSteam.Close();



            try

            {

                // The last two stored lines form the trailer: the number of leading bytes covered
                // by the checksum, then the expected checksum. For example, final lines "1200" and
                // "37" give Bytelength 1200 and Rd_FileCheckSUM 37. A non-numeric trailer, or an
                // index below zero when too few lines were read, lands in the catch block.
                Bytelength = int.Parse(A5D_SetPara[SetIndex - 2]);

                Rd_FileCheckSUM = int.Parse(A5D_SetPara[SetIndex - 1]);

            }

            catch

            {

                // A trailer that cannot be parsed is reported with the same warning as a checksum
                // mismatch, and the defaults are loaded.
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A5D_default_parameters();
                return;



            }



            System.IO.FileInfo A5D_defaultDataFileInfo = new System.IO.FileInfo(A5D_defaultDataFile);



            byte[] bytes = new byte[Bytelength];



            // The file is read a second time as raw bytes, independent of the line splitting
            // above, so the checksum covers the exact bytes on disk, including line endings.
            bytes = System.IO.File.ReadAllBytes(A5D_defaultDataFile);            //读取文件中的所有字节到字节数组Bytes

            // The XOR accumulator starts at 0xFF, and each covered byte is XORed into it. For
            // example, bytes 0x01 then 0x02 give 0xFF ^ 0x01 = 0xFE, then 0xFE ^ 0x02 = 0xFC.
            byte[] byte1 = new byte[] { Convert.ToByte(0xFF) };   //异或结果的初始值



            // The loop runs only when Bytelength is strictly less than the file length, which
            // keeps every index below Bytelength inside the byte array. When the condition fails,
            // checkSUM keeps its starting value 0xFF and is compared as it is.
            if (Bytelength < A5D_defaultDataFileInfo.Length)

            {



                for (int i = 0; i < Bytelength; i++)

                {

                    byte1[0] = (byte)(byte1[0] ^ bytes[i]);

                }

                // The single accumulator byte becomes checkSUM, so the checksum is always in the
                // range 0 to 255.
                checkSUM = byte1[0];

            }







            // The computed checksum is also kept as text in str_checkSUM.
            str_checkSUM = checkSUM.ToString();

            // A mismatch between the computed value and the trailer value shows the warning and
            // switches to defaults. For example, a computed 0xFC (252) against a trailer of 37
            // fails.
            if (checkSUM != Rd_FileCheckSUM)

            {

                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A5D_default_parameters();
                return;

            }





            // Only after the trailer parses and the checksum matches are the stored lines handed
            // over to be applied.
            A5D_Set_DefPara(A5D_SetPara);

        }

    }

}
