/*
 * Rebuilds the A2DA form's whole configuration from a flat string array. It walks the array front
 * to back with one cursor and assigns each entry to a field of the radio, basic, tone/LED, scan,
 * key, contact, group, SMS, channel and custom-tone objects. Numeric fields are parsed with
 * Convert.ToInt32, and variable-length sections carry their own counts inside the array. Along the
 * way it refills the contact, outbox and inbox DataTables and the receive group combo box, then
 * refreshes the list boxes for the first group. Position alone identifies each value, so the array
 * must hold entries in exactly the order read here, and adding or removing any read shifts every
 * later field.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
			/// <summary>
			/// The array must hold at least as many entries as the reads below consume. A short
			/// array throws IndexOutOfRangeException partway through, and the objects filled before
			/// that point stay changed. Non-numeric text in any Convert.ToInt32 field throws a
			/// FormatException in the same way.
			/// </summary>
			public void A2DA_Set_DefPara(string[] A2DA_SetPara)
			{
					int str_i,str_j,RxGroName_i,MemberList_j,str_X,str_k;
					// cout_1 is the single read cursor. Every read uses cout_1++, so each entry is
					// taken once, in order, starting at index 0.
					int cout_1=0;
					int int_CHInfoNum, int_RXGRPListNum, int_SMSOutBoxNum, int_SMSInBoxNum, int_ShowContactType;

					//Radio Information
					A2DA_RadioInfo.str_SerialNo					    = A2DA_SetPara[cout_1++];
					A2DA_RadioInfo.str_ModeName						= A2DA_SetPara[cout_1++];
					A2DA_RadioInfo.str_FimVersion					= A2DA_SetPara[cout_1++];
					A2DA_RadioInfo.str_DSPVersion					= A2DA_SetPara[cout_1++];
					A2DA_RadioInfo.str_FreqRange					= A2DA_SetPara[cout_1++];
					A2DA_RadioInfo.str_RadioDataVersion				= A2DA_SetPara[cout_1++];	


					// The stored last-program date is read only to move the cursor. Both branches
					// set today's date as yyyy-MM-dd, so the field always ends up holding the day
					// of loading.
					string str_LastProgramData =  A2DA_SetPara[cout_1++];
					if (str_LastProgramData != DateTime.Now.ToString("yyyy-MM-dd"))
					{
						A2DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
					}
					else
					{
						A2DA_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
					}

                    // Service and frequency-limit values are kept as strings, not parsed.
                    A2DA_RadioInfo.str_ServicePassWd = A2DA_SetPara[cout_1++];
                    A2DA_RadioInfo.str_ServiceInfo   = A2DA_SetPara[cout_1++];
                    A2DA_RadioInfo.str_FreqLow       = A2DA_SetPara[cout_1++];
                    A2DA_RadioInfo.str_FreqUp        = A2DA_SetPara[cout_1++];

					// Three entries sit between sections. Reading them moves the cursor to the
					// first field of the next section, so dropping any of these reads would
					// misplace all later values. The same three-entry gap recurs between the
					// sections below.
					string str_Str1                   = A2DA_SetPara[cout_1++];
					string str_Str2                   = A2DA_SetPara[cout_1++];
					string str_Str3                   = A2DA_SetPara[cout_1++];
						
						//Basic Parameter Setting 1
						A2DA_BasicPara.str_CodeplugPW = A2DA_SetPara[cout_1++];
						A2DA_BasicPara.str_VerifyPW   = A2DA_SetPara[cout_1++];
						A2DA_BasicPara.str_ConfirmPW  = A2DA_SetPara[cout_1++];

						//Basic Parameter Setting 2
						A2DA_BasicPara.str_PwrOnContent     = A2DA_SetPara[cout_1++];
						A2DA_BasicPara.str_VOXDelayTime     = A2DA_SetPara[cout_1++];
						// From here most settings are integers. Convert.ToInt32 returns 0 for a
						// null entry but throws on text that is not a decimal integer or that
						// exceeds the Int32 range.
						A2DA_BasicPara.int_SQLevel          = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_BatteryMode      = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_SaveModeDelay    = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_BackLight        = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_BackLightTime    = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_KeyLock          = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_ReverseBurst     = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_MenuReset        = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_Language         = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_RemoteMonitor    = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_RecordingStandby = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_ESCAlert         = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_OnDisplay        = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_TOT              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_TOTWaming        = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_TOTReKey         = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_TOTReset         = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_VOX              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_Sensitivity      = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_SelectZone       = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_MRMode           = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_HomeChMode       = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_PWRChIndex       = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_PWRZone          = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_BasicPara.int_WorkZone         = Convert.ToInt32(A2DA_SetPara[cout_1++]);

						string str_Str4 = A2DA_SetPara[cout_1++];
						string str_Str5 = A2DA_SetPara[cout_1++];
						string str_Str6 = A2DA_SetPara[cout_1++];

						//Tone/LED Setting
						A2DA_Tone_LED.int_EnableTone                 = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_VoicePromptLanguage        = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_PowerOnVoicePromptType     = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_EnableBatteryLowTone       = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_EnableKeyTone              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_TalkPermitTone             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_EnablePrivateCall          = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_EnableGroupCall            = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_EnableCallEnd              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_EnableConversationEnd      = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_EnableSMSTone              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_LEDEnableAll               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_TxLED                      = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_RxLED                      = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_LEDScanStatus              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Tone_LED.int_LEDBatteryLow              = Convert.ToInt32(A2DA_SetPara[cout_1++]);

						string str_Str7                   = A2DA_SetPara[cout_1++];
						string str_Str8                   = A2DA_SetPara[cout_1++];
						string str_Str9                   = A2DA_SetPara[cout_1++];

						// Exactly two scan lists are read, so A2DA_ScanList needs at least two
						// elements. Each list takes twelve entries: three packed channel strings,
						// then nine integers.
						for (RxGroName_i = 0; RxGroName_i < 2; RxGroName_i++)
						{
							// Channel lists arrive as concatenated three-digit numbers, so
							// "001015120" becomes 1, 15, 120. An empty string leaves the list
							// empty.
							string str_Scansortlist    		= A2DA_SetPara[cout_1++];
							// Clearing before filling replaces any list from an earlier load
							// instead of appending to it.
							A2DA_ScanList[RxGroName_i].int_AvailableCH_List.Clear();
							   // This loop runs while str_i is below the length, so the string's
							   // length must be a multiple of three. A leftover of one or two
							   // characters makes Substring throw.
							   for (str_i = 0; str_i < str_Scansortlist.Length; str_i += 3)
							   {
							   A2DA_ScanList[RxGroName_i].int_AvailableCH_List.Add(Convert.ToInt32(str_Scansortlist.Substring(str_i, 3)));
							   }
						        
							string str_ScanList    			= A2DA_SetPara[cout_1++];
							A2DA_ScanList[RxGroName_i].int_CHMember_List.Clear();
							for (str_j = 0; str_j < str_ScanList.Length; str_j += 3)
                            {
								A2DA_ScanList[RxGroName_i].int_CHMember_List.Add(Convert.ToInt32(str_ScanList.Substring(str_j, 3)));
                            }

							string str_SpecChList    		= A2DA_SetPara[cout_1++];
							A2DA_ScanList[RxGroName_i].int_SpecifiedCH_List.Clear();
							// Here the bound is Length - 2, so parsing stops once fewer than three
							// characters remain. For a seven-character string, offsets 0 and 3 are
							// read and the last character is ignored.
							for (str_i = 0; str_i < str_SpecChList.Length - 2; str_i += 3 )
							{
								A2DA_ScanList[RxGroName_i].int_SpecifiedCH_List.Add(Convert.ToInt32(str_SpecChList.Substring(str_i, 3)));
							}

							// Nine scan settings follow the three lists, ending with the priority
							// and specified channel combo indexes.
							A2DA_ScanList[RxGroName_i].int_ScanMode           = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].int_TxDesigCH          = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].int_PriorityCH         = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].int_SpecifiedCH        = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].int_StayTime           = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].int_PriorityScanTime   = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].int_ResumeDelayTime    = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].ComPriorityCH_Index    = Convert.ToInt32(A2DA_SetPara[cout_1++]);
							A2DA_ScanList[RxGroName_i].ComSpecifiedCH_Index   = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						}

						string str_Str10               = A2DA_SetPara[cout_1++];
						string str_Str11               = A2DA_SetPara[cout_1++];
					    string str_Str12               = A2DA_SetPara[cout_1++];


						//Programmable Key
					    A2DA_ProgramKey.int_LongKeyTime        = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_HomeKey            = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_SetKey1            = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_SetKey2            = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.ComHomeKey_Index       = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.ComSetKey1_Index       = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.ComSetKey2_Index       = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_SP_SB1             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_SP_SB2             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_SP_A               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_SP_B               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_SP_C               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_LP_SB1             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_LP_SB2             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_LP_A               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_LP_B               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_ProgramKey.int_LP_C               = Convert.ToInt32(A2DA_SetPara[cout_1++]);

						// One Touch Set
						for (str_i = 0; str_i < 6; ++str_i)
						{
						A2DA_OneKeySet[str_i].int_CallMode           = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_OneKeySet[str_i].int_CallTable          = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_OneKeySet[str_i].int_CallType           = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_OneKeySet[str_i].int_SMS                = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						}
	
						string str_Str13                 = A2DA_SetPara[cout_1++];
						string str_Str14                 = A2DA_SetPara[cout_1++];
					    string str_Str15                 = A2DA_SetPara[cout_1++];

						//Basic Settings
						A2DA_CFBasicSet.str_RadioAlias                = A2DA_SetPara[cout_1++];
						A2DA_CFBasicSet.str_RadioID                   = A2DA_SetPara[cout_1++];
						A2DA_CFBasicSet.str_AllCallID                 = A2DA_SetPara[cout_1++];
						A2DA_CFBasicSet.int_PreambleTime              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_VoiceDelTime              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_GroCallTime               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_PriCallTime               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_MixModeTime               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_ACKWaitTime               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_ACKRetriesTime            = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_ACKReplyTime              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_TxDelTime                 = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_StunType                  = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_WakeupHead                = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_RepeatMode                = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_VocoderType               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_SMSDataType               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_AllCallPermi              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_StunDecode                = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_CFBasicSet.int_OACSU                     = Convert.ToInt32(A2DA_SetPara[cout_1++]);	

						string str_Str16           = A2DA_SetPara[cout_1++];
						string str_Str17           = A2DA_SetPara[cout_1++];
						string str_Str18           = A2DA_SetPara[cout_1++];

						//Digital Contact
						int_CHInfoNum    = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						// The table rows and the contact list are cleared together, so row i and
						// contact i stay paired by index.
						dt_DigitalContact.Rows.Clear();
						A2DA_DigitalContact.Clear();
						for (str_i = 0; str_i < int_CHInfoNum; str_i++)
						{
							dt_DigitalContact.Rows.Add();
							A2DA_DigitalContact.Add(new PublicClass.DigitalContact());
						A2DA_DigitalContact[str_i].str_ContactName    = A2DA_SetPara[cout_1++];
						A2DA_DigitalContact[str_i].int_ContactType    = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_DigitalContact[str_i].str_ContactID      = A2DA_SetPara[cout_1++];

						int_ShowContactType =  A2DA_DigitalContact[str_i].int_ContactType;

						dt_DigitalContact.Rows[str_i][0] = A2DA_DigitalContact[str_i].str_ContactName;
						// The type column gets the text returned by GetDigitalContactType for the
						// numeric type, not the number itself.
						dt_DigitalContact.Rows[str_i][1] = GetDigitalContactType(int_ShowContactType);                                                              //Contact Type
						// Type 2 rows display the shared all-call ID from the basic settings
						// instead of the contact's own ID. The contact's own ID is still kept in
						// A2DA_DigitalContact.
						if (2 == int_ShowContactType)
						{   // All Call
							dt_DigitalContact.Rows[str_i][2]= A2DA_CFBasicSet.str_AllCallID ;                                                                  //Contact ID 
						} 
						else
						{    // Private Call / Group Call
							dt_DigitalContact.Rows[str_i][2]= A2DA_DigitalContact[str_i].str_ContactID;                                                         //Contact ID
						}
						// Called once per row with that row's type and index, after the row's
						// cells are filled.
						A2DA_DigitalContact_CallAllDis(int_ShowContactType,str_i);     //Contact ID Display State
						// AcceptChanges runs on every iteration and marks all rows loaded so far
						// as unchanged.
						dt_DigitalContact.AcceptChanges();
						// The contact type combo box is hidden inside the loop, so with zero
						// contacts its visibility is left as it was.
						comboBox_ContactType.Visible  = false;
						}


						string str_Str19 = A2DA_SetPara[cout_1++];
						string str_Str20 = A2DA_SetPara[cout_1++];
						string str_Str21 = A2DA_SetPara[cout_1++];

						//Rx Group List
						int_RXGRPListNum = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						comboBox_RxGroName.Items.Clear();
						A2DA_CFRXGRPList.Clear();
						// A zero or negative count still adds one empty group and one combo item
						// named by GetRXGRPListName(0), so the combo box has an item at index 0 on
						// both paths.
						if (int_RXGRPListNum > 0)
						{
							for (str_i = 0; str_i < int_RXGRPListNum; str_i++)
							{
								A2DA_CFRXGRPList.Add(new PublicClass.Rec_GroList());
								A2DA_CFRXGRPList[str_i].int_RxGroNameIndex = Convert.ToInt32(A2DA_SetPara[cout_1++]);
								A2DA_CFRXGRPList[str_i].str_RxGroName      = A2DA_SetPara[cout_1++];
								// Combo item i and group i are added together, so the combo's
								// selected index addresses A2DA_CFRXGRPList directly.
								comboBox_RxGroName.Items.Add(A2DA_CFRXGRPList[str_i].str_RxGroName);

								str_j = Convert.ToInt32(A2DA_SetPara[cout_1++]);
								for (str_k = 0; str_k < str_j; str_k++)
								{
									A2DA_CFRXGRPList[str_i].str_AvailableContact.Add(A2DA_SetPara[cout_1++]);
								}

								MemberList_j = Convert.ToInt32(A2DA_SetPara[cout_1++]);
								for (str_X = 0; str_X < MemberList_j; str_X++)
								{
									A2DA_CFRXGRPList[str_i].str_GroupMember.Add(A2DA_SetPara[cout_1++]);
								}
							}
						}
						else
						{
							A2DA_CFRXGRPList.Add(new PublicClass.Rec_GroList());
							comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
						}
						// Index 0 exists on both branches above. The two list boxes are then
						// refreshed for that first group.
						comboBox_RxGroName.SelectedIndex = 0;
						A2DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
						A2DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

						string str_Str22     = A2DA_SetPara[cout_1++];
						string str_Str23    = A2DA_SetPara[cout_1++];
					    string str_Str24    = A2DA_SetPara[cout_1++];

						//SMS 
						A2DA_ProgramKey.SMS_Content.Clear();
						A2DA_ProgramKey.SMS_Content.Add("无");

						//OutBox
						int_SMSOutBoxNum = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						dt_OutBox.Rows.Clear();
						A2DA_SMS_OutBox.Clear();
						for (str_i = 0; str_i < int_SMSOutBoxNum; str_i++)
						{
							dt_OutBox.Rows.Add();
							A2DA_SMS_OutBox.Add(new PublicClass.OutBox());
							A2DA_SMS_OutBox[str_i].str_OutSMSContent   = A2DA_SetPara[cout_1++];
							A2DA_ProgramKey.SMS_Content.Add(A2DA_SMS_OutBox[str_i].str_OutSMSContent);
							dt_OutBox.Rows[str_i][0] = A2DA_SMS_OutBox[str_i].str_OutSMSContent;
						}
						dt_OutBox.AcceptChanges();

						//InBox
						int_SMSInBoxNum = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						dt_InBox.Rows.Clear();
						A2DA_SMS_InBox.Clear();
						for (str_i = 0; str_i < int_SMSInBoxNum; str_i++)
						{
							dt_InBox.Rows.Add();
							A2DA_SMS_InBox.Add(new PublicClass.InBox());
							A2DA_SMS_InBox[str_i].str_InSMSContent     = A2DA_SetPara[cout_1++];    
							A2DA_SMS_InBox[str_i].str_InSenderID       = A2DA_SetPara[cout_1++];
							A2DA_SMS_InBox[str_i].str_InSMSStatus      = A2DA_SetPara[cout_1++];
							dt_InBox.Rows[str_i][0] = A2DA_SMS_InBox[str_i].str_InSMSContent;
							dt_InBox.Rows[str_i][1] = A2DA_SMS_InBox[str_i].str_InSenderID;
							dt_InBox.Rows[str_i][2] = A2DA_SMS_InBox[str_i].str_InSMSStatus;
						}
						dt_InBox.AcceptChanges();

						string str_Str25             = A2DA_SetPara[cout_1++];
						string str_Str26             = A2DA_SetPara[cout_1++];
					    string str_Str27             = A2DA_SetPara[cout_1++];

						//Common Channel Set
						for (str_i = 0; str_i < A2DA_MAX_CH_NUM; str_i++)
						{
						A2DA_Chinfo[str_i].str_CHName                 = A2DA_SetPara[cout_1++];
						A2DA_Chinfo[str_i].str_RxFreq                 = A2DA_SetPara[cout_1++];
						// updata_programkey receives each channel index and its receive frequency
						// right after that frequency is read, before the transmit frequency.
						A2DA_ProgramKey.updata_programkey(str_i, A2DA_Chinfo[str_i].str_RxFreq);
						A2DA_Chinfo[str_i].str_TxFreq                 = A2DA_SetPara[cout_1++];
						A2DA_Chinfo[str_i].int_CHType                 = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_TxPower                = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_CHScanList             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_AutoSwitch             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_TalkAround             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_AutoScan               = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_RxPL                   = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_TxPL                   = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_BandWidth              = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_PTTID                  = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_SquelchMode            = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_AnalogLock             = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						// The transmit name arrives as an integer followed by a string, and the
						// receive group list arrives the same way as an integer followed by its
						// name.
						A2DA_Chinfo[str_i].int_TxName                 = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].str_TxName                 = A2DA_SetPara[cout_1++];
						A2DA_Chinfo[str_i].int_CHRxGroList            = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].str_CHRxGroListName        = A2DA_SetPara[cout_1++];
						A2DA_Chinfo[str_i].int_RxColourCode           = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_TxColourCode           = Convert.ToInt32(A2DA_SetPara[cout_1++]);
						A2DA_Chinfo[str_i].int_DigitalLock            = Convert.ToInt32(A2DA_SetPara[cout_1++]);

						string str_Str28               	= A2DA_SetPara[cout_1++];
						string str_Str29               	= A2DA_SetPara[cout_1++];
					    string str_Str30               	= A2DA_SetPara[cout_1++];
						}

						//Customized CDCSS/CTCSS
						A2DA_CustomDLDPL.str_UDef124  = A2DA_SetPara[cout_1++];
						A2DA_CustomDLDPL.str_UDef125  = A2DA_SetPara[cout_1++];
						A2DA_CustomDLDPL.str_UDef126  = A2DA_SetPara[cout_1++];
						A2DA_CustomDLDPL.str_UDef127  = A2DA_SetPara[cout_1++];
						A2DA_CustomDLDPL.str_UDef128  = A2DA_SetPara[cout_1++];
						A2DA_CustomDLDPL.str_UDef129  = A2DA_SetPara[cout_1++];

    }

		}
}
