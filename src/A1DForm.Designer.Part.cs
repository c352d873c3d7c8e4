using System.Windows.Forms;

namespace SyveTro
{
    public partial class A1DForm
    {
        /// <summary>
        /// 设计器支持所需的方法: 建立并布置各界面的控件和树形节点
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode71 = new TreeNode("对讲机信息", 0, 0);
            System.Windows.Forms.TreeNode treeNode72 = new TreeNode("基本参数", 2, 2);
            System.Windows.Forms.TreeNode treeNode73 = new TreeNode("提示音和指示灯", 3, 3);
            System.Windows.Forms.TreeNode treeNode74 = new TreeNode("基本设置", 1, 1, new System.Windows.Forms.TreeNode[] { treeNode72, treeNode73 });
            System.Windows.Forms.TreeNode treeNode78 = new TreeNode("扫描", 4, 4);
            System.Windows.Forms.TreeNode treeNode79 = new TreeNode("可编程按键", 5, 5);
            System.Windows.Forms.TreeNode treeNode5 = new TreeNode("基本设置", 7, 7);
            System.Windows.Forms.TreeNode treeNode6 = new TreeNode("数字联系人", 8, 8);
            System.Windows.Forms.TreeNode treeNode7 = new TreeNode("数字接收组列表", 9, 9);
            System.Windows.Forms.TreeNode treeNode8 = new TreeNode("短信设定", 10, 10);
            System.Windows.Forms.TreeNode treeNode80 = new TreeNode("CF12.5服务", 6, 6, new System.Windows.Forms.TreeNode[] { treeNode5, treeNode6, treeNode7, treeNode8 });
            System.Windows.Forms.TreeNode treeNode81 = new TreeNode("信道 01", 13, 13);
            System.Windows.Forms.TreeNode treeNode82 = new TreeNode("信道 02", 13, 13);
            System.Windows.Forms.TreeNode treeNode83 = new TreeNode("信道 03", 13, 13);
            System.Windows.Forms.TreeNode treeNode84 = new TreeNode("信道 04", 13, 13);
            System.Windows.Forms.TreeNode treeNode85 = new TreeNode("信道 05", 13, 13);
            System.Windows.Forms.TreeNode treeNode86 = new TreeNode("信道 06", 13, 13);
            System.Windows.Forms.TreeNode treeNode87 = new TreeNode("信道 07", 13, 13);
            System.Windows.Forms.TreeNode treeNode88 = new TreeNode("信道 08", 13, 13);
            System.Windows.Forms.TreeNode treeNode89 = new TreeNode("信道 09", 13, 13);
            System.Windows.Forms.TreeNode treeNode90 = new TreeNode("信道 10", 13, 13);
            System.Windows.Forms.TreeNode treeNode91 = new TreeNode("信道 11", 13, 13);
            System.Windows.Forms.TreeNode treeNode92 = new TreeNode("信道 12", 13, 13);
            System.Windows.Forms.TreeNode treeNode93 = new TreeNode("信道 13", 13, 13);
            System.Windows.Forms.TreeNode treeNode94 = new TreeNode("信道 14", 13, 13);
            System.Windows.Forms.TreeNode treeNode95 = new TreeNode("信道 15", 13, 13);
            System.Windows.Forms.TreeNode treeNode96 = new TreeNode("信道 16", 13, 13);
            System.Windows.Forms.TreeNode treeNode149 = new TreeNode("信道信息", 11, 11, new System.Windows.Forms.TreeNode[] { treeNode81, treeNode82, treeNode83, treeNode84, treeNode85, treeNode86, treeNode87, treeNode88, treeNode89, treeNode90, treeNode91, treeNode92, treeNode93, treeNode94, treeNode95, treeNode96 });
            System.Windows.Forms.TreeNode treeNode150 = new TreeNode("用户自设PL", 14, 14);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));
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
            this.panel_SMSSetting = new System.Windows.Forms.Panel();
            this.label_InBox = new System.Windows.Forms.Label();
            this.button_SMSAdd = new System.Windows.Forms.Button();
            this.label_OutBox = new System.Windows.Forms.Label();
            this.dataGridView_InBox = new System.Windows.Forms.DataGridView();
            this.button_SMSDelete = new System.Windows.Forms.Button();
            this.dataGridView_OutBox = new System.Windows.Forms.DataGridView();
            this.button_SMSClear = new System.Windows.Forms.Button();
            this.button_inboxclear = new System.Windows.Forms.Button();
            this.button_inboxdel = new System.Windows.Forms.Button();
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
            this.comboBox_ContactType = new System.Windows.Forms.ComboBox();
            this.dataGridView_DigitalContact = new SyveTro.MyDataGridView();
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
            this.checkBox_SAutoScan = new System.Windows.Forms.CheckBox();
            this.comboBox_AutoScanCH = new System.Windows.Forms.ComboBox();
            this.label_SAutoScan = new System.Windows.Forms.Label();
            this.panel_BasicPara = new System.Windows.Forms.Panel();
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
            this.label_TreeName = new System.Windows.Forms.Label();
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
            this.panel_ChanInfo.SuspendLayout();
            this.groupBox_DigitalData.SuspendLayout();
            this.groupBox_GeneralData.SuspendLayout();
            this.groupBox_AnalogData.SuspendLayout();
            this.panel_ProgKey.SuspendLayout();
            this.groupBox_ShortPress.SuspendLayout();
            this.groupBox_LongPress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).BeginInit();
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
            treeNode71.ImageIndex = 0;
            treeNode71.Name = "RadioInfo";
            treeNode71.SelectedImageIndex = 0;
            treeNode71.Tag = "201";
            treeNode71.Text = "对讲机信息";
            treeNode72.ImageIndex = 2;
            treeNode72.Name = "BasicPra";
            treeNode72.SelectedImageIndex = 2;
            treeNode72.Tag = "202";
            treeNode72.Text = "基本参数";
            treeNode73.ImageIndex = 3;
            treeNode73.Name = Tone_Led;
            treeNode73.SelectedImageIndex = 3;
            treeNode73.Tag = "203";
            treeNode73.Text = "提示音和指示灯";
            treeNode74.ImageIndex = 1;
            treeNode74.Name = BasicSet;
            treeNode74.SelectedImageIndex = 1;
            treeNode74.Tag = "231";
            treeNode74.Text = "基本设置";
            treeNode78.ImageIndex = 4;
            treeNode78.Name = "Scan";
            treeNode78.SelectedImageIndex = 4;
            treeNode78.Tag = "204";
            treeNode78.Text = "扫描";
            treeNode79.ImageIndex = 5;
            treeNode79.Name = "programKey";
            treeNode79.SelectedImageIndex = 5;
            treeNode79.Tag = "205";
            treeNode79.Text = "可编程按键";
            treeNode5.ImageIndex = 7;
            treeNode5.Name = "CF12.5BasicSet";
            treeNode5.SelectedImageIndex = 7;
            treeNode5.Tag = "206";
            treeNode5.Text = "基本设置";
            treeNode6.ImageIndex = 8;
            treeNode6.Name = "CF12.5Contact";
            treeNode6.SelectedImageIndex = 8;
            treeNode6.Tag = "207";
            treeNode6.Text = "数字联系人";
            treeNode7.ImageIndex = 9;
            treeNode7.Name = "CF12.5RxGrpList";
            treeNode7.SelectedImageIndex = 9;
            treeNode7.Tag = "208";
            treeNode7.Text = "数字接收组列表";
            treeNode8.ImageIndex = 10;
            treeNode8.Name = "CF12.5SMS";
            treeNode8.SelectedImageIndex = 10;
            treeNode8.Tag = "209";
            treeNode8.Text = "短信设定";
            treeNode80.ImageIndex = 6;
            treeNode80.Name = "CF12.5Server";
            treeNode80.SelectedImageIndex = 6;
            treeNode80.Tag = "232";
            treeNode80.Text = "CF12.5服务";
            treeNode81.ImageIndex = 13;
            treeNode81.Name = "CH1";
            treeNode81.SelectedImageIndex = 13;
            treeNode81.Tag = "0";
            treeNode81.Text = "信道 01";
            treeNode82.ImageIndex = 13;
            treeNode82.Name = "CH2";
            treeNode82.SelectedImageIndex = 13;
            treeNode82.Tag = "1";
            treeNode82.Text = "信道 02";
            treeNode83.ImageIndex = 13;
            treeNode83.Name = "CH3";
            treeNode83.SelectedImageIndex = 13;
            treeNode83.Tag = "2";
            treeNode83.Text = "信道 03";
            treeNode84.ImageIndex = 13;
            treeNode84.Name = "CH4";
            treeNode84.SelectedImageIndex = 13;
            treeNode84.Tag = "3";
            treeNode84.Text = "信道 04";
            treeNode85.ImageIndex = 13;
            treeNode85.Name = "CH5";
            treeNode85.SelectedImageIndex = 13;
            treeNode85.Tag = "4";
            treeNode85.Text = "信道 05";
            treeNode86.ImageIndex = 13;
            treeNode86.Name = "CH6";
            treeNode86.SelectedImageIndex = 13;
            treeNode86.Tag = "5";
            treeNode86.Text = "信道 06";
            treeNode87.ImageIndex = 13;
            treeNode87.Name = "CH7";
            treeNode87.SelectedImageIndex = 13;
            treeNode87.Tag = "6";
            treeNode87.Text = "信道 07";
            treeNode88.ImageIndex = 13;
            treeNode88.Name = "CH8";
            treeNode88.SelectedImageIndex = 13;
            treeNode88.Tag = "7";
            treeNode88.Text = "信道 08";
            treeNode89.ImageIndex = 13;
            treeNode89.Name = "CH9";
            treeNode89.SelectedImageIndex = 13;
            treeNode89.Tag = "8";
            treeNode89.Text = "信道 09";
            treeNode90.ImageIndex = 13;
            treeNode90.Name = "CH10";
            treeNode90.SelectedImageIndex = 13;
            treeNode90.Tag = "9";
            treeNode90.Text = "信道 10";
            treeNode91.ImageIndex = 13;
            treeNode91.Name = "CH11";
            treeNode91.SelectedImageIndex = 13;
            treeNode91.Tag = "10";
            treeNode91.Text = "信道 11";
            treeNode92.ImageIndex = 13;
            treeNode92.Name = "CH12";
            treeNode92.SelectedImageIndex = 13;
            treeNode92.Tag = "11";
            treeNode92.Text = "信道 12";
            treeNode93.ImageIndex = 13;
            treeNode93.Name = "CH13";
            treeNode93.SelectedImageIndex = 13;
            treeNode93.Tag = "12";
            treeNode93.Text = "信道 13";
            treeNode94.ImageIndex = 13;
            treeNode94.Name = "CH14";
            treeNode94.SelectedImageIndex = 13;
            treeNode94.Tag = "13";
            treeNode94.Text = "信道 14";
            treeNode95.ImageIndex = 13;
            treeNode95.Name = "CH15";
            treeNode95.SelectedImageIndex = 13;
            treeNode95.Tag = "14";
            treeNode95.Text = "信道 15";
            treeNode96.ImageIndex = 13;
            treeNode96.Name = "CH16";
            treeNode96.SelectedImageIndex = 13;
            treeNode96.Tag = "15";
            treeNode96.Text = "信道 16";
            treeNode149.ImageIndex = 11;
            treeNode149.Name = CHInfo;
            treeNode149.SelectedImageIndex = 11;
            treeNode149.Tag = "210";
            treeNode149.Text = "信道信息";
            treeNode150.ImageIndex = 14;
            treeNode150.Name = "UseDef";
            treeNode150.SelectedImageIndex = 14;
            treeNode150.Tag = "211";
            treeNode150.Text = "用户自设PL";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode71,
            treeNode74,
            treeNode78,
            treeNode79,
            treeNode80,
            treeNode149,
            treeNode150});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(226, 714);
            this.treeView1.TabIndex = 4;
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
            this.imageList1.Images.SetKeyName(10, "smsset.gif");
            this.imageList1.Images.SetKeyName(11, "chinfo.gif");
            this.imageList1.Images.SetKeyName(12, "area.gif");
            this.imageList1.Images.SetKeyName(13, "chno2.gif");
            this.imageList1.Images.SetKeyName(14, "C.JPG");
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
            this.splitContainer2.Size = new System.Drawing.Size(1350, 714);
            this.splitContainer2.SplitterDistance = 614;
            this.splitContainer2.TabIndex = 0;
            // 
            // panel_Show
            // 
            this.panel_Show.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Show.Controls.Add(this.panel_CFBasicSetting);
            this.panel_Show.Controls.Add(this.panel_ChanInfo);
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
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioID);            //输入框
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_AllCallID);
            //基本参数设置界面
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
            this.label_RadioAlias.Location = new System.Drawing.Point(7, 18);        //标签
            this.label_RadioAlias.Name = "label_RadioAlias";
            this.label_RadioAlias.Size = new System.Drawing.Size(161, 12);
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
            this.label_RadioID.Location = new System.Drawing.Point(37, 48);
            this.label_RadioID.Name = "label_RadioID";
            this.label_RadioID.Size = new System.Drawing.Size(131, 12);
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
            this.label_TxCarrierTime.Location = new System.Drawing.Point(43, 108);
            this.label_TxCarrierTime.Name = "label_TxCarrierTime";
            this.label_TxCarrierTime.Size = new System.Drawing.Size(125, 12);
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
            this.comboBox_VocodeType.TabIndex = 32;
            //
            this.label_MixModelTime.Location = new System.Drawing.Point(37, 228);
            this.label_MixModelTime.Name = "label_MixModelTime";
            this.label_MixModelTime.Size = new System.Drawing.Size(131, 12);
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
            this.label_ACKRetriesTimes.Location = new System.Drawing.Point(10, 288);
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
            this.label_TxDelyTime.Location = new System.Drawing.Point(316, 47);
            this.label_TxDelyTime.Name = "label_TxDelyTime";
            this.label_TxDelyTime.Size = new System.Drawing.Size(107, 12);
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
            "0.3",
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
            "0.3",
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
            this.label_AllCallID.Location = new System.Drawing.Point(10, 78);
            this.label_AllCallID.Name = "label_AllCallID";
            this.label_AllCallID.Size = new System.Drawing.Size(158, 16);
            this.label_AllCallID.TabIndex = 9;
            this.label_AllCallID.Text = "全呼码(7个数字)：";
            this.label_AllCallID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ACKRetriesTimes
            // 
            this.comboBox_ACKRetriesTimes.FormattingEnabled = true;
            this.comboBox_ACKRetriesTimes.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_ACKRetriesTimes.Location = new System.Drawing.Point(168, 287);
            this.comboBox_ACKRetriesTimes.Name = "comboBox_ACKRetriesTimes";
            this.comboBox_ACKRetriesTimes.Size = new System.Drawing.Size(100, 20);
            this.comboBox_ACKRetriesTimes.TabIndex = 26;
            //
            this.label_VoiceDelTime.Location = new System.Drawing.Point(55, 138);
            this.label_VoiceDelTime.Name = "label_VoiceDelTime";
            this.label_VoiceDelTime.Size = new System.Drawing.Size(113, 12);
            this.label_VoiceDelTime.TabIndex = 10;
            this.label_VoiceDelTime.Text = "话音延迟时间[ms]：";
            this.label_VoiceDelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ACKWaitTime
            // 
            this.comboBox_ACKWaitTime.FormattingEnabled = true;
            this.comboBox_ACKWaitTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_ACKWaitTime.Location = new System.Drawing.Point(168, 257);
            this.comboBox_ACKWaitTime.Name = "comboBox_ACKWaitTime";
            this.comboBox_ACKWaitTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_ACKWaitTime.TabIndex = 25;
            //
            this.label_PrivateCallTime.Location = new System.Drawing.Point(19, 198);
            this.label_PrivateCallTime.Name = "label_PrivateCallTime";
            this.label_PrivateCallTime.Size = new System.Drawing.Size(149, 16);
            this.label_PrivateCallTime.TabIndex = 11;
            this.label_PrivateCallTime.Text = "个呼保持时间[s]：";
            this.label_PrivateCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_MixModelTime
            // 
            this.comboBox_MixModelTime.FormattingEnabled = true;
            this.comboBox_MixModelTime.Items.AddRange(new object[] {
            "0",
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_MixModelTime.Location = new System.Drawing.Point(168, 227);
            this.comboBox_MixModelTime.Name = "comboBox_MixModelTime";
            this.comboBox_MixModelTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_MixModelTime.TabIndex = 24;
            //
            this.label_ACKWaitTime.Location = new System.Drawing.Point(37, 258);
            this.label_ACKWaitTime.Name = "label_ACKWaitTime";
            this.label_ACKWaitTime.Size = new System.Drawing.Size(131, 12);
            this.label_ACKWaitTime.TabIndex = 12;
            this.label_ACKWaitTime.Text = "通讯确认等待时间[s]：";
            this.label_ACKWaitTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PrivateCallTime
            // 
            this.comboBox_PrivateCallTime.FormattingEnabled = true;
            this.comboBox_PrivateCallTime.Items.AddRange(new object[] {
            "0",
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_PrivateCallTime.Location = new System.Drawing.Point(168, 197);
            this.comboBox_PrivateCallTime.Name = "comboBox_PrivateCallTime";
            this.comboBox_PrivateCallTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_PrivateCallTime.TabIndex = 23;
            //
            this.label_ACKReplyTime.Location = new System.Drawing.Point(268, 17);
            this.label_ACKReplyTime.Name = "label_ACKReplyTime";
            this.label_ACKReplyTime.Size = new System.Drawing.Size(155, 12);
            this.label_ACKReplyTime.TabIndex = 13;
            this.label_ACKReplyTime.Text = "通讯确认回复延迟时间[s]：";
            this.label_ACKReplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_GroupCallTime
            // 
            this.comboBox_GroupCallTime.FormattingEnabled = true;
            this.comboBox_GroupCallTime.Items.AddRange(new object[] {
            "0",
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_GroupCallTime.Location = new System.Drawing.Point(168, 167);
            this.comboBox_GroupCallTime.Name = "comboBox_GroupCallTime";
            this.comboBox_GroupCallTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_GroupCallTime.TabIndex = 22;
            //
            this.label_WakeupHead.Location = new System.Drawing.Point(283, 108);
            this.label_WakeupHead.Name = "label_WakeupHead";
            this.label_WakeupHead.Size = new System.Drawing.Size(140, 16);
            this.label_WakeupHead.TabIndex = 14;
            this.label_WakeupHead.Text = "唤醒头[个]：";
            this.label_WakeupHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VoiceDelTime
            // 
            this.comboBox_VoiceDelTime.FormattingEnabled = true;
            this.comboBox_VoiceDelTime.Items.AddRange(new object[] {
            "0",
            "40",
            "80",
            "120",
            "160",
            "200",
            "240",
            "280",
            "320",
            "360",
            "400",
            "440",
            "480",
            "520",
            "560",
            "600",
            "640",
            "680",
            "720",
            "760",
            "800",
            "840",
            "880",
            "920",
            "960",
            "1000",
            "1040",
            "1080",
            "1120",
            "1160",
            "1200",
            "1240",
            "1280",
            "1320",
            "1360",
            "1400",
            "1440",
            "1480",
            "1520",
            "1560"});
            this.comboBox_VoiceDelTime.Location = new System.Drawing.Point(168, 137);
            this.comboBox_VoiceDelTime.Name = "comboBox_VoiceDelTime";
            this.comboBox_VoiceDelTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_VoiceDelTime.TabIndex = 21;
            //
            this.label_StunType.Location = new System.Drawing.Point(303, 78);
            this.label_StunType.Name = "label_StunType";
            this.label_StunType.Size = new System.Drawing.Size(120, 16);
            this.label_StunType.TabIndex = 15;
            this.label_StunType.Text = "遥毙类型：";
            this.label_StunType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PreambleTime
            // 
            this.comboBox_PreambleTime.FormattingEnabled = true;
            this.comboBox_PreambleTime.Items.AddRange(new object[] {
            "0",
            "20",
            "40",
            "60",
            "80",
            "100",
            "120",
            "140",
            "160",
            "180",
            "200",
            "220",
            "240",
            "260",
            "280",
            "300",
            "320",
            "340",
            "360",
            "380",
            "400",
            "420",
            "440",
            "460",
            "480",
            "500",
            "520",
            "540",
            "560",
            "580",
            "600",
            "620",
            "640",
            "680",
            "700",
            "720",
            "740",
            "760",
            "780",
            "800",
            "820",
            "840",
            "860",
            "880",
            "900",
            "920",
            "940",
            "960",
            "980",
            "1000"});
            this.comboBox_PreambleTime.Location = new System.Drawing.Point(168, 107);
            this.comboBox_PreambleTime.Name = "comboBox_PreambleTime";
            this.comboBox_PreambleTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_PreambleTime.TabIndex = 20;
            //
            this.label_VocodeType.Location = new System.Drawing.Point(325, 168);
            this.label_VocodeType.Name = "label_VocodeType";
            this.label_VocodeType.Size = new System.Drawing.Size(98, 16);
            this.label_VocodeType.TabIndex = 16;
            this.label_VocodeType.Text = "声码器类型：";
            this.label_VocodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_RadioID
            // 
            this.textBox_RadioID.Location = new System.Drawing.Point(168, 47);
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_RadioID.Name = "textBox_RadioID";
            this.textBox_RadioID.Size = new System.Drawing.Size(100, 21);
            this.textBox_RadioID.TabIndex = 19;
            //
            this.textBox_RadioAlias.Location = new System.Drawing.Point(168, 17);
            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioAlias.Name = "textBox_RadioAlias";
            this.textBox_RadioAlias.Size = new System.Drawing.Size(100, 21);
            this.textBox_RadioAlias.TabIndex = 17;
            //
            this.textBox_AllCallID.Location = new System.Drawing.Point(168, 77);
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_AllCallID.Name = "textBox_AllCallID";
            this.textBox_AllCallID.Size = new System.Drawing.Size(100, 21);
            this.textBox_AllCallID.TabIndex = 18;
            //
            // panel_ChanInfo  信道资料界面
            //
            this.panel_ChanInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_ChanInfo.AutoSize = true;
            this.panel_ChanInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ChanInfo.Controls.Add(this.groupBox_DigitalData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_GeneralData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_AnalogData);
            this.panel_ChanInfo.Location = new System.Drawing.Point(447, 131);
            this.panel_ChanInfo.Name = "panel_ChanInfo";
            this.panel_ChanInfo.Size = new System.Drawing.Size(646, 585);
            this.panel_ChanInfo.TabIndex = 37;
            //数字数据组
            this.groupBox_DigitalData.Controls.Add(this.comboBox_DigLock);              //繁忙锁定
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxColourCode);         //发射色码值
            this.groupBox_DigitalData.Controls.Add(this.comboBox_RxColourCode);         //接收色码值
            this.groupBox_DigitalData.Controls.Add(this.comboBox_CHRxGroList);          //接收组列表
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxName);               //发射联系人
            this.groupBox_DigitalData.Controls.Add(this.label_DigLock);
            this.groupBox_DigitalData.Controls.Add(this.label_TxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.label_RxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.label_RxGroList);
            this.groupBox_DigitalData.Controls.Add(this.label_TxName);
            this.groupBox_DigitalData.Location = new System.Drawing.Point(324, 168);
            this.groupBox_DigitalData.Name = "groupBox_DigitalData";
            this.groupBox_DigitalData.Size = new System.Drawing.Size(259, 254);
            this.groupBox_DigitalData.TabIndex = 2;
            this.groupBox_DigitalData.TabStop = false;
            this.groupBox_DigitalData.Text = "数字数据";
            //
            this.comboBox_DigLock.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_DigLock.FormattingEnabled = true;
            this.comboBox_DigLock.Items.AddRange(new object[] {
            "关",
            "载波",
            "色码"});
            this.comboBox_DigLock.Location = new System.Drawing.Point(114, 146);
            this.comboBox_DigLock.Name = "comboBox_DigLock";
            this.comboBox_DigLock.Size = new System.Drawing.Size(127, 21);
            this.comboBox_DigLock.TabIndex = 9;
            //
            this.comboBox_TxColourCode.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxColourCode.FormattingEnabled = true;
            this.comboBox_TxColourCode.Items.AddRange(new object[] {
            "自动",
            "0",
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63"});
            this.comboBox_TxColourCode.Location = new System.Drawing.Point(114, 114);
            this.comboBox_TxColourCode.Name = "comboBox_TxColourCode";
            this.comboBox_TxColourCode.Size = new System.Drawing.Size(127, 21);
            this.comboBox_TxColourCode.TabIndex = 8;
            //
            this.comboBox_RxColourCode.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_RxColourCode.FormattingEnabled = true;
            this.comboBox_RxColourCode.Items.AddRange(new object[] {
            "自动",
            "0",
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63"});
            this.comboBox_RxColourCode.Location = new System.Drawing.Point(114, 81);
            this.comboBox_RxColourCode.Name = "comboBox_RxColourCode";
            this.comboBox_RxColourCode.Size = new System.Drawing.Size(127, 21);
            this.comboBox_RxColourCode.TabIndex = 7;
            //
            this.comboBox_CHRxGroList.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHRxGroList.FormattingEnabled = true;
            this.comboBox_CHRxGroList.Location = new System.Drawing.Point(114, 49);
            this.comboBox_CHRxGroList.Name = "comboBox_CHRxGroList";
            this.comboBox_CHRxGroList.Size = new System.Drawing.Size(127, 21);
            this.comboBox_CHRxGroList.TabIndex = 6;
            //
            this.comboBox_TxName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox_TxName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxName.FormattingEnabled = true;
            this.comboBox_TxName.Location = new System.Drawing.Point(113, 16);
            this.comboBox_TxName.MaxDropDownItems = 15;
            this.comboBox_TxName.Name = "comboBox_TxName";
            this.comboBox_TxName.Size = new System.Drawing.Size(127, 23);
            this.comboBox_TxName.TabIndex = 5;
            //
            this.label_DigLock.Location = new System.Drawing.Point(28, 147);
            this.label_DigLock.Name = "label_DigLock";
            this.label_DigLock.Size = new System.Drawing.Size(83, 16);
            this.label_DigLock.TabIndex = 4;
            this.label_DigLock.Text = "繁忙锁定：";
            this.label_DigLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxColourCode.Location = new System.Drawing.Point(7, 114);
            this.label_TxColourCode.Name = "label_TxColourCode";
            this.label_TxColourCode.Size = new System.Drawing.Size(104, 16);
            this.label_TxColourCode.TabIndex = 3;
            this.label_TxColourCode.Text = "发射色码模式：";
            this.label_TxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_RxColourCode.Location = new System.Drawing.Point(13, 81);
            this.label_RxColourCode.Name = "label_RxColourCode";
            this.label_RxColourCode.Size = new System.Drawing.Size(98, 16);
            this.label_RxColourCode.TabIndex = 2;
            this.label_RxColourCode.Text = "接收色码模式：";
            this.label_RxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_RxGroList.Location = new System.Drawing.Point(25, 49);
            this.label_RxGroList.Name = "label_RxGroList";
            this.label_RxGroList.Size = new System.Drawing.Size(86, 16);
            this.label_RxGroList.TabIndex = 1;
            this.label_RxGroList.Text = "接收组列表：";
            this.label_RxGroList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxName.Location = new System.Drawing.Point(16, 17);
            this.label_TxName.Name = "label_TxName";
            this.label_TxName.Size = new System.Drawing.Size(94, 16);
            this.label_TxName.TabIndex = 0;
            this.label_TxName.Text = "发射联系人：";
            this.label_TxName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //通用数据组
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoScan);            //自动扫描
            this.groupBox_GeneralData.Controls.Add(this.checkBox_TalkAround);           //脱网
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoSwitch);          //混合模式
            this.groupBox_GeneralData.Controls.Add(this.textBox_TxFreq);                //发射频率
            this.groupBox_GeneralData.Controls.Add(this.textBox_RxFreq);                //接收频率
            this.groupBox_GeneralData.Controls.Add(this.textBox_CHName);                //信道名称
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHScanList);           //扫描列表
            this.groupBox_GeneralData.Controls.Add(this.comboBox_TxPW);                 //发射功率
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHType);               //信道类型
            this.groupBox_GeneralData.Controls.Add(this.label_CHScanList);
            this.groupBox_GeneralData.Controls.Add(this.label_TxPW);
            this.groupBox_GeneralData.Controls.Add(this.label_CHType);
            this.groupBox_GeneralData.Controls.Add(this.label_TxFreq);
            this.groupBox_GeneralData.Controls.Add(this.label_RxFreq);
            this.groupBox_GeneralData.Controls.Add(this.label_CHName);
            this.groupBox_GeneralData.Location = new System.Drawing.Point(12, 17);
            this.groupBox_GeneralData.Name = "groupBox_GeneralData";
            this.groupBox_GeneralData.Size = new System.Drawing.Size(571, 134);
            this.groupBox_GeneralData.TabIndex = 0;
            this.groupBox_GeneralData.TabStop = false;
            this.groupBox_GeneralData.Text = "数字/模拟数据";
            //
            this.checkBox_AutoScan.AutoSize = true;
            this.checkBox_AutoScan.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutoScan.Location = new System.Drawing.Point(453, 87);
            this.checkBox_AutoScan.Name = "checkBox_AutoScan";
            this.checkBox_AutoScan.Size = new System.Drawing.Size(78, 17);
            this.checkBox_AutoScan.TabIndex = 14;
            this.checkBox_AutoScan.Text = "自动扫描";
            this.checkBox_AutoScan.UseVisualStyleBackColor = true;
            //
            this.checkBox_TalkAround.AutoSize = true;
            this.checkBox_TalkAround.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_TalkAround.Location = new System.Drawing.Point(453, 54);
            this.checkBox_TalkAround.Name = "checkBox_TalkAround";
            this.checkBox_TalkAround.Size = new System.Drawing.Size(52, 17);
            this.checkBox_TalkAround.TabIndex = 13;
            this.checkBox_TalkAround.Text = "脱网";
            this.checkBox_TalkAround.UseVisualStyleBackColor = true;
            //
            this.checkBox_AutoSwitch.AutoSize = true;
            this.checkBox_AutoSwitch.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutoSwitch.Location = new System.Drawing.Point(453, 22);
            this.checkBox_AutoSwitch.Name = "checkBox_AutoSwitch";
            this.checkBox_AutoSwitch.Size = new System.Drawing.Size(78, 17);
            this.checkBox_AutoSwitch.TabIndex = 12;
            this.checkBox_AutoSwitch.Text = "混合模式";
            this.checkBox_AutoSwitch.UseVisualStyleBackColor = true;
            //
            this.textBox_TxFreq.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TxFreq.Location = new System.Drawing.Point(109, 81);
            this.textBox_TxFreq.MaxLength = 10;
            this.textBox_TxFreq.Name = "textBox_TxFreq";
            this.textBox_TxFreq.Size = new System.Drawing.Size(101, 22);
            this.textBox_TxFreq.TabIndex = 11;
            //
            this.textBox_RxFreq.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_RxFreq.Location = new System.Drawing.Point(109, 49);
            this.textBox_RxFreq.MaxLength = 10;
            this.textBox_RxFreq.Name = "textBox_RxFreq";
            this.textBox_RxFreq.Size = new System.Drawing.Size(101, 22);
            this.textBox_RxFreq.TabIndex = 10;
            //
            this.textBox_CHName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_CHName.Location = new System.Drawing.Point(109, 16);
            this.textBox_CHName.MaxLength = 8;
            this.textBox_CHName.Name = "textBox_CHName";
            this.textBox_CHName.Size = new System.Drawing.Size(101, 22);
            this.textBox_CHName.TabIndex = 9;
            //
            this.comboBox_CHScanList.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHScanList.FormattingEnabled = true;
            this.comboBox_CHScanList.Items.AddRange(new object[] {
            "ScanList 1",
            "ScanList 2",
            "ScanList 3"});
            this.comboBox_CHScanList.Location = new System.Drawing.Point(321, 81);
            this.comboBox_CHScanList.Name = "comboBox_CHScanList";
            this.comboBox_CHScanList.Size = new System.Drawing.Size(92, 21);
            this.comboBox_CHScanList.TabIndex = 8;
            //
            this.comboBox_TxPW.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxPW.FormattingEnabled = true;
            this.comboBox_TxPW.Items.AddRange(new object[] {
            "低功率",
            "高功率"});
            this.comboBox_TxPW.Location = new System.Drawing.Point(321, 49);
            this.comboBox_TxPW.Name = "comboBox_TxPW";
            this.comboBox_TxPW.Size = new System.Drawing.Size(92, 21);
            this.comboBox_TxPW.TabIndex = 7;
            //
            this.comboBox_CHType.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHType.FormattingEnabled = true;
            this.comboBox_CHType.Items.AddRange(new object[] {
            "模拟",
            "数字"});
            this.comboBox_CHType.Location = new System.Drawing.Point(321, 16);
            this.comboBox_CHType.Name = "comboBox_CHType";
            this.comboBox_CHType.Size = new System.Drawing.Size(92, 21);
            this.comboBox_CHType.TabIndex = 6;
            //
            this.label_CHScanList.Location = new System.Drawing.Point(238, 82);
            this.label_CHScanList.Name = "label_CHScanList";
            this.label_CHScanList.Size = new System.Drawing.Size(79, 14);
            this.label_CHScanList.TabIndex = 5;
            this.label_CHScanList.Text = "扫描列表：";
            this.label_CHScanList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxPW.Location = new System.Drawing.Point(238, 50);
            this.label_TxPW.Name = "label_TxPW";
            this.label_TxPW.Size = new System.Drawing.Size(79, 14);
            this.label_TxPW.TabIndex = 4;
            this.label_TxPW.Text = "发射功率：";
            this.label_TxPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_CHType.Location = new System.Drawing.Point(238, 18);
            this.label_CHType.Name = "label_CHType";
            this.label_CHType.Size = new System.Drawing.Size(79, 14);
            this.label_CHType.TabIndex = 3;
            this.label_CHType.Text = "信道类型：";
            this.label_CHType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxFreq.Location = new System.Drawing.Point(13, 83);
            this.label_TxFreq.Name = "label_TxFreq";
            this.label_TxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_TxFreq.TabIndex = 2;
            this.label_TxFreq.Text = "发射频率[MHz]：";
            this.label_TxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_RxFreq.Location = new System.Drawing.Point(13, 51);
            this.label_RxFreq.Name = "label_RxFreq";
            this.label_RxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_RxFreq.TabIndex = 1;
            this.label_RxFreq.Text = "接收频率[MHz]：";
            this.label_RxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_CHName.Location = new System.Drawing.Point(29, 18);
            this.label_CHName.Name = "label_CHName";
            this.label_CHName.Size = new System.Drawing.Size(79, 13);
            this.label_CHName.TabIndex = 0;
            this.label_CHName.Text = "信道名称：";
            this.label_CHName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //模拟数据组
            this.groupBox_AnalogData.Controls.Add(this.comboBox_AnaLock);               //繁忙锁定
            this.groupBox_AnalogData.Controls.Add(this.comboBox_SquelchModel);          //静噪方式
            this.groupBox_AnalogData.Controls.Add(this.comboBox_PTTID);                 //PTT ID
            this.groupBox_AnalogData.Controls.Add(this.comboBox_BandWidth);             //带宽
            this.groupBox_AnalogData.Controls.Add(this.comboBox_TxPL);                  //发射亚音编码
            this.groupBox_AnalogData.Controls.Add(this.comboBox_RxPL);                  //接收亚音编码
            this.groupBox_AnalogData.Controls.Add(this.label_Analock);
            this.groupBox_AnalogData.Controls.Add(this.label_SquelchModel);
            this.groupBox_AnalogData.Controls.Add(this.label_BandWidth);
            this.groupBox_AnalogData.Controls.Add(this.label_PTTID);
            this.groupBox_AnalogData.Controls.Add(this.label_TxPL);
            this.groupBox_AnalogData.Controls.Add(this.label_RxPL);
            this.groupBox_AnalogData.Location = new System.Drawing.Point(15, 167);
            this.groupBox_AnalogData.Name = "groupBox_AnalogData";
            this.groupBox_AnalogData.Size = new System.Drawing.Size(263, 254);
            this.groupBox_AnalogData.TabIndex = 1;
            this.groupBox_AnalogData.TabStop = false;
            this.groupBox_AnalogData.Text = "模拟数据";
            //
            this.comboBox_AnaLock.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_AnaLock.FormattingEnabled = true;
            this.comboBox_AnaLock.Items.AddRange(new object[] {
            "关",
            "载波",
            "PL/DPL不匹配禁发",
            "PL/DPL匹配禁发"});
            this.comboBox_AnaLock.Location = new System.Drawing.Point(96, 179);
            this.comboBox_AnaLock.Name = "comboBox_AnaLock";
            this.comboBox_AnaLock.Size = new System.Drawing.Size(135, 21);
            this.comboBox_AnaLock.TabIndex = 11;
            //
            this.comboBox_SquelchModel.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_SquelchModel.FormattingEnabled = true;
            this.comboBox_SquelchModel.Items.AddRange(new object[] {
            "载波",
            "PL/DPL"});
            this.comboBox_SquelchModel.Location = new System.Drawing.Point(96, 146);
            this.comboBox_SquelchModel.Name = "comboBox_SquelchModel";
            this.comboBox_SquelchModel.Size = new System.Drawing.Size(135, 21);
            this.comboBox_SquelchModel.TabIndex = 10;
            //
            this.comboBox_PTTID.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_PTTID.FormattingEnabled = true;
            this.comboBox_PTTID.Items.AddRange(new object[] {
            "无",
            "允许"});
            this.comboBox_PTTID.Location = new System.Drawing.Point(96, 114);
            this.comboBox_PTTID.Name = "comboBox_PTTID";
            this.comboBox_PTTID.Size = new System.Drawing.Size(135, 21);
            this.comboBox_PTTID.TabIndex = 9;
            //
            this.comboBox_BandWidth.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_BandWidth.FormattingEnabled = true;
            this.comboBox_BandWidth.Items.AddRange(new object[] {
            "窄带(12.5KHz)",
            "宽带(25KHz)"});
            this.comboBox_BandWidth.Location = new System.Drawing.Point(96, 81);
            this.comboBox_BandWidth.Name = "comboBox_BandWidth";
            this.comboBox_BandWidth.Size = new System.Drawing.Size(135, 21);
            this.comboBox_BandWidth.TabIndex = 8;
            //
            this.comboBox_TxPL.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxPL.FormattingEnabled = true;
            this.comboBox_TxPL.Items.AddRange(new object[] {
            "无",
            "1 --- 67.0",
            "2 --- 71.9",
            "3 --- 74.4",
            "4 --- 77.0",
            "5 --- 79.7",
            "6 --- 82.5",
            "7 --- 85.4",
            "8 --- 88.5",
            "9 --- 91.5",
            "10 -- 94.8",
            "11 -- 97.4",
            "12 -- 100.0",
            "13 -- 103.5",
            "14 -- 107.2",
            "15 -- 110.9",
            "16 -- 114.8",
            "17 -- 118.8",
            "18 -- 123.0",
            "19 -- 127.3",
            "20 -- 131.8",
            "21 -- 136.5",
            "22 -- 141.3",
            "23 -- 146.2",
            "24 -- 151.4",
            "25 -- 156.7",
            "26 -- 162.2",
            "27 -- 167.9",
            "28 -- 173.8",
            "29 -- 179.9",
            "30 -- 186.2",
            "31 -- 192.8",
            "32 -- 203.5",
            "33 -- 210.7",
            "34 -- 218.1",
            "35 -- 225.7",
            "36 -- 233.6",
            "37 -- 241.8",
            "38 -- 250.3",
            "39 -- D023N",
            "40 -- D025N",
            "41 -- D026N",
            "42 -- D031N",
            "43 -- D032N",
            "44 -- D043N",
            "45 -- D047N",
            "46 -- D051N",
            "47 -- D054N",
            "48 -- D065N",
            "49 -- D071N",
            "50 -- D072N",
            "51 -- D073N",
            "52 -- D074N",
            "53 -- D114N",
            "54 -- D115N",
            "55 -- D116N",
            "56 -- D125N",
            "57 -- D131N",
            "58 -- D132N",
            "59 -- D134N",
            "60 -- D143N",
            "61 -- D152N",
            "62 -- D155N",
            "63 -- D156N",
            "64 -- D162N",
            "65 -- D165N",
            "66 -- D172N",
            "67 -- D174N",
            "68 -- D205N",
            "69 -- D223N",
            "70 -- D226N",
            "71 -- D243N",
            "72 -- D244N",
            "73 -- D245N",
            "74 -- D251N",
            "75 -- D261N",
            "76 -- D263N",
            "77 -- D265N",
            "78 -- D271N",
            "79 -- D306N",
            "80 -- D311N",
            "81 -- D315N",
            "82 -- D331N",
            "83 -- D343N",
            "84 -- D346N",
            "85 -- D351N",
            "86 -- D364N",
            "87 -- D365N",
            "88 -- D371N",
            "89 -- D411N",
            "90 -- D412N",
            "91 -- D413N",
            "92 -- D423N",
            "93 -- D431N",
            "94 -- D432N",
            "95 -- D445N",
            "96 -- D464N",
            "97 -- D465N",
            "98 -- D466N",
            "99 -- D503N",
            "100 - D506N",
            "101 - D516N",
            "102 - D532N",
            "103 - D546N",
            "104 - D565N",
            "105 - D606N",
            "106 - D612N",
            "107 - D624N",
            "108 - D627N",
            "109 - D631N",
            "110 - D632N",
            "111 - D654N",
            "112 - D662N",
            "113 - D664N",
            "114 - D703N",
            "115 - D712N",
            "116 - D723N",
            "117 - D731N",
            "118 - D732N",
            "119 - D734N",
            "120 - D743N",
            "121 - D754N",
            "122 - 69.3",
            "123 - D645N",
            "124 - (自定义)67.0",
            "125 - (自定义)67.0",
            "126 - (自定义)67.0",
            "127 - (自定义)67.0",
            "128 - (自定义)67.0",
            "129 - (自定义)67.0",
            "130 - D023I",
            "131 - D025I",
            "132 - D026I",
            "133 - D031I",
            "134 - D032I",
            "135 - D043I",
            "136 - D047I",
            "137 - D051I",
            "138 - D054I",
            "139 - D065I",
            "140 - D071I",
            "141 - D072I",
            "142 - D073I",
            "143 - D074I",
            "144 - D114I",
            "145 - D115I",
            "146 - D116I",
            "147 - D125I",
            "148 - D131I",
            "149 - D132I",
            "150 - D134I",
            "151 - D143I",
            "152 - D152I",
            "153 - D155I",
            "154 - D156I",
            "155 - D162I",
            "156 - D165I",
            "157 - D172I",
            "158 - D174I",
            "159 - D205I",
            "160 - D223I",
            "161 - D226I",
            "162 - D243I",
            "163 - D244I",
            "164 - D245I",
            "165 - D251I",
            "166 - D261I",
            "167 - D263I",
            "168 - D265I",
            "169 - D271I",
            "170 - D306I",
            "171 - D311I",
            "172 - D315I",
            "173 - D331I",
            "174 - D343I",
            "175 - D346I",
            "176 - D351I",
            "177 - D364I",
            "178 - D365I",
            "179 - D371I",
            "180 - D411I",
            "181 - D412I",
            "182 - D413I",
            "183 - D423I",
            "184 - D431I",
            "185 - D432I",
            "186 - D445I",
            "187 - D464I",
            "188 - D465I",
            "189 - D466I",
            "190 - D503I",
            "191 - D506I",
            "192 - D516I",
            "193 - D532I",
            "194 - D546I",
            "195 - D565I",
            "196 - D606I",
            "197 - D612I",
            "198 - D624I",
            "199 - D627I",
            "200 - D631I",
            "201 - D632I",
            "202 - D654I",
            "203 - D662I",
            "204 - D664I",
            "205 - D703I",
            "206 - D712I",
            "207 - D723I",
            "208 - D731I",
            "209 - D732I",
            "210 - D734I",
            "211 - D743I",
            "212 - D754I",
            "213 - D645I"});
            this.comboBox_TxPL.Location = new System.Drawing.Point(96, 49);
            this.comboBox_TxPL.Name = "comboBox_TxPL";
            this.comboBox_TxPL.Size = new System.Drawing.Size(135, 21);
            this.comboBox_TxPL.TabIndex = 7;
            //
            this.comboBox_RxPL.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_RxPL.FormattingEnabled = true;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboBox_RxPL.Items.AddRange(new object[] 
            {
                "无",
                "1 --- 67.0",
                "2 --- 71.9",
                "3 --- 74.4",
                "4 --- 77.0",
                "5 --- 79.7",
                "6 --- 82.5",
                "7 --- 85.4",
                "8 --- 88.5",
                "9 --- 91.5",
                "10 -- 94.8",
                "11 -- 97.4",
                "12 -- 100.0",
                "13 -- 103.5",
                "14 -- 107.2",
                "15 -- 110.9",
                "16 -- 114.8",
                "17 -- 118.8",
                "18 -- 123.0",
                "19 -- 127.3",
                "20 -- 131.8",
                "21 -- 136.5",
                "22 -- 141.3",
                "23 -- 146.2",
                "24 -- 151.4",
                "25 -- 156.7",
                "26 -- 162.2",
                "27 -- 167.9",
                "28 -- 173.8",
                "29 -- 179.9",
                "30 -- 186.2",
                "31 -- 192.8",
                "32 -- 203.5",
                "33 -- 210.7",
                "34 -- 218.1",
                "35 -- 225.7",
                "36 -- 233.6",
                "37 -- 241.8",
                "38 -- 250.3",
                "39 -- D023N",
                "40 -- D025N",
                "41 -- D026N",
                "42 -- D031N",
                "43 -- D032N",
                "44 -- D043N",
                "45 -- D047N",
                "46 -- D051N",
                "47 -- D054N",
                "48 -- D065N",
                "49 -- D071N",
                "50 -- D072N",
                "51 -- D073N",
                "52 -- D074N",
                "53 -- D114N",
                "54 -- D115N",
                "55 -- D116N",
                "56 -- D125N",
                "57 -- D131N",
                "58 -- D132N",
                "59 -- D134N",
                "60 -- D143N",
                "61 -- D152N",
                "62 -- D155N",
                "63 -- D156N",
                "64 -- D162N",
                "65 -- D165N",
                "66 -- D172N",
                "67 -- D174N",
                "68 -- D205N",
                "69 -- D223N",
                "70 -- D226N",
                "71 -- D243N",
                "72 -- D244N",
                "73 -- D245N",
                "74 -- D251N",
                "75 -- D261N",
                "76 -- D263N",
                "77 -- D265N",
                "78 -- D271N",
                "79 -- D306N",
                "80 -- D311N",
                "81 -- D315N",
                "82 -- D331N",
                "83 -- D343N",
                "84 -- D346N",
                "85 -- D351N",
                "86 -- D364N",
                "87 -- D365N",
                "88 -- D371N",
                "89 -- D411N",
                "90 -- D412N",
                "91 -- D413N",
                "92 -- D423N",
                "93 -- D431N",
                "94 -- D432N",
                "95 -- D445N",
                "96 -- D464N",
                "97 -- D465N",
                "98 -- D466N",
                "99 -- D503N",
                "100 - D506N",
                "101 - D516N",
                "102 - D532N",
                "103 - D546N",
                "104 - D565N",
                "105 - D606N",
                "106 - D612N",
                "107 - D624N",
                "108 - D627N",
                "109 - D631N",
                "110 - D632N",
                "111 - D654N",
                "112 - D662N",
                "113 - D664N",
                "114 - D703N",
                "115 - D712N",
                "116 - D723N",
                "117 - D731N",
                "118 - D732N",
                "119 - D734N",
                "120 - D743N",
                "121 - D754N",
                "122 - 69.3",
                "123 - D645N",
                "124 - (自定义)67.0",
                "125 - (自定义)67.0",
                "126 - (自定义)67.0",
                "127 - (自定义)67.0",
                "128 - (自定义)67.0",
                "129 - (自定义)67.0",
                "130 - D023I",
                "131 - D025I",
                "132 - D026I",
                "133 - D031I",
                "134 - D032I",
                "135 - D043I",
                "136 - D047I",
                "137 - D051I",
                "138 - D054I",
                "139 - D065I",
                "140 - D071I",
                "141 - D072I",
                "142 - D073I",
                "143 - D074I",
                "144 - D114I",
                "145 - D115I",
                "146 - D116I",
                "147 - D125I",
                "148 - D131I",
                "149 - D132I",
                "150 - D134I",
                "151 - D143I",
                "152 - D152I",
                "153 - D155I",
                "154 - D156I",
                "155 - D162I",
                "156 - D165I",
                "157 - D172I",
                "158 - D174I",
                "159 - D205I",
                "160 - D223I",
                "161 - D226I",
                "162 - D243I",
                "163 - D244I",
                "164 - D245I",
                "165 - D251I",
                "166 - D261I",
                "167 - D263I",
                "168 - D265I",
                "169 - D271I",
                "170 - D306I",
                "171 - D311I",
                "172 - D315I",
                "173 - D331I",
                "174 - D343I",
                "175 - D346I",
                "176 - D351I",
                "177 - D364I",
                "178 - D365I",
                "179 - D371I",
                "180 - D411I",
                "181 - D412I",
                "182 - D413I",
                "183 - D423I",
                "184 - D431I",
                "185 - D432I",
                "186 - D445I",
                "187 - D464I",
                "188 - D465I",
                "189 - D466I",
                "190 - D503I",
                "191 - D506I",
                "192 - D516I",
                "193 - D532I",
                "194 - D546I",
                "195 - D565I",
                "196 - D606I",
                "197 - D612I",
                "198 - D624I",
                "199 - D627I",
                "200 - D631I",
                "201 - D632I",
                "202 - D654I",
                "203 - D662I",
                "204 - D664I",
                "205 - D703I",
                "206 - D712I",
                "207 - D723I",
                "208 - D731I",
                "209 - D732I",
                "210 - D734I",
                "211 - D743I",
                "212 - D754I",
                "213 - D645I"});
            // 
            // comboBox_RxPL
            // 
            this.comboBox_RxPL.Location = new System.Drawing.Point(96, 16);
            this.comboBox_RxPL.Name = "comboBox_RxPL";
            this.comboBox_RxPL.Size = new System.Drawing.Size(135, 21);
            this.comboBox_RxPL.TabIndex = 6;
            // 
            // label_Analock
            // 
            this.label_Analock.Location = new System.Drawing.Point(8, 177);
            this.label_Analock.Name = "label_Analock";
            this.label_Analock.Size = new System.Drawing.Size(84, 16);
            this.label_Analock.TabIndex = 5;
            this.label_Analock.Text = "繁忙锁定：";
            this.label_Analock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SquelchModel
            // 
            this.label_SquelchModel.Location = new System.Drawing.Point(5, 146);
            this.label_SquelchModel.Name = "label_SquelchModel";
            this.label_SquelchModel.Size = new System.Drawing.Size(87, 16);
            this.label_SquelchModel.TabIndex = 4;
            this.label_SquelchModel.Text = "静噪模式：";
            this.label_SquelchModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BandWidth
            // 
            this.label_BandWidth.Location = new System.Drawing.Point(5, 80);
            this.label_BandWidth.Name = "label_BandWidth";
            this.label_BandWidth.Size = new System.Drawing.Size(87, 16);
            this.label_BandWidth.TabIndex = 3;
            this.label_BandWidth.Text = "带宽：";
            this.label_BandWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_PTTID
            // 
            this.label_PTTID.Location = new System.Drawing.Point(28, 113);
            this.label_PTTID.Name = "label_PTTID";
            this.label_PTTID.Size = new System.Drawing.Size(64, 16);
            this.label_PTTID.TabIndex = 2;
            this.label_PTTID.Text = "PTT ID：";
            this.label_PTTID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxPL
            // 
            this.label_TxPL.Location = new System.Drawing.Point(5, 48);
            this.label_TxPL.Name = "label_TxPL";
            this.label_TxPL.Size = new System.Drawing.Size(87, 16);
            this.label_TxPL.TabIndex = 1;
            this.label_TxPL.Text = "发射PL/DPL：";
            this.label_TxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxPL
            // 
            this.label_RxPL.Location = new System.Drawing.Point(5, 16);
            this.label_RxPL.Name = "label_RxPL";
            this.label_RxPL.Size = new System.Drawing.Size(87, 16);
            this.label_RxPL.TabIndex = 0;
            this.label_RxPL.Text = "接收PL/DPL：";
            this.label_RxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_ProgKey
            // 
            this.panel_ProgKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_ProgKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ProgKey.Controls.Add(this.comboBox_SMS);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallType);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallTable);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallMode);
            this.panel_ProgKey.Controls.Add(this.label_OneTouch);
            this.panel_ProgKey.Controls.Add(this.groupBox_ShortPress);
            this.panel_ProgKey.Controls.Add(this.groupBox_LongPress);
            this.panel_ProgKey.Controls.Add(this.dataGridView_OneKeySet);
            this.panel_ProgKey.Controls.Add(this.comboBox_HomeKey);
            this.panel_ProgKey.Controls.Add(this.label_HomeKey);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyOne);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyOne);
            this.panel_ProgKey.Location = new System.Drawing.Point(336, 280);
            this.panel_ProgKey.Name = "panel_ProgKey";
            this.panel_ProgKey.Size = new System.Drawing.Size(655, 550);
            this.panel_ProgKey.TabIndex = 28;
            // 
            // comboBox_SMS
            // 
            this.comboBox_SMS.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_SMS.FormattingEnabled = true;
            this.comboBox_SMS.Location = new System.Drawing.Point(7, 349);
            this.comboBox_SMS.Name = "comboBox_SMS";
            this.comboBox_SMS.Size = new System.Drawing.Size(51, 23);
            this.comboBox_SMS.TabIndex = 14;
            // 
            // comboBox_CallType
            // 
            this.comboBox_CallType.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CallType.FormattingEnabled = true;
            this.comboBox_CallType.Location = new System.Drawing.Point(6, 320);
            this.comboBox_CallType.Name = "comboBox_CallType";
            this.comboBox_CallType.Size = new System.Drawing.Size(51, 23);
            this.comboBox_CallType.TabIndex = 13;
            // 
            // comboBox_CallTable
            // 
            this.comboBox_CallTable.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CallTable.FormattingEnabled = true;
            this.comboBox_CallTable.Location = new System.Drawing.Point(4, 292);
            this.comboBox_CallTable.Name = "comboBox_CallTable";
            this.comboBox_CallTable.Size = new System.Drawing.Size(51, 23);
            this.comboBox_CallTable.TabIndex = 12;
            // 
            // comboBox_SetKeyTwo
            // 
            this.comboBox_SetKeyTwo.FormattingEnabled = true;
            this.comboBox_SetKeyTwo.Items.AddRange(new object[] {
            "无",
            "无"});
            this.comboBox_SetKeyTwo.Location = new System.Drawing.Point(446, 207);
            this.comboBox_SetKeyTwo.Name = "comboBox_SetKeyTwo";
            this.comboBox_SetKeyTwo.Size = new System.Drawing.Size(82, 20);
            this.comboBox_SetKeyTwo.TabIndex = 10;
            // 
            // label_SetKeyTwo
            // 
            this.label_SetKeyTwo.Location = new System.Drawing.Point(348, 208);
            this.label_SetKeyTwo.Name = "label_SetKeyTwo";
            this.label_SetKeyTwo.Size = new System.Drawing.Size(95, 12);
            this.label_SetKeyTwo.TabIndex = 9;
            this.label_SetKeyTwo.Text = "预设信道2：";
            this.label_SetKeyTwo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_CallMode
            // 
            this.comboBox_CallMode.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CallMode.FormattingEnabled = true;
            this.comboBox_CallMode.Location = new System.Drawing.Point(3, 262);
            this.comboBox_CallMode.Name = "comboBox_CallMode";
            this.comboBox_CallMode.Size = new System.Drawing.Size(51, 23);
            this.comboBox_CallMode.TabIndex = 1;
            // 
            // label_OneTouch
            // 
            this.label_OneTouch.AutoSize = true;
            this.label_OneTouch.Location = new System.Drawing.Point(17, 231);
            this.label_OneTouch.Name = "label_OneTouch";
            this.label_OneTouch.Size = new System.Drawing.Size(65, 12);
            this.label_OneTouch.TabIndex = 8;
            this.label_OneTouch.Text = "一键呼叫：";
            // 
            // groupBox_ShortPress
            // 
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPC);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPB);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPSB2);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPA);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPSB1);
            this.groupBox_ShortPress.Controls.Add(this.label_SPC);
            this.groupBox_ShortPress.Controls.Add(this.label_SPB);
            this.groupBox_ShortPress.Controls.Add(this.label_SPA);
            this.groupBox_ShortPress.Controls.Add(this.label_SPSB2);
            this.groupBox_ShortPress.Controls.Add(this.label_SPSB1);
            this.groupBox_ShortPress.Location = new System.Drawing.Point(21, 7);
            this.groupBox_ShortPress.Name = "groupBox_ShortPress";
            this.groupBox_ShortPress.Size = new System.Drawing.Size(238, 192);
            this.groupBox_ShortPress.TabIndex = 6;
            this.groupBox_ShortPress.TabStop = false;
            this.groupBox_ShortPress.Text = "短按键";
            // 
            // comboBox_SPC
            // 
            this.comboBox_SPC.FormattingEnabled = true;
            this.comboBox_SPC.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_SPC.Location = new System.Drawing.Point(65, 161);
            this.comboBox_SPC.Name = "comboBox_SPC";
            this.comboBox_SPC.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPC.TabIndex = 9;
            // 
            // comboBox_SPB
            // 
            this.comboBox_SPB.FormattingEnabled = true;
            this.comboBox_SPB.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_SPB.Location = new System.Drawing.Point(65, 131);
            this.comboBox_SPB.Name = "comboBox_SPB";
            this.comboBox_SPB.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPB.TabIndex = 8;
            // 
            // comboBox_SPSB2
            // 
            this.comboBox_SPSB2.FormattingEnabled = true;
            this.comboBox_SPSB2.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_SPSB2.Location = new System.Drawing.Point(65, 71);
            this.comboBox_SPSB2.Name = "comboBox_SPSB2";
            this.comboBox_SPSB2.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPSB2.TabIndex = 7;
            // 
            // comboBox_SPA
            // 
            this.comboBox_SPA.FormattingEnabled = true;
            this.comboBox_SPA.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_SPA.Location = new System.Drawing.Point(65, 101);
            this.comboBox_SPA.Name = "comboBox_SPA";
            this.comboBox_SPA.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPA.TabIndex = 6;
            // 
            // comboBox_SPSB1
            // 
            this.comboBox_SPSB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SPSB1.FormattingEnabled = true;
            this.comboBox_SPSB1.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_SPSB1.Location = new System.Drawing.Point(65, 41);
            this.comboBox_SPSB1.Name = "comboBox_SPSB1";
            this.comboBox_SPSB1.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPSB1.TabIndex = 5;
            // 
            // label_SPC
            // 
            this.label_SPC.Location = new System.Drawing.Point(23, 161);
            this.label_SPC.Name = "label_SPC";
            this.label_SPC.Size = new System.Drawing.Size(41, 12);
            this.label_SPC.TabIndex = 4;
            this.label_SPC.Text = "C 键：";
            this.label_SPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPB
            // 
            this.label_SPB.Location = new System.Drawing.Point(23, 130);
            this.label_SPB.Name = "label_SPB";
            this.label_SPB.Size = new System.Drawing.Size(41, 12);
            this.label_SPB.TabIndex = 3;
            this.label_SPB.Text = "B 键：";
            this.label_SPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPA
            // 
            this.label_SPA.Location = new System.Drawing.Point(23, 101);
            this.label_SPA.Name = "label_SPA";
            this.label_SPA.Size = new System.Drawing.Size(41, 12);
            this.label_SPA.TabIndex = 2;
            this.label_SPA.Text = "A 键：";
            this.label_SPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPSB2
            // 
            this.label_SPSB2.Location = new System.Drawing.Point(11, 70);
            this.label_SPSB2.Name = "label_SPSB2";
            this.label_SPSB2.Size = new System.Drawing.Size(53, 12);
            this.label_SPSB2.TabIndex = 1;
            this.label_SPSB2.Text = "SB2 键：";
            this.label_SPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPSB1
            // 
            this.label_SPSB1.Location = new System.Drawing.Point(11, 41);
            this.label_SPSB1.Name = "label_SPSB1";
            this.label_SPSB1.Size = new System.Drawing.Size(53, 12);
            this.label_SPSB1.TabIndex = 0;
            this.label_SPSB1.Text = "SB1 键：";
            this.label_SPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_LongPress
            // 
            this.groupBox_LongPress.Controls.Add(this.comboBox_LongKeyTime);
            this.groupBox_LongPress.Controls.Add(this.label_LongKTime);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPC);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPB);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPSB2);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPA);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPSB1);
            this.groupBox_LongPress.Controls.Add(this.label_LPC);
            this.groupBox_LongPress.Controls.Add(this.label_LPB);
            this.groupBox_LongPress.Controls.Add(this.label_LPA);
            this.groupBox_LongPress.Controls.Add(this.label_LPSB2);
            this.groupBox_LongPress.Controls.Add(this.label_LPSB1);
            this.groupBox_LongPress.Location = new System.Drawing.Point(333, 7);
            this.groupBox_LongPress.Name = "groupBox_LongPress";
            this.groupBox_LongPress.Size = new System.Drawing.Size(238, 194);
            this.groupBox_LongPress.TabIndex = 7;
            this.groupBox_LongPress.TabStop = false;
            this.groupBox_LongPress.Text = "长按键";
            // 
            // comboBox_LongKeyTime
            // 
            this.comboBox_LongKeyTime.FormattingEnabled = true;
            this.comboBox_LongKeyTime.Items.AddRange(new object[] {
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0"});
            this.comboBox_LongKeyTime.Location = new System.Drawing.Point(159, 15);
            this.comboBox_LongKeyTime.Name = "comboBox_LongKeyTime";
            this.comboBox_LongKeyTime.Size = new System.Drawing.Size(62, 20);
            this.comboBox_LongKeyTime.TabIndex = 21;
            // 
            // label_LongKTime
            // 
            this.label_LongKTime.Location = new System.Drawing.Point(13, 17);
            this.label_LongKTime.Name = "label_LongKTime";
            this.label_LongKTime.Size = new System.Drawing.Size(145, 16);
            this.label_LongKTime.TabIndex = 20;
            this.label_LongKTime.Text = "长按键时间[s]：";
            this.label_LongKTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_LPC
            // 
            this.comboBox_LPC.FormattingEnabled = true;
            this.comboBox_LPC.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_LPC.Location = new System.Drawing.Point(68, 161);
            this.comboBox_LPC.Name = "comboBox_LPC";
            this.comboBox_LPC.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPC.TabIndex = 19;
            // 
            // comboBox_LPB
            // 
            this.comboBox_LPB.FormattingEnabled = true;
            this.comboBox_LPB.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_LPB.Location = new System.Drawing.Point(68, 131);
            this.comboBox_LPB.Name = "comboBox_LPB";
            this.comboBox_LPB.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPB.TabIndex = 18;
            // 
            // comboBox_LPSB2
            // 
            this.comboBox_LPSB2.FormattingEnabled = true;
            this.comboBox_LPSB2.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_LPSB2.Location = new System.Drawing.Point(68, 71);
            this.comboBox_LPSB2.Name = "comboBox_LPSB2";
            this.comboBox_LPSB2.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPSB2.TabIndex = 17;
            // 
            // comboBox_LPA
            // 
            this.comboBox_LPA.FormattingEnabled = true;
            this.comboBox_LPA.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_LPA.Location = new System.Drawing.Point(68, 101);
            this.comboBox_LPA.Name = "comboBox_LPA";
            this.comboBox_LPA.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPA.TabIndex = 16;
            // 
            // comboBox_LPSB1
            // 
            this.comboBox_LPSB1.FormattingEnabled = true;
            this.comboBox_LPSB1.Items.AddRange(new object[] {
            "无",
            "监听键",
            "功率级别调整",
            "信道类型",
            "一键呼叫 1",
            "一键呼叫 2",
            "一键呼叫 3",
            "一键呼叫 4",
            "一键呼叫 5",
            "一键呼叫 6",
            "扫描键",
            "脱网",
            "扫描信道临时删除键",
            "电池电量指示键",
            "混合扫描键",
            "混合模式开关",
            "ESCAlert 键",
            "信道号播报键"});
            this.comboBox_LPSB1.Location = new System.Drawing.Point(68, 41);
            this.comboBox_LPSB1.Name = "comboBox_LPSB1";
            this.comboBox_LPSB1.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPSB1.TabIndex = 15;
            // 
            // label_LPC
            // 
            this.label_LPC.Location = new System.Drawing.Point(24, 161);
            this.label_LPC.Name = "label_LPC";
            this.label_LPC.Size = new System.Drawing.Size(41, 12);
            this.label_LPC.TabIndex = 14;
            this.label_LPC.Text = "C 键：";
            this.label_LPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPB
            // 
            this.label_LPB.Location = new System.Drawing.Point(24, 130);
            this.label_LPB.Name = "label_LPB";
            this.label_LPB.Size = new System.Drawing.Size(41, 12);
            this.label_LPB.TabIndex = 13;
            this.label_LPB.Text = "B 键：";
            this.label_LPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPA
            // 
            this.label_LPA.Location = new System.Drawing.Point(24, 101);
            this.label_LPA.Name = "label_LPA";
            this.label_LPA.Size = new System.Drawing.Size(41, 12);
            this.label_LPA.TabIndex = 12;
            this.label_LPA.Text = "A 键：";
            this.label_LPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPSB2
            // 
            this.label_LPSB2.Location = new System.Drawing.Point(12, 70);
            this.label_LPSB2.Name = "label_LPSB2";
            this.label_LPSB2.Size = new System.Drawing.Size(53, 12);
            this.label_LPSB2.TabIndex = 11;
            this.label_LPSB2.Text = "SB2 键：";
            this.label_LPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPSB1
            // 
            this.label_LPSB1.Location = new System.Drawing.Point(12, 41);
            this.label_LPSB1.Name = "label_LPSB1";
            this.label_LPSB1.Size = new System.Drawing.Size(53, 12);
            this.label_LPSB1.TabIndex = 10;
            this.label_LPSB1.Text = "SB1 键：";
            this.label_LPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridView_OneKeySet
            // 
            this.dataGridView_OneKeySet.AllowUserToAddRows = false;
            this.dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            this.dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            this.dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OneKeySet.Location = new System.Drawing.Point(19, 250);
            this.dataGridView_OneKeySet.Name = "dataGridView_OneKeySet";
            this.dataGridView_OneKeySet.RowTemplate.Height = 23;
            this.dataGridView_OneKeySet.Size = new System.Drawing.Size(608, 136);
            this.dataGridView_OneKeySet.TabIndex = 0;
            // 
            // comboBox_HomeKey
            // 
            this.comboBox_HomeKey.FormattingEnabled = true;
            this.comboBox_HomeKey.Items.AddRange(new object[] {
            "Home信道键",
            "预设信道键 1",
            "预设信道键 2"});
            this.comboBox_HomeKey.Location = new System.Drawing.Point(85, 207);
            this.comboBox_HomeKey.Name = "comboBox_HomeKey";
            this.comboBox_HomeKey.Size = new System.Drawing.Size(82, 20);
            this.comboBox_HomeKey.TabIndex = 4;
            // 
            // label_HomeKey
            // 
            this.label_HomeKey.Location = new System.Drawing.Point(2, 207);
            this.label_HomeKey.Name = "label_HomeKey";
            this.label_HomeKey.Size = new System.Drawing.Size(85, 15);
            this.label_HomeKey.TabIndex = 1;
            this.label_HomeKey.Text = "Home信道：";
            this.label_HomeKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SetKeyOne
            // 
            this.label_SetKeyOne.Location = new System.Drawing.Point(168, 208);
            this.label_SetKeyOne.Name = "label_SetKeyOne";
            this.label_SetKeyOne.Size = new System.Drawing.Size(95, 12);
            this.label_SetKeyOne.TabIndex = 2;
            this.label_SetKeyOne.Text = "预设信道1：";
            this.label_SetKeyOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SetKeyOne
            // 
            this.comboBox_SetKeyOne.FormattingEnabled = true;
            this.comboBox_SetKeyOne.Items.AddRange(new object[] {
            "无",
            "无"});
            this.comboBox_SetKeyOne.Location = new System.Drawing.Point(265, 207);
            this.comboBox_SetKeyOne.Name = "comboBox_SetKeyOne";
            this.comboBox_SetKeyOne.Size = new System.Drawing.Size(82, 20);
            this.comboBox_SetKeyOne.TabIndex = 5;
            // 
            // panel_SMSSetting
            // 
            this.panel_SMSSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_SMSSetting.AutoSize = true;
            this.panel_SMSSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_SMSSetting.Controls.Add(this.label_InBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSAdd);
            this.panel_SMSSetting.Controls.Add(this.label_OutBox);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_InBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSDelete);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_OutBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSClear);
            this.panel_SMSSetting.Controls.Add(this.button_inboxclear);
            this.panel_SMSSetting.Controls.Add(this.button_inboxdel);
            // 
            // button_inboxclear
            // 
            this.button_inboxclear.Location = new System.Drawing.Point(359, 404);
            this.button_inboxclear.Name = "button_inboxclear";
            this.button_inboxclear.Size = new System.Drawing.Size(84, 29);
            this.button_inboxclear.TabIndex = 8;
            this.button_inboxclear.Text = "清除[&E]";
            this.button_inboxclear.UseVisualStyleBackColor = true;
            // 
            // button_inboxdel
            // 
            this.button_inboxdel.Location = new System.Drawing.Point(182, 404);
            this.button_inboxdel.Name = "button_inboxdel";
            this.button_inboxdel.Size = new System.Drawing.Size(84, 29);
            this.button_inboxdel.TabIndex = 7;
            this.button_inboxdel.Text = "删除[&B]";
            this.button_inboxdel.UseVisualStyleBackColor = true;
            this.panel_SMSSetting.Location = new System.Drawing.Point(424, 160);
            this.panel_SMSSetting.Name = "panel_SMSSetting";
            this.panel_SMSSetting.Size = new System.Drawing.Size(620, 605);
            this.panel_SMSSetting.TabIndex = 36;
            // 
            // 
            // 
            // label_InBox
            // 
            this.label_InBox.AutoSize = true;
            this.label_InBox.Location = new System.Drawing.Point(21, 225);
            this.label_InBox.Name = "label_InBox";
            this.label_InBox.Size = new System.Drawing.Size(53, 12);
            this.label_InBox.TabIndex = 6;
            this.label_InBox.Text = "收件箱：";
            // 
            // button_SMSAdd
            // 
            this.button_SMSAdd.Location = new System.Drawing.Point(125, 191);
            this.button_SMSAdd.Name = "button_SMSAdd";
            this.button_SMSAdd.Size = new System.Drawing.Size(84, 29);
            this.button_SMSAdd.TabIndex = 2;
            this.button_SMSAdd.Text = "增加[&A]";
            this.button_SMSAdd.UseVisualStyleBackColor = true;
            // 
            // label_OutBox
            // 
            this.label_OutBox.AutoSize = true;
            this.label_OutBox.Location = new System.Drawing.Point(21, 14);
            this.label_OutBox.Name = "label_OutBox";
            this.label_OutBox.Size = new System.Drawing.Size(113, 12);
            this.label_OutBox.TabIndex = 5;
            this.label_OutBox.Text = "快捷文本(草稿箱)：";
            // 
            // dataGridView_InBox
            // 
            this.dataGridView_InBox.AllowUserToAddRows = false;
            this.dataGridView_InBox.AllowUserToDeleteRows = false;
            this.dataGridView_InBox.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_InBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_InBox.Location = new System.Drawing.Point(23, 246);
            this.dataGridView_InBox.Name = "dataGridView_InBox";
            this.dataGridView_InBox.RowTemplate.Height = 23;
            this.dataGridView_InBox.Size = new System.Drawing.Size(566, 155);
            this.dataGridView_InBox.TabIndex = 0;
            // 
            // button_SMSDelete
            // 
            this.button_SMSDelete.Location = new System.Drawing.Point(265, 191);
            this.button_SMSDelete.Name = "button_SMSDelete";
            this.button_SMSDelete.Size = new System.Drawing.Size(84, 29);
            this.button_SMSDelete.TabIndex = 3;
            this.button_SMSDelete.Text = "删除[&D]";
            this.button_SMSDelete.UseVisualStyleBackColor = true;
            // 
            // dataGridView_OutBox
            // 
            this.dataGridView_OutBox.AllowUserToDeleteRows = false;
            this.dataGridView_OutBox.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_OutBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_OutBox.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_OutBox.Location = new System.Drawing.Point(23, 33);
            this.dataGridView_OutBox.Name = "dataGridView_OutBox";
            this.dataGridView_OutBox.RowTemplate.Height = 23;
            this.dataGridView_OutBox.Size = new System.Drawing.Size(566, 155);
            this.dataGridView_OutBox.TabIndex = 0;
            // 
            // button_SMSClear
            // 
            this.button_SMSClear.Location = new System.Drawing.Point(405, 191);
            this.button_SMSClear.Name = "button_SMSClear";
            this.button_SMSClear.Size = new System.Drawing.Size(84, 29);
            this.button_SMSClear.TabIndex = 4;
            this.button_SMSClear.Text = "清除[&C]";
            this.button_SMSClear.UseVisualStyleBackColor = true;
            // 
            // panel_RecGroup
            // 
            this.panel_RecGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_RecGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_RecGroup.Controls.Add(this.button_RxListDel);
            this.panel_RecGroup.Controls.Add(this.label_ContactMember);
            this.panel_RecGroup.Controls.Add(this.button_RxListClear);
            this.panel_RecGroup.Controls.Add(this.label_ContactAvaila);
            this.panel_RecGroup.Controls.Add(this.button_RxListAdd);
            this.panel_RecGroup.Controls.Add(this.listBox_ContactMember);
            this.panel_RecGroup.Controls.Add(this.listBox_ContactAvaila);
            this.panel_RecGroup.Controls.Add(this.label_RxGroName);
            this.panel_RecGroup.Controls.Add(this.button_RxGroRemove);
            this.panel_RecGroup.Controls.Add(this.comboBox_RxGroName);
            this.panel_RecGroup.Controls.Add(this.button_RxGroAdd);
            this.panel_RecGroup.Location = new System.Drawing.Point(400, 176);
            this.panel_RecGroup.Name = "panel_RecGroup";
            this.panel_RecGroup.Size = new System.Drawing.Size(496, 508);
            this.panel_RecGroup.TabIndex = 35;
            // 
            // button_RxListDel
            // 
            this.button_RxListDel.Location = new System.Drawing.Point(326, 11);
            this.button_RxListDel.Name = "button_RxListDel";
            this.button_RxListDel.Size = new System.Drawing.Size(59, 25);
            this.button_RxListDel.TabIndex = 10;
            this.button_RxListDel.Text = "删除[&D]";
            this.button_RxListDel.UseVisualStyleBackColor = true;
            // 
            // label_ContactMember
            // 
            this.label_ContactMember.AutoSize = true;
            this.label_ContactMember.Location = new System.Drawing.Point(303, 58);
            this.label_ContactMember.Name = "label_ContactMember";
            this.label_ContactMember.Size = new System.Drawing.Size(77, 12);
            this.label_ContactMember.TabIndex = 9;
            this.label_ContactMember.Text = "联系人成员：";
            // 
            // button_RxListClear
            // 
            this.button_RxListClear.Location = new System.Drawing.Point(393, 11);
            this.button_RxListClear.Name = "button_RxListClear";
            this.button_RxListClear.Size = new System.Drawing.Size(63, 25);
            this.button_RxListClear.TabIndex = 7;
            this.button_RxListClear.Text = "清除[&C]";
            this.button_RxListClear.UseVisualStyleBackColor = true;
            // 
            // label_ContactAvaila
            // 
            this.label_ContactAvaila.AutoSize = true;
            this.label_ContactAvaila.Location = new System.Drawing.Point(27, 55);
            this.label_ContactAvaila.Name = "label_ContactAvaila";
            this.label_ContactAvaila.Size = new System.Drawing.Size(101, 12);
            this.label_ContactAvaila.TabIndex = 8;
            this.label_ContactAvaila.Text = "可用到的联系人：";
            // 
            // button_RxListAdd
            // 
            this.button_RxListAdd.Location = new System.Drawing.Point(252, 11);
            this.button_RxListAdd.Name = "button_RxListAdd";
            this.button_RxListAdd.Size = new System.Drawing.Size(61, 25);
            this.button_RxListAdd.TabIndex = 6;
            this.button_RxListAdd.Text = "增加[&G]";
            this.button_RxListAdd.UseVisualStyleBackColor = true;
            // 
            // listBox_ContactMember
            // 
            this.listBox_ContactMember.FormattingEnabled = true;
            this.listBox_ContactMember.Location = new System.Drawing.Point(305, 78);
            this.listBox_ContactMember.Name = "listBox_ContactMember";
            this.listBox_ContactMember.Size = new System.Drawing.Size(156, 244);
            this.listBox_ContactMember.TabIndex = 0;
            // 
            // listBox_ContactAvaila
            // 
            this.listBox_ContactAvaila.FormattingEnabled = true;
            this.listBox_ContactAvaila.Items.AddRange(new object[] {
            ""});
            this.listBox_ContactAvaila.Location = new System.Drawing.Point(29, 79);
            this.listBox_ContactAvaila.Name = "listBox_ContactAvaila";
            this.listBox_ContactAvaila.Size = new System.Drawing.Size(156, 244);
            this.listBox_ContactAvaila.TabIndex = 0;
            // 
            // label_RxGroName
            // 
            this.label_RxGroName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RxGroName.Location = new System.Drawing.Point(22, 15);
            this.label_RxGroName.Name = "label_RxGroName";
            this.label_RxGroName.Size = new System.Drawing.Size(112, 15);
            this.label_RxGroName.TabIndex = 2;
            this.label_RxGroName.Text = "接收组列表别名：";
            this.label_RxGroName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_RxGroRemove
            // 
            this.button_RxGroRemove.Location = new System.Drawing.Point(194, 203);
            this.button_RxGroRemove.Name = "button_RxGroRemove";
            this.button_RxGroRemove.Size = new System.Drawing.Size(102, 34);
            this.button_RxGroRemove.TabIndex = 5;
            this.button_RxGroRemove.Text = "移除<<[&R]";
            this.button_RxGroRemove.UseVisualStyleBackColor = true;
            // 
            // comboBox_RxGroName
            // 
            this.comboBox_RxGroName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_RxGroName.FormattingEnabled = true;
            this.comboBox_RxGroName.Location = new System.Drawing.Point(136, 16);
            this.comboBox_RxGroName.Name = "comboBox_RxGroName";
            this.comboBox_RxGroName.Size = new System.Drawing.Size(99, 21);
            this.comboBox_RxGroName.TabIndex = 3;
            // 
            // button_RxGroAdd
            // 
            this.button_RxGroAdd.Location = new System.Drawing.Point(194, 124);
            this.button_RxGroAdd.Name = "button_RxGroAdd";
            this.button_RxGroAdd.Size = new System.Drawing.Size(102, 34);
            this.button_RxGroAdd.TabIndex = 4;
            this.button_RxGroAdd.Text = "添加>>[&A]";
            this.button_RxGroAdd.UseVisualStyleBackColor = true;
            // 
            // panel_UserDefDPL
            // 
            this.panel_UserDefDPL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_UserDefDPL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL219);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL218);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL215);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL217);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL214);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL216);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL215);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL216);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL214);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL217);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL218);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL219);
            this.panel_UserDefDPL.Location = new System.Drawing.Point(514, 86);
            this.panel_UserDefDPL.Name = "panel_UserDefDPL";
            this.panel_UserDefDPL.Size = new System.Drawing.Size(204, 418);
            this.panel_UserDefDPL.TabIndex = 40;
            // 
            // textBox_DPL219
            // 
            this.textBox_DPL219.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL219.Location = new System.Drawing.Point(114, 160);
            this.textBox_DPL219.Name = "textBox_DPL219";
            this.textBox_DPL219.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL219.TabIndex = 23;
            // 
            // textBox_DPL218
            // 
            this.textBox_DPL218.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL218.Location = new System.Drawing.Point(114, 130);
            this.textBox_DPL218.Name = "textBox_DPL218";
            this.textBox_DPL218.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL218.TabIndex = 22;
            // 
            // textBox_DPL215
            // 
            this.textBox_DPL215.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL215.Location = new System.Drawing.Point(114, 40);
            this.textBox_DPL215.Name = "textBox_DPL215";
            this.textBox_DPL215.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL215.TabIndex = 19;
            // 
            // textBox_DPL217
            // 
            this.textBox_DPL217.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL217.Location = new System.Drawing.Point(114, 100);
            this.textBox_DPL217.Name = "textBox_DPL217";
            this.textBox_DPL217.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL217.TabIndex = 21;
            // 
            // label_DPL214
            // 
            this.label_DPL214.Location = new System.Drawing.Point(14, 10);
            this.label_DPL214.Name = "label_DPL214";
            this.label_DPL214.Size = new System.Drawing.Size(100, 17);
            this.label_DPL214.TabIndex = 12;
            this.label_DPL214.Text = "PL码 214[OCT]：";
            this.label_DPL214.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_DPL216
            // 
            this.textBox_DPL216.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL216.Location = new System.Drawing.Point(114, 70);
            this.textBox_DPL216.Name = "textBox_DPL216";
            this.textBox_DPL216.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL216.TabIndex = 20;
            // 
            // label_DPL215
            // 
            this.label_DPL215.Location = new System.Drawing.Point(14, 41);
            this.label_DPL215.Name = "label_DPL215";
            this.label_DPL215.Size = new System.Drawing.Size(100, 12);
            this.label_DPL215.TabIndex = 13;
            this.label_DPL215.Text = "PL码 215[OCT]：";
            this.label_DPL215.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL216
            // 
            this.label_DPL216.Location = new System.Drawing.Point(16, 70);
            this.label_DPL216.Name = "label_DPL216";
            this.label_DPL216.Size = new System.Drawing.Size(100, 12);
            this.label_DPL216.TabIndex = 14;
            this.label_DPL216.Text = "PL码 216[OCT]：";
            this.label_DPL216.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_DPL214
            // 
            this.textBox_DPL214.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL214.Location = new System.Drawing.Point(114, 10);
            this.textBox_DPL214.MaxLength = 5;
            this.textBox_DPL214.Name = "textBox_DPL214";
            this.textBox_DPL214.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL214.TabIndex = 18;
            // 
            // label_DPL217
            // 
            this.label_DPL217.Location = new System.Drawing.Point(16, 101);
            this.label_DPL217.Name = "label_DPL217";
            this.label_DPL217.Size = new System.Drawing.Size(100, 12);
            this.label_DPL217.TabIndex = 15;
            this.label_DPL217.Text = "PL码 217[OCT]：";
            this.label_DPL217.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL218
            // 
            this.label_DPL218.Location = new System.Drawing.Point(16, 130);
            this.label_DPL218.Name = "label_DPL218";
            this.label_DPL218.Size = new System.Drawing.Size(100, 12);
            this.label_DPL218.TabIndex = 17;
            this.label_DPL218.Text = "PL码 218[OCT]：";
            this.label_DPL218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL219
            // 
            this.label_DPL219.Location = new System.Drawing.Point(16, 161);
            this.label_DPL219.Name = "label_DPL219";
            this.label_DPL219.Size = new System.Drawing.Size(100, 12);
            this.label_DPL219.TabIndex = 16;
            this.label_DPL219.Text = "PL码 219[OCT]：";
            this.label_DPL219.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_DigitalContact
            // 
            this.panel_DigitalContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_DigitalContact.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_DigitalContact.Controls.Add(this.comboBox_ContactType);
            this.panel_DigitalContact.Controls.Add(this.dataGridView_DigitalContact);
            this.panel_DigitalContact.Controls.Add(this.button_ContactClear);
            this.panel_DigitalContact.Controls.Add(this.button_ContactAdd);
            this.panel_DigitalContact.Controls.Add(this.button_ContactDel);
            this.panel_DigitalContact.Location = new System.Drawing.Point(384, 208);
            this.panel_DigitalContact.Name = "panel_DigitalContact";
            this.panel_DigitalContact.Size = new System.Drawing.Size(581, 551);
            this.panel_DigitalContact.TabIndex = 34;
            // 
            // comboBox_ContactType
            // 
            this.comboBox_ContactType.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_ContactType.FormattingEnabled = true;
            this.comboBox_ContactType.Location = new System.Drawing.Point(438, 307);
            this.comboBox_ContactType.Name = "comboBox_ContactType";
            this.comboBox_ContactType.Size = new System.Drawing.Size(117, 23);
            this.comboBox_ContactType.TabIndex = 5;
            // 
            // dataGridView_DigitalContact
            // 
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            this.dataGridView_DigitalContact.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_DigitalContact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DigitalContact.Location = new System.Drawing.Point(6, 17);
            this.dataGridView_DigitalContact.MultiSelect = false;
            this.dataGridView_DigitalContact.Name = "dataGridView_DigitalContact";
            this.dataGridView_DigitalContact.RowTemplate.Height = 23;
            this.dataGridView_DigitalContact.Size = new System.Drawing.Size(533, 306);
            this.dataGridView_DigitalContact.TabIndex = 1;
            // 
            // button_ContactClear
            // 
            this.button_ContactClear.Location = new System.Drawing.Point(421, 336);
            this.button_ContactClear.Name = "button_ContactClear";
            this.button_ContactClear.Size = new System.Drawing.Size(87, 29);
            this.button_ContactClear.TabIndex = 4;
            this.button_ContactClear.Text = "清除[&C]";
            this.button_ContactClear.UseVisualStyleBackColor = true;
            // 
            // button_ContactAdd
            // 
            this.button_ContactAdd.Location = new System.Drawing.Point(35, 336);
            this.button_ContactAdd.Name = "button_ContactAdd";
            this.button_ContactAdd.Size = new System.Drawing.Size(87, 29);
            this.button_ContactAdd.TabIndex = 2;
            this.button_ContactAdd.Text = "增加[&A]";
            this.button_ContactAdd.UseVisualStyleBackColor = true;
            // 
            // button_ContactDel
            // 
            this.button_ContactDel.Location = new System.Drawing.Point(233, 336);
            this.button_ContactDel.Name = "button_ContactDel";
            this.button_ContactDel.Size = new System.Drawing.Size(87, 29);
            this.button_ContactDel.TabIndex = 3;
            this.button_ContactDel.Text = "删除[&D]";
            this.button_ContactDel.UseVisualStyleBackColor = true;
            // 
            // panel_UserDefPL
            // 
            this.panel_UserDefPL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_UserDefPL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef129);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef128);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef125);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef127);
            this.panel_UserDefPL.Controls.Add(this.label_UDef1);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef126);
            this.panel_UserDefPL.Controls.Add(this.label_UDef2);
            this.panel_UserDefPL.Controls.Add(this.label_UDef3);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef124);
            this.panel_UserDefPL.Controls.Add(this.label_UDef4);
            this.panel_UserDefPL.Controls.Add(this.label_UDef5);
            this.panel_UserDefPL.Controls.Add(this.label_UDef6);
            this.panel_UserDefPL.Location = new System.Drawing.Point(730, 106);
            this.panel_UserDefPL.Name = "panel_UserDefPL";
            this.panel_UserDefPL.Size = new System.Drawing.Size(209, 386);
            this.panel_UserDefPL.TabIndex = 40;
            // 
            // textBox_UDef129
            // 
            this.textBox_UDef129.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef129.Location = new System.Drawing.Point(118, 160);
            this.textBox_UDef129.Name = "textBox_UDef129";
            this.textBox_UDef129.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef129.TabIndex = 11;
            // 
            // textBox_UDef128
            // 
            this.textBox_UDef128.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef128.Location = new System.Drawing.Point(118, 130);
            this.textBox_UDef128.Name = "textBox_UDef128";
            this.textBox_UDef128.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef128.TabIndex = 10;
            // 
            // textBox_UDef125
            // 
            this.textBox_UDef125.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef125.Location = new System.Drawing.Point(118, 40);
            this.textBox_UDef125.Name = "textBox_UDef125";
            this.textBox_UDef125.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef125.TabIndex = 7;
            // 
            // textBox_UDef127
            // 
            this.textBox_UDef127.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef127.Location = new System.Drawing.Point(118, 100);
            this.textBox_UDef127.Name = "textBox_UDef127";
            this.textBox_UDef127.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef127.TabIndex = 9;
            // 
            // label_UDef1
            // 
            this.label_UDef1.Location = new System.Drawing.Point(28, 15);
            this.label_UDef1.Name = "label_UDef1";
            this.label_UDef1.Size = new System.Drawing.Size(90, 17);
            this.label_UDef1.TabIndex = 0;
            this.label_UDef1.Text = "PL码 124[Hz]：";
            this.label_UDef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_UDef126
            // 
            this.textBox_UDef126.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef126.Location = new System.Drawing.Point(118, 70);
            this.textBox_UDef126.Name = "textBox_UDef126";
            this.textBox_UDef126.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef126.TabIndex = 8;
            // 
            // label_UDef2
            // 
            this.label_UDef2.Location = new System.Drawing.Point(28, 45);
            this.label_UDef2.Name = "label_UDef2";
            this.label_UDef2.Size = new System.Drawing.Size(90, 12);
            this.label_UDef2.TabIndex = 1;
            this.label_UDef2.Text = "PL码 125[Hz]：";
            this.label_UDef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef3
            // 
            this.label_UDef3.Location = new System.Drawing.Point(30, 75);
            this.label_UDef3.Name = "label_UDef3";
            this.label_UDef3.Size = new System.Drawing.Size(90, 12);
            this.label_UDef3.TabIndex = 2;
            this.label_UDef3.Text = "PL码 126[Hz]：";
            this.label_UDef3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_UDef124
            // 
            this.textBox_UDef124.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.textBox_UDef124.Location = new System.Drawing.Point(118, 10);
            this.textBox_UDef124.MaxLength = 5;
            this.textBox_UDef124.Name = "textBox_UDef124";
            this.textBox_UDef124.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef124.TabIndex = 6;
            // 
            // label_UDef4
            // 
            this.label_UDef4.Location = new System.Drawing.Point(30, 105);
            this.label_UDef4.Name = "label_UDef4";
            this.label_UDef4.Size = new System.Drawing.Size(90, 12);
            this.label_UDef4.TabIndex = 3;
            this.label_UDef4.Text = "PL码 127[Hz]：";
            this.label_UDef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef5
            // 
            this.label_UDef5.Location = new System.Drawing.Point(30, 135);
            this.label_UDef5.Name = "label_UDef5";
            this.label_UDef5.Size = new System.Drawing.Size(90, 12);
            this.label_UDef5.TabIndex = 5;
            this.label_UDef5.Text = "PL码 128[Hz]：";
            this.label_UDef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef6
            // 
            this.label_UDef6.Location = new System.Drawing.Point(30, 165);
            this.label_UDef6.Name = "label_UDef6";
            this.label_UDef6.Size = new System.Drawing.Size(90, 12);
            this.label_UDef6.TabIndex = 4;
            this.label_UDef6.Text = "PL码 129[Hz]：";
            this.label_UDef6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Focus
            // 
            this.label_Focus.AutoSize = true;
            this.label_Focus.Location = new System.Drawing.Point(-2, 3);
            this.label_Focus.Name = "label_Focus";
            this.label_Focus.Size = new System.Drawing.Size(0, 12);
            this.label_Focus.TabIndex = 41;
            // 
            // RadioInfo
            // 
            this.panel_RadioInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_RadioInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_RadioInfo.Controls.Add(this.textBox_FMID);
            this.panel_RadioInfo.Controls.Add(this.label_firversion);
            this.panel_RadioInfo.Controls.Add(this.label_serialno);
            this.panel_RadioInfo.Controls.Add(this.label_modelname);
            this.panel_RadioInfo.Controls.Add(this.richTextBox_ServiceInfo);
            this.panel_RadioInfo.Controls.Add(this.label_dspversion);
            this.panel_RadioInfo.Controls.Add(this.textBox_ServicePWd);
            this.panel_RadioInfo.Controls.Add(this.label_freqrange);
            this.panel_RadioInfo.Controls.Add(this.label_dataversion);
            this.panel_RadioInfo.Controls.Add(this.textBox_LastProData);
            this.panel_RadioInfo.Controls.Add(this.label_ProgramData);
            this.panel_RadioInfo.Controls.Add(this.textBox_RadioDataVersion);
            this.panel_RadioInfo.Controls.Add(this.textBox_FreqRange);
            this.panel_RadioInfo.Controls.Add(this.label_ServicePassword);
            this.panel_RadioInfo.Controls.Add(this.textBox_DSPVersion);
            this.panel_RadioInfo.Controls.Add(this.label_ServiceInfo);
            this.panel_RadioInfo.Controls.Add(this.textBox_FirmVersion);
            this.panel_RadioInfo.Controls.Add(this.textBox_SerialNo);
            this.panel_RadioInfo.Controls.Add(this.textBox_ModelName);
            this.panel_RadioInfo.Location = new System.Drawing.Point(296, 320);
            this.panel_RadioInfo.Name = "panel_RadioInfo";
            this.panel_RadioInfo.Size = new System.Drawing.Size(476, 492);
            this.panel_RadioInfo.TabIndex = 24;
            // 
            // textBox_FMID
            // 
            this.textBox_FMID.Location = new System.Drawing.Point(81, 14);
            this.textBox_FMID.Name = "textBox_FMID";
            this.textBox_FMID.Size = new System.Drawing.Size(37, 21);
            this.textBox_FMID.TabIndex = 20;
            // 
            // label_firversion
            // 
            this.label_firversion.Location = new System.Drawing.Point(112, 77);
            this.label_firversion.Name = "label_firversion";
            this.label_firversion.Size = new System.Drawing.Size(108, 18);
            this.label_firversion.TabIndex = 2;
            this.label_firversion.Text = "对讲机软件版本：";
            this.label_firversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_serialno
            // 
            this.label_serialno.Location = new System.Drawing.Point(156, 16);
            this.label_serialno.Name = "label_serialno";
            this.label_serialno.Size = new System.Drawing.Size(62, 17);
            this.label_serialno.TabIndex = 0;
            this.label_serialno.Text = "序列号：";
            this.label_serialno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_modelname
            // 
            this.label_modelname.Location = new System.Drawing.Point(135, 45);
            this.label_modelname.Name = "label_modelname";
            this.label_modelname.Size = new System.Drawing.Size(85, 18);
            this.label_modelname.TabIndex = 1;
            this.label_modelname.Text = "机型名称：";
            this.label_modelname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // richTextBox_ServiceInfo
            // 
            this.richTextBox_ServiceInfo.Enabled = false;
            this.richTextBox_ServiceInfo.Font = new System.Drawing.Font("Arial Narrow", 12F);
            this.richTextBox_ServiceInfo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.richTextBox_ServiceInfo.Location = new System.Drawing.Point(226, 259);
            this.richTextBox_ServiceInfo.MaxLength = 128;
            this.richTextBox_ServiceInfo.Name = "richTextBox_ServiceInfo";
            this.richTextBox_ServiceInfo.Size = new System.Drawing.Size(239, 75);
            this.richTextBox_ServiceInfo.TabIndex = 19;
            this.richTextBox_ServiceInfo.Text = "";
            // 
            // label_dspversion
            // 
            this.label_dspversion.Location = new System.Drawing.Point(109, 104);
            this.label_dspversion.Name = "label_dspversion";
            this.label_dspversion.Size = new System.Drawing.Size(111, 18);
            this.label_dspversion.TabIndex = 3;
            this.label_dspversion.Text = "对讲机DSP版本：";
            this.label_dspversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_ServicePWd
            // 
            this.textBox_ServicePWd.Location = new System.Drawing.Point(226, 229);
            this.textBox_ServicePWd.MaxLength = 10;
            this.textBox_ServicePWd.Name = "textBox_ServicePWd";
            this.textBox_ServicePWd.PasswordChar = '*';
            this.textBox_ServicePWd.Size = new System.Drawing.Size(238, 21);
            this.textBox_ServicePWd.TabIndex = 18;
            // 
            // label_freqrange
            // 
            this.label_freqrange.Location = new System.Drawing.Point(70, 136);
            this.label_freqrange.Name = "label_freqrange";
            this.label_freqrange.Size = new System.Drawing.Size(150, 15);
            this.label_freqrange.TabIndex = 4;
            this.label_freqrange.Text = "频率范围[MHZ]：";
            this.label_freqrange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_dataversion
            // 
            this.label_dataversion.Location = new System.Drawing.Point(106, 165);
            this.label_dataversion.Name = "label_dataversion";
            this.label_dataversion.Size = new System.Drawing.Size(114, 15);
            this.label_dataversion.TabIndex = 5;
            this.label_dataversion.Text = "对讲机数据版本：";
            this.label_dataversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_LastProData
            // 
            this.textBox_LastProData.BackColor = System.Drawing.Color.White;
            this.textBox_LastProData.Location = new System.Drawing.Point(226, 200);
            this.textBox_LastProData.Name = "textBox_LastProData";
            this.textBox_LastProData.ReadOnly = true;
            this.textBox_LastProData.Size = new System.Drawing.Size(238, 21);
            this.textBox_LastProData.TabIndex = 16;
            // 
            // label_ProgramData
            // 
            this.label_ProgramData.Location = new System.Drawing.Point(120, 197);
            this.label_ProgramData.Name = "label_ProgramData";
            this.label_ProgramData.Size = new System.Drawing.Size(100, 14);
            this.label_ProgramData.TabIndex = 6;
            this.label_ProgramData.Text = "最后编程日期：";
            this.label_ProgramData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_RadioDataVersion
            // 
            this.textBox_RadioDataVersion.BackColor = System.Drawing.Color.White;
            this.textBox_RadioDataVersion.Location = new System.Drawing.Point(226, 170);
            this.textBox_RadioDataVersion.Name = "textBox_RadioDataVersion";
            this.textBox_RadioDataVersion.ReadOnly = true;
            this.textBox_RadioDataVersion.Size = new System.Drawing.Size(238, 21);
            this.textBox_RadioDataVersion.TabIndex = 15;
            // 
            // textBox_FreqRange
            // 
            this.textBox_FreqRange.BackColor = System.Drawing.Color.White;
            this.textBox_FreqRange.Location = new System.Drawing.Point(226, 140);
            this.textBox_FreqRange.Name = "textBox_FreqRange";
            this.textBox_FreqRange.ReadOnly = true;
            this.textBox_FreqRange.Size = new System.Drawing.Size(238, 21);
            this.textBox_FreqRange.TabIndex = 14;
            // 
            // label_ServicePassword
            // 
            this.label_ServicePassword.Location = new System.Drawing.Point(117, 229);
            this.label_ServicePassword.Name = "label_ServicePassword";
            this.label_ServicePassword.Size = new System.Drawing.Size(103, 15);
            this.label_ServicePassword.TabIndex = 8;
            this.label_ServicePassword.Text = "嵌入信息密码：";
            this.label_ServicePassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_DSPVersion
            // 
            this.textBox_DSPVersion.BackColor = System.Drawing.Color.White;
            this.textBox_DSPVersion.Location = new System.Drawing.Point(226, 110);
            this.textBox_DSPVersion.Name = "textBox_DSPVersion";
            this.textBox_DSPVersion.ReadOnly = true;
            this.textBox_DSPVersion.Size = new System.Drawing.Size(238, 21);
            this.textBox_DSPVersion.TabIndex = 13;
            // 
            // label_ServiceInfo
            // 
            this.label_ServiceInfo.Location = new System.Drawing.Point(23, 259);
            this.label_ServiceInfo.Name = "label_ServiceInfo";
            this.label_ServiceInfo.Size = new System.Drawing.Size(197, 12);
            this.label_ServiceInfo.TabIndex = 9;
            this.label_ServiceInfo.Text = "嵌入信息(最多128个字符)：";
            this.label_ServiceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_FirmVersion
            // 
            this.textBox_FirmVersion.BackColor = System.Drawing.Color.White;
            this.textBox_FirmVersion.Location = new System.Drawing.Point(226, 80);
            this.textBox_FirmVersion.Name = "textBox_FirmVersion";
            this.textBox_FirmVersion.ReadOnly = true;
            this.textBox_FirmVersion.Size = new System.Drawing.Size(238, 21);
            this.textBox_FirmVersion.TabIndex = 12;
            // 
            // textBox_SerialNo
            // 
            this.textBox_SerialNo.BackColor = System.Drawing.Color.White;
            this.textBox_SerialNo.Location = new System.Drawing.Point(226, 18);
            this.textBox_SerialNo.Name = "textBox_SerialNo";
            this.textBox_SerialNo.ReadOnly = true;
            this.textBox_SerialNo.Size = new System.Drawing.Size(238, 21);
            this.textBox_SerialNo.TabIndex = 10;
            // 
            // textBox_ModelName
            // 
            this.textBox_ModelName.BackColor = System.Drawing.Color.White;
            this.textBox_ModelName.Location = new System.Drawing.Point(226, 50);
            this.textBox_ModelName.Name = "textBox_ModelName";
            this.textBox_ModelName.ReadOnly = true;
            this.textBox_ModelName.Size = new System.Drawing.Size(238, 21);
            this.textBox_ModelName.TabIndex = 11;
            // 
            // panel_BPToneLed
            // 
            this.panel_BPToneLed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_BPToneLed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_BPToneLed.Controls.Add(this.groupBox_Led);
            this.panel_BPToneLed.Controls.Add(this.groupBox_Tone);
            this.panel_BPToneLed.Location = new System.Drawing.Point(312, 344);
            this.panel_BPToneLed.Name = "panel_BPToneLed";
            this.panel_BPToneLed.Size = new System.Drawing.Size(568, 517);
            this.panel_BPToneLed.TabIndex = 26;
            // 
            // groupBox_Led
            // 
            this.groupBox_Led.Controls.Add(this.checkBox_BatLowLed);
            this.groupBox_Led.Controls.Add(this.checkBox_ScanLed);
            this.groupBox_Led.Controls.Add(this.checkBox_RxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_TxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_AllLed);
            this.groupBox_Led.Location = new System.Drawing.Point(346, 18);
            this.groupBox_Led.Name = "groupBox_Led";
            this.groupBox_Led.Size = new System.Drawing.Size(169, 331);
            this.groupBox_Led.TabIndex = 1;
            this.groupBox_Led.TabStop = false;
            this.groupBox_Led.Text = "指示灯";
            // 
            // checkBox_BatLowLed
            // 
            this.checkBox_BatLowLed.AutoSize = true;
            this.checkBox_BatLowLed.Location = new System.Drawing.Point(12, 128);
            this.checkBox_BatLowLed.Name = "checkBox_BatLowLed";
            this.checkBox_BatLowLed.Size = new System.Drawing.Size(120, 16);
            this.checkBox_BatLowLed.TabIndex = 4;
            this.checkBox_BatLowLed.Text = "低电压电量指示灯";
            this.checkBox_BatLowLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_ScanLed
            // 
            this.checkBox_ScanLed.AutoSize = true;
            this.checkBox_ScanLed.Location = new System.Drawing.Point(12, 102);
            this.checkBox_ScanLed.Name = "checkBox_ScanLed";
            this.checkBox_ScanLed.Size = new System.Drawing.Size(108, 16);
            this.checkBox_ScanLed.TabIndex = 3;
            this.checkBox_ScanLed.Text = "扫描状态指示灯";
            this.checkBox_ScanLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_RxLed
            // 
            this.checkBox_RxLed.AutoSize = true;
            this.checkBox_RxLed.Location = new System.Drawing.Point(12, 77);
            this.checkBox_RxLed.Name = "checkBox_RxLed";
            this.checkBox_RxLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_RxLed.TabIndex = 2;
            this.checkBox_RxLed.Text = "接收指示灯";
            this.checkBox_RxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_TxLed
            // 
            this.checkBox_TxLed.AutoSize = true;
            this.checkBox_TxLed.Location = new System.Drawing.Point(12, 51);
            this.checkBox_TxLed.Name = "checkBox_TxLed";
            this.checkBox_TxLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_TxLed.TabIndex = 1;
            this.checkBox_TxLed.Text = "发射指示灯";
            this.checkBox_TxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_AllLed
            // 
            this.checkBox_AllLed.AutoSize = true;
            this.checkBox_AllLed.Location = new System.Drawing.Point(12, 25);
            this.checkBox_AllLed.Name = "checkBox_AllLed";
            this.checkBox_AllLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_AllLed.TabIndex = 0;
            this.checkBox_AllLed.Text = "所有指示灯";
            this.checkBox_AllLed.UseVisualStyleBackColor = true;
            // 
            // groupBox_Tone
            // 
            this.groupBox_Tone.Controls.Add(this.comboBox_ToneModel);
            this.groupBox_Tone.Controls.Add(this.comboBox_VoicePrompt);
            this.groupBox_Tone.Controls.Add(this.label_ToneModel);
            this.groupBox_Tone.Controls.Add(this.label_Voice);
            this.groupBox_Tone.Controls.Add(this.checkBox_SMSTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_ConvEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_CallEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_GroCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_PriCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_KeyTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_BatLowTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_PwOn);
            this.groupBox_Tone.Controls.Add(this.checkBox_Tone);
            this.groupBox_Tone.Location = new System.Drawing.Point(15, 18);
            this.groupBox_Tone.Name = "groupBox_Tone";
            this.groupBox_Tone.Size = new System.Drawing.Size(308, 331);
            this.groupBox_Tone.TabIndex = 0;
            this.groupBox_Tone.TabStop = false;
            this.groupBox_Tone.Text = "提示音";
            // 
            // comboBox_ToneModel
            // 
            this.comboBox_ToneModel.FormattingEnabled = true;
            this.comboBox_ToneModel.Items.AddRange(new object[]
            {
                "关闭",
                "仅数字信道允许",
                "仅模拟信道允许",
                "开启提示音"
            });
            this.comboBox_ToneModel.Location = new System.Drawing.Point(119, 160);
            this.comboBox_ToneModel.Name = "comboBox_ToneModel";
            this.comboBox_ToneModel.Size = new System.Drawing.Size(170, 20);
            this.comboBox_ToneModel.TabIndex = 12;
            // 
            // comboBox_VoicePrompt
            // 
            this.comboBox_VoicePrompt.FormattingEnabled = true;
            this.comboBox_VoicePrompt.Items.AddRange(new object[]
            {
                "关闭",
                "中文"
            });
            this.comboBox_VoicePrompt.Location = new System.Drawing.Point(119, 46);
            this.comboBox_VoicePrompt.Name = "comboBox_VoicePrompt";
            this.comboBox_VoicePrompt.Size = new System.Drawing.Size(84, 20);
            this.comboBox_VoicePrompt.TabIndex = 11;
            // 
            // label_ToneModel
            // 
            this.label_ToneModel.Location = new System.Drawing.Point(9, 161);
            this.label_ToneModel.Name = "label_ToneModel";
            this.label_ToneModel.Size = new System.Drawing.Size(107, 14);
            this.label_ToneModel.TabIndex = 10;
            this.label_ToneModel.Text = "呼出提示音模式：";
            this.label_ToneModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Voice
            // 
            this.label_Voice.Location = new System.Drawing.Point(40, 46);
            this.label_Voice.Name = "label_Voice";
            this.label_Voice.Size = new System.Drawing.Size(74, 15);
            this.label_Voice.TabIndex = 9;
            this.label_Voice.Text = "语音播报：";
            this.label_Voice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_SMSTone
            // 
            this.checkBox_SMSTone.AutoSize = true;
            this.checkBox_SMSTone.Location = new System.Drawing.Point(119, 300);
            this.checkBox_SMSTone.Name = "checkBox_SMSTone";
            this.checkBox_SMSTone.Size = new System.Drawing.Size(84, 16);
            this.checkBox_SMSTone.TabIndex = 8;
            this.checkBox_SMSTone.Text = "消息提示音";
            this.checkBox_SMSTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_ConvEndTone
            // 
            this.checkBox_ConvEndTone.AutoSize = true;
            this.checkBox_ConvEndTone.Location = new System.Drawing.Point(119, 274);
            this.checkBox_ConvEndTone.Name = "checkBox_ConvEndTone";
            this.checkBox_ConvEndTone.Size = new System.Drawing.Size(108, 16);
            this.checkBox_ConvEndTone.TabIndex = 7;
            this.checkBox_ConvEndTone.Text = "通话结束提示音";
            this.checkBox_ConvEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_CallEndTone
            // 
            this.checkBox_CallEndTone.AutoSize = true;
            this.checkBox_CallEndTone.Location = new System.Drawing.Point(119, 248);
            this.checkBox_CallEndTone.Name = "checkBox_CallEndTone";
            this.checkBox_CallEndTone.Size = new System.Drawing.Size(108, 16);
            this.checkBox_CallEndTone.TabIndex = 6;
            this.checkBox_CallEndTone.Text = "呼叫结束提示音";
            this.checkBox_CallEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_GroCall
            // 
            this.checkBox_GroCall.AutoSize = true;
            this.checkBox_GroCall.Location = new System.Drawing.Point(119, 222);
            this.checkBox_GroCall.Name = "checkBox_GroCall";
            this.checkBox_GroCall.Size = new System.Drawing.Size(84, 16);
            this.checkBox_GroCall.TabIndex = 5;
            this.checkBox_GroCall.Text = "组呼提示音";
            this.checkBox_GroCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_PriCall
            // 
            this.checkBox_PriCall.AutoSize = true;
            this.checkBox_PriCall.Location = new System.Drawing.Point(119, 196);
            this.checkBox_PriCall.Name = "checkBox_PriCall";
            this.checkBox_PriCall.Size = new System.Drawing.Size(84, 16);
            this.checkBox_PriCall.TabIndex = 4;
            this.checkBox_PriCall.Text = "个呼提示音";
            this.checkBox_PriCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.AutoSize = true;
            this.checkBox_KeyTone.Location = new System.Drawing.Point(119, 134);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.Size = new System.Drawing.Size(84, 16);
            this.checkBox_KeyTone.TabIndex = 3;
            this.checkBox_KeyTone.Text = "按键提示音";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowTone
            // 
            this.checkBox_BatLowTone.AutoSize = true;
            this.checkBox_BatLowTone.Location = new System.Drawing.Point(119, 108);
            this.checkBox_BatLowTone.Name = "checkBox_BatLowTone";
            this.checkBox_BatLowTone.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BatLowTone.TabIndex = 2;
            this.checkBox_BatLowTone.Text = "低电压提示音";
            this.checkBox_BatLowTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PwOn
            // 
            this.checkBox_PwOn.AutoSize = true;
            this.checkBox_PwOn.Location = new System.Drawing.Point(119, 82);
            this.checkBox_PwOn.Name = "checkBox_PwOn";
            this.checkBox_PwOn.Size = new System.Drawing.Size(84, 16);
            this.checkBox_PwOn.TabIndex = 1;
            this.checkBox_PwOn.Text = "开机提示音";
            this.checkBox_PwOn.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tone
            // 
            this.checkBox_Tone.AutoSize = true;
            this.checkBox_Tone.Location = new System.Drawing.Point(119, 20);
            this.checkBox_Tone.Name = "checkBox_Tone";
            this.checkBox_Tone.Size = new System.Drawing.Size(60, 16);
            this.checkBox_Tone.TabIndex = 0;
            this.checkBox_Tone.Text = "提示音";
            this.checkBox_Tone.UseVisualStyleBackColor = true;
            // 
            // panel_Scan
            // 
            this.panel_Scan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_Scan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Scan.Controls.Add(this.label_CHMember);
            this.panel_Scan.Controls.Add(this.listBox_AvaildCH);
            this.panel_Scan.Controls.Add(this.label_AvaildCH);
            this.panel_Scan.Controls.Add(this.label_SpeCH);
            this.panel_Scan.Controls.Add(this.listBox_CHMember);
            this.panel_Scan.Controls.Add(this.label_StayTime);
            this.panel_Scan.Controls.Add(this.label_PriCH);
            this.panel_Scan.Controls.Add(this.comboBox_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.label_FlyBack);
            this.panel_Scan.Controls.Add(this.comboBox_PriorityCH);
            this.panel_Scan.Controls.Add(this.label_TxDesCH);
            this.panel_Scan.Controls.Add(this.comboBox_TxDesCH);
            this.panel_Scan.Controls.Add(this.label_ResumeDel);
            this.panel_Scan.Controls.Add(this.button_ScanRemove);
            this.panel_Scan.Controls.Add(this.label_ScanModel);
            this.panel_Scan.Controls.Add(this.comboBox_ResumeDelay);
            this.panel_Scan.Controls.Add(this.comboBox_ScanModel);
            this.panel_Scan.Controls.Add(this.button_ScanAdd);
            this.panel_Scan.Controls.Add(this.comboBox_StayTime);
            this.panel_Scan.Controls.Add(this.comboBox_PrioScanTime);
            this.panel_Scan.Controls.Add(this.checkBox_SAutoScan);
            this.panel_Scan.Controls.Add(this.comboBox_AutoScanCH);
            this.panel_Scan.Controls.Add(this.label_SAutoScan);
            // 
            // checkBox_SAutoScan
            // 
            this.checkBox_SAutoScan.AutoSize = true;
            this.checkBox_SAutoScan.Location = new System.Drawing.Point(386, 362);
            this.checkBox_SAutoScan.Name = "checkBox_SAutoScan";
            this.checkBox_SAutoScan.Size = new System.Drawing.Size(72, 16);
            this.checkBox_SAutoScan.TabIndex = 21;
            this.checkBox_SAutoScan.Text = "自动扫描";
            this.checkBox_SAutoScan.UseVisualStyleBackColor = true;
            // 
            // comboBox_AutoScanCH
            // 
            this.comboBox_AutoScanCH.FormattingEnabled = true;
            this.comboBox_AutoScanCH.Location = new System.Drawing.Point(386, 395);
            this.comboBox_AutoScanCH.Name = "comboBox_AutoScanCH";
            this.comboBox_AutoScanCH.Size = new System.Drawing.Size(65, 20);
            this.comboBox_AutoScanCH.TabIndex = 20;
            // 
            // label_SAutoScan
            // 
            this.label_SAutoScan.Location = new System.Drawing.Point(263, 397);
            this.label_SAutoScan.Name = "label_SAutoScan";
            this.label_SAutoScan.Size = new System.Drawing.Size(123, 15);
            this.label_SAutoScan.TabIndex = 19;
            this.label_SAutoScan.Text = "自动扫描信道：";
            this.label_SAutoScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.panel_Scan.Location = new System.Drawing.Point(312, 256);
            this.panel_Scan.Name = "panel_Scan";
            this.panel_Scan.Size = new System.Drawing.Size(487, 589);
            this.panel_Scan.TabIndex = 27;
            // 
            // label_CHMember
            // 
            this.label_CHMember.AutoSize = true;
            this.label_CHMember.Location = new System.Drawing.Point(282, 20);
            this.label_CHMember.Name = "label_CHMember";
            this.label_CHMember.Size = new System.Drawing.Size(65, 12);
            this.label_CHMember.TabIndex = 18;
            this.label_CHMember.Text = "信道成员：";
            // 
            // listBox_AvaildCH
            // 
            this.listBox_AvaildCH.FormattingEnabled = true;
            this.listBox_AvaildCH.Items.AddRange(new object[]
            {
                ""
            });
            this.listBox_AvaildCH.Location = new System.Drawing.Point(29, 40);
            this.listBox_AvaildCH.Name = "listBox_AvaildCH";
            this.listBox_AvaildCH.Size = new System.Drawing.Size(137, 196);
            this.listBox_AvaildCH.TabIndex = 0;
            // 
            // label_AvaildCH
            // 
            this.label_AvaildCH.AutoSize = true;
            this.label_AvaildCH.Location = new System.Drawing.Point(27, 20);
            this.label_AvaildCH.Name = "label_AvaildCH";
            this.label_AvaildCH.Size = new System.Drawing.Size(89, 12);
            this.label_AvaildCH.TabIndex = 17;
            this.label_AvaildCH.Text = "可用到的信道：";
            // 
            // label_SpeCH
            // 
            this.label_SpeCH.Location = new System.Drawing.Point(-4, 362);
            this.label_SpeCH.Name = "label_SpeCH";
            this.label_SpeCH.Size = new System.Drawing.Size(102, 15);
            this.label_SpeCH.TabIndex = 3;
            this.label_SpeCH.Text = "指定信道：";
            this.label_SpeCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBox_CHMember
            // 
            this.listBox_CHMember.FormattingEnabled = true;
            this.listBox_CHMember.Items.AddRange(new object[]
            {
                "当前信道"
            });
            this.listBox_CHMember.Location = new System.Drawing.Point(284, 40);
            this.listBox_CHMember.Name = "listBox_CHMember";
            this.listBox_CHMember.Size = new System.Drawing.Size(137, 196);
            this.listBox_CHMember.TabIndex = 0;
            // 
            // label_StayTime
            // 
            this.label_StayTime.Location = new System.Drawing.Point(302, 258);
            this.label_StayTime.Name = "label_StayTime";
            this.label_StayTime.Size = new System.Drawing.Size(83, 12);
            this.label_StayTime.TabIndex = 4;
            this.label_StayTime.Text = "停留时间[s]：";
            this.label_StayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_PriCH
            // 
            this.label_PriCH.Location = new System.Drawing.Point(-14, 327);
            this.label_PriCH.Name = "label_PriCH";
            this.label_PriCH.Size = new System.Drawing.Size(112, 13);
            this.label_PriCH.TabIndex = 2;
            this.label_PriCH.Text = "优先信道：";
            this.label_PriCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SpecifiedCH
            // 
            this.comboBox_SpecifiedCH.FormattingEnabled = true;
            this.comboBox_SpecifiedCH.Items.AddRange(new object[]
            {
                "无",
                "信道 01",
                "信道 02",
                "信道 03",
                "信道 04",
                "信道 05",
                "信道 06",
                "信道 07",
                "信道 08",
                "信道 09",
                "信道 10",
                "信道 11",
                "信道 12",
                "信道 13",
                "信道 14",
                "信道 15",
                "信道 16",
                "信道 17",
                "信道 18",
                "信道 19",
                "信道 20",
                "信道 21",
                "信道 22",
                "信道 23",
                "信道 24",
                "信道 25",
                "信道 26",
                "信道 27",
                "信道 28",
                "信道 29",
                "信道 30",
                "信道 31",
                "信道 32",
                "信道 33",
                "信道 34",
                "信道 35",
                "信道 36",
                "信道 37",
                "信道 38",
                "信道 39",
                "信道 40",
                "信道 41",
                "信道 42",
                "信道 43",
                "信道 44",
                "信道 45",
                "信道 46",
                "信道 47",
                "信道 48",
                "信道 49",
                "信道 50",
                "信道 51",
                "信道 52",
                "信道 53",
                "信道 54",
                "信道 55",
                "信道 56",
                "信道 57",
                "信道 58",
                "信道 59",
                "信道 60",
                "信道 61",
                "信道 62",
                "信道 63",
                "信道 64"
            });
            this.comboBox_SpecifiedCH.Location = new System.Drawing.Point(101, 362);
            this.comboBox_SpecifiedCH.Name = "comboBox_SpecifiedCH";
            this.comboBox_SpecifiedCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_SpecifiedCH.TabIndex = 13;
            // 
            // label_FlyBack
            // 
            this.label_FlyBack.Location = new System.Drawing.Point(237, 292);
            this.label_FlyBack.Name = "label_FlyBack";
            this.label_FlyBack.Size = new System.Drawing.Size(148, 16);
            this.label_FlyBack.TabIndex = 5;
            this.label_FlyBack.Text = "回扫时间[s]：";
            this.label_FlyBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PriorityCH
            // 
            this.comboBox_PriorityCH.FormattingEnabled = true;
            this.comboBox_PriorityCH.Items.AddRange(new object[]
            {
                "无",
                "当前信道"
            });
            this.comboBox_PriorityCH.Location = new System.Drawing.Point(101, 327);
            this.comboBox_PriorityCH.Name = "comboBox_PriorityCH";
            this.comboBox_PriorityCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_PriorityCH.TabIndex = 12;
            // 
            // label_TxDesCH
            // 
            this.label_TxDesCH.Location = new System.Drawing.Point(-17, 260);
            this.label_TxDesCH.Name = "label_TxDesCH";
            this.label_TxDesCH.Size = new System.Drawing.Size(115, 18);
            this.label_TxDesCH.TabIndex = 1;
            this.label_TxDesCH.Text = "扫描发射模式：";
            this.label_TxDesCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TxDesCH
            // 
            this.comboBox_TxDesCH.FormattingEnabled = true;
            this.comboBox_TxDesCH.Items.AddRange(new object[]
            {
                "扫描前进入的信道",
                "最后活动的信道",
                "指定信道"
            });
            this.comboBox_TxDesCH.Location = new System.Drawing.Point(101, 259);
            this.comboBox_TxDesCH.Name = "comboBox_TxDesCH";
            this.comboBox_TxDesCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_TxDesCH.TabIndex = 11;
            // 
            // label_ResumeDel
            // 
            this.label_ResumeDel.Location = new System.Drawing.Point(263, 327);
            this.label_ResumeDel.Name = "label_ResumeDel";
            this.label_ResumeDel.Size = new System.Drawing.Size(123, 15);
            this.label_ResumeDel.TabIndex = 6;
            this.label_ResumeDel.Text = "恢复延迟时间[s]：";
            this.label_ResumeDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_ScanRemove
            // 
            this.button_ScanRemove.Location = new System.Drawing.Point(172, 177);
            this.button_ScanRemove.Name = "button_ScanRemove";
            this.button_ScanRemove.Size = new System.Drawing.Size(106, 22);
            this.button_ScanRemove.TabIndex = 16;
            this.button_ScanRemove.Text = "移除<<[&R]";
            this.button_ScanRemove.UseVisualStyleBackColor = true;
            // 
            // label_ScanModel
            // 
            this.label_ScanModel.Location = new System.Drawing.Point(20, 293);
            this.label_ScanModel.Name = "label_ScanModel";
            this.label_ScanModel.Size = new System.Drawing.Size(78, 15);
            this.label_ScanModel.TabIndex = 0;
            this.label_ScanModel.Text = "扫描模式：";
            this.label_ScanModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ResumeDelay
            // 
            this.comboBox_ResumeDelay.FormattingEnabled = true;
            this.comboBox_ResumeDelay.Items.AddRange(new object[]
            {
                "0.1",
                "0.2",
                "0.3",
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
                "5.0"
            });
            this.comboBox_ResumeDelay.Location = new System.Drawing.Point(386, 325);
            this.comboBox_ResumeDelay.Name = "comboBox_ResumeDelay";
            this.comboBox_ResumeDelay.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ResumeDelay.TabIndex = 10;
            // 
            // comboBox_ScanModel
            // 
            this.comboBox_ScanModel.FormattingEnabled = true;
            this.comboBox_ScanModel.Items.AddRange(new object[]
            {
                "时间(TIME)",
                "载波(BUSY)"
            });
            this.comboBox_ScanModel.Location = new System.Drawing.Point(101, 293);
            this.comboBox_ScanModel.Name = "comboBox_ScanModel";
            this.comboBox_ScanModel.Size = new System.Drawing.Size(133, 20);
            this.comboBox_ScanModel.TabIndex = 7;
            // 
            // button_ScanAdd
            // 
            this.button_ScanAdd.Location = new System.Drawing.Point(172, 105);
            this.button_ScanAdd.Name = "button_ScanAdd";
            this.button_ScanAdd.Size = new System.Drawing.Size(106, 22);
            this.button_ScanAdd.TabIndex = 15;
            this.button_ScanAdd.Text = "添加>>[&A]";
            this.button_ScanAdd.UseVisualStyleBackColor = true;
            // 
            // comboBox_StayTime
            // 
            this.comboBox_StayTime.FormattingEnabled = true;
            this.comboBox_StayTime.Items.AddRange(new object[]
            {
                "0.5",
                "1.0",
                "1.5",
                "2.0",
                "2.5",
                "3.0",
                "3.5",
                "4.0",
                "4.5",
                "5.0",
                "5.5",
                "6.0",
                "6.5",
                "7.0",
                "7.5",
                "8.0",
                "8.5",
                "9.0",
                "9.5",
                "10.0"
            });
            this.comboBox_StayTime.Location = new System.Drawing.Point(386, 256);
            this.comboBox_StayTime.Name = "comboBox_StayTime";
            this.comboBox_StayTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_StayTime.TabIndex = 8;
            // 
            // comboBox_PrioScanTime
            // 
            this.comboBox_PrioScanTime.FormattingEnabled = true;
            this.comboBox_PrioScanTime.Items.AddRange(new object[]
            {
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
                "5.0"
            });
            this.comboBox_PrioScanTime.Location = new System.Drawing.Point(386, 290);
            this.comboBox_PrioScanTime.Name = "comboBox_PrioScanTime";
            this.comboBox_PrioScanTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_PrioScanTime.TabIndex = 9;
            // 
            // panel_BasicPara
            // 
            this.panel_BasicPara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_BasicPara.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_BasicPara.Controls.Add(this.textBox_PwOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_VerifyPWd);
            this.panel_BasicPara.Controls.Add(this.label_PwrOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_CodePlugPWd);
            this.panel_BasicPara.Controls.Add(this.textBox_VoxDelayTime);
            this.panel_BasicPara.Controls.Add(this.label_VerifyPW);
            this.panel_BasicPara.Controls.Add(this.button_DelRecord);
            this.panel_BasicPara.Controls.Add(this.comboBox_KeyLock);
            this.panel_BasicPara.Controls.Add(this.label_CodePW);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOXSensit);
            this.panel_BasicPara.Controls.Add(this.comboBox_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.comboBox_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatDelay);
            this.panel_BasicPara.Controls.Add(this.comboBox_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.comboBox_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOT);
            this.panel_BasicPara.Controls.Add(this.label_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLightTime);
            this.panel_BasicPara.Controls.Add(this.label_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.label_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLight);
            this.panel_BasicPara.Controls.Add(this.comboBox_ReverseBurst);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOX);
            this.panel_BasicPara.Controls.Add(this.label_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatModel);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_KLock);
            this.panel_BasicPara.Controls.Add(this.label_VOXDelay);
            this.panel_BasicPara.Controls.Add(this.comboBox_SQLevel);
            this.panel_BasicPara.Controls.Add(this.label_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.label_Sensitivity);
            this.panel_BasicPara.Controls.Add(this.label_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.label_TailClear);
            this.panel_BasicPara.Controls.Add(this.label_BLTime);
            this.panel_BasicPara.Controls.Add(this.label_VOX);
            this.panel_BasicPara.Controls.Add(this.label_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_BL);
            this.panel_BasicPara.Controls.Add(this.label_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.label_BatDelay);
            this.panel_BasicPara.Controls.Add(this.label_TOT);
            this.panel_BasicPara.Controls.Add(this.label_Bat);
            this.panel_BasicPara.Controls.Add(this.label_SQ);
            this.panel_BasicPara.Location = new System.Drawing.Point(336, 216);
            this.panel_BasicPara.Name = "panel_BasicPara";
            this.panel_BasicPara.Size = new System.Drawing.Size(597, 620);
            this.panel_BasicPara.TabIndex = 25;
            // 
            // 
            // 
            // 
            // 
            // textBox_PwOnContent
            // 
            this.textBox_PwOnContent.Location = new System.Drawing.Point(197, 399);
            this.textBox_PwOnContent.MaxLength = 14;
            this.textBox_PwOnContent.Name = "textBox_PwOnContent";
            this.textBox_PwOnContent.Size = new System.Drawing.Size(91, 21);
            this.textBox_PwOnContent.TabIndex = 24;
            // 
            // textBox_VerifyPWd
            // 
            this.textBox_VerifyPWd.Location = new System.Drawing.Point(194, 43);
            this.textBox_VerifyPWd.MaxLength = 4;
            this.textBox_VerifyPWd.Name = "textBox_VerifyPWd";
            this.textBox_VerifyPWd.PasswordChar = '*';
            this.textBox_VerifyPWd.Size = new System.Drawing.Size(96, 21);
            this.textBox_VerifyPWd.TabIndex = 23;
            // 
            // label_PwrOnContent
            // 
            this.label_PwrOnContent.Location = new System.Drawing.Point(17, 399);
            this.label_PwrOnContent.Name = "label_PwrOnContent";
            this.label_PwrOnContent.Size = new System.Drawing.Size(176, 16);
            this.label_PwrOnContent.TabIndex = 18;
            this.label_PwrOnContent.Text = "开机显示内容(最多14个字符)：";
            this.label_PwrOnContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_CodePlugPWd
            // 
            this.textBox_CodePlugPWd.Location = new System.Drawing.Point(194, 13);
            this.textBox_CodePlugPWd.MaxLength = 4;
            this.textBox_CodePlugPWd.Name = "textBox_CodePlugPWd";
            this.textBox_CodePlugPWd.PasswordChar = '*';
            this.textBox_CodePlugPWd.Size = new System.Drawing.Size(96, 21);
            this.textBox_CodePlugPWd.TabIndex = 22;
            // 
            // textBox_VoxDelayTime
            // 
            this.textBox_VoxDelayTime.Location = new System.Drawing.Point(505, 280);
            this.textBox_VoxDelayTime.MaxLength = 100;
            this.textBox_VoxDelayTime.Name = "textBox_VoxDelayTime";
            this.textBox_VoxDelayTime.Size = new System.Drawing.Size(67, 21);
            this.textBox_VoxDelayTime.TabIndex = 13;
            // 
            // label_VerifyPW
            // 
            this.label_VerifyPW.Location = new System.Drawing.Point(63, 42);
            this.label_VerifyPW.Name = "label_VerifyPW";
            this.label_VerifyPW.Size = new System.Drawing.Size(128, 16);
            this.label_VerifyPW.TabIndex = 21;
            this.label_VerifyPW.Text = "确认密码：";
            this.label_VerifyPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_DelRecord
            // 
            this.button_DelRecord.Location = new System.Drawing.Point(312, 336);
            this.button_DelRecord.Name = "button_DelRecord";
            this.button_DelRecord.Size = new System.Drawing.Size(81, 35);
            this.button_DelRecord.TabIndex = 17;
            this.button_DelRecord.Text = "删除录音";
            this.button_DelRecord.UseVisualStyleBackColor = true;
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Items.AddRange(new object[]
            {
                "关闭",
                "开启"
            });
            this.comboBox_KeyLock.Location = new System.Drawing.Point(505, 71);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new System.Drawing.Size(67, 20);
            this.comboBox_KeyLock.TabIndex = 5;
            // 
            // label_CodePW
            // 
            this.label_CodePW.Location = new System.Drawing.Point(43, 14);
            this.label_CodePW.Name = "label_CodePW";
            this.label_CodePW.Size = new System.Drawing.Size(147, 16);
            this.label_CodePW.TabIndex = 20;
            this.label_CodePW.Text = "CodePlug密码[8个数字]：";
            this.label_CodePW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VOXSensit
            // 
            this.comboBox_VOXSensit.FormattingEnabled = true;
            this.comboBox_VOXSensit.Items.AddRange(new object[]
            {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5",
                "6",
                "7",
                "8",
                "9"
            });
            this.comboBox_VOXSensit.Location = new System.Drawing.Point(505, 251);
            this.comboBox_VOXSensit.Name = "comboBox_VOXSensit";
            this.comboBox_VOXSensit.Size = new System.Drawing.Size(67, 20);
            this.comboBox_VOXSensit.TabIndex = 12;
            // 
            // comboBox_RecordingStandby
            // 
            this.comboBox_RecordingStandby.FormattingEnabled = true;
            this.comboBox_RecordingStandby.Items.AddRange(new object[]
            {
                "10",
                "20",
                "30"
            });
            this.comboBox_RecordingStandby.Location = new System.Drawing.Point(195, 279);
            this.comboBox_RecordingStandby.Name = "comboBox_RecordingStandby";
            this.comboBox_RecordingStandby.Size = new System.Drawing.Size(95, 20);
            this.comboBox_RecordingStandby.TabIndex = 13;
            // 
            // comboBox_MenuReTime
            // 
            this.comboBox_MenuReTime.FormattingEnabled = true;
            this.comboBox_MenuReTime.Items.AddRange(new object[]
            {
                "无限制",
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
                "15",
                "16",
                "17",
                "18",
                "19",
                "20",
                "21",
                "22",
                "23",
                "24",
                "25",
                "26",
                "27",
                "28",
                "29",
                "30"
            });
            this.comboBox_MenuReTime.Location = new System.Drawing.Point(194, 191);
            this.comboBox_MenuReTime.Name = "comboBox_MenuReTime";
            this.comboBox_MenuReTime.Size = new System.Drawing.Size(95, 20);
            this.comboBox_MenuReTime.TabIndex = 15;
            // 
            // comboBox_ESCAlert
            // 
            this.comboBox_ESCAlert.FormattingEnabled = true;
            this.comboBox_ESCAlert.Items.AddRange(new object[]
            {
                "关闭",
                "开启"
            });
            this.comboBox_ESCAlert.Location = new System.Drawing.Point(195, 309);
            this.comboBox_ESCAlert.Name = "comboBox_ESCAlert";
            this.comboBox_ESCAlert.Size = new System.Drawing.Size(95, 20);
            this.comboBox_ESCAlert.TabIndex = 12;
            // 
            // comboBox_SBatDelay
            // 
            this.comboBox_SBatDelay.FormattingEnabled = true;
            this.comboBox_SBatDelay.Items.AddRange(new object[]
            {
                "10",
                "15",
                "20",
                "25",
                "30",
                "35",
                "40",
                "45",
                "50",
                "55",
                "60"
            });
            this.comboBox_SBatDelay.Location = new System.Drawing.Point(194, 133);
            this.comboBox_SBatDelay.Name = "comboBox_SBatDelay";
            this.comboBox_SBatDelay.Size = new System.Drawing.Size(96, 20);
            this.comboBox_SBatDelay.TabIndex = 5;
            // 
            // comboBox_Interfer
            // 
            this.comboBox_Interfer.FormattingEnabled = true;
            this.comboBox_Interfer.Items.AddRange(new object[]
            {
                "关闭",
                "开启"
            });
            this.comboBox_Interfer.Location = new System.Drawing.Point(195, 339);
            this.comboBox_Interfer.Name = "comboBox_Interfer";
            this.comboBox_Interfer.Size = new System.Drawing.Size(95, 20);
            this.comboBox_Interfer.TabIndex = 11;
            // 
            // comboBox_RemoteMonitor
            // 
            this.comboBox_RemoteMonitor.FormattingEnabled = true;
            this.comboBox_RemoteMonitor.Items.AddRange(new object[]
            {
                "OFF",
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
                "15",
                "16",
                "17",
                "18",
                "19",
                "20",
                "21",
                "22",
                "23",
                "24",
                "25",
                "26",
                "27",
                "28",
                "29",
                "30",
                "31",
                "32",
                "33",
                "34",
                "35",
                "36",
                "37",
                "38",
                "39",
                "40",
                "41",
                "42",
                "43",
                "44",
                "45",
                "46",
                "47",
                "48",
                "49",
                "50",
                "51",
                "52",
                "53",
                "54",
                "55",
                "56",
                "57",
                "58",
                "59",
                "60"
            });
            this.comboBox_RemoteMonitor.Location = new System.Drawing.Point(194, 251);
            this.comboBox_RemoteMonitor.Name = "comboBox_RemoteMonitor";
            this.comboBox_RemoteMonitor.Size = new System.Drawing.Size(95, 20);
            this.comboBox_RemoteMonitor.TabIndex = 14;
            // 
            // comboBox_OnDisplay
            // 
            this.comboBox_OnDisplay.FormattingEnabled = true;
            this.comboBox_OnDisplay.Items.AddRange(new object[]
            {
                "关闭",
                "显示电压",
                "显示提示语"
            });
            this.comboBox_OnDisplay.Location = new System.Drawing.Point(195, 369);
            this.comboBox_OnDisplay.Name = "comboBox_OnDisplay";
            this.comboBox_OnDisplay.Size = new System.Drawing.Size(95, 20);
            this.comboBox_OnDisplay.TabIndex = 10;
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.FormattingEnabled = true;
            this.comboBox_TOT.Items.AddRange(new object[]
            {
                "关",
                "60",
                "120",
                "180"
            });
            this.comboBox_TOT.Location = new System.Drawing.Point(505, 101);
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOT.TabIndex = 11;
            // 
            // label_OnDisplay
            // 
            this.label_OnDisplay.Location = new System.Drawing.Point(114, 368);
            this.label_OnDisplay.Name = "label_OnDisplay";
            this.label_OnDisplay.Size = new System.Drawing.Size(78, 16);
            this.label_OnDisplay.TabIndex = 6;
            this.label_OnDisplay.Text = "开机显示：";
            this.label_OnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_BackLightTime
            // 
            this.comboBox_BackLightTime.FormattingEnabled = true;
            this.comboBox_BackLightTime.Items.AddRange(new object[] {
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"});
            this.comboBox_BackLightTime.Location = new System.Drawing.Point(505, 41);
            this.comboBox_BackLightTime.Name = "comboBox_BackLightTime";
            this.comboBox_BackLightTime.Size = new System.Drawing.Size(67, 20);
            this.comboBox_BackLightTime.TabIndex = 4;
            // 
            // label_Interfer
            // 
            this.label_Interfer.Location = new System.Drawing.Point(24, 339);
            this.label_Interfer.Name = "label_Interfer";
            this.label_Interfer.Size = new System.Drawing.Size(168, 16);
            this.label_Interfer.TabIndex = 5;
            this.label_Interfer.Text = "干扰噪声抑制：";
            this.label_Interfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TOTWarning
            // 
            this.comboBox_TOTWarning.FormattingEnabled = true;
            this.comboBox_TOTWarning.Items.AddRange(new object[] {
            "关",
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
            this.comboBox_TOTWarning.Location = new System.Drawing.Point(505, 131);
            this.comboBox_TOTWarning.Name = "comboBox_TOTWarning";
            this.comboBox_TOTWarning.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTWarning.TabIndex = 10;
            // 
            // label_ESCAlert
            // 
            this.label_ESCAlert.Location = new System.Drawing.Point(A1D_CUSTOM_CTCSS_126, 308);
            this.label_ESCAlert.Name = "label_ESCAlert";
            this.label_ESCAlert.Size = new System.Drawing.Size(65, 16);
            this.label_ESCAlert.TabIndex = 4;
            this.label_ESCAlert.Text = "ESCAlert：";
            this.label_ESCAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RecordingStandby
            // 
            this.label_RecordingStandby.Location = new System.Drawing.Point(21, 279);
            this.label_RecordingStandby.Name = "label_RecordingStandby";
            this.label_RecordingStandby.Size = new System.Drawing.Size(171, 16);
            this.label_RecordingStandby.TabIndex = 3;
            this.label_RecordingStandby.Text = "录音待机时间[min]：";
            this.label_RecordingStandby.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TOTReKey
            // 
            this.comboBox_TOTReKey.FormattingEnabled = true;
            this.comboBox_TOTReKey.Items.AddRange(new object[] {
            "0",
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"});
            this.comboBox_TOTReKey.Location = new System.Drawing.Point(505, 161);
            this.comboBox_TOTReKey.Name = "comboBox_TOTReKey";
            this.comboBox_TOTReKey.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTReKey.TabIndex = 9;
            // 
            // comboBox_MenuLanguage
            // 
            this.comboBox_MenuLanguage.FormattingEnabled = true;
            this.comboBox_MenuLanguage.Items.AddRange(new object[] {
            "英文",
            "中文"});
            this.comboBox_MenuLanguage.Location = new System.Drawing.Point(194, 221);
            this.comboBox_MenuLanguage.Name = "comboBox_MenuLanguage";
            this.comboBox_MenuLanguage.Size = new System.Drawing.Size(95, 20);
            this.comboBox_MenuLanguage.TabIndex = 9;
            // 
            // comboBox_BackLight
            // 
            this.comboBox_BackLight.FormattingEnabled = true;
            this.comboBox_BackLight.Items.AddRange(new object[] {
            "关",
            "开"});
            this.comboBox_BackLight.Location = new System.Drawing.Point(505, 11);
            this.comboBox_BackLight.Name = "comboBox_BackLight";
            this.comboBox_BackLight.Size = new System.Drawing.Size(67, 20);
            this.comboBox_BackLight.TabIndex = 3;
            // 
            // comboBox_ReverseBurst
            // 
            this.comboBox_ReverseBurst.FormattingEnabled = true;
            this.comboBox_ReverseBurst.Items.AddRange(new object[] {
            "无",
            "120度尾音",
            "180度尾音",
            "240度尾音"});
            this.comboBox_ReverseBurst.Location = new System.Drawing.Point(194, 161);
            this.comboBox_ReverseBurst.Name = "comboBox_ReverseBurst";
            this.comboBox_ReverseBurst.Size = new System.Drawing.Size(95, 20);
            this.comboBox_ReverseBurst.TabIndex = 8;
            // 
            // comboBox_VOX
            // 
            this.comboBox_VOX.FormattingEnabled = true;
            this.comboBox_VOX.Items.AddRange(new object[] {
            "关",
            "开"});
            this.comboBox_VOX.Location = new System.Drawing.Point(505, 221);
            this.comboBox_VOX.Name = "comboBox_VOX";
            this.comboBox_VOX.Size = new System.Drawing.Size(67, 20);
            this.comboBox_VOX.TabIndex = 8;
            // 
            // label_RemoteMonitor
            // 
            this.label_RemoteMonitor.Location = new System.Drawing.Point(63, 250);
            this.label_RemoteMonitor.Name = "label_RemoteMonitor";
            this.label_RemoteMonitor.Size = new System.Drawing.Size(128, 16);
            this.label_RemoteMonitor.TabIndex = 7;
            this.label_RemoteMonitor.Text = "远程监听[s]：";
            this.label_RemoteMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SBatModel
            // 
            this.comboBox_SBatModel.FormattingEnabled = true;
            this.comboBox_SBatModel.Items.AddRange(new object[] {
            "关",
            "1：1",
            "1：2",
            "1：3",
            "1：4"});
            this.comboBox_SBatModel.Location = new System.Drawing.Point(194, 103);
            this.comboBox_SBatModel.Name = "comboBox_SBatModel";
            this.comboBox_SBatModel.Size = new System.Drawing.Size(96, 20);
            this.comboBox_SBatModel.TabIndex = 4;
            // 
            // comboBox_TOTReset
            // 
            this.comboBox_TOTReset.FormattingEnabled = true;
            this.comboBox_TOTReset.Items.AddRange(new object[] {
            "0",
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
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_TOTReset.Location = new System.Drawing.Point(505, 191);
            this.comboBox_TOTReset.Name = "comboBox_TOTReset";
            this.comboBox_TOTReset.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTReset.TabIndex = 7;
            // 
            // label_KLock
            // 
            this.label_KLock.Location = new System.Drawing.Point(370, 72);
            this.label_KLock.Name = "label_KLock";
            this.label_KLock.Size = new System.Drawing.Size(131, 18);
            this.label_KLock.TabIndex = 2;
            this.label_KLock.Text = "键盘锁定：";
            this.label_KLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOXDelay
            // 
            this.label_VOXDelay.Location = new System.Drawing.Point(296, 282);
            this.label_VOXDelay.Name = "label_VOXDelay";
            this.label_VOXDelay.Size = new System.Drawing.Size(205, 16);
            this.label_VOXDelay.TabIndex = 6;
            this.label_VOXDelay.Text = "声控延迟时间[(0.1-25.5)S]：";
            this.label_VOXDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SQLevel
            // 
            this.comboBox_SQLevel.FormattingEnabled = true;
            this.comboBox_SQLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_SQLevel.Location = new System.Drawing.Point(194, 73);
            this.comboBox_SQLevel.Name = "comboBox_SQLevel";
            this.comboBox_SQLevel.Size = new System.Drawing.Size(96, 20);
            this.comboBox_SQLevel.TabIndex = 3;
            // 
            // label_MenuLanguage
            // 
            this.label_MenuLanguage.Location = new System.Drawing.Point(106, 221);
            this.label_MenuLanguage.Name = "label_MenuLanguage";
            this.label_MenuLanguage.Size = new System.Drawing.Size(85, 16);
            this.label_MenuLanguage.TabIndex = 2;
            this.label_MenuLanguage.Text = "菜单语言：";
            this.label_MenuLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.Location = new System.Drawing.Point(337, 252);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new System.Drawing.Size(164, 16);
            this.label_Sensitivity.TabIndex = 5;
            this.label_Sensitivity.Text = "声控灵敏度[level]：";
            this.label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MenuReTime
            // 
            this.label_MenuReTime.Location = new System.Drawing.Point(84, 190);
            this.label_MenuReTime.Name = "label_MenuReTime";
            this.label_MenuReTime.Size = new System.Drawing.Size(107, 16);
            this.label_MenuReTime.TabIndex = 1;
            this.label_MenuReTime.Text = "菜单复位时间[s]：";
            this.label_MenuReTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TailClear
            // 
            this.label_TailClear.Location = new System.Drawing.Point(106, 161);
            this.label_TailClear.Name = "label_TailClear";
            this.label_TailClear.Size = new System.Drawing.Size(85, 16);
            this.label_TailClear.TabIndex = 0;
            this.label_TailClear.Text = "尾音消除：";
            this.label_TailClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BLTime
            // 
            this.label_BLTime.Location = new System.Drawing.Point(367, 42);
            this.label_BLTime.Name = "label_BLTime";
            this.label_BLTime.Size = new System.Drawing.Size(134, 16);
            this.label_BLTime.TabIndex = 1;
            this.label_BLTime.Text = "背光灯时间[s]：";
            this.label_BLTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOX
            // 
            this.label_VOX.Location = new System.Drawing.Point(379, 222);
            this.label_VOX.Name = "label_VOX";
            this.label_VOX.Size = new System.Drawing.Size(122, 16);
            this.label_VOX.TabIndex = 4;
            this.label_VOX.Text = "声控功能：";
            this.label_VOX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReset
            // 
            this.label_TOTReset.Location = new System.Drawing.Point(400, 192);
            this.label_TOTReset.Name = "label_TOTReset";
            this.label_TOTReset.Size = new System.Drawing.Size(101, 16);
            this.label_TOTReset.TabIndex = 3;
            this.label_TOTReset.Text = "TOT复位时间[s]：";
            this.label_TOTReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTWarning
            // 
            this.label_TOTWarning.Location = new System.Drawing.Point(400, 132);
            this.label_TOTWarning.Name = "label_TOTWarning";
            this.label_TOTWarning.Size = new System.Drawing.Size(101, 16);
            this.label_TOTWarning.TabIndex = 2;
            this.label_TOTWarning.Text = "TOT预警时间[s]：";
            this.label_TOTWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BL
            // 
            this.label_BL.Location = new System.Drawing.Point(353, 12);
            this.label_BL.Name = "label_BL";
            this.label_BL.Size = new System.Drawing.Size(148, 18);
            this.label_BL.TabIndex = 0;
            this.label_BL.Text = "背光灯模式：";
            this.label_BL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReKey
            // 
            this.label_TOTReKey.Location = new System.Drawing.Point(400, 162);
            this.label_TOTReKey.Name = "label_TOTReKey";
            this.label_TOTReKey.Size = new System.Drawing.Size(101, 16);
            this.label_TOTReKey.TabIndex = 1;
            this.label_TOTReKey.Text = "TOT再键时间[s]：";
            this.label_TOTReKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BatDelay
            // 
            this.label_BatDelay.Location = new System.Drawing.Point(60, 133);
            this.label_BatDelay.Name = "label_BatDelay";
            this.label_BatDelay.Size = new System.Drawing.Size(131, 16);
            this.label_BatDelay.TabIndex = 2;
            this.label_BatDelay.Text = "省电延迟开启时间[s]：";
            this.label_BatDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOT
            // 
            this.label_TOT.Location = new System.Drawing.Point(376, 102);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Size = new System.Drawing.Size(A1D_CUSTOM_CTCSS_125, 16);
            this.label_TOT.TabIndex = 0;
            this.label_TOT.Text = "超时定时器(TOT)[s]：";
            this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Bat
            // 
            this.label_Bat.Location = new System.Drawing.Point(106, 102);
            this.label_Bat.Name = "label_Bat";
            this.label_Bat.Size = new System.Drawing.Size(85, 16);
            this.label_Bat.TabIndex = 1;
            this.label_Bat.Text = "省电模式：";
            this.label_Bat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SQ
            // 
            this.label_SQ.Location = new System.Drawing.Point(20, 73);
            this.label_SQ.Name = "label_SQ";
            this.label_SQ.Size = new System.Drawing.Size(171, 16);
            this.label_SQ.TabIndex = 0;
            this.label_SQ.Text = "静噪级别[level]：";
            this.label_SQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TreeName
            // 
            this.label_TreeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_TreeName.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_TreeName.Font = new System.Drawing.Font("SimSun", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TreeName.Location = new System.Drawing.Point(0, 0);
            this.label_TreeName.Name = "label_TreeName";
            this.label_TreeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_TreeName.Size = new System.Drawing.Size(1348, 41);
            this.label_TreeName.TabIndex = 39;
            this.label_TreeName.Text = "对讲机信息";
            this.label_TreeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "0000.gif");
            this.imageList2.Images.SetKeyName(1, "0001.jpg");
            this.imageList2.Images.SetKeyName(2, "0002.jpg");
            this.imageList2.Images.SetKeyName(3, "0003.jpg");
            // 
            // A1DForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.ClientSize = new System.Drawing.Size(1580, 714);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "A1DForm";
            this.Text = "A1D UHF";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel_Show.ResumeLayout(false);
            this.panel_Show.PerformLayout();
            this.panel_CFBasicSetting.ResumeLayout(false);
            this.panel_CFBasicSetting.PerformLayout();
            this.panel_ChanInfo.ResumeLayout(false);
            this.groupBox_DigitalData.ResumeLayout(false);
            this.groupBox_GeneralData.ResumeLayout(false);
            this.groupBox_GeneralData.PerformLayout();
            this.groupBox_AnalogData.ResumeLayout(false);
            this.panel_ProgKey.ResumeLayout(false);
            this.panel_ProgKey.PerformLayout();
            this.groupBox_ShortPress.ResumeLayout(false);
            this.groupBox_LongPress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).EndInit();
            this.panel_SMSSetting.ResumeLayout(false);
            this.panel_SMSSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).EndInit();
            this.panel_RecGroup.ResumeLayout(false);
            this.panel_RecGroup.PerformLayout();
            this.panel_UserDefDPL.ResumeLayout(false);
            this.panel_UserDefDPL.PerformLayout();
            this.panel_DigitalContact.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).EndInit();
            this.panel_UserDefPL.ResumeLayout(false);
            this.panel_UserDefPL.PerformLayout();
            this.panel_RadioInfo.ResumeLayout(false);
            this.panel_RadioInfo.PerformLayout();
            this.panel_BPToneLed.ResumeLayout(false);
            this.groupBox_Led.ResumeLayout(false);
            this.groupBox_Led.PerformLayout();
            this.groupBox_Tone.ResumeLayout(false);
            this.groupBox_Tone.PerformLayout();
            this.panel_Scan.ResumeLayout(false);
            this.panel_Scan.PerformLayout();
            this.panel_BasicPara.ResumeLayout(false);
            this.panel_BasicPara.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
