/*
 * Unpacks a flat string array of saved radio settings into the form's state. A single cursor reads
 * the entries in a fixed order: radio info, basic parameters, tone and LED flags, one scan list,
 * program keys, six one-key entries, digital basic settings, contacts, receive group lists, the
 * SMS outbox and inbox, sixteen channels and six custom strings. Most sections end with three
 * skipped entries. Variable-length sections start with a count, followed by that many records.
 * Besides the model fields, the contact, outbox and inbox grids and the receive-group combo box
 * and list boxes are rebuilt here, so those controls and tables must already exist when this is
 * called.
 */
namespace SyveTro
{
    using System;
    using System.Data.SQLite;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class A5DForm : Form
    {
       /// <summary>
       /// Fields are assigned as they are read, so an exception part way through leaves earlier
       /// sections updated and later ones unchanged. A short array throws IndexOutOfRangeException
       /// at the first missing entry, and any non-numeric entry read as an int throws
       /// FormatException.
       /// </summary>
       public void A5D_Set_DefPara(string[] A5D_SetPara)
        {
            // These counters are declared once and reused across sections: i serves both the
            // contacts and the receive groups, and OutBoxIndex serves both the group members and
            // the outbox.
            int Index;
            int OutBoxIndex;
            int i;
            int j;
            int k;
            int availableCount;
            int binBoxIndex;
            int count;
            string str;
            // Every read post-increments para_Pos, so the order of statements is the array format
            // itself; adding, removing or reordering one read shifts every later field by one.
            int para_Pos = 0;
            this.A5D_RadioInfo.str_SerialNo = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_ModeName = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_FimVersion = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_DSPVersion = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_FreqRange = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_RadioDataVersion = A5D_SetPara[para_Pos++];
            // The stored date is read only to move the cursor past it, because both branches
            // assign today's date in yyyy-MM-dd form.
            str = A5D_SetPara[para_Pos++];
            if (str != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                this.A5D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                this.A5D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            this.A5D_RadioInfo.str_ServicePassWd = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_ServiceInfo = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_FreqLow = A5D_SetPara[para_Pos++];
            this.A5D_RadioInfo.str_FreqUp = A5D_SetPara[para_Pos++];
            string progPathway = A5D_SetPara[para_Pos++];
            string readPathway = A5D_SetPara[para_Pos++];
            string seccomdReadPathway = A5D_SetPara[para_Pos++];
            this.A5D_BasicPara.str_CodeplugPW = A5D_SetPara[para_Pos++];
            this.A5D_BasicPara.str_VerifyPW = A5D_SetPara[para_Pos++];
            this.A5D_BasicPara.str_ConfirmPW = A5D_SetPara[para_Pos++];
            this.A5D_BasicPara.str_PwrOnContent = A5D_SetPara[para_Pos++];
            this.A5D_BasicPara.str_VOXDelayTime = A5D_SetPara[para_Pos++];
            // Convert.ToInt32 on a string returns 0 for null and throws on text that is not an
            // integer, so null entries silently become 0.
            this.A5D_BasicPara.int_SQLevel = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_BatteryMode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_BackLight = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_BackLightTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_KeyLock = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_ReverseBurst = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_MenuReset = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_Language = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_RecordingStandby = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_ESCAlert = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_OnDisplay = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_TOT = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_TOTWaming = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_TOTReKey = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_TOTReset = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_VOX = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_Sensitivity = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_SelectZone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_MRMode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_HomeChMode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_PWRChIndex = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_PWRZone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_BasicPara.int_WorkZone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            // Three entries are skipped between sections; for example, if WorkZone is read at
            // position p, EnableTone is read at p+4.
            para_Pos += 3;
            this.A5D_Tone_LED.int_EnableTone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_PowerOnVoicePromptType = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_EnableBatteryLowTone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_EnableGroupCall = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_TxLED = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_RxLED = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            para_Pos += 3;
            // The loop bound is 1, so only A5D_ScanList[0] is filled from the array.
            for (Index = 0; Index < 1; Index++)
            {
                // Each channel list is packed as consecutive three-digit fields, so "001012"
                // becomes 1 and 12, and an empty string gives an empty list. Each list is cleared
                // first so a reload does not append. This first loop and the second one need a
                // length that is a multiple of three, otherwise Substring throws on the last
                // partial field.
                str = A5D_SetPara[para_Pos++];
                this.A5D_ScanList[Index].int_AvailableCH_List.Clear();
                for (i = 0; i < str.Length; i += 3)
                {
                    this.A5D_ScanList[Index].int_AvailableCH_List.Add(Convert.ToInt32(str.Substring(i, 3)));
                }
                str = A5D_SetPara[para_Pos++];
                this.A5D_ScanList[Index].int_CHMember_List.Clear();
                for (j = 0; j < str.Length; j += 3)
                {
                    this.A5D_ScanList[Index].int_CHMember_List.Add(Convert.ToInt32(str.Substring(j, 3)));
                }
                str = A5D_SetPara[para_Pos++];
                this.A5D_ScanList[Index].int_SpecifiedCH_List.Clear();
                // The bound Length - 2 stops before a trailing fragment of one or two characters,
                // so "00102" yields only 1 instead of throwing.
                for (k = 0; k < (str.Length - 2); k += 3)
                {
                    this.A5D_ScanList[Index].int_SpecifiedCH_List.Add(Convert.ToInt32(str.Substring(k, 3)));
                }
                this.A5D_ScanList[Index].int_ScanMode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].int_TxDesigCH = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].int_PriorityCH = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].int_SpecifiedCH = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].int_StayTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].int_PriorityScanTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].int_ResumeDelayTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].ComPriorityCH_Index = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_ScanList[Index].ComSpecifiedCH_Index = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            }
            para_Pos += 3;
            this.A5D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_HomeKey = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_SetKey1 = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_SetKey2 = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_SP_A = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_SP_B = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_SP_C = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_LP_A = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_LP_B = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_ProgramKey.int_LP_C = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            // Four values per entry across six entries, so this loop consumes 24 entries and has
            // no separator of its own.
            for (Index = 0; Index < 6; Index++)
            {
                this.A5D_OneKeySet[Index].int_CallMode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_OneKeySet[Index].int_CallTable = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_OneKeySet[Index].int_CallType = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_OneKeySet[Index].int_SMS = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            }
            para_Pos += 3;
            this.A5D_CFBasicSet.str_RadioAlias = A5D_SetPara[para_Pos++];
            this.A5D_CFBasicSet.str_RadioID = A5D_SetPara[para_Pos++];
            // The all-call ID read here is shown later in the contact grid for contacts of type 2,
            // so this section must be parsed before the contacts.
            this.A5D_CFBasicSet.str_AllCallID = A5D_SetPara[para_Pos++];
            this.A5D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_StunType = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_VocoderType = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_StunDecode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.A5D_CFBasicSet.int_OACSU = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            para_Pos += 3;
            // The contact count comes first, then three entries per contact: name, type and ID.
            // The grid rows and A5D_DigitalContact are cleared and rebuilt in step, so grid row i
            // always matches list item i.
            int A5D_ContactNum = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.dt_DigitalContact.Rows.Clear();
            this.A5D_DigitalContact.Clear();
            for (i = 0; i < A5D_ContactNum; i++)
            {
                // Adding an empty object array appends a blank row whose cells are then filled by
                // column index 0 to 2.
                this.dt_DigitalContact.Rows.Add(new object[0]);
                this.A5D_DigitalContact.Add(new PublicClass.DigitalContact());
                this.A5D_DigitalContact[i].str_ContactName = A5D_SetPara[para_Pos++];
                this.A5D_DigitalContact[i].int_ContactType = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_DigitalContact[i].str_ContactID = A5D_SetPara[para_Pos++];
                int TypeIndex = this.A5D_DigitalContact[i].int_ContactType;
                this.dt_DigitalContact.Rows[i][0] = this.A5D_DigitalContact[i].str_ContactName;
                this.dt_DigitalContact.Rows[i][1] = this.GetDigitalContactType(TypeIndex);
                // For type 2 the third column shows the shared all-call ID instead of the
                // contact's own ID, which is still stored in the list item.
                if (TypeIndex == 2)
                {
                    this.dt_DigitalContact.Rows[i][2] = this.A5D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    this.dt_DigitalContact.Rows[i][2] = this.A5D_DigitalContact[i].str_ContactID;
                }
                // This is called for each row only after all three cells are set, with the
                // contact's type and its row index.
                this.A5D_DigitalContact_CallAllDis(TypeIndex, i);
                // AcceptChanges marks the loaded rows as unchanged, so they do not count as
                // pending additions.
                this.dt_DigitalContact.AcceptChanges();
                // This runs inside the loop, so the type combo box is hidden only when at least
                // one contact is loaded.
                this.comboBox_ContactType.Visible = false;
            }
            para_Pos += 3;
            // Each group takes a name index and a name, then an available-contact count followed
            // by those names, then a member count followed by those names. For example, a group
            // with two available contacts and one member consumes 1+1+1+2+1+1 = 7 entries.
            int A5D_RecivNum = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.comboBox_RxGroName.Items.Clear();
            this.A5D_CFRXGRPList.Clear();
            if (A5D_RecivNum > 0)
            {
                for (i = 0; i < A5D_RecivNum; i++)
                {
                    this.A5D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                    this.A5D_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                    this.A5D_CFRXGRPList[i].str_RxGroName = A5D_SetPara[para_Pos++];
                    this.comboBox_RxGroName.Items.Add(this.A5D_CFRXGRPList[i].str_RxGroName);
                    // The available and member counts are read from the array, so each group can
                    // have a different length; a wrong count desynchronises every later section.
                    availableCount = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                    for (j = 0; j < availableCount; j++)
                    {
                        // A new Rec_GroList is created for each group, so these lists start from
                        // whatever that constructor sets rather than being cleared here.
                        this.A5D_CFRXGRPList[i].str_AvailableContact.Add(A5D_SetPara[para_Pos++]);
                    }
                    count = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                    for (OutBoxIndex = 0; OutBoxIndex < count; OutBoxIndex++)
                    {
                        this.A5D_CFRXGRPList[i].str_GroupMember.Add(A5D_SetPara[para_Pos++]);
                    }
                }
            }
            else
            {
                // With a count of zero, one default group named by GetRXGRPListName(0) is added.
                // This keeps the combo box non-empty, so setting SelectedIndex to 0 below is valid
                // in both branches.
                this.A5D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                this.comboBox_RxGroName.Items.Add(this.GetRXGRPListName(0));
            }
            // Setting SelectedIndex can raise the combo box's SelectedIndexChanged event. The two
            // list boxes are then refreshed explicitly for group 0.
            this.comboBox_RxGroName.SelectedIndex = 0;
            this.A5D_CFRXGRPList_AvailableListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            this.A5D_CFRXGRPList_MemListBoxUpdate(this.comboBox_RxGroName.SelectedIndex);
            para_Pos += 3;
            // The SMS choice list is rebuilt with the placeholder "无" at index 0 and each outbox
            // message after it, so outbox message n sits at index n+1.
            this.A5D_ProgramKey.SMS_Content.Clear();
            this.A5D_ProgramKey.SMS_Content.Add("无");
            // The outbox count is followed by one entry per message, the message text.
            count = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.dt_OutBox.Rows.Clear();
            this.A5D_SMS_OutBox.Clear();
            for (OutBoxIndex = 0; OutBoxIndex < count; OutBoxIndex++)
            {
                this.dt_OutBox.Rows.Add(new object[0]);
                this.A5D_SMS_OutBox.Add(new PublicClass.OutBox());
                this.A5D_SMS_OutBox[OutBoxIndex].str_OutSMSContent = A5D_SetPara[para_Pos++];
                this.A5D_ProgramKey.SMS_Content.Add(this.A5D_SMS_OutBox[OutBoxIndex].str_OutSMSContent);
                this.dt_OutBox.Rows[OutBoxIndex][0] = this.A5D_SMS_OutBox[OutBoxIndex].str_OutSMSContent;
            }
            this.dt_OutBox.AcceptChanges();
            // The inbox count follows the outbox directly with no skipped entries, then three
            // entries per message: content, sender ID and status.
            count = Convert.ToInt32(A5D_SetPara[para_Pos++]);
            this.dt_InBox.Rows.Clear();
            this.A5D_SMS_InBox.Clear();
            for (binBoxIndex = 0; binBoxIndex < count; binBoxIndex++)
            {
                this.dt_InBox.Rows.Add(new object[0]);
                this.A5D_SMS_InBox.Add(new PublicClass.InBox());
                this.A5D_SMS_InBox[binBoxIndex].str_InSMSContent = A5D_SetPara[para_Pos++];
                this.A5D_SMS_InBox[binBoxIndex].str_InSenderID = A5D_SetPara[para_Pos++];
                this.A5D_SMS_InBox[binBoxIndex].str_InSMSStatus = A5D_SetPara[para_Pos++];
                this.dt_InBox.Rows[binBoxIndex][0] = this.A5D_SMS_InBox[binBoxIndex].str_InSMSContent;
                this.dt_InBox.Rows[binBoxIndex][1] = this.A5D_SMS_InBox[binBoxIndex].str_InSenderID;
                this.dt_InBox.Rows[binBoxIndex][2] = this.A5D_SMS_InBox[binBoxIndex].str_InSMSStatus;
            }
            this.dt_InBox.AcceptChanges();
            para_Pos += 3;
            // There are 16 channels, and each reads 22 values and then skips three, so every
            // channel consumes 25 entries and 16 channels consume 400.
            for (Index = 0; Index < 0x10; Index++)
            {
                this.A5D_Chinfo[Index].str_CHName = A5D_SetPara[para_Pos++];
                this.A5D_Chinfo[Index].str_RxFreq = A5D_SetPara[para_Pos++];
                // This call comes right after the receive frequency is read and before the
                // transmit frequency, passing the channel index and the receive frequency string.
                this.A5D_ProgramKey.updata_programkey(Index, this.A5D_Chinfo[Index].str_RxFreq);
                this.A5D_Chinfo[Index].str_TxFreq = A5D_SetPara[para_Pos++];
                this.A5D_Chinfo[Index].int_CHType = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_TxPower = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_CHScanList = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_AutoSwitch = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_TalkAround = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_AutoScan = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_RxPL = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_TxPL = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_BandWidth = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_PTTID = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_SquelchMode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_AnalogLock = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_TxName = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                // Both an int and a string are read for the transmit name, in that order, as
                // separate consecutive entries.
                this.A5D_Chinfo[Index].str_TxName = A5D_SetPara[para_Pos++];
                this.A5D_Chinfo[Index].int_CHRxGroList = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].str_CHRxGroListName = A5D_SetPara[para_Pos++];
                this.A5D_Chinfo[Index].int_RxColourCode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_TxColourCode = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                this.A5D_Chinfo[Index].int_DigitalLock = Convert.ToInt32(A5D_SetPara[para_Pos++]);
                // The separator skip sits inside the loop, after each channel, so no further skip
                // is needed before the final section.
                para_Pos += 3;
            }
            // These six strings are the last entries read. Nothing compares the final cursor with
            // the array length, so any extra trailing entries are ignored.
            this.A5D_CustomDLDPL.str_UDef124 = A5D_SetPara[para_Pos++];
            this.A5D_CustomDLDPL.str_UDef125 = A5D_SetPara[para_Pos++];
            this.A5D_CustomDLDPL.str_UDef126 = A5D_SetPara[para_Pos++];
            this.A5D_CustomDLDPL.str_UDef127 = A5D_SetPara[para_Pos++];
            this.A5D_CustomDLDPL.str_UDef128 = A5D_SetPara[para_Pos++];
            this.A5D_CustomDLDPL.str_UDef129 = A5D_SetPara[para_Pos++];
        }
    }
}
