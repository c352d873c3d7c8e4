/*
 * Copies one flat string array of radio settings into the form's parameter objects, its DataTables
 * and its combo box. A single running cursor walks the array, so each value is known only by its
 * position. The order is radio info, basic settings, tones and LEDs, one scan list, keys, one-key
 * calls, digital call settings, contacts, receive groups, outbox and inbox SMS, sixteen channels
 * and six custom codes. Variable-length sections put their own count just before their records.
 * Reads never look back, so adding or dropping one entry shifts every later field; a too-short
 * array throws IndexOutOfRangeException, and a non-numeric string reaching Convert.ToInt32 throws
 * FormatException.
 */
using System;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region 替换成 radio
        /// <summary>
        /// Only assigns fields of existing elements of A2D_ScanList, A2D_OneKeySet and A2D_Chinfo,
        /// so those collections must already hold at least 1, 6 and 16 elements. Contacts, receive
        /// groups and SMS boxes are cleared and rebuilt from the array. Other settings are
        /// overwritten in place.
        /// </summary>
        public void A2D_Set_DefPara(string[] A2D_SetPara)
		{
			int int_A2DIntegerChMax;
			int int_A2DIntegerSMSMax;
			int int_A2DIntegerInSMSMax;
			int int_A2DIntegerContactMax;
			int int_A2DIntegerRxGroName;
			int int_ContactType;
			// Cursor into A2D_SetPara. Every read uses int_RadioDataNum++, which returns the
			// current index and then moves to the next entry, so each statement consumes exactly
			// one string.
			int int_RadioDataNum = 0;

            A2D_RadioInfo.str_SerialNo = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_ModeName = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_FimVersion = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_DSPVersion = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_FreqRange = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_RadioDataVersion = A2D_SetPara[int_RadioDataNum++];
			// The stored programming date still has to be read so the cursor moves past it.
			string str_LastProgramDateData = A2D_SetPara[int_RadioDataNum++];
			// Both branches assign the same value, so str_LastProgramData always becomes the
			// current local date in yyyy-MM-dd form, whatever the array held.
			if (str_LastProgramDateData != DateTime.Now.ToString("yyyy-MM-dd"))
				A2D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
			else
				A2D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
			A2D_RadioInfo.str_ServicePassWd = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_ServiceInfo = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_FreqLow = A2D_SetPara[int_RadioDataNum++];
			A2D_RadioInfo.str_FreqUp = A2D_SetPara[int_RadioDataNum++];
			// This entry and the next two are held only in locals, which ends the radio-info
			// block. A2D_BasicPara starts at the codeplug password.
			string RadioIDData = A2D_SetPara[int_RadioDataNum++];//ID
			string UTCComData = A2D_SetPara[int_RadioDataNum++];//UTC
			string UTCComOffsetData = A2D_SetPara[int_RadioDataNum++];//UTCOffset
			A2D_BasicPara.str_CodeplugPW = A2D_SetPara[int_RadioDataNum++];
			A2D_BasicPara.str_VerifyPW = A2D_SetPara[int_RadioDataNum++];
			A2D_BasicPara.str_ConfirmPW = A2D_SetPara[int_RadioDataNum++];
			A2D_BasicPara.str_PwrOnContent = A2D_SetPara[int_RadioDataNum++];
			A2D_BasicPara.str_VOXDelayTime = A2D_SetPara[int_RadioDataNum++];
			// From here on, numeric settings go through Convert.ToInt32. A null entry becomes 0,
			// and text such as "" or "5a" throws FormatException.
			A2D_BasicPara.int_SQLevel = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_BatteryMode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_BackLight = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_BackLightTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_KeyLock = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_ReverseBurst = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_MenuReset = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_Language = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_RecordingStandby = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_ESCAlert = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_OnDisplay = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_TOT = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_TOTWaming = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_TOTReKey = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_TOTReset = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_VOX = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_Sensitivity = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_SelectZone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_MRMode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_HomeChMode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_PWRChIndex = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_PWRZone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_BasicPara.int_WorkZone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			// These three name strings separate the basic block from the tone/LED block. They
			// still take up positions and must be present.
			string PWRChIndexName = A2D_SetPara[int_RadioDataNum++];
            string Zone1Name = A2D_SetPara[int_RadioDataNum++];
			string Zone2Name = A2D_SetPara[int_RadioDataNum++];
			A2D_Tone_LED.int_EnableTone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); ;
			A2D_Tone_LED.int_PowerOnVoicePromptType = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); ;
			A2D_Tone_LED.int_EnableBatteryLowTone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_EnableGroupCall = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_TxLED = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_RxLED = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			// Two scan names and a delete marker come before the scan-list data and are skipped
			// the same way.
			string Scan1Name = A2D_SetPara[int_RadioDataNum++];
			string Scan2Name = A2D_SetPara[int_RadioDataNum++];
			string ScanDelete = A2D_SetPara[int_RadioDataNum++];
			// The loop bound is 1, so only A2D_ScanList[0] is filled. It consumes three member
			// strings and nine integers, twelve entries in all.
			for (int i = 0; i < 1; i++)
			{
				string strScanChMember = A2D_SetPara[int_RadioDataNum++];
				A2D_ScanList[i].int_AvailableCH_List.Clear();
				// The string is packed as fixed three-digit channel numbers. For example,
				// "001002015" gives 1, 2 and 15. Its length must be a multiple of 3, or the last
				// Substring call throws ArgumentOutOfRangeException. An empty string leaves the
				// list empty.
				for (int int_ScanBitCount = 0; int_ScanBitCount < strScanChMember.Length; int_ScanBitCount += 3)
				{
					A2D_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(strScanChMember.Substring(int_ScanBitCount, 3)));
				}
				strScanChMember = A2D_SetPara[int_RadioDataNum++];
				A2D_ScanList[i].int_CHMember_List.Clear();
				for (int int_ScanBitCount = 0; int_ScanBitCount < strScanChMember.Length; int_ScanBitCount += 3)
				{
					A2D_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(strScanChMember.Substring(int_ScanBitCount, 3)));
				}
				strScanChMember = A2D_SetPara[int_RadioDataNum++];
				A2D_ScanList[i].int_SpecifiedCH_List.Clear();
                // This bound is Length - 2, not Length, so a trailing group of one or two
                // characters is dropped instead of throwing. For example, "00102" gives only 1.
                // Any string shorter than 3 characters adds nothing.
                for (int int_ScanBitCount = 0; int_ScanBitCount < strScanChMember.Length - 2; int_ScanBitCount += 3)
				{
					A2D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(strScanChMember.Substring(int_ScanBitCount, 3)));
				}
				A2D_ScanList[i].int_ScanMode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_ScanList[i].int_TxDesigCH = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_ScanList[i].int_PriorityCH = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_ScanList[i].int_SpecifiedCH = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_ScanList[i].int_StayTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_ScanList[i].int_PriorityScanTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_ScanList[i].int_ResumeDelayTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				// The two combo index values come right after the seven scan settings and are
				// stored separately from the channel numbers above.
				A2D_ScanList[i].ComPriorityCH_Index = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_ScanList[i].ComSpecifiedCH_Index = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); //specifiedch
			}
			// A key string and two key names come before the program-key integers and are read
			// past in order.
			string Key_String = A2D_SetPara[int_RadioDataNum++];
			string ProgramSK1Name = A2D_SetPara[int_RadioDataNum++];
			string ProgramSK2Name = A2D_SetPara[int_RadioDataNum++];
			A2D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_HomeKey = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_SetKey1 = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_SetKey2 = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			// These three combo indexes sit between the set-key values and the
			// short-press/long-press assignments. Their position is fixed relative to both groups.
			A2D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_SP_A = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_SP_B = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_SP_C = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_LP_A = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_LP_B = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_ProgramKey.int_LP_C = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			// Six one-key entries, each taking four consecutive integers in the order mode, table,
			// type, SMS, for 24 entries in all.
			for (int int_CFOnekeyNum = 0; int_CFOnekeyNum < 6; int_CFOnekeyNum++)
			{
				A2D_OneKeySet[int_CFOnekeyNum].int_CallMode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_OneKeySet[int_CFOnekeyNum].int_CallTable = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_OneKeySet[int_CFOnekeyNum].int_CallType = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_OneKeySet[int_CFOnekeyNum].int_SMS = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			}
			// Three label strings come before the digital call settings.
			string K1Label = A2D_SetPara[int_RadioDataNum++];
			string K2Label = A2D_SetPara[int_RadioDataNum++];
			string K3Label = A2D_SetPara[int_RadioDataNum++];
			A2D_CFBasicSet.str_RadioAlias = A2D_SetPara[int_RadioDataNum++];
			A2D_CFBasicSet.str_RadioID = A2D_SetPara[int_RadioDataNum++];
			// str_AllCallID must be read here, before the contact section. The contact table shows
			// it for every type-2 contact.
			A2D_CFBasicSet.str_AllCallID = A2D_SetPara[int_RadioDataNum++];
			A2D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_StunType = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_VocoderType = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_StunDecode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			A2D_CFBasicSet.int_OACSU = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			// Three section names come before the contact count.
			string ContactName = A2D_SetPara[int_RadioDataNum++];
			string gAdvancedCallName = A2D_SetPara[int_RadioDataNum++];
			string GroupCallCommonPhraseName = A2D_SetPara[int_RadioDataNum++];
			// Contact count, followed by exactly three entries per contact: name, numeric type,
			// ID. A count of 0 (or less) leaves both the list and the table empty.
			int_A2DIntegerContactMax = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); //联系人
			dt_DigitalContact.Rows.Clear();
			A2D_DigitalContact.Clear();
			for (int i = 0; i < int_A2DIntegerContactMax; i++)
			{
				// The DataTable row and the A2D_DigitalContact element are added together so that
				// row index i and list index i always refer to the same contact.
				dt_DigitalContact.Rows.Add();
				A2D_DigitalContact.Add(new PublicClass.DigitalContact());
				A2D_DigitalContact[i].str_ContactName = A2D_SetPara[int_RadioDataNum++];
				A2D_DigitalContact[i].int_ContactType = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_DigitalContact[i].str_ContactID = A2D_SetPara[int_RadioDataNum++];
				int_ContactType = A2D_DigitalContact[i].int_ContactType;
				dt_DigitalContact.Rows[i][0] = A2D_DigitalContact[i].str_ContactName;
				// The stored type code is shown through GetDigitalContactType. The raw integer
				// stays in A2D_DigitalContact.
				dt_DigitalContact.Rows[i][1] = GetDigitalContactType(int_ContactType);
                // For type 2 the grid shows the shared all-call ID from A2D_CFBasicSet, not the
                // contact's own str_ContactID. The stored ID is still kept in the list.
                if (int_ContactType == 2)
                {
                    dt_DigitalContact.Rows[i][2] = A2D_CFBasicSet.str_AllCallID;
                }
                else
                    dt_DigitalContact.Rows[i][2] = A2D_DigitalContact[i].str_ContactID;

                // Runs once per contact with that contact's type and row index, after the row's
                // cells are filled.
                A2D_DigitalContact_CallAllDis(int_ContactType, i);//全呼1和全呼2的通话权限设定
				// AcceptChanges marks the rows just loaded as unchanged, so loaded data is not
				// reported as user edits.
				dt_DigitalContact.AcceptChanges();
				comboBox_ContactType.Visible = false;
			}
			// Three more names come before the receive-group count.
			string FilterIndex = A2D_SetPara[int_RadioDataNum++];
			string RxGroName = A2D_SetPara[int_RadioDataNum++];
			string CFRxGroupCallName = A2D_SetPara[int_RadioDataNum++];
			int_A2DIntegerRxGroName = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); //接收组呼
			comboBox_RxGroName.Items.Clear();
			A2D_CFRXGRPList.Clear();
			// Layout per group: index, name, available-contact count and that many strings, then
			// member count and that many strings. For example, 1, "G", 2, "a", "b", 0 describes
			// one group with two available contacts and no members.
			if(int_A2DIntegerRxGroName > 0)
            {
				for (int i = 0; i <  int_A2DIntegerRxGroName; i++)
				{
					// Each new group gets its own name added to comboBox_RxGroName, so combo item
					// i matches A2D_CFRXGRPList[i].
					A2D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
					A2D_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
					A2D_CFRXGRPList[i].str_RxGroName = A2D_SetPara[int_RadioDataNum++];
					comboBox_RxGroName.Items.Add(A2D_CFRXGRPList[i].str_RxGroName);
					int Ava_num = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); //可用联系人
					for (int j = 0; j < Ava_num; j++)
					{
						A2D_CFRXGRPList[i].str_AvailableContact.Add(A2D_SetPara[int_RadioDataNum++]);
					}
					int Mem_num = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); //群组成员
					for (int j = 0; j < Mem_num; j++)
					{
						A2D_CFRXGRPList[i].str_GroupMember.Add(A2D_SetPara[int_RadioDataNum++]);
					}
				}				
			}
			else
			{
				// With a count of zero or less, one empty group named by GetRXGRPListName(0) is
				// created and no further entries are consumed. The combo box therefore always has
				// at least one item.
				A2D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
				comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
			}
			// Setting index 0 is valid in both branches because at least one group was added. The
			// two list-box refreshes then show the first group's available contacts and members.
			comboBox_RxGroName.SelectedIndex = 0;
			A2D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
			A2D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
			// Three setting-section names are read past before the SMS data.
			string HotSpotName = A2D_SetPara[int_RadioDataNum++]; //热点设置			
			string PositionSysName = A2D_SetPara[int_RadioDataNum++]; //定位系统设置			
			string LocationSetName = A2D_SetPara[int_RadioDataNum++]; //Location设置			
			// SMS_Content is rebuilt with "无" at position 0, so outbox message i appears at
			// SMS_Content[i + 1]. For example, two outbox messages give a three-item list.
			A2D_ProgramKey.SMS_Content.Clear();
			A2D_ProgramKey.SMS_Content.Add("无");
			// Outbox count, followed by one content string per message. Each message is written to
			// A2D_SMS_OutBox, SMS_Content and dt_OutBox in the same pass.
			int_A2DIntegerSMSMax = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]); ////SMS信息
			dt_OutBox.Rows.Clear();
			A2D_SMS_OutBox.Clear();
			for (int i = 0; i < int_A2DIntegerSMSMax; i++)
			{
				dt_OutBox.Rows.Add();
				A2D_SMS_OutBox.Add(new PublicClass.OutBox());
				A2D_SMS_OutBox[i].str_OutSMSContent = A2D_SetPara[int_RadioDataNum++];
				A2D_ProgramKey.SMS_Content.Add(A2D_SMS_OutBox[i].str_OutSMSContent);
				dt_OutBox.Rows[i][0] = A2D_SMS_OutBox[i].str_OutSMSContent;
			}
			dt_OutBox.AcceptChanges();
			// Inbox count, followed by three strings per message: content, sender ID, status.
			// These map to columns 0 to 2 of dt_InBox.
			int_A2DIntegerInSMSMax = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
			dt_InBox.Rows.Clear();
			A2D_SMS_InBox.Clear();
			for (int i = 0; i < int_A2DIntegerInSMSMax; i++)
			{
				dt_InBox.Rows.Add();
				A2D_SMS_InBox.Add(new PublicClass.InBox());
				A2D_SMS_InBox[i].str_InSMSContent = A2D_SetPara[int_RadioDataNum++];
				A2D_SMS_InBox[i].str_InSenderID = A2D_SetPara[int_RadioDataNum++];
				A2D_SMS_InBox[i].str_InSMSStatus = A2D_SetPara[int_RadioDataNum++];
				dt_InBox.Rows[i][0] = A2D_SMS_InBox[i].str_InSMSContent;
				dt_InBox.Rows[i][1] = A2D_SMS_InBox[i].str_InSenderID;
				dt_InBox.Rows[i][2] = A2D_SMS_InBox[i].str_InSMSStatus;
			}
			dt_InBox.AcceptChanges();
			// Three channel-section strings come before the channel records.
			string ChannelString = A2D_SetPara[int_RadioDataNum++];
			string ChannelInfoMsgName = A2D_SetPara[int_RadioDataNum++];
			string HaveFilteIndex = A2D_SetPara[int_RadioDataNum++];
			// The channel count is fixed at 16 and not read from the array. Sixteen records are
			// always consumed, so the array must contain all of them.
			int_A2DIntegerChMax = 16;
			for (int i = 0; i < int_A2DIntegerChMax; i++)
			{
				A2D_Chinfo[i].str_CHName = A2D_SetPara[int_RadioDataNum++];
				A2D_Chinfo[i].str_RxFreq = A2D_SetPara[int_RadioDataNum++];
				// The receive frequency is passed to the program-key object together with the
				// channel index as soon as it is read, before the rest of the channel record.
				A2D_ProgramKey.updata_programkey(i, A2D_Chinfo[i].str_RxFreq);
				A2D_Chinfo[i].str_TxFreq = A2D_SetPara[int_RadioDataNum++];
				A2D_Chinfo[i].int_CHType = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_TxPower = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_CHScanList = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_AutoSwitch = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_TalkAround = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_AutoScan = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_RxPL = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_TxPL = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_BandWidth = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_PTTID = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_SquelchMode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_AnalogLock = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				// int_TxName and str_TxName are two separate consecutive entries: first a number,
				// then a string.
				A2D_Chinfo[i].int_TxName = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].str_TxName = A2D_SetPara[int_RadioDataNum++];
				A2D_Chinfo[i].int_CHRxGroList = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].str_CHRxGroListName = A2D_SetPara[int_RadioDataNum++];
				A2D_Chinfo[i].int_RxColourCode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_TxColourCode = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				A2D_Chinfo[i].int_DigitalLock = Convert.ToInt32(A2D_SetPara[int_RadioDataNum++]);
				// Each channel record ends with three strings that are not kept. Counting these,
				// one record is 25 entries, so the channel block takes 400.
				string GPSSettingName = A2D_SetPara[int_RadioDataNum++];
				string Dmr2ThirecordingName = A2D_SetPara[int_RadioDataNum++];
				string RderioIDName = A2D_SetPara[int_RadioDataNum++];
			}
			// The last six entries are the custom codes. Anything left in the array after them is
			// ignored.
			A2D_CustomDLDPL.str_UDef124 = A2D_SetPara[int_RadioDataNum++];
			A2D_CustomDLDPL.str_UDef125 = A2D_SetPara[int_RadioDataNum++];
			A2D_CustomDLDPL.str_UDef126 = A2D_SetPara[int_RadioDataNum++];
			A2D_CustomDLDPL.str_UDef127 = A2D_SetPara[int_RadioDataNum++];
			A2D_CustomDLDPL.str_UDef128 = A2D_SetPara[int_RadioDataNum++];
			A2D_CustomDLDPL.str_UDef129 = A2D_SetPara[int_RadioDataNum++];
		}
        #endregion
	}
}
