/*
 * Loads a radio's saved settings from a flat array of strings into the form's in-memory records
 * and on-screen tables. One method walks the array with a single cursor, reading each section in a
 * fixed order and stepping over three unread elements between sections. Some sections have a fixed
 * size, while others first read a count that decides how many elements follow, so every later
 * index depends on the counts read before it. The contact, receive group and SMS sections rebuild
 * their lists together with the matching DataTables or combo box items, keeping row and list
 * indices equal.
 */
using System;
using System.IO.Ports;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using System.Data.OleDb;


namespace SyveTro
{
    public partial class A12DForm : System.Windows.Forms.Form
    {        
        /// <summary>
        /// Assumes A12D_ScanList holds at least 3 entries, A12D_OneKeySet at least 6 and A12_Chinfo
        /// at least A12D_MAX_CH_NUM, because those entries are written by index and never added.
        /// Nothing here is wrapped in a try block. If the array is too short, or a numeric field
        /// holds text, the method stops partway with an exception. Sections read before that point
        /// keep their new values and later sections keep their old ones.
        /// </summary>
        public void A12D_Set_DefPara(string[] A12D_SetPara)
        {
            int i;
            int j;
            int k;
            int int_temp;
            // Cursor into A12D_SetPara. Each read uses the current value and then advances it by
            // one. Bare increments advance it without reading.
            int int_Rec_DataNum = 0;
            int int_ContactNum;
            int int_dt_ContactInd;
            int int_GroNum;
            int int_GroMemberNum;
            int int_OutSMSNum;
            int int_InSMSNum;
            string string_temp;

            // Indices 0 to 5 are copied as text with no conversion.
            A12D_RadioInfo.str_SerialNo = A12D_SetPara[int_Rec_DataNum++];            
            A12D_RadioInfo.str_ModeName = A12D_SetPara[int_Rec_DataNum++];
            A12D_RadioInfo.str_FimVersion = A12D_SetPara[int_Rec_DataNum++];
            A12D_RadioInfo.str_DSPVersion = A12D_SetPara[int_Rec_DataNum++];
            A12D_RadioInfo.str_FreqRange = A12D_SetPara[int_Rec_DataNum++];
            A12D_RadioInfo.str_RadioDataVersion = A12D_SetPara[int_Rec_DataNum++];

            // The stored date at index 6 is read to keep the cursor aligned. Both branches below
            // assign today's date in yyyy-MM-dd form, so the value read never reaches
            // A12D_RadioInfo.
            string_temp = A12D_SetPara[int_Rec_DataNum++];
            if (string_temp != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A12D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A12D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            // Indices 7 to 10. The radio info block uses 11 elements in all.
            A12D_RadioInfo.str_ServicePassWd = A12D_SetPara[int_Rec_DataNum++];
            A12D_RadioInfo.str_ServiceInfo = A12D_SetPara[int_Rec_DataNum++];
            A12D_RadioInfo.str_FreqLow = A12D_SetPara[int_Rec_DataNum++];
            A12D_RadioInfo.str_FreqUp = A12D_SetPara[int_Rec_DataNum++];
            // Skips indices 11 to 13. The same three-element gap follows each later section, so a
            // layout that drops the gap shifts every field after it.
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // The basic section starts at index 14: five text fields, then 26 integers, ending at
            // index 44.
            A12D_BasicPara.str_CodeplugPW = A12D_SetPara[int_Rec_DataNum++];
            A12D_BasicPara.str_VerifyPW = A12D_SetPara[int_Rec_DataNum++];
            A12D_BasicPara.str_ConfirmPW = A12D_SetPara[int_Rec_DataNum++];
            A12D_BasicPara.str_PwrOnContent = A12D_SetPara[int_Rec_DataNum++];
            A12D_BasicPara.str_VOXDelayTime = A12D_SetPara[int_Rec_DataNum++];
            // Convert.ToInt32 on a string returns 0 for null and throws FormatException for
            // non-numeric text. That is why every integer field in the layout must hold digits.
            A12D_BasicPara.int_SQLevel = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_BatteryMode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_BackLight = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_BackLightTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_KeyLock = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_ReverseBurst = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_MenuReset = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_Language = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_RecordingStandby = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]); 
            A12D_BasicPara.int_ESCAlert = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_OnDisplay = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_TOT = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_TOTWaming = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_TOTReKey = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_TOTReset = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_VOX = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_Sensitivity = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_SelectZone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_MRMode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_HomeChMode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_PWRChIndex = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_PWRZone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_BasicPara.int_WorkZone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // After the gap at 45 to 47, the tone and LED section reads 16 integers starting at
            // index 48.
            A12D_Tone_LED.int_EnableTone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_PowerOnVoicePromptType = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_EnableBatteryLowTone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]); 
            A12D_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_EnableGroupCall = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_TxLED = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_RxLED = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // Three scan lists follow, each using 12 elements: three packed channel strings and
            // then nine integers.
            for (i = 0; i < 3; i++)
            {
                // Channel numbers are packed as fixed three-digit groups. For example, "001012"
                // gives 1 and then 12, and an empty string gives an empty list. Each list is
                // cleared first, so loading twice replaces the entries instead of appending to
                // them.
                string_temp = A12D_SetPara[int_Rec_DataNum++];
                A12D_ScanList[i].int_AvailableCH_List.Clear();
                // If the length is not a multiple of 3, the last Substring here throws. For
                // "00101", j = 3 asks for three characters where only two remain.
                for (j = 0; j < string_temp.Length; j += 3)
                {
                    A12D_ScanList[i].int_AvailableCH_List.Add(Convert.ToInt32(string_temp.Substring(j, 3)));
                }

                string_temp = A12D_SetPara[int_Rec_DataNum++];
                A12D_ScanList[i].int_CHMember_List.Clear();
                for (j = 0; j < string_temp.Length; j += 3)
                {
                    A12D_ScanList[i].int_CHMember_List.Add(Convert.ToInt32(string_temp.Substring(j, 3)));
                }

                string_temp = A12D_SetPara[int_Rec_DataNum++];
                A12D_ScanList[i].int_SpecifiedCH_List.Clear();
                // This loop stops at Length - 2, so it drops a trailing partial group instead of
                // throwing. For "00101" the bound is 3, so only j = 0 runs and the result is the
                // single value 1.
                for (j = 0; j < string_temp.Length - 2; j += 3)
                {
                    A12D_ScanList[i].int_SpecifiedCH_List.Add(Convert.ToInt32(string_temp.Substring(j, 3)));
                }
                A12D_ScanList[i].int_ScanMode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);            
                A12D_ScanList[i].int_TxDesigCH = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);            
                A12D_ScanList[i].int_PriorityCH = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);            
                A12D_ScanList[i].int_SpecifiedCH = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12D_ScanList[i].int_StayTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12D_ScanList[i].int_PriorityScanTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12D_ScanList[i].int_ResumeDelayTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12D_ScanList[i].ComPriorityCH_Index = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12D_ScanList[i].ComSpecifiedCH_Index = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            }
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // The program key section is 17 integers. It is read before the channel loop, which
            // later calls A12D_ProgramKey.updata_programkey for each channel.
            A12D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_HomeKey = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_SetKey1 = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_SetKey2 = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_SP_A = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_SP_B = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_SP_C = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_LP_A = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_LP_B = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_ProgramKey.int_LP_C = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            // Six one-key entries of four integers each use 24 consecutive elements.
            for (i = 0; i < 6; i++)
            {
                A12D_OneKeySet[i].int_CallMode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12D_OneKeySet[i].int_CallTable = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);            
                A12D_OneKeySet[i].int_CallType = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);            
                A12D_OneKeySet[i].int_SMS = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);            
            }
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // The radio alias and the two IDs stay as text, followed by 17 integers. str_AllCallID
            // has to be set here, before the contact section, because the contact table shows it
            // for type-2 contacts.
            A12D_CFBasicSet.str_RadioAlias = A12D_SetPara[int_Rec_DataNum++];
            A12D_CFBasicSet.str_RadioID = A12D_SetPara[int_Rec_DataNum++];
            A12D_CFBasicSet.str_AllCallID = A12D_SetPara[int_Rec_DataNum++];
            A12D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_StunType = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_VocoderType = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_StunDecode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            A12D_CFBasicSet.int_OACSU = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // The contact count comes first, and each contact then uses three elements: name, type
            // and ID. A count of 2 uses 1 + 6 elements. A count of 0 or less leaves both
            // collections empty.
            int_ContactNum = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            // The table and the list are cleared together and filled in step, so row i always
            // describes A12D_DigitalContact[i].
            dt_DigitalContact.Rows.Clear();
            A12D_DigitalContact.Clear();
            for (i = 0; i < int_ContactNum; i++)
            {
                dt_DigitalContact.Rows.Add();
                A12D_DigitalContact.Add(new DigitalContact());
                A12D_DigitalContact[i].str_ContactName = A12D_SetPara[int_Rec_DataNum++];
                A12D_DigitalContact[i].int_ContactType = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12D_DigitalContact[i].str_ContactID = A12D_SetPara[int_Rec_DataNum++];

                // The row gets the contact name, the type text from GetDigitalContactType, and an
                // ID chosen from the type.
                int_dt_ContactInd = A12D_DigitalContact[i].int_ContactType;
                dt_DigitalContact.Rows[i][0] = A12D_DigitalContact[i].str_ContactName;
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(int_dt_ContactInd);
                // For type 2, the ID column shows the all-call ID from the digital basic section.
                // The ID read from the array is still stored in
                // A12D_DigitalContact[i].str_ContactID.
                if (int_dt_ContactInd == 2)
                {                    
                    dt_DigitalContact.Rows[i][2] = A12D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[i][2] = A12D_DigitalContact[i].str_ContactID;
                }
                // Called once per row with the contact type and the row index. AcceptChanges then
                // marks the row as unchanged. The combo box is hidden inside the loop, so it is
                // only hidden when at least one contact is loaded.
                A12D_DigitalContact_CallAllDis(int_dt_ContactInd, i);
                dt_DigitalContact.AcceptChanges();                
                comboBox_ContactType.Visible = false;
            }
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // Each receive group uses its index and name, then a count followed by that many
            // available-contact names, then a count followed by that many member names. A group
            // with 2 available contacts and 1 member uses 2 + 1 + 2 + 1 + 1 = 7 elements.
            int_GroNum = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            // Combo items are added in the same order as A12D_CFRXGRPList, so the selected combo
            // index is also the list index.
            comboBox_RxGroName.Items.Clear();
            A12D_CFRXGRPList.Clear();
            if (int_GroNum > 0)
            {
                for (i = 0; i < int_GroNum; i++)
                {
                    // Each group's inner lists start empty on a new Rec_GroList, so Add here fills
                    // only the group just created.
                    A12D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                    A12D_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                    A12D_CFRXGRPList[i].str_RxGroName = A12D_SetPara[int_Rec_DataNum++];
                    comboBox_RxGroName.Items.Add(A12D_CFRXGRPList[i].str_RxGroName);
                    int_ContactNum = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                    for (j = 0; j < int_ContactNum; j++)
                    {
                        A12D_CFRXGRPList[i].str_AvailableContact.Add(A12D_SetPara[int_Rec_DataNum++]);
                    }
                    int_GroMemberNum = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                    for (j = 0; j < int_GroMemberNum; j++)
                    {
                        A12D_CFRXGRPList[i].str_GroupMember.Add(A12D_SetPara[int_Rec_DataNum++]);
                    }                    
                }
            }
            else
            {
                // A count of zero or less leaves one default group, named by GetRXGRPListName(0).
                // The list and the combo box therefore always hold at least one entry, which is
                // what makes SelectedIndex = 0 below valid.
                A12D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            comboBox_RxGroName.SelectedIndex = 0;
            // Both list boxes are refreshed for the first group, since the selection was just
            // reset to index 0.
            A12D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A12D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            // SMS_Content is reset to one fixed first entry, and then the outbox texts are
            // appended. Outbox message n ends up at SMS_Content index n + 1.
            A12D_ProgramKey.SMS_Content.Clear();
            A12D_ProgramKey.SMS_Content.Add("无");
            // The outbox is a count followed by one text element per message. Its table and list
            // are cleared and filled by the same index.
            int_OutSMSNum = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            dt_OutBox.Rows.Clear();
            A12D_SMS_OutBox.Clear();
            for (j = 0; j < int_OutSMSNum; j++)
            {
                dt_OutBox.Rows.Add();
                A12D_SMS_OutBox.Add(new PublicClass.OutBox());
                A12D_SMS_OutBox[j].str_OutSMSContent = A12D_SetPara[int_Rec_DataNum++];
                A12D_ProgramKey.SMS_Content.Add(A12D_SMS_OutBox[j].str_OutSMSContent);
                dt_OutBox.Rows[j][0] = A12D_SMS_OutBox[j].str_OutSMSContent;
            }
            dt_OutBox.AcceptChanges();
            // The inbox follows the outbox directly with no gap. It is a count followed by three
            // elements per message: content, sender ID and status.
            int_InSMSNum = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
            dt_InBox.Rows.Clear();
            A12D_SMS_InBox.Clear();
            for (k = 0; k < int_InSMSNum; k++)
            {                
                dt_InBox.Rows.Add();
                A12D_SMS_InBox.Add(new PublicClass.InBox());
                A12D_SMS_InBox[k].str_InSMSContent = A12D_SetPara[int_Rec_DataNum++];
                A12D_SMS_InBox[k].str_InSenderID = A12D_SetPara[int_Rec_DataNum++];
                A12D_SMS_InBox[k].str_InSMSStatus = A12D_SetPara[int_Rec_DataNum++];
                dt_InBox.Rows[k][0] = A12D_SMS_InBox[k].str_InSMSContent;
                dt_InBox.Rows[k][1] = A12D_SMS_InBox[k].str_InSenderID;
                dt_InBox.Rows[k][2] = A12D_SMS_InBox[k].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();
            int_Rec_DataNum++;
            int_Rec_DataNum++;
            int_Rec_DataNum++;

            // The channel count is not read from the array. The constant A12D_MAX_CH_NUM fixes it,
            // and each channel uses 22 read elements plus 3 skipped ones, 25 in all.
            for (int_temp = 0; int_temp < A12D_MAX_CH_NUM; int_temp++)
            {
                A12_Chinfo[int_temp].str_CHName = A12D_SetPara[int_Rec_DataNum++];
                A12_Chinfo[int_temp].str_RxFreq = A12D_SetPara[int_Rec_DataNum++];
                // Called for each channel with its index and receive frequency string, before the
                // transmit frequency is read.
                A12D_ProgramKey.updata_programkey(int_temp, A12_Chinfo[int_temp].str_RxFreq);
                A12_Chinfo[int_temp].str_TxFreq = A12D_SetPara[int_Rec_DataNum++];
                A12_Chinfo[int_temp].int_CHType = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_TxPower = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_CHScanList = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_AutoSwitch = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_TalkAround = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_AutoScan = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_RxPL = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_TxPL = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_BandWidth = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_PTTID = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_SquelchMode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_AnalogLock = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                // int_TxName and str_TxName come from two separate consecutive elements. The same
                // applies to the receive group list index and its name two lines below.
                A12_Chinfo[int_temp].int_TxName = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].str_TxName = A12D_SetPara[int_Rec_DataNum++];
                A12_Chinfo[int_temp].int_CHRxGroList = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].str_CHRxGroListName = A12D_SetPara[int_Rec_DataNum++];
                A12_Chinfo[int_temp].int_RxColourCode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_TxColourCode = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                A12_Chinfo[int_temp].int_DigitalLock = Convert.ToInt32(A12D_SetPara[int_Rec_DataNum++]);
                // This per-channel gap serves as the separator, so after the last channel the
                // custom values follow directly with no extra skip.
                int_Rec_DataNum++;
                int_Rec_DataNum++;
                int_Rec_DataNum++;
            }
            
            // The last six elements are read as text. Nothing checks that the array ends here, so
            // any elements after these are ignored.
            A12D_CustomDLDPL.str_UDef124 = A12D_SetPara[int_Rec_DataNum++];
            A12D_CustomDLDPL.str_UDef125 = A12D_SetPara[int_Rec_DataNum++];
            A12D_CustomDLDPL.str_UDef126 = A12D_SetPara[int_Rec_DataNum++];
            A12D_CustomDLDPL.str_UDef127 = A12D_SetPara[int_Rec_DataNum++];
            A12D_CustomDLDPL.str_UDef128 = A12D_SetPara[int_Rec_DataNum++];
            A12D_CustomDLDPL.str_UDef129 = A12D_SetPara[int_Rec_DataNum++];
        }
    }
}
