/*
 * Serializes the A16D form's radio model into A16D_GetPara as label-plus-value strings, and loads
 * the startup parameter file after checking it with an XOR checksum. A16D_Get_DefPara writes the
 * sections in exactly the order A16D_Set_DefPara reads them, closes most sections with three
 * NONEDATA entries, and records the entry count in DataTotal. A16D_Read_DataFile uses
 * A16D_default_parameters instead when the file is absent, when MainForm.isOpenParaFile is set, or
 * when the length or checksum lines fail. Otherwise it splits each line into A16D_SetPara and
 * passes that array to A16D_Set_DefPara.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        /// <summary>
        /// Fills A16D_GetPara from index 0 onward. The array must already be large enough for every
        /// entry; the count grows with contacts, groups and messages, and if it runs out an
        /// IndexOutOfRangeException stops the method partway.
        /// </summary>
        public void A16D_Get_DefPara()
        {
            // DefParaLen is both the write cursor and, at the end, the number of entries written.
            int DefParaLen = 0;
            
            //0--head
            string strTemp = SerialNo + A16D_RadioInfo.str_SerialNo;
            // Each entry is a label field followed directly by its value. The reader matches
            // entries by position, so the order of these writes matters more than the labels.
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ModeName + A16D_RadioInfo.str_ModeName;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = FimVersion + A16D_RadioInfo.str_FimVersion;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = DSPVersion + A16D_RadioInfo.str_DSPVersion;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = FreqRange + A16D_RadioInfo.str_FreqRange;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = RadioDataVersion + A16D_RadioInfo.str_RadioDataVersion;
            A16D_GetPara[DefParaLen++] = strTemp;
            // The model's date is written as is; A16D_Set_DefPara replaces it with the current
            // date when it reads the array back.
            strTemp = LastProgramData + A16D_RadioInfo.str_LastProgramData;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ServicePassWd + A16D_RadioInfo.str_ServicePassWd;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ServiceInfo + A16D_RadioInfo.str_ServiceInfo;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = FreqLow + A16D_RadioInfo.str_FreqLow;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = FreqUp + A16D_RadioInfo.str_FreqUp;
            A16D_GetPara[DefParaLen++] = strTemp;
            // Three NONEDATA placeholders end the header section. The reader consumes them into
            // discarded locals, so removing them here would shift every later field by three
            // entries.
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //1--basic parameter
            strTemp = CodeplugPW + A16D_BasicPara.str_CodeplugPW;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = VerifyPW + A16D_BasicPara.str_VerifyPW;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ConfirmPW + A16D_BasicPara.str_ConfirmPW;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = PwrOnContent + A16D_BasicPara.str_PwrOnContent;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = VOXDelayTime + A16D_BasicPara.str_VOXDelayTime;
            A16D_GetPara[DefParaLen++] = strTemp;
            // Integer settings are written with Convert.ToString, giving plain decimal text that
            // Convert.ToInt32 on the reading side turns back into the same number.
            strTemp = SQLevel + Convert.ToString(A16D_BasicPara.int_SQLevel);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = BatteryMode + Convert.ToString(A16D_BasicPara.int_BatteryMode);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SaveModeDelay + Convert.ToString(A16D_BasicPara.int_SaveModeDelay);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = BackLight + Convert.ToString(A16D_BasicPara.int_BackLight);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = BackLightTime + Convert.ToString(A16D_BasicPara.int_BackLightTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = KeyLock + Convert.ToString(A16D_BasicPara.int_KeyLock);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ReverseBurst + Convert.ToString(A16D_BasicPara.int_ReverseBurst);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = MenuReset + Convert.ToString(A16D_BasicPara.int_MenuReset);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = Language + Convert.ToString(A16D_BasicPara.int_Language);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = RemoteMonitor + Convert.ToString(A16D_BasicPara.int_RemoteMonitor);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = RecordingStandby + Convert.ToString(A16D_BasicPara.int_RecordingStandby);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ESCAlert + Convert.ToString(A16D_BasicPara.int_ESCAlert);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = InterferenceSuppressor + Convert.ToString(A16D_BasicPara.int_InterferenceSuppressor);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = OnDisplay + Convert.ToString(A16D_BasicPara.int_OnDisplay);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = TOT + Convert.ToString(A16D_BasicPara.int_TOT);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = TOTWaming + Convert.ToString(A16D_BasicPara.int_TOTWaming);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = TOTReKey + Convert.ToString(A16D_BasicPara.int_TOTReKey);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = TOTReset + Convert.ToString(A16D_BasicPara.int_TOTReset);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = VOX + Convert.ToString(A16D_BasicPara.int_VOX);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = Sensitivity + Convert.ToString(A16D_BasicPara.int_Sensitivity);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SelectZone + Convert.ToString(A16D_BasicPara.int_SelectZone);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = MRMode + Convert.ToString(A16D_BasicPara.int_MRMode);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = HomeChMode + Convert.ToString(A16D_BasicPara.int_HomeChMode);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = PWRChIndex + Convert.ToString(A16D_BasicPara.int_PWRChIndex);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = PWRZone + Convert.ToString(A16D_BasicPara.int_PWRZone);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = WorkZone + Convert.ToString(A16D_BasicPara.int_WorkZone);
            A16D_GetPara[DefParaLen++] = strTemp;
            // Placeholders closing the basic section, read back as the three discarded last-work
            // values.
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //2--Tone&LED parameter
            strTemp = Tone + Convert.ToString(A16D_Tone_LED.int_EnableTone);
            // Some labels in this section, such as Tone, ToneMode and AllOn, differ from the model
            // field names. The value's position is what keeps writer and reader in step.
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = VoicePrompt + Convert.ToString(A16D_Tone_LED.int_VoicePromptLanguage);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = PowerOn + Convert.ToString(A16D_Tone_LED.int_PowerOnVoicePromptType);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = BatteryLowTone + Convert.ToString(A16D_Tone_LED.int_EnableBatteryLowTone);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = KeyTone + Convert.ToString(A16D_Tone_LED.int_EnableKeyTone);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ToneMode + Convert.ToString(A16D_Tone_LED.int_TalkPermitTone);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = PrivateCall + Convert.ToString(A16D_Tone_LED.int_EnablePrivateCall);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = GroupCall + Convert.ToString(A16D_Tone_LED.int_EnableGroupCall);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = CallEnd + Convert.ToString(A16D_Tone_LED.int_EnableCallEnd);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ConversationEnd + Convert.ToString(A16D_Tone_LED.int_EnableConversationEnd);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SMSTone + Convert.ToString(A16D_Tone_LED.int_EnableSMSTone);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = AllOn + Convert.ToString(A16D_Tone_LED.int_LEDEnableAll);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = TxLED + Convert.ToString(A16D_Tone_LED.int_TxLED);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = RxLED + Convert.ToString(A16D_Tone_LED.int_RxLED);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ScanStatus + Convert.ToString(A16D_Tone_LED.int_LEDScanStatus);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = BatteryLowLED + Convert.ToString(A16D_Tone_LED.int_LEDBatteryLow);
            A16D_GetPara[DefParaLen++] = strTemp;
            // Placeholders closing the tone and LED section, matching the three discarded LED
            // locals in the reader.
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //3--scan list
            for (int j = 0; j < 3; j++)
            {
                // Each packed channel list starts from the bare label and appends every number
                // left-padded to three digits, so 5, 12 and 127 become "005012127". The reader
                // splits it back in three-character steps. Values must stay between 0 and 999 for
                // the groups to line up; a negative or four-digit value would misalign every group
                // after it.
                strTemp = AvailableCHlist;
                for (int r = 0; r < A16D_ScanList[j].int_AvailableCH_List.Count; r++)
                {
                    strTemp += Convert.ToString(A16D_ScanList[j].int_AvailableCH_List[r]).PadLeft(3, '0');
                }
                A16D_GetPara[DefParaLen++] = strTemp;

                strTemp = CHMemberlist;
                for (int s = 0; s < A16D_ScanList[j].int_CHMember_List.Count; s++)
                {
                    strTemp += Convert.ToString(A16D_ScanList[j].int_CHMember_List[s]).PadLeft(3, '0');
                }
                A16D_GetPara[DefParaLen++] = strTemp;

                strTemp = SpecifiedCHlist;
                for (int s = 0; s < A16D_ScanList[j].int_SpecifiedCH_List.Count; s++)
                {
                    strTemp += Convert.ToString(A16D_ScanList[j].int_SpecifiedCH_List[s]).PadLeft(3, '0');
                }
                A16D_GetPara[DefParaLen++] = strTemp;
                // The nine integer settings of the list follow its three packed strings, twelve
                // entries per scan list.
                strTemp = ScanMode + Convert.ToString(A16D_ScanList[j].int_ScanMode);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = TxDesigCH + Convert.ToString(A16D_ScanList[j].int_TxDesigCH);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = PriorityCH + Convert.ToString(A16D_ScanList[j].int_PriorityCH);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = SpecifiedCH + Convert.ToString(A16D_ScanList[j].int_SpecifiedCH);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = StayTime + Convert.ToString(A16D_ScanList[j].int_StayTime);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = PriorityScanTime + Convert.ToString(A16D_ScanList[j].int_PriorityScanTime);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = ResumeDelayTime + Convert.ToString(A16D_ScanList[j].int_ResumeDelayTime);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = ComPriorityCHIndex + Convert.ToString(A16D_ScanList[j].ComPriorityCH_Index);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = ComSpecifiedCHIndex + Convert.ToString(A16D_ScanList[j].ComSpecifiedCH_Index);
                A16D_GetPara[DefParaLen++] = strTemp;
            }
            // One set of placeholders follows all three scan lists together, not each list.
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //4--program key
            strTemp = LongKeyTime + Convert.ToString(A16D_ProgramKey.int_LongKeyTime);
            // The program-key section ends without placeholders, and the reader likewise moves
            // straight on to the one-key slots.
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = HomeKey + Convert.ToString(A16D_ProgramKey.int_HomeKey);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SetKey1 + Convert.ToString(A16D_ProgramKey.int_SetKey1);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SetKey2 + Convert.ToString(A16D_ProgramKey.int_SetKey2);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ComHomeKeyIndex + Convert.ToString(A16D_ProgramKey.ComHomeKey_Index);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ComSetKey1Index + Convert.ToString(A16D_ProgramKey.ComSetKey1_Index);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ComSetKey2Index + Convert.ToString(A16D_ProgramKey.ComSetKey2_Index);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SPSB1 + Convert.ToString(A16D_ProgramKey.int_SP_SB1);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SPSB2 + Convert.ToString(A16D_ProgramKey.int_SP_SB2);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SPA + Convert.ToString(A16D_ProgramKey.int_SP_A);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SPB + Convert.ToString(A16D_ProgramKey.int_SP_B);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SPC + Convert.ToString(A16D_ProgramKey.int_SP_C);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = LPSB1 + Convert.ToString(A16D_ProgramKey.int_LP_SB1);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = LPSB2 + Convert.ToString(A16D_ProgramKey.int_LP_SB2);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = LPA + Convert.ToString(A16D_ProgramKey.int_LP_A);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = LPB + Convert.ToString(A16D_ProgramKey.int_LP_B);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = LPC + Convert.ToString(A16D_ProgramKey.int_LP_C);
            A16D_GetPara[DefParaLen++] = strTemp;

            //5--OnekeySet
            for (int j = 0; j < 6; j++)
            {
                // Each of the six one-key slots writes four integers in the order the reader
                // assigns them.
                strTemp = callmode + Convert.ToString(A16D_OneKeySet[j].int_CallMode);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = calltable + Convert.ToString(A16D_OneKeySet[j].int_CallTable);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = calltype + Convert.ToString(A16D_OneKeySet[j].int_CallType);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = sms + Convert.ToString(A16D_OneKeySet[j].int_SMS);
                A16D_GetPara[DefParaLen++] = strTemp;

            }
            // These placeholders end the one-key section and are read back as the three discarded
            // receive-group list names.
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //6--digital basic parameter
            strTemp = RadioAlias + A16D_CFBasicSet.str_RadioAlias;
            // The alias and both IDs are strings written unchanged; the seventeen timing and mode
            // settings after them are integers.
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = RadioID + A16D_CFBasicSet.str_RadioID;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = AllCallID + A16D_CFBasicSet.str_AllCallID;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = PreambleTime + Convert.ToString(A16D_CFBasicSet.int_PreambleTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = VoiceDelTime + Convert.ToString(A16D_CFBasicSet.int_VoiceDelTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = GroCallTime + Convert.ToString(A16D_CFBasicSet.int_GroCallTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = PriCallTime + Convert.ToString(A16D_CFBasicSet.int_PriCallTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = MixModeTime + Convert.ToString(A16D_CFBasicSet.int_MixModeTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ACKWaitTime + Convert.ToString(A16D_CFBasicSet.int_ACKWaitTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ACKRetriesTime + Convert.ToString(A16D_CFBasicSet.int_ACKRetriesTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = ACKReplyTime + Convert.ToString(A16D_CFBasicSet.int_ACKReplyTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = TxDelTime + Convert.ToString(A16D_CFBasicSet.int_TxDelTime);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = StunType + Convert.ToString(A16D_CFBasicSet.int_StunType);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = WakeupHead + Convert.ToString(A16D_CFBasicSet.int_WakeupHead);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = RepeatMode + Convert.ToString(A16D_CFBasicSet.int_RepeatMode);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = VocoderType + Convert.ToString(A16D_CFBasicSet.int_VocoderType);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = SMSDataType + Convert.ToString(A16D_CFBasicSet.int_SMSDataType);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = AllCallPermi + Convert.ToString(A16D_CFBasicSet.int_AllCallPermi);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = StunDecode + Convert.ToString(A16D_CFBasicSet.int_StunDecode);
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = OACSU + Convert.ToString(A16D_CFBasicSet.int_OACSU);
            A16D_GetPara[DefParaLen++] = strTemp;
            // Placeholders closing the digital basic section, read back as the discarded
            // custom-order and voice-prompt values.
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //7--digital contact
            strTemp = ContactNo + Convert.ToString(A16D_DigitalContact.Count);
            // The contact count is written ahead of the records so the reader knows how many
            // three-entry groups follow. An empty list writes a count of 0 and no records.
            A16D_GetPara[DefParaLen++] = strTemp;
            for (int i = 0; i < A16D_DigitalContact.Count; i++)
            {
                strTemp = ContactName + A16D_DigitalContact[i].str_ContactName;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = ContactType + Convert.ToString(A16D_DigitalContact[i].int_ContactType);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = ContactID + A16D_DigitalContact[i].str_ContactID;
                A16D_GetPara[DefParaLen++] = strTemp;
            }
            // Placeholders after the last contact, or directly after the count when there are
            // none.
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //8--rx group list
            strTemp = RxGroListNo + Convert.ToString(A16D_CFRXGRPList.Count);
            // Each group writes both sub-list counts ahead of their items, matching the nested
            // loops in the reader. A group with 2 available contacts and 1 member produces 7
            // entries.
            A16D_GetPara[DefParaLen++] = strTemp;
            for (int n = 0; n < A16D_CFRXGRPList.Count; n++)
            {
                strTemp = RxGroNameIndex + Convert.ToString(A16D_CFRXGRPList[n].int_RxGroNameIndex);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = RxGroName + A16D_CFRXGRPList[n].str_RxGroName;
                A16D_GetPara[DefParaLen++] = strTemp;
                // The available-contact count must be written right before its items, or the
                // reader's loop would take the wrong number of entries.
                strTemp = AvailableContactNo + Convert.ToString(A16D_CFRXGRPList[n].str_AvailableContact.Count);
                A16D_GetPara[DefParaLen++] = strTemp;
                for (int p = 0; p < A16D_CFRXGRPList[n].str_AvailableContact.Count; p++)
                {
                    strTemp = AvailableContact + A16D_CFRXGRPList[n].str_AvailableContact[p];
                    A16D_GetPara[DefParaLen++] = strTemp;
                }
                strTemp = GroupMemberNo + Convert.ToString(A16D_CFRXGRPList[n].str_GroupMember.Count);
                A16D_GetPara[DefParaLen++] = strTemp;
                for (int q = 0; q < A16D_CFRXGRPList[n].str_GroupMember.Count; q++)
                {
                    strTemp = GroupMember + A16D_CFRXGRPList[n].str_GroupMember[q];
                    A16D_GetPara[DefParaLen++] = strTemp;
                }
            }
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //9--out&in sms
            strTemp = OutSMSNo + A16D_SMS_OutBox.Count;
            // Here the count is appended by string concatenation, which formats it the same way as
            // Convert.ToString. Outgoing and incoming messages share one section with a single set
            // of placeholders at its end.
            A16D_GetPara[DefParaLen++] = strTemp;
            for (int t = 0; t < A16D_SMS_OutBox.Count; t++)
            {
                strTemp = OutSMSContent + A16D_SMS_OutBox[t].str_OutSMSContent;
                A16D_GetPara[DefParaLen++] = strTemp;
            }
            strTemp = InSMSNo + A16D_SMS_InBox.Count;
            A16D_GetPara[DefParaLen++] = strTemp;
            // Each incoming message writes content, sender ID and status, three entries per
            // message.
            for (int y = 0; y < A16D_SMS_InBox.Count; y++)
            {
                strTemp = InSMSContent + A16D_SMS_InBox[y].str_InSMSContent;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = InSenderID + A16D_SMS_InBox[y].str_InSenderID;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = InSMSStatus + A16D_SMS_InBox[y].str_InSMSStatus;
                A16D_GetPara[DefParaLen++] = strTemp;
            }
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;
            A16D_GetPara[DefParaLen++] = NONEDATA;

            //10--channel parameter
            for (int a = 0; a < 128; a++)
            {
                // Every one of the 128 channels is written whether or not it is in use. Each takes
                // 25 entries, including the three NONEDATA at the end of its block.
                strTemp = CHName + A16D_Chinfo[a].str_CHName;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = RxFreq + A16D_Chinfo[a].str_RxFreq;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = TxFreq + A16D_Chinfo[a].str_TxFreq;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = CHType + Convert.ToString(A16D_Chinfo[a].int_CHType);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = TxPower + Convert.ToString(A16D_Chinfo[a].int_TxPower);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = CHScanList + Convert.ToString(A16D_Chinfo[a].int_CHScanList);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = AutoSwitch + Convert.ToString(A16D_Chinfo[a].int_AutoSwitch);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = TalkAround + Convert.ToString(A16D_Chinfo[a].int_TalkAround);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = AutoScan + Convert.ToString(A16D_Chinfo[a].int_AutoScan);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = RxPL + Convert.ToString(A16D_Chinfo[a].int_RxPL);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = TxPL + Convert.ToString(A16D_Chinfo[a].int_TxPL);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = BandWidth + Convert.ToString(A16D_Chinfo[a].int_BandWidth);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = PTTID + Convert.ToString(A16D_Chinfo[a].int_PTTID);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = SquelchMode + Convert.ToString(A16D_Chinfo[a].int_SquelchMode);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = AnalogLock + Convert.ToString(A16D_Chinfo[a].int_AnalogLock);
                A16D_GetPara[DefParaLen++] = strTemp;
                // The transmit name and the receive-group list are each stored twice, once as an
                // index and once as a name, and both forms are read back.
                strTemp = TxNameIndex + Convert.ToString(A16D_Chinfo[a].int_TxName);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = TxName + A16D_Chinfo[a].str_TxName;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = CHRxGroListIndex + Convert.ToString(A16D_Chinfo[a].int_CHRxGroList);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = CHRxGroList + A16D_Chinfo[a].str_CHRxGroListName;
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = RxColourCode + Convert.ToString(A16D_Chinfo[a].int_RxColourCode);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = TxColourCode + Convert.ToString(A16D_Chinfo[a].int_TxColourCode);
                A16D_GetPara[DefParaLen++] = strTemp;
                strTemp = DigitalLock + Convert.ToString(A16D_Chinfo[a].int_DigitalLock);
                A16D_GetPara[DefParaLen++] = strTemp;
                // Three placeholders per channel, which the reader takes into its discarded
                // per-channel locals.
                A16D_GetPara[DefParaLen++] = NONEDATA;
                A16D_GetPara[DefParaLen++] = NONEDATA;
                A16D_GetPara[DefParaLen++] = NONEDATA;
            }

            //11-- user define
            strTemp = UDef124 + A16D_CustomDLDPL.str_UDef124;
            // The six user-defined values end the array, with no placeholders after them.
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = UDef125 + A16D_CustomDLDPL.str_UDef125;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = UDef126 + A16D_CustomDLDPL.str_UDef126;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = UDef127 + A16D_CustomDLDPL.str_UDef127;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = UDef128 + A16D_CustomDLDPL.str_UDef128;
            A16D_GetPara[DefParaLen++] = strTemp;
            strTemp = UDef129 + A16D_CustomDLDPL.str_UDef129;
            A16D_GetPara[DefParaLen++] = strTemp;

            // For example, with no contacts, one receive group with empty lists and no messages,
            // the fixed sections give 3379 entries. The contact, group and SMS sections add 4, 8
            // and 5, so DataTotal is 3396.
            DataTotal = DefParaLen;
        }

        /// <summary>
        /// Loads the startup parameter file. Before anything is read, it appends one empty receive
        /// group.
        /// </summary>
        private void A16D_Read_DataFile()
        {
            // checkSUM starts at 0xff, the same seed the XOR fold below uses, and keeps that value
            // if the fold is skipped.
            checkSUM = 0xff;
            // The empty group gets its own fresh lists. A16D_Set_DefPara clears A16D_CFRXGRPList
            // again, so on the file path this group is replaced.
            A16D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A16D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A16D_CFRXGRPList[0].str_GroupMember = new List<string>();

            string path_d = Application.StartupPath + "\\A16D_DefaultParameters.Rce"; //默认路径
            // Built-in defaults are used instead of the file when it is missing or when
            // MainForm.isOpenParaFile is set.
            if (!File.Exists(path_d) || MainForm.isOpenParaFile)
            {
                A16D_default_parameters();
            }
            else
            {
                StreamReader sr_d = new StreamReader(path_d);
                string str = string.Empty;
                // Each line becomes one array entry through Split, stored from the current
                // SetIndex onward. The file's line order therefore has to match the order
                // A16D_Set_DefPara reads in.
                while ((str = sr_d.ReadLine()) != null)
                {
                    A16D_SetPara[SetIndex++] = Split(str);  //参数 和  索引
                }
                sr_d.Close();
                try
                {
                    // The last two entries hold the byte length covered by the checksum and the
                    // expected checksum, both as decimal integers. Text that int.Parse rejects
                    // ends up in the catch below.
                    Bytelength = int.Parse(A16D_SetPara[SetIndex - 2]);
                    Rd_FileCheckSUM = int.Parse(A16D_SetPara[SetIndex - 1]);
                }
                catch
                {
                    // On a parse failure the user is warned that the file may have been modified,
                    // the built-in defaults are loaded and the method stops.
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    A16D_default_parameters();
                    return;
                }
                FileInfo FinFo_d = new FileInfo(path_d);
                byte[] StreamBuffer = new byte[Bytelength];
                // ReadAllBytes returns a new array holding the whole file, which takes the place
                // of the buffer allocated just above.
                StreamBuffer = File.ReadAllBytes(path_d);
                byte[] checkSumBytes_d = new byte[1] { Convert.ToByte(0xff) };
                // Only the first Bytelength bytes are XOR-folded, starting from 0xff. For bytes
                // 0x01 and 0x02 the result is 0xff ^ 0x01 ^ 0x02 = 0xfc, or 252. If Bytelength is
                // not smaller than the file length, the fold is skipped and checkSUM stays 0xff.
                if (Bytelength < FinFo_d.Length)
                {
                    for (int i = 0; i < Bytelength; i++)
                    {
                        checkSumBytes_d[0] = (byte)(checkSumBytes_d[0] ^ StreamBuffer[i]);
                    }
                    checkSUM = checkSumBytes_d[0];

                }

                // str_checkSUM keeps the decimal text of the computed value.
                str_checkSUM = checkSUM.ToString();
                // The checksum line must hold the decimal form of the byte, for example 252 for
                // 0xfc. On a mismatch the file is rejected with the same warning and the defaults
                // are loaded.
                if (checkSUM != Rd_FileCheckSUM)
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    A16D_default_parameters();
                    return;
                }
                // The parsed entries reach the model and grids only after the checksum matches.
                A16D_Set_DefPara(A16D_SetPara);
            }

        }
    }
}
