/*
 * Builds the programming form's layout: a tree of setting sections beside panels of controls,
 * wired to tree-selection handlers.
 */
using System.Collections.Generic;
using System.Data.Sql;
using System.Data.SQLite;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        #region [InitializeComponent]
        /// <summary>
        /// Each tree node's Tag holds a string code; channel nodes use zero-based indexes "0" to
        /// "31".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("对讲机信息", 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("基本参数", 2, 2);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("提示音和指示灯", 3, 3);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("基本设置", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("扫描列表 1", 4, 4);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("扫描列表 2", 4, 4);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("扫描", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("可编程按键", 5, 5);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("基本设置", 7, 7);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("数字联系人", 8, 8);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("数字接收组列表", 9, 9);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("短信设定", Tree_ChannelInfo, Tree_ChannelInfo);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("CF12.5服务", 6, 6, new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("信道 01", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("信道 02", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("信道 03", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("信道 04", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("信道 05", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("信道 06", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("信道 07", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("信道 08", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("信道 09", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("信道 10", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("信道 11", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("信道 12", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("信道 13", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("信道 14", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("信道 15", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("信道 16", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("一区", 15, 15, new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28,
            treeNode29});
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("信道 17", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("信道 18", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("信道 19", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("信道 20", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("信道 21", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("信道 22", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("信道 23", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("信道 24", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("信道 25", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("信道 26", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("信道 27", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("信道 28", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("信道 29", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("信道 30", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("信道 31", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("信道 32", PANEL_MAX_NUM, PANEL_MAX_NUM);
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("二区", 15, 15, new System.Windows.Forms.TreeNode[] {
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35,
            treeNode36,
            treeNode37,
            treeNode38,
            treeNode39,
            treeNode40,
            treeNode41,
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("区域", Tree_UserDefDPL, Tree_UserDefDPL, new System.Windows.Forms.TreeNode[] {
            treeNode30,
            treeNode47});
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("信道信息", Tree_UserDefPL, Tree_UserDefPL, new System.Windows.Forms.TreeNode[] {
            treeNode48});
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("用户自设PL", A2DA_PowOnContent_MAXBYTE, A2DA_PowOnContent_MAXBYTE);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A2DAForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel_Show = new System.Windows.Forms.Panel();
            this.panel_CFBasicSetting = new System.Windows.Forms.Panel();
            this.checkBox_DisConnect = new System.Windows.Forms.CheckBox();
            this.checkBox_OACSU = new System.Windows.Forms.CheckBox();
            this.label_RadioAlias = new System.Windows.Forms.Label();
            this.checkBox_StunDecode = new System.Windows.Forms.CheckBox();
            this.label_RadioID = new System.Windows.Forms.Label();
            this.checkBox_AllCallPermi = new System.Windows.Forms.CheckBox();
            this.label_TxCarrierTime = new System.Windows.Forms.Label();
            this.comboBox_SMSData = new System.Windows.Forms.ComboBox();
            this.label_GroupCallTime = new System.Windows.Forms.Label();
            this.comboBox_VocodeType = new System.Windows.Forms.ComboBox();
            this.label_MixModelTime = new System.Windows.Forms.Label();
            this.comboBox_RepeatModel = new System.Windows.Forms.ComboBox();
            this.label_ACKRetriesTimes = new System.Windows.Forms.Label();
            this.comboBox_WakeupHead = new System.Windows.Forms.ComboBox();
            this.label_TxDelyTime = new System.Windows.Forms.Label();
            this.comboBox_StunType = new System.Windows.Forms.ComboBox();
            this.label_RelayModel = new System.Windows.Forms.Label();
            this.comboBox_TxDelTime = new System.Windows.Forms.ComboBox();
            this.label_SMSType = new System.Windows.Forms.Label();
            this.comboBox_ACKReplyTime = new System.Windows.Forms.ComboBox();
            this.label_AllCallID = new System.Windows.Forms.Label();
            this.comboBox_ACKRetriesTimes = new System.Windows.Forms.ComboBox();
            this.label_VoiceDelTime = new System.Windows.Forms.Label();
            this.comboBox_ACKWaitTime = new System.Windows.Forms.ComboBox();
            this.label_PrivateCallTime = new System.Windows.Forms.Label();
            this.comboBox_MixModelTime = new System.Windows.Forms.ComboBox();
            this.label_ACKWaitTime = new System.Windows.Forms.Label();
            this.comboBox_PrivateCallTime = new System.Windows.Forms.ComboBox();
            this.label_ACKReplyTime = new System.Windows.Forms.Label();
            this.comboBox_GroupCallTime = new System.Windows.Forms.ComboBox();
            this.label_WakeupHead = new System.Windows.Forms.Label();
            this.comboBox_VoiceDelTime = new System.Windows.Forms.ComboBox();
            this.label_StunType = new System.Windows.Forms.Label();
            this.comboBox_PreambleTime = new System.Windows.Forms.ComboBox();
            this.label_VocodeType = new System.Windows.Forms.Label();
            this.textBox_RadioID = new System.Windows.Forms.TextBox();
            this.textBox_RadioAlias = new System.Windows.Forms.TextBox();
            this.textBox_AllCallID = new System.Windows.Forms.TextBox();
            this.panel_SMSSetting = new System.Windows.Forms.Panel();
            this.checkBox_inboxclear = new System.Windows.Forms.CheckBox();
            this.label_InBox = new System.Windows.Forms.Label();
            this.button_SMSAdd = new System.Windows.Forms.Button();
            this.label_OutBox = new System.Windows.Forms.Label();
            this.dataGridView_InBox = new System.Windows.Forms.DataGridView();
            this.button_SMSDelete = new System.Windows.Forms.Button();
            this.dataGridView_OutBox = new System.Windows.Forms.DataGridView();
            this.button_SMSClear = new System.Windows.Forms.Button();
            this.panel_RecGroup = new System.Windows.Forms.Panel();
            this.button_RxListDel = new System.Windows.Forms.Button();
            this.label_ContactMember = new System.Windows.Forms.Label();
            this.button_RxListClear = new System.Windows.Forms.Button();
            this.label_ContactAvaila = new System.Windows.Forms.Label();
            this.button_RxListAdd = new System.Windows.Forms.Button();
            this.listBox_ContactMember = new System.Windows.Forms.ListBox();
            this.listBox_ContactAvaila = new System.Windows.Forms.ListBox();
            this.label_RxGroName = new System.Windows.Forms.Label();
            this.button_RxGroRemove = new System.Windows.Forms.Button();
            this.comboBox_RxGroName = new System.Windows.Forms.ComboBox();
            this.button_RxGroAdd = new System.Windows.Forms.Button();
            this.panel_UserDefDPL = new System.Windows.Forms.Panel();
            this.textBox_DPL219 = new System.Windows.Forms.TextBox();
            this.textBox_DPL218 = new System.Windows.Forms.TextBox();
            this.textBox_DPL215 = new System.Windows.Forms.TextBox();
            this.textBox_DPL217 = new System.Windows.Forms.TextBox();
            this.label_DPL214 = new System.Windows.Forms.Label();
            this.textBox_DPL216 = new System.Windows.Forms.TextBox();
            this.label_DPL215 = new System.Windows.Forms.Label();
            this.label_DPL216 = new System.Windows.Forms.Label();
            this.textBox_DPL214 = new System.Windows.Forms.TextBox();
            this.label_DPL217 = new System.Windows.Forms.Label();
            this.label_DPL218 = new System.Windows.Forms.Label();
            this.label_DPL219 = new System.Windows.Forms.Label();
            this.panel_DigitalContact = new System.Windows.Forms.Panel();
            this.comboBox_gCallPriority = new System.Windows.Forms.ComboBox();
            this.comboBox_ContactType = new System.Windows.Forms.ComboBox();
            this.dataGridView_DigitalContact = new MyDataGridView();
            this.button_ContactClear = new System.Windows.Forms.Button();
            this.button_ContactAdd = new System.Windows.Forms.Button();
            this.button_ContactDel = new System.Windows.Forms.Button();
            this.panel_UserDefPL = new System.Windows.Forms.Panel();
            this.textBox_UDef129 = new System.Windows.Forms.TextBox();
            this.textBox_UDef128 = new System.Windows.Forms.TextBox();
            this.textBox_UDef125 = new System.Windows.Forms.TextBox();
            this.textBox_UDef127 = new System.Windows.Forms.TextBox();
            this.label_UDef1 = new System.Windows.Forms.Label();
            this.textBox_UDef126 = new System.Windows.Forms.TextBox();
            this.label_UDef2 = new System.Windows.Forms.Label();
            this.label_UDef3 = new System.Windows.Forms.Label();
            this.textBox_UDef124 = new System.Windows.Forms.TextBox();
            this.label_UDef4 = new System.Windows.Forms.Label();
            this.label_UDef5 = new System.Windows.Forms.Label();
            this.label_UDef6 = new System.Windows.Forms.Label();
            this.label_Focus = new System.Windows.Forms.Label();
            this.panel_RadioInfo = new System.Windows.Forms.Panel();
            this.textBox_FMID = new System.Windows.Forms.TextBox();
            this.label_firversion = new System.Windows.Forms.Label();
            this.label_serialno = new System.Windows.Forms.Label();
            this.label_modelname = new System.Windows.Forms.Label();
            this.richTextBox_ServiceInfo = new System.Windows.Forms.RichTextBox();
            this.label_dspversion = new System.Windows.Forms.Label();
            this.textBox_ServicePWd = new System.Windows.Forms.TextBox();
            this.label_freqrange = new System.Windows.Forms.Label();
            this.label_dataversion = new System.Windows.Forms.Label();
            this.textBox_LastProData = new System.Windows.Forms.TextBox();
            this.label_ProgramData = new System.Windows.Forms.Label();
            this.textBox_RadioDataVersion = new System.Windows.Forms.TextBox();
            this.textBox_FreqRange = new System.Windows.Forms.TextBox();
            this.label_ServicePassword = new System.Windows.Forms.Label();
            this.textBox_DSPVersion = new System.Windows.Forms.TextBox();
            this.label_ServiceInfo = new System.Windows.Forms.Label();
            this.textBox_FirmVersion = new System.Windows.Forms.TextBox();
            this.textBox_SerialNo = new System.Windows.Forms.TextBox();
            this.textBox_ModelName = new System.Windows.Forms.TextBox();
            this.panel_BPToneLed = new System.Windows.Forms.Panel();
            this.groupBox_Led = new System.Windows.Forms.GroupBox();
            this.checkBox_BatLowLed = new System.Windows.Forms.CheckBox();
            this.checkBox_ScanLed = new System.Windows.Forms.CheckBox();
            this.checkBox_RxLed = new System.Windows.Forms.CheckBox();
            this.checkBox_TxLed = new System.Windows.Forms.CheckBox();
            this.checkBox_AllLed = new System.Windows.Forms.CheckBox();
            this.groupBox_Tone = new System.Windows.Forms.GroupBox();
            this.comboBox_ToneModel = new System.Windows.Forms.ComboBox();
            this.comboBox_VoicePrompt = new System.Windows.Forms.ComboBox();
            this.label_ToneModel = new System.Windows.Forms.Label();
            this.label_Voice = new System.Windows.Forms.Label();
            this.checkBox_SMSTone = new System.Windows.Forms.CheckBox();
            this.checkBox_ConvEndTone = new System.Windows.Forms.CheckBox();
            this.checkBox_CallEndTone = new System.Windows.Forms.CheckBox();
            this.checkBox_GroCall = new System.Windows.Forms.CheckBox();
            this.checkBox_PriCall = new System.Windows.Forms.CheckBox();
            this.checkBox_KeyTone = new System.Windows.Forms.CheckBox();
            this.checkBox_BatLowTone = new System.Windows.Forms.CheckBox();
            this.checkBox_PwOn = new System.Windows.Forms.CheckBox();
            this.checkBox_Tone = new System.Windows.Forms.CheckBox();
            this.panel_Scan = new System.Windows.Forms.Panel();
            this.label_CHMember = new System.Windows.Forms.Label();
            this.listBox_AvaildCH = new System.Windows.Forms.ListBox();
            this.label_AvaildCH = new System.Windows.Forms.Label();
            this.label_SpeCH = new System.Windows.Forms.Label();
            this.listBox_CHMember = new System.Windows.Forms.ListBox();
            this.label_StayTime = new System.Windows.Forms.Label();
            this.label_PriCH = new System.Windows.Forms.Label();
            this.comboBox_SpecifiedCH = new System.Windows.Forms.ComboBox();
            this.label_FlyBack = new System.Windows.Forms.Label();
            this.comboBox_PriorityCH = new System.Windows.Forms.ComboBox();
            this.label_TxDesCH = new System.Windows.Forms.Label();
            this.comboBox_TxDesCH = new System.Windows.Forms.ComboBox();
            this.label_ResumeDel = new System.Windows.Forms.Label();
            this.button_ScanRemove = new System.Windows.Forms.Button();
            this.label_ScanModel = new System.Windows.Forms.Label();
            this.comboBox_ResumeDelay = new System.Windows.Forms.ComboBox();
            this.comboBox_ScanModel = new System.Windows.Forms.ComboBox();
            this.button_ScanAdd = new System.Windows.Forms.Button();
            this.comboBox_StayTime = new System.Windows.Forms.ComboBox();
            this.comboBox_PrioScanTime = new System.Windows.Forms.ComboBox();
            this.panel_BasicPara = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_PwOnContent = new System.Windows.Forms.TextBox();
            this.textBox_VerifyPWd = new System.Windows.Forms.TextBox();
            this.label_PwrOnContent = new System.Windows.Forms.Label();
            this.textBox_CodePlugPWd = new System.Windows.Forms.TextBox();
            this.textBox_VoxDelayTime = new System.Windows.Forms.TextBox();
            this.label_VerifyPW = new System.Windows.Forms.Label();
            this.button_DelRecord = new System.Windows.Forms.Button();
            this.comboBox_KeyLock = new System.Windows.Forms.ComboBox();
            this.label_CodePW = new System.Windows.Forms.Label();
            this.comboBox_VOXSensit = new System.Windows.Forms.ComboBox();
            this.comboBox_RecordingStandby = new System.Windows.Forms.ComboBox();
            this.comboBox_MenuReTime = new System.Windows.Forms.ComboBox();
            this.comboBox_ESCAlert = new System.Windows.Forms.ComboBox();
            this.comboBox_SBatDelay = new System.Windows.Forms.ComboBox();
            this.comboBox_Interfer = new System.Windows.Forms.ComboBox();
            this.comboBox_RemoteMonitor = new System.Windows.Forms.ComboBox();
            this.comboBox_OnDisplay = new System.Windows.Forms.ComboBox();
            this.comboBox_TOT = new System.Windows.Forms.ComboBox();
            this.label_OnDisplay = new System.Windows.Forms.Label();
            this.comboBox_BackLightTime = new System.Windows.Forms.ComboBox();
            this.label_Interfer = new System.Windows.Forms.Label();
            this.comboBox_TOTWarning = new System.Windows.Forms.ComboBox();
            this.label_ESCAlert = new System.Windows.Forms.Label();
            this.label_RecordingStandby = new System.Windows.Forms.Label();
            this.comboBox_TOTReKey = new System.Windows.Forms.ComboBox();
            this.comboBox_MenuLanguage = new System.Windows.Forms.ComboBox();
            this.comboBox_BackLight = new System.Windows.Forms.ComboBox();
            this.comboBox_ReverseBurst = new System.Windows.Forms.ComboBox();
            this.comboBox_VOX = new System.Windows.Forms.ComboBox();
            this.label_RemoteMonitor = new System.Windows.Forms.Label();
            this.comboBox_SBatModel = new System.Windows.Forms.ComboBox();
            this.comboBox_TOTReset = new System.Windows.Forms.ComboBox();
            this.label_KLock = new System.Windows.Forms.Label();
            this.label_VOXDelay = new System.Windows.Forms.Label();
            this.comboBox_SQLevel = new System.Windows.Forms.ComboBox();
            this.label_MenuLanguage = new System.Windows.Forms.Label();
            this.label_Sensitivity = new System.Windows.Forms.Label();
            this.label_MenuReTime = new System.Windows.Forms.Label();
            this.label_TailClear = new System.Windows.Forms.Label();
            this.label_BLTime = new System.Windows.Forms.Label();
            this.label_VOX = new System.Windows.Forms.Label();
            this.label_TOTReset = new System.Windows.Forms.Label();
            this.label_TOTWarning = new System.Windows.Forms.Label();
            this.label_BL = new System.Windows.Forms.Label();
            this.label_TOTReKey = new System.Windows.Forms.Label();
            this.label_BatDelay = new System.Windows.Forms.Label();
            this.label_TOT = new System.Windows.Forms.Label();
            this.label_Bat = new System.Windows.Forms.Label();
            this.label_SQ = new System.Windows.Forms.Label();
            this.panel_ProgKey = new System.Windows.Forms.Panel();
            this.comboBox_SMS = new System.Windows.Forms.ComboBox();
            this.comboBox_CallType = new System.Windows.Forms.ComboBox();
            this.comboBox_CallTable = new System.Windows.Forms.ComboBox();
            this.comboBox_SetKeyTwo = new System.Windows.Forms.ComboBox();
            this.label_SetKeyTwo = new System.Windows.Forms.Label();
            this.comboBox_CallMode = new System.Windows.Forms.ComboBox();
            this.label_OneTouch = new System.Windows.Forms.Label();
            this.groupBox_ShortPress = new System.Windows.Forms.GroupBox();
            this.comboBox_SPC = new System.Windows.Forms.ComboBox();
            this.comboBox_SPB = new System.Windows.Forms.ComboBox();
            this.comboBox_SPSB2 = new System.Windows.Forms.ComboBox();
            this.comboBox_SPA = new System.Windows.Forms.ComboBox();
            this.comboBox_SPSB1 = new System.Windows.Forms.ComboBox();
            this.label_SPC = new System.Windows.Forms.Label();
            this.label_SPB = new System.Windows.Forms.Label();
            this.label_SPA = new System.Windows.Forms.Label();
            this.label_SPSB2 = new System.Windows.Forms.Label();
            this.label_SPSB1 = new System.Windows.Forms.Label();
            this.groupBox_LongPress = new System.Windows.Forms.GroupBox();
            this.comboBox_LongKeyTime = new System.Windows.Forms.ComboBox();
            this.label_LongKTime = new System.Windows.Forms.Label();
            this.comboBox_LPC = new System.Windows.Forms.ComboBox();
            this.comboBox_LPB = new System.Windows.Forms.ComboBox();
            this.comboBox_LPSB2 = new System.Windows.Forms.ComboBox();
            this.comboBox_LPA = new System.Windows.Forms.ComboBox();
            this.comboBox_LPSB1 = new System.Windows.Forms.ComboBox();
            this.label_LPC = new System.Windows.Forms.Label();
            this.label_LPB = new System.Windows.Forms.Label();
            this.label_LPA = new System.Windows.Forms.Label();
            this.label_LPSB2 = new System.Windows.Forms.Label();
            this.label_LPSB1 = new System.Windows.Forms.Label();
            this.dataGridView_OneKeySet = new System.Windows.Forms.DataGridView();
            this.comboBox_HomeKey = new System.Windows.Forms.ComboBox();
            this.label_HomeKey = new System.Windows.Forms.Label();
            this.label_SetKeyOne = new System.Windows.Forms.Label();
            this.comboBox_SetKeyOne = new System.Windows.Forms.ComboBox();
            this.panel_ChanInfo = new System.Windows.Forms.Panel();
            this.groupBox_DigitalData = new System.Windows.Forms.GroupBox();
            this.comboBox_DigLock = new System.Windows.Forms.ComboBox();
            this.comboBox_TxColourCode = new System.Windows.Forms.ComboBox();
            this.comboBox_RxColourCode = new System.Windows.Forms.ComboBox();
            this.comboBox_CHRxGroList = new System.Windows.Forms.ComboBox();
            this.comboBox_TxName = new System.Windows.Forms.ComboBox();
            this.label_DigLock = new System.Windows.Forms.Label();
            this.label_TxColourCode = new System.Windows.Forms.Label();
            this.label_RxColourCode = new System.Windows.Forms.Label();
            this.label_RxGroList = new System.Windows.Forms.Label();
            this.label_TxName = new System.Windows.Forms.Label();
            this.groupBox_GeneralData = new System.Windows.Forms.GroupBox();
            this.checkBox_AutoScan = new System.Windows.Forms.CheckBox();
            this.checkBox_TalkAround = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoSwitch = new System.Windows.Forms.CheckBox();
            this.textBox_TxFreq = new System.Windows.Forms.TextBox();
            this.textBox_RxFreq = new System.Windows.Forms.TextBox();
            this.textBox_CHName = new System.Windows.Forms.TextBox();
            this.comboBox_CHScanList = new System.Windows.Forms.ComboBox();
            this.comboBox_TxPW = new System.Windows.Forms.ComboBox();
            this.comboBox_CHType = new System.Windows.Forms.ComboBox();
            this.label_CHScanList = new System.Windows.Forms.Label();
            this.label_TxPW = new System.Windows.Forms.Label();
            this.label_CHType = new System.Windows.Forms.Label();
            this.label_TxFreq = new System.Windows.Forms.Label();
            this.label_RxFreq = new System.Windows.Forms.Label();
            this.label_CHName = new System.Windows.Forms.Label();
            this.groupBox_AnalogData = new System.Windows.Forms.GroupBox();
            this.comboBox_AnaLock = new System.Windows.Forms.ComboBox();
            this.comboBox_SquelchModel = new System.Windows.Forms.ComboBox();
            this.comboBox_PTTID = new System.Windows.Forms.ComboBox();
            this.comboBox_BandWidth = new System.Windows.Forms.ComboBox();
            this.comboBox_TxPL = new System.Windows.Forms.ComboBox();
            this.comboBox_RxPL = new System.Windows.Forms.ComboBox();
            this.label_Analock = new System.Windows.Forms.Label();
            this.label_SquelchModel = new System.Windows.Forms.Label();
            this.label_BandWidth = new System.Windows.Forms.Label();
            this.label_PTTID = new System.Windows.Forms.Label();
            this.label_TxPL = new System.Windows.Forms.Label();
            this.label_RxPL = new System.Windows.Forms.Label();
            this.label_TreeName = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel_Show.SuspendLayout();
            this.panel_CFBasicSetting.SuspendLayout();
            this.panel_SMSSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).BeginInit();
            this.panel_RecGroup.SuspendLayout();
            this.panel_UserDefDPL.SuspendLayout();
            this.panel_DigitalContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).BeginInit();
            this.panel_UserDefPL.SuspendLayout();
            this.panel_RadioInfo.SuspendLayout();
            this.panel_BPToneLed.SuspendLayout();
            this.groupBox_Led.SuspendLayout();
            this.groupBox_Tone.SuspendLayout();
            this.panel_Scan.SuspendLayout();
            this.panel_BasicPara.SuspendLayout();
            this.panel_ProgKey.SuspendLayout();
            this.groupBox_ShortPress.SuspendLayout();
            this.groupBox_LongPress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).BeginInit();
            this.panel_ChanInfo.SuspendLayout();
            this.groupBox_DigitalData.SuspendLayout();
            this.groupBox_GeneralData.SuspendLayout();
            this.groupBox_AnalogData.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1580, 714);
            this.splitContainer1.SplitterDistance = 226;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.BackColor = System.Drawing.Color.White;
            this.treeView1.ImageIndex = 15;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "RadioInfo";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Tag = "201";
            treeNode1.Text = "对讲机信息";
            treeNode2.ImageIndex = 2;
            treeNode2.Name = "BasicPra";
            treeNode2.SelectedImageIndex = 2;
            treeNode2.Tag = "202";
            treeNode2.Text = "基本参数";
            treeNode3.ImageIndex = 3;
            treeNode3.Name = Tone_Led;
            treeNode3.SelectedImageIndex = 3;
            treeNode3.Tag = "203";
            treeNode3.Text = "提示音和指示灯";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = BasicSet;
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Tag = "231";
            treeNode4.Text = "基本设置";
            treeNode5.ImageIndex = 4;
            treeNode5.Name = "ScanList1";
            treeNode5.SelectedImageIndex = 4;
            treeNode5.Tag = "204";
            treeNode5.Text = "扫描列表 1";
            treeNode6.ImageIndex = 4;
            treeNode6.Name = "ScanList2";
            treeNode6.SelectedImageIndex = 4;
            treeNode6.Tag = "204";
            treeNode6.Text = "扫描列表 2";
            treeNode7.ImageIndex = 4;
            treeNode7.Name = "Scan";
            treeNode7.SelectedImageIndex = 4;
            treeNode7.Tag = "204";
            treeNode7.Text = "扫描";
            treeNode8.ImageIndex = 5;
            treeNode8.Name = "programKey";
            treeNode8.SelectedImageIndex = 5;
            treeNode8.Tag = "205";
            treeNode8.Text = "可编程按键";
            treeNode9.ImageIndex = 7;
            treeNode9.Name = "CF12.5BasicSet";
            treeNode9.SelectedImageIndex = 7;
            treeNode9.Tag = "206";
            treeNode9.Text = "基本设置";
            treeNode10.ImageIndex = 8;
            treeNode10.Name = "CF12.5Contact";
            treeNode10.SelectedImageIndex = 8;
            treeNode10.Tag = "207";
            treeNode10.Text = "数字联系人";
            treeNode11.ImageIndex = 9;
            treeNode11.Name = "CF12.5RxGrpList";
            treeNode11.SelectedImageIndex = 9;
            treeNode11.Tag = "208";
            treeNode11.Text = "数字接收组列表";
            treeNode12.ImageIndex = Tree_ChannelInfo;
            treeNode12.Name = "CF12.5SMS";
            treeNode12.SelectedImageIndex = Tree_ChannelInfo;
            treeNode12.Tag = "209";
            treeNode12.Text = "短信设定";
            treeNode13.ImageIndex = 6;
            treeNode13.Name = "CF12.5Server";
            treeNode13.SelectedImageIndex = 6;
            treeNode13.Tag = "232";
            treeNode13.Text = "CF12.5服务";
            treeNode14.ImageIndex = PANEL_MAX_NUM;
            treeNode14.Name = "CH1";
            treeNode14.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode14.Tag = "0";
            treeNode14.Text = "信道 01";
            treeNode15.ImageIndex = PANEL_MAX_NUM;
            treeNode15.Name = "CH2";
            treeNode15.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode15.Tag = "1";
            treeNode15.Text = "信道 02";
            treeNode16.ImageIndex = PANEL_MAX_NUM;
            treeNode16.Name = "CH3";
            treeNode16.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode16.Tag = "2";
            treeNode16.Text = "信道 03";
            treeNode17.ImageIndex = PANEL_MAX_NUM;
            treeNode17.Name = "CH4";
            treeNode17.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode17.Tag = "3";
            treeNode17.Text = "信道 04";
            treeNode18.ImageIndex = PANEL_MAX_NUM;
            treeNode18.Name = "CH5";
            treeNode18.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode18.Tag = "4";
            treeNode18.Text = "信道 05";
            treeNode19.ImageIndex = PANEL_MAX_NUM;
            treeNode19.Name = "CH6";
            treeNode19.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode19.Tag = "5";
            treeNode19.Text = "信道 06";
            treeNode20.ImageIndex = PANEL_MAX_NUM;
            treeNode20.Name = "CH7";
            treeNode20.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode20.Tag = "6";
            treeNode20.Text = "信道 07";
            treeNode21.ImageIndex = PANEL_MAX_NUM;
            treeNode21.Name = "CH8";
            treeNode21.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode21.Tag = "7";
            treeNode21.Text = "信道 08";
            treeNode22.ImageIndex = PANEL_MAX_NUM;
            treeNode22.Name = "CH9";
            treeNode22.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode22.Tag = "8";
            treeNode22.Text = "信道 09";
            treeNode23.ImageIndex = PANEL_MAX_NUM;
            treeNode23.Name = "CH10";
            treeNode23.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode23.Tag = "9";
            treeNode23.Text = "信道 10";
            treeNode24.ImageIndex = PANEL_MAX_NUM;
            treeNode24.Name = "CH11";
            treeNode24.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode24.Tag = "10";
            treeNode24.Text = "信道 11";
            treeNode25.ImageIndex = PANEL_MAX_NUM;
            treeNode25.Name = "CH12";
            treeNode25.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode25.Tag = "11";
            treeNode25.Text = "信道 12";
            treeNode26.ImageIndex = PANEL_MAX_NUM;
            treeNode26.Name = "CH13";
            treeNode26.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode26.Tag = "12";
            treeNode26.Text = "信道 13";
            treeNode27.ImageIndex = PANEL_MAX_NUM;
            treeNode27.Name = "CH14";
            treeNode27.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode27.Tag = "13";
            treeNode27.Text = "信道 14";
            treeNode28.ImageIndex = PANEL_MAX_NUM;
            treeNode28.Name = "CH15";
            treeNode28.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode28.Tag = "14";
            treeNode28.Text = "信道 15";
            treeNode29.ImageIndex = PANEL_MAX_NUM;
            treeNode29.Name = "CH16";
            treeNode29.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode29.Tag = "15";
            treeNode29.Text = "信道 16";
            treeNode30.ImageIndex = 15;
            treeNode30.Name = "Zone1";
            treeNode30.SelectedImageIndex = 15;
            treeNode30.Tag = "234";
            treeNode30.Text = "一区";
            treeNode31.ImageIndex = PANEL_MAX_NUM;
            treeNode31.Name = "CH17";
            treeNode31.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode31.Tag = "16";
            treeNode31.Text = "信道 17";
            treeNode32.ImageIndex = PANEL_MAX_NUM;
            treeNode32.Name = "CH18";
            treeNode32.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode32.Tag = "17";
            treeNode32.Text = "信道 18";
            treeNode33.ImageIndex = PANEL_MAX_NUM;
            treeNode33.Name = "CH19";
            treeNode33.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode33.Tag = "18";
            treeNode33.Text = "信道 19";
            treeNode34.ImageIndex = PANEL_MAX_NUM;
            treeNode34.Name = "CH20";
            treeNode34.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode34.Tag = "19";
            treeNode34.Text = "信道 20";
            treeNode35.ImageIndex = PANEL_MAX_NUM;
            treeNode35.Name = "CH21";
            treeNode35.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode35.Tag = "20";
            treeNode35.Text = "信道 21";
            treeNode36.ImageIndex = PANEL_MAX_NUM;
            treeNode36.Name = "CH22";
            treeNode36.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode36.Tag = "21";
            treeNode36.Text = "信道 22";
            treeNode37.ImageIndex = PANEL_MAX_NUM;
            treeNode37.Name = "CH23";
            treeNode37.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode37.Tag = "22";
            treeNode37.Text = "信道 23";
            treeNode38.ImageIndex = PANEL_MAX_NUM;
            treeNode38.Name = "CH24";
            treeNode38.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode38.Tag = "23";
            treeNode38.Text = "信道 24";
            treeNode39.ImageIndex = PANEL_MAX_NUM;
            treeNode39.Name = "CH25";
            treeNode39.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode39.Tag = "24";
            treeNode39.Text = "信道 25";
            treeNode40.ImageIndex = PANEL_MAX_NUM;
            treeNode40.Name = "CH26";
            treeNode40.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode40.Tag = "25";
            treeNode40.Text = "信道 26";
            treeNode41.ImageIndex = PANEL_MAX_NUM;
            treeNode41.Name = "CH27";
            treeNode41.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode41.Tag = "26";
            treeNode41.Text = "信道 27";
            treeNode42.ImageIndex = PANEL_MAX_NUM;
            treeNode42.Name = "CH28";
            treeNode42.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode42.Tag = "27";
            treeNode42.Text = "信道 28";
            treeNode43.ImageIndex = PANEL_MAX_NUM;
            treeNode43.Name = "CH29";
            treeNode43.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode43.Tag = "28";
            treeNode43.Text = "信道 29";
            treeNode44.ImageIndex = PANEL_MAX_NUM;
            treeNode44.Name = "CH30";
            treeNode44.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode44.Tag = "29";
            treeNode44.Text = "信道 30";
            treeNode45.ImageIndex = PANEL_MAX_NUM;
            treeNode45.Name = "CH31";
            treeNode45.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode45.Tag = "30";
            treeNode45.Text = "信道 31";
            treeNode46.ImageIndex = PANEL_MAX_NUM;
            treeNode46.Name = "CH32";
            treeNode46.SelectedImageIndex = PANEL_MAX_NUM;
            treeNode46.Tag = "31";
            treeNode46.Text = "信道 32";
            treeNode47.ImageIndex = 15;
            treeNode47.Name = "Zone2";
            treeNode47.SelectedImageIndex = 15;
            treeNode47.Tag = "235";
            treeNode47.Text = "二区";
            treeNode48.ImageIndex = Tree_UserDefDPL;
            treeNode48.Name = "Zone";
            treeNode48.SelectedImageIndex = Tree_UserDefDPL;
            treeNode48.Tag = "233";
            treeNode48.Text = "区域";
            treeNode49.ImageIndex = Tree_UserDefPL;
            treeNode49.Name = CHInfo;
            treeNode49.SelectedImageIndex = Tree_UserDefPL;
            treeNode49.Tag = "210";
            treeNode49.Text = "信道信息";
            treeNode50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            treeNode50.ImageIndex = A2DA_PowOnContent_MAXBYTE;
            treeNode50.Name = "UseDef";
            treeNode50.SelectedImageIndex = A2DA_PowOnContent_MAXBYTE;
            treeNode50.Tag = "211";
            treeNode50.Text = "用户自设PL";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode4,
            treeNode7,
            treeNode8,
            treeNode13,
            treeNode49,
            treeNode50});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(226, 714);
            this.treeView1.TabIndex = 4;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(treeView1_DrawNode);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "radio1.gif");
            this.imageList1.Images.SetKeyName(1, "bsicset1.gif");
            this.imageList1.Images.SetKeyName(2, "setingpra.gif");
            this.imageList1.Images.SetKeyName(3, "tone1.gif");
            this.imageList1.Images.SetKeyName(4, "scan1.gif");
            this.imageList1.Images.SetKeyName(5, "prokey.gif");
            this.imageList1.Images.SetKeyName(6, "server.gif");
            this.imageList1.Images.SetKeyName(7, "cfsetpra.gif");
            this.imageList1.Images.SetKeyName(8, "contact1.gif");
            this.imageList1.Images.SetKeyName(9, "grolist1.gif");
            this.imageList1.Images.SetKeyName(Tree_ChannelInfo, "smsset.gif");
            this.imageList1.Images.SetKeyName(Tree_UserDefPL, "chinfo.gif");
            this.imageList1.Images.SetKeyName(Tree_UserDefDPL, "area.gif");
            this.imageList1.Images.SetKeyName(PANEL_MAX_NUM, "chno2.gif");
            this.imageList1.Images.SetKeyName(A2DA_PowOnContent_MAXBYTE, "C.JPG");
            this.imageList1.Images.SetKeyName(15, "none.JPG");
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.AutoScrollMinSize = new System.Drawing.Size(910, 600);
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer2.Panel1.Controls.Add(this.panel_Show);
            this.splitContainer2.Panel1.Controls.Add(this.label_TreeName);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer2.Panel2.Controls.Add(this.richTextBox1);
            this.splitContainer2.Size = new System.Drawing.Size(1350, 714);
            this.splitContainer2.SplitterDistance = 614;
            this.splitContainer2.TabIndex = 0;
            // 
            // panel_Show
            // 
            this.panel_Show.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Show.Controls.Add(this.panel_CFBasicSetting);
            this.panel_Show.Controls.Add(this.panel_SMSSetting);
            this.panel_Show.Controls.Add(this.panel_RecGroup);
            this.panel_Show.Controls.Add(this.panel_UserDefDPL);
            this.panel_Show.Controls.Add(this.panel_DigitalContact);
            this.panel_Show.Controls.Add(this.panel_UserDefPL);
            this.panel_Show.Controls.Add(this.label_Focus);
            this.panel_Show.Controls.Add(this.panel_RadioInfo);
            this.panel_Show.Controls.Add(this.panel_BPToneLed);
            this.panel_Show.Controls.Add(this.panel_Scan);
            this.panel_Show.Controls.Add(this.panel_BasicPara);
            this.panel_Show.Controls.Add(this.panel_ProgKey);
            this.panel_Show.Controls.Add(this.panel_ChanInfo);
            this.panel_Show.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Show.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Show.Location = new System.Drawing.Point(0, 41);
            this.panel_Show.Name = "panel_Show";
            this.panel_Show.Size = new System.Drawing.Size(1348, 571);
            this.panel_Show.TabIndex = 38;
            // 
            // panel_CFBasicSetting
            // 
            this.panel_CFBasicSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_CFBasicSetting.AutoSize = true;
            this.panel_CFBasicSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_DisConnect);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_OACSU);
            this.panel_CFBasicSetting.Controls.Add(this.label_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_StunDecode);
            this.panel_CFBasicSetting.Controls.Add(this.label_RadioID);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_AllCallPermi);
            this.panel_CFBasicSetting.Controls.Add(this.label_TxCarrierTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_SMSData);
            this.panel_CFBasicSetting.Controls.Add(this.label_GroupCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_VocodeType);
            this.panel_CFBasicSetting.Controls.Add(this.label_MixModelTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_RepeatModel);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKRetriesTimes);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_WakeupHead);
            this.panel_CFBasicSetting.Controls.Add(this.label_TxDelyTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_StunType);
            this.panel_CFBasicSetting.Controls.Add(this.label_RelayModel);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_TxDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_SMSType);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKReplyTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_AllCallID);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKRetriesTimes);
            this.panel_CFBasicSetting.Controls.Add(this.label_VoiceDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKWaitTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_PrivateCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_MixModelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKWaitTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_PrivateCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKReplyTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_GroupCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_WakeupHead);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_VoiceDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_StunType);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_PreambleTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_VocodeType);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioID);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_AllCallID);
            this.panel_CFBasicSetting.Location = new System.Drawing.Point(352, 256);
            this.panel_CFBasicSetting.Name = "panel_CFBasicSetting";
            this.panel_CFBasicSetting.Size = new System.Drawing.Size(602, 469);
            this.panel_CFBasicSetting.TabIndex = 33;
            // 
            // checkBox_DisConnect
            // 
            this.checkBox_DisConnect.AutoSize = true;
            this.checkBox_DisConnect.Location = new System.Drawing.Point(424, 284);
            this.checkBox_DisConnect.Name = "checkBox_DisConnect";
            this.checkBox_DisConnect.Size = new System.Drawing.Size(72, 16);
            this.checkBox_DisConnect.TabIndex = 37;
            this.checkBox_DisConnect.Text = "优先挂机";
            this.checkBox_DisConnect.UseVisualStyleBackColor = true;
            // 
            // checkBox_OACSU
            // 
            this.checkBox_OACSU.AutoSize = true;
            this.checkBox_OACSU.Location = new System.Drawing.Point(424, 264);
            this.checkBox_OACSU.Name = "checkBox_OACSU";
            this.checkBox_OACSU.Size = new System.Drawing.Size(78, 16);
            this.checkBox_OACSU.TabIndex = 36;
            this.checkBox_OACSU.Text = "OACSU机制";
            this.checkBox_OACSU.UseVisualStyleBackColor = true;
            // 
            // label_RadioAlias
            // 
            this.label_RadioAlias.Location = new System.Drawing.Point(7, 18);
            this.label_RadioAlias.Name = "label_RadioAlias";
            this.label_RadioAlias.Size = new System.Drawing.Size(161, Tree_UserDefDPL);
            this.label_RadioAlias.TabIndex = 0;
            this.label_RadioAlias.Text = "对讲机别名(最多16个字符)：";
            this.label_RadioAlias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_StunDecode
            // 
            this.checkBox_StunDecode.AutoSize = true;
            this.checkBox_StunDecode.Location = new System.Drawing.Point(424, 244);
            this.checkBox_StunDecode.Name = "checkBox_StunDecode";
            this.checkBox_StunDecode.Size = new System.Drawing.Size(102, 16);
            this.checkBox_StunDecode.TabIndex = 35;
            this.checkBox_StunDecode.Text = "遥毙/激活解码";
            this.checkBox_StunDecode.UseVisualStyleBackColor = true;
            // 
            // label_RadioID
            // 
            this.label_RadioID.Location = new System.Drawing.Point(37, 48);
            this.label_RadioID.Name = "label_RadioID";
            this.label_RadioID.Size = new System.Drawing.Size(131, Tree_UserDefDPL);
            this.label_RadioID.TabIndex = 1;
            this.label_RadioID.Text = "对讲机ID号(7个数字)：";
            this.label_RadioID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_AllCallPermi
            // 
            this.checkBox_AllCallPermi.AutoSize = true;
            this.checkBox_AllCallPermi.Location = new System.Drawing.Point(424, 223);
            this.checkBox_AllCallPermi.Name = "checkBox_AllCallPermi";
            this.checkBox_AllCallPermi.Size = new System.Drawing.Size(72, 16);
            this.checkBox_AllCallPermi.TabIndex = 34;
            this.checkBox_AllCallPermi.Text = "全呼允许";
            this.checkBox_AllCallPermi.UseVisualStyleBackColor = true;
            // 
            // label_TxCarrierTime
            // 
            this.label_TxCarrierTime.Location = new System.Drawing.Point(43, 108);
            this.label_TxCarrierTime.Name = "label_TxCarrierTime";
            this.label_TxCarrierTime.Size = new System.Drawing.Size(A2DA_CUSTOM_CTCSS_125, Tree_UserDefDPL);
            this.label_TxCarrierTime.TabIndex = 2;
            this.label_TxCarrierTime.Text = "发射预载波时间[ms]：";
            this.label_TxCarrierTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SMSData
            // 
            this.comboBox_SMSData.FormattingEnabled = true;
            this.comboBox_SMSData.Items.AddRange(new object[] {
            "DataType 1",
            "DataType 2"});
            this.comboBox_SMSData.Location = new System.Drawing.Point(424, 197);
            this.comboBox_SMSData.Name = "comboBox_SMSData";
            this.comboBox_SMSData.Size = new System.Drawing.Size(156, 20);
            this.comboBox_SMSData.TabIndex = 33;
            // 
            // label_GroupCallTime
            // 
            this.label_GroupCallTime.Location = new System.Drawing.Point(16, 168);
            this.label_GroupCallTime.Name = "label_GroupCallTime";
            this.label_GroupCallTime.Size = new System.Drawing.Size(152, 16);
            this.label_GroupCallTime.TabIndex = 3;
            this.label_GroupCallTime.Text = "组呼保持时间[s]：";
            this.label_GroupCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VocodeType
            // 
            this.comboBox_VocodeType.FormattingEnabled = true;
            this.comboBox_VocodeType.Items.AddRange(new object[] {
            "AMBE+2C(From DVSI)",
            "ASELF(From Tsinghua)",
            "reserved"});
            this.comboBox_VocodeType.Location = new System.Drawing.Point(424, 167);
            this.comboBox_VocodeType.Name = "comboBox_VocodeType";
            this.comboBox_VocodeType.Size = new System.Drawing.Size(156, 20);
            this.comboBox_VocodeType.TabIndex = A2DA_MAX_CH_NUM;
            // 
            // label_MixModelTime
            // 
            this.label_MixModelTime.Location = new System.Drawing.Point(37, 228);
            this.label_MixModelTime.Name = "label_MixModelTime";
            this.label_MixModelTime.Size = new System.Drawing.Size(131, Tree_UserDefDPL);
            this.label_MixModelTime.TabIndex = 4;
            this.label_MixModelTime.Text = "混合模式复位时间[s]：";
            this.label_MixModelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_RepeatModel
            // 
            this.comboBox_RepeatModel.FormattingEnabled = true;
            this.comboBox_RepeatModel.Items.AddRange(new object[] {
            "直接模式(peer-to-peer)",
            "中继模式(repeater)"});
            this.comboBox_RepeatModel.Location = new System.Drawing.Point(424, 135);
            this.comboBox_RepeatModel.Name = "comboBox_RepeatModel";
            this.comboBox_RepeatModel.Size = new System.Drawing.Size(156, 20);
            this.comboBox_RepeatModel.TabIndex = 31;
            // 
            // label_ACKRetriesTimes
            // 
            this.label_ACKRetriesTimes.Location = new System.Drawing.Point(Tree_ChannelInfo, 288);
            this.label_ACKRetriesTimes.Name = "label_ACKRetriesTimes";
            this.label_ACKRetriesTimes.Size = new System.Drawing.Size(158, 16);
            this.label_ACKRetriesTimes.TabIndex = 5;
            this.label_ACKRetriesTimes.Text = "通讯失败重传次数：";
            this.label_ACKRetriesTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_WakeupHead
            // 
            this.comboBox_WakeupHead.FormattingEnabled = true;
            this.comboBox_WakeupHead.Items.AddRange(new object[] {
            "无",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_WakeupHead.Location = new System.Drawing.Point(424, 107);
            this.comboBox_WakeupHead.Name = "comboBox_WakeupHead";
            this.comboBox_WakeupHead.Size = new System.Drawing.Size(156, 20);
            this.comboBox_WakeupHead.TabIndex = 30;
            // 
            // label_TxDelyTime
            // 
            this.label_TxDelyTime.Location = new System.Drawing.Point(316, 47);
            this.label_TxDelyTime.Name = "label_TxDelyTime";
            this.label_TxDelyTime.Size = new System.Drawing.Size(107, Tree_UserDefDPL);
            this.label_TxDelyTime.TabIndex = 6;
            this.label_TxDelyTime.Text = "发射延迟时间[s]：";
            this.label_TxDelyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_StunType
            // 
            this.comboBox_StunType.FormattingEnabled = true;
            this.comboBox_StunType.Items.AddRange(new object[] {
            "遥晕",
            "遥毙"});
            this.comboBox_StunType.Location = new System.Drawing.Point(424, 77);
            this.comboBox_StunType.Name = "comboBox_StunType";
            this.comboBox_StunType.Size = new System.Drawing.Size(156, 20);
            this.comboBox_StunType.TabIndex = 29;
            // 
            // label_RelayModel
            // 
            this.label_RelayModel.Location = new System.Drawing.Point(306, 137);
            this.label_RelayModel.Name = "label_RelayModel";
            this.label_RelayModel.Size = new System.Drawing.Size(117, 16);
            this.label_RelayModel.TabIndex = 7;
            this.label_RelayModel.Text = "中继模式：";
            this.label_RelayModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TxDelTime
            // 
            this.comboBox_TxDelTime.FormattingEnabled = true;
            this.comboBox_TxDelTime.Items.AddRange(new object[] {
            "0.1",
            "0.2",
            DATA_VER,
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0",
            "1.1",
            "1.2",
            "1.3",
            "1.4",
            "1.5",
            "1.6",
            "1.7",
            "1.8",
            "1.9",
            "2.0",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "3.0",
            "3.1",
            "3.2",
            "3.3",
            "3.4",
            "3.5",
            "3.6",
            "3.7",
            "3.8",
            "3.9",
            "4.0",
            "4.1",
            "4.2",
            "4.3",
            "4.4",
            "4.5",
            "4.6",
            "4.7",
            "4.8",
            "4.9",
            "5.0"});
            this.comboBox_TxDelTime.Location = new System.Drawing.Point(424, 47);
            this.comboBox_TxDelTime.Name = "comboBox_TxDelTime";
            this.comboBox_TxDelTime.Size = new System.Drawing.Size(156, 20);
            this.comboBox_TxDelTime.TabIndex = 28;
            // 
            // label_SMSType
            // 
            this.label_SMSType.Location = new System.Drawing.Point(306, 198);
            this.label_SMSType.Name = "label_SMSType";
            this.label_SMSType.Size = new System.Drawing.Size(117, 16);
            this.label_SMSType.TabIndex = 8;
            this.label_SMSType.Text = "短信息数据类型：";
            this.label_SMSType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ACKReplyTime
            // 
            this.comboBox_ACKReplyTime.FormattingEnabled = true;
            this.comboBox_ACKReplyTime.Items.AddRange(new object[] {
            "0.1",
            "0.2",
            DATA_VER,
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0",
            "1.1",
            "1.2",
            "1.3",
            "1.4",
            "1.5",
            "1.6",
            "1.7",
            "1.8",
            "1.9",
            "2.0",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "3.0",
            "3.1",
            "3.2",
            "3.3",
            "3.4",
            "3.5",
            "3.6",
            "3.7",
            "3.8",
            "3.9",
            "4.0",
            "4.1",
            "4.2",
            "4.3",
            "4.4",
            "4.5",
            "4.6",
            "4.7",
            "4.8",
            "4.9",
            "5.0"});
            this.comboBox_ACKReplyTime.Location = new System.Drawing.Point(424, 16);
            this.comboBox_ACKReplyTime.Name = "comboBox_ACKReplyTime";
            this.comboBox_ACKReplyTime.Size = new System.Drawing.Size(156, 20);
            this.comboBox_ACKReplyTime.TabIndex = 27;
            // 
            // label_AllCallID
            // 
            this.label_AllCallID.Location = new System.Drawing.Point(Tree_ChannelInfo, 78);
            this.label_AllCallID.Name = "label_AllCallID";
            this.label_AllCallID.Size = new System.Drawing.Size(158, 16);
            this.label_AllCallID.TabIndex = 9;
            this.label_AllCallID.Text = "全呼码(7个数字)：";
            this.label_AllCallID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // comboBox_ACKRetriesTimes
            //
            this.comboBox_ACKRetriesTimes.FormattingEnabled = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}
