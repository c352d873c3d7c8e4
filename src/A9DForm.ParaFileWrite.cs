/*
 * Turns the form's in-memory radio settings into a flat list of text entries, and loads a stored
 * parameter file back in. A9D_Get_DefPara walks the settings objects in a fixed section order. It
 * writes each value behind its prefix field into A9D_GetPara through one running index, then
 * records the number of entries in DataTotal. A9D_Read_DataFile reads the startup-folder parameter
 * file line by line into A9D_SetPara, checks a byte length and an XOR checksum held in its last
 * two lines, and passes the lines to A9D_Set_DefPara. A missing file, a set open-parameter-file
 * flag or any failed check loads A9D_default_parameters instead.
 */
using System;
using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Media;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Security.AccessControl;

namespace SyveTro
{
	public partial class A9DForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills A9D_GetPara from index 0 upward, one entry per setting, in the section order
		/// below. Several sections write a count followed by that many items, so the position of
		/// every later entry depends on the sizes of the contact, receive group and SMS lists.
		/// A9D_GetPara needs room for the whole run, and slots past DataTotal are not touched by
		/// this method.
		/// </summary>
		public void A9D_Get_DefPara()
		{
			#region 00  品牌机型与固件版本信息  RadioInfo  Page 0~4 ------------------------------------------
			
			// Single write cursor shared by every section. Each assignment uses getIndex++ so the
			// next entry lands in the following slot, and the final value becomes DataTotal.
			int getIndex = 0;
			string node = string.Empty;
			
			// Each entry is the prefix field followed directly by the value with no separator, so
			// a reader must know the prefix to split the two. String settings are appended as
			// stored, and a null or empty value leaves only the prefix.
			node = SerialNo + A9D_RadioInfo.str_SerialNo;
			A9D_GetPara[getIndex++] = node;
			
			node = ModeName + A9D_RadioInfo.str_ModeName;
			A9D_GetPara[getIndex++] = node;
			
			node = FimVersion + A9D_RadioInfo.str_FimVersion;
			A9D_GetPara[getIndex++] = node;

			node = DSPVersion + A9D_RadioInfo.str_DSPVersion;
			A9D_GetPara[getIndex++] = node;
			
			node = FreqRange + A9D_RadioInfo.str_FreqRange;
			A9D_GetPara[getIndex++] = node;
			
			node = RadioDataVersion + A9D_RadioInfo.str_RadioDataVersion;
			A9D_GetPara[getIndex++] = node;
			
			node = LastProgramData + A9D_RadioInfo.str_LastProgramData;
			A9D_GetPara[getIndex++] = node;
			
			node = ServicePassWd + A9D_RadioInfo.str_ServicePassWd;
			A9D_GetPara[getIndex++] = node;
			
			node = ServiceInfo + A9D_RadioInfo.str_ServiceInfo;
			A9D_GetPara[getIndex++] = node;
			
			node = FreqLow + A9D_RadioInfo.str_FreqLow;
			A9D_GetPara[getIndex++] = node;
			
			node = FreqUp + A9D_RadioInfo.str_FreqUp;
			A9D_GetPara[getIndex++] = node;
			
			// Three NONEDATA slots close the section; most sections end this way, leaving a fixed
			// gap between groups of settings.
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 01  基本操作  BasicSet    Page 5~10 ------------------------------------------------------
			
			node = CodeplugPW + A9D_BasicPara.str_CodeplugPW;
			A9D_GetPara[getIndex++] = node;

			node = VerifyPW + A9D_BasicPara.str_VerifyPW;
			A9D_GetPara[getIndex++] = node;
			
			node = ConfirmPW + A9D_BasicPara.str_ConfirmPW;
			A9D_GetPara[getIndex++] = node;
			
			node = PwrOnContent + A9D_BasicPara.str_PwrOnContent;
			A9D_GetPara[getIndex++] = node;
			
			node = VOXDelayTime + A9D_BasicPara.str_VOXDelayTime;
			A9D_GetPara[getIndex++] = node;
			
			// Integer settings are written with Convert.ToString, giving plain decimal text; for
			// example, 3 becomes "3".
			node = SQLevel + Convert.ToString(A9D_BasicPara.int_SQLevel);
			A9D_GetPara[getIndex++] = node;
			
			node = BatteryMode + Convert.ToString(A9D_BasicPara.int_BatteryMode);
			A9D_GetPara[getIndex++] = node;
			
			node = SaveModeDelay + Convert.ToString(A9D_BasicPara.int_SaveModeDelay);
			A9D_GetPara[getIndex++] = node;
			
			node = BackLight + Convert.ToString(A9D_BasicPara.int_BackLight);
			A9D_GetPara[getIndex++] = node;
			
			node = BackLightTime + Convert.ToString(A9D_BasicPara.int_BackLightTime);
			A9D_GetPara[getIndex++] = node;
			
			node = KeyLock + Convert.ToString(A9D_BasicPara.int_KeyLock);
			A9D_GetPara[getIndex++] = node;

			node = ReverseBurst + Convert.ToString(A9D_BasicPara.int_ReverseBurst);
			A9D_GetPara[getIndex++] = node;
			
			node = MenuReset + Convert.ToString(A9D_BasicPara.int_MenuReset);
			A9D_GetPara[getIndex++] = node;
			
			node = Language + Convert.ToString(A9D_BasicPara.int_Language);
			A9D_GetPara[getIndex++] = node;
			
			node = RemoteMonitor + Convert.ToString(A9D_BasicPara.int_RemoteMonitor);
			A9D_GetPara[getIndex++] = node;
			
			node = RecordingStandby + Convert.ToString(A9D_BasicPara.int_RecordingStandby);
			A9D_GetPara[getIndex++] = node;
			
			node = ESCAlert + Convert.ToString(A9D_BasicPara.int_ESCAlert);
			A9D_GetPara[getIndex++] = node;
			
			node = InterferenceSuppressor + Convert.ToString(A9D_BasicPara.int_InterferenceSuppressor);
			A9D_GetPara[getIndex++] = node;
			
			node = OnDisplay + Convert.ToString(A9D_BasicPara.int_OnDisplay);
			A9D_GetPara[getIndex++] = node;
			
			node = TOT + Convert.ToString(A9D_BasicPara.int_TOT);
			A9D_GetPara[getIndex++] = node;
			
			node = TOTWaming + Convert.ToString(A9D_BasicPara.int_TOTWaming);
			A9D_GetPara[getIndex++] = node;

			node = TOTReKey + Convert.ToString(A9D_BasicPara.int_TOTReKey);
			A9D_GetPara[getIndex++] = node;

			node = TOTReset + Convert.ToString(A9D_BasicPara.int_TOTReset);
			A9D_GetPara[getIndex++] = node;
			
			node = VOX + Convert.ToString(A9D_BasicPara.int_VOX);
			A9D_GetPara[getIndex++] = node;
			
			node = Sensitivity + Convert.ToString(A9D_BasicPara.int_Sensitivity);
			A9D_GetPara[getIndex++] = node;
			
			node = SelectZone + Convert.ToString(A9D_BasicPara.int_SelectZone);
			A9D_GetPara[getIndex++] = node;
			
			node = MRMode + Convert.ToString(A9D_BasicPara.int_MRMode);
			A9D_GetPara[getIndex++] = node;
			
			node = HomeChMode + Convert.ToString(A9D_BasicPara.int_HomeChMode);
			A9D_GetPara[getIndex++] = node;
			
			node = PWRChIndex + Convert.ToString(A9D_BasicPara.int_PWRChIndex);
			A9D_GetPara[getIndex++] = node;
			
			node = PWRZone + Convert.ToString(A9D_BasicPara.int_PWRZone);
			A9D_GetPara[getIndex++] = node;
			
			node = WorkZone + Convert.ToString(A9D_BasicPara.int_WorkZone);
			A9D_GetPara[getIndex++] = node;
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 04    语音提示与灯设置  TonLED  Page 11~16 -------------------------------------------------
			
			// Tone and LED flags follow the same prefix-plus-decimal pattern. Some prefix names
			// differ from their field names (ToneMode carries int_TalkPermitTone, AllOn carries
			// int_LEDEnableAll), so these pairings fix which value sits at each position.
			node = Tone + Convert.ToString(A9D_Tone_LED.int_EnableTone);
			A9D_GetPara[getIndex++] = node;

			node = VoicePrompt + Convert.ToString(A9D_Tone_LED.int_VoicePromptLanguage);
			A9D_GetPara[getIndex++] = node;
			
			node = PowerOn + Convert.ToString(A9D_Tone_LED.int_PowerOnVoicePromptType);
			A9D_GetPara[getIndex++] = node;
			
			node = BatteryLowTone + Convert.ToString(A9D_Tone_LED.int_EnableBatteryLowTone);
			A9D_GetPara[getIndex++] = node;
			
			node = KeyTone + Convert.ToString(A9D_Tone_LED.int_EnableKeyTone);
			A9D_GetPara[getIndex++] = node;
			
			node = ToneMode + Convert.ToString(A9D_Tone_LED.int_TalkPermitTone);
			A9D_GetPara[getIndex++] = node;
			
			node = PrivateCall + Convert.ToString(A9D_Tone_LED.int_EnablePrivateCall);
			A9D_GetPara[getIndex++] = node;
			
			node = GroupCall + Convert.ToString(A9D_Tone_LED.int_EnableGroupCall);
			A9D_GetPara[getIndex++] = node;

			node = CallEnd + Convert.ToString(A9D_Tone_LED.int_EnableCallEnd);
			A9D_GetPara[getIndex++] = node;

			node = ConversationEnd + Convert.ToString(A9D_Tone_LED.int_EnableConversationEnd);
			A9D_GetPara[getIndex++] = node;
			
			node = SMSTone + Convert.ToString(A9D_Tone_LED.int_EnableSMSTone);
			A9D_GetPara[getIndex++] = node;
			
			node = AllOn + Convert.ToString(A9D_Tone_LED.int_LEDEnableAll);
			A9D_GetPara[getIndex++] = node;
			
			node = TxLED + Convert.ToString(A9D_Tone_LED.int_TxLED);
			A9D_GetPara[getIndex++] = node;

			node = RxLED + Convert.ToString(A9D_Tone_LED.int_RxLED);
			A9D_GetPara[getIndex++] = node;
			
			node = ScanStatus + Convert.ToString(A9D_Tone_LED.int_LEDScanStatus);
			A9D_GetPara[getIndex++] = node;
			
			node = BatteryLowLED + Convert.ToString(A9D_Tone_LED.int_LEDBatteryLow);
			A9D_GetPara[getIndex++] = node;
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 07  扫描列表 ScanList   Page 17~32  -----------------------------------------------------
			
			// The loop bound is 1, so only A9D_ScanList[0] is written; A9D_ScanList_Init creates
			// exactly one scan list to match.
			for (int i = 0; i < 1; i++)
			{
				// Each channel list is written as its prefix followed by every member padded to
				// three digits. For example, members 1, 12 and 105 give prefix + "001012105".
				// PadLeft only pads, so a value of 1000 or more takes four characters, and an
				// empty list leaves only the prefix.
				node = AvailableCHlist;
				for (int j = 0; j < A9D_ScanList[i].int_AvailableCH_List.Count; j++)
				{
					node += Convert.ToString(A9D_ScanList[i].int_AvailableCH_List[j]).PadLeft(3, '0');
				}
				A9D_GetPara[getIndex++] = node;
				
				node = CHMemberlist;
				for (int j = 0; j < A9D_ScanList[i].int_CHMember_List.Count; j++)
				{
					node += Convert.ToString(A9D_ScanList[i].int_CHMember_List[j]).PadLeft(3, '0');
				}
				A9D_GetPara[getIndex++] = node;
				
				node = SpecifiedCHlist;
				for (int j = 0; j < A9D_ScanList[i].int_SpecifiedCH_List.Count; j++)
				{
					node += Convert.ToString(A9D_ScanList[i].int_SpecifiedCH_List[j]).PadLeft(3, '0');
				}
				A9D_GetPara[getIndex++] = node;
				
				node = ScanMode + Convert.ToString(A9D_ScanList[i].int_ScanMode);
				A9D_GetPara[getIndex++] = node;
				
				node = TxDesigCH + Convert.ToString(A9D_ScanList[i].int_TxDesigCH);
				A9D_GetPara[getIndex++] = node;
				
				node = PriorityCH + Convert.ToString(A9D_ScanList[i].int_PriorityCH);
				A9D_GetPara[getIndex++] = node;
				
				node = SpecifiedCH + Convert.ToString(A9D_ScanList[i].int_SpecifiedCH);
				A9D_GetPara[getIndex++] = node;
				
				node = StayTime + Convert.ToString(A9D_ScanList[i].int_StayTime);
				A9D_GetPara[getIndex++] = node;
				
				node = PriorityScanTime + Convert.ToString(A9D_ScanList[i].int_PriorityScanTime);
				A9D_GetPara[getIndex++] = node;
				
				node = ResumeDelayTime + Convert.ToString(A9D_ScanList[i].int_ResumeDelayTime);
				A9D_GetPara[getIndex++] = node;
				
				node = ComPriorityCHIndex + Convert.ToString(A9D_ScanList[i].ComPriorityCH_Index);
				A9D_GetPara[getIndex++] = node;
				
				node = ComSpecifiedCHIndex + Convert.ToString(A9D_ScanList[i].ComSpecifiedCH_Index);
				A9D_GetPara[getIndex++] = node;
			}
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 09    快捷键选项 Page 33~38 ------------------------------------------------------------
			
			// This section writes its 17 key entries with no trailing NONEDATA slots, so the first
			// one-key entry follows int_LP_C directly.
			node = LongKeyTime + Convert.ToString(A9D_ProgramKey.int_LongKeyTime);
			A9D_GetPara[getIndex++] = node;
			
			node = HomeKey + Convert.ToString(A9D_ProgramKey.int_HomeKey);
			A9D_GetPara[getIndex++] = node;
			
			node = SetKey1 + Convert.ToString(A9D_ProgramKey.int_SetKey1);
			A9D_GetPara[getIndex++] = node;
			
			node = SetKey2 + Convert.ToString(A9D_ProgramKey.int_SetKey2);
			A9D_GetPara[getIndex++] = node;
			
			node = ComHomeKeyIndex + Convert.ToString(A9D_ProgramKey.ComHomeKey_Index);
			A9D_GetPara[getIndex++] = node;
			
			node = ComSetKey1Index + Convert.ToString(A9D_ProgramKey.ComSetKey1_Index);
			A9D_GetPara[getIndex++] = node;
			
			node = ComSetKey2Index + Convert.ToString(A9D_ProgramKey.ComSetKey2_Index);
			A9D_GetPara[getIndex++] = node;
			
			node = SPSB1 + Convert.ToString(A9D_ProgramKey.int_SP_SB1);
			A9D_GetPara[getIndex++] = node;
			
			node = SPSB2 + Convert.ToString(A9D_ProgramKey.int_SP_SB2);
			A9D_GetPara[getIndex++] = node;
			
			node = SPA + Convert.ToString(A9D_ProgramKey.int_SP_A);
			A9D_GetPara[getIndex++] = node;
			
			node = SPB + Convert.ToString(A9D_ProgramKey.int_SP_B);
			A9D_GetPara[getIndex++] = node;

			node = SPC + Convert.ToString(A9D_ProgramKey.int_SP_C);
			A9D_GetPara[getIndex++] = node;

			node = LPSB1 + Convert.ToString(A9D_ProgramKey.int_LP_SB1);
			A9D_GetPara[getIndex++] = node;

			node = LPSB2 + Convert.ToString(A9D_ProgramKey.int_LP_SB2);
			A9D_GetPara[getIndex++] = node;
			
			node = LPA + Convert.ToString(A9D_ProgramKey.int_LP_A);
			A9D_GetPara[getIndex++] = node;
			
			node = LPB + Convert.ToString(A9D_ProgramKey.int_LP_B);
			A9D_GetPara[getIndex++] = node;

			node = LPC + Convert.ToString(A9D_ProgramKey.int_LP_C);
			A9D_GetPara[getIndex++] = node;
			#endregion
			
			#region  10  一键呼叫  OneKeySet    Page 39~62  --------------------------------------------------
			
			// Six one-key records of four entries each, 24 entries in all, in mode, table, type,
			// SMS order per record; A9D_OneKeySet must hold at least six items.
			for (int i = 0; i < 6; i++)
			{
				node = callmode + Convert.ToString(A9D_OneKeySet[i].int_CallMode);
				A9D_GetPara[getIndex++] = node;
				
				node = calltable + Convert.ToString(A9D_OneKeySet[i].int_CallTable);
				A9D_GetPara[getIndex++] = node;
				
				node = calltype + Convert.ToString(A9D_OneKeySet[i].int_CallType);
				A9D_GetPara[getIndex++] = node;
				
				node = sms + Convert.ToString(A9D_OneKeySet[i].int_SMS);
				A9D_GetPara[getIndex++] = node;
			}
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			
			#endregion
			
			#region 11  数字组呼叫选项  CFBasicSet   Page 63~84 ----------------------------------------------
			
			// The alias and the two IDs are already strings and are appended without conversion.
			node = RadioAlias + A9D_CFBasicSet.str_RadioAlias;
			A9D_GetPara[getIndex++] = node;
			
			node = RadioID + A9D_CFBasicSet.str_RadioID;
			A9D_GetPara[getIndex++] = node;
			
			node = AllCallID + A9D_CFBasicSet.str_AllCallID;
			A9D_GetPara[getIndex++] = node;
			
			node = PreambleTime + Convert.ToString(A9D_CFBasicSet.int_PreambleTime);
			A9D_GetPara[getIndex++] = node;
			
			node = VoiceDelTime + Convert.ToString(A9D_CFBasicSet.int_VoiceDelTime);
			A9D_GetPara[getIndex++] = node;
			
			node = GroCallTime + Convert.ToString(A9D_CFBasicSet.int_GroCallTime);
			A9D_GetPara[getIndex++] = node;
			
			node = PriCallTime + Convert.ToString(A9D_CFBasicSet.int_PriCallTime);
			A9D_GetPara[getIndex++] = node;
			
			node = MixModeTime + Convert.ToString(A9D_CFBasicSet.int_MixModeTime);
			A9D_GetPara[getIndex++] = node;
			
			node = ACKWaitTime + Convert.ToString(A9D_CFBasicSet.int_ACKWaitTime);
			A9D_GetPara[getIndex++] = node;
			
			node = ACKRetriesTime + Convert.ToString(A9D_CFBasicSet.int_ACKRetriesTime);
			A9D_GetPara[getIndex++] = node;
			
			node = ACKReplyTime + Convert.ToString(A9D_CFBasicSet.int_ACKReplyTime);
			A9D_GetPara[getIndex++] = node;
			
			node = TxDelTime + Convert.ToString(A9D_CFBasicSet.int_TxDelTime);
			A9D_GetPara[getIndex++] = node;

			node = StunType + Convert.ToString(A9D_CFBasicSet.int_StunType);
			A9D_GetPara[getIndex++] = node;
			
			node = WakeupHead + Convert.ToString(A9D_CFBasicSet.int_WakeupHead);
			A9D_GetPara[getIndex++] = node;
			
			node = RepeatMode + Convert.ToString(A9D_CFBasicSet.int_RepeatMode);
			A9D_GetPara[getIndex++] = node;
			
			node = VocoderType + Convert.ToString(A9D_CFBasicSet.int_VocoderType);
			A9D_GetPara[getIndex++] = node;
			
			node = SMSDataType + Convert.ToString(A9D_CFBasicSet.int_SMSDataType);
			A9D_GetPara[getIndex++] = node;
			
			node = AllCallPermi + Convert.ToString(A9D_CFBasicSet.int_AllCallPermi);
			A9D_GetPara[getIndex++] = node;
			
			node = StunDecode + Convert.ToString(A9D_CFBasicSet.int_StunDecode);
			A9D_GetPara[getIndex++] = node;
			
			node = OACSU + Convert.ToString(A9D_CFBasicSet.int_OACSU);
			A9D_GetPara[getIndex++] = node;
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 19  数字通讯录  DigitalContact  Page 85~106  ---------------------------------------------
			
			// The contact count is written first, then three entries per contact. With 2 contacts
			// this section takes 1 + 2 × 3 = 7 entries before its separators; an empty list writes
			// only the count "0".
			node = ContactNo + Convert.ToString(A9D_DigitalContact.Count);
			A9D_GetPara[getIndex++] = node;
			
			for (int i = 0; i < A9D_DigitalContact.Count; i++)
			{
				node = ContactName + A9D_DigitalContact[i].str_ContactName;
				A9D_GetPara[getIndex++] = node;
				
				node = ContactType + Convert.ToString(A9D_DigitalContact[i].int_ContactType);
				A9D_GetPara[getIndex++] = node;
				
				node = ContactID + A9D_DigitalContact[i].str_ContactID;
				A9D_GetPara[getIndex++] = node;
			}
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 20   接收组列表  RxGRPList   Page 107~171  -----------------------------------------------
			
			// Receive groups nest two counted lists. Per group it writes the index, the name, the
			// available-contact count and its entries, then the member count and its entries. A
			// group with 3 available contacts and 2 members takes 2 + 1 + 3 + 1 + 2 = 9 entries.
			node = RxGroListNo + Convert.ToString(A9D_CFRXGRPList.Count);
			A9D_GetPara[getIndex++] = node;
			
			for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
			{
				node = RxGroNameIndex + Convert.ToString(A9D_CFRXGRPList[i].int_RxGroNameIndex);
				A9D_GetPara[getIndex++] = node;
				
				node = RxGroName + A9D_CFRXGRPList[i].str_RxGroName;
				A9D_GetPara[getIndex++] = node;
				
				node = AvailableContactNo + Convert.ToString(A9D_CFRXGRPList[i].str_AvailableContact.Count);
				A9D_GetPara[getIndex++] = node;
				
				for (int j = 0; j < A9D_CFRXGRPList[i].str_AvailableContact.Count; j++)
				{
					node = AvailableContact + A9D_CFRXGRPList[i].str_AvailableContact[j];
					A9D_GetPara[getIndex++] = node;
				}
				
				node = GroupMemberNo + Convert.ToString(A9D_CFRXGRPList[i].str_GroupMember.Count);
				A9D_GetPara[getIndex++] = node;
				
				for (int j = 0; j < A9D_CFRXGRPList[i].str_GroupMember.Count; j++)
				{
					node = GroupMember + A9D_CFRXGRPList[i].str_GroupMember[j];
					A9D_GetPara[getIndex++] = node;
				}
			}
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 21    手机短消息  Page 172~183 ---------------------------------------------------------
			
			// The int Count is joined to the prefix by string concatenation, which gives decimal
			// text just as Convert.ToString does elsewhere. Each outbox message then adds one
			// entry.
			node = OutSMSNo + A9D_SMS_OutBox.Count;
			A9D_GetPara[getIndex++] = node;
			
			for (int i = 0; i < A9D_SMS_OutBox.Count; i++)
			{
				node = OutSMSContent + A9D_SMS_OutBox[i].str_OutSMSContent;
				A9D_GetPara[getIndex++] = node;
			}

			node = InSMSNo + A9D_SMS_InBox.Count;
			A9D_GetPara[getIndex++] = node;
			
			// Inbox messages take three entries each: content, sender ID and status.
			for (int i = 0; i < A9D_SMS_InBox.Count; i++)
			{
				node = InSMSContent + A9D_SMS_InBox[i].str_InSMSContent;
				A9D_GetPara[getIndex++] = node;
				
				node = InSenderID + A9D_SMS_InBox[i].str_InSenderID;
				A9D_GetPara[getIndex++] = node;
				
				node = InSMSStatus + A9D_SMS_InBox[i].str_InSMSStatus;
				A9D_GetPara[getIndex++] = node;
			}
			
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			A9D_GetPara[getIndex++] = NONEDATA;
			#endregion
			
			#region 22    数字信道列表  Channel  Page 184~199 ---------------------------------------------
			
			// Exactly 16 channels are written regardless of how many are in use, each as 22
			// entries plus 3 NONEDATA slots. This section therefore always spans 16 × 25 = 400
			// entries, and A9D_Chinfo must hold at least 16 items.
			for (int i = 0; i < 16; i++)
			{
				node = CHName + A9D_Chinfo[i].str_CHName;
				A9D_GetPara[getIndex++] = node;
				
				node = RxFreq + A9D_Chinfo[i].str_RxFreq;
				A9D_GetPara[getIndex++] = node;
				
				node = TxFreq + A9D_Chinfo[i].str_TxFreq;
				A9D_GetPara[getIndex++] = node;
				
				node = CHType + Convert.ToString(A9D_Chinfo[i].int_CHType);
				A9D_GetPara[getIndex++] = node;
				
				node = TxPower + Convert.ToString(A9D_Chinfo[i].int_TxPower);
				A9D_GetPara[getIndex++] = node;
				
				node = CHScanList + Convert.ToString(A9D_Chinfo[i].int_CHScanList);
				A9D_GetPara[getIndex++] = node;
				
				node = AutoSwitch + Convert.ToString(A9D_Chinfo[i].int_AutoSwitch);
				A9D_GetPara[getIndex++] = node;
				
				node = TalkAround + Convert.ToString(A9D_Chinfo[i].int_TalkAround);
				A9D_GetPara[getIndex++] = node;
				
				node = AutoScan + Convert.ToString(A9D_Chinfo[i].int_AutoScan);
				A9D_GetPara[getIndex++] = node;
				
				node = RxPL + Convert.ToString(A9D_Chinfo[i].int_RxPL);
				A9D_GetPara[getIndex++] = node;	
				
				node = TxPL + Convert.ToString(A9D_Chinfo[i].int_TxPL);
				A9D_GetPara[getIndex++] = node;
				
				node = BandWidth + Convert.ToString(A9D_Chinfo[i].int_BandWidth);
				A9D_GetPara[getIndex++] = node;
				
				node = PTTID + Convert.ToString(A9D_Chinfo[i].int_PTTID);
				A9D_GetPara[getIndex++] = node;
				
				node = SquelchMode + Convert.ToString(A9D_Chinfo[i].int_SquelchMode);
				A9D_GetPara[getIndex++] = node;

				node = AnalogLock + Convert.ToString(A9D_Chinfo[i].int_AnalogLock);
				A9D_GetPara[getIndex++] = node;

				// The transmit contact and the receive group are each stored twice: first the
				// numeric selection, then the name text.
				node = TxNameIndex + Convert.ToString(A9D_Chinfo[i].int_TxName);
				A9D_GetPara[getIndex++] = node;

				node = TxName + A9D_Chinfo[i].str_TxName;
				A9D_GetPara[getIndex++] = node;
				
				node = CHRxGroListIndex + Convert.ToString(A9D_Chinfo[i].int_CHRxGroList);
				A9D_GetPara[getIndex++] = node;
				
				node = CHRxGroList + A9D_Chinfo[i].str_CHRxGroListName;
				A9D_GetPara[getIndex++] = node;
				
				node = RxColourCode + Convert.ToString(A9D_Chinfo[i].int_RxColourCode);
				A9D_GetPara[getIndex++] = node;
				
				node = TxColourCode + Convert.ToString(A9D_Chinfo[i].int_TxColourCode);
				A9D_GetPara[getIndex++] = node;

				node = DigitalLock + Convert.ToString(A9D_Chinfo[i].int_DigitalLock);
				A9D_GetPara[getIndex++] = node;

				// Unlike other sections, the separators here sit inside the loop, closing each
				// channel rather than the whole list.
				A9D_GetPara[getIndex++] = NONEDATA;
				A9D_GetPara[getIndex++] = NONEDATA;
				A9D_GetPara[getIndex++] = NONEDATA;
			}
			#endregion

			#region 24  Custom - DL DPL
			// The six custom entries close the data, with no separators after them.
			node = UDef124 + A9D_CustomDLDPL.str_UDef124;
			A9D_GetPara[getIndex++] = node;

			node = UDef125 + A9D_CustomDLDPL.str_UDef125;
			A9D_GetPara[getIndex++] = node;

			node = UDef126 + A9D_CustomDLDPL.str_UDef126;
			A9D_GetPara[getIndex++] = node;

			node = UDef127 + A9D_CustomDLDPL.str_UDef127;
			A9D_GetPara[getIndex++] = node;

			node = UDef128 + A9D_CustomDLDPL.str_UDef128;
			A9D_GetPara[getIndex++] = node;

			node = UDef129 + A9D_CustomDLDPL.str_UDef129;
			A9D_GetPara[getIndex++] = node;
			#endregion

			// DataTotal records how many slots this call filled; slots at DataTotal and beyond
			// were not written by this call.
			DataTotal = getIndex;
		}

