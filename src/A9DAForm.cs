/*
 * Builds the editing window for an A9DA configuration. The form holds the model objects it edits
 * (basic parameters and settings, digital contacts, receive groups, messages, channels, scan
 * lists, key assignments) and four DataTables for grid display, and it subscribes every control
 * event before any data is loaded. The constructor runs a fixed chain: designer setup, event
 * registration, list and table setup, reading the data file, placing contacts into the call table,
 * filling components from the model, then showing the zone and the page for the selected tree
 * node. Each RegistEvent method covers one settings page and uses +=, so it must run only once per
 * form instance or its handlers would fire twice.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region Private Data Member

        /// <summary>
        /// Passing a name to the DataTable constructor sets TableName. Each of the four tables
        /// starts with no columns and no rows.
        /// </summary>
        private DataTable dt_OneKeySet = new DataTable("OneKeySet");
        private DataTable dt_DigitalContact = new DataTable("DigitalContact");
        private DataTable dt_OutBox = new DataTable("OutBox");
        private DataTable dt_InBox = new DataTable("InBox");
        private CpsControl A9DA_CpsControl = new CpsControl();
        //Lanuage
        private LanguageClass A9DA_Lan = new LanguageClass();
        /// <summary>
        /// Language text slots: 100 entries, each null until assigned, so reading an unfilled index
        /// yields null rather than throwing.
        /// </summary>
        private string[] A9DA_LanValue_Array = new string[100];

        //Basic Parameter
        private BasicParameter A9DA_BasicPara = new BasicParameter();  

        //Basic Setting
        private BasicSetting A9DA_CFBasicSet = new BasicSetting();

        //Digital Contact
        public List<DigitalContact> A9DA_DigitalContact = new List<DigitalContact>();

        /// <summary>
        /// Each grid that edits text gets its own editing-control field: this one for contacts, and
        /// the two below for SMS content and the one-key list. Each starts as a separate new
        /// instance owned by the form.
        /// </summary>
        private DataGridViewTextBoxEditingControl A9DA_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();
       
        //Rec_GroupList
        public List<Rec_GroList> A9DA_CFRXGRPList = new List<Rec_GroList>();

        //MSG SMS
        public MSG A9DA_MSG = new MSG();
        /// <summary>
        /// These lists are private, unlike the public contact, group and channel lists, so other
        /// classes can reach message data only through A9DA_MSG.
        /// </summary>
        private List<OutBox> A9DA_SMS_OutBox = new List<OutBox>();
        private List<InBox> A9DA_SMS_InBox = new List<InBox>();

        private DataGridViewTextBoxEditingControl A9DA_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();

        private int A9DA_SMS_MAXNUM = 16;
        private int A9DA_SMS_MAXBYTE = 127;
        //vChannel Info

        public List<ChannelInfo> A9DA_Chinfo = new List<ChannelInfo>();
     

        //区域自定义
        public CustomPLDPL A9DA_CustomDLDPL = new CustomPLDPL();

        //Write File
        internal string[] A9DA_GetPara = new string[3000];
        /// <summary>
        /// Both arrays have a fixed 3000 slots that all start as null. GetPara is internal, so
        /// other classes in the assembly can read or fill it, while SetPara stays private to this
        /// form.
        /// </summary>
        private string[] A9DA_SetPara = new string[3000];


        //Program key
        public ProgramKey A9DA_ProgramKey = new ProgramKey();
        //One key
        public List<OneTouch> A9DA_OneKeySet = new List<OneTouch>();
        private DataGridViewTextBoxEditingControl A9DA_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();


        /// <summary>
        /// Built-in Chinese prompt texts. The first warns that another key already uses the chosen
        /// function, Hint is the message-box caption, the third says the matching one-key call list
        /// has no usable function and the previous option is restored, and the last warns that
        /// disabling a function bound to a key makes that key ineffective.
        /// </summary>
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        private string Hint = "提示信息";
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        //RadioInfo
        private RadioInfo A9DA_RadioInfo = new RadioInfo();

        //扫描列表
        public List<ScanList> A9DA_ScanList = new List<ScanList>();

        //提示按键 LED
        private Tone_LED A9DA_Tone_LED = new Tone_LED();
        #endregion

        /// <summary>
        /// The call order matters: controls must exist before events attach, lists before the file
        /// is read, and the model must be filled before controls are populated and the page is
        /// shown.
        /// </summary>
        public A9DAForm()
        {
            // Must stay first, because the designer creates the control fields here. Any += on
            // them before this call would throw NullReferenceException.
            InitializeComponent();
            // Events attach before data loads. If later steps set control values in code, the
            // SelectedIndexChanged and CheckedChanged handlers registered here also run for those
            // changes, just as they do for user input.
            A9DARegistEvent();
            FMA9DAInit();

            A9DA_OneKeySet_Init();
            A9DA_ScanList_Init();
            A9DA_DigitalContact_Init();
            A9DA_SMSSetting_Init();
            A9DA_ChInfo_Init();
            // The file is read after the list and table setup calls and before the
            // component-filling calls. Moving it changes which values those later steps see.
            A9DA_Read_DataFile();
            //联系人放前面
            UpdataCallTableContact();
            A9DA_BasicPara_ComponentInit();
            A9DA_CFRXGRPList_ComponentInit();
            A9DA_ChInfo_ComponentInit();
            A9DA_DLDPL_ComponentInit(); 
            A9DA_ZoneUIDis();
            // Last in the chain, so the page for the tree index in g_A9DA_SelectTreeNo is drawn
            // only after all model data and components are ready.
            A9DA_UIDis(g_A9DA_SelectTreeNo);
        }
        
        /// <summary>
        /// 对应的事件注册
        /// </summary>
        private void A9DARegistEvent()
        {
            //treeview
            treeView1.AfterCheck += treeView1_AfterCheck;
            // DrawNode is raised only when the tree's DrawMode is an owner-draw mode. AfterCheck
            // needs node checkboxes, and AfterSelect drives page switching by node.
            treeView1.DrawNode += treeView1_DrawNode;
            treeView1.AfterSelect += treeView1_AfterSelect; 

            //主窗口
            FormClosed += A9DAForm_FormClosed;
            // Both close events are wired. FormClosing runs first and can stop the close through
            // its Cancel flag. FormClosed runs only after the close is final.
            FormClosing += A9DAForm_FormClosing;
            
            //基本设置
            textBox_ServicePWd.TextChanged += textBox_ServicePWd_TextChanged;
            // The service info box has three hooks: KeyPress sees each typed character before it
            // is inserted, TextChanged runs after every edit including pastes, and Leave runs once
            // focus moves away.
            richTextBox_ServiceInfo.Leave += richTextBox_ServiceInfo_Leave;
            richTextBox_ServiceInfo.KeyPress += richTextBox_ServiceInfo_KeyPress;
            richTextBox_ServiceInfo.TextChanged += richTextBox_ServiceInfo_TextChanged;


           
            //基本参数
            A9DA_BasicPara_RegistEvent();

            //Tone and Led
            A9DA_Tone_Led_RegistEvent();

            //扫描列表
            A9DA_ScanList_RegistEvent();
            
            //按键
            A9DA_ProgramKey_RegistEvent();

            //基本设置
            A9DA_CFBasicSet_RegistEvent();

            //Digital Contact 
            A9DA_DigitalContact_RegistEvent();

            //Rec_Groupl
            A9DA_RXGRPList_RegistEvent();

            //短信设置
            A9DA_SMSSetting_RegistEvent();

            //信道信息
            A9DA_ChInfo_RegistEvent();

            // Registered last, after every page's own handlers.
            A9DA_CancelFocus_RegistEvent();

        }

        /// <summary>
        /// 给控件注册取消焦点的事件
        /// </summary>
        private void A9DA_CancelFocus_RegistEvent()
        {
            // One shared handler serves clicks on the form, the left split panel, the tree label,
            // every page panel and the group boxes. Clicking any empty area therefore runs the
            // same code, whichever page is showing. A new page panel needs its own line here to
            // behave the same.
            this.Click += panel_Show_Click; 
            splitContainer2.Panel1.Click += panel_Show_Click;
            label_TreeName.Click += panel_Show_Click;
            panel_Show.Click += panel_Show_Click;
            panel_RadioInfo.Click += panel_Show_Click;
            panel_BasicPara.Click += panel_Show_Click;
            panel_BPToneLed.Click += panel_Show_Click;
            panel_Scan.Click += panel_Show_Click;
            panel_ProgKey.Click += panel_Show_Click;
            panel_CFBasicSetting.Click += panel_Show_Click;
            panel_DigitalContact.Click += panel_Show_Click;
            panel_RecGroup.Click += panel_Show_Click;
            panel_SMSSetting.Click += panel_Show_Click;
            panel_ChanInfo.Click += panel_Show_Click;
            panel_UserDefPL.Click += panel_Show_Click;
            panel_UserDefDPL.Click += panel_Show_Click;
            groupBox_Tone.Click += panel_Show_Click;
            groupBox_Led.Click += panel_Show_Click;
            groupBox_ShortPress.Click += panel_Show_Click;
            groupBox_LongPress.Click += panel_Show_Click;
            groupBox_GeneralData.Click += panel_Show_Click;
            groupBox_AnalogData.Click += panel_Show_Click;
            groupBox_DigitalData.Click += panel_Show_Click; 
        }

        /// <summary>
        /// 基本参数的事件注册
        /// </summary>
        private void A9DA_BasicPara_RegistEvent()
        {
            //确认密码
            textBox_VerifyPWd.KeyPress += textBox_VerifyPWd_KeyPress;
            // Both password boxes follow the same pattern: KeyPress can filter characters as they
            // are typed, and Leave handles the finished value when focus moves on.
            textBox_VerifyPWd.Leave += textBox_VerifyPWd_Leave;

            //手机写频密码
            textBox_CodePlugPWd.KeyPress += textBox_CodePlugPWd_KeyPress;
            textBox_CodePlugPWd.Leave += textBox_CodePlugPWd_Leave;

            //开机显示
            textBox_PwOnContent.Leave += textBox_PwOnContent_Leave;
            textBox_PwOnContent.KeyPress += textBox_PwOnContent_KeyPress;
            // Power-on text has a TextChanged handler in addition to KeyPress and Leave, so pasted
            // or programmatic edits, which bypass KeyPress, still reach a handler.
            textBox_PwOnContent.TextChanged += textBox_PwOnContent_TextChanged; 

            //免提延迟时间
            textBox_VoxDelayTime.KeyPress += textBox_VoxDelayTime_KeyPress;
            textBox_VoxDelayTime.Leave += textBox_VoxDelayTime_Leave;
            // The delay box also gets KeyDown, which sees keys such as Delete and arrows that
            // never raise KeyPress.
            textBox_VoxDelayTime.KeyDown += textBox_VoxDelayTime_KeyDown;
            
           
            // Every combo box on this page gets the same trio: SelectedIndexChanged for value
            // changes, and KeyPress and KeyDown so keyboard input in the box goes to this form's
            // own handlers. A new combo box should get all three to behave like its neighbours.
            comboBox_SQLevel.SelectedIndexChanged += comboBox_SQLevel_SelectedIndexChanged;
            comboBox_SQLevel.KeyPress += comboBox_SQLevel_KeyPress;
            comboBox_SQLevel.KeyDown += comboBox_SQLevel_KeyDown;
            comboBox_SBatModel.SelectedIndexChanged += comboBox_SBatModel_SelectedIndexChanged;
            comboBox_SBatModel.KeyPress += comboBox_SBatModel_KeyPress;
            comboBox_SBatModel.KeyDown += comboBox_SBatModel_KeyDown;
            comboBox_SBatDelay.SelectedIndexChanged += comboBox_SBatDelay_SelectedIndexChanged;
            comboBox_SBatDelay.KeyPress += comboBox_SBatDelay_KeyPress;
            comboBox_SBatDelay.KeyDown += comboBox_SBatDelay_KeyDown;
            comboBox_BackLight.SelectedIndexChanged += comboBox_BackLight_SelectedIndexChanged;
            comboBox_BackLight.KeyPress += comboBox_BackLight_KeyPress;
            comboBox_BackLight.KeyDown += comboBox_BackLight_KeyDown;
            comboBox_BackLightTime.SelectedIndexChanged += comboBox_BackLightTime_SelectedIndexChanged;
            comboBox_BackLightTime.KeyPress += comboBox_BackLightTime_KeyPress;
            comboBox_BackLightTime.KeyDown += comboBox_BackLightTime_KeyDown;
            comboBox_KeyLock.SelectedIndexChanged += comboBox_KeyLock_SelectedIndexChanged;
            comboBox_KeyLock.KeyPress += comboBox_KeyLock_KeyPress;
            comboBox_KeyLock.KeyDown += comboBox_KeyLock_KeyDown;
            comboBox_ReverseBurst.SelectedIndexChanged += comboBox_ReverseBurst_SelectedIndexChanged;
            comboBox_ReverseBurst.KeyPress += comboBox_ReverseBurst_KeyPress;
            comboBox_ReverseBurst.KeyDown += comboBox_ReverseBurst_KeyDown;
            comboBox_MenuReTime.SelectedIndexChanged += comboBox_MenuReTime_SelectedIndexChanged;
            comboBox_MenuReTime.KeyPress += comboBox_MenuReTime_KeyPress;
            comboBox_MenuReTime.KeyDown += comboBox_MenuReTime_KeyDown;
            comboBox_MenuLanguage.SelectedIndexChanged += comboBox_MenuLanguage_SelectedIndexChanged;
            comboBox_MenuLanguage.KeyPress += comboBox_MenuLanguage_KeyPress;
            comboBox_MenuLanguage.KeyDown += comboBox_MenuLanguage_KeyDown;
            comboBox_RemoteMonitor.SelectedIndexChanged += comboBox_RemoteMonitor_SelectedIndexChanged;
            comboBox_RemoteMonitor.KeyPress += comboBox_RemoteMonitor_KeyPress;
            comboBox_RemoteMonitor.KeyDown += comboBox_RemoteMonitor_KeyDown;
            comboBox_RecordingStandby.SelectedIndexChanged += comboBox_RecordingStandby_SelectedIndexChanged;
            comboBox_RecordingStandby.KeyPress += comboBox_RecordingStandby_KeyPress;
            comboBox_RecordingStandby.KeyDown += comboBox_RecordingStandby_KeyDown;
            comboBox_ESCAlert.SelectedIndexChanged += comboBox_ESCAlert_SelectedIndexChanged;
            comboBox_ESCAlert.KeyPress += comboBox_ESCAlert_KeyPress;
            comboBox_ESCAlert.KeyDown += comboBox_ESCAlert_KeyDown;
            comboBox_Interfer.SelectedIndexChanged += comboBox_Interfer_SelectedIndexChanged;
            comboBox_Interfer.KeyPress += comboBox_Interfer_KeyPress;
            comboBox_Interfer.KeyDown += comboBox_Interfer_KeyDown;
            comboBox_OnDisplay.SelectedIndexChanged += comboBox_OnDisplay_SelectedIndexChanged;
            comboBox_OnDisplay.KeyPress += comboBox_OnDisplay_KeyPress;
            comboBox_OnDisplay.KeyDown += comboBox_OnDisplay_KeyDown;
            comboBox_TOT.SelectedIndexChanged += comboBox_TOT_SelectedIndexChanged;
            comboBox_TOT.KeyPress += comboBox_TOT_KeyPress;
            comboBox_TOT.KeyDown += comboBox_TOT_KeyDown;
            comboBox_TOTWarning.SelectedIndexChanged += comboBox_TOTWarning_SelectedIndexChanged;
            comboBox_TOTWarning.KeyPress += comboBox_TOTWarning_KeyPress;
            comboBox_TOTWarning.KeyDown += comboBox_TOTWarning_KeyDown;
            comboBox_TOTReKey.SelectedIndexChanged += comboBox_TOTReKey_SelectedIndexChanged;
            comboBox_TOTReKey.KeyPress += comboBox_TOTReKey_KeyPress;
            comboBox_TOTReKey.KeyDown += comboBox_TOTReKey_KeyDown;
            comboBox_TOTReset.SelectedIndexChanged += comboBox_TOTReset_SelectedIndexChanged;
            comboBox_TOTReset.KeyPress += comboBox_TOTReset_KeyPress;
            comboBox_TOTReset.KeyDown += comboBox_TOTReset_KeyDown;
            comboBox_VOX.SelectedIndexChanged += comboBox_VOX_SelectedIndexChanged;
            comboBox_VOX.KeyPress += comboBox_VOX_KeyPress;
            comboBox_VOX.KeyDown += comboBox_VOX_KeyDown;
            comboBox_VOXSensit.SelectedIndexChanged += comboBox_VOXSensit_SelectedIndexChanged;
            comboBox_VOXSensit.KeyPress += comboBox_VOXSensit_KeyPress;
            comboBox_VOXSensit.KeyDown += comboBox_VOXSensit_KeyDown;
            // The only button on the basic parameter page.
            button_DelRecord.Click += button_DelRecord_Click; 

        }

        /// <summary>
        /// Tone and Led事件注册
        /// </summary>
        private void A9DA_Tone_Led_RegistEvent()
        {
            // Fourteen tone and LED checkboxes, each with its own CheckedChanged handler.
            // CheckedChanged also fires when Checked is set in code, not only on user clicks.
            checkBox_Tone.CheckedChanged += checkBox_Tone_CheckedChanged;
            checkBox_PwOn.CheckedChanged += checkBox_PwOn_CheckedChanged;
            checkBox_BatLowTone.CheckedChanged += checkBox_BatLowTone_CheckedChanged;
            checkBox_KeyTone.CheckedChanged += checkBox_KeyTone_CheckedChanged;
            checkBox_PriCall.CheckedChanged += checkBox_PriCall_CheckedChanged;
            checkBox_GroCall.CheckedChanged += checkBox_GroCall_CheckedChanged;
            checkBox_CallEndTone.CheckedChanged += checkBox_CallEndTone_CheckedChanged;
            checkBox_ConvEndTone.CheckedChanged += checkBox_ConvEndTone_CheckedChanged;
            checkBox_SMSTone.CheckedChanged += checkBox_SMSTone_CheckedChanged;
            checkBox_AllLed.CheckedChanged += checkBox_AllLed_CheckedChanged;
            checkBox_TxLed.CheckedChanged += checkBox_TxLed_CheckedChanged;
            checkBox_RxLed.CheckedChanged += checkBox_RxLed_CheckedChanged;
            checkBox_ScanLed.CheckedChanged += checkBox_ScanLed_CheckedChanged;
            checkBox_BatLowLed.CheckedChanged += checkBox_BatLowLed_CheckedChanged;
            // The two tone combo boxes use the same SelectedIndexChanged, KeyPress and KeyDown
            // trio as the basic parameter page.
            comboBox_VoicePrompt.SelectedIndexChanged += comboBox_VoicePrompt_SelectedIndexChanged;
            comboBox_VoicePrompt.KeyPress += comboBox_VoicePrompt_KeyPress;
            comboBox_VoicePrompt.KeyDown += comboBox_VoicePrompt_KeyDown;
            comboBox_ToneModel.SelectedIndexChanged += comboBox_ToneModel_SelectedIndexChanged;
            comboBox_ToneModel.KeyPress += comboBox_ToneModel_KeyPress;
            comboBox_ToneModel.KeyDown += comboBox_ToneModel_KeyDown; 

        }

        /// <summary>
        /// 扫描列表的事件注册
        /// </summary>
        private void A9DA_ScanList_RegistEvent()
        {
            // The scan page's eight combo boxes all take the same three-event pattern.
            comboBox_ScanModel.SelectedIndexChanged += comboBox_ScanModel_SelectedIndexChanged;
            comboBox_ScanModel.KeyPress += comboBox_ScanModel_KeyPress;
            comboBox_ScanModel.KeyDown +=comboBox_ScanModel_KeyDown;
            comboBox_TxDesCH.SelectedIndexChanged += comboBox_TxDesCH_SelectedIndexChanged;
            comboBox_TxDesCH.KeyPress += comboBox_TxDesCH_KeyPress;
            comboBox_TxDesCH.KeyDown += comboBox_TxDesCH_KeyDown;
            comboBox_PriorityCH.SelectedIndexChanged += comboBox_PriorityCH_SelectedIndexChanged;
            comboBox_PriorityCH.KeyPress += comboBox_PriorityCH_KeyPress;
            comboBox_PriorityCH.KeyDown += comboBox_PriorityCH_KeyDown;
            comboBox_SpecifiedCH.SelectedIndexChanged += comboBox_SpecifiedCH_SelectedIndexChanged;
            comboBox_SpecifiedCH.KeyPress += comboBox_SpecifiedCH_KeyPress;
            comboBox_SpecifiedCH.KeyDown += comboBox_SpecifiedCH_KeyDown;
            comboBox_AutoScanCH.SelectedIndexChanged += comboBox_AutoScanCH_SelectedIndexChanged;
            comboBox_AutoScanCH.KeyPress += comboBox_AutoScanCH_KeyPress;
            comboBox_AutoScanCH.KeyDown += comboBox_AutoScanCH_KeyDown;
            // The auto-scan checkbox sits between the channel combos and the timing combos. It has
            // only CheckedChanged.
            checkBox_SAutoScan.CheckedChanged += checkBox_SAutoScan_CheckedChanged;
            comboBox_StayTime.SelectedIndexChanged+=comboBox_StayTime_SelectedIndexChanged;
            comboBox_StayTime.KeyPress += comboBox_StayTime_KeyPress;
            comboBox_StayTime.KeyDown+=comboBox_StayTime_KeyDown;
            comboBox_PrioScanTime.SelectedIndexChanged+=comboBox_PrioScanTime_SelectedIndexChanged;
            comboBox_PrioScanTime.KeyPress += comboBox_PrioScanTime_KeyPress;
            comboBox_PrioScanTime.KeyDown+=comboBox_PrioScanTime_KeyDown;
            comboBox_ResumeDelay.SelectedIndexChanged+=comboBox_ResumeDelay_SelectedIndexChanged;
            comboBox_ResumeDelay.KeyPress += comboBox_ResumeDelay_KeyPress;
            comboBox_ResumeDelay.KeyDown += comboBox_ResumeDelay_KeyDown;
            // Selection changes in the member list have their own handler, separate from the add
            // and remove buttons.
            listBox_CHMember.SelectedIndexChanged += listBox_CHMember_SelectedIndexChanged;
            // Two add/remove button pairs, each wired to a distinct handler, so the pairs can act
            // on different lists or directions.
            button_ScanAdd.Click += button_ScanAdd_Click;
            button_ScanRemove.Click += button_ScanRemove_Click;
            button_ScanAdd2.Click += button_ScanAdd2_Click;
            button_ScanRemove2.Click += button_ScanRemove2_Click;
        }
    }
}
