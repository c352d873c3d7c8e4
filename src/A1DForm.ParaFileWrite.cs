/*
 * Turns the form's radio settings into a flat list of strings and reads such a list back from a
 * parameter file. A1D_Get_DefPara walks every settings object in a fixed order and stores each
 * value, prefixed with a form-level label, into A1D_GetPara. NONEDATA fills the reserved slots,
 * and the number of filled entries is recorded in DataTotal. A1D_Read_DataFile loads
 * A1D_DefaultParameters.txt from the startup folder line by line into A1D_SetPara and checks an
 * XOR checksum over the leading bytes. Only then does it hand the array to A1D_Set_DefPara, which
 * expects exactly the entry order produced here. A missing file, an open parameter file or a
 * failed check leads instead to A1D_default_parameters.
 */
namespace SyveTro
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;

    public partial class A1DForm : Form
    {
        /// <summary>
        /// Fills A1D_GetPara from index 0. Every write advances one slot, in the same order
        /// A1D_Set_DefPara reads, so adding or moving a field here needs the same change there.
        /// </summary>
        public void A1D_Get_DefPara()
        {
            // index is the write cursor. Its final value becomes DataTotal.
            int index = 0;
            // Each entry is a form-level label concatenated directly with the value, with no
            // separator added here.
            string temp = this.SerialNo + A1D_RadioInfo.str_SerialNo;
            A1D_GetPara[index++] = temp;
            temp = this.ModeName + A1D_RadioInfo.str_ModeName;
            A1D_GetPara[index++] = temp;
            temp = this.FimVersion + A1D_RadioInfo.str_FimVersion;
            A1D_GetPara[index++] = temp;
            temp = this.DSPVersion + A1D_RadioInfo.str_DSPVersion;
            A1D_GetPara[index++] = temp;
            temp = this.FreqRange + A1D_RadioInfo.str_FreqRange;
            A1D_GetPara[index++] = temp;
            temp = this.RadioDataVersion + A1D_RadioInfo.str_RadioDataVersion;
            A1D_GetPara[index++] = temp;
            temp = this.LastProgramData + A1D_RadioInfo.str_LastProgramData;
            A1D_GetPara[index++] = temp;
            temp = this.ServicePassWd + A1D_RadioInfo.str_ServicePassWd;
            A1D_GetPara[index++] = temp;
            temp = this.ServiceInfo + A1D_RadioInfo.str_ServiceInfo;
            A1D_GetPara[index++] = temp;
            temp = this.FreqLow + A1D_RadioInfo.str_FreqLow;
            A1D_GetPara[index++] = temp;
            temp = this.FreqUp + A1D_RadioInfo.str_FreqUp;
            A1D_GetPara[index++] = temp;
            // Three NONEDATA slots line up with the reader's Temp[1..3] after str_FreqUp.
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            temp = this.CodeplugPW + A1D_BasicPara.str_CodeplugPW;
            A1D_GetPara[index++] = temp;
            temp = this.VerifyPW + A1D_BasicPara.str_VerifyPW;
            A1D_GetPara[index++] = temp;
            temp = this.ConfirmPW + A1D_BasicPara.str_ConfirmPW;
            A1D_GetPara[index++] = temp;
            temp = this.PwrOnContent + A1D_BasicPara.str_PwrOnContent;
            A1D_GetPara[index++] = temp;
            temp = this.VOXDelayTime + A1D_BasicPara.str_VOXDelayTime;
            A1D_GetPara[index++] = temp;
            // Integers are written as decimal text so that the reader's Convert.ToInt32 turns them
            // back into the same value, for example 5 becomes "5" and back to 5.
            temp = this.SQLevel + Convert.ToString(A1D_BasicPara.int_SQLevel);
            A1D_GetPara[index++] = temp;
            temp = this.BatteryMode + Convert.ToString(A1D_BasicPara.int_BatteryMode);
            A1D_GetPara[index++] = temp;
            temp = this.SaveModeDelay + Convert.ToString(A1D_BasicPara.int_SaveModeDelay);
            A1D_GetPara[index++] = temp;
            temp = this.BackLight + Convert.ToString(A1D_BasicPara.int_BackLight);
            A1D_GetPara[index++] = temp;
            temp = this.BackLightTime + Convert.ToString(A1D_BasicPara.int_BackLightTime);
            A1D_GetPara[index++] = temp;
            temp = this.KeyLock + Convert.ToString(A1D_BasicPara.int_KeyLock);
            A1D_GetPara[index++] = temp;
            temp = this.ReverseBurst + Convert.ToString(A1D_BasicPara.int_ReverseBurst);
            A1D_GetPara[index++] = temp;
            temp = this.MenuReset + Convert.ToString(A1D_BasicPara.int_MenuReset);
            A1D_GetPara[index++] = temp;
            temp = this.Language + Convert.ToString(A1D_BasicPara.int_Language);
            A1D_GetPara[index++] = temp;
            temp = this.RemoteMonitor + Convert.ToString(A1D_BasicPara.int_RemoteMonitor);
            A1D_GetPara[index++] = temp;
            temp = this.RecordingStandby + Convert.ToString(A1D_BasicPara.int_RecordingStandby);
            A1D_GetPara[index++] = temp;
            temp = this.ESCAlert + Convert.ToString(A1D_BasicPara.int_ESCAlert);
            A1D_GetPara[index++] = temp;
            temp = this.InterferenceSuppressor + Convert.ToString(A1D_BasicPara.int_InterferenceSuppressor);
            A1D_GetPara[index++] = temp;
            temp = this.OnDisplay + Convert.ToString(A1D_BasicPara.int_OnDisplay);
            A1D_GetPara[index++] = temp;
            temp = this.TOT + Convert.ToString(A1D_BasicPara.int_TOT);
            A1D_GetPara[index++] = temp;
            temp = this.TOTWaming + Convert.ToString(A1D_BasicPara.int_TOTWaming);
            A1D_GetPara[index++] = temp;
            temp = this.TOTReKey + Convert.ToString(A1D_BasicPara.int_TOTReKey);
            A1D_GetPara[index++] = temp;
            temp = this.TOTReset + Convert.ToString(A1D_BasicPara.int_TOTReset);
            A1D_GetPara[index++] = temp;
            temp = this.VOX + Convert.ToString(A1D_BasicPara.int_VOX);
            A1D_GetPara[index++] = temp;
            temp = this.Sensitivity + Convert.ToString(A1D_BasicPara.int_Sensitivity);
            A1D_GetPara[index++] = temp;
            temp = this.SelectZone + Convert.ToString(A1D_BasicPara.int_SelectZone);
            A1D_GetPara[index++] = temp;
            temp = this.MRMode + Convert.ToString(A1D_BasicPara.int_MRMode);
            A1D_GetPara[index++] = temp;
            temp = this.HomeChMode + Convert.ToString(A1D_BasicPara.int_HomeChMode);
            A1D_GetPara[index++] = temp;
            temp = this.PWRChIndex + Convert.ToString(A1D_BasicPara.int_PWRChIndex);
            A1D_GetPara[index++] = temp;
            temp = this.PWRZone + Convert.ToString(A1D_BasicPara.int_PWRZone);
            A1D_GetPara[index++] = temp;
            temp = this.WorkZone + Convert.ToString(A1D_BasicPara.int_WorkZone);
            A1D_GetPara[index++] = temp;
            // Reserved triple matching the reader's Temp[4..6] after int_WorkZone.
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            temp = this.Tone + Convert.ToString(A1D_Tone_LED.int_EnableTone);
            A1D_GetPara[index++] = temp;
            temp = this.VoicePrompt + Convert.ToString(A1D_Tone_LED.int_VoicePromptLanguage);
            A1D_GetPara[index++] = temp;
            temp = this.PowerOn + Convert.ToString(A1D_Tone_LED.int_PowerOnVoicePromptType);
            A1D_GetPara[index++] = temp;
            temp = this.BatteryLowTone + Convert.ToString(A1D_Tone_LED.int_EnableBatteryLowTone);
            A1D_GetPara[index++] = temp;
            temp = this.KeyTone + Convert.ToString(A1D_Tone_LED.int_EnableKeyTone);
            A1D_GetPara[index++] = temp;
            temp = this.ToneMode + Convert.ToString(A1D_Tone_LED.int_TalkPermitTone);
            A1D_GetPara[index++] = temp;
            temp = this.PrivateCall + Convert.ToString(A1D_Tone_LED.int_EnablePrivateCall);
            A1D_GetPara[index++] = temp;
            temp = this.GroupCall + Convert.ToString(A1D_Tone_LED.int_EnableGroupCall);
            A1D_GetPara[index++] = temp;
            temp = this.CallEnd + Convert.ToString(A1D_Tone_LED.int_EnableCallEnd);
            A1D_GetPara[index++] = temp;
            temp = this.ConversationEnd + Convert.ToString(A1D_Tone_LED.int_EnableConversationEnd);
            A1D_GetPara[index++] = temp;
            temp = this.SMSTone + Convert.ToString(A1D_Tone_LED.int_EnableSMSTone);
            A1D_GetPara[index++] = temp;
            temp = this.AllOn + Convert.ToString(A1D_Tone_LED.int_LEDEnableAll);
            A1D_GetPara[index++] = temp;
            temp = this.TxLED + Convert.ToString(A1D_Tone_LED.int_TxLED);
            A1D_GetPara[index++] = temp;
            temp = this.RxLED + Convert.ToString(A1D_Tone_LED.int_RxLED);
            A1D_GetPara[index++] = temp;
            temp = this.ScanStatus + Convert.ToString(A1D_Tone_LED.int_LEDScanStatus);
            A1D_GetPara[index++] = temp;
            temp = this.BatteryLowLED + Convert.ToString(A1D_Tone_LED.int_LEDBatteryLow);
            A1D_GetPara[index++] = temp;
            // Reserved triple matching the reader's Temp[7..9] after the LED flags.
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            // Only scan list 0 is written, matching the reader's single-pass loop.
            for (int j = 0; j < 1; j++)
            {
                // The label is followed by every channel number, three digits each. An empty list
                // yields the label alone.
                temp = this.AvailableCHlist;
                for (int l = 0; l < A1D_ScanList[j].int_AvailableCH_List.Count; l++)
                {
                    // PadLeft keeps each item exactly three characters wide, which the reader
                    // relies on. Example: the list [5, 12] becomes "005012".
                    temp += Convert.ToString(A1D_ScanList[j].int_AvailableCH_List[l]).PadLeft(3, '0');
                }
                A1D_GetPara[index++] = temp;
                temp = this.CHMemberlist;
                for (int l = 0; l < A1D_ScanList[j].int_CHMember_List.Count; l++)
                {
                    temp += Convert.ToString(A1D_ScanList[j].int_CHMember_List[l]).PadLeft(3, '0');

                }
                A1D_GetPara[index++] = temp;
                temp = this.SpecifiedCHlist;
                for (int l = 0; l < A1D_ScanList[j].int_SpecifiedCH_List.Count; l++)
                {
                    temp += Convert.ToString(A1D_ScanList[j].int_SpecifiedCH_List[l]).PadLeft(3, '0');

                }
                A1D_GetPara[index++] = temp;
                temp = this.ScanMode + Convert.ToString(A1D_ScanList[j].int_ScanMode);
                A1D_GetPara[index++] = temp;
                temp = this.TxDesigCH + Convert.ToString(A1D_ScanList[j].int_TxDesigCH);
                A1D_GetPara[index++] = temp;
                temp = this.PriorityCH + Convert.ToString(A1D_ScanList[j].int_PriorityCH);
                A1D_GetPara[index++] = temp;
                temp = this.SpecifiedCH + Convert.ToString(A1D_ScanList[j].int_SpecifiedCH);
                A1D_GetPara[index++] = temp;
                temp = this.StayTime + Convert.ToString(A1D_ScanList[j].int_StayTime);
                A1D_GetPara[index++] = temp;
                temp = this.PriorityScanTime + Convert.ToString(A1D_ScanList[j].int_PriorityScanTime);
                A1D_GetPara[index++] = temp;
                temp = this.ResumeDelayTime + Convert.ToString(A1D_ScanList[j].int_ResumeDelayTime);
                A1D_GetPara[index++] = temp;
                temp = this.ComPriorityCHIndex + Convert.ToString(A1D_ScanList[j].ComPriorityCH_Index);
                A1D_GetPara[index++] = temp;
                temp = this.ComSpecifiedCHIndex + Convert.ToString(A1D_ScanList[j].ComSpecifiedCH_Index);
                A1D_GetPara[index++] = temp;
            }
            // Reserved triple matching the reader's Temp[12..14] before the programmable-key
            // block.
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            temp = this.LongKeyTime + Convert.ToString(A1D_ProgramKey.int_LongKeyTime);
            A1D_GetPara[index++] = temp;
            temp = this.HomeKey + Convert.ToString(A1D_ProgramKey.int_HomeKey);
            A1D_GetPara[index++] = temp;
            temp = this.SetKey1 + Convert.ToString(A1D_ProgramKey.int_SetKey1);
            A1D_GetPara[index++] = temp;
            temp = this.SetKey2 + Convert.ToString(A1D_ProgramKey.int_SetKey2);
            A1D_GetPara[index++] = temp;
            temp = this.ComHomeKeyIndex + Convert.ToString(A1D_ProgramKey.ComHomeKey_Index);
            A1D_GetPara[index++] = temp;
            temp = this.ComSetKey1Index + Convert.ToString(A1D_ProgramKey.ComSetKey1_Index);
            A1D_GetPara[index++] = temp;
            temp = this.ComSetKey2Index + Convert.ToString(A1D_ProgramKey.ComSetKey2_Index);
            A1D_GetPara[index++] = temp;
            temp = this.SPSB1 + Convert.ToString(A1D_ProgramKey.int_SP_SB1);
            A1D_GetPara[index++] = temp;
            temp = this.SPSB2 + Convert.ToString(A1D_ProgramKey.int_SP_SB2);
            A1D_GetPara[index++] = temp;
            temp = this.SPA + Convert.ToString(A1D_ProgramKey.int_SP_A);
            A1D_GetPara[index++] = temp;
            temp = this.SPB + Convert.ToString(A1D_ProgramKey.int_SP_B);
            A1D_GetPara[index++] = temp;
            temp = this.SPC + Convert.ToString(A1D_ProgramKey.int_SP_C);
            A1D_GetPara[index++] = temp;
            temp = this.LPSB1 + Convert.ToString(A1D_ProgramKey.int_LP_SB1);
            A1D_GetPara[index++] = temp;
            temp = this.LPSB2 + Convert.ToString(A1D_ProgramKey.int_LP_SB2);
            A1D_GetPara[index++] = temp;
            temp = this.LPA + Convert.ToString(A1D_ProgramKey.int_LP_A);
            A1D_GetPara[index++] = temp;
            temp = this.LPB + Convert.ToString(A1D_ProgramKey.int_LP_B);
            A1D_GetPara[index++] = temp;
            temp = this.LPC + Convert.ToString(A1D_ProgramKey.int_LP_C);
            A1D_GetPara[index++] = temp;
            // Each one-key entry writes its four values together before the next entry starts,
            // giving 24 slots for the six entries.
            for (int j = 0; j < 6; j++)
            {
                temp = this.callmode + Convert.ToString(A1D_OneKeySet[j].int_CallMode);
                A1D_GetPara[index++] = temp;
                temp = this.calltable + Convert.ToString(A1D_OneKeySet[j].int_CallTable);
                A1D_GetPara[index++] = temp;
                temp = this.calltype + Convert.ToString(A1D_OneKeySet[j].int_CallType);
                A1D_GetPara[index++] = temp;
                temp = this.sms + Convert.ToString(A1D_OneKeySet[j].int_SMS);
                A1D_GetPara[index++] = temp;
            }
            // Reserved triple matching the reader's Temp[35..37].
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            temp = this.RadioAlias + A1D_CFBasicSet.str_RadioAlias;
            A1D_GetPara[index++] = temp;
            temp = this.RadioID + A1D_CFBasicSet.str_RadioID;
            A1D_GetPara[index++] = temp;
            temp = this.AllCallID + A1D_CFBasicSet.str_AllCallID;
            A1D_GetPara[index++] = temp;
            temp = this.PreambleTime + Convert.ToString(A1D_CFBasicSet.int_PreambleTime);
            A1D_GetPara[index++] = temp;
            temp = this.VoiceDelTime + Convert.ToString(A1D_CFBasicSet.int_VoiceDelTime);
            A1D_GetPara[index++] = temp;
            temp = this.GroCallTime + Convert.ToString(A1D_CFBasicSet.int_GroCallTime);
            A1D_GetPara[index++] = temp;
            temp = this.PriCallTime + Convert.ToString(A1D_CFBasicSet.int_PriCallTime);
            A1D_GetPara[index++] = temp;
            temp = this.MixModeTime + Convert.ToString(A1D_CFBasicSet.int_MixModeTime);
            A1D_GetPara[index++] = temp;
            temp = this.ACKWaitTime + Convert.ToString(A1D_CFBasicSet.int_ACKWaitTime);
            A1D_GetPara[index++] = temp;
            temp = this.ACKRetriesTime + Convert.ToString(A1D_CFBasicSet.int_ACKRetriesTime);
            A1D_GetPara[index++] = temp;
            temp = this.ACKReplyTime + Convert.ToString(A1D_CFBasicSet.int_ACKReplyTime);
            A1D_GetPara[index++] = temp;
            temp = this.TxDelTime + Convert.ToString(A1D_CFBasicSet.int_TxDelTime);
            A1D_GetPara[index++] = temp;
            temp = this.StunType + Convert.ToString(A1D_CFBasicSet.int_StunType);
            A1D_GetPara[index++] = temp;
            temp = this.WakeupHead + Convert.ToString(A1D_CFBasicSet.int_WakeupHead);
            A1D_GetPara[index++] = temp;
            temp = this.RepeatMode + Convert.ToString(A1D_CFBasicSet.int_RepeatMode);
            A1D_GetPara[index++] = temp;
            temp = this.VocoderType + Convert.ToString(A1D_CFBasicSet.int_VocoderType);
            A1D_GetPara[index++] = temp;
            temp = this.SMSDataType + Convert.ToString(A1D_CFBasicSet.int_SMSDataType);
            A1D_GetPara[index++] = temp;
            temp = this.AllCallPermi + Convert.ToString(A1D_CFBasicSet.int_AllCallPermi);
            A1D_GetPara[index++] = temp;
            temp = this.StunDecode + Convert.ToString(A1D_CFBasicSet.int_StunDecode);
            A1D_GetPara[index++] = temp;
            temp = this.OACSU + Convert.ToString(A1D_CFBasicSet.int_OACSU);
            A1D_GetPara[index++] = temp;
            // Reserved triple matching the reader's Temp[38..40] before the contact count.
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            // The count comes first so the reader knows how many three-entry contact records
            // follow. With no contacts only the count is written.
            temp = this.ContactNo + Convert.ToString(A1D_DigitalContact.Count);
            A1D_GetPara[index++] = temp;
            for (int j = 0; j < A1D_DigitalContact.Count; j++)
            {
                temp = this.ContactName + A1D_DigitalContact[j].str_ContactName;
                A1D_GetPara[index++] = temp;
                temp = this.ContactType + Convert.ToString(A1D_DigitalContact[j].int_ContactType);
                A1D_GetPara[index++] = temp;
                temp = this.ContactID + A1D_DigitalContact[j].str_ContactID;
                A1D_GetPara[index++] = temp;
            }
            // Reserved triple matching the reader's Temp[16..18].
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            // The group count includes any placeholder group the reader created when the file had
            // none. A reload therefore sees one unnamed group rather than zero.
            temp = this.RxGroListNo + Convert.ToString(A1D_CFRXGRPList.Count);
            A1D_GetPara[index++] = temp;
            for (int j = 0; j < A1D_CFRXGRPList.Count; j++)
            {
                temp = this.RxGroNameIndex + Convert.ToString(A1D_CFRXGRPList[j].int_RxGroNameIndex);
                A1D_GetPara[index++] = temp;
                temp = this.RxGroName + A1D_CFRXGRPList[j].str_RxGroName;
                A1D_GetPara[index++] = temp;
                // Each list is written as its count followed by that many items, the layout the
                // reader uses to size its inner loops.
                temp = this.AvailableContactNo + Convert.ToString(A1D_CFRXGRPList[j].str_AvailableContact.Count);
                A1D_GetPara[index++] = temp;
                for (int l = 0; l < A1D_CFRXGRPList[j].str_AvailableContact.Count; l++)
                {
                    temp = this.AvailableContact + A1D_CFRXGRPList[j].str_AvailableContact[l];
                    A1D_GetPara[index++] = temp;
                }
                temp = this.GroupMemberNo + Convert.ToString(A1D_CFRXGRPList[j].str_GroupMember.Count);
                A1D_GetPara[index++] = temp;
                for (int l = 0; l < A1D_CFRXGRPList[j].str_GroupMember.Count; l++)
                {
                    temp = this.GroupMember + A1D_CFRXGRPList[j].str_GroupMember[l];
                    A1D_GetPara[index++] = temp;
                }
            }
            // Reserved triple matching the reader's Temp[22..24] before the SMS section.
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            // The outbox count and messages are followed directly by the inbox count, with no
            // reserved slots between them, as the reader expects.
            temp = this.OutSMSNo + Convert.ToString(A1D_SMS_OutBox.Count);
            A1D_GetPara[index++] = temp;
            for (int j = 0; j < A1D_SMS_OutBox.Count; j++)
            {
                temp = this.OutSMSContent + A1D_SMS_OutBox[j].str_OutSMSContent;
                A1D_GetPara[index++] = temp;
            }
            temp = this.InSMSNo + Convert.ToString(A1D_SMS_InBox.Count);
            A1D_GetPara[index++] = temp;
            // Each inbox message writes content, sender ID and status in that order, three slots
            // per message.
            for (int j = 0; j < A1D_SMS_InBox.Count; j++)
            {
                temp = this.InSMSContent + A1D_SMS_InBox[j].str_InSMSContent;
                A1D_GetPara[index++] = temp;
                temp = this.InSenderID + A1D_SMS_InBox[j].str_InSenderID;
                A1D_GetPara[index++] = temp;
                temp = this.InSMSStatus + A1D_SMS_InBox[j].str_InSMSStatus;
                A1D_GetPara[index++] = temp;
            }
            // Reserved triple matching the reader's Temp[29..31] before the channel table.
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            A1D_GetPara[index++] = NONEDATA;
            // 0x10 is 16 channels. Each writes 22 labelled fields and three NONEDATA slots, 25
            // entries per channel.
            for (int j = 0; j < 0x10; j++)
            {
                temp = this.CHName + A1D_Chinfo[j].str_CHName;
                A1D_GetPara[index++] = temp;
                temp = this.RxFreq + A1D_Chinfo[j].str_RxFreq;
                A1D_GetPara[index++] = temp;
                temp = this.TxFreq + A1D_Chinfo[j].str_TxFreq;
                A1D_GetPara[index++] = temp;
                temp = this.CHType + Convert.ToString(A1D_Chinfo[j].int_CHType);
                A1D_GetPara[index++] = temp;
                temp = this.TxPower + Convert.ToString(A1D_Chinfo[j].int_TxPower);
                A1D_GetPara[index++] = temp;
                temp = this.CHScanList + Convert.ToString(A1D_Chinfo[j].int_CHScanList);
                A1D_GetPara[index++] = temp;
                temp = this.AutoSwitch + Convert.ToString(A1D_Chinfo[j].int_AutoSwitch);
                A1D_GetPara[index++] = temp;
                temp = this.TalkAround + Convert.ToString(A1D_Chinfo[j].int_TalkAround);
                A1D_GetPara[index++] = temp;
                temp = this.AutoScan + Convert.ToString(A1D_Chinfo[j].int_AutoScan);
                A1D_GetPara[index++] = temp;
                temp = this.RxPL + Convert.ToString(A1D_Chinfo[j].int_RxPL);
                A1D_GetPara[index++] = temp;
                temp = this.TxPL + Convert.ToString(A1D_Chinfo[j].int_TxPL);
                A1D_GetPara[index++] = temp;
                temp = this.BandWidth + Convert.ToString(A1D_Chinfo[j].int_BandWidth);
                A1D_GetPara[index++] = temp;
                temp = this.PTTID + Convert.ToString(A1D_Chinfo[j].int_PTTID);
                A1D_GetPara[index++] = temp;
                temp = this.SquelchMode + Convert.ToString(A1D_Chinfo[j].int_SquelchMode);
                A1D_GetPara[index++] = temp;
                temp = this.AnalogLock + Convert.ToString(A1D_Chinfo[j].int_AnalogLock);
                A1D_GetPara[index++] = temp;
                temp = this.TxNameIndex + Convert.ToString(A1D_Chinfo[j].int_TxName);
                A1D_GetPara[index++] = temp;
                temp = this.TxName + A1D_Chinfo[j].str_TxName;
                A1D_GetPara[index++] = temp;
                temp = this.CHRxGroListIndex + Convert.ToString(A1D_Chinfo[j].int_CHRxGroList);
                A1D_GetPara[index++] = temp;
                temp = this.CHRxGroList + A1D_Chinfo[j].str_CHRxGroListName;
                A1D_GetPara[index++] = temp;
                temp = this.RxColourCode + Convert.ToString(A1D_Chinfo[j].int_RxColourCode);
                A1D_GetPara[index++] = temp;
                temp = this.TxColourCode + Convert.ToString(A1D_Chinfo[j].int_TxColourCode);
                A1D_GetPara[index++] = temp;
                temp = this.DigitalLock + Convert.ToString(A1D_Chinfo[j].int_DigitalLock);
                A1D_GetPara[index++] = temp;
                // Three spare slots per channel match the reader's Temp[27], Temp[28] and
                // Temp[15].
                A1D_GetPara[index++] = NONEDATA;
                A1D_GetPara[index++] = NONEDATA;
                A1D_GetPara[index++] = NONEDATA;
            }
            // The six user-defined strings are the last entries written.
            temp = this.UDef124 + A1D_CustomDLDPL.str_UDef124;
            A1D_GetPara[index++] = temp;
            temp = this.UDef125 + A1D_CustomDLDPL.str_UDef125;
            A1D_GetPara[index++] = temp;
            temp = this.UDef126 + A1D_CustomDLDPL.str_UDef126;
            A1D_GetPara[index++] = temp;
            temp = this.UDef127 + A1D_CustomDLDPL.str_UDef127;
            A1D_GetPara[index++] = temp;
            temp = this.UDef128 + A1D_CustomDLDPL.str_UDef128;
            A1D_GetPara[index++] = temp;
            temp = this.UDef129 + A1D_CustomDLDPL.str_UDef129;
            A1D_GetPara[index++] = temp;
            // DataTotal is the number of entries filled. It varies with the counts of contacts,
            // groups, group members and SMS messages.
            DataTotal = index;
        }

        /// <summary>
        /// Loads the startup parameter file into the form, or falls back to built-in defaults when
        /// it cannot.
        /// </summary>
        private void A1D_Read_DataFile()
        {
            // checkSUM starts at 0xff and keeps that value if the XOR loop below is skipped.
            checkSUM = 0xff;
            // Group 0 is seeded with empty lists first. When the file is parsed, A1D_Set_DefPara
            // clears A1D_CFRXGRPList and rebuilds it from the file.
            A1D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A1D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A1D_CFRXGRPList[0].str_GroupMember = new List<string>();
            // The file is looked up in the application's startup folder.
            string path = Application.StartupPath + @"\A1D_DefaultParameters.txt";
            // Defaults are used when the file is absent or when MainForm.isOpenParaFile is set,
            // and nothing is read from disk in either case.
            if (!File.Exists(path) || MainForm.isOpenParaFile)
            {
                A1D_default_parameters();
            }
            else
            {
                // Each line is passed through Split and stored at SetIndex, which advances once
                // per line and is not reset here.
                StreamReader sr = new StreamReader(path);
                string line = string.Empty;
                while ((line = sr.ReadLine()) != null)
                {
                    this.A1D_SetPara[this.SetIndex++] = this.Split(line);
                }
                sr.Close();
                try
                {
                    // The second-to-last stored entry gives the number of bytes covered by the
                    // checksum, and the last gives the expected checksum. A parse failure, or
                    // fewer than two entries, lands in the catch block.
                    Bytelength = int.Parse(this.A1D_SetPara[this.SetIndex - 2]);
                    Rd_FileCheckSUM = int.Parse(this.A1D_SetPara[this.SetIndex - 1]);
                }
                catch
                {
                    // The message warns that the parameter file may have been modified and could
                    // not be opened. The defaults are then loaded and the method returns.
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    A1D_default_parameters();
                    return;
                }
                FileInfo PWWyfile = new FileInfo(path);
                byte[] forchecksum = new byte[Bytelength];
                // The whole file is read as raw bytes for the checksum.
                forchecksum = File.ReadAllBytes(path);
                byte[] checksum = new byte[] { Convert.ToByte(0xff) };
                // The XOR covers only the first Bytelength bytes, and only when that is shorter
                // than the file. Example: bytes 0x41, 0x42 give 0xFF ^ 0x41 = 0xBE, then 0xBE ^
                // 0x42 = 0xFC, which is 252.
                if (Bytelength < PWWyfile.Length)
                {
                    for (int i = 0; i < Bytelength; i++)
                    {
                        checksum[0] = (byte)(checksum[0] ^ forchecksum[i]);
                    }
                    checkSUM = checksum[0];
                }
                // The computed checksum is kept as decimal text as well.
                str_checkSUM = checkSUM.ToString();
                // The comparison is numeric. When the XOR step was skipped, checkSUM is 255, so
                // only a stored value of 255 passes.
                if (checkSUM != Rd_FileCheckSUM)
                {
                    MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    A1D_default_parameters();
                    return;
                }
                // The array is applied to the form only after both the parse and the checksum
                // checks succeed.
                A1D_Set_DefPara(this.A1D_SetPara);
            }
        }
    }
}
