/*
 * Loads a complete radio configuration from a flat string array into the form's shared settings
 * objects and into its data tables, combo boxes and list boxes. A9DA_Set_DefPara reads the array
 * once through a single cursor. It first takes fixed blocks: radio info, basic parameters, tones
 * and LEDs, scan list, keys, one-key calls and call settings. Next come count-prefixed blocks of
 * variable length (digital contacts, receive groups, outbox and inbox messages), then one
 * fixed-size record per channel, then six custom strings. Every field is found only by its
 * position, so the array must be written in exactly this order; one entry too many or too few
 * shifts every field after it. Lists and tables are cleared before they are refilled, so a call
 * replaces earlier contents instead of adding to them.
 */
using System;
using System.Windows.Forms;
using PublicClass;


namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Overwrites the form's configuration state from A9DA_SetPara in a fixed sequence. A short
        /// array throws IndexOutOfRangeException at the first missing entry. A numeric field that
        /// does not parse throws FormatException from Convert.ToInt32. Neither case is caught, and
        /// nothing is rolled back, so fields and lists assigned before the failure keep their new
        /// values.
        /// </summary>
        public void A9DA_Set_DefPara(string[] A9DA_SetPara)
        {
            // Single read cursor shared by every block below; each read uses the current value and
            // then advances it by one. It is never reset, so the position of each field is the sum
            // of the sizes of all blocks before it.
            int A9DA_radioInfo_setnum = 0;
            A9DA_RadioInfo.str_SerialNo = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_ModeName = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_FimVersion = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_DSPVersion = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_FreqRange = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_RadioDataVersion = A9DA_SetPara[A9DA_radioInfo_setnum++];
            // The entry at index 6 is read here and only compared; str_LastProgramData is set to
            // today's date formatted as yyyy-MM-dd.
            string str = A9DA_SetPara[A9DA_radioInfo_setnum++];
            if (str != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A9DA_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A9DA_RadioInfo.str_LastProgramData = System.DateTime.Now.ToString("yyyy-MM-dd");
            }
            A9DA_RadioInfo.str_ServicePassWd = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_ServiceInfo = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_FreqLow = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_RadioInfo.str_FreqUp = A9DA_SetPara[A9DA_radioInfo_setnum++];
            // These three entries close the radio-info block, which fills indices 0 to 13, so the
            // codeplug password below sits at index 14.
            string str_Language = A9DA_SetPara[A9DA_radioInfo_setnum++];
            string str_ExamineData = A9DA_SetPara[A9DA_radioInfo_setnum++];
            string str_ExamineSpot = A9DA_SetPara[A9DA_radioInfo_setnum++];

            //add 20200326
            A9DA_BasicPara.str_CodeplugPW = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_BasicPara.str_VerifyPW = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_BasicPara.str_ConfirmPW = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_BasicPara.str_PwrOnContent = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_BasicPara.str_VOXDelayTime = A9DA_SetPara[A9DA_radioInfo_setnum++];
            // Convert.ToInt32 on a string throws FormatException for non-numeric text and
            // OverflowException outside the int range; a null entry becomes 0 without an error.
            A9DA_BasicPara.int_SQLevel = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_BatteryMode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_SaveModeDelay = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_BackLight = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_BackLightTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_KeyLock = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_ReverseBurst = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_MenuReset = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//菜单复位
            A9DA_BasicPara.int_Language = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_RemoteMonitor = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//远程监听
            A9DA_BasicPara.int_RecordingStandby = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//录音待机
            A9DA_BasicPara.int_ESCAlert = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_OnDisplay = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_TOT = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//发射超时计时器
            A9DA_BasicPara.int_TOTWaming = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//发射超时警告计时器
            A9DA_BasicPara.int_TOTReKey = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//发射超时重置计时器
            A9DA_BasicPara.int_TOTReset = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_VOX = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_Sensitivity = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_SelectZone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_MRMode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_HomeChMode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_PWRChIndex = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//开机信道选择
            A9DA_BasicPara.int_PWRZone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_BasicPara.int_WorkZone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            // These three entries, like the similar groups of three after later blocks, are read
            // but not assigned to a settings object. They still take positions, which puts the
            // tone block at index 48, after 5 strings, 26 integers and these 3.
            string str_A9DAPerBasicPara0 = A9DA_SetPara[A9DA_radioInfo_setnum++];//ControlBits0
            string str_A9DAPerBasicPara1 = A9DA_SetPara[A9DA_radioInfo_setnum++];//ControlBits1
            string str_A9DAPerBasicPara2 = A9DA_SetPara[A9DA_radioInfo_setnum++];//预留
            //初始化声音指示灯参数
            A9DA_Tone_LED.int_EnableTone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_PowerOnVoicePromptType = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_EnableBatteryLowTone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_EnableGroupCall = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//通话结束消息
            A9DA_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//短信声音
            A9DA_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_TxLED = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_RxLED = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);

            string str_A9DATone_LED1 = A9DA_SetPara[A9DA_radioInfo_setnum++];//ControlBits1
            string str_A9DATone_LED2 = A9DA_SetPara[A9DA_radioInfo_setnum++];//ControlBits2
            string str_A9DATone_LED3 = A9DA_SetPara[A9DA_radioInfo_setnum++];//预留
            //初始化扫描列表参数
            for (int int_eachScan = 0; int_eachScan < 1; int_eachScan++)
            {
                // Channel numbers are packed as fixed-width three-character decimal groups with no
                // separator; for example "001012045" becomes 1, 12 and 45. An empty string leaves
                // the list empty.
                String str_ScanChannel = A9DA_SetPara[A9DA_radioInfo_setnum++];//扫描信道
                A9DA_ScanList[int_eachScan].int_AvailableCH_List.Clear();
                // The loop steps by 3 and takes three characters each time, so a length that is
                // not a multiple of 3 makes the last Substring throw ArgumentOutOfRangeException
                // after the earlier numbers have been added.
                for (int i = 0; i < str_ScanChannel.Length; i += 3)
                {
                    A9DA_ScanList[int_eachScan].int_AvailableCH_List.Add(Convert.ToInt32(str_ScanChannel.Substring(i, 3)));
                }

                // Same three-digit packing as the available-channel string; the list is cleared
                // first so a reload does not append to old members.
                String str_scanGetCH = A9DA_SetPara[A9DA_radioInfo_setnum++];//扫描成员
                A9DA_ScanList[int_eachScan].int_CHMember_List.Clear();
                for (int i = 0; i < str_scanGetCH.Length; i += 3)
                {
                    A9DA_ScanList[int_eachScan].int_CHMember_List.Add(Convert.ToInt32(str_scanGetCH.Substring(i, 3)));
                }

                // Third packed list, decoded the same way into int_SpecifiedCH_List.
                String str_scanPriCH = A9DA_SetPara[A9DA_radioInfo_setnum++];
                A9DA_ScanList[int_eachScan].int_SpecifiedCH_List.Clear();
                for (int i = 0; i < str_scanPriCH.Length; i += 3)
                {
                    A9DA_ScanList[int_eachScan].int_SpecifiedCH_List.Add(Convert.ToInt32(str_scanPriCH.Substring(i, 3)));
                }
                // Nine scalar fields follow the three packed strings, so one scan record uses 12
                // entries (indices 67 to 78), and the three entries after the loop take indices 79
                // to 81.
                A9DA_ScanList[int_eachScan].int_ScanMode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].int_TxDesigCH = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].int_PriorityCH = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].int_SpecifiedCH = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].int_StayTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].int_PriorityScanTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].int_ResumeDelayTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].ComPriorityCH_Index = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_ScanList[int_eachScan].ComSpecifiedCH_Index = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            }

            String str_A9DAScanPara1_ControlBits = A9DA_SetPara[A9DA_radioInfo_setnum++];//ControlBits
            String str_A9DAScanPara1_TrigSource = A9DA_SetPara[A9DA_radioInfo_setnum++];//TrigSource
            String str_A9DAScanPara1_PriDiscern = A9DA_SetPara[A9DA_radioInfo_setnum++];//PriDiscern

            //<----添加列表----->
            A9DA_ProgramKey.int_LongKeyTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            //<-----------加入功能键---------->
            A9DA_ProgramKey.int_HomeKey = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_SetKey1 = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_SetKey2 = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);

            // The Com index values come as their own entries after all three key values, not
            // interleaved with them, so their order here must match the order the key values were
            // written.
            A9DA_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);

            // Five SP values come first, then five LP values, each group in the order SB1, SB2, A,
            // B, C.
            A9DA_ProgramKey.int_SP_SB1 = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_SP_SB2 = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_SP_A = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_SP_B = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_SP_C = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_LP_SB1 = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_LP_SB2 = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_LP_A = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_LP_B = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_ProgramKey.int_LP_C = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);

            //<-----------加入短信---------------->
            for (int i = 0; i < 6; i++)
            {
                // A9DA_OneKeySet must already hold at least six elements; this loop only assigns
                // fields and never creates records.
                A9DA_OneKeySet[i].int_CallMode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_OneKeySet[i].int_CallTable = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_OneKeySet[i].int_CallType = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_OneKeySet[i].int_SMS = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            }

            //single call session
            String str_RecLastID = A9DA_SetPara[A9DA_radioInfo_setnum++];
            String str_SingCalSess = A9DA_SetPara[A9DA_radioInfo_setnum++];
            //预留
            String str_reserve = A9DA_SetPara[A9DA_radioInfo_setnum++];

            // The call-settings block is 3 strings and 17 integers, 20 entries at indices 126 to
            // 145. str_AllCallID must be set here because the contact loop below displays it for
            // type-2 contacts.
            A9DA_CFBasicSet.str_RadioAlias = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CFBasicSet.str_RadioID = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CFBasicSet.str_AllCallID = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CFBasicSet.int_PreambleTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_GroCallTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_PriCallTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_MixModeTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_TxDelTime = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_StunType = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_WakeupHead = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_RepeatMode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_VocoderType = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_SMSDataType = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_StunDecode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            A9DA_CFBasicSet.int_OACSU = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);

            //必须全部加载完才显示
            string str_A9DACDTOTReset = A9DA_SetPara[A9DA_radioInfo_setnum++];//ControlBits
            String str_A9DACDTOTReset1 = A9DA_SetPara[A9DA_radioInfo_setnum++];//MPT1327
            String str_A9DACDTOTReset2 = A9DA_SetPara[A9DA_radioInfo_setnum++];//预留
            // With no blocks resized, this contact count is read from index 149. Each contact that
            // follows uses three entries: name, type and ID.
            int int_A9DA_DigitalContactNumber = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            // The DataTable and the list are cleared together and grown together in the loop, so
            // row i of dt_DigitalContact always matches A9DA_DigitalContact[i]. A count of 0 or
            // less leaves both empty.
            dt_DigitalContact.Rows.Clear();
            A9DA_DigitalContact.Clear();
            for (int i = 0; i < int_A9DA_DigitalContactNumber; i++)
            {
                dt_DigitalContact.Rows.Add();
                A9DA_DigitalContact.Add(new DigitalContact());
                A9DA_DigitalContact[i].str_ContactName = A9DA_SetPara[A9DA_radioInfo_setnum++];//联系人别名
                A9DA_DigitalContact[i].int_ContactType = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//联系人类型
                A9DA_DigitalContact[i].str_ContactID = A9DA_SetPara[A9DA_radioInfo_setnum++];//联系人ID
                int int_ContactType = A9DA_DigitalContact[i].int_ContactType;


                dt_DigitalContact.Rows[i][0] = A9DA_DigitalContact[i].str_ContactName;
                // Column 1 receives what GetDigitalContactType returns for the numeric type, while
                // the number itself stays in the list entry.
                dt_DigitalContact.Rows[i][1] = GetDigitalContactType(int_ContactType);
                // For a contact of type 2 the grid shows the shared all-call ID from the call
                // settings instead of the contact's own ID. The stored str_ContactID is still kept
                // in the list entry unchanged.
                if (int_ContactType == 2)
                    dt_DigitalContact.Rows[i][2] = A9DA_CFBasicSet.str_AllCallID;
                else
                    dt_DigitalContact.Rows[i][2] = A9DA_DigitalContact[i].str_ContactID;
                // Runs once per row, after the row's three cells are filled, with the contact type
                // and the row index.
                A9DA_DigitalContact_CallAllDis(int_ContactType, i);
                // AcceptChanges marks the freshly added rows as unchanged, so the table reports no
                // pending edits after loading.
                dt_DigitalContact.AcceptChanges();
                // Set inside the loop, so with zero contacts the combo box's visibility is left as
                // it was.
                comboBox_ContactType.Visible = false;
            }

            #region

            //接收组列表
            String str_ListParameter = A9DA_SetPara[A9DA_radioInfo_setnum++];//备用1
            String str_ListParameter2 = A9DA_SetPara[A9DA_radioInfo_setnum++];//备用2
            String str_ListParameter3 = A9DA_SetPara[A9DA_radioInfo_setnum++];//备用3
            // Receive-group count. Each group record is its index, its name, a count followed by
            // that many available-contact names, and a count followed by that many member names.
            // For example, "0","G1","2","A","B","1","A" is one group with two available contacts
            // and one member, using 7 entries.
            String str_getRecGroupNumber = A9DA_SetPara[A9DA_radioInfo_setnum++];
            int int_getRecGroupNumber = Convert.ToInt32(str_getRecGroupNumber);
            comboBox_RxGroName.Items.Clear();
            A9DA_CFRXGRPList.Clear();
            // A count of zero or a negative count takes the else branch, so the list and the combo
            // box always end up with at least one entry and SelectedIndex = 0 below stays valid.
            if (int_getRecGroupNumber > 0)
            {
                for (int i = 0; i < int_getRecGroupNumber; i++)
                {
                    // A fresh Rec_GroList is added before its fields are assigned, so index i
                    // always refers to the group being read.
                    A9DA_CFRXGRPList.Add(new Rec_GroList());
                    A9DA_CFRXGRPList[i].int_RxGroNameIndex = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]); 
                    A9DA_CFRXGRPList[i].str_RxGroName = A9DA_SetPara[A9DA_radioInfo_setnum++];//接收组名称
                    comboBox_RxGroName.Items.Add(A9DA_CFRXGRPList[i].str_RxGroName);
                    
                    //初始化可用列表接收组成员
                    int str_AvailableContactNumber = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//可用列表接收组成员
                    for (int num = 0; num < str_AvailableContactNumber; num++)
                        A9DA_CFRXGRPList[i].str_AvailableContact.Add(A9DA_SetPara[A9DA_radioInfo_setnum++]);

                    //初始化接收组内有的联系人
                    int str_GroupMemberNumber = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);//接收组内的成员
                    for (int num = 0; num < str_GroupMemberNumber; num++)
                        A9DA_CFRXGRPList[i].str_GroupMember.Add(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                }
            }
            else
            {
                // Placeholder group with no fields read from the array; no entries are consumed in
                // this branch, so the cursor moves straight on to the contact block.
                A9DA_CFRXGRPList.Add(new Rec_GroList());
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            
            // After Items.Clear the selection was -1, so assigning 0 changes it and any
            // SelectedIndexChanged handler on the combo box runs at this point. Both list boxes
            // are then refreshed explicitly for group 0.
            comboBox_RxGroName.SelectedIndex = 0;
            A9DA_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A9DA_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);

            // Three entries consumed between the receive groups and the message lists.
            String str_A9DAContact0 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            String str_A9DAContact1 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            String str_A9DAContact2 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            //初始化快速短信
            A9DA_ProgramKey.SMS_Content.Clear();
            A9DA_ProgramKey.SMS_Content.Add("无");
            // Outbox count, followed by one entry per message holding only its text.
            int int_get_SMSOutBox = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            dt_OutBox.Rows.Clear();
            A9DA_SMS_OutBox.Clear();
            for (int i = 0; i < int_get_SMSOutBox; i++)
            {
                // A row is added before its cell is written, so dt_OutBox row i and
                // A9DA_SMS_OutBox[i] stay paired just like the contact table.
                dt_OutBox.Rows.Add();
                A9DA_SMS_OutBox.Add(new OutBox());
                A9DA_SMS_OutBox[i].str_OutSMSContent = A9DA_SetPara[A9DA_radioInfo_setnum++];
                A9DA_ProgramKey.SMS_Content.Add(A9DA_SMS_OutBox[i].str_OutSMSContent);
                dt_OutBox.Rows[i][0] = A9DA_SMS_OutBox[i].str_OutSMSContent;
            }
            dt_OutBox.AcceptChanges();

            //初始化收件箱短信
            int int_get_SMSInBox = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
            dt_InBox.Rows.Clear();
            A9DA_SMS_InBox.Clear();
            for (int i = 0; i < int_get_SMSInBox; i++)
            {
                dt_InBox.Rows.Add();
                A9DA_SMS_InBox.Add(new InBox());
                A9DA_SMS_InBox[i].str_InSMSContent = A9DA_SetPara[A9DA_radioInfo_setnum++];
                A9DA_SMS_InBox[i].str_InSenderID = A9DA_SetPara[A9DA_radioInfo_setnum++];
                A9DA_SMS_InBox[i].str_InSMSStatus = A9DA_SetPara[A9DA_radioInfo_setnum++];
                dt_InBox.Rows[i][0] = A9DA_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A9DA_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A9DA_SMS_InBox[i].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();
            #endregion

            
            // Three entries consumed between the inbox messages and the channel table.
            String str_A9DAContact00 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            String str_A9DAContact11 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            String str_A9DAContact22 = A9DA_SetPara[A9DA_radioInfo_setnum++];

            //初始化信道连接表
            for (int i = 0; i < A9DA_MAX_CH_NUM; i++)
            {
                A9DA_Chinfo[i].str_CHName = A9DA_SetPara[A9DA_radioInfo_setnum++];//名称
                A9DA_Chinfo[i].str_RxFreq = A9DA_SetPara[A9DA_radioInfo_setnum++];
                // The program-key object receives each channel's index and receive frequency as
                // soon as that frequency is read, before the rest of the channel record is
                // assigned.
                A9DA_ProgramKey.updata_programkey(i, A9DA_Chinfo[i].str_RxFreq);
                A9DA_Chinfo[i].str_TxFreq = A9DA_SetPara[A9DA_radioInfo_setnum++];
                A9DA_Chinfo[i].int_CHType = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_TxPower = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_CHScanList = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_AutoSwitch = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_TalkAround = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_AutoScan = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_RxPL = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_TxPL = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_BandWidth = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_PTTID = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_SquelchMode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_AnalogLock = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                // The TxName setting comes as two neighbouring entries, an integer first and then
                // a string, and the receive-group list setting below follows the same
                // integer-then-name pattern.
                A9DA_Chinfo[i].int_TxName = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].str_TxName = A9DA_SetPara[A9DA_radioInfo_setnum++];
                A9DA_Chinfo[i].int_CHRxGroList = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].str_CHRxGroListName = A9DA_SetPara[A9DA_radioInfo_setnum++];
                A9DA_Chinfo[i].int_RxColourCode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_TxColourCode = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                A9DA_Chinfo[i].int_DigitalLock = Convert.ToInt32(A9DA_SetPara[A9DA_radioInfo_setnum++]);
                
                // Three entries closing each channel record; skipping them here would shift every
                // following channel by three fields.
                string str_A9DAChannelInfoReserve0 = A9DA_SetPara[A9DA_radioInfo_setnum++];
                string str_A9DAChannelInfoReserve1 = A9DA_SetPara[A9DA_radioInfo_setnum++];
                string str_A9DAChannelInfoReserve2 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            }
            // The six custom strings are the last fields read. Any entries left in the array after
            // them are ignored.
            A9DA_CustomDLDPL.str_UDef124 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CustomDLDPL.str_UDef125 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CustomDLDPL.str_UDef126 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CustomDLDPL.str_UDef127 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CustomDLDPL.str_UDef128 = A9DA_SetPara[A9DA_radioInfo_setnum++];
            A9DA_CustomDLDPL.str_UDef129 = A9DA_SetPara[A9DA_radioInfo_setnum++];
        }
    }

}
