/*
 * Unpacks a flat string array of radio settings, read in a fixed order, into the form's setting
 * objects, and rebuilds the contact, group, inbox and outbox tables and the receive-group combo
 * box from it. One cursor, int_type, walks the array and is advanced after every read. Groups of
 * three reserved slots are stepped over between sections. Contacts, receive groups and short
 * messages are each preceded by a count entry; scan lists, one-key entries and channels use fixed
 * counts. Reads depend on their position, so adding, removing or reordering any entry shifts every
 * field after it and must be matched wherever the array is produced.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace SyveTro
{
public partial class A10DForm : Form
{
    /// <summary>
    /// Needs an array with at least as many entries as the layout reads, or it throws
    /// IndexOutOfRangeException partway through. Numeric slots must hold integer text, or
    /// Convert.ToInt32 throws FormatException. Either failure leaves everything assigned before it
    /// already changed, so the form can end up holding a mix of old and new settings.
    /// </summary>
    public void A10D_Set_DefPara(string[] A10D_SetPara)
    {
        int int_TempQty;
        int int_TempZoneCHQty;
        int int_TempScanMemCHQty;
        int int_TempOutSMSQty;
        int int_TempInSMSQty;
        
        // int_TempContactIndex is reused as the loop index for every repeated section, not only
        // contacts. int_TempMem serves both as the reserved-skip temporary and as an inner loop
        // index.
        int int_TempContactIndex;
        int int_TempDimContactTypeIndex;
        int int_TempGroupListIndex;
        string str_Temp;
        int int_TempMem;
        int int_type;
        int int_TempValue;

        // int_type is the single read cursor; each read post-increments it, so it always points at
        // the next unread entry.
        int_type = 0;
        A10D_RadioInfo.str_SerialNo = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_ModeName = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_FimVersion = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_DSPVersion = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_FreqRange = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_RadioDataVersion = A10D_SetPara[int_type++];
        // This slot is consumed so the cursor stays aligned, but its value is only compared. In
        // either branch the last-program date becomes today's date as yyyy-MM-dd.
        str_Temp = A10D_SetPara[int_type++];
        if (str_Temp != DateTime.Now.ToString("yyyy-MM-dd"))
        {
            A10D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
        }
        else
        {
            A10D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
        }
        // Service and frequency-limit fields are stored as raw strings with no parsing or range
        // check.
        A10D_RadioInfo.str_ServicePassWd = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_ServiceInfo = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_FreqLow = A10D_SetPara[int_type++];
        A10D_RadioInfo.str_FreqUp = A10D_SetPara[int_type++];
        //预留
        int_TempMem = int_type + 3;//跳过预留
        int_type = int_TempMem;//更新
        A10D_BasicPara.str_CodeplugPW = A10D_SetPara[int_type++];
        A10D_BasicPara.str_VerifyPW = A10D_SetPara[int_type++];
        A10D_BasicPara.str_ConfirmPW = A10D_SetPara[int_type++];
        A10D_BasicPara.str_PwrOnContent = A10D_SetPara[int_type++];
        A10D_BasicPara.str_VOXDelayTime = A10D_SetPara[int_type++];
        // From here the fields are numeric and go through Convert.ToInt32, which parses decimal
        // text.
        A10D_BasicPara.int_SQLevel = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_BatteryMode = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_BackLight = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_BackLightTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_KeyLock = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_ReverseBurst = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_MenuReset = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_Language = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_RecordingStandby = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_ESCAlert = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_OnDisplay = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_TOT = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_TOTWaming = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_TOTReKey = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_TOTReset = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_VOX = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_Sensitivity = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_SelectZone = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_MRMode = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_HomeChMode = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_PWRChIndex = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_PWRZone = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_BasicPara.int_WorkZone = Convert.ToInt32(A10D_SetPara[int_type++]);
        //预留
        int_TempMem = int_type + 3;//跳过预留
        int_type = int_TempMem;//更新

        // The tone and LED block follows the second reserved gap: sixteen integer flags in order.
        A10D_Tone_LED.int_EnableTone = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_PowerOnVoicePromptType = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_EnableBatteryLowTone = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_EnableGroupCall = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_TxLED = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_RxLED = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A10D_SetPara[int_type++]);

        // Three more reserved slots after the LED settings, skipped directly on the cursor.
        int_type += 3;


        // Runs exactly once, so only A10D_ScanList[0] is filled. That element must already exist
        // in the array.
        for (int_TempContactIndex = 0; int_TempContactIndex < 1; int_TempContactIndex++)
        {
            str_Temp = A10D_SetPara[int_type++];
            A10D_ScanList[int_TempContactIndex].int_AvailableCH_List.Clear();
            // Each channel list is packed as concatenated three-digit numbers. Example: "001012"
            // yields [1, 12]. Here a length that is not a multiple of three makes the last
            // Substring throw ArgumentOutOfRangeException.
            for (int_TempMem = 0; int_TempMem < str_Temp.Length; int_TempMem += 3)
            {
                A10D_ScanList[int_TempContactIndex].int_AvailableCH_List.Add(Convert.ToInt32(str_Temp.Substring(int_TempMem, 3)));
            }
            str_Temp = A10D_SetPara[int_type++];
            A10D_ScanList[int_TempContactIndex].int_CHMember_List.Clear();
            for (int_TempMem = 0; int_TempMem < str_Temp.Length; int_TempMem += 3)
            {
                A10D_ScanList[int_TempContactIndex].int_CHMember_List.Add(Convert.ToInt32(str_Temp.Substring(int_TempMem, 3)));
            }
            str_Temp = A10D_SetPara[int_type++];
            A10D_ScanList[int_TempContactIndex].int_SpecifiedCH_List.Clear();
            // The Length - 2 bound only starts a chunk when three characters remain, so one or two
            // trailing characters are dropped instead of throwing. Example: "0010125" yields [1,
            // 12].
            for (int_TempMem = 0; int_TempMem < str_Temp.Length - 2; int_TempMem += 3)
            {
                A10D_ScanList[int_TempContactIndex].int_SpecifiedCH_List.Add(Convert.ToInt32(str_Temp.Substring(int_TempMem, 3)));
            }
            // After the three packed lists, nine integer settings close the scan-list entry.
            A10D_ScanList[int_TempContactIndex].int_ScanMode = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].int_TxDesigCH = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].int_PriorityCH = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].int_SpecifiedCH = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].int_StayTime = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].int_PriorityScanTime = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].int_ResumeDelayTime = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].ComPriorityCH_Index = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_ScanList[int_TempContactIndex].ComSpecifiedCH_Index = Convert.ToInt32(A10D_SetPara[int_type++]);

        }
        //预留
        int_TempMem = int_type + 3;//跳过预留
        int_type = int_TempMem;//更新
        // Seventeen program-key integers: the long-press time, three key values with their combo
        // indexes, then five short-press and five long-press assignments.
        A10D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_HomeKey = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_SetKey1 = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_SetKey2 = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_SP_A = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_SP_B = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_SP_C = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_LP_A = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_LP_B = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_ProgramKey.int_LP_C = Convert.ToInt32(A10D_SetPara[int_type++]);

        // Six one-key entries of four integers each consume 24 slots. A10D_OneKeySet must hold at
        // least six elements.
        for (int_TempContactIndex = 0; int_TempContactIndex < 6; int_TempContactIndex++)
        {
            A10D_OneKeySet[int_TempContactIndex].int_CallMode = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_OneKeySet[int_TempContactIndex].int_CallTable = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_OneKeySet[int_TempContactIndex].int_CallType = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_OneKeySet[int_TempContactIndex].int_SMS = Convert.ToInt32(A10D_SetPara[int_type++]);

        }
        //预留
        int_TempMem = int_type + 3;//跳过预留
        int_type = int_TempMem;//更新

        // Alias and IDs are kept as text. str_AllCallID is read here because the contact table
        // below shows it for type-2 contacts.
        A10D_CFBasicSet.str_RadioAlias = A10D_SetPara[int_type++];
        A10D_CFBasicSet.str_RadioID = A10D_SetPara[int_type++];
        A10D_CFBasicSet.str_AllCallID = A10D_SetPara[int_type++];
        A10D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_StunType = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_VocoderType = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_StunDecode = Convert.ToInt32(A10D_SetPara[int_type++]);
        A10D_CFBasicSet.int_OACSU = Convert.ToInt32(A10D_SetPara[int_type++]);

        // Three reserved slots before the digital contact count.
        int_type += 3;//预留

        // Contact count: each contact then takes three entries (name, type, ID). A count of zero
        // or less leaves both the table and the list empty.
        int_TempDimContactTypeIndex = Convert.ToInt32(A10D_SetPara[int_type++]);
        // Both are cleared together so that row i of the table and element i of the list always
        // describe the same contact.
        dt_DigitalContact.Rows.Clear();
        A10D_DigitalContact.Clear();
        for (int_TempContactIndex = 0; int_TempContactIndex < int_TempDimContactTypeIndex; int_TempContactIndex++)
        {
            dt_DigitalContact.Rows.Add();
            A10D_DigitalContact.Add(new PublicClass.DigitalContact());

            A10D_DigitalContact[int_TempContactIndex].str_ContactName = A10D_SetPara[int_type++];
            A10D_DigitalContact[int_TempContactIndex].int_ContactType = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_DigitalContact[int_TempContactIndex].str_ContactID = A10D_SetPara[int_type++];

            // The displayed type text comes from GetDigitalContactType on the stored integer.
            int_TempValue = A10D_DigitalContact[int_TempContactIndex].int_ContactType;
            this.dt_DigitalContact.Rows[int_TempContactIndex][0] = A10D_DigitalContact[int_TempContactIndex].str_ContactName;
            this.dt_DigitalContact.Rows[int_TempContactIndex][1] = GetDigitalContactType(int_TempValue);
            // Type-2 rows display the shared all-call ID instead of the contact's own ID. The
            // contact's own ID is still stored in the list unchanged.
            if (int_TempValue == 2)
            {
                this.dt_DigitalContact.Rows[int_TempContactIndex][2] = A10D_CFBasicSet.str_AllCallID;
            }
            else
            {
                this.dt_DigitalContact.Rows[int_TempContactIndex][2] = A10D_DigitalContact[int_TempContactIndex].str_ContactID;
            }

            // Called once per contact, after its row is filled, with the type and row index.
            A10D_DigitalContact_CallAllDis(int_TempValue, int_TempContactIndex);

            // AcceptChanges marks the loaded rows as unchanged, so later edits are distinguishable
            // from loaded data.
            this.dt_DigitalContact.AcceptChanges();
            // Hidden on every iteration, so it is hidden only when at least one contact was
            // loaded.
            this.comboBox_ContactType.Visible = false;
        }

        //预留
        int_TempMem = int_type + 3;//跳过预留
        int_type = int_TempMem;//更新
        // Group count: each group then takes an index, a name, an available-contact count with
        // that many names, and a member count with that many names.
        int_TempGroupListIndex = Convert.ToInt32(A10D_SetPara[int_type++]);
        this.comboBox_RxGroName.Items.Clear();
        A10D_CFRXGRPList.Clear();
        if (int_TempGroupListIndex > 0)
        {
            for (int_TempContactIndex = 0; int_TempContactIndex < int_TempGroupListIndex; int_TempContactIndex++)
            {
                A10D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                A10D_CFRXGRPList[int_TempContactIndex].int_RxGroNameIndex = Convert.ToInt32(A10D_SetPara[int_type++]);
                A10D_CFRXGRPList[int_TempContactIndex].str_RxGroName = A10D_SetPara[int_type++];
                this.comboBox_RxGroName.Items.Add(A10D_CFRXGRPList[int_TempContactIndex].str_RxGroName);

                // This inner count is read from the array and decides how many following entries
                // belong to this group's available contacts.
                int_TempQty = Convert.ToInt32(A10D_SetPara[int_type++]);

                for (int_TempZoneCHQty = 0; int_TempZoneCHQty < int_TempQty; int_TempZoneCHQty++)
                {
                    A10D_CFRXGRPList[int_TempContactIndex].str_AvailableContact.Add(A10D_SetPara[int_type++]);
                }

                // The member count follows directly after the last available-contact entry of the
                // same group.
                int_TempQty = Convert.ToInt32(A10D_SetPara[int_type++]);

                for (int_TempScanMemCHQty = 0; int_TempScanMemCHQty < int_TempQty; int_TempScanMemCHQty++)
                {
                    A10D_CFRXGRPList[int_TempContactIndex].str_GroupMember.Add(A10D_SetPara[int_type++]);
                }
            }
        }
        else
        {
            // With no groups, one empty group is added and the combo shows GetRXGRPListName(0).
            // The combo therefore always has an item, so SelectedIndex = 0 below is valid.
            A10D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            this.comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
        }
        // Selection and the two list-box refreshes always target the first group after a load.
        this.comboBox_RxGroName.SelectedIndex = 0;
        A10D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
        A10D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

        //预留
        int_TempMem = int_type + 3;//跳过预留
        int_type = int_TempMem;//更新

        //short message
        A10D_ProgramKey.SMS_Content.Clear();
        // SMS_Content gets a fixed first entry, so outbox message i sits at index i + 1 in that
        // list.
        A10D_ProgramKey.SMS_Content.Add("无");
        // Outbox count: each message is one content entry, mirrored into A10D_SMS_OutBox,
        // SMS_Content and the outbox table.
        int_TempOutSMSQty = Convert.ToInt32(A10D_SetPara[int_type++]);
        this.dt_OutBox.Rows.Clear();
        A10D_SMS_OutBox.Clear();
        for (int_TempMem = 0; int_TempMem < int_TempOutSMSQty; int_TempMem++)
        {
            this.dt_OutBox.Rows.Add();
            A10D_SMS_OutBox.Add(new PublicClass.OutBox());
            A10D_SMS_OutBox[int_TempMem].str_OutSMSContent = A10D_SetPara[int_type++];
            A10D_ProgramKey.SMS_Content.Add(A10D_SMS_OutBox[int_TempMem].str_OutSMSContent);
            this.dt_OutBox.Rows[int_TempMem][0] = A10D_SMS_OutBox[int_TempMem].str_OutSMSContent;
        }
        this.dt_OutBox.AcceptChanges();
        // Inbox count follows the last outbox message: each message takes three entries (content,
        // sender ID, status).
        int_TempInSMSQty = Convert.ToInt32(A10D_SetPara[int_type++]);
        this.dt_InBox.Rows.Clear();
        A10D_SMS_InBox.Clear();
        for (int_TempMem = 0; int_TempMem < int_TempInSMSQty; int_TempMem++)
        {
            dt_InBox.Rows.Add();
            A10D_SMS_InBox.Add(new PublicClass.InBox());
            A10D_SMS_InBox[int_TempMem].str_InSMSContent = A10D_SetPara[int_type++];
            A10D_SMS_InBox[int_TempMem].str_InSenderID = A10D_SetPara[int_type++];
            A10D_SMS_InBox[int_TempMem].str_InSMSStatus = A10D_SetPara[int_type++];
            // Table columns 0 to 2 take content, sender ID and status in the same order they were
            // read.
            dt_InBox.Rows[int_TempMem][0] = A10D_SMS_InBox[int_TempMem].str_InSMSContent;
            dt_InBox.Rows[int_TempMem][1] = A10D_SMS_InBox[int_TempMem].str_InSenderID;
            dt_InBox.Rows[int_TempMem][2] = A10D_SMS_InBox[int_TempMem].str_InSMSStatus;
        }
        this.dt_InBox.AcceptChanges();
        //预留
        int_TempMem = int_type + 3;//跳过预留
        int_type = int_TempMem;//更新

        //channel
        for (int_TempContactIndex = 0; int_TempContactIndex < 16; int_TempContactIndex++)
        {
            // Sixteen fixed channels, each with 22 entries plus three reserved, consume 400 slots.
            // A10D_Chinfo must hold at least sixteen elements.
            A10D_Chinfo[int_TempContactIndex].str_CHName = A10D_SetPara[int_type++];
            A10D_Chinfo[int_TempContactIndex].str_RxFreq = A10D_SetPara[int_type++];
            // Receives the channel index and its receive frequency right after that frequency is
            // read, before the transmit frequency.
            A10D_ProgramKey.updata_programkey(int_TempContactIndex, A10D_Chinfo[int_TempContactIndex].str_RxFreq);
            A10D_Chinfo[int_TempContactIndex].str_TxFreq = A10D_SetPara[int_type++];
            A10D_Chinfo[int_TempContactIndex].int_CHType = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_TxPower = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_CHScanList = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_AutoSwitch = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_TalkAround = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_AutoScan = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_RxPL = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_TxPL = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_BandWidth = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_PTTID = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_SquelchMode = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_AnalogLock = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_TxName = Convert.ToInt32(A10D_SetPara[int_type++]);
            // Both an integer and a string TxName are read, in that order, each from its own slot.
            A10D_Chinfo[int_TempContactIndex].str_TxName = A10D_SetPara[int_type++];
            A10D_Chinfo[int_TempContactIndex].int_CHRxGroList = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].str_CHRxGroListName = A10D_SetPara[int_type++];
            A10D_Chinfo[int_TempContactIndex].int_RxColourCode = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_TxColourCode = Convert.ToInt32(A10D_SetPara[int_type++]);
            A10D_Chinfo[int_TempContactIndex].int_DigitalLock = Convert.ToInt32(A10D_SetPara[int_type++]);

            // Each channel ends with three reserved slots, skipped inside the loop so the next
            // channel starts aligned.
            int_type += 3;
        }

        // Six custom strings close the layout. Any entries after them are ignored.
        A10D_CustomDLDPL.str_UDef124 = A10D_SetPara[int_type++];
        A10D_CustomDLDPL.str_UDef125 = A10D_SetPara[int_type++];
        A10D_CustomDLDPL.str_UDef126 = A10D_SetPara[int_type++];
        A10D_CustomDLDPL.str_UDef127 = A10D_SetPara[int_type++];
        A10D_CustomDLDPL.str_UDef128 = A10D_SetPara[int_type++];
        A10D_CustomDLDPL.str_UDef129 = A10D_SetPara[int_type++];

    }

}
}
