/*
 * Loads one flat array of strings into the form's radio-settings objects and its grid tables, in a
 * fixed sequence. A single cursor, int_Index, moves forward once for every entry consumed. The
 * position of each field therefore depends on all earlier entries, including the ones parked in
 * Temp and the counts that size the contact, receive-group, outbox and inbox sections. Numeric
 * entries go through Convert.ToInt32. Channel lists arrive packed as three digits per item. The
 * contact, group and SMS sections rebuild both their lists and the DataTables or comboboxes shown
 * to the user. The sequence must match A1D_Get_DefPara entry for entry.
 */
using System;

namespace SyveTro
{
    public partial class A1DForm
    {
        /*******************************************************************************
         * Get A_1D data from Set_PC_1_A1D or Set_PC_2_A1D to Form(msg)
         * Arguments: 
         * Global Variable: 
         * How to use: UpdateMsg_1(), from DFUForm, ReadForm, ToPC_IIForm, ToRadio_IIForm
        /*******************************************************************************/
        public void A1D_Set_DefPara(string[] A1D_SetPara)
        {
            // These counters are reused for different jobs. int_K is the one-key loop counter and
            // later holds the contact count. int_L indexes contacts and later holds per-group item
            // counts. int_N holds the group count and later indexes SMS rows. int_O holds a
            // contact type and later indexes channels.
            int int_I, int_J, int_K, int_L, int_M, int_N, int_O;
            int int_Index = 0;
            // Temp receives entries that are only stepped over, or parsed briefly as counts or
            // packed lists. Some slots are written more than once. Its 41 slots cover every index
            // used below, 0 to 40.
            string[] Temp = new string[41];

            // The first entries are copied as plain strings with no conversion. The trailing
            // comments give the radio memory byte range each value belongs to.
            A1D_RadioInfo.str_SerialNo = A1D_SetPara[int_Index++];  //0-15
            A1D_RadioInfo.str_ModeName = A1D_SetPara[int_Index++]; //16-31
            A1D_RadioInfo.str_FimVersion = A1D_SetPara[int_Index++];  // 32-35
            A1D_RadioInfo.str_DSPVersion = A1D_SetPara[int_Index++];  // 36-39
            A1D_RadioInfo.str_FreqRange = A1D_SetPara[int_Index++];  //40-41
            A1D_RadioInfo.str_RadioDataVersion = A1D_SetPara[int_Index++];  //42-45
            // The stored date is only compared against today's date. str_LastProgramData ends up
            // as today's date in yyyy-MM-dd form whatever Temp[0] holds, so the date read from the
            // array is not kept.
            Temp[0] = A1D_SetPara[int_Index++];  //Bytes46~49
            if (Temp[0] != DateTime.Now.ToString("yyyy-MM-dd"))
            {
                A1D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            else
            {
                A1D_RadioInfo.str_LastProgramData = DateTime.Now.ToString("yyyy-MM-dd");
            }
            // Reading resumes right after the date entry. Each assignment still consumes exactly
            // one array slot.
            A1D_RadioInfo.str_ServicePassWd = A1D_SetPara[int_Index++];  //Bytes50~53
            A1D_RadioInfo.str_ServiceInfo = A1D_SetPara[int_Index++];  //54-61
            A1D_RadioInfo.str_FreqLow = A1D_SetPara[int_Index++];  //66-71
            A1D_RadioInfo.str_FreqUp = A1D_SetPara[int_Index++];  //72-77
            // Three entries are read into Temp[1..3] only to keep the cursor aligned with the
            // three NONEDATA slots that A1D_Get_DefPara writes after str_FreqUp.
            Temp[1] = A1D_SetPara[int_Index++];  //78 NOT USED
            Temp[2] = A1D_SetPara[int_Index++];  //79
            Temp[3] = A1D_SetPara[int_Index++];  //80
            A1D_BasicPara.str_CodeplugPW = A1D_SetPara[int_Index++];  //Bytes81~84
            A1D_BasicPara.str_VerifyPW = A1D_SetPara[int_Index++];  //Byte85~88
            A1D_BasicPara.str_ConfirmPW = A1D_SetPara[int_Index++];  //Bytes89~92
            A1D_BasicPara.str_PwrOnContent = A1D_SetPara[int_Index++];  //Bytes93~112
            A1D_BasicPara.str_VOXDelayTime = A1D_SetPara[int_Index++];  //Bytes113~116
            // From here on, most entries are numeric. Convert.ToInt32 throws FormatException on
            // empty or non-numeric text and OverflowException on values outside the int range.
            // Either one stops the load midway, with earlier fields already overwritten.
            A1D_BasicPara.int_SQLevel = Convert.ToInt32(A1D_SetPara[int_Index++]);  //118-120
            A1D_BasicPara.int_BatteryMode = Convert.ToInt32(A1D_SetPara[int_Index++]);  //121
            A1D_BasicPara.int_SaveModeDelay = Convert.ToInt32(A1D_SetPara[int_Index++]);  //122
            A1D_BasicPara.int_BackLight = Convert.ToInt32(A1D_SetPara[int_Index++]);  //123
            A1D_BasicPara.int_BackLightTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //124
            A1D_BasicPara.int_KeyLock = Convert.ToInt32(A1D_SetPara[int_Index++]);  //125
            A1D_BasicPara.int_ReverseBurst = Convert.ToInt32(A1D_SetPara[int_Index++]);  //126
            A1D_BasicPara.int_MenuReset = Convert.ToInt32(A1D_SetPara[int_Index++]);  //127
            A1D_BasicPara.int_Language = Convert.ToInt32(A1D_SetPara[int_Index++]);  //128
            A1D_BasicPara.int_RemoteMonitor = Convert.ToInt32(A1D_SetPara[int_Index++]);  //129
            A1D_BasicPara.int_RecordingStandby = Convert.ToInt32(A1D_SetPara[int_Index++]);  //130
            A1D_BasicPara.int_ESCAlert = Convert.ToInt32(A1D_SetPara[int_Index++]);  //131
            A1D_BasicPara.int_InterferenceSuppressor = Convert.ToInt32(A1D_SetPara[int_Index++]);  //132
            A1D_BasicPara.int_OnDisplay = Convert.ToInt32(A1D_SetPara[int_Index++]);  //133
            A1D_BasicPara.int_TOT = Convert.ToInt32(A1D_SetPara[int_Index++]);  //134
            A1D_BasicPara.int_TOTWaming = Convert.ToInt32(A1D_SetPara[int_Index++]);  //135
            A1D_BasicPara.int_TOTReKey = Convert.ToInt32(A1D_SetPara[int_Index++]);  //136
            A1D_BasicPara.int_TOTReset = Convert.ToInt32(A1D_SetPara[int_Index++]);  //137
            A1D_BasicPara.int_VOX = Convert.ToInt32(A1D_SetPara[int_Index++]);  //140
            A1D_BasicPara.int_Sensitivity = Convert.ToInt32(A1D_SetPara[int_Index++]);  //141
            A1D_BasicPara.int_SelectZone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //143
            A1D_BasicPara.int_MRMode = Convert.ToInt32(A1D_SetPara[int_Index++]);  //144
            A1D_BasicPara.int_HomeChMode = Convert.ToInt32(A1D_SetPara[int_Index++]);  //145
            A1D_BasicPara.int_PWRChIndex = Convert.ToInt32(A1D_SetPara[int_Index++]);  //146
            A1D_BasicPara.int_PWRZone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //147
            A1D_BasicPara.int_WorkZone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //148
            // A second reserved triple, matching the three NONEDATA slots written after
            // int_WorkZone.
            Temp[4] = A1D_SetPara[int_Index++];  //149~150
            Temp[5] = A1D_SetPara[int_Index++];  //151~152 NOT USED
            Temp[6] = A1D_SetPara[int_Index++];  //153~154
            // The tone and LED block holds sixteen consecutive integer flags, read in the same
            // order the writer emits them.
            A1D_Tone_LED.int_EnableTone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //155
            A1D_Tone_LED.int_VoicePromptLanguage = Convert.ToInt32(A1D_SetPara[int_Index++]);  //156
            A1D_Tone_LED.int_PowerOnVoicePromptType = Convert.ToInt32(A1D_SetPara[int_Index++]);  //157
            A1D_Tone_LED.int_EnableBatteryLowTone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //158
            A1D_Tone_LED.int_EnableKeyTone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //159
            A1D_Tone_LED.int_TalkPermitTone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //160
            A1D_Tone_LED.int_EnablePrivateCall = Convert.ToInt32(A1D_SetPara[int_Index++]);  //161
            A1D_Tone_LED.int_EnableGroupCall = Convert.ToInt32(A1D_SetPara[int_Index++]);  //162
            A1D_Tone_LED.int_EnableCallEnd = Convert.ToInt32(A1D_SetPara[int_Index++]);  //163
            A1D_Tone_LED.int_EnableConversationEnd = Convert.ToInt32(A1D_SetPara[int_Index++]);  //164
            A1D_Tone_LED.int_EnableSMSTone = Convert.ToInt32(A1D_SetPara[int_Index++]);  //Byte165
            A1D_Tone_LED.int_LEDEnableAll = Convert.ToInt32(A1D_SetPara[int_Index++]);  //166
            A1D_Tone_LED.int_TxLED = Convert.ToInt32(A1D_SetPara[int_Index++]);  //167
            A1D_Tone_LED.int_RxLED = Convert.ToInt32(A1D_SetPara[int_Index++]);  //168
            A1D_Tone_LED.int_LEDScanStatus = Convert.ToInt32(A1D_SetPara[int_Index++]);  //169
            A1D_Tone_LED.int_LEDBatteryLow = Convert.ToInt32(A1D_SetPara[int_Index++]);  //170
            // A reserved triple closes the tone and LED block.
            Temp[7] = A1D_SetPara[int_Index++];  //bytes171-177
            Temp[8] = A1D_SetPara[int_Index++];  //bytes178-183
            Temp[9] = A1D_SetPara[int_Index++];  //bytes184-191
            // The loop runs once, so only scan list 0 is filled. The writer's loop also covers
            // index 0 alone.
            for (int_I = 0; int_I < 1; int_I++)
            {
                // This entry packs channel numbers as three-digit groups.
                Temp[32] = A1D_SetPara[int_Index++];  //bytes192-195
                // Each list is cleared before filling so that a second load does not append to the
                // previous channels.
                A1D_ScanList[int_I].int_AvailableCH_List.Clear();
                // The field's length is expected to be a multiple of three. Each 3-character slice
                // becomes one number, for example "001012" gives 1 and 12.
                for (int_J = 0; int_J < Temp[32].Length; int_J += 3)
                {
                    A1D_ScanList[int_I].int_AvailableCH_List.Add(Convert.ToInt32(Temp[32].Substring(int_J, 3)));
                }
                Temp[33] = A1D_SetPara[int_Index++];  //bytes196-197
                A1D_ScanList[int_I].int_CHMember_List.Clear();
                for (int_J = 0; int_J < Temp[33].Length; int_J += 3)
                {
                    A1D_ScanList[int_I].int_CHMember_List.Add(Convert.ToInt32(Temp[33].Substring(int_J, 3)));
                }
                Temp[34] = A1D_SetPara[int_Index++];  //bytes198-227      
                A1D_ScanList[int_I].int_SpecifiedCH_List.Clear();

                // The Length - 2 bound stops at the last complete triple. For a 7-character
                // "0010020", int_J takes the values 0 and 3, and 6 fails 6 < 5, so the list is [1,
                // 2] and the stray character is ignored.
                for (int_J = 0; int_J < Temp[34].Length - 2; int_J += 3)
                {
                    A1D_ScanList[int_I].int_SpecifiedCH_List.
                        Add(Convert.ToInt32(Temp[34].Substring(int_J, 3)));
                }

                // Nine scalar scan settings follow the three packed lists, ending with the two
                // combobox index values.
                A1D_ScanList[int_I].int_ScanMode = Convert.ToInt32(A1D_SetPara[int_Index++]);  //228
                A1D_ScanList[int_I].int_TxDesigCH = Convert.ToInt32(A1D_SetPara[int_Index++]);  //229
                A1D_ScanList[int_I].int_PriorityCH = Convert.ToInt32(A1D_SetPara[int_Index++]);  //230
                A1D_ScanList[int_I].int_SpecifiedCH = Convert.ToInt32(A1D_SetPara[int_Index++]);  //231
                A1D_ScanList[int_I].int_StayTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //232
                A1D_ScanList[int_I].int_PriorityScanTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //233
                A1D_ScanList[int_I].int_ResumeDelayTime = Convert.ToInt32(A1D_SetPara[int_Index++]);   //2024-01-26 fixed 234
                A1D_ScanList[int_I].ComPriorityCH_Index = Convert.ToInt32(A1D_SetPara[int_Index++]);  //235
                A1D_ScanList[int_I].ComSpecifiedCH_Index = Convert.ToInt32(A1D_SetPara[int_Index++]);  //236
            }
            // Another reserved triple, matching the writer's NONEDATA slots placed after the scan
            // list.
            Temp[12] = A1D_SetPara[int_Index++];  //byte237
            Temp[13] = A1D_SetPara[int_Index++];  //byte238
            Temp[14] = A1D_SetPara[int_Index++];  //byte239

            // The programmable-key block is seventeen consecutive integers: long-press time, three
            // key values, three combobox indexes, then five short-press and five long-press
            // assignments.
            A1D_ProgramKey.int_LongKeyTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //240
            A1D_ProgramKey.int_HomeKey = Convert.ToInt32(A1D_SetPara[int_Index++]);  //Byte241
            A1D_ProgramKey.int_SetKey1 = Convert.ToInt32(A1D_SetPara[int_Index++]);  //242
            A1D_ProgramKey.int_SetKey2 = Convert.ToInt32(A1D_SetPara[int_Index++]);  //243
            A1D_ProgramKey.ComHomeKey_Index = Convert.ToInt32(A1D_SetPara[int_Index++]);  //244
            A1D_ProgramKey.ComSetKey1_Index = Convert.ToInt32(A1D_SetPara[int_Index++]);  //245
            A1D_ProgramKey.ComSetKey2_Index = Convert.ToInt32(A1D_SetPara[int_Index++]);  //246
            A1D_ProgramKey.int_SP_SB1 = Convert.ToInt32(A1D_SetPara[int_Index++]);  //247
            A1D_ProgramKey.int_SP_SB2 = Convert.ToInt32(A1D_SetPara[int_Index++]);  //248
            A1D_ProgramKey.int_SP_A = Convert.ToInt32(A1D_SetPara[int_Index++]);  //249
            A1D_ProgramKey.int_SP_B = Convert.ToInt32(A1D_SetPara[int_Index++]);  //250
            A1D_ProgramKey.int_SP_C = Convert.ToInt32(A1D_SetPara[int_Index++]);  //251
            A1D_ProgramKey.int_LP_SB1 = Convert.ToInt32(A1D_SetPara[int_Index++]);  //252
            A1D_ProgramKey.int_LP_SB2 = Convert.ToInt32(A1D_SetPara[int_Index++]);  //253
            A1D_ProgramKey.int_LP_A = Convert.ToInt32(A1D_SetPara[int_Index++]);  // 254
            A1D_ProgramKey.int_LP_B = Convert.ToInt32(A1D_SetPara[int_Index++]);  //255
            A1D_ProgramKey.int_LP_C = Convert.ToInt32(A1D_SetPara[int_Index++]);  // 256

            // The byte comments group these by field, but the array is consumed entry by entry.
            // Entry 0 supplies CallMode, CallTable, CallType and SMS, then entry 1 does the same,
            // for 24 slots in total.
            for (int_K = 0; int_K < 6; int_K++)
            {
                A1D_OneKeySet[int_K].int_CallMode = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes257-262
                A1D_OneKeySet[int_K].int_CallTable = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes263-268
                A1D_OneKeySet[int_K].int_CallType = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes269-274
                A1D_OneKeySet[int_K].int_SMS = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes275-280
            }
            // A reserved triple comes before the basic-settings block.
            Temp[35] = A1D_SetPara[int_Index++];  //bytes281-320
            Temp[36] = A1D_SetPara[int_Index++];  //bytes321-326
            Temp[37] = A1D_SetPara[int_Index++];  //bytes327-328

            // Three string entries (alias, radio ID, all-call ID) precede seventeen integer timing
            // and mode settings.
            A1D_CFBasicSet.str_RadioAlias = A1D_SetPara[int_Index++];  //bytes329-344
            A1D_CFBasicSet.str_RadioID = A1D_SetPara[int_Index++];  //bytes345-350
            A1D_CFBasicSet.str_AllCallID = A1D_SetPara[int_Index++];  //bytes351-354
            A1D_CFBasicSet.int_PreambleTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes355-357
            A1D_CFBasicSet.int_VoiceDelTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes358-360
            A1D_CFBasicSet.int_GroCallTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes361-364
            A1D_CFBasicSet.int_PriCallTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes365-367
            A1D_CFBasicSet.int_MixModeTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes368-370
            A1D_CFBasicSet.int_ACKWaitTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes371-373
            A1D_CFBasicSet.int_ACKRetriesTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes374-376
            A1D_CFBasicSet.int_ACKReplyTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes377-379
            A1D_CFBasicSet.int_TxDelTime = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes380-382
            A1D_CFBasicSet.int_StunType = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes383-385
            A1D_CFBasicSet.int_WakeupHead = Convert.ToInt32(A1D_SetPara[int_Index++]);  //byte386
            A1D_CFBasicSet.int_RepeatMode = Convert.ToInt32(A1D_SetPara[int_Index++]);  //byte387
            A1D_CFBasicSet.int_VocoderType = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes388
            A1D_CFBasicSet.int_SMSDataType = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes389
            A1D_CFBasicSet.int_AllCallPermi = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes390
            A1D_CFBasicSet.int_StunDecode = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes391
            A1D_CFBasicSet.int_OACSU = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes392
            // A reserved triple comes before the contact count.
            Temp[38] = A1D_SetPara[int_Index++];  //bytes393-424
            Temp[39] = A1D_SetPara[int_Index++];  //bytes425-428
            Temp[40] = A1D_SetPara[int_Index++];  //bytes429-432
            // int_K now holds the contact count, and each contact consumes three entries: name,
            // type and ID. A count of 0 or less skips the loop and leaves both collections empty.
            int_K = Convert.ToInt32(A1D_SetPara[int_Index++]);  //bytes433-435
            // The grid and the list are cleared together so that row N and A1D_DigitalContact[N]
            // always describe the same contact.
            dt_DigitalContact.Rows.Clear();
            A1D_DigitalContact.Clear();
            for (int_L = 0; int_L < int_K; int_L++)
            {
                // A row and a list object are added in the same step, keeping the two indexes
                // aligned for the assignments that follow.
                dt_DigitalContact.Rows.Add();
                A1D_DigitalContact.Add(new PublicClass.DigitalContact());
                A1D_DigitalContact[int_L].str_ContactName = A1D_SetPara[int_Index++];
                A1D_DigitalContact[int_L].int_ContactType = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_DigitalContact[int_L].str_ContactID = A1D_SetPara[int_Index++];
                int_O = A1D_DigitalContact[int_L].int_ContactType;
                dt_DigitalContact.Rows[int_L][0] = A1D_DigitalContact[int_L].str_ContactName;
                // The type column shows the value returned by GetDigitalContactType for the
                // numeric type, not the raw number.
                dt_DigitalContact.Rows[int_L][1] = GetDigitalContactType(int_O);
                // A contact of type 2 shows the shared all-call ID in the grid's ID column. Its
                // own str_ContactID is still kept in the list and written back by A1D_Get_DefPara.
                if (int_O == 2)
                {
                    dt_DigitalContact.Rows[int_L][2] = A1D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[int_L][2] = A1D_DigitalContact[int_L].str_ContactID;
                }
                A1D_DigitalContact_CallAllDis(int_O, int_L);
                // AcceptChanges marks the new rows as unchanged, so they are not reported as
                // pending edits.
                dt_DigitalContact.AcceptChanges();
                // The type combobox is hidden inside the loop, so it is touched only when at least
                // one contact was loaded.
                comboBox_ContactType.Visible = false;
            }

            // A reserved triple comes before the receive-group section.
            Temp[16] = A1D_SetPara[int_Index++];  //bytes436-437
            Temp[17] = A1D_SetPara[int_Index++];  //bytes438-439
            Temp[18] = A1D_SetPara[int_Index++];  //bytes440

            // Temp[19] carries the number of receive groups. Each group's layout is: name index,
            // name, an available-contact count followed by that many entries, then a member count
            // followed by that many entries.
            Temp[19] = A1D_SetPara[int_Index++];  //bytes441-480
            int_N = Convert.ToInt32(Temp[19]);
            comboBox_RxGroName.Items.Clear();
            A1D_CFRXGRPList.Clear();
            // A count of zero or less takes the else branch. Either way the combobox ends up with
            // at least one item.
            if (int_N > 0)
            {
                for (int_I = 0; int_I < int_N; int_I++)
                {
                    A1D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                    A1D_CFRXGRPList[int_I].int_RxGroNameIndex = Convert.ToInt32(A1D_SetPara[int_Index++]);
                    A1D_CFRXGRPList[int_I].str_RxGroName = A1D_SetPara[int_Index++];
                    comboBox_RxGroName.Items.Add(A1D_CFRXGRPList[int_I].str_RxGroName);
                    // Each inner count tells how many following entries belong to that list. A
                    // wrong count shifts every later field.
                    Temp[20] = A1D_SetPara[int_Index++];
                    int_L = Convert.ToInt32(Temp[20]);
                    for (int_J = 0; int_J < int_L; int_J++)
                    {
                        A1D_CFRXGRPList[int_I].str_AvailableContact.Add(A1D_SetPara[int_Index++]);
                    }
                    Temp[21] = A1D_SetPara[int_Index++];
                    int_L = Convert.ToInt32(Temp[21]);
                    for (int_J = 0; int_J < int_L; int_J++)
                    {
                        A1D_CFRXGRPList[int_I].str_GroupMember.Add(A1D_SetPara[int_Index++]);
                    }
                }
            }
            else
            {
                // With no stored groups, one empty group is created and the combobox shows the
                // name from GetRXGRPListName(0). The writer will then save a count of 1.
                A1D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
                comboBox_RxGroName.Items.Add(GetRXGRPListName(0));
            }
            // Index 0 always exists here, because both branches above add at least one combobox
            // item.
            comboBox_RxGroName.SelectedIndex = 0;
            // The available-contact and member list boxes are refreshed for the group just
            // selected.
            A1D_CFRXGRPList_AvailableListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            A1D_CFRXGRPList_MemListBoxUpdate(comboBox_RxGroName.SelectedIndex);
            // A reserved triple comes before the SMS section.
            Temp[22] = A1D_SetPara[int_Index++];  //2019/05/24 ADDITION_DT = bytes481-496
            Temp[23] = A1D_SetPara[int_Index++];  //2019/05/24 ADDITION_DT = bytes497-500
            Temp[24] = A1D_SetPara[int_Index++];  //2019/05/24 ADDITION_DT = bytes501-504
            // SMS_Content is rebuilt from scratch. Its first item is "无" (none), so outbox message
            // N sits at SMS_Content[N + 1].
            A1D_ProgramKey.SMS_Content.Clear();
            A1D_ProgramKey.SMS_Content.Add("无");  //为列表框第一项赋值(无)
            // The outbox count is followed by one content entry per message.
            Temp[25] = A1D_SetPara[int_Index++];    // count of outboxlist 2019/05/24 ADDITION_DT = bytes505-508
            int_M = Convert.ToInt32(Temp[25]);
            dt_OutBox.Rows.Clear();
            A1D_SMS_OutBox.Clear();
            for (int_N = 0; int_N < int_M; int_N++)
            {
                dt_OutBox.Rows.Add();
                A1D_SMS_OutBox.Add(new PublicClass.OutBox());
                A1D_SMS_OutBox[int_N].str_OutSMSContent = A1D_SetPara[int_Index++];
                // Example: with two outbox messages, SMS_Content becomes ["无", msg0, msg1].
                A1D_ProgramKey.SMS_Content.Add(A1D_SMS_OutBox[int_N].str_OutSMSContent);
                dt_OutBox.Rows[int_N][0] = A1D_SMS_OutBox[int_N].str_OutSMSContent;
            }
            dt_OutBox.AcceptChanges();

            // The inbox count comes directly after the outbox entries, with no reserved slots.
            // Each message takes three entries: content, sender ID and status.
            Temp[26] = A1D_SetPara[int_Index++];  // count of inbox list
            int_M = Convert.ToInt32(Temp[26]);
            dt_InBox.Rows.Clear();
            A1D_SMS_InBox.Clear();
            for (int_N = 0; int_N < int_M; int_N++)
            {
                dt_InBox.Rows.Add();
                A1D_SMS_InBox.Add(new PublicClass.InBox());
                A1D_SMS_InBox[int_N].str_InSMSContent = A1D_SetPara[int_Index++];
                A1D_SMS_InBox[int_N].str_InSenderID = A1D_SetPara[int_Index++];
                A1D_SMS_InBox[int_N].str_InSMSStatus = A1D_SetPara[int_Index++];
                dt_InBox.Rows[int_N][0] = A1D_SMS_InBox[int_N].str_InSMSContent;
                dt_InBox.Rows[int_N][1] = A1D_SMS_InBox[int_N].str_InSenderID;  //2019/08/24 Revised with MRRG00018892-MRRG00018895
                dt_InBox.Rows[int_N][2] = A1D_SMS_InBox[int_N].str_InSMSStatus;
            }
            dt_InBox.AcceptChanges();

            // A reserved triple comes before the channel table.
            Temp[29] = A1D_SetPara[int_Index++];    //bytes509-511 ADDITION_DT
            Temp[30] = A1D_SetPara[int_Index++];    //bytes512-515 ADDITION_DT
            Temp[31] = A1D_SetPara[int_Index++];    //bytes516-519 ADDITION_DT
            // The channel table is a fixed 16 channels of 25 entries each: 22 fields plus three
            // spare slots. That is 400 entries whatever data the channels hold.
            for (int_O = 0; int_O < 16; int_O++)
            {
                A1D_Chinfo[int_O].str_CHName = A1D_SetPara[int_Index++];
                A1D_Chinfo[int_O].str_RxFreq = A1D_SetPara[int_Index++];
                // updata_programkey receives the channel index and its receive frequency as soon
                // as that frequency is read, before the rest of the channel's fields are filled.
                A1D_ProgramKey.updata_programkey(int_O, A1D_Chinfo[int_O].str_RxFreq);
                A1D_Chinfo[int_O].str_TxFreq = A1D_SetPara[int_Index++];
                A1D_Chinfo[int_O].int_CHType = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_TxPower = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_CHScanList = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_AutoSwitch = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_TalkAround = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_AutoScan = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_RxPL = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_TxPL = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_BandWidth = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_PTTID = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_SquelchMode = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_AnalogLock = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_TxName = Convert.ToInt32(A1D_SetPara[int_Index++]);
                // The transmit name is stored both as an index (int_TxName) and as text
                // (str_TxName), in that order.
                A1D_Chinfo[int_O].str_TxName = A1D_SetPara[int_Index++];
                A1D_Chinfo[int_O].int_CHRxGroList = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].str_CHRxGroListName = A1D_SetPara[int_Index++];
                A1D_Chinfo[int_O].int_RxColourCode = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_TxColourCode = Convert.ToInt32(A1D_SetPara[int_Index++]);
                A1D_Chinfo[int_O].int_DigitalLock = Convert.ToInt32(A1D_SetPara[int_Index++]);
                // Three spare entries per channel keep the cursor aligned with the three NONEDATA
                // slots the writer emits after each channel.
                Temp[27] = A1D_SetPara[int_Index++];
                Temp[28] = A1D_SetPara[int_Index++];
                Temp[15] = A1D_SetPara[int_Index++];
            }
            // Six string entries are the final fields this method consumes, after all sixteen
            // channels.
            A1D_CustomDLDPL.str_UDef124 = A1D_SetPara[int_Index++];
            A1D_CustomDLDPL.str_UDef125 = A1D_SetPara[int_Index++];
            A1D_CustomDLDPL.str_UDef126 = A1D_SetPara[int_Index++];
            A1D_CustomDLDPL.str_UDef127 = A1D_SetPara[int_Index++];
            A1D_CustomDLDPL.str_UDef128 = A1D_SetPara[int_Index++];
            A1D_CustomDLDPL.str_UDef129 = A1D_SetPara[int_Index++];
        }
    }
}
