/*
 * Declares the data side of the A2D settings form. Nested structs hold one record each, entirely
 * as strings, for a one-key call, a contact, a receive-group list, a message, a channel and the
 * custom tone codes. Integer constants give tree node numbers, limits and option codes, and string
 * key prefixes and table names line up with those structs field for field. The remaining fields
 * are the designer controls plus flags, counters and temporary strings kept as form state. The
 * only method is an extern binding to the Win32 SendMessage call that takes a tree-view item by
 * reference, and every instance field starts at its default of false, 0 or null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region 化境结构体


        /// <summary>
        /// Holds the four settings of one one-key-call entry as text. The fields run in the same
        /// order as the CallMode, CallTable, CallType and OneKey_SMS indexes (0 to 3) and the
        /// CallMode_, CallTable_, CallType_ and SMS_ key prefixes. Inside this struct the lowercase
        /// names bind to these fields, not to the class string constants of the same spelling. A
        /// default instance has all four fields null.
        /// </summary>
        public struct A2D_2Key
        {
            public string callmode;
            public string calltable;
            public string calltype;
            public string sms;
        }

        //A2D_Contact_List
        public struct A2D_Contact_List
        {
            /// <summary>
            /// Field order matches the ContactNo_, ContactName_, ContactID_ and ContactType_ key
            /// prefixes. The ID is kept as text, so any numeric range check has to parse it first.
            /// A default instance holds null in every field, not empty strings.
            /// </summary>
            public string str_ContactNo;
            public string str_ContactName;
            public string str_ContactID;
            public string str_ContactType;
        }

        //A2D_Contact_RXGRP_List
        public struct A2D_Contact_RxGroList
        {
            /// <summary>
            /// The seven fields follow the RxGroListNo_ to GroupMember_ key prefixes in the same
            /// order. The group name comes in two forms, RxGroNameIndex beside RxGroName. The
            /// contact side is split into an available list and a member list, each with a number
            /// field and a text field, sharing names with listBox_ContactAvaila and
            /// listBox_ContactMember.
            /// </summary>
            public string str_RxGroListNo;
            public string str_RxGroNameIndex;
            public string str_RxGroName;
            public string str_AvailableContactNo;
            public string str_AvailableContact;
            public string str_GroupMemberNo;
            public string str_GroupMember;
        }

        //A2D_SMS
        public struct A2D_SMS
        {
            /// <summary>
            /// Outgoing entries use two fields and incoming entries four. Both groups match the
            /// OutSMS and InSMS key prefixes in order and share their names with
            /// dataGridView_OutBox and dataGridView_InBox.
            /// </summary>
            public string str_OutSMSNo;
            public string str_OutSMSContent;

            public string str_InSMSNo;
            public string str_InSMSContent;
            public string str_InSenderID;
            public string str_InSMSStatus;
        }

        //A2D_ChanelInfo_List
        public struct A2D_ChanelInfo_List
        {
            /// <summary>
            /// Holds one channel as 23 text fields that match the CHName_ to DigitalLock_ key
            /// prefixes one for one, in the same order, with str_ dropped. Because this is a
            /// struct, assigning an element to a local variable copies it. Changes to that local
            /// leave the stored element unchanged until the local is assigned back.
            /// </summary>
            public string str_CHName;
            public string str_RxFreq;
            public string str_TxFreq;
            public string str_CHRxGroListName;
            public string str_CHType;
            public string str_TxPower;

            /// <summary>
            /// Scan and switching options. AutoSwitch, AutoScan and TalkAround share names with
            /// checkBox_AutoSwitch, checkBox_AutoScan and checkBox_TalkAround.
            /// </summary>
            public string str_CHScanList;
            public string str_AutoSwitch;
            public string str_AutoScan;
            public string str_TalkAround;

            /// <summary>
            /// Analog settings. These six fields share names, in order, with comboBox_RxPL,
            /// comboBox_TxPL, comboBox_BandWidth, comboBox_PTTID, comboBox_SquelchModel and
            /// comboBox_AnaLock.
            /// </summary>
            public string str_RxPL;
            public string str_TxPL;
            public string str_BandWidth;
            public string str_PTTID;
            public string str_SquelchMode;
            public string str_AnalogLock;

            /// <summary>
            /// Digital settings. The transmit name and the receive-group list each appear twice, as
            /// an index and as text, and str_CHRxGroListName is a further receive-group field.
            /// Setting one member of a pair does not change the other.
            /// </summary>
            public string str_TxNameIndex;
            public string str_TxName;
            public string str_CHRxGroListIndex;
            public string str_CHRxGroList;
            public string str_RxColourCode;
            public string str_TxColourCode;
            public string str_DigitalLock;
        }

        //A2D_UserDefPL
        public struct A2D_UserDefPL
        {
            /// <summary>
            /// Six custom tone values, one per code from 124 to 129. Each field matches by number
            /// A2D_CUSTOM_CTCSS_124 to _129, the UDef124_ to UDef129_ key prefixes and the text
            /// boxes textBox_UDef124 to textBox_UDef129.
            /// </summary>
            public string str_UDef124;
            public string str_UDef125;
            public string str_UDef126;
            public string str_UDef127;
            public string str_UDef128;
            public string str_UDef129;
        }
        #endregion

        #region 常量声明

        /* 各结点的定义 */
        private const int    Tree_RadioInfo         =   1;
        /// <summary>
        /// Tree node numbers run from 1 to 12 with no 0, so an int left at its default never equals
        /// a node number. Their order is the order in which the twelve node panels are declared,
        /// from panel_RadioInfo to panel_UserDefDPL, leaving out panel_Show.
        /// </summary>
        private const int    Tree_BasicPara         =   2;
        private const int    Tree_Tone_LED          =   3;
        private const int    Tree_ScanList          =   4;
        private const int    Tree_ProgramKey        =   5;
        private const int    Tree_BasicSetting      =   6;
        private const int    Tree_DigitalContact    =   7;
        private const int    Tree_Rec_GroList       =   8;
        private const int    Tree_SMSSetting        =   9;
        private const int    Tree_ChannelInfo       =   10;
        private const int    Tree_UserDefPL         =   11;
        private const int    Tree_UserDefDPL        =   12;

        /// <summary>
        /// One more than the largest node number, 12. An array of this length has indexes 0 to 12,
        /// so every node number can index it directly and slot 0 belongs to no node.
        /// </summary>
        private const int    PANEL_MAX_NUM          =   13;

        //删除节点用到的
        private const int TVIF_STATE                =       8;
        /// <summary>
        /// In the Win32 tree view, bits 12 to 15 of an item's state hold its state-image index, and
        /// TVIF_STATE (8) marks the state and stateMask members as valid. With this mask, a state
        /// of 0 clears the state image; for a tree view with check boxes, that removes the box from
        /// that one item.
        /// </summary>
        private const int TVIS_STATEIMAGEMASK       =       0xF000;
        private const int TV_FIRST                  =       0x1100;
        /// <summary>
        /// 0x1100 + 63 = 0x113F. Sent through SendMessage, this message returns only after the tree
        /// view has processed the item change.
        /// </summary>
        private const int TVM_SETITEM               =       (TV_FIRST + 63);

        //开关的定义
        private const int open                      =       1;
        /// <summary>
        /// Off is 0 and on is 1, the same values as A2D_CALLLEVEL_OFF/ON and
        /// A2D_UNSELECTED/SELECTED. The lowercase close does not clash with Form.Close because C#
        /// names are case-sensitive.
        /// </summary>
        private const int close                     =       0;

        //中英文的定义
        private const int CN                       =        1;
        /// <summary>
        /// English is 0, so a language value that was never set reads as EN.
        /// </summary>
        private const int EN                       =        0;

        //语音提示定义VOX时间的最值
        private const float VOX_TIME_MIN           =        0.1f;
        /// <summary>
        /// Counted in tenths, the range is 1 to 255. The float 0.1f widened to double is
        /// 0.10000000149…, slightly above 0.1. A double 0.1 tested with &lt; against this constant
        /// therefore counts as below the minimum.
        /// </summary>
        private const float VOX_TIME_MAX           =       25.5f;

        //消息长度

        private const int A2D_PowOnContent_MAXBYTE = 14;    //带结束符10个 % + 8个可显
        private const int A2D_RadioAlias_MAXBYTE   = 16;

        //呼叫类型1中"Call Properties"列表列
        private const int A2D_CONTACT_NAME         =        0;
        /// <summary>
        /// Column indexes 0 to 3 of the call properties list, in the order name, type, ID, then the
        /// column that shares its suffix with comboBox_gCallPriority.
        /// </summary>
        private const int A2D_CONTACT_TYPE         =        1;
        private const int A2D_CONTACT_ID           =        2;
        private const int A2D_CONTACT_gCallPri     =        3;

        //呼叫类型2
        private const int A2D_CONTACT_PRIV         =        0;
        /// <summary>
        /// Call kinds: private 0, group 1, all-call 2. These share values with the column indexes
        /// above; for example, A2D_CONTACT_TYPE and A2D_CONTACT_GRP are both 1. Both sets are plain
        /// ints, so the compiler accepts either where the other belongs.
        /// </summary>
        private const int A2D_CONTACT_GRP          =        1;
        private const int A2D_CONTACT_CALLALL      =        2;

        //语音提示监听模式
        private const int A2D_CALLLEVEL_OFF        =        0;
        private const int A2D_CALLLEVEL_ON         =        1;

        //PromptClear设定500毫S
        private const int A2D_PROMPTCLEAR_TIMEOUT  =      500;

        //通道数据
        private const int A2D_MAX_CH_NUM           =       16;
        /// <summary>
        /// A2D_MAX_CH_NUM allows 16 channels. With the 0-based counting noted at
        /// g_A2D_CurrentScanIndex, channel 1 is index 0 and channel 16 is index 15.
        /// </summary>
        private const int A2D_MAX_CODE_NUM         =        7;

        //最大通讯录对数
        private const int A2D_MAX_CONTACT_NUM      =      128;

        //Rx组队列
        private const int A2D_MAX_RXGRPLIST_NUM    =       16;

        //基本通道类型
        private const int A2D_CH_TYP_ANA           =        0;
        /// <summary>
        /// Analog is 0 and digital 1, so a type value left at 0 counts as analog. The analog and
        /// digital field groups of A2D_ChanelInfo_List follow the same split.
        /// </summary>
        private const int A2D_CH_TYP_DIGI          =        1;

        //功率
        private const int A2D_CH_PWR_LOW           =        0;
        private const int A2D_CH_PWR_HIGH          =        1;

        //选框
        private const int A2D_UNSELECTED           =        0;
        private const int A2D_SELECTED             =        1;

        //内码NONE
        private const int A2D_0x00_NONE            =        0;

        //自定义PL
        private const int A2D_CUSTOM_CTCSS_124     =      124;
        /// <summary>
        /// The six custom codes are consecutive, 124 to 129. In a six-slot array kept in the same
        /// order, code n sits at offset n − 124; for example, 127 is at offset 3.
        /// </summary>
        private const int A2D_CUSTOM_CTCSS_125     =      125;
        private const int A2D_CUSTOM_CTCSS_126     =      126;
        private const int A2D_CUSTOM_CTCSS_127     =      127;
        private const int A2D_CUSTOM_CTCSS_128     =      128;
        private const int A2D_CUSTOM_CTCSS_129     =      129;

        //当前区
        private const int A2D_ZONE1                =        0;
        /// <summary>
        /// Zones are 0 and 1, and 2 means both. A value of 2 is past the end of any two-entry
        /// per-zone data, so it cannot serve as an index there.
        /// </summary>
        private const int A2D_ZONE2                =        1;
        private const int A2D_ZONE_ALL             =        2;
         
        //数据版本
        private const string DATA_VER              =    "0.3";

        //message
        private const string SystemFileMSG         =    "系统文件不能被删除！";
        private const string Warning               =    "警告";



        /* 误差范围 */
        private const int    checksum               =      0xff;

        /* 长按时间 */
        private const float  LongKeyTime_min        =        1.0f;
        /// <summary>
        /// Long-press time runs from 1.0 to 3.0. Both bounds are whole numbers, so unlike the VOX
        /// bounds they are exact in float.
        /// </summary>
        private const float  LongKeyTime_max        =        3.0f;

        /// <summary>
        /// Six one-key call slots numbered 4 to 9, so slot n has the value n + 3: slot 1 is 4 and
        /// slot 6 is 9. They pair one to one with g_OneKeyCall1_En to g_OneKeyCall6_En.
        /// </summary>
        private const int    OneKeyCall1            =        4;
        private const int    OneKeyCall2            =        5;
        private const int    OneKeyCall3            =        6;
        private const int    OneKeyCall4            =        7;
        private const int    OneKeyCall5            =        8;
        private const int    OneKeyCall6            =        9;

        /// <summary>
        /// Indexes 0 to 3 that follow the field order of A2D_2Key. CallMode here is an int
        /// constant, distinct by case from the string constant callmode declared with the key
        /// prefixes.
        /// </summary>
        private const int    CallMode               =        0;
        private const int    CallTable              =        1;
        private const int    CallType               =        2;
        private const int    OneKey_SMS             =        3;

        /// <summary>
        /// Two call modes: 0 for none, 1 for digital.
        /// </summary>
        private const int    CallMode_None          =        0;
        private const int    CallMode_Digi          =        1;

        /// <summary>
        /// Seven call types, numbered 0 to 6. Call and SMS take 0 and 1, the same numbers as
        /// CallMode_None and CallMode_Digi, so a value taken from the wrong set is not caught by
        /// its range.
        /// </summary>
        private const int    CallType_Call          =        0;
        private const int    CallType_SMS           =        1;
        private const int    CallType_Disable       =        2;
        private const int    CallType_Enable        =        3;
        private const int    CallType_RemoteMonitor =        4;
        private const int    CallType_RemoteCheck   =        5;
        private const int    CallType_ToneDecode    =        6;

        //使用超复地址方式时，HomeKey_Index\SetKey1_Index\SetKey2_Index需要修改，
        //因为数据库新增INTCH_Area_Bottom节点的数据
        private const int    HomeKey_Index         =        19;
        /// <summary>
        /// Three consecutive indexes, 19 to 21, one each for the home key and the two set keys.
        /// They pair by name with the HomeKey_, SetKey1_ and SetKey2_ key prefixes and their
        /// ComHomeKeyIndex_, ComSetKey1Index_ and ComSetKey2Index_ companions.
        /// </summary>
        private const int    SetKey1_Index         =        20;
        private const int    SetKey2_Index         =        21;



        // The service password
        private const string ServicePassWord        =       "MAGA2D";
        // The data version
        //if change version, should change in Control.cs at the same time
        public const string A2D_DATA_VER = "R2.00.01";

        /// <summary>
        /// Byte limit of 128 for service information. The name is shared with
        /// richTextBox_ServiceInfo and the ServiceInfo_ key prefix.
        /// </summary>
        private const int A2D_SERVERINFO_MAXBYTE = 128;

        /// <summary>
        /// Set to 1, so any loop bounded by this constant runs once.
        /// </summary>
        private const int A2D_MAX_SCAN_NUM = 1;

        /// <summary>
        /// None_0 has the same value as A2D_0x00_NONE, and None_255 has the same value as checksum
        /// (0xFF). Which name a comparison uses does not change its result.
        /// </summary>
        private const int None_0 = 0x00;
        private const int None_255 = 0xFF;
        #endregion

        #region 数据库专用标记

        /// <summary>
        /// Every key prefix in this region ends with an underscore. Each group lines up in order
        /// with the fields of the struct, or the controls, whose names it shares.
        /// </summary>
        private const string DataVer            =  "DataVer_";
        private const string SerialNo           =  "SerialNo_";
        private const string ModeName           =  "ModeName_";
        private const string FimVersion         =  "FimVersion_";
        private const string DSPVersion         =  "DSPVersion_";
        private const string FreqRange          =  "FreqRange_";
        private const string RadioDataVersion   =  "RadioDataVersion_";
        private const string LastProgramData    =  "LastProgramData_";

        /// <summary>
        /// Keys for the service password, service information and its status. ServicePassWd_ is a
        /// key name and is separate from the ServicePassWord constant declared earlier.
        /// </summary>
        private const string ServicePassWd      =   "ServicePassWd_";
        private const string ServiceInfo        =   "ServiceInfo_";
        private const string ServInfoStatus     =   "ServInfoStatus_";

        /// <summary>
        /// Lower and upper edge keys, kept separately from the single FreqRange_ key.
        /// </summary>
        private const string FreqLow            =  "FreqLow_";
        private const string FreqUp             =  "FreqUp_";

        /// <summary>
        /// CodeplugPW_, VerifyPW_ and ConfirmPW_ are separate keys. Only the first two have text
        /// boxes of matching names, textBox_CodePlugPWd and textBox_VerifyPWd.
        /// </summary>
        private const string CodeplugPW         =  "CodeplugPW_";
        private const string VerifyPW           =  "VerifyPW_";
        private const string ConfirmPW          =  "ConfirmPW_";
        private const string PwrOnContent       =  "PwrOnContent_";

        //BasisPara
        private const string VOXDelayTime       =  "VOXDelayTime_";
        /// <summary>
        /// Basic parameter keys. Most pair with a combo box of a close name, such as SQLevel_ with
        /// comboBox_SQLevel and TOT_ with comboBox_TOT, while VOXDelayTime_ pairs with the text box
        /// textBox_VoxDelayTime.
        /// </summary>
        private const string SQLevel            =  "SQLevel_";
        private const string BatteryMode        =  "BatteryMode_";
        private const string SaveModeDelay      =  "SaveModeDelay_";
        private const string BackLight          =  "BackLight_";
        private const string BackLightTime      =  "BackLightTime_";
        private const string KeyLock            =  "KeyLock_";
        private const string ReverseBurst       =  "ReverseBurst_";
        private const string MenuReset          =  "MenuReset_";
        private const string Language           =  "Language_";
        private const string RemoteMonitor      =  "RemoteMonitor_";
        private const string RecordingStandby   =  "RecordingStandby_";
        private const string ESCAlert           =  "ESCAlert_";
        private const string InterferenceSuppressor =  "InterferenceSuppressor_";
        private const string OnDisplay          =  "OnDisplay_";
        private const string TOT                =  "TOT_";
        private const string TOTWaming          =  "TOTWaming_";
        private const string TOTReKey           =  "TOTReKey_";
        private const string TOTReset           =  "TOTReset_";
        private const string VOX                =  "VOX_";
        private const string Sensitivity        =  "Sensitivity_";

        //Tone_Toneled

        //Interrupt Tone
        private const string SelectZone         =  "SelectZone_";
        private const string MRMode             =  "MRMode_";
        private const string HomeChMode         =  "HomeChMode_";
        private const string PWRChIndex         =  "PWRChIndex_";
        private const string PWRZone            =  "PWRZone_";
        private const string WorkZone           =  "WorkZone_";
        private const string StunStatus         =  "StunStatus_";
        //Tone
        private const string Tone               =  "Tone_";
        /// <summary>
        /// Eleven tone keys. Nine of them match a check box, such as Tone_ with checkBox_Tone and
        /// PowerOn_ with checkBox_PwOn, while VoicePrompt_ and ToneMode_ match comboBox_VoicePrompt
        /// and comboBox_ToneModel.
        /// </summary>
        private const string VoicePrompt        =  "VoicePrompt_";
        private const string PowerOn            =  "PowerOn_";
        private const string BatteryLowTone     =  "BatteryLowTone_";
        private const string KeyTone            =  "KeyTone_";
        private const string ToneMode           =  "ToneMode_";
        private const string PrivateCall        =  "PrivateCall_";
        private const string GroupCall          =  "GroupCall_";
        private const string CallEnd            =  "CallEnd_";
        private const string ConversationEnd    =  "ConversationEnd_";
        private const string SMSTone            =  "SMSTone_";
        //LED
        private const string AllOn              =  "AllOn_";
        /// <summary>
        /// Five LED keys, each matching one of the five LED check boxes, for example AllOn_ with
        /// checkBox_AllLed and TxLED_ with checkBox_TxLed.
        /// </summary>
        private const string TxLED              =  "TxLED_";
        private const string RxLED              =  "RxLED_";
        private const string ScanStatus         =  "ScanStatus_";
        private const string BatteryLowLED      =  "BatteryLowLED_";

        //ScanList
        private const string AvailableCHlist    =  "AvailableCHlist_";
        /// <summary>
        /// The two channel list keys share names with listBox_AvaildCH and listBox_CHMember. The
        /// priority and specified channels each have a list key, a channel key and a Com…Index_
        /// key, the last matching comboBox_PriorityCH and comboBox_SpecifiedCH by name.
        /// </summary>
        private const string CHMemberlist       =  "CHMemberlist_";
        private const string PriorityCHlist     =  "PriorityCHlist_";
        private const string SpecifiedCHlist    =  "SpecifiedCHlist_";
        private const string ScanMode           =  "ScanMode_";
        private const string TxDesigCH          =  "TxDesigCH_";
        private const string PriorityCH         =  "PriorityCH_";
        private const string SpecifiedCH        =  "SpecifiedCH_";
        private const string ComPriorityCHIndex =  "ComPriorityCHIndex_";
        private const string ComSpecifiedCHIndex=  "ComSpecifiedCHIndex_";
        private const string StayTime           =  "StayTime_";
        private const string PriorityScanTime   =  "PriorityScanTime_";
        private const string ResumeDelayTime    =  "ResumeDelayTime_";

        //ProgramKey
        private const string AutoScanCH         =  "AutoScanCH_";
        /// <summary>
        /// Each of the three fixed keys has a value key and a Com…Index_ key. SPSB1_ to SPC_ are
        /// five short-press keys and LPSB1_ to LPC_ five long-press keys, matching the comboBox_SP…
        /// and comboBox_LP… boxes one for one.
        /// </summary>
        private const string AutoScancheck      =  "AutoScancheck_";
        private const string LongKeyTime        =  "LongKeyTime_";
        private const string HomeKey            =  "HomeKey_";
        private const string SetKey1            =  "SetKey1_";
        private const string SetKey2            =  "SetKey2_";
        private const string ComHomeKeyIndex    =  "ComHomeKeyIndex_";
        private const string ComSetKey1Index    =  "ComSetKey1Index_";
        private const string ComSetKey2Index    =  "ComSetKey2Index_";
        private const string SPSB1              =  "SPSB1_";
        private const string SPSB2              =  "SPSB2_";
        private const string SPA                =  "SPA_";
        private const string SPB                =  "SPB_";
        private const string SPC                =  "SPC_";
        private const string LPSB1              =  "LPSB1_";
        private const string LPSB2              =  "LPSB2_";
        private const string LPA                =  "LPA_";
        private const string LPB                =  "LPB_";
        private const string LPC                =  "LPC_";

        /// <summary>
        /// These lowercase strings differ only in case from the int constants CallMode, CallTable
        /// and CallType. Likewise sms and the table name SMS differ only in case and the trailing
        /// underscore, so all of them coexist, and a slip in case picks the other constant and
        /// still compiles.
        /// </summary>
        private const string callmode           =  "CallMode_";
        private const string calltable          =  "CallTable_";
        private const string calltype           =  "CallType_";
        private const string sms                =  "SMS_";



        //BasisSetting
        private const string RadioAlias          =  "RadioAlias_";
        /// <summary>
        /// Basic setting keys. RadioAlias_, RadioID_ and AllCallID_ pair with text boxes, and
        /// StunDecode_, AllCallPermi_ and OACSU_ with check boxes. The rest pair with combo boxes
        /// of similar names, such as GroCallTime_ with comboBox_GroupCallTime.
        /// </summary>
        private const string RadioID            =  "RadioID_";
        private const string AllCallID          =  "AllCallID_";
        private const string PreambleTime       =  "PreambleTime_";
        private const string VoiceDelTime       =  "VoiceDelTime_";
        private const string GroCallTime        =  "GroCallTime_";
        private const string PriCallTime        =  "PriCallTime_";
        private const string MixModeTime        =  "MixModeTime_";
        private const string ACKWaitTime        =  "ACKWaitTime_";
        private const string ACKRetriesTime     =  "ACKRetriesTime_";
        private const string ACKReplyTime       =  "ACKReplyTime_";
        private const string TxDelTime          =  "TxDelTime_";
        private const string StunType           =  "StunType_";
        private const string WakeupHead         =  "WakeupHead_";
        private const string RepeatMode         =  "RepeatMode_";
        private const string VocoderType        =  "VocoderType_";
        private const string SMSDataType        =  "SMSDataType_";
        private const string AllCallPermi       =  "AllCallPermi_";
        private const string StunDecode         =  "StunDecode_";
        private const string OACSU              =  "OACSU_";

        //Contact列表
        private const string ContactNo          =  "ContactNo_";
        private const string ContactName        =  "ContactName_";
        private const string ContactID          =  "ContactID_";
        private const string ContactType        =  "ContactType_";

        //RxGroList列表
        private const string RxGroListNo        =  "RxGroListNo_";
        private const string RxGroNameIndex     =  "RxGroNameIndex_";
        private const string RxGroName          =  "RxGroName_";
        private const string AvailableContactNo =  "AvailableContactNo_";
        private const string AvailableContact   =  "AvailableContact_";
        private const string GroupMemberNo      =  "GroupMemberNo_";
        private const string GroupMember        =  "GroupMember_";

        //SMS输出文本框
        private const string OutSMSNo           =  "OutSMSNo_";
        private const string OutSMSContent      =  "OutSMSContent_";
        //SMS输入文本框
        private const string InSMSNo            =  "InSMSNo_";
        private const string InSMSContent       =  "InSMSContent_";
        private const string InSenderID         =  "InSenderID_";
        private const string InSMSStatus        =  "InSMSStatus_";

        //CHInfo列表
        private const string CHName             =  "CHName_";
        private const string RxFreq             =  "RxFreq_";
        private const string TxFreq             =  "TxFreq_";
        private const string CHRxGroListName    =  "CHRxGroListName_";
        private const string CHType             =  "CHType_";
        private const string TxPower            =  "TxPower_";
        private const string CHScanList         =  "CHScanList_";
        private const string AutoSwitch         =  "AutoSwitch_";
        private const string AutoScan           =  "AutoScan_";
        private const string TalkAround         =  "TalkAround_";
        private const string RxPL               =  "RxPL_";
        private const string TxPL               =  "TxPL_";
        private const string BandWidth          =  "BandWidth_";
        private const string PTTID              =  "PTTID_";
        private const string SquelchMode        =  "SquelchMode_";
        private const string AnalogLock         =  "AnalogLock_";
        private const string TxNameIndex        =  "TxNameIndex_";
        private const string TxName             =  "TxName_";
        private const string CHRxGroListIndex   =  "CHRxGroListIndex_";
        private const string CHRxGroList        =  "CHRxGroList_";
        private const string RxColourCode       =  "RxColourCode_";
        private const string TxColourCode       =  "TxColourCode_";
        private const string DigitalLock        =  "DigitalLock_";

        //UserDefPL
        private const string UDef124            =  "UDef124_";
        private const string UDef125            =  "UDef125_";
        private const string UDef126            =  "UDef126_";
        private const string UDef127            =  "UDef127_";
        private const string UDef128            =  "UDef128_";
        private const string UDef129            =  "UDef129_";

        /// <summary>
        /// The only constant in this region made solely of underscores (six of them). It equals
        /// none of the key prefixes above.
        /// </summary>
        private const string NONEDATA           =  "______";

        //数据库中的表名
        private const string RadioInfo          =  "RadioInfo";
        /// <summary>
        /// Ten table names. Unlike the key prefixes they end without an underscore, although
        /// Tone_Led has one inside.
        /// </summary>
        private const string BasicPara          =  "BasicPara";
        private const string Tone_Led           =  "Tone_Led";
        private const string ScanList           =  "ScanList";
        private const string ProgramKey         =  "ProgramKey";
        private const string BasicSet           =  "BasicSet";
        private const string Contact            =  "Contact";
        private const string RXGRPList          =  "RXGRPList";
        private const string SMS                =  "SMS";
        private const string CHInfo             =  "CHInfo";
        #endregion

        #region Win32 Func
        // Win32 functions
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);
        #endregion

        #region 控件
        /// <summary>
        /// Components added to this container are disposed along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Reading this control's Handle, as a SendMessage call needs, creates the native window if
        /// it does not exist yet.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Panel panel_RadioInfo;
        private System.Windows.Forms.TextBox textBox_VerifyPWd;
        private System.Windows.Forms.TextBox textBox_CodePlugPWd;
        private System.Windows.Forms.Label label_firversion;
        private System.Windows.Forms.Label label_VerifyPW;
        private System.Windows.Forms.Label label_serialno;
        private System.Windows.Forms.Label label_CodePW;
        private System.Windows.Forms.Label label_modelname;
        private System.Windows.Forms.RichTextBox richTextBox_ServiceInfo;
        private System.Windows.Forms.Label label_dspversion;
        private System.Windows.Forms.TextBox textBox_ServicePWd;
        private System.Windows.Forms.Label label_freqrange;
        private System.Windows.Forms.Label label_dataversion;
        private System.Windows.Forms.TextBox textBox_LastProData;
        private System.Windows.Forms.Label label_ProgramData;
        private System.Windows.Forms.TextBox textBox_RadioDataVersion;
        private System.Windows.Forms.Label label_ServicePassword;
        private System.Windows.Forms.TextBox textBox_DSPVersion;
        private System.Windows.Forms.Label label_ServiceInfo;
        private System.Windows.Forms.TextBox textBox_FirmVersion;
        private System.Windows.Forms.TextBox textBox_SerialNo;
        private System.Windows.Forms.TextBox textBox_ModelName;
        private System.Windows.Forms.Panel panel_BasicPara;
        private System.Windows.Forms.Label label_PwrOnContent;
        private System.Windows.Forms.Button button_DelRecord;
        private System.Windows.Forms.ComboBox comboBox_MenuReTime;
        private System.Windows.Forms.ComboBox comboBox_RemoteMonitor;
        private System.Windows.Forms.ComboBox comboBox_RecordingStandby;
        private System.Windows.Forms.ComboBox comboBox_ESCAlert;
        private System.Windows.Forms.ComboBox comboBox_Interfer;
        private System.Windows.Forms.ComboBox comboBox_OnDisplay;
        private System.Windows.Forms.ComboBox comboBox_MenuLanguage;
        private System.Windows.Forms.ComboBox comboBox_ReverseBurst;
        private System.Windows.Forms.Label label_RemoteMonitor;
        private System.Windows.Forms.Label label_OnDisplay;
        private System.Windows.Forms.Label label_Interfer;
        private System.Windows.Forms.Label label_ESCAlert;
        private System.Windows.Forms.Label label_RecordingStandby;
        private System.Windows.Forms.Label label_MenuLanguage;
        private System.Windows.Forms.Label label_MenuReTime;
        private System.Windows.Forms.Label label_TailClear;
        private System.Windows.Forms.ComboBox comboBox_SBatDelay;
        private System.Windows.Forms.ComboBox comboBox_SBatModel;
        private System.Windows.Forms.ComboBox comboBox_SQLevel;
        private System.Windows.Forms.Label label_BatDelay;
        private System.Windows.Forms.Label label_Bat;
        private System.Windows.Forms.Label label_SQ;
        private System.Windows.Forms.ComboBox comboBox_VOXSensit;
        private System.Windows.Forms.ComboBox comboBox_TOT;
        private System.Windows.Forms.ComboBox comboBox_TOTWarning;
        private System.Windows.Forms.ComboBox comboBox_TOTReKey;
        private System.Windows.Forms.ComboBox comboBox_VOX;
        private System.Windows.Forms.ComboBox comboBox_TOTReset;
        private System.Windows.Forms.Label label_VOXDelay;
        private System.Windows.Forms.Label label_Sensitivity;
        private System.Windows.Forms.Label label_VOX;
        private System.Windows.Forms.Label label_TOTReset;
        private System.Windows.Forms.Label label_TOTWarning;
        private System.Windows.Forms.Label label_TOTReKey;
        private System.Windows.Forms.Label label_TOT;
        private System.Windows.Forms.ComboBox comboBox_KeyLock;
        private System.Windows.Forms.ComboBox comboBox_BackLightTime;
        private System.Windows.Forms.ComboBox comboBox_BackLight;
        private System.Windows.Forms.Label label_KLock;
        private System.Windows.Forms.Label label_BLTime;
        private System.Windows.Forms.Label label_BL;
        private System.Windows.Forms.Panel panel_BPToneLed;
        private System.Windows.Forms.GroupBox groupBox_Led;
        private System.Windows.Forms.CheckBox checkBox_BatLowLed;
        private System.Windows.Forms.CheckBox checkBox_ScanLed;
        private System.Windows.Forms.CheckBox checkBox_RxLed;
        private System.Windows.Forms.CheckBox checkBox_TxLed;
        private System.Windows.Forms.CheckBox checkBox_AllLed;
        private System.Windows.Forms.GroupBox groupBox_Tone;
        private System.Windows.Forms.ComboBox comboBox_ToneModel;
        private System.Windows.Forms.ComboBox comboBox_VoicePrompt;
        private System.Windows.Forms.Label label_ToneModel;
        private System.Windows.Forms.Label label_Voice;
        private System.Windows.Forms.CheckBox checkBox_SMSTone;
        private System.Windows.Forms.CheckBox checkBox_ConvEndTone;
        private System.Windows.Forms.CheckBox checkBox_CallEndTone;
        private System.Windows.Forms.CheckBox checkBox_GroCall;
        private System.Windows.Forms.CheckBox checkBox_PriCall;
        private System.Windows.Forms.CheckBox checkBox_KeyTone;
        private System.Windows.Forms.CheckBox checkBox_BatLowTone;
        private System.Windows.Forms.CheckBox checkBox_PwOn;
        private System.Windows.Forms.CheckBox checkBox_Tone;
        private System.Windows.Forms.Panel panel_Scan;
        private System.Windows.Forms.Label label_CHMember;
        private System.Windows.Forms.ListBox listBox_AvaildCH;
        private System.Windows.Forms.Label label_AvaildCH;
        private System.Windows.Forms.Label label_SpeCH;
        private System.Windows.Forms.ListBox listBox_CHMember;
        private System.Windows.Forms.Label label_StayTime;
        private System.Windows.Forms.Label label_PriCH;
        private System.Windows.Forms.ComboBox comboBox_SpecifiedCH;
        private System.Windows.Forms.Label label_FlyBack;
        private System.Windows.Forms.ComboBox comboBox_PriorityCH;
        private System.Windows.Forms.Label label_TxDesCH;
        private System.Windows.Forms.ComboBox comboBox_TxDesCH;
        private System.Windows.Forms.Label label_ResumeDel;
        private System.Windows.Forms.Button button_ScanRemove;
        private System.Windows.Forms.Label label_ScanModel;
        private System.Windows.Forms.ComboBox comboBox_ResumeDelay;
        private System.Windows.Forms.ComboBox comboBox_ScanModel;
        private System.Windows.Forms.Button button_ScanAdd;
        private System.Windows.Forms.ComboBox comboBox_StayTime;
        private System.Windows.Forms.ComboBox comboBox_PrioScanTime;
        private System.Windows.Forms.Panel panel_ProgKey;
        private System.Windows.Forms.Label label_OneTouch;
        private System.Windows.Forms.GroupBox groupBox_ShortPress;
        private System.Windows.Forms.ComboBox comboBox_SPC;
        private System.Windows.Forms.ComboBox comboBox_SPB;
        private System.Windows.Forms.ComboBox comboBox_SPSB2;
        private System.Windows.Forms.ComboBox comboBox_SPA;
        private System.Windows.Forms.ComboBox comboBox_SPSB1;
        private System.Windows.Forms.Label label_SPC;
        private System.Windows.Forms.Label label_SPB;
        private System.Windows.Forms.Label label_SPA;
        private System.Windows.Forms.Label label_SPSB2;
        private System.Windows.Forms.Label label_SPSB1;
        private System.Windows.Forms.GroupBox groupBox_LongPress;
        private System.Windows.Forms.ComboBox comboBox_LPC;
        private System.Windows.Forms.ComboBox comboBox_LPB;
        private System.Windows.Forms.ComboBox comboBox_LPSB2;
        private System.Windows.Forms.ComboBox comboBox_LPA;
        private System.Windows.Forms.ComboBox comboBox_LPSB1;
        private System.Windows.Forms.Label label_LPC;
        private System.Windows.Forms.Label label_LPB;
        private System.Windows.Forms.Label label_LPA;
        private System.Windows.Forms.Label label_LPSB2;
        private System.Windows.Forms.Label label_LPSB1;
        private System.Windows.Forms.DataGridView dataGridView_OneKeySet;
        private System.Windows.Forms.ComboBox comboBox_HomeKey;
        private System.Windows.Forms.Label label_HomeKey;
        private System.Windows.Forms.Label label_SetKeyOne;
        private System.Windows.Forms.ComboBox comboBox_SetKeyOne;
        private System.Windows.Forms.Panel panel_CFBasicSetting;
        private System.Windows.Forms.CheckBox checkBox_OACSU;
        private System.Windows.Forms.Label label_RadioAlias;
        private System.Windows.Forms.CheckBox checkBox_StunDecode;
        private System.Windows.Forms.Label label_RadioID;
        private System.Windows.Forms.CheckBox checkBox_AllCallPermi;
        private System.Windows.Forms.Label label_TxCarrierTime;
        private System.Windows.Forms.ComboBox comboBox_SMSData;
        private System.Windows.Forms.Label label_GroupCallTime;
        private System.Windows.Forms.ComboBox comboBox_VocodeType;
        private System.Windows.Forms.Label label_MixModelTime;
        private System.Windows.Forms.ComboBox comboBox_RepeatModel;
        private System.Windows.Forms.Label label_ACKRetriesTimes;
        private System.Windows.Forms.ComboBox comboBox_WakeupHead;
        private System.Windows.Forms.Label label_TxDelyTime;
        private System.Windows.Forms.ComboBox comboBox_StunType;
        private System.Windows.Forms.Label label_RelayModel;
        private System.Windows.Forms.ComboBox comboBox_TxDelTime;
        private System.Windows.Forms.Label label_SMSType;
        private System.Windows.Forms.ComboBox comboBox_ACKReplyTime;
        private System.Windows.Forms.Label label_AllCallID;
        private System.Windows.Forms.ComboBox comboBox_ACKRetriesTimes;
        private System.Windows.Forms.Label label_VoiceDelTime;
        private System.Windows.Forms.ComboBox comboBox_ACKWaitTime;
        private System.Windows.Forms.Label label_PrivateCallTime;
        private System.Windows.Forms.ComboBox comboBox_MixModelTime;
        private System.Windows.Forms.Label label_ACKWaitTime;
        private System.Windows.Forms.ComboBox comboBox_PrivateCallTime;
        private System.Windows.Forms.Label label_ACKReplyTime;
        private System.Windows.Forms.ComboBox comboBox_GroupCallTime;
        private System.Windows.Forms.Label label_WakeupHead;
        private System.Windows.Forms.ComboBox comboBox_VoiceDelTime;
        private System.Windows.Forms.Label label_StunType;
        private System.Windows.Forms.ComboBox comboBox_PreambleTime;
        private System.Windows.Forms.Label label_VocodeType;
        private System.Windows.Forms.TextBox textBox_RadioID;
        private System.Windows.Forms.TextBox textBox_RadioAlias;
        private System.Windows.Forms.TextBox textBox_AllCallID;
        private System.Windows.Forms.Panel panel_DigitalContact;
        /// <summary>
        /// The only grid declared as MyDataGridView rather than DataGridView.
        /// </summary>
        private MyDataGridView dataGridView_DigitalContact;
        private System.Windows.Forms.Button button_ContactClear;
        private System.Windows.Forms.Button button_ContactAdd;
        private System.Windows.Forms.Button button_ContactDel;
        private System.Windows.Forms.Panel panel_RecGroup;
        private System.Windows.Forms.Label label_ContactMember;
        private System.Windows.Forms.Button button_RxListClear;
        private System.Windows.Forms.Label label_ContactAvaila;
        private System.Windows.Forms.Button button_RxListAdd;
        private System.Windows.Forms.ListBox listBox_ContactMember;
        private System.Windows.Forms.ListBox listBox_ContactAvaila;
        private System.Windows.Forms.Label label_RxGroName;
        private System.Windows.Forms.Button button_RxGroRemove;
        private System.Windows.Forms.ComboBox comboBox_RxGroName;
        private System.Windows.Forms.Button button_RxGroAdd;
        private System.Windows.Forms.Panel panel_SMSSetting;
        private System.Windows.Forms.Label label_InBox;
        private System.Windows.Forms.Button button_SMSAdd;
        private System.Windows.Forms.Label label_OutBox;
        private System.Windows.Forms.DataGridView dataGridView_InBox;
        private System.Windows.Forms.Button button_SMSDelete;
        private System.Windows.Forms.DataGridView dataGridView_OutBox;
        private System.Windows.Forms.Button button_SMSClear;
        private System.Windows.Forms.Label label_TreeName;
        private System.Windows.Forms.Panel panel_Show;
        private System.Windows.Forms.Panel panel_ChanInfo;
        private System.Windows.Forms.GroupBox groupBox_DigitalData;
        private System.Windows.Forms.ComboBox comboBox_DigLock;
        private System.Windows.Forms.ComboBox comboBox_TxColourCode;
        private System.Windows.Forms.ComboBox comboBox_RxColourCode;
        private System.Windows.Forms.ComboBox comboBox_CHRxGroList;
        private System.Windows.Forms.ComboBox comboBox_TxName;
        private System.Windows.Forms.Label label_DigLock;
        private System.Windows.Forms.Label label_TxColourCode;
        private System.Windows.Forms.Label label_RxColourCode;
        private System.Windows.Forms.Label label_RxGroList;
        private System.Windows.Forms.Label label_TxName;
        private System.Windows.Forms.GroupBox groupBox_GeneralData;
        private System.Windows.Forms.CheckBox checkBox_AutoScan;
        private System.Windows.Forms.CheckBox checkBox_TalkAround;
        private System.Windows.Forms.CheckBox checkBox_AutoSwitch;
        private System.Windows.Forms.TextBox textBox_TxFreq;
        private System.Windows.Forms.TextBox textBox_RxFreq;
        private System.Windows.Forms.TextBox textBox_CHName;
        private System.Windows.Forms.ComboBox comboBox_CHScanList;
        private System.Windows.Forms.ComboBox comboBox_TxPW;
        private System.Windows.Forms.ComboBox comboBox_CHType;
        private System.Windows.Forms.Label label_CHScanList;
        private System.Windows.Forms.Label label_TxPW;
        private System.Windows.Forms.Label label_CHType;
        private System.Windows.Forms.Label label_TxFreq;
        private System.Windows.Forms.Label label_RxFreq;
        private System.Windows.Forms.Label label_CHName;
        private System.Windows.Forms.GroupBox groupBox_AnalogData;
        private System.Windows.Forms.ComboBox comboBox_AnaLock;
        private System.Windows.Forms.ComboBox comboBox_SquelchModel;
        private System.Windows.Forms.ComboBox comboBox_PTTID;
        private System.Windows.Forms.ComboBox comboBox_BandWidth;
        private System.Windows.Forms.ComboBox comboBox_TxPL;
        private System.Windows.Forms.ComboBox comboBox_RxPL;
        private System.Windows.Forms.Label label_Analock;
        private System.Windows.Forms.Label label_SquelchModel;
        private System.Windows.Forms.Label label_BandWidth;
        private System.Windows.Forms.Label label_PTTID;
        private System.Windows.Forms.Label label_TxPL;
        private System.Windows.Forms.Label label_RxPL;
        private System.Windows.Forms.TextBox textBox_VoxDelayTime;
        private System.Windows.Forms.TextBox textBox_PwOnContent;
        private System.Windows.Forms.ComboBox comboBox_ContactType;
        private System.Windows.Forms.Panel panel_UserDefPL;
        private System.Windows.Forms.TextBox textBox_UDef129;
        private System.Windows.Forms.TextBox textBox_UDef128;
        private System.Windows.Forms.TextBox textBox_UDef125;
        private System.Windows.Forms.TextBox textBox_UDef127;
        private System.Windows.Forms.Label label_UDef1;
        private System.Windows.Forms.TextBox textBox_UDef126;
        private System.Windows.Forms.Label label_UDef2;
        private System.Windows.Forms.Label label_UDef3;
        private System.Windows.Forms.TextBox textBox_UDef124;
        private System.Windows.Forms.Label label_UDef4;
        private System.Windows.Forms.Label label_UDef5;
        private System.Windows.Forms.Label label_UDef6;
        private System.Windows.Forms.Panel panel_UserDefDPL;
        private System.Windows.Forms.TextBox textBox_DPL219;
        private System.Windows.Forms.TextBox textBox_DPL218;
        private System.Windows.Forms.TextBox textBox_DPL215;
        private System.Windows.Forms.TextBox textBox_DPL217;
        private System.Windows.Forms.Label label_DPL214;
        private System.Windows.Forms.TextBox textBox_DPL216;
        private System.Windows.Forms.Label label_DPL215;
        private System.Windows.Forms.Label label_DPL216;
        private System.Windows.Forms.TextBox textBox_DPL214;
        private System.Windows.Forms.Label label_DPL217;
        private System.Windows.Forms.Label label_DPL218;
        private System.Windows.Forms.Label label_DPL219;
        private System.Windows.Forms.ComboBox comboBox_CallMode;
        private System.Windows.Forms.ComboBox comboBox_SetKeyTwo;
        private System.Windows.Forms.Label label_SetKeyTwo;
        private System.Windows.Forms.ComboBox comboBox_CallTable;
        private System.Windows.Forms.ComboBox comboBox_SMS;
        private System.Windows.Forms.ComboBox comboBox_CallType;
        private System.Windows.Forms.TextBox textBox_FreqRange;
        private System.Windows.Forms.ComboBox comboBox_LongKeyTime;
        private System.Windows.Forms.Label label_LongKTime;
        private System.Windows.Forms.Label label_Focus;
        /// <summary>
        /// A Win32 tree view draws state images from its state image list. A state-image index of 0
        /// in the TVIS_STATEIMAGEMASK bits means no state image is shown for that item.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TextBox textBox_FMID;
        private System.Windows.Forms.Button button_RxListDel;
        private System.Windows.Forms.CheckBox checkBox_inboxclear;
        private System.Windows.Forms.ComboBox comboBox_gCallPriority;
        private System.Windows.Forms.CheckBox checkBox_DisConnect;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        #endregion

        #region 私有成员
        private int tag;
        /// <summary>
        /// Null until assigned, so indexing it before then throws NullReferenceException. There are
        /// twelve node panels to fill it, one per Tree_ number.
        /// </summary>
        private System.Windows.Forms.Panel[] panels;

        /// <summary>
        /// These two strings sit beside the byte limits A2D_PowOnContent_MAXBYTE (14) and
        /// A2D_RadioAlias_MAXBYTE (16). Both start null until assigned.
        /// </summary>
        private string PowOnContent_Temp;
        private string Alias_Temp;
        // Is Delete  Contact
        private Boolean A2D_DeleteContact_FLAG;

        // Digital Contact Alias Press Ctrl key FLAG
        private Boolean A2D_DigitalContact_PressCtrl_FLAG;

        // Prompt Clear 500ms Timer
        private System.Timers.Timer PromptClearTimer;

        // SMS Content Press Ctrl key FLAG
        private Boolean A2D_SMSContent_PressCtrl_FLAG;

        // DebugMessageDisp
        private Boolean b_PromptMSG;


        // DebugMessageDisp Temp
        private String MSG_Temp;

        // Press Alt Key
        private bool g_KeyPress; 

        // Press Ctrl key
        private bool g_CannelKeyPress;

        // Press Ctrl + Alt Key
        private bool g_CombKeyPress;

        // Init update OFF
        private Boolean g_InitUpdta;

        // IsPromptOn
        private Boolean g_IsPromptOn;

        // Current ch index
        private int g_A2D_CurrentChIndex;
        /// <summary>
        /// Public, unlike the other state fields here, so code outside the class can read and
        /// change it. The Tree_ constants are private, so such code works with raw numbers.
        /// </summary>
        public int g_A2D_SelectTreeNo;

        //A2D判别文件有效性用到
        private String str_checkSUM;
        /// <summary>
        /// The checksum and byte length each exist as a string and as an int
        /// (str_checkSUM/checkSUM, str_Bytelength/Bytelength), with Rd_FileCheckSUM as a further
        /// checksum value. Each pair is two separate fields, so setting one does not update the
        /// other. DataTotal is internal, so other classes in this assembly can read and write it.
        /// </summary>
        private String str_Bytelength;
        private int checkSUM;
        private int Bytelength;
        private int Rd_FileCheckSUM;
        private int SetIndex;
        internal int DataTotal;

        /// <summary>
        /// Enable flags sharing names with comboBox_CallTable, comboBox_CallType and comboBox_SMS.
        /// Like every bool field here they start false.
        /// </summary>
        private bool g_CallTableComEnable;
        private bool g_CallTypeComEnable;
        private bool g_SMSComEnable;

        //不选择"CallTable"各项
        private bool g_CallTableComSel;
        //不选择"SMS"各项
        private bool g_SMSComSel;

        /// <summary>
        /// One flag per one-key call slot, paired in order with OneKeyCall1 to OneKeyCall6 (values
        /// 4 to 9). All of them start false.
        /// </summary>
        private bool g_OneKeyCall1_En;
        private bool g_OneKeyCall2_En;
        private bool g_OneKeyCall3_En;
        private bool g_OneKeyCall4_En;
        private bool g_OneKeyCall5_En;
        private bool g_OneKeyCall6_En;

        private String Rich_Temp;

        //当前扫描用到的取值，取值范围都是下标值ch-1
        private int g_A2D_CurrentScanIndex;

        /// <summary>
        /// Channel counters and selection indexes named after the scan lists. All of them start at
        /// 0, which is a valid list index. Unlike a ListBox's SelectedIndex of −1, a 0 here does
        /// not mean that nothing is selected.
        /// </summary>
        private int CH_NO;
        private int AvailCH_MAX_NUM;
        private int CHMember_MAX_NUM;
        private int PrioCH_MAX_NUM;
        private int SpeciCH_MAX_NUM;
        private int AvaildCH_SelNo;
        private int CHMember_SelNo;
        #endregion
    }
}
