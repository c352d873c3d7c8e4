/*
 * Holds the form's shared state and builds the form. Fields keep one object or list per settings
 * page, the DataTables behind the grids, the 3000-slot parameter arrays and the localized strings
 * used by handlers. The constructor runs a fixed sequence: create the controls, attach every
 * handler, initialise each page, load the saved data file, fill the page controls and show the
 * selected tree page. Registration is split into one method per page. The tone and LED handlers
 * turn each check box into a 1 or 0 field of A10D_Tone_LED, and two of them also call a follow-up
 * routine.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Security.Cryptography;
using System.Data;

namespace SyveTro
{
    public partial class A10DForm : System.Windows.Forms.Form
    {
        #region  Defines...
        /// <summary>
        /// 基本参数
        /// </summary>
        PublicClass.BasicParameter A10D_BasicPara = new PublicClass.BasicParameter();
        /// <summary>
        /// 基本设置参数
        /// </summary>
        PublicClass.BasicSetting A10D_CFBasicSet = new PublicClass.BasicSetting();

        /// <summary>
        /// 数字联系人
        /// </summary>
        public List<PublicClass.DigitalContact> A10D_DigitalContact = new List<PublicClass.DigitalContact>();

        /// <summary>
        /// 数字联系人datagridview单元格(AO列)编辑控件
        /// </summary>
        DataGridViewTextBoxEditingControl A10D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

        /// <summary>
        /// 接收组列表参数
        /// </summary>
        public List<PublicClass.Rec_GroList> A10D_CFRXGRPList = new List<PublicClass.Rec_GroList>();

        /// <summary>
        /// 短消息参数
        /// </summary>
        public PublicClass.MSG A10D_MSG = new PublicClass.MSG();
        /// <summary>
        /// Outbox and inbox message lists, with the editing control for the message content cell of
        /// the SMS grid.
        /// </summary>
        List<PublicClass.OutBox> A10D_SMS_OutBox = new List<PublicClass.OutBox>();
        List<PublicClass.InBox> A10D_SMS_InBox = new List<PublicClass.InBox>();
        DataGridViewTextBoxEditingControl A10D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();

        /// <summary>
        /// These limits are ordinary instance fields, not constants.
        /// </summary>
        int A10D_SMS_MAXNUM = 16;
        int A10D_SMS_MAXBYTE = 127;

        /// <summary>
        /// 信道信息参数
        /// </summary>
        public List<PublicClass.ChannelInfo> A10D_Chinfo = new List<PublicClass.ChannelInfo>();

        /// <summary>
        /// 定制PL/DPL参数
        /// </summary>
        public PublicClass.CustomPLDPL A10D_CustomDLDPL = new PublicClass.CustomPLDPL();


        /// <summary>
        /// MCU信息
        /// </summary>
        internal string[] A10D_GetPara = new string[3000];
        /// <summary>
        /// A10D_GetPara and A10D_SetPara each hold 3000 strings. A10D_Save_DataFile writes
        /// A10D_GetPara entries 0 to DataTotal-1, so a DataTotal above 3000 would throw
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] A10D_SetPara = new string[3000];

        /// <summary>
        /// 程控按键
        /// </summary>
        public PublicClass.ProgramKey A10D_ProgramKey = new PublicClass.ProgramKey();

        /// <summary>
        /// 一键呼叫
        /// </summary>
        public List<PublicClass.OneTouch> A10D_OneKeySet = new List<PublicClass.OneTouch>();
        /// <summary>
        /// Editing control and table for the one-touch call grid, plus four fixed prompt strings
        /// for that page. The prompts are held as literals here, not as entries of
        /// A10D_LanValue_Array.
        /// </summary>
        DataGridViewTextBoxEditingControl A10D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();
        DataTable dt_OneKeySet = new DataTable("OneKeySet"); // 一键呼叫数据表
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        private string Hint = "提示信息";
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        /// <summary>
        /// 收音机信息
        /// </summary>
        private PublicClass.RadioInfo A10D_RadioInfo = new PublicClass.RadioInfo();

        /// <summary>
        /// 扫描列表
        /// </summary>
        public List<PublicClass.ScanList> A10D_ScanList = new List<PublicClass.ScanList>();

        /// <summary>
        /// 提示音和LED灯指示
        /// </summary>
        private PublicClass.Tone_LED A10D_Tone_LED = new PublicClass.Tone_LED();

        // 数字联系人数据表
        DataTable dt_DigitalContact = new DataTable("DigitalContact");

        //发件箱数据表
        DataTable dt_OutBox = new DataTable("OutBox");

        //收件箱数据表
        DataTable dt_InBox = new DataTable("InBox");

        /// <summary>
        /// A10D_LanValue_Array has 100 slots. Handlers read fixed indexes such as 26, 27 and 58, so
        /// those slots must be filled before those handlers run.
        /// </summary>
        LanguageClass A10D_Lan = new LanguageClass(); //声明
        string[] A10D_LanValue_Array = new string[100];

        PublicClass.CpsControl A10D_CpsControl = new PublicClass.CpsControl();
        #endregion
        /// <summary>
        /// The order of these calls matters. Controls exist only after InitializeComponent,
        /// handlers are attached before any data is loaded, and the per-page Init calls come before
        /// A10D_Read_DataFile, as its own comment requires.
        /// </summary>
        public A10DForm()
        {
            // Every later step touches designer controls, so this call must come first.
            InitializeComponent();
        
            // Handlers are attached before the data is loaded and the controls are filled, so
            // control values set by the later steps raise them. A handler that indexes A10D_Chinfo
            // by g_A10D_CurrentChIndex then needs that list to already hold that index.
            A10DRegistEvent();

            FMA10DInit();

            A10D_OneKeySet_Init();

            A10D_ScanList_Init();

            A10D_DigitalContact_Init();

            A10D_SMSSetting_Init();

            A10D_ChInfo_Init();

            //从cfgdata文件夹中读取数据文件,要放在各控件初始化之后,写入列表之前
            A10D_Read_DataFile();

            //通讯录的类型切换到个呼。
            UpdataCallTableContact();

           //树型控件的第一个选中时候选中这个页面要初始化-基本参数的控件初始化
            A10D_BasicPara_ComponentInit();

            //接收组列表的组件初始化
            A10D_CFRXGRPList_ComponentInit();
  
            //信道信息的组件赋值
            A10D_ChInfo_ComponentInit();

            //自定义亚音/数字亚音
            A10D_DLDPL_ComponentInit();
            // Shows the page for the tree entry g_A10D_SelectTreeNo, after every page's controls
            // have been filled.
            A10D_UIDis(g_A10D_SelectTreeNo);
        }

        /// <summary>
        /// Attaches all handlers, and must run only once per form. A second call would attach each
        /// handler again, so every event would run it twice.
        /// </summary>
        private void A10DRegistEvent()
        {
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);           //选择项改变事件
            // FormClosing fires before FormClosed, so a closing handler that cancels the close
            // keeps the closed handler from running.
            this.FormClosed += new FormClosedEventHandler(A10DForm_FormClosed);                 //窗口关闭
            this.FormClosing += new FormClosingEventHandler(A10DForm_FormClosing);
            
            //收音机信息----------------------------------------------------------------------
            this.textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged);
            // The service info box is wired to Leave, KeyPress and TextChanged, the same three
            // events the custom tone boxes use.
            this.richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);
            
            //基本参数------------------------------------------------------------------------
            A10D_BasicPara_RegistEvent();
            //提示音和LED指示-----------------------------------------------------------------
            A10D_Tone_Led_RegistEvent();
            //扫描列表------------------------------------------------------------------------
            A10D_ScanList_RegistEvent();
            //程控按键------------------------------------------------------------------------
            A10D_ProgramKey_RegistEvent();
            //基本设置------------------------------------------------------------------------
            A10D_CFBasicSet_RegistEvent();
            //数字联系人----------------------------------------------------------------------
            A10D_DigitalContact_RegistEvent();
            //接受组列表----------------------------------------------------------------------
            A10D_RXGRPList_RegistEvent();
            //短消息--------------------------------------------------------------------------
            A10D_SMSSetting_RegistEvent();
            //信道信息------------------------------------------------------------------------
            A10D_ChInfo_RegistEvent();
            //点击其他界面,使当前文本框失去焦点
            A10D_CancelFocus_RegistEvent();

        }
       
        /// <summary>
        /// 点击其他界面,使当前文本框失去焦点事件
        /// </summary>
        private void A10D_CancelFocus_RegistEvent() {
            // Every clickable panel and group box is routed to panel_Show_Click. Text boxes such
            // as the custom tone boxes commit their edits in Leave, so taking focus on a click on
            // empty space is what lets such an edit commit.
            this.Click += new EventHandler(panel_Show_Click);
            //界面
            splitContainer2.Panel1.Click += new System.EventHandler(panel_Show_Click);
            label_TreeName.Click += new System.EventHandler(panel_Show_Click);
            panel_Show.Click += new System.EventHandler(panel_Show_Click);
            panel_RadioInfo.Click += new System.EventHandler(panel_Show_Click);
            panel_BasicPara.Click += new System.EventHandler(panel_Show_Click);
            panel_BPToneLed.Click += new System.EventHandler(panel_Show_Click);
            panel_Scan.Click += new System.EventHandler(panel_Show_Click);
            panel_ProgKey.Click += new EventHandler(panel_Show_Click);
            panel_CFBasicSetting.Click += new EventHandler(panel_Show_Click);
            panel_DigitalContact.Click += new EventHandler(panel_Show_Click);
            panel_RecGroup.Click += new EventHandler(panel_Show_Click);
            panel_SMSSetting.Click += new EventHandler(panel_Show_Click);
            panel_ChanInfo.Click += new EventHandler(panel_Show_Click);
            panel_UserDefPL.Click += new EventHandler(panel_Show_Click);
            panel_UserDefDPL.Click += new EventHandler(panel_Show_Click);

            // Group boxes inside pages get the same handler. Any container added to a page must be
            // listed here as well to behave the same way.
            groupBox_Tone.Click += new EventHandler(panel_Show_Click);
            groupBox_Led.Click += new EventHandler(panel_Show_Click);
            groupBox_ShortPress.Click += new EventHandler(panel_Show_Click);
            groupBox_LongPress.Click += new EventHandler(panel_Show_Click);

            groupBox_GeneralData.Click += new EventHandler(panel_Show_Click);
            groupBox_AnalogData.Click += new EventHandler(panel_Show_Click);
            groupBox_DigitalData.Click += new EventHandler(panel_Show_Click);
        }
      
        /// <summary>
        /// 基本参数事件
        /// </summary>
        private void A10D_BasicPara_RegistEvent()
        {
            //校验密码
            this.textBox_VerifyPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_VerifyPWd_KeyPress);
            // Text boxes on this page get KeyPress and Leave handlers. The combo boxes below get
            // SelectedIndexChanged together with KeyPress and KeyDown.
            this.textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);
           
            //编程密码
            this.textBox_CodePlugPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);

            //开机信息
            this.textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave);
            this.textBox_PwOnContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            // Power-on content is also wired to TextChanged, like the custom tone boxes.
            this.textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);

            //声控延时时间
            this.textBox_VoxDelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave += new EventHandler(textBox_VoxDelayTime_Leave);
            // VOX delay time is the only text box here that also gets KeyDown. That gives it the
            // same trio as the custom tone boxes, which use KeyDown to flag keys that KeyPress
            // never sees.
            this.textBox_VoxDelayTime.KeyDown += new KeyEventHandler(textBox_VoxDelayTime_KeyDown);

            //静噪等级
            this.comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged);
            this.comboBox_SQLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            // Each combo box gets all three handlers. The KeyPress and KeyDown pair is registered
            // alongside SelectedIndexChanged, just as the ToneModel and channel combo handlers
            // are.
            this.comboBox_SQLevel.KeyDown += new KeyEventHandler(comboBox_SQLevel_KeyDown);

            //省电模式
            this.comboBox_SBatModel.SelectedIndexChanged += new EventHandler(comboBox_SBatModel_SelectedIndexChanged);
            this.comboBox_SBatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SBatModel_KeyPress);
            this.comboBox_SBatModel.KeyDown += new KeyEventHandler(comboBox_SBatModel_KeyDown);

            //省电延时
            this.comboBox_SBatDelay.SelectedIndexChanged += new EventHandler(comboBox_SBatDelay_SelectedIndexChanged);
            this.comboBox_SBatDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown += new KeyEventHandler(comboBox_SBatDelay_KeyDown);

            //背光亮度
            this.comboBox_BackLight.SelectedIndexChanged += new EventHandler(comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown += new KeyEventHandler(comboBox_BackLight_KeyDown);

            //背光时间
            this.comboBox_BackLightTime.SelectedIndexChanged += new EventHandler(comboBox_BackLightTime_SelectedIndexChanged);
            this.comboBox_BackLightTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            this.comboBox_BackLightTime.KeyDown += new KeyEventHandler(comboBox_BackLightTime_KeyDown);

            //按键锁定
            this.comboBox_KeyLock.SelectedIndexChanged += new EventHandler(comboBox_KeyLock_SelectedIndexChanged);
            this.comboBox_KeyLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown += new KeyEventHandler(comboBox_KeyLock_KeyDown);

            //反转信令
            this.comboBox_ReverseBurst.SelectedIndexChanged += new EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);
            this.comboBox_ReverseBurst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown += new KeyEventHandler(comboBox_ReverseBurst_KeyDown);

            //菜单延时退出
            this.comboBox_MenuReTime.SelectedIndexChanged += new EventHandler(comboBox_MenuReTime_SelectedIndexChanged);
            this.comboBox_MenuReTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            this.comboBox_MenuReTime.KeyDown += new KeyEventHandler(comboBox_MenuReTime_KeyDown);

            //菜单语言
            this.comboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);
            this.comboBox_MenuLanguage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown += new KeyEventHandler(comboBox_MenuLanguage_KeyDown);

            //遥控监视(【关闭 、音频监听 、远程跟踪 】)
            this.comboBox_RemoteMonitor.SelectedIndexChanged += new EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);
            this.comboBox_RemoteMonitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown += new KeyEventHandler(comboBox_RemoteMonitor_KeyDown);

            //录音待机
            this.comboBox_RecordingStandby.SelectedIndexChanged += new EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);
            this.comboBox_RecordingStandby.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            this.comboBox_RecordingStandby.KeyDown += new KeyEventHandler(comboBox_RecordingStandby_KeyDown);

            //ESC报警功能
            this.comboBox_ESCAlert.SelectedIndexChanged += new EventHandler(comboBox_ESCAlert_SelectedIndexChanged);
            this.comboBox_ESCAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown += new KeyEventHandler(comboBox_ESCAlert_KeyDown);

            //禁止干扰
            this.comboBox_Interfer.SelectedIndexChanged += new EventHandler(comboBox_Interfer_SelectedIndexChanged);
            this.comboBox_Interfer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown += new KeyEventHandler(comboBox_Interfer_KeyDown);

            //开机显示
            this.comboBox_OnDisplay.SelectedIndexChanged += new EventHandler(comboBox_OnDisplay_SelectedIndexChanged);
            this.comboBox_OnDisplay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            this.comboBox_OnDisplay.KeyDown += new KeyEventHandler(comboBox_OnDisplay_KeyDown);

            //限时通话
            this.comboBox_TOT.SelectedIndexChanged += new EventHandler(comboBox_TOT_SelectedIndexChanged);
            this.comboBox_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOT_KeyPress);
            // The four time-out related combo boxes are wired one after another with the same
            // trio.
            this.comboBox_TOT.KeyDown += new KeyEventHandler(comboBox_TOT_KeyDown);

            //到时提醒
            this.comboBox_TOTWarning.SelectedIndexChanged += new EventHandler(comboBox_TOTWarning_SelectedIndexChanged);
            this.comboBox_TOTWarning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown += new KeyEventHandler(comboBox_TOTWarning_KeyDown);

            //禁止发射时间
            this.comboBox_TOTReKey.SelectedIndexChanged += new EventHandler(comboBox_TOTReKey_SelectedIndexChanged);
            this.comboBox_TOTReKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            this.comboBox_TOTReKey.KeyDown += new KeyEventHandler(comboBox_TOTReKey_KeyDown);

            //限时复位
            this.comboBox_TOTReset.SelectedIndexChanged += new EventHandler(comboBox_TOTReset_SelectedIndexChanged);
            this.comboBox_TOTReset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown += new KeyEventHandler(comboBox_TOTReset_KeyDown);


            //声控（关闭，仅发射，接收并发射）
            this.comboBox_VOX.SelectedIndexChanged += new EventHandler(comboBox_VOX_SelectedIndexChanged);
            this.comboBox_VOX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_VOX_KeyPress);
            // VOX and its sensitivity follow the same combo pattern as the settings above.
            this.comboBox_VOX.KeyDown += new KeyEventHandler(comboBox_VOX_KeyDown);

            //声控灵敏度
            this.comboBox_VOXSensit.SelectedIndexChanged += new EventHandler(comboBox_VOXSensit_SelectedIndexChanged);
            this.comboBox_VOXSensit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            this.comboBox_VOXSensit.KeyDown += new KeyEventHandler(comboBox_VOXSensit_KeyDown);
    
            //删除记录
            this.button_DelRecord.Click += new System.EventHandler(this.button_DelRecord_Click);

        }
        /// <summary>
        /// 提示音和LED灯指示
        /// </summary>
        private void A10D_Tone_Led_RegistEvent() {
            //提示音
            this.checkBox_Tone.CheckedChanged += new System.EventHandler(this.checkBox_Tone_CheckedChanged);
            //开机语音提示
            this.checkBox_PwOn.CheckedChanged += new System.EventHandler(this.checkBox_PwOn_CheckedChanged);
            //低电提醒音
            this.checkBox_BatLowTone.CheckedChanged += new System.EventHandler(this.checkBox_BatLowTone_CheckedChanged);
            //按键音
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_KeyTone_CheckedChanged);
            //点对点建立
            this.checkBox_PriCall.CheckedChanged += new System.EventHandler(this.checkBox_PriCall_CheckedChanged);
            //群组建立
            this.checkBox_GroCall.CheckedChanged += new System.EventHandler(this.checkBox_GroCall_CheckedChanged);
            //通话结束
            this.checkBox_CallEndTone.CheckedChanged += new System.EventHandler(this.checkBox_CallEndTone_CheckedChanged);
            //通话未应答
            this.checkBox_ConvEndTone.CheckedChanged += new System.EventHandler(this.checkBox_ConvEndTone_CheckedChanged);
            //短消息接收
            this.checkBox_SMSTone.CheckedChanged += new System.EventHandler(this.checkBox_SMSTone_CheckedChanged);
            
            //全灯控制
            this.checkBox_AllLed.CheckedChanged += new System.EventHandler(this.checkBox_AllLed_CheckedChanged);
            //发射灯
            this.checkBox_TxLed.CheckedChanged += new System.EventHandler(this.checkBox_TxLed_CheckedChanged);
            //接受灯
            this.checkBox_RxLed.CheckedChanged += new System.EventHandler(this.checkBox_RxLed_CheckedChanged);
            //扫描灯
            this.checkBox_ScanLed.CheckedChanged += new System.EventHandler(this.checkBox_ScanLed_CheckedChanged);
            //低电灯
            this.checkBox_BatLowLed.CheckedChanged += new System.EventHandler(this.checkBox_BatLowLed_CheckedChanged);

            //语音提示
            this.comboBox_VoicePrompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoicePrompt_SelectedIndexChanged);
            // Voice prompt and talk-permit tone are the only combo boxes in this method; every
            // other control it wires is a check box.
            this.comboBox_VoicePrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoicePrompt_KeyDown);

            //允许发射提示
            this.comboBox_ToneModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ToneModel_SelectedIndexChanged);
            // The three ToneModel handlers are defined further down in this file.
            this.comboBox_ToneModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ToneModel_KeyDown);
           
        }

        /// <summary>
        /// 扫描列表事件
        /// </summary>
        private void A10D_ScanList_RegistEvent()
        {
            //扫描模式
            this.comboBox_ScanModel.SelectedIndexChanged += new EventHandler(comboBox_ScanModel_SelectedIndexChanged);
            this.comboBox_ScanModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            // Scan list combo boxes follow the same three-handler pattern as the basic parameters.
            this.comboBox_ScanModel.KeyDown += new KeyEventHandler(comboBox_ScanModel_KeyDown);

            //发射指定信道
            this.comboBox_TxDesCH.SelectedIndexChanged += new EventHandler(comboBox_TxDesCH_SelectedIndexChanged);
            this.comboBox_TxDesCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown += new KeyEventHandler(comboBox_TxDesCH_KeyDown);

            //优先信道
            this.comboBox_PriorityCH.SelectedIndexChanged += new EventHandler(comboBox_PriorityCH_SelectedIndexChanged);
            this.comboBox_PriorityCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new KeyEventHandler(comboBox_PriorityCH_KeyDown);

            //指定信道
            this.comboBox_SpecifiedCH.SelectedIndexChanged += new EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);
            this.comboBox_SpecifiedCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown += new KeyEventHandler(comboBox_SpecifiedCH_KeyDown);

            //自动扫描信道
            this.comboBox_AutoScanCH.SelectedIndexChanged += new EventHandler(comboBox_AutoScanCH_SelectedIndexChanged);
            this.comboBox_AutoScanCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_AutoScanCH_KeyPress);
            this.comboBox_AutoScanCH.KeyDown += new KeyEventHandler(comboBox_AutoScanCH_KeyDown);

            //自动扫描
            this.checkBox_SAutoScan.CheckedChanged += new EventHandler(checkBox_SAutoScan_CheckedChanged);

            //停留时间
            this.comboBox_StayTime.SelectedIndexChanged += new EventHandler(comboBox_StayTime_SelectedIndexChanged);
            this.comboBox_StayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown += new KeyEventHandler(comboBox_StayTime_KeyDown);

            //优先扫描时间
            this.comboBox_PrioScanTime.SelectedIndexChanged += new EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);
            this.comboBox_PrioScanTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            this.comboBox_PrioScanTime.KeyDown += new KeyEventHandler(comboBox_PrioScanTime_KeyDown);

            //恢复延时
            this.comboBox_ResumeDelay.SelectedIndexChanged += new EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);
            this.comboBox_ResumeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown += new KeyEventHandler(comboBox_ResumeDelay_KeyDown);

            //信道成员
            this.listBox_CHMember.SelectedIndexChanged += new EventHandler(listBox_CHMember_SelectedIndexChanged);

            //添加/移除
            this.button_ScanAdd.Click += new System.EventHandler(this.button_ScanAdd_Click);
            // Only Click is registered for the Add and Remove buttons.
            this.button_ScanRemove.Click += new System.EventHandler(this.button_ScanRemove_Click);
        }

        /// <summary>
        /// Stores the selected index as int_TalkPermitTone. The value -1, reported when nothing is
        /// selected, is skipped, so the field keeps its last value.
        /// </summary>
        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = comboBox_ToneModel.SelectedIndex;
            if (i >= 0)
            {
                A10D_Tone_LED.int_TalkPermitTone = i;
            }
        }
        /// <summary>
        /// Both key events are swallowed so typing cannot change the selection.
        /// </summary>
        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)  {e.Handled = true; }       

        /// <summary>
        /// 勾选中提示音复选框执行函数
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            // Checked becomes 1 and unchecked becomes 0. SetTone runs after the field is updated,
            // so it sees the new value.
            if (this.checkBox_Tone.Checked)
            {
                A10D_Tone_LED.int_EnableTone = 1;

            }
            else
            {
                A10D_Tone_LED.int_EnableTone = 0;

            }
            SetTone();
        }
        /// <summary>
        /// 开机语音提示
        /// </summary>
        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            // The field receives only 1 or 0 from this handler.
            if (checkBox_PwOn.Checked)
            {
                A10D_Tone_LED.int_PowerOnVoicePromptType = 1;
            }
            else
            {
                A10D_Tone_LED.int_PowerOnVoicePromptType = 0;
            }
        }
        /// <summary>
        /// 低电提醒音
        /// </summary>
        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            // Like the other check box handlers without a follow-up call, this one writes only its
            // own field.
            if (checkBox_BatLowTone.Checked)
            {
                A10D_Tone_LED.int_EnableBatteryLowTone = 1;
            }
            else
            {
                A10D_Tone_LED.int_EnableBatteryLowTone = 0;
            }
        }
        /// <summary>
        /// 按键音
        /// </summary>
        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A10D_Tone_LED.int_EnableKeyTone = 1;
            }
            else
            {
                A10D_Tone_LED.int_EnableKeyTone = 0;
            }
        }
        /// <summary>
        /// 点对点建立
        /// </summary>
        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            // Private-call tone flag: 1 when checked, 0 otherwise.
            if (checkBox_PriCall.Checked)
            {
                A10D_Tone_LED.int_EnablePrivateCall = 1;
            }
            else
            {
                A10D_Tone_LED.int_EnablePrivateCall = 0;
            }
        }
        /// <summary>
        /// 群组建立
        /// </summary>
        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            // Group-call tone flag, set in the same way.
            if (checkBox_GroCall.Checked)
            {
                A10D_Tone_LED.int_EnableGroupCall = 1;
            }
            else
            {
                A10D_Tone_LED.int_EnableGroupCall = 0;
            }
        }
        /// <summary>
        /// 通话结束
        /// </summary>
        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A10D_Tone_LED.int_EnableCallEnd = 1;
            }
            else
            {
                A10D_Tone_LED.int_EnableCallEnd = 0;
            }
        }
        /// <summary>
        /// 通话未应答
        /// </summary>
        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            // The ConvEndTone box writes int_EnableConversationEnd, which is separate from the
            // int_EnableCallEnd field above.
            if (checkBox_ConvEndTone.Checked)
            {
                A10D_Tone_LED.int_EnableConversationEnd = 1;
            }
            else
            {
                A10D_Tone_LED.int_EnableConversationEnd = 0;
            }
        }
        /// <summary>
        /// 短消息接收
        /// </summary>
        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            // SMS tone flag: 1 when checked, 0 otherwise.
            if (checkBox_SMSTone.Checked)
            {
                A10D_Tone_LED.int_EnableSMSTone = 1;
            }
            else
            {
                A10D_Tone_LED.int_EnableSMSTone = 0;
            }
        }
        /// <summary>
        /// 全开控制
        /// </summary>
        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            // SetAllLed runs after the field is written, so it works from the new value. This is
            // the only LED handler here with a follow-up call.
            if (checkBox_AllLed.Checked)
            {
                A10D_Tone_LED.int_LEDEnableAll = 1;

            }
            else
            {
                A10D_Tone_LED.int_LEDEnableAll = 0;
            }
            SetAllLed();
        }
        /// <summary>
        /// 发射灯
        /// </summary>
        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            // Each single-LED box writes only its own field and leaves int_LEDEnableAll unchanged.
            if (checkBox_TxLed.Checked)
            {
                A10D_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A10D_Tone_LED.int_TxLED = 0;
            }
        }
        /// <summary>
        /// 接受灯
        /// </summary>
        private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RxLed.Checked)
            {
                A10D_Tone_LED.int_RxLED = 1;
            }
            else
            {
                A10D_Tone_LED.int_RxLED = 0;
            }
        }
        /// <summary>
        /// 扫描灯
        /// </summary>
        private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
        {
            // The ScanLed box is stored in int_LEDScanStatus.
            if (checkBox_ScanLed.Checked)
            {
                A10D_Tone_LED.int_LEDScanStatus = 1;
            }
            else
            {
                A10D_Tone_LED.int_LEDScanStatus = 0;
            }
        }
        /// <summary>
        /// 低电灯
        /// </summary>
        private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        {
            // The battery-low LED flag is written in the same 1 or 0 way as the other LED boxes.
            if (checkBox_BatLowLed.Checked)
            {
                A10D_Tone_LED.int_LEDBatteryLow = 1;
            }
            else
            {
                A10D_Tone_LED.int_LEDBatteryLow = 0;
            }
        }
    }
}
