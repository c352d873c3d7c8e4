/*
 * Turns the radio's in-memory settings into an ordered list of label-plus-value strings and, at
 * startup, loads a parameter file that ends with a byte length and an XOR checksum.
 * A2DA_Get_DefPara writes A2DA_GetPara section by section through a single cursor, closes most
 * sections with three NONEDATA entries, and leaves the number of entries in DataTotal.
 * A2DA_Read_DataFile stores each file line, passed through Split, into A2DA_SetPara. It checks the
 * checksum over the raw file bytes and then hands the entries to A2DA_Set_DefPara. A missing file,
 * a set MainForm.isOpenParaFile flag, a parse failure or a checksum mismatch each load
 * A2DA_default_parameters instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SyveTro
{
    partial class A2DAForm
    {
        /// <summary>
        /// Each entry is a label constant followed by the field's text; int fields go through
        /// Convert.ToString, so 3 becomes "3". hh is the one write cursor for the whole method, so
        /// an entry's position depends on every entry written before it. Inserting or removing a
        /// line shifts all later positions, and the variable-length sections (scan lists, contacts,
        /// group lists, SMS) make later positions depend on the data as well.
        /// </summary>
        public void A2DA_Get_DefPara()
        {
            // hh starts at 0 and, after the last write, equals the number of entries produced.
            int hh = 0;
            string sss;
            //Identification Para
            sss = SerialNo + A2DA_RadioInfo.str_SerialNo;
            // Identification values are already strings and are appended as they are, so an empty
            // field yields just the label.
            A2DA_GetPara[hh++] = sss;
            sss = ModeName + A2DA_RadioInfo.str_ModeName;
            A2DA_GetPara[hh++] = sss;
            sss = FimVersion + A2DA_RadioInfo.str_FimVersion;
            A2DA_GetPara[hh++] = sss;
            sss = DSPVersion + A2DA_RadioInfo.str_DSPVersion;
            A2DA_GetPara[hh++] = sss;
            sss = FreqRange + A2DA_RadioInfo.str_FreqRange;
            A2DA_GetPara[hh++] = sss;
            sss = RadioDataVersion + A2DA_RadioInfo.str_RadioDataVersion;
            A2DA_GetPara[hh++] = sss;
            sss = LastProgramData + A2DA_RadioInfo.str_LastProgramData;
            A2DA_GetPara[hh++] = sss;
            sss = ServicePassWd + A2DA_RadioInfo.str_ServicePassWd;
            A2DA_GetPara[hh++] = sss;
            sss = ServiceInfo + A2DA_RadioInfo.str_ServiceInfo;
            A2DA_GetPara[hh++] = sss;
            sss = FreqLow + A2DA_RadioInfo.str_FreqLow;
            A2DA_GetPara[hh++] = sss;
            sss = FreqUp + A2DA_RadioInfo.str_FreqUp;
            A2DA_GetPara[hh++] = sss;
            // Three NONEDATA entries close the identification block; the same triple separates
            // most of the later sections.
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //============================================================
            //Basic Para
            sss = CodeplugPW + A2DA_BasicPara.str_CodeplugPW;
            // The three password fields are written as plain text, each directly after its label.
            A2DA_GetPara[hh++] = sss;
            sss = VerifyPW + A2DA_BasicPara.str_VerifyPW;
            A2DA_GetPara[hh++] = sss;
            sss = ConfirmPW + A2DA_BasicPara.str_ConfirmPW;
            A2DA_GetPara[hh++] = sss;
            sss = PwrOnContent + A2DA_BasicPara.str_PwrOnContent;
            A2DA_GetPara[hh++] = sss;
            sss = VOXDelayTime + A2DA_BasicPara.str_VOXDelayTime;      
            A2DA_GetPara[hh++] = sss;
            // From here on the basic values are ints turned into decimal text; the five entries
            // above were strings.
            sss = SQLevel + Convert.ToString(A2DA_BasicPara.int_SQLevel);
            A2DA_GetPara[hh++] = sss;
            sss = BatteryMode + Convert.ToString(A2DA_BasicPara.int_BatteryMode);
            A2DA_GetPara[hh++] = sss;
            sss = SaveModeDelay + Convert.ToString(A2DA_BasicPara.int_SaveModeDelay);
            A2DA_GetPara[hh++] = sss;
            sss = BackLight + Convert.ToString(A2DA_BasicPara.int_BackLight);
            A2DA_GetPara[hh++] = sss;
            sss = BackLightTime + Convert.ToString(A2DA_BasicPara.int_BackLightTime);
            A2DA_GetPara[hh++] = sss;
            sss = KeyLock + Convert.ToString(A2DA_BasicPara.int_KeyLock);
            A2DA_GetPara[hh++] = sss;
            sss = ReverseBurst + Convert.ToString(A2DA_BasicPara.int_ReverseBurst);
            A2DA_GetPara[hh++] = sss;
            sss = MenuReset + Convert.ToString(A2DA_BasicPara.int_MenuReset);
            A2DA_GetPara[hh++] = sss;
            sss = Language + Convert.ToString(A2DA_BasicPara.int_Language);
            A2DA_GetPara[hh++] = sss;
            sss = RemoteMonitor + Convert.ToString(A2DA_BasicPara.int_RemoteMonitor);
            A2DA_GetPara[hh++] = sss;
            sss = RecordingStandby + Convert.ToString(A2DA_BasicPara.int_RecordingStandby);
            A2DA_GetPara[hh++] = sss;
            sss = ESCAlert + Convert.ToString(A2DA_BasicPara.int_ESCAlert);
            A2DA_GetPara[hh++] = sss;
            sss = InterferenceSuppressor + Convert.ToString(A2DA_BasicPara.int_InterferenceSuppressor);
            A2DA_GetPara[hh++] = sss;
            sss = OnDisplay + Convert.ToString(A2DA_BasicPara.int_OnDisplay);
            A2DA_GetPara[hh++] = sss;
            sss = TOT + Convert.ToString(A2DA_BasicPara.int_TOT);
            A2DA_GetPara[hh++] = sss;
            sss = TOTWaming + Convert.ToString(A2DA_BasicPara.int_TOTWaming);
            A2DA_GetPara[hh++] = sss;
            sss = TOTReKey + Convert.ToString(A2DA_BasicPara.int_TOTReKey);
            A2DA_GetPara[hh++] = sss;
            sss = TOTReset + Convert.ToString(A2DA_BasicPara.int_TOTReset);
            A2DA_GetPara[hh++] = sss;
            sss = VOX + Convert.ToString(A2DA_BasicPara.int_VOX);
            A2DA_GetPara[hh++] = sss;
            sss = Sensitivity + Convert.ToString(A2DA_BasicPara.int_Sensitivity);
            A2DA_GetPara[hh++] = sss;
            sss = SelectZone + Convert.ToString(A2DA_BasicPara.int_SelectZone);
            A2DA_GetPara[hh++] = sss;
            sss = MRMode + Convert.ToString(A2DA_BasicPara.int_MRMode);
            A2DA_GetPara[hh++] = sss;
            sss = HomeChMode + Convert.ToString(A2DA_BasicPara.int_HomeChMode);
            A2DA_GetPara[hh++] = sss;
            sss = PWRChIndex + Convert.ToString(A2DA_BasicPara.int_PWRChIndex);
            A2DA_GetPara[hh++] = sss;
            sss = PWRZone + Convert.ToString(A2DA_BasicPara.int_PWRZone);
            A2DA_GetPara[hh++] = sss;
            sss = WorkZone + Convert.ToString(A2DA_BasicPara.int_WorkZone);
            A2DA_GetPara[hh++] = sss;
            // The basic block, like the identification block, ends with its own NONEDATA triple.
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //===========================================================
            //AudioTone LED
            sss = Tone + Convert.ToString(A2DA_Tone_LED.int_EnableTone);
            // Tone and LED settings are written as ints, 16 entries in the order of the statements
            // below.
            A2DA_GetPara[hh++] = sss;
            sss = VoicePrompt + Convert.ToString(A2DA_Tone_LED.int_VoicePromptLanguage);
            A2DA_GetPara[hh++] = sss;
            sss = PowerOn + Convert.ToString(A2DA_Tone_LED.int_PowerOnVoicePromptType);
            A2DA_GetPara[hh++] = sss;
            sss = BatteryLowTone + Convert.ToString(A2DA_Tone_LED.int_EnableBatteryLowTone);
            A2DA_GetPara[hh++] = sss;
            sss = KeyTone + Convert.ToString(A2DA_Tone_LED.int_EnableKeyTone);
            A2DA_GetPara[hh++] = sss;
            sss = ToneMode + Convert.ToString(A2DA_Tone_LED.int_TalkPermitTone);
            A2DA_GetPara[hh++] = sss;
            sss = PrivateCall + Convert.ToString(A2DA_Tone_LED.int_EnablePrivateCall);
            A2DA_GetPara[hh++] = sss;
            sss = GroupCall + Convert.ToString(A2DA_Tone_LED.int_EnableGroupCall);
            A2DA_GetPara[hh++] = sss;
            sss = CallEnd + Convert.ToString(A2DA_Tone_LED.int_EnableCallEnd);
            A2DA_GetPara[hh++] = sss;
            sss = ConversationEnd + Convert.ToString(A2DA_Tone_LED.int_EnableConversationEnd);
            A2DA_GetPara[hh++] = sss;
            sss = SMSTone + Convert.ToString(A2DA_Tone_LED.int_EnableSMSTone);
            A2DA_GetPara[hh++] = sss;
            sss = AllOn + Convert.ToString(A2DA_Tone_LED.int_LEDEnableAll);
            A2DA_GetPara[hh++] = sss;
            sss = TxLED + Convert.ToString(A2DA_Tone_LED.int_TxLED);
            A2DA_GetPara[hh++] = sss;
            sss = RxLED + Convert.ToString(A2DA_Tone_LED.int_RxLED);
            A2DA_GetPara[hh++] = sss;
            sss = ScanStatus + Convert.ToString(A2DA_Tone_LED.int_LEDScanStatus);
            A2DA_GetPara[hh++] = sss;
            sss = BatteryLowLED + Convert.ToString(A2DA_Tone_LED.int_LEDBatteryLow);
            A2DA_GetPara[hh++] = sss;
            // Separator after the tone and LED block.
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //=======================================================
            //scanlist
            for (int ii = 0; ii < 2; ii++)
            {
                // The enclosing loop writes two scan lists, each as the same 12 entries in the
                // same order, with no separator between them.
                sss = AvailableCHlist;
                for (int jj = 0; jj < A2DA_ScanList[ii].int_AvailableCH_List.Count; jj++)
                {
                    // Each channel number is padded to three digits and joined with no separator,
                    // so the list {1, 23, 255} becomes "001023255" after the label; an empty list
                    // leaves only the label. The fixed three-digit width holds only for values up
                    // to 999.
                    sss += Convert.ToString(A2DA_ScanList[ii].int_AvailableCH_List[jj]).PadLeft(3, '0');
                }
                A2DA_GetPara[hh++] = sss;
                sss = CHMemberlist;
                for (int jj = 0; jj < A2DA_ScanList[ii].int_CHMember_List.Count; jj++)
                {
                    sss += Convert.ToString(A2DA_ScanList[ii].int_CHMember_List[jj]).PadLeft(3, '0');
                }
                A2DA_GetPara[hh++] = sss;
                sss = SpecifiedCHlist;
                for (int jj = 0; jj < A2DA_ScanList[ii].int_SpecifiedCH_List.Count; jj++)
                {
                    sss += Convert.ToString(A2DA_ScanList[ii].int_SpecifiedCH_List[jj]).PadLeft(3, '0');
                }
                A2DA_GetPara[hh++] = sss;
                sss = ScanMode + Convert.ToString(A2DA_ScanList[ii].int_ScanMode);
                A2DA_GetPara[hh++] = sss;
                sss = TxDesigCH + Convert.ToString(A2DA_ScanList[ii].int_TxDesigCH);
                A2DA_GetPara[hh++] = sss;
                sss = PriorityCH + Convert.ToString(A2DA_ScanList[ii].int_PriorityCH);
                A2DA_GetPara[hh++] = sss;
                sss = SpecifiedCH + Convert.ToString(A2DA_ScanList[ii].int_SpecifiedCH);
                A2DA_GetPara[hh++] = sss;
                sss = StayTime + Convert.ToString(A2DA_ScanList[ii].int_StayTime);
                A2DA_GetPara[hh++] = sss;
                sss = PriorityScanTime + Convert.ToString(A2DA_ScanList[ii].int_PriorityScanTime);
                A2DA_GetPara[hh++] = sss;
                sss = ResumeDelayTime + Convert.ToString(A2DA_ScanList[ii].int_ResumeDelayTime);
                A2DA_GetPara[hh++] = sss;              
                // The Com...Index values are combo-box positions that the scan-list screen
                // computes in A2DA_PrioCH_Updata and A2DA_SpecifiedCH_Updata; they are stored next
                // to the channel numbers they point to.
                sss = ComPriorityCHIndex + Convert.ToString(A2DA_ScanList[ii].ComPriorityCH_Index);
                A2DA_GetPara[hh++] = sss;
                sss = ComSpecifiedCHIndex + Convert.ToString(A2DA_ScanList[ii].ComSpecifiedCH_Index);
                A2DA_GetPara[hh++] = sss;
            }
            // One separator triple follows both scan lists together.
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //===============================================================
            //key
            sss = LongKeyTime + Convert.ToString(A2DA_ProgramKey.int_LongKeyTime);
            A2DA_GetPara[hh++] = sss;
            sss = HomeKey + Convert.ToString(A2DA_ProgramKey.int_HomeKey);
            A2DA_GetPara[hh++] = sss;
            sss = SetKey1 + Convert.ToString(A2DA_ProgramKey.int_SetKey1);
            A2DA_GetPara[hh++] = sss;
            sss = SetKey2 + Convert.ToString(A2DA_ProgramKey.int_SetKey2);
            A2DA_GetPara[hh++] = sss;
            // Key entries hold both the raw key values and their combo-box positions
            // (Com...Index).
            sss = ComHomeKeyIndex + Convert.ToString(A2DA_ProgramKey.ComHomeKey_Index);
            A2DA_GetPara[hh++] = sss;
            sss = ComSetKey1Index + Convert.ToString(A2DA_ProgramKey.ComSetKey1_Index);
            A2DA_GetPara[hh++] = sss;
            sss = ComSetKey2Index + Convert.ToString(A2DA_ProgramKey.ComSetKey2_Index);
            A2DA_GetPara[hh++] = sss;
            sss = SPSB1 + Convert.ToString(A2DA_ProgramKey.int_SP_SB1);
            A2DA_GetPara[hh++] = sss;
            sss = SPSB2 + Convert.ToString(A2DA_ProgramKey.int_SP_SB2);
            A2DA_GetPara[hh++] = sss;
            sss = SPA + Convert.ToString(A2DA_ProgramKey.int_SP_A);
            A2DA_GetPara[hh++] = sss;
            sss = SPB + Convert.ToString(A2DA_ProgramKey.int_SP_B);
            A2DA_GetPara[hh++] = sss;
            sss = SPC + Convert.ToString(A2DA_ProgramKey.int_SP_C);
            A2DA_GetPara[hh++] = sss;
            sss = LPSB1 + Convert.ToString(A2DA_ProgramKey.int_LP_SB1);
            A2DA_GetPara[hh++] = sss;
            sss = LPSB2 + Convert.ToString(A2DA_ProgramKey.int_LP_SB2);
            A2DA_GetPara[hh++] = sss;
            sss = LPA + Convert.ToString(A2DA_ProgramKey.int_LP_A);
            A2DA_GetPara[hh++] = sss;
            sss = LPB + Convert.ToString(A2DA_ProgramKey.int_LP_B);
            A2DA_GetPara[hh++] = sss;
            sss = LPC + Convert.ToString(A2DA_ProgramKey.int_LP_C);
            A2DA_GetPara[hh++] = sss;
            //==================================================
            for (int i = 0; i < 6; i++)
            {
                // The enclosing loop writes six one-key slots of four entries each, 24 entries in
                // total, with no separator between slots.
                sss = callmode + Convert.ToString(A2DA_OneKeySet[i].int_CallMode);
                A2DA_GetPara[hh++] = sss;
                sss = calltable + Convert.ToString(A2DA_OneKeySet[i].int_CallTable);
                A2DA_GetPara[hh++] = sss;
                sss = calltype + Convert.ToString(A2DA_OneKeySet[i].int_CallType);
                A2DA_GetPara[hh++] = sss;
                sss = sms + Convert.ToString(A2DA_OneKeySet[i].int_SMS);
                A2DA_GetPara[hh++] = sss;
            }
            // Separator closing the key and one-key block.
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //==========================================================
            //CF BasicSet
            sss = RadioAlias + A2DA_CFBasicSet.str_RadioAlias;
            // Radio alias, radio ID and all-call ID are strings; the rest of this block is ints.
            A2DA_GetPara[hh++] = sss;
            sss = RadioID + A2DA_CFBasicSet.str_RadioID;
            A2DA_GetPara[hh++] = sss;
            sss = AllCallID + A2DA_CFBasicSet.str_AllCallID;
            A2DA_GetPara[hh++] = sss;
            sss = PreambleTime + Convert.ToString(A2DA_CFBasicSet.int_PreambleTime);
            A2DA_GetPara[hh++] = sss;
            sss = VoiceDelTime + Convert.ToString(A2DA_CFBasicSet.int_VoiceDelTime);
            A2DA_GetPara[hh++] = sss;
            sss = GroCallTime + Convert.ToString(A2DA_CFBasicSet.int_GroCallTime);
            A2DA_GetPara[hh++] = sss;
            sss = PriCallTime + Convert.ToString(A2DA_CFBasicSet.int_PriCallTime);
            A2DA_GetPara[hh++] = sss;
            sss = MixModeTime + Convert.ToString(A2DA_CFBasicSet.int_MixModeTime);
            A2DA_GetPara[hh++] = sss;
            sss = ACKWaitTime + Convert.ToString(A2DA_CFBasicSet.int_ACKWaitTime);
            A2DA_GetPara[hh++] = sss;
            sss = ACKRetriesTime + Convert.ToString(A2DA_CFBasicSet.int_ACKRetriesTime);
            A2DA_GetPara[hh++] = sss;
            sss = ACKReplyTime + Convert.ToString(A2DA_CFBasicSet.int_ACKReplyTime);
            A2DA_GetPara[hh++] = sss;
            sss = TxDelTime + Convert.ToString(A2DA_CFBasicSet.int_TxDelTime);
            A2DA_GetPara[hh++] = sss;
            sss = StunType + Convert.ToString(A2DA_CFBasicSet.int_StunType);
            A2DA_GetPara[hh++] = sss;
            sss = WakeupHead + Convert.ToString(A2DA_CFBasicSet.int_WakeupHead);
            A2DA_GetPara[hh++] = sss;
            sss = RepeatMode + Convert.ToString(A2DA_CFBasicSet.int_RepeatMode);
            A2DA_GetPara[hh++] = sss;
            sss = VocoderType + Convert.ToString(A2DA_CFBasicSet.int_VocoderType);
            A2DA_GetPara[hh++] = sss;
            sss = SMSDataType + Convert.ToString(A2DA_CFBasicSet.int_SMSDataType);
            A2DA_GetPara[hh++] = sss;
            sss = AllCallPermi + Convert.ToString(A2DA_CFBasicSet.int_AllCallPermi);
            A2DA_GetPara[hh++] = sss;
            sss = StunDecode + Convert.ToString(A2DA_CFBasicSet.int_StunDecode);
            A2DA_GetPara[hh++] = sss;
            sss = OACSU + Convert.ToString(A2DA_CFBasicSet.int_OACSU);
            A2DA_GetPara[hh++] = sss;
            // Separator after the basic digital settings.
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //=================================================
            //CF DigitalContact    
            sss = ContactNo + Convert.ToString(A2DA_DigitalContact.Count);
            // The contact count comes before the contacts, so the number of following triples is
            // part of the data. With 0 contacts only this count line comes before the separator.
            A2DA_GetPara[hh++] = sss;
            for (int i = 0; i < A2DA_DigitalContact.Count; i++)
            {
                // Each contact adds three entries: name, type, ID.
                sss = ContactName + A2DA_DigitalContact[i].str_ContactName;
                A2DA_GetPara[hh++] = sss;
                sss = ContactType + Convert.ToString(A2DA_DigitalContact[i].int_ContactType);
                A2DA_GetPara[hh++] = sss;
                sss = ContactID + A2DA_DigitalContact[i].str_ContactID;
                A2DA_GetPara[hh++] = sss;
            }
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            
            
            
            //===================================================
            
            
            //DigitalRXGroupList
            sss = RxGroListNo + Convert.ToString(A2DA_CFRXGRPList.Count);
            // The receive group list count comes before its groups, in the same way as the contact
            // count.
            A2DA_GetPara[hh++] = sss;
            for (int i = 0; i < A2DA_CFRXGRPList.Count; i++)
            {
                sss = RxGroNameIndex + Convert.ToString(A2DA_CFRXGRPList[i].int_RxGroNameIndex);
                A2DA_GetPara[hh++] = sss;
                sss = RxGroName + A2DA_CFRXGRPList[i].str_RxGroName;
                A2DA_GetPara[hh++] = sss;
                // Counts are nested: each group writes its available-contact count and then that
                // many entries, followed by its member count and that many entries. A group with 2
                // available contacts and 1 member writes 2 + 1 + 2 + 1 + 1 = 7 entries.
                sss = AvailableContactNo + Convert.ToString(A2DA_CFRXGRPList[i].str_AvailableContact.Count);
                A2DA_GetPara[hh++] = sss;
                for (int j = 0; j < A2DA_CFRXGRPList[i].str_AvailableContact.Count; j++)
                {
                    sss = AvailableContact + A2DA_CFRXGRPList[i].str_AvailableContact[j];
                    A2DA_GetPara[hh++] = sss;
                }
                sss = GroupMemberNo + Convert.ToString(A2DA_CFRXGRPList[i].str_GroupMember.Count);
                A2DA_GetPara[hh++] = sss;
                for (int j = 0; j < A2DA_CFRXGRPList[i].str_GroupMember.Count; j++)
                {
                    sss = GroupMember + A2DA_CFRXGRPList[i].str_GroupMember[j];
                    A2DA_GetPara[hh++] = sss;
                }
            }
            // Separator after the receive group lists.
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //==============================================
            //SMS
            sss = OutSMSNo + A2DA_SMS_OutBox.Count;
            // The count is joined by string concatenation here rather than Convert.ToString, which
            // gives the same decimal text.
            A2DA_GetPara[hh++] = sss;
            for (int i = 0; i < A2DA_SMS_OutBox.Count; i++)
            {
                sss = OutSMSContent + A2DA_SMS_OutBox[i].str_OutSMSContent;
                A2DA_GetPara[hh++] = sss;
            }
            sss = InSMSNo + A2DA_SMS_InBox.Count;
            // The inbox count follows the outbox messages directly, with no separator between the
            // two boxes.
            A2DA_GetPara[hh++] = sss;
            for (int i = 0; i < A2DA_SMS_InBox.Count; i++)
            {
                // Inbox messages take three entries each (content, sender ID, status), while
                // outbox messages take one.
                sss = InSMSContent + A2DA_SMS_InBox[i].str_InSMSContent;
                A2DA_GetPara[hh++] = sss;
                sss = InSenderID + A2DA_SMS_InBox[i].str_InSenderID;
                A2DA_GetPara[hh++] = sss;
                sss = InSMSStatus + A2DA_SMS_InBox[i].str_InSMSStatus;
                A2DA_GetPara[hh++] = sss;
            }
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            A2DA_GetPara[hh++] = NONEDATA;
            //============================================
            //ChannelInfo
            for (int i = 0; i < A2DA_MAX_CH_NUM; i++)
            {
                // The enclosing loop writes every channel slot up to A2DA_MAX_CH_NUM, used or not:
                // 22 entries plus the slot's own NONEDATA triple. The block therefore always holds
                // A2DA_MAX_CH_NUM × 25 entries.
                sss = CHName + A2DA_Chinfo[i].str_CHName;
                A2DA_GetPara[hh++] = sss;
                sss = RxFreq + A2DA_Chinfo[i].str_RxFreq;
                A2DA_GetPara[hh++] = sss;
                sss = TxFreq + A2DA_Chinfo[i].str_TxFreq;
                A2DA_GetPara[hh++] = sss;
                sss = CHType + Convert.ToString(A2DA_Chinfo[i].int_CHType);
                A2DA_GetPara[hh++] = sss;
                sss = TxPower + Convert.ToString(A2DA_Chinfo[i].int_TxPower);
                A2DA_GetPara[hh++] = sss;
                sss = CHScanList + Convert.ToString(A2DA_Chinfo[i].int_CHScanList);
                A2DA_GetPara[hh++] = sss;
                sss = AutoSwitch + Convert.ToString(A2DA_Chinfo[i].int_AutoSwitch);
                A2DA_GetPara[hh++] = sss;
                sss = TalkAround + Convert.ToString(A2DA_Chinfo[i].int_TalkAround);
                A2DA_GetPara[hh++] = sss;
                sss = AutoScan + Convert.ToString(A2DA_Chinfo[i].int_AutoScan);
                A2DA_GetPara[hh++] = sss;
                sss = RxPL + Convert.ToString(A2DA_Chinfo[i].int_RxPL);
                A2DA_GetPara[hh++] = sss;
                sss = TxPL + Convert.ToString(A2DA_Chinfo[i].int_TxPL);
                A2DA_GetPara[hh++] = sss;
                sss = BandWidth + Convert.ToString(A2DA_Chinfo[i].int_BandWidth);
                A2DA_GetPara[hh++] = sss;
                sss = PTTID + Convert.ToString(A2DA_Chinfo[i].int_PTTID);
                A2DA_GetPara[hh++] = sss;
                sss = SquelchMode + Convert.ToString(A2DA_Chinfo[i].int_SquelchMode);
                A2DA_GetPara[hh++] = sss;
                sss = AnalogLock + Convert.ToString(A2DA_Chinfo[i].int_AnalogLock);
                A2DA_GetPara[hh++] = sss;
                // The transmit name and the receive group list are each stored twice, as the int_
                // index and as the name string.
                sss = TxNameIndex + Convert.ToString(A2DA_Chinfo[i].int_TxName);
                A2DA_GetPara[hh++] = sss;
                sss = TxName + A2DA_Chinfo[i].str_TxName;
                A2DA_GetPara[hh++] = sss;
                sss = CHRxGroListIndex + Convert.ToString(A2DA_Chinfo[i].int_CHRxGroList);
                A2DA_GetPara[hh++] = sss;
                sss = CHRxGroList + A2DA_Chinfo[i].str_CHRxGroListName;
                A2DA_GetPara[hh++] = sss;
                sss = RxColourCode + Convert.ToString(A2DA_Chinfo[i].int_RxColourCode);
                A2DA_GetPara[hh++] = sss;
                sss = TxColourCode + Convert.ToString(A2DA_Chinfo[i].int_TxColourCode);
                A2DA_GetPara[hh++] = sss;
                sss = DigitalLock + Convert.ToString(A2DA_Chinfo[i].int_DigitalLock);
                A2DA_GetPara[hh++] = sss;
                // Each channel ends with its own separator triple, so no further triple follows
                // the last channel.
                A2DA_GetPara[hh++] = NONEDATA;
                A2DA_GetPara[hh++] = NONEDATA;
                A2DA_GetPara[hh++] = NONEDATA;
            }
            ////============================================
            //Custom DL&DPL

            sss = UDef124 + A2DA_CustomDLDPL.str_UDef124;
            // The custom block is the last section and has no closing NONEDATA triple.
            A2DA_GetPara[hh++] = sss;
            sss = UDef125 + A2DA_CustomDLDPL.str_UDef125;
            A2DA_GetPara[hh++] = sss;
            sss = UDef126 + A2DA_CustomDLDPL.str_UDef126;
            A2DA_GetPara[hh++] = sss;
            sss = UDef127 + A2DA_CustomDLDPL.str_UDef127;
            A2DA_GetPara[hh++] = sss;
            sss = UDef128 + A2DA_CustomDLDPL.str_UDef128;
            A2DA_GetPara[hh++] = sss;
            sss = UDef129 + A2DA_CustomDLDPL.str_UDef129;
            A2DA_GetPara[hh++] = sss;

            // DataTotal records how many entries this call wrote, so any entry at a position from
            // DataTotal on is not part of this result.
            DataTotal = hh;
        }

        /// <summary>
        /// Steps must run in this order. The file is first read as text so that its last two parsed
        /// entries give the byte length and the expected checksum. It is then read again as bytes
        /// to verify them, and only after that applied through A2DA_Set_DefPara. Every detected
        /// failure loads A2DA_default_parameters and returns, so A2DA_Set_DefPara never sees
        /// entries from a file whose checksum did not match.
        /// </summary>
        private void A2DA_Read_DataFile()
        {
            // checkSUM starts at 0xFF, the same seed the XOR loop uses, so it keeps that value
            // when the loop is skipped.
            checkSUM = 0xFF;
            // The first receive group list entry and its two lists are created before any branch,
            // so both the defaults path and the file path start with one group in
            // A2DA_CFRXGRPList.
            A2DA_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A2DA_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A2DA_CFRXGRPList[0].str_GroupMember = new List<string>();

            String fileName = Application.StartupPath + "\\A2DA_DefaultParameters.Rce";
            // A set MainForm.isOpenParaFile flag skips the startup file even when it exists.
            if (!File.Exists(fileName) || MainForm.isOpenParaFile)
            {
                A2DA_default_parameters();
                return;
            }
            // The file lives in the application's startup folder under a fixed name.
            StreamReader sr = new StreamReader(fileName);
            String line = String.Empty;
            while ((line = sr.ReadLine()) != null)
            {
                // Every line, including the two trailing length and checksum lines, is stored
                // through Split into A2DA_SetPara, and SetIndex advances once per line.
                A2DA_SetPara[SetIndex++] = Split(line);
            }
            sr.Close();
            try
            {
                // The second-last entry is the number of bytes the checksum covers, and the last
                // entry is the expected checksum. Non-numeric text in either entry makes
                // Int32.Parse throw and lands in the catch below.
                Bytelength = Int32.Parse(A2DA_SetPara[SetIndex - 2]); //此时SetIndex已经后推1位了;
                Rd_FileCheckSUM = Int32.Parse(A2DA_SetPara[SetIndex - 1]);
            }
            catch
            {
                // Shows the same warning as a checksum mismatch and falls back to the defaults.
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A2DA_default_parameters();
                return;
            }
            // The FileInfo is used only for the file size in the comparison below.
            FileInfo fi = new FileInfo(fileName);
            byte[] filebuf = new byte[Bytelength];
            filebuf = File.ReadAllBytes(fileName);

            // The XOR accumulator is seeded with 0xFF.
            byte[] bytecheckSUM = new Byte[] { Convert.ToByte(0xFF) };
            // The checksum covers only the first Bytelength bytes, which leaves out the trailing
            // length and checksum lines. If Bytelength is not smaller than the file size, the loop
            // is skipped and checkSUM stays 0xFF, so only a stored checksum of 255 passes.
            if (Bytelength < fi.Length)
            {
                for (int i = 0; i < Bytelength; i++)
                {
                    // Running XOR from 0xFF: bytes 0x01 then 0x02 give 0xFF ^ 0x01 = 0xFE and then
                    // 0xFE ^ 0x02 = 0xFC, which matches a stored value of 252.
                    bytecheckSUM[0] = (Byte)(bytecheckSUM[0] ^ filebuf[i]);

                }
                // The byte result is widened into checkSUM for the int comparison with
                // Rd_FileCheckSUM.
                checkSUM = bytecheckSUM[0];
            }
            // str_checkSUM keeps the decimal text of the computed checksum, e.g. "252", whether or
            // not it matches.
            str_checkSUM = checkSUM.ToString();
            // The computed checksum is compared with the value parsed from the file's last entry;
            // any difference means defaults.
            if (checkSUM != Rd_FileCheckSUM)
            {
                MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                A2DA_default_parameters();
                return;
            }

            // Reached only after both trailing entries parsed and the checksum matched.
            A2DA_Set_DefPara(A2DA_SetPara);
        }
    }
}
