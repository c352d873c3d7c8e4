using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        private const int A1D_CUSTOM_CTCSS_124     =      124;
        private const int A1D_CUSTOM_CTCSS_125     =      125;
        private const int A1D_CUSTOM_CTCSS_126     =      126;
        private const int A1D_CUSTOM_CTCSS_127     =      127;
        private const int A1D_CUSTOM_CTCSS_129     =      129;
        private const int A1D_MAX_CH_NUM           =       16;
        private const int A1D_PROMPTCLEAR_TIMEOUT   =      500;  //提示清除计时 0.5s
        private const int A1D_RADIOID_MIN = 1;              //对讲机ID/联系人ID 最小值
        private const int A1D_RADIOID_MAX = 16776415;       //对讲机ID/联系人ID 最大值 (0xFFFCDF)
        private const int A1D_RADIOID_LEN = 7;              //ID 固定7个数字, 不足前面补0
        private const int A1D_RADIOALIAS_MAXBYTE = 16;      //对讲机别名最多16个字节
        private const int A1D_FREQ_DECIMALS = 6;                //频率保存格式: 6位小数, 如 "403.525000"
        private const decimal A1D_CTCSS_MIN = 60.0m;     //自定义亚音频率下限[Hz]
        private const decimal A1D_CTCSS_MAX = 260.0m;    //自定义亚音频率上限[Hz]
        private const int A1D_PowOnContent_MAXBYTE = 14;    //带结束符10个 % + 8个可显
        private readonly string ACKReplyTime       =  "ACKReplyTime_";
        private readonly string ACKRetriesTime     =  "ACKRetriesTime_";
        private readonly string ACKWaitTime        =  "ACKWaitTime_";
        private readonly string AllCallID          =  "AllCallID_";
        private readonly string AllCallPermi       =  "AllCallPermi_";
        private readonly string AllOn              =  "AllOn_";
        private readonly string AnalogLock         =  "AnalogLock_";
        private readonly string AutoScan           =  "AutoScan_";
        private readonly string AutoSwitch         =  "AutoSwitch_";
        private readonly string AvailableCHlist    =  "AvailableCHlist_";
        private readonly string AvailableContact   =  "AvailableContact_";
        private readonly string AvailableContactNo =  "AvailableContactNo_";
        private readonly string BackLight          =  "BackLight_";
        private readonly string BackLightTime      =  "BackLightTime_";
        private readonly string BandWidth          =  "BandWidth_";
        private readonly string BasicSet           =  "BasicSet";
        private readonly string BatteryLowLED      =  "BatteryLowLED_";
        private readonly string BatteryLowTone     =  "BatteryLowTone_";
        private readonly string BatteryMode        =  "BatteryMode_";
        private readonly string CHInfo             =  "CHInfo";
        private readonly string CHMemberlist       =  "CHMemberlist_";
        private readonly string CHName             =  "CHName_";
        private readonly string CHRxGroList        =  "CHRxGroList_";
        private readonly string CHRxGroListIndex   =  "CHRxGroListIndex_";
        private readonly string CHScanList         =  "CHScanList_";
        private readonly string CHType             =  "CHType_";
        private readonly string CallEnd            =  "CallEnd_";
        private readonly string CodeplugPW         =  "CodeplugPW_";
        private readonly string ComHomeKeyIndex    =  "ComHomeKeyIndex_";
        private readonly string ComPriorityCHIndex =  "ComPriorityCHIndex_";
        private readonly string ComSetKey1Index    =  "ComSetKey1Index_";
        private readonly string ComSetKey2Index    =  "ComSetKey2Index_";
        private readonly string ComSpecifiedCHIndex=  "ComSpecifiedCHIndex_";
        private readonly string ConfirmPW          =  "ConfirmPW_";
        private readonly string Contact            =  "Contact";
        private readonly string ContactID          =  "ContactID_";
        private readonly string ContactName        =  "ContactName_";
        private readonly string ContactNo          =  "ContactNo_";
        private readonly string ContactType        =  "ContactType_";
        private readonly string ConversationEnd    =  "ConversationEnd_";
        private readonly string DSPVersion         =  "DSPVersion_";
        private readonly string DigitalLock        =  "DigitalLock_";
        private readonly string ESCAlert           =  "ESCAlert_";
        private readonly string FimVersion         =  "FimVersion_";
        private readonly string FreqLow            =  "FreqLow_";
        private readonly string FreqRange          =  "FreqRange_";
        private readonly string FreqUp             =  "FreqUp_";
        private readonly string GroCallTime        =  "GroCallTime_";
        private readonly string GroupCall          =  "GroupCall_";
        private readonly string GroupMember        =  "GroupMember_";
        private readonly string GroupMemberNo      =  "GroupMemberNo_";
        private readonly string HomeChMode         =  "HomeChMode_";
        private readonly string HomeKey            =  "HomeKey_";
        private const int    HomeKey_Index         =        22;
        private readonly string InSMSContent       =  "InSMSContent_";
        private readonly string InSMSNo            =  "InSMSNo_";
        private readonly string InSMSStatus        =  "InSMSStatus_";
        private readonly string InSenderID         =  "InSenderID_";
        private readonly string InterferenceSuppressor =  "InterferenceSuppressor_";
        private readonly string KeyLock            =  "KeyLock_";
        private readonly string KeyTone            =  "KeyTone_";
        private readonly string LPA                =  "LPA_";
        private readonly string LPB                =  "LPB_";
        private readonly string LPC                =  "LPC_";
        private readonly string LPSB1              =  "LPSB1_";
        private readonly string LPSB2              =  "LPSB2_";
        private readonly string Language           =  "Language_";
        private readonly string LastProgramData    =  "LastProgramData_";
        private readonly string LongKeyTime        =  "LongKeyTime_";
        private readonly string MRMode             =  "MRMode_";
        private readonly string MenuReset          =  "MenuReset_";
        private readonly string MixModeTime        =  "MixModeTime_";
        private readonly string ModeName           =  "ModeName_";
        private const string A1D_FREQ_NONE = "0.000000";        //未使用信道的频率
        private readonly string NONEDATA           =  "______";
        private readonly string OACSU              =  "OACSU_";
        private readonly string OnDisplay          =  "OnDisplay_";
        private readonly string OutSMSContent      =  "OutSMSContent_";
        private readonly string OutSMSNo           =  "OutSMSNo_";
        private const int    PANEL_MAX_NUM          =   13;
        private readonly string PTTID              =  "PTTID_";
        private readonly string PWRChIndex         =  "PWRChIndex_";
        private readonly string PWRZone            =  "PWRZone_";
        private readonly string PowerOn            =  "PowerOn_";
        private readonly string PreambleTime       =  "PreambleTime_";
        private readonly string PriCallTime        =  "PriCallTime_";
        private readonly string PriorityCH         =  "PriorityCH_";
        private readonly string PriorityScanTime   =  "PriorityScanTime_";
        private readonly string PrivateCall        =  "PrivateCall_";
        private readonly string PwrOnContent       =  "PwrOnContent_";
        private readonly string RadioAlias          =  "RadioAlias_";
        private readonly string RadioDataVersion   =  "RadioDataVersion_";
        private readonly string RadioID            =  "RadioID_";
        private readonly string RecordingStandby   =  "RecordingStandby_";
        private readonly string RemoteMonitor      =  "RemoteMonitor_";
        private readonly string RepeatMode         =  "RepeatMode_";
        private readonly string ResumeDelayTime    =  "ResumeDelayTime_";
        private readonly string ReverseBurst       =  "ReverseBurst_";
        private readonly string RxColourCode       =  "RxColourCode_";
        private readonly string RxFreq             =  "RxFreq_";
        private readonly string RxGroListNo        =  "RxGroListNo_";
        private readonly string RxGroName          =  "RxGroName_";
        private readonly string RxGroNameIndex     =  "RxGroNameIndex_";
        private readonly string RxLED              =  "RxLED_";
        private readonly string RxPL               =  "RxPL_";
        private readonly string SMSDataType        =  "SMSDataType_";
        private readonly string SMSTone            =  "SMSTone_";
        private readonly string SPA                =  "SPA_";
        private readonly string SPB                =  "SPB_";
        private readonly string SPC                =  "SPC_";
        private readonly string SPSB1              =  "SPSB1_";
        private readonly string SPSB2              =  "SPSB2_";
        private readonly string SQLevel            =  "SQLevel_";
        private readonly string SaveModeDelay      =  "SaveModeDelay_";
        private readonly string ScanMode           =  "ScanMode_";
        private readonly string ScanStatus         =  "ScanStatus_";
        private readonly string SelectZone         =  "SelectZone_";
        private readonly string Sensitivity        =  "Sensitivity_";
        private readonly string SerialNo           =  "SerialNo_";
        private readonly string ServiceInfo        =   "ServiceInfo_";
        private readonly string ServicePassWd      =   "ServicePassWd_";
        private readonly string ServicePassWord        =       "MAGA1D";
        private readonly string SetKey1            =  "SetKey1_";
        private const int    SetKey1_Index         =        23;
        private readonly string SetKey2            =  "SetKey2_";
        private const int    SetKey2_Index         =        24;
        private readonly string SpecifiedCH        =  "SpecifiedCH_";
        private readonly string SpecifiedCHlist    =  "SpecifiedCHlist_";
        private readonly string SquelchMode        =  "SquelchMode_";
        private readonly string StayTime           =  "StayTime_";
        private readonly string StunDecode         =  "StunDecode_";
        private readonly string StunType           =  "StunType_";
        private readonly string TOT                =  "TOT_";
        private readonly string TOTReKey           =  "TOTReKey_";
        private readonly string TOTReset           =  "TOTReset_";
        private readonly string TOTWaming          =  "TOTWaming_";
        private const int TVIS_STATEIMAGEMASK       =       0xF000;
        private const int TVM_SETITEM               =       (TV_FIRST + 63);
        private readonly string TalkAround         =  "TalkAround_";
        private readonly string Tone               =  "Tone_";
        private readonly string ToneMode           =  "ToneMode_";
        private readonly string Tone_Led           =  "Tone_Led";
        private const int    Tree_ChannelInfo       =   10;
        private const int    Tree_UserDefDPL        =   12;
        private const int    Tree_UserDefPL         =   11;
        private readonly string TxColourCode       =  "TxColourCode_";
        private readonly string TxDelTime          =  "TxDelTime_";
        private readonly string TxDesigCH          =  "TxDesigCH_";
        private readonly string TxFreq             =  "TxFreq_";
        private readonly string TxLED              =  "TxLED_";
        private readonly string TxName             =  "TxName_";
        private readonly string TxNameIndex        =  "TxNameIndex_";
        private readonly string TxPL               =  "TxPL_";
        private readonly string TxPower            =  "TxPower_";
        private readonly string UDef124            =  "UDef124_";
        private readonly string UDef125            =  "UDef125_";
        private readonly string UDef126            =  "UDef126_";
        private readonly string UDef127            =  "UDef127_";
        private readonly string UDef128            =  "UDef128_";
        private readonly string UDef129            =  "UDef129_";
        private readonly string VOX                =  "VOX_";
        private readonly string VOXDelayTime       =  "VOXDelayTime_";
        private readonly string VerifyPW           =  "VerifyPW_";
        private readonly string VocoderType        =  "VocoderType_";
        private readonly string VoiceDelTime       =  "VoiceDelTime_";
        private readonly string VoicePrompt        =  "VoicePrompt_";
        private readonly string WakeupHead         =  "WakeupHead_";
        private readonly string Warning               =    "警告";
        private readonly string WorkZone           =  "WorkZone_";
        private readonly string callmode           =  "CallMode_";
        private readonly string calltable          =  "CallTable_";
        private readonly string calltype           =  "CallType_";
        private readonly string sms                =  "SMS_";

        private const int TV_FIRST = 0x1100;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public String lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);

        private Panel[] panels;
        private int tag;
        private int g_A1D_SelectTreeNo = 1;
        private int g_A1D_CurrentChIndex = 0;
        private int g_A1D_CurrentScanIndex = 0;

        private bool g_KeyPress = false;
        private bool g_CannelKeyPress = false;
        private bool g_CombKeyPress = false;
        private bool g_IsPromptOn = false;
        private bool b_PromptMSG = false;
        private System.Timers.Timer PromptClearTimer;
        private string MSG_Temp;
        private string Rich_Temp;
        private bool A1D_DeleteContact_FLAG = false;
        private bool A1D_DigitalContact_PressCtrl_FLAG = false;

        private int AvailCH_MAX_NUM;
        private int CHMember_MAX_NUM;
        private int PrioCH_MAX_NUM;
        private int SpeciCH_MAX_NUM;
        private int AvaildCH_SelNo;
        private int CHMember_SelNo;
        private int CH_NO;

        private bool g_CallTableComEnable = false;
        private bool g_CallTableComSel = false;
        private bool g_CallTypeComEnable = false;
        private bool g_SMSComEnable = false;
        private bool g_SMSComSel = false;
        private bool g_OneKeyCall1_En = false;
        private bool g_OneKeyCall2_En = false;
        private bool g_OneKeyCall3_En = false;
        private bool g_OneKeyCall4_En = false;
        private bool g_OneKeyCall5_En = false;
        private bool g_OneKeyCall6_En = false;

        // 参数文件
        internal int DataTotal;
        private int SetIndex = 0;
        private int Bytelength;
        private int Rd_FileCheckSUM;
        private int checkSUM;
        private string str_checkSUM;
        private string str_Bytelength;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel_Show;
        private System.Windows.Forms.Panel panel_CFBasicSetting;
        private System.Windows.Forms.CheckBox checkBox_DisConnect;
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
        private System.Windows.Forms.Panel panel_ProgKey;
        private System.Windows.Forms.ComboBox comboBox_SMS;
        private System.Windows.Forms.ComboBox comboBox_CallType;
        private System.Windows.Forms.ComboBox comboBox_CallTable;
        private System.Windows.Forms.ComboBox comboBox_SetKeyTwo;
        private System.Windows.Forms.Label label_SetKeyTwo;
        private System.Windows.Forms.ComboBox comboBox_CallMode;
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
        private System.Windows.Forms.ComboBox comboBox_LongKeyTime;
        private System.Windows.Forms.Label label_LongKTime;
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
        private System.Windows.Forms.Panel panel_SMSSetting;
        private System.Windows.Forms.Label label_InBox;
        private System.Windows.Forms.Button button_SMSAdd;
        private System.Windows.Forms.Label label_OutBox;
        private System.Windows.Forms.DataGridView dataGridView_InBox;
        private System.Windows.Forms.Button button_SMSDelete;
        private System.Windows.Forms.DataGridView dataGridView_OutBox;
        private System.Windows.Forms.Button button_SMSClear;
        private System.Windows.Forms.Button button_inboxclear;
        private System.Windows.Forms.Button button_inboxdel;
        private System.Windows.Forms.Panel panel_RecGroup;
        private System.Windows.Forms.Button button_RxListDel;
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
        private System.Windows.Forms.Panel panel_DigitalContact;
        private System.Windows.Forms.ComboBox comboBox_gCallPriority;
        private System.Windows.Forms.ComboBox comboBox_ContactType;
        private SyveTro.MyDataGridView dataGridView_DigitalContact;
        private System.Windows.Forms.Button button_ContactClear;
        private System.Windows.Forms.Button button_ContactAdd;
        private System.Windows.Forms.Button button_ContactDel;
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
        private System.Windows.Forms.Label label_Focus;
        private System.Windows.Forms.Panel panel_RadioInfo;
        private System.Windows.Forms.TextBox textBox_FMID;
        private System.Windows.Forms.Label label_firversion;
        private System.Windows.Forms.Label label_serialno;
        private System.Windows.Forms.Label label_modelname;
        private System.Windows.Forms.RichTextBox richTextBox_ServiceInfo;
        private System.Windows.Forms.Label label_dspversion;
        private System.Windows.Forms.TextBox textBox_ServicePWd;
        private System.Windows.Forms.Label label_freqrange;
        private System.Windows.Forms.Label label_dataversion;
        private System.Windows.Forms.TextBox textBox_LastProData;
        private System.Windows.Forms.Label label_ProgramData;
        private System.Windows.Forms.TextBox textBox_RadioDataVersion;
        private System.Windows.Forms.TextBox textBox_FreqRange;
        private System.Windows.Forms.Label label_ServicePassword;
        private System.Windows.Forms.TextBox textBox_DSPVersion;
        private System.Windows.Forms.Label label_ServiceInfo;
        private System.Windows.Forms.TextBox textBox_FirmVersion;
        private System.Windows.Forms.TextBox textBox_SerialNo;
        private System.Windows.Forms.TextBox textBox_ModelName;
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
        private System.Windows.Forms.CheckBox checkBox_SAutoScan;
        private System.Windows.Forms.ComboBox comboBox_AutoScanCH;
        private System.Windows.Forms.Label label_SAutoScan;
        private System.Windows.Forms.Panel panel_BasicPara;
        private System.Windows.Forms.TextBox textBox_PwOnContent;
        private System.Windows.Forms.TextBox textBox_VerifyPWd;
        private System.Windows.Forms.Label label_PwrOnContent;
        private System.Windows.Forms.TextBox textBox_CodePlugPWd;
        private System.Windows.Forms.TextBox textBox_VoxDelayTime;
        private System.Windows.Forms.Label label_VerifyPW;
        private System.Windows.Forms.Button button_DelRecord;
        private System.Windows.Forms.ComboBox comboBox_KeyLock;
        private System.Windows.Forms.Label label_CodePW;
        private System.Windows.Forms.ComboBox comboBox_VOXSensit;
        private System.Windows.Forms.ComboBox comboBox_RecordingStandby;
        private System.Windows.Forms.ComboBox comboBox_MenuReTime;
        private System.Windows.Forms.ComboBox comboBox_ESCAlert;
        private System.Windows.Forms.ComboBox comboBox_SBatDelay;
        private System.Windows.Forms.ComboBox comboBox_Interfer;
        private System.Windows.Forms.ComboBox comboBox_RemoteMonitor;
        private System.Windows.Forms.ComboBox comboBox_OnDisplay;
        private System.Windows.Forms.ComboBox comboBox_TOT;
        private System.Windows.Forms.Label label_OnDisplay;
        private System.Windows.Forms.ComboBox comboBox_BackLightTime;
        private System.Windows.Forms.Label label_Interfer;
        private System.Windows.Forms.ComboBox comboBox_TOTWarning;
        private System.Windows.Forms.Label label_ESCAlert;
        private System.Windows.Forms.Label label_RecordingStandby;
        private System.Windows.Forms.ComboBox comboBox_TOTReKey;
        private System.Windows.Forms.ComboBox comboBox_MenuLanguage;
        private System.Windows.Forms.ComboBox comboBox_BackLight;
        private System.Windows.Forms.ComboBox comboBox_ReverseBurst;
        private System.Windows.Forms.ComboBox comboBox_VOX;
        private System.Windows.Forms.Label label_RemoteMonitor;
        private System.Windows.Forms.ComboBox comboBox_SBatModel;
        private System.Windows.Forms.ComboBox comboBox_TOTReset;
        private System.Windows.Forms.Label label_KLock;
        private System.Windows.Forms.Label label_VOXDelay;
        private System.Windows.Forms.ComboBox comboBox_SQLevel;
        private System.Windows.Forms.Label label_MenuLanguage;
        private System.Windows.Forms.Label label_Sensitivity;
        private System.Windows.Forms.Label label_MenuReTime;
        private System.Windows.Forms.Label label_TailClear;
        private System.Windows.Forms.Label label_BLTime;
        private System.Windows.Forms.Label label_VOX;
        private System.Windows.Forms.Label label_TOTReset;
        private System.Windows.Forms.Label label_TOTWarning;
        private System.Windows.Forms.Label label_BL;
        private System.Windows.Forms.Label label_TOTReKey;
        private System.Windows.Forms.Label label_BatDelay;
        private System.Windows.Forms.Label label_TOT;
        private System.Windows.Forms.Label label_Bat;
        private System.Windows.Forms.Label label_SQ;
        private System.Windows.Forms.Label label_TreeName;
        private System.Windows.Forms.ImageList imageList2;

        /// <summary>
        /// 主窗口打开参数文件: 载入参数并刷新界面
        /// </summary>
        public void A1D_OpenPara(string[] para)
        {
            A1D_Set_DefPara(para);
            UpdataCallTableContact();
            A1D_BasicPara_ComponentInit();
            A1D_CFRXGRPList_ComponentInit();
            A1D_ChInfo_ComponentInit();
            A1D_DLDPL_ComponentInit();
            A1D_UIDis(g_A1D_SelectTreeNo);
        }
    }
}

namespace PublicClass
{
    /// <summary>
    /// 列表个数 (A1D 只有一个扫描列表)
    /// </summary>
    public static class Number_List
    {
        public const int NUMBER_ONE = 1;
    }

    /// <summary>
    /// 服务信息状态 (RadioInfo.int_ServInfoStatus)
    /// </summary>
    public enum ServInfoStatus
    {
        Unchanged = 0,
        Changed = 1,
    }
}
