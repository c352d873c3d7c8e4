/*
 * Turns the form's in-memory radio settings into a flat array of label-plus-value strings, and
 * loads a saved parameter set from disk after checking an XOR checksum. A2D_Get_DefPara walks each
 * settings group in a fixed order and writes into A2D_GetPara, closing most groups with three
 * NONEDATA entries, then records the entry count in DataTotal. A2D_Read_DataFile reads
 * A2D_DefaultParameters.Rce from the startup folder line by line into A2D_SetPara. It treats the
 * last two entries as a covered byte length and an expected checksum, and passes the array to
 * A2D_Set_DefPara only when both check out; every other outcome falls back to
 * A2D_default_parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Timers;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /// <summary>
        /// Fills A2D_GetPara from index 0 upward with one string per setting, made by appending the
        /// setting's current value to the label field of the same name; int values go through
        /// Convert.ToString first. The order of the groups, and of the entries inside them, is the
        /// layout of the result, so inserting, removing or moving any line shifts the index of
        /// every later entry. On return DataTotal holds the number of entries written.
        /// </summary>
        public void A2D_Get_DefPara()
        {
            // index is the next free slot; every store uses index++, so the counter always equals
            // the number of entries written so far.
            int index = 0;
            string EditFormStr = SerialNo + A2D_RadioInfo.str_SerialNo;
            A2D_GetPara[index++] = EditFormStr;
            
            EditFormStr = ModeName + A2D_RadioInfo.str_ModeName;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = FimVersion + A2D_RadioInfo.str_FimVersion;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = DSPVersion + A2D_RadioInfo.str_DSPVersion;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = FreqRange + A2D_RadioInfo.str_FreqRange;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = RadioDataVersion + A2D_RadioInfo.str_RadioDataVersion;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = LastProgramData + A2D_RadioInfo.str_LastProgramData;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ServicePassWd + A2D_RadioInfo.str_ServicePassWd;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ServiceInfo + A2D_RadioInfo.str_ServiceInfo;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = FreqLow + A2D_RadioInfo.str_FreqLow;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = FreqUp + A2D_RadioInfo.str_FreqUp;
            A2D_GetPara[index++] = EditFormStr;
            // Three NONEDATA entries close the group. The radio information above takes indices 0
            // to 10 and these fillers take 11 to 13, so the basic settings start at 14.
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // The first five values in this group are strings copied as they are; from SQLevel on,
            // int fields are converted, so a value of 3 becomes the text 3 after the label.
            EditFormStr = CodeplugPW + A2D_BasicPara.str_CodeplugPW;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = VerifyPW + A2D_BasicPara.str_VerifyPW;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ConfirmPW + A2D_BasicPara.str_ConfirmPW;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = PwrOnContent + A2D_BasicPara.str_PwrOnContent;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = VOXDelayTime + A2D_BasicPara.str_VOXDelayTime;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SQLevel + Convert.ToString(A2D_BasicPara.int_SQLevel);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = BatteryMode + Convert.ToString(A2D_BasicPara.int_BatteryMode);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SaveModeDelay + Convert.ToString(A2D_BasicPara.int_SaveModeDelay);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = BackLight + Convert.ToString(A2D_BasicPara.int_BackLight);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = BackLightTime + Convert.ToString(A2D_BasicPara.int_BackLightTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = KeyLock + Convert.ToString(A2D_BasicPara.int_KeyLock);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ReverseBurst + Convert.ToString(A2D_BasicPara.int_ReverseBurst);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = MenuReset + Convert.ToString(A2D_BasicPara.int_MenuReset);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = Language + Convert.ToString(A2D_BasicPara.int_Language);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = RemoteMonitor + Convert.ToString(A2D_BasicPara.int_RemoteMonitor);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = RecordingStandby + Convert.ToString(A2D_BasicPara.int_RecordingStandby);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ESCAlert + Convert.ToString(A2D_BasicPara.int_ESCAlert);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = InterferenceSuppressor + Convert.ToString(A2D_BasicPara.int_InterferenceSuppressor);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = OnDisplay + Convert.ToString(A2D_BasicPara.int_OnDisplay);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = TOT + Convert.ToString(A2D_BasicPara.int_TOT);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = TOTWaming + Convert.ToString(A2D_BasicPara.int_TOTWaming);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = TOTReKey + Convert.ToString(A2D_BasicPara.int_TOTReKey);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = TOTReset + Convert.ToString(A2D_BasicPara.int_TOTReset);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = VOX + Convert.ToString(A2D_BasicPara.int_VOX);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = Sensitivity + Convert.ToString(A2D_BasicPara.int_Sensitivity);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SelectZone + Convert.ToString(A2D_BasicPara.int_SelectZone);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = MRMode + Convert.ToString(A2D_BasicPara.int_MRMode);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = HomeChMode + Convert.ToString(A2D_BasicPara.int_HomeChMode);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = PWRChIndex + Convert.ToString(A2D_BasicPara.int_PWRChIndex);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = PWRZone + Convert.ToString(A2D_BasicPara.int_PWRZone);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = WorkZone + Convert.ToString(A2D_BasicPara.int_WorkZone);
            A2D_GetPara[index++] = EditFormStr;
            // The 31 basic entries occupy indices 14 to 44, so these fillers take 45 to 47 and the
            // tone and LED group starts at 48.
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // Tone and LED group: 16 entries at indices 48 to 63. Several labels differ from the
            // field they carry (ToneMode carries int_TalkPermitTone, AllOn carries
            // int_LEDEnableAll), so pair label and field by line, not by name.
            EditFormStr = Tone + Convert.ToString(A2D_Tone_LED.int_EnableTone);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = VoicePrompt + Convert.ToString(A2D_Tone_LED.int_VoicePromptLanguage);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = PowerOn + Convert.ToString(A2D_Tone_LED.int_PowerOnVoicePromptType);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = BatteryLowTone + Convert.ToString(A2D_Tone_LED.int_EnableBatteryLowTone);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = KeyTone + Convert.ToString(A2D_Tone_LED.int_EnableKeyTone);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ToneMode + Convert.ToString(A2D_Tone_LED.int_TalkPermitTone);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = PrivateCall + Convert.ToString(A2D_Tone_LED.int_EnablePrivateCall);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = GroupCall + Convert.ToString(A2D_Tone_LED.int_EnableGroupCall);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = CallEnd + Convert.ToString(A2D_Tone_LED.int_EnableCallEnd);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ConversationEnd + Convert.ToString(A2D_Tone_LED.int_EnableConversationEnd);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SMSTone + Convert.ToString(A2D_Tone_LED.int_EnableSMSTone);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = AllOn + Convert.ToString(A2D_Tone_LED.int_LEDEnableAll);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = TxLED + Convert.ToString(A2D_Tone_LED.int_TxLED);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = RxLED + Convert.ToString(A2D_Tone_LED.int_RxLED);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ScanStatus + Convert.ToString(A2D_Tone_LED.int_LEDScanStatus);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = BatteryLowLED + Convert.ToString(A2D_Tone_LED.int_LEDBatteryLow);
            A2D_GetPara[index++] = EditFormStr;
            // Fillers at 64 to 66; the scan list entries start at 67.
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // The loop runs for i = 0 only, so only the first element of A2D_ScanList is written;
            // its twelve entries take indices 67 to 78.
            for (int i = 0; i < 1; i++)
            {
                // Each channel list becomes a single entry: every number is left-padded with zeros
                // to three characters and appended with no separator, so a list of 5, 12 and 100
                // gives the label followed by 005012100. PadLeft never shortens text, so the
                // three-character grouping holds only for values 0 to 999. An empty list yields
                // the bare label.
                EditFormStr = AvailableCHlist;
                for (int j = 0; j < A2D_ScanList[i].int_AvailableCH_List.Count; j++)
                {
                    EditFormStr += Convert.ToString(A2D_ScanList[i].int_AvailableCH_List[j]).PadLeft(3, '0');
                }
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = CHMemberlist;
                for (int j = 0; j < A2D_ScanList[i].int_CHMember_List.Count; j++)
                {
                    EditFormStr += Convert.ToString(A2D_ScanList[i].int_CHMember_List[j]).PadLeft(3, '0');
                }
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = SpecifiedCHlist;
                for (int j = 0; j < A2D_ScanList[i].int_SpecifiedCH_List.Count; j++)
                {
                    EditFormStr += Convert.ToString(A2D_ScanList[i].int_SpecifiedCH_List[j]).PadLeft(3, '0');
                }
                A2D_GetPara[index++] = EditFormStr;
                // After the three lists come nine single values, ending with the two combo-box
                // index fields ComPriorityCH_Index and ComSpecifiedCH_Index.
                EditFormStr = ScanMode + Convert.ToString(A2D_ScanList[i].int_ScanMode);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = TxDesigCH + Convert.ToString(A2D_ScanList[i].int_TxDesigCH);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = PriorityCH + Convert.ToString(A2D_ScanList[i].int_PriorityCH);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = SpecifiedCH + Convert.ToString(A2D_ScanList[i].int_SpecifiedCH);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = StayTime + Convert.ToString(A2D_ScanList[i].int_StayTime);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = PriorityScanTime + Convert.ToString(A2D_ScanList[i].int_PriorityScanTime);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = ResumeDelayTime + Convert.ToString(A2D_ScanList[i].int_ResumeDelayTime);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = ComPriorityCHIndex + Convert.ToString(A2D_ScanList[i].ComPriorityCH_Index);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = ComSpecifiedCHIndex + Convert.ToString(A2D_ScanList[i].ComSpecifiedCH_Index);
                A2D_GetPara[index++] = EditFormStr;
            }
            // Fillers at 79 to 81; the program key group begins at 82.
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            
            // Program key group: 17 entries at 82 to 98. It is not followed by NONEDATA, so the
            // one-key entries start directly at 99.
            EditFormStr = LongKeyTime + Convert.ToString(A2D_ProgramKey.int_LongKeyTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = HomeKey + Convert.ToString(A2D_ProgramKey.int_HomeKey);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SetKey1 + Convert.ToString(A2D_ProgramKey.int_SetKey1);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SetKey2 + Convert.ToString(A2D_ProgramKey.int_SetKey2);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ComHomeKeyIndex + Convert.ToString(A2D_ProgramKey.ComHomeKey_Index);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ComSetKey1Index + Convert.ToString(A2D_ProgramKey.ComSetKey1_Index);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ComSetKey2Index + Convert.ToString(A2D_ProgramKey.ComSetKey2_Index);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SPSB1 + Convert.ToString(A2D_ProgramKey.int_SP_SB1);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SPSB2 + Convert.ToString(A2D_ProgramKey.int_SP_SB2);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SPA + Convert.ToString(A2D_ProgramKey.int_SP_A);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SPB + Convert.ToString(A2D_ProgramKey.int_SP_B);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SPC + Convert.ToString(A2D_ProgramKey.int_SP_C);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = LPSB1 + Convert.ToString(A2D_ProgramKey.int_LP_SB1);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = LPSB2 + Convert.ToString(A2D_ProgramKey.int_LP_SB2);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = LPA + Convert.ToString(A2D_ProgramKey.int_LP_A);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = LPB + Convert.ToString(A2D_ProgramKey.int_LP_B);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = LPC + Convert.ToString(A2D_ProgramKey.int_LP_C);
            A2D_GetPara[index++] = EditFormStr;

            // Six one-key records of four entries each, 24 entries at 99 to 122, written record by
            // record: mode, table, type and SMS of record 0, then of record 1, and so on.
            // A2D_OneKeySet must hold at least six elements or the indexer throws.
            for (int i = 0; i < 6; i++)
            {
                EditFormStr = callmode + Convert.ToString(A2D_OneKeySet[i].int_CallMode);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = calltable + Convert.ToString(A2D_OneKeySet[i].int_CallTable);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = calltype + Convert.ToString(A2D_OneKeySet[i].int_CallType);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = sms + Convert.ToString(A2D_OneKeySet[i].int_SMS);
                A2D_GetPara[index++] = EditFormStr;
            }
            // Fillers at 123 to 125.
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // Group of 20 entries at 126 to 145; the first three values are strings, the rest are
            // ints.
            EditFormStr = RadioAlias + A2D_CFBasicSet.str_RadioAlias;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = RadioID + A2D_CFBasicSet.str_RadioID;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = AllCallID + A2D_CFBasicSet.str_AllCallID;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = PreambleTime + Convert.ToString(A2D_CFBasicSet.int_PreambleTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = VoiceDelTime + Convert.ToString(A2D_CFBasicSet.int_VoiceDelTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = GroCallTime + Convert.ToString(A2D_CFBasicSet.int_GroCallTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = PriCallTime + Convert.ToString(A2D_CFBasicSet.int_PriCallTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = MixModeTime + Convert.ToString(A2D_CFBasicSet.int_MixModeTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ACKWaitTime + Convert.ToString(A2D_CFBasicSet.int_ACKWaitTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ACKRetriesTime + Convert.ToString(A2D_CFBasicSet.int_ACKRetriesTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = ACKReplyTime + Convert.ToString(A2D_CFBasicSet.int_ACKReplyTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = TxDelTime + Convert.ToString(A2D_CFBasicSet.int_TxDelTime);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = StunType + Convert.ToString(A2D_CFBasicSet.int_StunType);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = WakeupHead + Convert.ToString(A2D_CFBasicSet.int_WakeupHead);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = RepeatMode + Convert.ToString(A2D_CFBasicSet.int_RepeatMode);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = VocoderType + Convert.ToString(A2D_CFBasicSet.int_VocoderType);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = SMSDataType + Convert.ToString(A2D_CFBasicSet.int_SMSDataType);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = AllCallPermi + Convert.ToString(A2D_CFBasicSet.int_AllCallPermi);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = StunDecode + Convert.ToString(A2D_CFBasicSet.int_StunDecode);
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = OACSU + Convert.ToString(A2D_CFBasicSet.int_OACSU);
            A2D_GetPara[index++] = EditFormStr;
            // Fillers at 146 to 148, so the contact count always lands at index 149.
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // The contact count is written before the contacts, then three entries per contact.
            // With two contacts the count sits at 149, the contacts fill 150 to 155, the fillers
            // 156 to 158 and the receive-group count falls at 159; from here on every index
            // depends on the list sizes. With no contacts the count is followed straight by the
            // fillers.
            EditFormStr = ContactNo + Convert.ToString(A2D_DigitalContact.Count);
            A2D_GetPara[index++] = EditFormStr;
            for (int i = 0; i < A2D_DigitalContact.Count; i++)
            {
                EditFormStr = ContactName + A2D_DigitalContact[i].str_ContactName;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = ContactType + Convert.ToString(A2D_DigitalContact[i].int_ContactType);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = ContactID + A2D_DigitalContact[i].str_ContactID;
                A2D_GetPara[index++] = EditFormStr;
            }
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // Receive-group section: the group count, then for each group its index, its name, a
            // count of available contacts followed by that many entries, and a count of members
            // followed by that many entries. A group with two available contacts and one member
            // therefore takes 3 + 2 + 1 + 1 = 7 entries.
            EditFormStr = RxGroListNo + Convert.ToString(A2D_CFRXGRPList.Count);
            A2D_GetPara[index++] = EditFormStr;
            for (int i = 0; i < A2D_CFRXGRPList.Count; i++)
            {
                EditFormStr = RxGroNameIndex + Convert.ToString(A2D_CFRXGRPList[i].int_RxGroNameIndex);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = RxGroName + A2D_CFRXGRPList[i].str_RxGroName;
                A2D_GetPara[index++] = EditFormStr;
                // The count is taken from the list itself, so it always matches the number of
                // AvailableContact entries written right after it.
                EditFormStr = AvailableContactNo + Convert.ToString(A2D_CFRXGRPList[i].str_AvailableContact.Count);
                A2D_GetPara[index++] = EditFormStr;
                for (int j = 0; j < A2D_CFRXGRPList[i].str_AvailableContact.Count; j++)
                {
                    EditFormStr = AvailableContact + A2D_CFRXGRPList[i].str_AvailableContact[j];
                    A2D_GetPara[index++] = EditFormStr;
                }
                EditFormStr = GroupMemberNo + Convert.ToString(A2D_CFRXGRPList[i].str_GroupMember.Count);
                A2D_GetPara[index++] = EditFormStr;
                for (int j = 0; j < A2D_CFRXGRPList[i].str_GroupMember.Count; j++)
                {
                    EditFormStr = GroupMember + A2D_CFRXGRPList[i].str_GroupMember[j];
                    A2D_GetPara[index++] = EditFormStr;
                }
            }
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // Outbox count and messages, then inbox count and three entries per inbox message,
            // with no fillers between the two boxes. The int count is joined by string
            // concatenation, which gives the same digits as Convert.ToString.
            EditFormStr = OutSMSNo + A2D_SMS_OutBox.Count;
            A2D_GetPara[index++] = EditFormStr;
            for (int i = 0; i < A2D_SMS_OutBox.Count; i++)
            {
                EditFormStr = OutSMSContent + A2D_SMS_OutBox[i].str_OutSMSContent;
                A2D_GetPara[index++] = EditFormStr;
            }
            EditFormStr = InSMSNo + A2D_SMS_InBox.Count;
            A2D_GetPara[index++] = EditFormStr;
            for (int i = 0; i < A2D_SMS_InBox.Count; i++)
            {
                EditFormStr = InSMSContent + A2D_SMS_InBox[i].str_InSMSContent;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = InSenderID + A2D_SMS_InBox[i].str_InSenderID;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = InSMSStatus + A2D_SMS_InBox[i].str_InSMSStatus;
                A2D_GetPara[index++] = EditFormStr;
            }
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;
            A2D_GetPara[index++] = NONEDATA;

            // Exactly 16 channels are written from A2D_Chinfo, each as 22 entries plus three
            // fillers, so this section is always 400 entries long; A2D_Chinfo must hold at least
            // 16 elements.
            for (int i = 0; i < 16; i++)
            {
                EditFormStr = CHName + A2D_Chinfo[i].str_CHName;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = RxFreq + A2D_Chinfo[i].str_RxFreq;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = TxFreq + A2D_Chinfo[i].str_TxFreq;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = CHType + Convert.ToString(A2D_Chinfo[i].int_CHType);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = TxPower + Convert.ToString(A2D_Chinfo[i].int_TxPower);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = CHScanList + Convert.ToString(A2D_Chinfo[i].int_CHScanList);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = AutoSwitch + Convert.ToString(A2D_Chinfo[i].int_AutoSwitch);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = TalkAround + Convert.ToString(A2D_Chinfo[i].int_TalkAround);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = AutoScan + Convert.ToString(A2D_Chinfo[i].int_AutoScan);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = RxPL + Convert.ToString(A2D_Chinfo[i].int_RxPL);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = TxPL + Convert.ToString(A2D_Chinfo[i].int_TxPL);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = BandWidth + Convert.ToString(A2D_Chinfo[i].int_BandWidth);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = PTTID + Convert.ToString(A2D_Chinfo[i].int_PTTID);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = SquelchMode + Convert.ToString(A2D_Chinfo[i].int_SquelchMode);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = AnalogLock + Convert.ToString(A2D_Chinfo[i].int_AnalogLock);
                A2D_GetPara[index++] = EditFormStr;
                // Both the index (int_TxName) and the text (str_TxName) are written, and the
                // receive group list of the channel follows the same index-then-name pair.
                EditFormStr = TxNameIndex + Convert.ToString(A2D_Chinfo[i].int_TxName);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = TxName + A2D_Chinfo[i].str_TxName;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = CHRxGroListIndex + Convert.ToString(A2D_Chinfo[i].int_CHRxGroList);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = CHRxGroList + A2D_Chinfo[i].str_CHRxGroListName;
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = RxColourCode + Convert.ToString(A2D_Chinfo[i].int_RxColourCode);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = TxColourCode + Convert.ToString(A2D_Chinfo[i].int_TxColourCode);
                A2D_GetPara[index++] = EditFormStr;
                EditFormStr = DigitalLock + Convert.ToString(A2D_Chinfo[i].int_DigitalLock);
                A2D_GetPara[index++] = EditFormStr;
                // The fillers sit inside the loop, so every channel, the last one included, is
                // followed by three NONEDATA entries and the custom entries come right after them.
                A2D_GetPara[index++] = NONEDATA;
                A2D_GetPara[index++] = NONEDATA;
                A2D_GetPara[index++] = NONEDATA;
            }
            // Six custom entries end the array, with no fillers after them.
            EditFormStr = UDef124 + A2D_CustomDLDPL.str_UDef124;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = UDef125 + A2D_CustomDLDPL.str_UDef125;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = UDef126 + A2D_CustomDLDPL.str_UDef126;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = UDef127 + A2D_CustomDLDPL.str_UDef127;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = UDef128 + A2D_CustomDLDPL.str_UDef128;
            A2D_GetPara[index++] = EditFormStr;
            EditFormStr = UDef129 + A2D_CustomDLDPL.str_UDef129;
            A2D_GetPara[index++] = EditFormStr;
            // index now equals the entry count. With no contacts, groups or messages: 149 fixed
            // entries, contact count and fillers to 153, group count and fillers to 157, the two
            // message counts and fillers to 162, 400 channel entries to 562 and six custom
            // entries, so DataTotal is 568.
            DataTotal = index;
        }

        /// <summary>
        /// 读取保存在本地上次的参数数据至程序中
        /// </summary>
        private void A2D_Read_DataFile()
        {
            // Seed of the XOR checksum; it is also the value kept when the length test below skips
            // the loop.
            checkSUM = 255;
            // A new group record is appended and the first entry of A2D_CFRXGRPList gets fresh
            // empty lists; this runs before the file checks, so it happens on every path, the
            // default-parameter one included.
            A2D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A2D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A2D_CFRXGRPList[0].str_GroupMember = new List<string>();
            // The file name is fixed and resolved against the application's startup folder.
            string strPath = Application.StartupPath + "\\A2D_DefaultParameters.Rce";

            // The defaults are also used when MainForm.isOpenParaFile is true, even if the file
            // exists; in both cases nothing is read from disk.
            if (!File.Exists(strPath) || MainForm.isOpenParaFile)//假如没有文件，恢复默认出厂参数
            {
                A2D_default_parameters();
                return;
            }

            // Each line passes through Split and is stored in A2D_SetPara from the current
            // SetIndex on; afterwards SetIndex points one past the last stored entry.
            StreamReader sr = new StreamReader(strPath);
            string line = string.Empty;
            while ((line = sr.ReadLine()) != null)
            {
                A2D_SetPara[SetIndex++] = Split(line);
            }
            sr.Close();
            try
            {
                // The last two stored entries are parsed as the covered byte length and the
                // expected checksum. Non-numeric text throws FormatException, and a SetIndex below
                // 2 makes the index negative and throws; the bare catch takes any of these, warns
                // that the parameter file may have been modified, and falls back to defaults.
                Bytelength = int.Parse(A2D_SetPara[SetIndex - 2]);
                Rd_FileCheckSUM = int.Parse(A2D_SetPara[SetIndex - 1]);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A2D_default_parameters();
                return;
            }
            // The whole file is read again as raw bytes for the checksum, and FileInfo supplies
            // its size for the length test.
            FileInfo fInfo = new FileInfo(strPath);
            byte[] dat = new byte[Bytelength];
            dat = File.ReadAllBytes(strPath);
            byte[] SUM;
            SUM = new byte[1] { Convert.ToByte(255) };
            // The sum is computed only when the covered length is smaller than the file size;
            // otherwise checkSUM keeps 255, and the file then loads only if its stored checksum is
            // also 255.
            if (Bytelength < fInfo.Length)
            {
                // XOR of the first Bytelength bytes, starting from 255: bytes 1 and 2 give 255 ^ 1
                // = 254, then 254 ^ 2 = 252. Bytes from position Bytelength onward take no part in
                // the sum.
                for (int i = 0; i < Bytelength; i++)
                {
                    SUM[0] = (byte)(SUM[0] ^ dat[i]);
                }
                checkSUM = SUM[0];
            }
            // str_checkSUM keeps the decimal text of the computed value even when the comparison
            // below fails.
            str_checkSUM = checkSUM.ToString();
            // A mismatch shows the same warning as a parse failure and loads defaults instead of
            // the file's values.
            if (checkSUM != Rd_FileCheckSUM)
            {
                System.Windows.Forms.MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A2D_default_parameters();
                return;
            }
            // Only a file that passes both checks reaches A2D_Set_DefPara, which receives the
            // whole array, the two trailing number entries included.
            A2D_Set_DefPara(A2D_SetPara);
        }
    }
}