		/// <summary>
		/// Loads the startup parameter file into A9D_SetPara and applies it through A9D_Set_DefPara
		/// only when its trailer passes both checks. Every early exit applies
		/// A9D_default_parameters instead, after a warning box when the file exists but fails a
		/// check.
		/// </summary>
		private void A9D_Read_DataFile()
		{
			// The checksum starts at 0xFF, the same seed the XOR loop below starts from.
			checkSUM = 0xFF; //初始化校验和
			// A first receive group with empty contact and member lists is added before any
			// branch, so it exists on both the default path and the file path. It is appended to
			// whatever A9D_CFRXGRPList already holds.
			A9D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
			A9D_CFRXGRPList[0].str_AvailableContact = new List<string>();
			A9D_CFRXGRPList[0].str_GroupMember = new List<string>();
			// The file is looked for beside the executable, in Application.StartupPath.
			string FilePath = Application.StartupPath + @"\A9D_DefaultParameters.txt";	
			// A missing file, or MainForm.isOpenParaFile being set, skips the file entirely and
			// loads the built-in defaults.
			if (!File.Exists(FilePath) || MainForm.isOpenParaFile)
			{
				A9D_default_parameters();
				return;
			}
			// Every line passes through Split and is stored at SetIndex. SetIndex advances per
			// line but is not reset here, so the entries continue from wherever it stood.
			StreamReader file = new StreamReader(FilePath);
			string LineContent = string.Empty;
			while ((LineContent = file.ReadLine()) != null) 
			{
				A9D_SetPara[SetIndex++] = Split(LineContent);
			}
			file.Close();
			
			try
			{
				// The last two stored lines are the trailer: the byte length of the checked data
				// and its checksum, both as decimal integers. A non-numeric value, or any other
				// exception while reading them, goes to the catch below.
				Bytelength = int.Parse(A9D_SetPara[SetIndex - 2]); //文件字节长度
				Rd_FileCheckSUM = int.Parse(A9D_SetPara[SetIndex - 1]); //读文件校验和	
			}
			catch
			{
				// The file is treated as altered: the user is warned and the defaults are loaded.
				MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				A9D_default_parameters();
				return;
			}
						
			FileInfo FileLength = new FileInfo(FilePath);
			byte[] bytesFile = new byte[Bytelength];
			// ReadAllBytes returns the whole file, trailer included, which is why only a leading
			// range is summed next.
			bytesFile = File.ReadAllBytes(FilePath);
			byte[] a = new byte[1]{Convert.ToByte(0xFF)};
			// The first Bytelength bytes are XORed, starting from 0xFF, only when the file is
			// longer than that, i.e. something follows the data. For example, data bytes 0x41,
			// 0x42 give 0xFF ^ 0x41 = 0xBE, then 0xBE ^ 0x42 = 0xFC, so the stored checksum must
			// read 252.
			if (Bytelength < FileLength.Length) //若文件中有写入信息文件长度与字节长度
			{
				for (int i = 0; i < Bytelength; i++)
				{
					a[0] = (byte)(a[0] ^ bytesFile[i]);
				}
				checkSUM = a[0];
			}
			
			// str_checkSUM keeps the result as decimal text, e.g. "252".
			str_checkSUM = checkSUM.ToString();
			// A mismatch between the computed and stored values rejects the file with the same
			// warning and falls back to defaults.
			if (checkSUM != Rd_FileCheckSUM) //文件校验中：FF为初始校验和
			{
				MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				A9D_default_parameters();
				return;
			}
			
			// Reached only when both trailer values parsed and the checksum matched. The whole
			// A9D_SetPara array, trailer lines included, is handed on.
			A9D_Set_DefPara(A9D_SetPara);
		}		
	}
}
