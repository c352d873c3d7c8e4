/*
 * Fills the form's radio settings from a flat string array. One running cursor walks the array in
 * a fixed order: radio info, basic settings, tones and LEDs, one scan list, keys, one-touch slots,
 * digital basic settings, then contacts, RX group lists and SMS. Each count-prefixed section is
 * followed by its own items. Along the way it rebuilds the contact, outbox and inbox DataTables
 * and the RX group combo box. The read order must match the producer's item order exactly, because
 * one extra or missing read shifts every later field.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Expects every item in the fixed order; a short array throws IndexOutOfRangeException at
        /// the first missing item. A non-numeric item throws FormatException from Convert.ToInt32.
        /// Either way, fields and tables written before the failing item keep their new values,
        /// because nothing is staged or rolled back.
        /// </summary>
        public void A9D_Set_DefPara(string[] A9D_SetPara)
        {
            // Cursor into A9D_SetPara. Each read post-increments it, so position depends only on
            // how many reads came before, not on which field they fill.
            int int_Item = 0;

            // The first six items go straight into A9D_RadioInfo as strings, without conversion.
            A9D_RadioInfo.str_SerialNo = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_ModeName = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_FimVersion = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_DSPVersion = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_FreqRange = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_RadioDataVersion = A9D_SetPara[int_Item++];

            string dtToday;
            // The stored date item is only compared. The last-program field gets today's local
            // date in yyyy-MM-dd form, whichever branch runs.
            dtToday = A9D_SetPara[int_Item++];

            if (dtToday != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A9D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A9D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }

            // Password, service info and the two frequency bounds are kept as raw strings; no
            // range check ties FreqLow to FreqUp here.
            A9D_RadioInfo.str_ServicePassWd = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_ServiceInfo = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_FreqLow = A9D_SetPara[int_Item++];
            A9D_RadioInfo.str_FreqUp = A9D_SetPara[int_Item++];
            string str_FreqScope;
            string str_A9D_u8Reserved;
            string str_Frequency_Step_Size;
            // These three items go into locals that are never stored, so they only move the cursor
            // past their slots.
            str_FreqScope = A9D_SetPara[int_Item++];
            str_A9D_u8Reserved = A9D_SetPara[int_Item++];
            str_Frequency_Step_Size = A9D_SetPara[int_Item++];

            A9D_BasicPara.str_CodeplugPW = A9D_SetPara[int_Item++];
            A9D_BasicPara.str_VerifyPW = A9D_SetPara[int_Item++];
            A9D_BasicPara.str_ConfirmPW = A9D_SetPara[int_Item++];
            A9D_BasicPara.str_PwrOnContent = A9D_SetPara[int_Item++];
            A9D_BasicPara.str_VOXDelayTime = A9D_SetPara[int_Item++];
            // From here on the numeric settings are parsed with Convert.ToInt32. An empty string
            // throws FormatException; a null item yields 0.
            A9D_BasicPara.int_SQLevel = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_BatteryMode = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_BackLight = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_BackLightTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_KeyLock = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_ReverseBurst = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_MenuReset = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_Language = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_RecordingStandby = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_ESCAlert = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_OnDisplay = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_TOT = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_TOTWaming = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_TOTReKey = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_TOTReset = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_VOX = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_Sensitivity = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_SelectZone = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_MRMode = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_HomeChMode = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_PWRChIndex = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_PWRZone = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_BasicPara.int_WorkZone = Convert.ToInt32(A9D_SetPara[int_Item++]);
            string str_u8VoxThreshold;
            string str_OneTouch_u8Res1;
            string u8ChListSelectType;
            // Three more items consumed into locals only, keeping the cursor aligned before the
            // tone and LED block.
            str_u8VoxThreshold = A9D_SetPara[int_Item++];
            str_OneTouch_u8Res1 = A9D_SetPara[int_Item++];
            u8ChListSelectType = A9D_SetPara[int_Item++];

            // Sixteen tone and LED settings, each parsed as an integer in the order the fields are
            // listed.
            A9D_Tone_LED.int_EnableTone = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A9D_SetPara[int_Item++]);
           A9D_Tone_LED.int_PowerOnVoicePromptType= Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_EnableBatteryLowTone= Convert.ToInt32(A9D_SetPara[int_Item++]);
           A9D_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_EnableGroupCall= Convert.ToInt32(A9D_SetPara[int_Item++]);
           A9D_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A9D_SetPara[int_Item++]);
           A9D_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_TxLED = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_RxLED = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A9D_SetPara[int_Item++]);
            string strEnableGpsInfo;
            string strGpsInforInterval;
            string strConventionSquelch = "";
            // Three items consumed. strConventionSquelch is overwritten inside the scan loop
            // before any use, so its value here has no effect.
            strEnableGpsInfo=A9D_SetPara[int_Item++];
            strGpsInforInterval = A9D_SetPara[int_Item++];
            strConventionSquelch = A9D_SetPara[int_Item++];

            // Runs once, so only A9D_ScanList[0] is filled. It takes 12 items: three packed
            // channel lists, then nine integers.
            for (int i5 = 0; i5 < 1; i5++)
            {
                // Channel lists are packed as fixed 3-digit groups, e.g. "001012" gives 1 and 12.
                // The list is cleared first, so an empty string leaves it empty.
                strConventionSquelch = A9D_SetPara[int_Item++];
                A9D_ScanList[i5].int_AvailableCH_List.Clear();
                // Steps by 3 while i1 < Length. A length that is not a multiple of 3 makes the
                // last Substring(i1, 3) run past the end and throw.
                for (int i1 = 0; i1 < strConventionSquelch.Length; i1 += 3)
                {
                    A9D_ScanList[i5].int_AvailableCH_List.Add(Convert.ToInt32(strConventionSquelch.Substring(i1, 3)));
                }
                strConventionSquelch = A9D_SetPara[int_Item++];
                A9D_ScanList[i5].int_CHMember_List.Clear();
                for (int i1 = 0; i1 < strConventionSquelch.Length; i1 += 3)
                {
                    A9D_ScanList[i5].int_CHMember_List.Add(Convert.ToInt32(strConventionSquelch.Substring(i1, 3)));
                }
                strConventionSquelch = A9D_SetPara[int_Item++];
                A9D_ScanList[i5].int_SpecifiedCH_List.Clear();
                // The bound is Length - 2, so only complete 3-character groups are read. For
                // "00100" (length 5) the loop runs for i1 = 0 only and yields 1; the trailing "00"
                // is dropped instead of throwing.
                for (int i1 = 0; i1 < strConventionSquelch.Length - 2; i1 += 3)
                {
                    A9D_ScanList[i5].int_SpecifiedCH_List.Add(Convert.ToInt32(strConventionSquelch.Substring(i1, 3)));
                }

                // Nine scan settings follow the lists, including the combo indexes for the
                // priority and specified channels.
                A9D_ScanList[i5].int_ScanMode = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].int_TxDesigCH = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].int_PriorityCH = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].int_SpecifiedCH = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].int_StayTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].int_PriorityScanTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].int_ResumeDelayTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].ComPriorityCH_Index = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_ScanList[i5].ComSpecifiedCH_Index = Convert.ToInt32(A9D_SetPara[int_Item++]);
            }

            string TotChCollection;
            string str_ScanRev;
            string EnableVfoChScan;
            // Three scan-related items consumed into locals before the program-key block.
            str_ScanRev = A9D_SetPara[int_Item++];
            TotChCollection = A9D_SetPara[int_Item++];
            EnableVfoChScan = A9D_SetPara[int_Item++];

            // Seventeen program-key integers: long-press time, the home and set keys with their
            // combo indexes, then short-press and long-press assignments.
            A9D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_HomeKey = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_SetKey1 = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_SetKey2 = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_SP_A = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_SP_B = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_SP_C = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_LP_A = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_LP_B = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_ProgramKey.int_LP_C = Convert.ToInt32(A9D_SetPara[int_Item++]);

            // Six one-touch slots of four integers each, 24 items in all. A9D_OneKeySet must
            // already hold at least six elements.
            for (int i2 = 0; i2 < 6; i2++)
            {
                A9D_OneKeySet[i2].int_CallMode = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_OneKeySet[i2].int_CallTable = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_OneKeySet[i2].int_CallType = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_OneKeySet[i2].int_SMS = Convert.ToInt32(A9D_SetPara[int_Item++]);
            }


            string str_RadioAlias;
            string str_BasicSetRev;
            string GpsOnTime;
            // Three items skipped via locals. The radio alias stored below comes from the next
            // item, not from this one.
            str_RadioAlias = A9D_SetPara[int_Item++];
            str_BasicSetRev = A9D_SetPara[int_Item++];
            GpsOnTime = A9D_SetPara[int_Item++];

            // Alias, radio ID and all-call ID stay as strings. The all-call ID must be read before
            // the contact loop, which shows it for all-call contacts.
            A9D_CFBasicSet.str_RadioAlias = A9D_SetPara[int_Item++];
            A9D_CFBasicSet.str_RadioID = A9D_SetPara[int_Item++];
            A9D_CFBasicSet.str_AllCallID = A9D_SetPara[int_Item++];
            // Timing, signalling and permission settings for the digital basic block, 17 integers
            // in all.
            A9D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_StunType = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_VocoderType = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_StunDecode = Convert.ToInt32(A9D_SetPara[int_Item++]);
            A9D_CFBasicSet.int_OACSU = Convert.ToInt32(A9D_SetPara[int_Item++]);
           
            string GPSSystem;
            string TimeZone;
            string str_Reserv;

            // Three more items consumed, then the contact count that sizes the next loop.
            str_Reserv = A9D_SetPara[int_Item++];
            GPSSystem = A9D_SetPara[int_Item++];
            TimeZone = A9D_SetPara[int_Item++];
            int Num;
            // A count of 0 or less skips the loop and leaves both contact collections empty.
            Num = Convert.ToInt32(A9D_SetPara[int_Item++]);
            // The grid table and the backing list are cleared together, so row i4 and
            // A9D_DigitalContact[i4] stay index-aligned.
            dt_DigitalContact.Rows.Clear();
            A9D_DigitalContact.Clear();
            for (int i4 = 0; i4 < Num; i4++)
            {
                // Each contact takes three items: name, type and ID. The row is added first so the
                // Rows[i4] writes below address it.
                dt_DigitalContact.Rows.Add();
                A9D_DigitalContact.Add(new PublicClass.DigitalContact());
                A9D_DigitalContact[i4].str_ContactName = A9D_SetPara[int_Item++];
                A9D_DigitalContact[i4].int_ContactType = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_DigitalContact[i4].str_ContactID = A9D_SetPara[int_Item++];
                int int_ConType;
               int_ConType = A9D_DigitalContact[i4].int_ContactType;
                dt_DigitalContact.Rows[i4][0] = A9D_DigitalContact[i4].str_ContactName;

                dt_DigitalContact.Rows[i4][1] = GetDigitalContactType(int_ConType);
                // For type 2 the grid shows the all-call ID from the basic settings, not the
                // contact's own ID. The contact object keeps its stored ID either way.
                if (int_ConType == 2)
                    dt_DigitalContact.Rows[i4][2] = A9D_CFBasicSet.str_AllCallID;
                else
                    dt_DigitalContact.Rows[i4][2] = A9D_DigitalContact[i4].str_ContactID;

                // Runs per row after the cells are set. AcceptChanges commits each new row, so the
                // table reports no pending edits after loading.
                A9D_DigitalContact_CallAllDis(int_ConType, i4);
                dt_DigitalContact.AcceptChanges();
                // The contact type combo is hidden on every pass, so any leftover inline editor is
                // gone after a load with at least one contact.
                comboBox_ContactType.Visible = false;
            }
            // Three items read into the same local and discarded, so only the cursor moves.
            str_Reserv = A9D_SetPara[int_Item++];
            str_Reserv = A9D_SetPara[int_Item++];
            str_Reserv = A9D_SetPara[int_Item++];
           int Grouplist_Index;
            // Number of RX group lists. Each list is variable-length: index, name, a count
            // followed by that many available contacts, then a count followed by that many member
            // entries.
            Grouplist_Index = Convert.ToInt32(A9D_SetPara[int_Item++]);

            comboBox_RxGroName.Items.Clear();
            A9D_CFRXGRPList.Clear();
            // A count of 0 or less takes the else branch, so the combo box always ends with at
            // least one item.
            if (Grouplist_Index > 0)
            {
                for (int i3 = 0; i3 < Grouplist_Index; i3++)
                {
                    A9D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                    A9D_CFRXGRPList[i3].int_RxGroNameIndex = Convert.ToInt32(A9D_SetPara[int_Item++]);
                    A9D_CFRXGRPList[i3].str_RxGroName = A9D_SetPara[int_Item++];

                    comboBox_RxGroName.Items.Add(A9D_CFRXGRPList[i3].str_RxGroName);

                    int AvaConListLen;
                    // Each inner count decides how many following items are names, e.g. count 2
                    // consumes the next two items as contacts before the member count is read.
                    AvaConListLen = Convert.ToInt32(A9D_SetPara[int_Item++]);
                    for (int i1 = 0; i1 < AvaConListLen; i1++)
                        A9D_CFRXGRPList[i3].str_AvailableContact.Add(A9D_SetPara[int_Item++]);

                    int SMSQuickIndex;
                    SMSQuickIndex = Convert.ToInt32(A9D_SetPara[int_Item++]);
                    for (int i1 = 0; i1 < SMSQuickIndex; i1++)
                        A9D_CFRXGRPList[i3].str_GroupMember.Add(A9D_SetPara[int_Item++]);
                }
            }
            else
            {
                // A single empty group list is created, named by GetRXGRPListName(0), so index 0
                // stays valid for the list and the combo box.
                A9D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }

            // Selecting index 0 cannot fail, since either branch added one item. The two listbox
            // refreshes then show group 0's contacts and members.
            comboBox_RxGroName.SelectedIndex = 0;
            A9D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A9D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            string lockchlist;
            string OneKeyUnLk;
            string str_u8AliasRev;

            // Three items consumed ahead of the SMS sections.
            lockchlist = A9D_SetPara[int_Item++];
            OneKeyUnLk = A9D_SetPara[int_Item++];
            str_u8AliasRev = A9D_SetPara[int_Item++];

            // Entry 0 of SMS_Content is always the fixed "无" placeholder, so outbox message i
            // lands at index i + 1. Two messages give a list of 3.
            A9D_ProgramKey.SMS_Content.Clear();
            A9D_ProgramKey.SMS_Content.Add("无");
            int SMS_Outbox_Num;
            // Outbox count. Each message takes one item, which goes to the list, the grid row and
            // SMS_Content.
            SMS_Outbox_Num = Convert.ToInt32(A9D_SetPara[int_Item++]);
           dt_OutBox.Rows.Clear();
            A9D_SMS_OutBox.Clear();
            for (int i3 = 0; i3 < SMS_Outbox_Num; i3++)
            {
                dt_OutBox.Rows.Add();
                A9D_SMS_OutBox.Add(new PublicClass.OutBox());
                A9D_SMS_OutBox[i3].str_OutSMSContent = A9D_SetPara[int_Item++];
                A9D_ProgramKey.SMS_Content.Add(A9D_SMS_OutBox[i3].str_OutSMSContent);
                dt_OutBox.Rows[i3][0] = A9D_SMS_OutBox[i3].str_OutSMSContent;
            }

            dt_OutBox.AcceptChanges();


            int SMS_Inbox_Num;
            // Inbox count. Each message takes three items, content, sender ID and status, copied
            // into columns 0 to 2 of its row.
            SMS_Inbox_Num = Convert.ToInt32(A9D_SetPara[int_Item++]);
            dt_InBox.Rows.Clear();
            A9D_SMS_InBox.Clear();
            for (int i3 = 0; i3 < SMS_Inbox_Num; i3++)
            {
                dt_InBox.Rows.Add();
                A9D_SMS_InBox.Add(new PublicClass.InBox());
                A9D_SMS_InBox[i3].str_InSMSContent = A9D_SetPara[int_Item++];
                A9D_SMS_InBox[i3].str_InSenderID = A9D_SetPara[int_Item++];
                A9D_SMS_InBox[i3].str_InSMSStatus = A9D_SetPara[int_Item++];
                dt_InBox.Rows[i3][0] = A9D_SMS_InBox[i3].str_InSMSContent;
                dt_InBox.Rows[i3][1] = A9D_SMS_InBox[i3].str_InSenderID;
                dt_InBox.Rows[i3][2] = A9D_SMS_InBox[i3].str_InSMSStatus;
            }

            dt_InBox.AcceptChanges();


            string str_QuickMsgListTitle;
            string str_ExchBaseFreq;
            string str_ChDataRev;
            // Three items consumed before the channel table.
            str_QuickMsgListTitle = A9D_SetPara[int_Item++];
            str_ExchBaseFreq = A9D_SetPara[int_Item++];
            str_ChDataRev = A9D_SetPara[int_Item++];

            // Exactly 16 channels of 25 items each, 400 in all. A9D_Chinfo must hold at least 16
            // elements.
            for (int i3 = 0; i3 < 16; i3++)
            {
                A9D_Chinfo[i3].str_CHName = A9D_SetPara[int_Item++];
                A9D_Chinfo[i3].str_RxFreq = A9D_SetPara[int_Item++];
                // Called with the channel index and its RX frequency right after the frequency is
                // read, before the rest of the channel is filled.
                A9D_ProgramKey.updata_programkey(i3, A9D_Chinfo[i3].str_RxFreq);
                A9D_Chinfo[i3].str_TxFreq = A9D_SetPara[int_Item++];
                A9D_Chinfo[i3].int_CHType = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_TxPower = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_CHScanList = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_AutoSwitch = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_TalkAround = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_AutoScan = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_RxPL = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_TxPL = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_BandWidth = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_PTTID = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_SquelchMode = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_AnalogLock = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_TxName = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].str_TxName = A9D_SetPara[int_Item++];
                A9D_Chinfo[i3].int_CHRxGroList = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].str_CHRxGroListName = A9D_SetPara[int_Item++];
                A9D_Chinfo[i3].int_RxColourCode = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_TxColourCode = Convert.ToInt32(A9D_SetPara[int_Item++]);
                A9D_Chinfo[i3].int_DigitalLock = Convert.ToInt32(A9D_SetPara[int_Item++]);
                string str_SelCaltype;
                string str_TxID;
                string str_ChQuickMsg;

                // The last three items of each channel go into locals only, but they still count
                // toward the 25 per channel.
                str_SelCaltype = A9D_SetPara[int_Item++];
                str_TxID = A9D_SetPara[int_Item++];
                str_ChQuickMsg = A9D_SetPara[int_Item++];
            }

            // The six closing items are stored as raw strings in A9D_CustomDLDPL. Items past these
            // are never read.
            A9D_CustomDLDPL.str_UDef124 = A9D_SetPara[int_Item++];
           A9D_CustomDLDPL.str_UDef125 = A9D_SetPara[int_Item++];
           A9D_CustomDLDPL.str_UDef126 = A9D_SetPara[int_Item++];
           A9D_CustomDLDPL.str_UDef127 = A9D_SetPara[int_Item++];
            A9D_CustomDLDPL.str_UDef128 = A9D_SetPara[int_Item++];
           A9D_CustomDLDPL.str_UDef129 = A9D_SetPara[int_Item++];


        }
        
    }
}
