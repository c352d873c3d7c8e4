/*
 * Turns the A9DA form's in-memory radio settings into an ordered array of labelled text lines, and
 * loads a default-parameters text file from the application folder after checking it.
 * A9DA_Get_DefPara walks each settings group in a fixed order and writes one "label + value"
 * string per setting into A9DA_GetPara. Runs of three NONEDATA markers separate the sections, and
 * each variable-length list is preceded by a count line. It then records how many slots it filled
 * in DataTotal. A9DA_Read_DataFile passes each file line through Split into A9DA_SetPara, checks
 * the byte-length and XOR checksum stored in the last two lines, and hands the lines to
 * A9DA_Set_DefPara. If the file is missing, the flag is set or a check fails, it falls back to
 * A9DA_default_parameters instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using System.Threading;
using System.Management;



namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region 初始化

        /// <summary>
        /// Fills A9DA_GetPara from slot 0 upward, one string per setting, each being a label
        /// constant followed by the value as text. The slot a setting lands in depends on
        /// everything written before it, so adding, removing or reordering a line shifts every
        /// later entry. List sections write their count first so their variable length can still be
        /// walked. A9DA_GetPara must be large enough for the total, or a j++ store throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void A9DA_Get_DefPara()
        {
            // j is the next free slot; it only ever increases and ends as the number of entries
            // written.
            int j = 0;
            string str;
            #region 基本信息 Radio Info

            #region Radio Info

            // Radio info fields are already strings and are appended as they are; a null field
            // leaves just the label, because C# string concatenation treats null as empty.
            str = SerialNo + A9DA_RadioInfo.str_SerialNo;
            A9DA_GetPara[j++] = str;  //Serial No
            str = ModeName + A9DA_RadioInfo.str_ModeName;
            A9DA_GetPara[j++] = str;  //Mode Name:
            str = FimVersion + A9DA_RadioInfo.str_FimVersion;
            A9DA_GetPara[j++] = str;  //FIM Version:
            str = DSPVersion + A9DA_RadioInfo.str_DSPVersion;
            A9DA_GetPara[j++] = str;  //DSP Version:
            str = FreqRange + A9DA_RadioInfo.str_FreqRange;       //频段
            A9DA_GetPara[j++] = str;  //Freq Range:
            str = RadioDataVersion + A9DA_RadioInfo.str_RadioDataVersion;
            A9DA_GetPara[j++] = str;  //Radio Data Version:
            str = LastProgramData + A9DA_RadioInfo.str_LastProgramData;
            A9DA_GetPara[j++] = str;  //Last Program Data:
            str = ServicePassWd + A9DA_RadioInfo.str_ServicePassWd;
            A9DA_GetPara[j++] = str;  //Service Password:
            str = ServiceInfo + A9DA_RadioInfo.str_ServiceInfo;
            A9DA_GetPara[j++] = str;  //Service Info:
            str = FreqLow + A9DA_RadioInfo.str_FreqLow;
            A9DA_GetPara[j++] = str;  //Freq Low:
            str = FreqUp + A9DA_RadioInfo.str_FreqUp;
            A9DA_GetPara[j++] = str;  //Freq Up:

            #endregion

            // Three NONEDATA entries mark a section boundary. After the 11 radio-info lines in
            // slots 0 to 10 they take slots 11 to 13, so Basic Parameters start at slot 14.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据

            #region Basic Parameters

            // Basic Parameters fill 31 slots, 14 to 44. The first five fields are strings; the
            // rest are integers converted to decimal text.
            str = CodeplugPW + A9DA_BasicPara.str_CodeplugPW;
            A9DA_GetPara[j++] = str;  //Codeplug Password:
            str = VerifyPW + A9DA_BasicPara.str_VerifyPW;
            A9DA_GetPara[j++] = str;  //Verify Password:
            str = ConfirmPW + A9DA_BasicPara.str_ConfirmPW;
            A9DA_GetPara[j++] = str;  //Confirm Password:
            str = PwrOnContent + A9DA_BasicPara.str_PwrOnContent;
            A9DA_GetPara[j++] = str;  //Power On Password:
            str = VOXDelayTime + A9DA_BasicPara.str_VOXDelayTime;
            A9DA_GetPara[j++] = str;  //VOX Delay Time:20

            // Convert.ToString on an int gives plain decimal digits with no padding, e.g. an SQ
            // level of 3 becomes the label followed by "3", and a negative value keeps its minus
            // sign.
            str = SQLevel + Convert.ToString(A9DA_BasicPara.int_SQLevel);
            A9DA_GetPara[j++] = str;  //SQ Level:0
            str = BatteryMode + Convert.ToString(A9DA_BasicPara.int_BatteryMode);
            A9DA_GetPara[j++] = str;  //Battery Mode:0
            str = SaveModeDelay + Convert.ToString(A9DA_BasicPara.int_SaveModeDelay);   //电池节省时间,0=Off",1=5s
            A9DA_GetPara[j++] = str;  //Save Mode Delay:1
            str = BackLight + Convert.ToString(A9DA_BasicPara.int_BackLight);    //背光量,1=Low,2=Medium,3=High
            A9DA_GetPara[j++] = str;  //Back Light:
            str = BackLightTime + Convert.ToString(A9DA_BasicPara.int_BackLightTime);
            A9DA_GetPara[j++] = str;  //Back Light Time:199=Always On,0=Off 1=5s...15=75"
            str = KeyLock + Convert.ToString(A9DA_BasicPara.int_KeyLock);    //键盘锁,0=Off,1=On,2=Panel Only
            A9DA_GetPara[j++] = str;  //Key Lock:0

            str = ReverseBurst + Convert.ToString(A9DA_BasicPara.int_ReverseBurst);
            A9DA_GetPara[j++] = str;  //Reverse Burst:0=On,1=Off
            str = MenuReset + Convert.ToString(A9DA_BasicPara.int_MenuReset);//菜单还原 0=60"",1=61"",2=120""
            A9DA_GetPara[j++] = str;  //Menu Reset:0
            str = Language + Convert.ToString(A9DA_BasicPara.int_Language);//语言,0=English,1=其他
            A9DA_GetPara[j++] = str;  //Language:
            str = RemoteMonitor + Convert.ToString(A9DA_BasicPara.int_RemoteMonitor);//远程侦听
            A9DA_GetPara[j++] = str;  //Remote Monitor:
            str = RecordingStandby + Convert.ToString(A9DA_BasicPara.int_RecordingStandby);//录音待机
            A9DA_GetPara[j++] = str;  //Recording Standby:0
            str = ESCAlert + Convert.ToString(A9DA_BasicPara.int_ESCAlert);//错误提示  Off,Beep+LED
            A9DA_GetPara[j++] = str;  //ESC Alert:1

            str = InterferenceSuppressor + Convert.ToString(A9DA_BasicPara.int_InterferenceSuppressor);//抑制噪声
            A9DA_GetPara[j++] = str;  //Interference Suppressor:0     
            str = OnDisplay + Convert.ToString(A9DA_BasicPara.int_OnDisplay);//显示模式
            A9DA_GetPara[j++] = str;  //On Display:0

            str = TOT + Convert.ToString(A9DA_BasicPara.int_TOT);
            A9DA_GetPara[j++] = str;  //TOT:30(Analog)/TOT(Digital)
            str = TOTWaming + Convert.ToString(A9DA_BasicPara.int_TOTWaming);
            A9DA_GetPara[j++] = str;  //TOT Alert Tone:1
            str = TOTReKey + Convert.ToString(A9DA_BasicPara.int_TOTReKey);
            A9DA_GetPara[j++] = str;  //TOT Re-Key Time:0
            str = TOTReset + Convert.ToString(A9DA_BasicPara.int_TOTReset);
            A9DA_GetPara[j++] = str;  //TOT Re-key Reset:30

            str = VOX + Convert.ToString(A9DA_BasicPara.int_VOX);
            A9DA_GetPara[j++] = str;  //VOX:0
            str = Sensitivity + Convert.ToString(A9DA_BasicPara.int_Sensitivity);
            A9DA_GetPara[j++] = str;  //VOX Sensitivity:Off

            str = SelectZone + Convert.ToString(A9DA_BasicPara.int_SelectZone);
            A9DA_GetPara[j++] = str;  //Select Zone:0

            str = MRMode + Convert.ToString(A9DA_BasicPara.int_MRMode);
            A9DA_GetPara[j++] = str;  //MR Mode:0
            str = HomeChMode + Convert.ToString(A9DA_BasicPara.int_HomeChMode);
            A9DA_GetPara[j++] = str;  //Home CH Mode:0

            str = PWRChIndex + Convert.ToString(A9DA_BasicPara.int_PWRChIndex);
            A9DA_GetPara[j++] = str;  //PWR:15
            str = PWRZone + Convert.ToString(A9DA_BasicPara.int_PWRZone);
            A9DA_GetPara[j++] = str;  //PWR:0
            str = WorkZone + Convert.ToString(A9DA_BasicPara.int_WorkZone);
            A9DA_GetPara[j++] = str;  //Work Zone:0
            #endregion


            // Boundary markers in slots 45 to 47; the tone and LED group starts at slot 48.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据


            #region other
            // The tone and LED group writes 16 integer settings, slots 48 to 63, all read from
            // A9DA_Tone_LED.
            str = Tone + Convert.ToString(A9DA_Tone_LED.int_EnableTone);
            A9DA_GetPara[j++] = str;  //Tone:0--other parameter is null
            str = VoicePrompt + Convert.ToString(A9DA_Tone_LED.int_VoicePromptLanguage);
            A9DA_GetPara[j++] = str;  //Voice Prompt:0
            str = PowerOn + Convert.ToString(A9DA_Tone_LED.int_PowerOnVoicePromptType);
            A9DA_GetPara[j++] = str;  //Power On:0
            str = BatteryLowTone + Convert.ToString(A9DA_Tone_LED.int_EnableBatteryLowTone);
            A9DA_GetPara[j++] = str;  //Battery Low Tone:1
            str = KeyTone + Convert.ToString(A9DA_Tone_LED.int_EnableKeyTone);
            A9DA_GetPara[j++] = str;  //Key Tone:1
            str = ToneMode + Convert.ToString(A9DA_Tone_LED.int_TalkPermitTone);
            A9DA_GetPara[j++] = str;  ////Tone Mode:0
            str = PrivateCall + Convert.ToString(A9DA_Tone_LED.int_EnablePrivateCall);
            A9DA_GetPara[j++] = str;  //Private Call:1
            str = GroupCall + Convert.ToString(A9DA_Tone_LED.int_EnableGroupCall);
            A9DA_GetPara[j++] = str;  //Group Call:1
            str = CallEnd + Convert.ToString(A9DA_Tone_LED.int_EnableCallEnd);
            A9DA_GetPara[j++] = str;  //Call End:1
            str = ConversationEnd + Convert.ToString(A9DA_Tone_LED.int_EnableConversationEnd); ;
            A9DA_GetPara[j++] = str;  //Conversation End:1
            str = SMSTone + Convert.ToString(A9DA_Tone_LED.int_EnableSMSTone);
            A9DA_GetPara[j++] = str;  //SMS Tone:1
            str = AllOn + Convert.ToString(A9DA_Tone_LED.int_LEDEnableAll);
            A9DA_GetPara[j++] = str;  //All On:1
            str = TxLED + Convert.ToString(A9DA_Tone_LED.int_TxLED);
            A9DA_GetPara[j++] = str;  //Tx LED:1
            str = RxLED + Convert.ToString(A9DA_Tone_LED.int_RxLED);
            A9DA_GetPara[j++] = str;  //Rx LED:1
            str = ScanStatus + Convert.ToString(A9DA_Tone_LED.int_LEDScanStatus);
            A9DA_GetPara[j++] = str;  //Scan Status:1
            str = BatteryLowLED + Convert.ToString(A9DA_Tone_LED.int_LEDBatteryLow);
            A9DA_GetPara[j++] = str;  //Battery Low LED:1
            #endregion

            // Markers in slots 64 to 66; the scan list begins at slot 67.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            #region Scan List  A9
            // The loop runs only for z equal to 0, so only the first A9DA_ScanList element is
            // written, giving 12 entries. Raising the bound would insert more entries and shift
            // every later slot.
            for (int z = 0; z < 1; z++)
            {
                // Each channel number in the list is appended padded to at least three digits with
                // no separator. For example, a list holding 7 and 42 becomes the label plus
                // "007042", and an empty list leaves only the label.
                str = AvailableCHlist;
                for (int k = 0; k < A9DA_ScanList[z].int_AvailableCH_List.Count; k++)
                {
                    str += Convert.ToString(A9DA_ScanList[z].int_AvailableCH_List[k]).PadLeft(3, '0');
                }
                A9DA_GetPara[j++] = str;   //Available CH List1
                str = CHMemberlist;
                for (int k = 0; k < A9DA_ScanList[z].int_CHMember_List.Count; k++)
                {
                    str += Convert.ToString(A9DA_ScanList[z].int_CHMember_List[k]).PadLeft(3, '0');
                }
                A9DA_GetPara[j++] = str;   //CH Member List1
                str = SpecifiedCHlist;
                for (int k = 0; k < A9DA_ScanList[z].int_SpecifiedCH_List.Count; k++)
                {
                    str += Convert.ToString(A9DA_ScanList[z].int_SpecifiedCH_List[k]).PadLeft(3, '0');
                }
                A9DA_GetPara[j++] = str;   //Specified CH List1

                // After the three packed lists, the nine scalar scan settings follow in a fixed
                // order.
                str = ScanMode + Convert.ToString(A9DA_ScanList[z].int_ScanMode);
                A9DA_GetPara[j++] = str;  //Scan Mode
                str = TxDesigCH + Convert.ToString(A9DA_ScanList[z].int_TxDesigCH);
                A9DA_GetPara[j++] = str;  //Tx Desig CH
                str = PriorityCH + Convert.ToString(A9DA_ScanList[z].int_PriorityCH);
                A9DA_GetPara[j++] = str;  //Priority CH
                str = SpecifiedCH + Convert.ToString(A9DA_ScanList[z].int_SpecifiedCH);
                A9DA_GetPara[j++] = str;  //Specified CH
                str = StayTime + Convert.ToString(A9DA_ScanList[z].int_StayTime);
                A9DA_GetPara[j++] = str;  //Stay Time
                str = PriorityScanTime + Convert.ToString(A9DA_ScanList[z].int_PriorityScanTime);
                A9DA_GetPara[j++] = str;  //Priority Scan Time
                str = ResumeDelayTime + Convert.ToString(A9DA_ScanList[z].int_ResumeDelayTime);
                A9DA_GetPara[j++] = str;  //Resume Delay Time
                str = ComPriorityCHIndex + Convert.ToString(A9DA_ScanList[z].ComPriorityCH_Index);
                A9DA_GetPara[j++] = str;  //Com Priority CH
                str = ComSpecifiedCHIndex + Convert.ToString(A9DA_ScanList[z].ComSpecifiedCH_Index);
                A9DA_GetPara[j++] = str;  //Com Specified CH
            }
            #endregion

            // Markers end the scan section; the program-key group follows.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据

            #region Program Key
            // The program-key group writes 17 entries: long-press time, three key settings, three
            // Com index values, then five SP and five LP values. No NONEDATA markers follow it, so
            // the coding-switch lines come straight after.
            str = LongKeyTime + Convert.ToString(A9DA_ProgramKey.int_LongKeyTime);
            A9DA_GetPara[j++] = str;  //Long Key Time
            str = HomeKey + Convert.ToString(A9DA_ProgramKey.int_HomeKey);
            A9DA_GetPara[j++] = str;  //Home Key
            str = SetKey1 + Convert.ToString(A9DA_ProgramKey.int_SetKey1);
            A9DA_GetPara[j++] = str;  //Set Key1
            str = SetKey2 + Convert.ToString(A9DA_ProgramKey.int_SetKey2);
            A9DA_GetPara[j++] = str;  //Set Key2
            str = ComHomeKeyIndex + Convert.ToString(A9DA_ProgramKey.ComHomeKey_Index);
            A9DA_GetPara[j++] = str;  //Com Home Key
            str = ComSetKey1Index + Convert.ToString(A9DA_ProgramKey.ComSetKey1_Index);
            A9DA_GetPara[j++] = str;  //Com Set Key1
            str = ComSetKey2Index + Convert.ToString(A9DA_ProgramKey.ComSetKey2_Index);
            A9DA_GetPara[j++] = str;  //Com Set Key2

            str = SPSB1 + Convert.ToString(A9DA_ProgramKey.int_SP_SB1);
            A9DA_GetPara[j++] = str;  //SP_SB1
            str = SPSB2 + Convert.ToString(A9DA_ProgramKey.int_SP_SB2);
            A9DA_GetPara[j++] = str;  //SP_SB2
            str = SPA + Convert.ToString(A9DA_ProgramKey.int_SP_A);
            A9DA_GetPara[j++] = str;  //SP_A
            str = SPB + Convert.ToString(A9DA_ProgramKey.int_SP_B);
            A9DA_GetPara[j++] = str;  //SP_B
            str = SPC + Convert.ToString(A9DA_ProgramKey.int_SP_C);
            A9DA_GetPara[j++] = str;  //SP_C

            str = LPSB1 + Convert.ToString(A9DA_ProgramKey.int_LP_SB1);
            A9DA_GetPara[j++] = str;  //LP_SB1
            str = LPSB2+Convert.ToString(A9DA_ProgramKey.int_LP_SB2);
            A9DA_GetPara[j++] = str;  //LP_SB2
            str = LPA + Convert.ToString(A9DA_ProgramKey.int_LP_A);
            A9DA_GetPara[j++] = str;  //LP_A
            str = LPB + Convert.ToString(A9DA_ProgramKey.int_LP_B);
            A9DA_GetPara[j++] = str;  //LP_B
            str = LPC + Convert.ToString(A9DA_ProgramKey.int_LP_C);
            A9DA_GetPara[j++] = str;  //LP_C

            #endregion

            #region CodingSwitch
            // Writes six A9DA_OneKeySet entries in index order 0 to 5, four lines each, for 24
            // entries. A9DA_OneKeySet must hold at least six elements or the loop throws.
            for (int z = 0; z < 6; z++)
            {
                str = callmode + Convert.ToString(A9DA_OneKeySet[z].int_CallMode);
                A9DA_GetPara[j++] = str;  //Call Mode
                str = calltable + Convert.ToString(A9DA_OneKeySet[z].int_CallTable);
                A9DA_GetPara[j++] = str;  //Call Table
                str = calltype + Convert.ToString(A9DA_OneKeySet[z].int_CallType);
                A9DA_GetPara[j++] = str;  //Call Type
                str = sms + Convert.ToString(A9DA_OneKeySet[z].int_SMS);
                A9DA_GetPara[j++] = str;  //SMS
            }
            #endregion

            // Markers end the coding-switch block and open the Digital section.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            #region Digital
            #region Basic Setting
            // Digital basic settings write 20 entries. Alias, ID and all-call ID are strings
            // appended directly; the remaining 17 are integers converted to text.
            str = RadioAlias + A9DA_CFBasicSet.str_RadioAlias;
            A9DA_GetPara[j++] = str;  //Radio Alias
            str = RadioID + A9DA_CFBasicSet.str_RadioID;
            A9DA_GetPara[j++] = str;  //Radio ID
            str = AllCallID + A9DA_CFBasicSet.str_AllCallID;
            A9DA_GetPara[j++] = str;  //All Call ID
            str = PreambleTime + Convert.ToString(A9DA_CFBasicSet.int_PreambleTime);
            A9DA_GetPara[j++] = str;  //Preamble Time
            str = VoiceDelTime + Convert.ToString(A9DA_CFBasicSet.int_VoiceDelTime);
            A9DA_GetPara[j++] = str;  //Voice Delay Time
            str = GroCallTime + Convert.ToString(A9DA_CFBasicSet.int_GroCallTime);
            A9DA_GetPara[j++] = str;  //Group Call Time
            str = PriCallTime + Convert.ToString(A9DA_CFBasicSet.int_PriCallTime);
            A9DA_GetPara[j++] = str;  //Private Call Time
            str = MixModeTime + Convert.ToString(A9DA_CFBasicSet.int_MixModeTime);
            A9DA_GetPara[j++] = str;  //Mix Mode Time
            str = ACKWaitTime + Convert.ToString(A9DA_CFBasicSet.int_ACKWaitTime);
            A9DA_GetPara[j++] = str;  //ACK Wait time
            str = ACKRetriesTime + Convert.ToString(A9DA_CFBasicSet.int_ACKRetriesTime);
            A9DA_GetPara[j++] = str;  //ACK Retries
            str = ACKReplyTime + Convert.ToString(A9DA_CFBasicSet.int_ACKReplyTime);
            A9DA_GetPara[j++] = str;  //ACK Reply Delay
            str = TxDelTime + Convert.ToString(A9DA_CFBasicSet.int_TxDelTime);
            A9DA_GetPara[j++] = str;  //Tx Delay Time
            str = StunType + Convert.ToString(A9DA_CFBasicSet.int_StunType);
            A9DA_GetPara[j++] = str;  //Stun Type
            str = WakeupHead + Convert.ToString(A9DA_CFBasicSet.int_WakeupHead);
            A9DA_GetPara[j++] = str;  //Wakeup Head
            str = RepeatMode + Convert.ToString(A9DA_CFBasicSet.int_RepeatMode);
            A9DA_GetPara[j++] = str;  //Repeat Mode
            str = VocoderType + Convert.ToString(A9DA_CFBasicSet.int_VocoderType);
            A9DA_GetPara[j++] = str;  //Vocoder Type
            str = SMSDataType + Convert.ToString(A9DA_CFBasicSet.int_SMSDataType);
            A9DA_GetPara[j++] = str;  //SMS data Type
            str = AllCallPermi + Convert.ToString(A9DA_CFBasicSet.int_AllCallPermi);
            A9DA_GetPara[j++] = str;  //All Call Permi
            str = StunDecode + Convert.ToString(A9DA_CFBasicSet.int_StunDecode);
            A9DA_GetPara[j++] = str;  //Stun Decode
            str = OACSU + Convert.ToString(A9DA_CFBasicSet.int_OACSU);
            A9DA_GetPara[j++] = str;  //RPT/OACSU Work Mode
            #endregion

            // Markers separate the basic digital settings from the contact list.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据

            #region Contact Name
            // The contact count is written before the contacts, and each contact adds three lines
            // (name, type, ID). For example, 4 contacts produce 1 + 12 = 13 entries.
            str = ContactNo + Convert.ToString(A9DA_DigitalContact.Count);
            A9DA_GetPara[j++] = str;//Number of Contact Name:

            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                str = ContactName + A9DA_DigitalContact[i].str_ContactName;
                A9DA_GetPara[j++] = str;  //Contact Name
                str = ContactType + Convert.ToString(A9DA_DigitalContact[i].int_ContactType);
                A9DA_GetPara[j++] = str;  //Call Type
                str = ContactID + A9DA_DigitalContact[i].str_ContactID;
                A9DA_GetPara[j++] = str;  //Call ID
            }

            #endregion

            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            #region Rx Group List
            // The group count comes first. Each group then writes its index, name, contact count,
            // one line per contact, member count and one line per member.
            str = RxGroListNo + Convert.ToString(A9DA_CFRXGRPList.Count);
            A9DA_GetPara[j++] = str;//Number of Rx Group List:

            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                str = RxGroNameIndex + Convert.ToString(A9DA_CFRXGRPList[i].int_RxGroNameIndex);
                A9DA_GetPara[j++] = str;    //Rx Group Name : 1
                str = RxGroName + A9DA_CFRXGRPList[i].str_RxGroName;
                A9DA_GetPara[j++] = str;    //Rx Group Name : "038-0092"
                // Each inner count is taken from the list as it is at write time. For example, a
                // group with 2 available contacts and 1 member produces 3 + 2 + 1 + 1 = 7 lines.
                str = AvailableContactNo + (Convert.ToString(A9DA_CFRXGRPList[i].str_AvailableContact.Count));
                A9DA_GetPara[j++] = str;   //Number of Available Contact : 1
                for (int k = 0; k < A9DA_CFRXGRPList[i].str_AvailableContact.Count; k++)
                {
                    str = AvailableContact + A9DA_CFRXGRPList[i].str_AvailableContact[k];
                    A9DA_GetPara[j++] = str;    //Available Contact : 0;..
                }
                str = GroupMemberNo + (Convert.ToString(A9DA_CFRXGRPList[i].str_GroupMember.Count));
                A9DA_GetPara[j++] = str;    //Number of GroupMember : 1
                for (int k = 0; k < A9DA_CFRXGRPList[i].str_GroupMember.Count; k++)
                {
                    str = GroupMember + A9DA_CFRXGRPList[i].str_GroupMember[k];
                    A9DA_GetPara[j++] = str;    //GroupMember : 0;..
                }
            }
            #endregion

            // Markers separate the Rx group lists from the SMS section.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            #region SMS
            // The int count is appended through string concatenation, which converts it to decimal
            // text. Each outbox message adds one content line.
            str = OutSMSNo + A9DA_SMS_OutBox.Count;
            A9DA_GetPara[j++] = str;//Number of SMS OutBox:0
            for (int i = 0; i < A9DA_SMS_OutBox.Count; i++)
            {
                str = OutSMSContent + A9DA_SMS_OutBox[i].str_OutSMSContent;
                A9DA_GetPara[j++] = str;  //Out SMS Content : "OutBox1"
            } 
            // Inbox messages write three lines each (content, sender ID, status). For example, 2
            // inbox messages give 1 + 6 = 7 entries.
            str = InSMSNo + A9DA_SMS_InBox.Count; ;
            A9DA_GetPara[j++] = str;//Number of SMS InBox:0
            for (int i = 0; i < A9DA_SMS_InBox.Count; i++)
            {
                str = InSMSContent + A9DA_SMS_InBox[i].str_InSMSContent;
                A9DA_GetPara[j++] = str;  //In SMS Content :"Inbox1"
                str = InSenderID + A9DA_SMS_InBox[i].str_InSenderID;
                A9DA_GetPara[j++] = str;  //In SMS Sender ID 
                str = InSMSStatus + A9DA_SMS_InBox[i].str_InSMSStatus;
                A9DA_GetPara[j++] = str;  //In SMS Status
            } 
            #endregion
            #endregion

            // Markers end the Digital section; per-channel data follows.
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            #region Conventional CH Info
            // Every slot up to A9DA_MAX_CH_NUM is written by this fixed-bound loop. Each channel
            // produces 22 value lines plus 3 markers, 25 entries in all, so 16 channels would add
            // 400 entries. A9DA_Chinfo must have at least A9DA_MAX_CH_NUM elements.
            for (int i = 0; i < A9DA_MAX_CH_NUM; i++)
            {
                str = CHName + A9DA_Chinfo[i].str_CHName;
                A9DA_GetPara[j++] = str;  //CH Name
                str = RxFreq + A9DA_Chinfo[i].str_RxFreq;
                A9DA_GetPara[j++] = str;  //Rx Freq
                str = TxFreq + A9DA_Chinfo[i].str_TxFreq;
                A9DA_GetPara[j++] = str;  //Tx Freq
                str = CHType + Convert.ToString(A9DA_Chinfo[i].int_CHType);
                A9DA_GetPara[j++] = str;  //Ch Type
                str = TxPower + Convert.ToString(A9DA_Chinfo[i].int_TxPower);
                A9DA_GetPara[j++] = str;  //Tx Power
                str = CHScanList + Convert.ToString(A9DA_Chinfo[i].int_CHScanList);
                A9DA_GetPara[j++] = str;  //CH Scan List
                str = AutoSwitch + Convert.ToString(A9DA_Chinfo[i].int_AutoSwitch);
                A9DA_GetPara[j++] = str;  //AutoSwitch
                str = TalkAround + Convert.ToString(A9DA_Chinfo[i].int_TalkAround);
                A9DA_GetPara[j++] = str;  //TalkAround
                str = AutoScan + Convert.ToString(A9DA_Chinfo[i].int_AutoScan);
                A9DA_GetPara[j++] = str;  //AutoScan
                str = RxPL + Convert.ToString(A9DA_Chinfo[i].int_RxPL);
                A9DA_GetPara[j++] = str;  //Rx PL Code
                str = TxPL + Convert.ToString(A9DA_Chinfo[i].int_TxPL);
                A9DA_GetPara[j++] = str;  //Tx PL Code
                str = BandWidth + Convert.ToString(A9DA_Chinfo[i].int_BandWidth);
                A9DA_GetPara[j++] = str;  //BandWidth
                str = PTTID + Convert.ToString(A9DA_Chinfo[i].int_PTTID);
                A9DA_GetPara[j++] = str;  //PTT ID
                str = SquelchMode + Convert.ToString(A9DA_Chinfo[i].int_SquelchMode);
                A9DA_GetPara[j++] = str;  //Squelch Mode
                str = AnalogLock + Convert.ToString(A9DA_Chinfo[i].int_AnalogLock);
                A9DA_GetPara[j++] = str;  //AnalogLock
                // Both the Tx name index and its text are written, and the Rx group list is stored
                // the same way, as an index line followed by a name line.
                str = TxNameIndex + Convert.ToString(A9DA_Chinfo[i].int_TxName);
                A9DA_GetPara[j++] = str;  //TxName Index
                str = TxName + A9DA_Chinfo[i].str_TxName;
                A9DA_GetPara[j++] = str;  //TxName
                str = CHRxGroListIndex + Convert.ToString(A9DA_Chinfo[i].int_CHRxGroList);
                A9DA_GetPara[j++] = str;  //CH Rx Group List Index
                str = CHRxGroList + A9DA_Chinfo[i].str_CHRxGroListName;
                A9DA_GetPara[j++] = str;  //CH Rx Group List
                str = RxColourCode + Convert.ToString(A9DA_Chinfo[i].int_RxColourCode);
                A9DA_GetPara[j++] = str;  //RxColourCode
                str = TxColourCode + Convert.ToString(A9DA_Chinfo[i].int_TxColourCode);
                A9DA_GetPara[j++] = str;  //TxColourCode
                str = DigitalLock + Convert.ToString(A9DA_Chinfo[i].int_DigitalLock);
                A9DA_GetPara[j++] = str;  //Digital Lock

                // These markers sit inside the loop, so every channel, including the last, is
                // followed by three NONEDATA entries.
                A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
                A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
                A9DA_GetPara[j++] = NONEDATA;   //添加标识 非数据
            }
            #endregion

            #region Custom DL/DPL
            // Six custom DL/DPL strings close the data with no markers after them; empty values
            // leave just their labels.
            str = UDef124 + A9DA_CustomDLDPL.str_UDef124;
            A9DA_GetPara[j++] = str;
            str = UDef125 + A9DA_CustomDLDPL.str_UDef125;
            A9DA_GetPara[j++] = str;
            str = UDef126 + A9DA_CustomDLDPL.str_UDef126;
            A9DA_GetPara[j++] = str;
            str = UDef127 + A9DA_CustomDLDPL.str_UDef127;
            A9DA_GetPara[j++] = str;
            str = UDef128 + A9DA_CustomDLDPL.str_UDef128;
            A9DA_GetPara[j++] = str;
            str = UDef129 + A9DA_CustomDLDPL.str_UDef129;
            A9DA_GetPara[j++] = str;
            #endregion
            #endregion
            // DataTotal records how many slots of A9DA_GetPara were filled. Slots at or beyond it
            // are not cleared here and can still hold entries from an earlier, longer fill, so
            // readers must stop at DataTotal.
            DataTotal = j;
        }
        /// <summary>
        /// 用户读取数据文件，并设定参数
        /// </summary>
        private void A9DA_Read_DataFile()
        {
            // checkSUM starts at 0xFF, the same seed the XOR loop below uses. If the length test
            // skips that loop, this seed is the value compared with the stored checksum.
            checkSUM = 0xFF;
            // Appends one Rx group entry with both inner lists created, so later code can add to
            // them without null checks. This runs before every early return, so each call appends
            // another entry, whatever the outcome.
            A9DA_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A9DA_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A9DA_CFRXGRPList[0].str_GroupMember = new List<string>();

            // The file is looked up in the application's startup folder.
            string file_path = Application.StartupPath + "\\A9DA_DefaultParameters.txt";

            // When the file is absent or MainForm.isOpenParaFile is true, nothing is read from
            // disk and the built-in defaults are applied instead.
            if (!File.Exists(file_path) || MainForm.isOpenParaFile)
            {
                A9DA_default_parameters();
                return;
            }

            // Each line goes through Split and is stored at SetIndex, which is not reset here.
            // Lines therefore land after whatever SetIndex already points to, and A9DA_SetPara
            // must have room for all of them.
            using (StreamReader sr = new StreamReader(file_path))
            {
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    A9DA_SetPara[SetIndex++] = Split(line);
                }

            }

           // The last two stored entries are expected to be the byte length and the checksum. A
           // file with fewer than two lines makes the index negative, and the bare catch handles
           // that the same way as non-numeric text.
           try
           {
               Bytelength = int.Parse(A9DA_SetPara[SetIndex - 2]);
               Rd_FileCheckSUM = int.Parse(A9DA_SetPara[SetIndex - 1]);
           }
           catch
           {
               // Shows a warning that the startup parameter file may have been modified and could
               // not be opened, then loads the defaults and returns without applying any file
               // data.
               MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               A9DA_default_parameters();
               return;
           }

           // FileInfo is used only for the file's total length in the test below.
           FileInfo allUserFileinfo = new FileInfo(file_path);
           Byte[] RdByteAll = new Byte[Bytelength];
           // Reads the whole file as raw bytes, including the trailing length and checksum lines,
           // so the checksum works on bytes rather than on decoded text.
           RdByteAll = System.IO.File.ReadAllBytes(file_path);
           Byte[] FMByteCheck = new Byte[] { System.Convert.ToByte(0xFF) };

           // Runs the XOR only when the stored length is shorter than the file, leaving room for
           // the trailer. For example, with body bytes 0x41 and 0x42, 0xFF ^ 0x41 = 0xBE, then
           // 0xBE ^ 0x42 = 0xFC, i.e. 252.
           if (Bytelength < allUserFileinfo.Length)
           {
               for (int i = 0; i < Bytelength; i++)
               {
                   // XOR is order-independent, so swapping two bytes does not change the result;
                   // any change to a single byte does.
                   FMByteCheck[0] = (byte)(FMByteCheck[0] ^ RdByteAll[i]);
               }
               checkSUM = FMByteCheck[0];
           }
           // The checksum is kept as decimal text as well, e.g. "252" for 0xFC.
           str_checkSUM = checkSUM.ToString();

           // Compares the computed value with the one read from the file. A mismatch shows the
           // same warning and falls back to defaults.
           if (checkSUM != Rd_FileCheckSUM)
           {
               MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
               A9DA_default_parameters();
               return;
           }

           // The parsed lines are applied only after both the trailer parse and the checksum
           // comparison have succeeded.
           A9DA_Set_DefPara(A9DA_SetPara);
        }
        #endregion
    }


}
