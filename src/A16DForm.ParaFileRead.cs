/*
 * Unpacks a flat array of parameter strings into the A16D form's radio model and its bound grids,
 * walking one shared cursor from the first entry to the last. The array is read in a fixed order
 * of sections: radio info, basic settings, tone and LED, three scan lists, program keys, six
 * one-key slots, digital basics, contacts, receive groups, outgoing and incoming SMS, 128 channels
 * and six user-defined values. This is the same order A16D_Get_DefPara writes in. Counted sections
 * carry their own length entry, so a wrong count shifts every later field. Placeholder entries are
 * read into locals and dropped so the cursor stays aligned.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using System.Management;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Data.SQLite;
namespace SyveTro
{
    public partial class A16DForm : Form
    {
        // 发送过来的数据参数整理
        public void A16D_Set_DefPara(string[] A16D_SetPara)
        {
            // i is the single read cursor. Each A16D_SetPara[i++] consumes exactly one entry, so
            // adding or removing a read anywhere shifts every field after it.
            int i = 0;
            // These counts are filled from the array just before their own section, and each says
            // how many records follow it.
            int int_ContactNum = 0;
            int int_RXGRP_Num = 0;
            int int_OutSMS_Num = 0;
            int int_InSMS_Num = 0;

            // The first eleven entries are radio identity and service data, stored as strings
            // without conversion.
            A16D_RadioInfo.str_SerialNo = A16D_SetPara[i++];
            A16D_RadioInfo.str_ModeName = A16D_SetPara[i++];
            A16D_RadioInfo.str_FimVersion = A16D_SetPara[i++];
            A16D_RadioInfo.str_DSPVersion = A16D_SetPara[i++];
            A16D_RadioInfo.str_FreqRange = A16D_SetPara[i++];
            A16D_RadioInfo.str_RadioDataVersion = A16D_SetPara[i++]; //无线电文件版本
            // The stored last-programming date is read so that the cursor moves past it. On both
            // paths below, str_LastProgramData is set to today's date in yyyy-MM-dd form.
            string str_RecordProminRWTime = A16D_SetPara[i++];
            if (str_RecordProminRWTime != System.DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A16D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A16D_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            }

            A16D_RadioInfo.str_ServicePassWd = A16D_SetPara[i++];
            A16D_RadioInfo.str_ServiceInfo = A16D_SetPara[i++];
            A16D_RadioInfo.str_FreqLow = A16D_SetPara[i++];
            A16D_RadioInfo.str_FreqUp = A16D_SetPara[i++];

            // This group of three and the other groups of three unused locals below line up with
            // the three NONEDATA entries the writer puts at the end of a section. They are read
            // only to advance the cursor.
            string str_LeftValueTmp = A16D_SetPara[i++];//A款左显值
            string str_RightValueTmp = A16D_SetPara[i++];//A款右显值
            string str_ColorValueTmp = A16D_SetPara[i++];//A款屏色值

            A16D_BasicPara.str_CodeplugPW = A16D_SetPara[i++];
            A16D_BasicPara.str_VerifyPW = A16D_SetPara[i++];
            A16D_BasicPara.str_ConfirmPW = A16D_SetPara[i++];
            A16D_BasicPara.str_PwrOnContent = A16D_SetPara[i++];
            A16D_BasicPara.str_VOXDelayTime = A16D_SetPara[i++];
            // From here on, numeric fields go through Convert.ToInt32. It throws FormatException
            // on non-numeric text, leaving the model partly filled with the values already
            // assigned. A null entry converts to 0.
            A16D_BasicPara.int_SQLevel = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_BatteryMode = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_BackLight = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_BackLightTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_KeyLock = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_ReverseBurst = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_MenuReset = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_Language = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_RecordingStandby = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_ESCAlert = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_OnDisplay = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_TOT = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_TOTWaming = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_TOTReKey = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_TOTReset = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_VOX = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_Sensitivity = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_SelectZone = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_MRMode = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_HomeChMode = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_PWRChIndex = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_PWRZone = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_BasicPara.int_WorkZone = Convert.ToInt32(A16D_SetPara[i++]);
            string str_LastWorkCHTemp = A16D_SetPara[i++];
            string str_LastWorkMRTemp = A16D_SetPara[i++];
            string str_LastWorkMRZoneTemp = A16D_SetPara[i++];

            // The sixteen tone and LED switches follow the basic section's placeholders.
            A16D_Tone_LED.int_EnableTone = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_PowerOnVoicePromptType = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_EnableBatteryLowTone = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_EnableGroupCall = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_TxLED = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_RxLED = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A16D_SetPara[i++]);
            string str_LEDOrderTmp1 = A16D_SetPara[i++];
            string str_LEDOrderTmp2 = A16D_SetPara[i++];
            string str_LEDOrderTmp3 = A16D_SetPara[i++];
            // Three scan lists of twelve entries each: three packed channel strings followed by
            // nine integers.
            for (int a = 0; a < 3; a++)
            {
                // A packed list is a run of three-digit groups; for example "005012127" yields 5,
                // 12 and 127. The list is cleared first, so loading again replaces its contents
                // rather than appending to them.
                string A16D_ScanListOrder = A16D_SetPara[i++];
                A16D_ScanList[a].int_AvailableCH_List.Clear();
                // Stepping by 3 with Substring(b, 3) needs the length to be a multiple of three. A
                // trailing one- or two-character remainder makes Substring throw
                // ArgumentOutOfRangeException. An empty string leaves the list empty.
                for (int b = 0; b < A16D_ScanListOrder.Length; b += 3)
                {
                    A16D_ScanList[a].int_AvailableCH_List.Add(Convert.ToInt32(A16D_ScanListOrder.Substring(b, 3)));
                }
                A16D_ScanListOrder = A16D_SetPara[i++];
                A16D_ScanList[a].int_CHMember_List.Clear();
                for (int b = 0; b < A16D_ScanListOrder.Length; b += 3)
                {
                    A16D_ScanList[a].int_CHMember_List.Add(Convert.ToInt32(A16D_ScanListOrder.Substring(b, 3)));
                }
                A16D_ScanListOrder = A16D_SetPara[i++];
                A16D_ScanList[a].int_SpecifiedCH_List.Clear();
                // Bounding the loop by Length - 2 stops before an incomplete trailing group, so
                // "00501" yields only 5 instead of throwing. Whole groups parse the same as in the
                // two loops above.
                for (int b = 0; b < A16D_ScanListOrder.Length - 2; b += 3)
                {
                    A16D_ScanList[a].int_SpecifiedCH_List.Add(Convert.ToInt32(A16D_ScanListOrder.Substring(b, 3)));
                }
                // Nine integer settings per scan list, including the combo-box indices for the
                // priority and specified channels.
                A16D_ScanList[a].int_ScanMode = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].int_TxDesigCH = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].int_PriorityCH = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].int_SpecifiedCH = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].int_StayTime = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].int_PriorityScanTime = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].int_ResumeDelayTime = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].ComPriorityCH_Index = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_ScanList[a].ComSpecifiedCH_Index = Convert.ToInt32(A16D_SetPara[i++]);
            }
            string str_ScanListNameTmp1 = A16D_SetPara[i++];
            string str_ScanListNameTmp2 = A16D_SetPara[i++];
            string str_ScanListNameTmp3 = A16D_SetPara[i++];

            // Seventeen program-key entries: long-press time, three key assignments with their
            // combo-box indices, then short-press and long-press settings for five keys.
            A16D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_HomeKey = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_SetKey1 = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_SetKey2 = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_SP_A = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_SP_B = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_SP_C = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_LP_A = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_LP_B = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_ProgramKey.int_LP_C = Convert.ToInt32(A16D_SetPara[i++]);
            // Six one-key slots of four integers each, 24 entries in all.
            for (int a = 0; a < 6; a++)
            {
                A16D_OneKeySet[a].int_CallMode = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_OneKeySet[a].int_CallTable = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_OneKeySet[a].int_CallType = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_OneKeySet[a].int_SMS = Convert.ToInt32(A16D_SetPara[i++]);
            }

            // These three placeholders close the one-key section. The digital basic settings then
            // start with the alias, radio ID and all-call ID as strings, followed by seventeen
            // integers.
            string str_CFRXGRPListNameTmp1 = A16D_SetPara[i++];
            string str_CFRXGRPListNameTmp2 = A16D_SetPara[i++];
            string str_CFRXGRPListNameTmp3 = A16D_SetPara[i++];
            A16D_CFBasicSet.str_RadioAlias = A16D_SetPara[i++];
            A16D_CFBasicSet.str_RadioID = A16D_SetPara[i++];
            A16D_CFBasicSet.str_AllCallID = A16D_SetPara[i++];

            A16D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_StunType = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_VocoderType = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_StunDecode = Convert.ToInt32(A16D_SetPara[i++]);
            A16D_CFBasicSet.int_OACSU = Convert.ToInt32(A16D_SetPara[i++]);

            string str_CustomOrderTemp = A16D_SetPara[i++];
            string str_VoicePromptTemp = A16D_SetPara[i++];
            string str_VoiceTypeTemp = A16D_SetPara[i++];


            // The contact count decides how many three-entry records follow; with a count of 3 the
            // next nine entries are consumed. The grid table and the contact list are both emptied
            // first, so row m and list item m always describe the same contact.
            int_ContactNum = Convert.ToInt32(A16D_SetPara[i++]);
            dt_DigitalContact.Rows.Clear();
            A16D_DigitalContact.Clear();
            for (int m = 0; m < int_ContactNum; m++)
            {
                // A blank row is added and then filled by index m. This works only because the
                // table was emptied above.
                dt_DigitalContact.Rows.Add();
                A16D_DigitalContact.Add(new DigitalContact());
                A16D_DigitalContact[m].str_ContactName = A16D_SetPara[i++];
                A16D_DigitalContact[m].int_ContactType = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_DigitalContact[m].str_ContactID = A16D_SetPara[i++];
                int int_ContactType = A16D_DigitalContact[m].int_ContactType;

                dt_DigitalContact.Rows[m][0] = A16D_DigitalContact[m].str_ContactName;
                dt_DigitalContact.Rows[m][1] = GetDigitalContactType(int_ContactType);
                // For type 2 contacts the grid shows the shared all-call ID from the digital basic
                // settings, not the contact's own ID. The contact's own ID is still kept in the
                // list.
                if (int_ContactType == 2)
                {
                    dt_DigitalContact.Rows[m][2] = A16D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[m][2] = A16D_DigitalContact[m].str_ContactID;
                }
                A16D_DigitalContact_CallAllDis(int_ContactType, m);
                // AcceptChanges marks the freshly loaded row as unchanged, so the load does not
                // register as pending edits.
                dt_DigitalContact.AcceptChanges();
                comboBox_ContactType.Visible = false;
            }
            string str_ContactTmp1 = A16D_SetPara[i++];
            string str_ContactTmp2 = A16D_SetPara[i++];
            string str_ContactTmp3 = A16D_SetPara[i++];

            // Each receive group is an index, a name, a count of available contacts followed by
            // that many names, and a count of members followed by that many names. A group with 2
            // available contacts and 1 member spans 1 + 1 + 1 + 2 + 1 + 1 = 7 entries.
            int_RXGRP_Num = Convert.ToInt32(A16D_SetPara[i++]);
            comboBox_RxGroName.Items.Clear();
            A16D_CFRXGRPList.Clear();
            // With a count of 0, nothing more is read for this section. Instead, one empty group
            // named by GetRXGRPListName(0) is added, so the combo box has an item and
            // SelectedIndex 0 below is valid.
            if (int_RXGRP_Num > 0)
            {
                for (int m = 0; m < int_RXGRP_Num; m++)
                {
                    A16D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                    A16D_CFRXGRPList[m].int_RxGroNameIndex = Convert.ToInt32(A16D_SetPara[i++]);
                    A16D_CFRXGRPList[m].str_RxGroName = A16D_SetPara[i++];
                    comboBox_RxGroName.Items.Add(A16D_CFRXGRPList[m].str_RxGroName);
                    int int_RXGRP_MchNum = Convert.ToInt32(A16D_SetPara[i++]);
                    for (int n = 0; n < int_RXGRP_MchNum; n++)
                    {
                        A16D_CFRXGRPList[m].str_AvailableContact.Add(A16D_SetPara[i++]);
                    }
                    int int_rxgrop_num = Convert.ToInt32(A16D_SetPara[i++]);
                    for (int n = 0; n < int_rxgrop_num; n++)
                    {
                        A16D_CFRXGRPList[m].str_GroupMember.Add(A16D_SetPara[i++]);
                    }
                }
            }
            else
            {
                A16D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }

            // Selecting the first group and refreshing both list boxes shows its available
            // contacts and members once the section is loaded.
            comboBox_RxGroName.SelectedIndex = 0;
            A16D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A16D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

            // These three values sit where the writer puts the receive-group section's
            // placeholders, and they are not used further.
            string str_pritype = A16D_SetPara[i++];
            string str_pritxgrop = A16D_SetPara[i++];
            string str_workgroppub = A16D_SetPara[i++];
            // SMS_Content is rebuilt with "无" at index 0, so outgoing message n sits at index n +
            // 1. For example, the second outgoing message is SMS_Content[2].
            A16D_ProgramKey.SMS_Content.Clear();
            A16D_ProgramKey.SMS_Content.Add("无");

            // The outbox is a count followed by one content entry per message, mirrored into the
            // single grid column.
            int_OutSMS_Num = Convert.ToInt32(A16D_SetPara[i++]);
            dt_OutBox.Rows.Clear();
            A16D_SMS_OutBox.Clear();
            for (int m = 0; m < int_OutSMS_Num; m++)
            {
                dt_OutBox.Rows.Add();
                A16D_SMS_OutBox.Add(new PublicClass.OutBox());
                A16D_SMS_OutBox[m].str_OutSMSContent = A16D_SetPara[i++];
                A16D_ProgramKey.SMS_Content.Add(A16D_SMS_OutBox[m].str_OutSMSContent);
                dt_OutBox.Rows[m][0] = A16D_SMS_OutBox[m].str_OutSMSContent;
            }
            dt_OutBox.AcceptChanges();

            // The inbox is a count followed by three entries per message: content, sender ID and
            // status, in the same order as the grid columns.
            int_InSMS_Num = Convert.ToInt32(A16D_SetPara[i++]);
            dt_InBox.Rows.Clear();
            A16D_SMS_InBox.Clear();
            for (int m = 0; m < int_InSMS_Num; m++)
            {
                dt_InBox.Rows.Add();
                A16D_SMS_InBox.Add(new PublicClass.InBox());
                A16D_SMS_InBox[m].str_InSMSContent = A16D_SetPara[i++];
                A16D_SMS_InBox[m].str_InSenderID = A16D_SetPara[i++];
                A16D_SMS_InBox[m].str_InSMSStatus = A16D_SetPara[i++];
                dt_InBox.Rows[m][0] = A16D_SMS_InBox[m].str_InSMSContent;
                dt_InBox.Rows[m][1] = A16D_SMS_InBox[m].str_InSenderID;
                dt_InBox.Rows[m][2] = A16D_SMS_InBox[m].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();

            string str_InBoxTmp1 = A16D_SetPara[i++];
            string str_InBoxTmp2 = A16D_SetPara[i++];
            string str_InBoxTmp3 = A16D_SetPara[i++];

            // All 128 channel slots are always read. Each spans 25 entries, 22 values plus three
            // placeholders, so the section is 3200 entries long.
            for (int m = 0; m < 128; m++)
            {
                A16D_Chinfo[m].str_CHName = A16D_SetPara[i++];
                A16D_Chinfo[m].str_RxFreq = A16D_SetPara[i++];
                // updata_programkey receives each channel's receive frequency as soon as it is
                // read, before that channel's remaining fields are filled.
                A16D_ProgramKey.updata_programkey(m, A16D_Chinfo[m].str_RxFreq);
                A16D_Chinfo[m].str_TxFreq = A16D_SetPara[i++];
                A16D_Chinfo[m].int_CHType = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_TxPower = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_CHScanList = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_AutoSwitch = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_TalkAround = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_AutoScan = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_RxPL = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_TxPL = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_BandWidth = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_PTTID = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_SquelchMode = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_AnalogLock = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_TxName = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].str_TxName = A16D_SetPara[i++];
                A16D_Chinfo[m].int_CHRxGroList = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].str_CHRxGroListName = A16D_SetPara[i++];
                A16D_Chinfo[m].int_RxColourCode = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_TxColourCode = Convert.ToInt32(A16D_SetPara[i++]);
                A16D_Chinfo[m].int_DigitalLock = Convert.ToInt32(A16D_SetPara[i++]);
                // These three discarded values match the three NONEDATA entries the writer appends
                // after each channel.
                string str_DigResTmp = A16D_SetPara[i++];//数字接收优选
                string str_SelProTmp = A16D_SetPara[i++];//选择子音
                string str_OmittCallSignal = A16D_SetPara[i++];
            }
            // The six user-defined values are the last entries read here. Any entries after them
            // in the array are left untouched.
            A16D_CustomDLDPL.str_UDef124 = A16D_SetPara[i++];
            A16D_CustomDLDPL.str_UDef125 = A16D_SetPara[i++];
            A16D_CustomDLDPL.str_UDef126 = A16D_SetPara[i++];
            A16D_CustomDLDPL.str_UDef127 = A16D_SetPara[i++];
            A16D_CustomDLDPL.str_UDef128 = A16D_SetPara[i++];
            A16D_CustomDLDPL.str_UDef129 = A16D_SetPara[i++];
        }
    }
}
