/*
 * Declares the form's shared working state and the constructor that builds the form and wires it
 * up. The shared state is four grid DataTables, the model lists (contacts, receive groups, SMS
 * boxes, channels, scan lists, one-touch entries), per-grid editing-control slots and 3000-slot
 * parameter string arrays. The constructor runs in a fixed order: designer layout, then event
 * subscriptions, then model initialization and the data-file read, then per-tab component setup,
 * and finally the zone and radio-info displays. The registration helpers only subscribe handlers
 * and never call one. Because subscription happens before initialization, any control value
 * changed during the init calls already raises its handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PublicClass;


namespace SyveTro
{
    public partial class A2DForm : Form
    {
        #region 定义数据表

        /// <summary>
        /// Backing tables for the grids. In the contact code, row i of dt_DigitalContact is always
        /// written together with A2D_DigitalContact[i], so the table and the list must keep the
        /// same order and count.
        /// </summary>
        private System.Data.DataTable dt_OneKeySet = new DataTable("OneKeySet");
        private System.Data.DataTable dt_DigitalContact = new DataTable("DigitalContact");
        private System.Data.DataTable dt_OutBox = new DataTable("OutBox");
        private System.Data.DataTable dt_InBox = new DataTable("InBox");

        #endregion

        #region 定义类或结构

        /// <summary>
        /// Shared control object. Contact add and delete report to it, passing the current contact
        /// list and the affected contact name.
        /// </summary>
        CpsControl A2D_CpsControl = new CpsControl();     /*定义操作控制类*/
        LanguageClass A2D_Lan = new LanguageClass();      /*定义语言类*/
        
        /// <summary>
        /// Holds 100 language strings. The contact code reads index 27 as the caption of every
        /// warning box and indexes 37 to 51 as the message texts, so whatever fills this array must
        /// populate those slots.
        /// </summary>
        String[] A2D_LanValue_Array = new String[100];      /*保存当前树种语言值*/
        BasicParameter A2D_BasicPara = new BasicParameter(); /*定义基本参数*/
        BasicSetting A2D_CFBasicSet = new BasicSetting();    /*定义基本设置*/

        /// <summary>
        /// Contact model list, kept index-aligned with dt_DigitalContact rows. Receive groups refer
        /// to contacts by str_ContactName, not by index.
        /// </summary>
        public List<DigitalContact> A2D_DigitalContact = new List<DigitalContact>();    /*通讯录*/
        /// <summary>
        /// This starting instance is only a non-null placeholder. dgvDetails_EditingControlShowing
        /// replaces it with the grid's real editing control each time a cell enters edit mode.
        /// </summary>
        private DataGridViewTextBoxEditingControl A2D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();  /*通讯录单元格编辑控件*/

        /// <summary>
        /// Receive-group lists. Entry i corresponds to item i of comboBox_RxGroName, and every add,
        /// delete and clear changes both at the same index.
        /// </summary>
        public List<Rec_GroList> A2D_CFRXGRPList = new List<Rec_GroList>();            
 
        private MSG A2D_MSG = new MSG();

        private List<OutBox> A2D_SMS_OutBox = new List<OutBox>();
        private List<InBox> A2D_SMS_InBox = new List<InBox>();
        private DataGridViewTextBoxEditingControl A2D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// SMS limits, held as mutable instance fields rather than constants.
        /// </summary>
        private int A2D_SMS_MAXNUM = 16;
        private int A2D_SMS_MAXBYTE = 127;


        public List<ChannelInfo> A2D_Chinfo = new List<ChannelInfo>();          /*通道信息参数*/
        public CustomPLDPL A2D_CustomDLDPL = new CustomPLDPL(); 

        /// <summary>
        /// Each of the 3000 slots starts as null until something assigns it. Code reading these
        /// arrays must allow for unfilled slots. This field is internal, so other types in the
        /// assembly can reach it.
        /// </summary>
        internal String[] A2D_GetPara = new String[3000];                       /*接收到的参数值*/
        String[] A2D_SetPara = new String[3000];                       /*总的参数值长度*/

        public ProgramKey A2D_ProgramKey = new ProgramKey();                 /*编程按键参数*/
        public List<OneTouch> A2D_OneKeySet = new List<OneTouch>();         /*一键设置功能*/
        /// <summary>
        /// Placeholder editing control for the one-touch grid. It serves the same role as the
        /// contact grid's editing-control field.
        /// </summary>
        private DataGridViewTextBoxEditingControl A2D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();  /*一键设置功能输入框*/

        /// <summary>
        /// Fixed Chinese prompt text, assigned directly here instead of from A2D_LanValue_Array. It
        /// warns that another key has already chosen this function and asks the user to pick a
        /// different one.
        /// </summary>
        String RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";

        /// <summary>
        /// Caption text for the prompts, meaning "hint".
        /// </summary>
        String Hint = "提示信息";

        /// <summary>
        /// Warns that a settable key is mapped to this function, so disabling the function would
        /// leave that key with no effect.
        /// </summary>
        String CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        RadioInfo A2D_RadioInfo = new RadioInfo();


        public List<ScanList> A2D_ScanList = new List<ScanList>();
        Tone_LED A2D_Tone_LED = new Tone_LED();

        #endregion


        /// <summary>
        /// The initialization calls must keep this order. Controls exist only after
        /// InitializeComponent, the data models are filled before the data file is read, and the
        /// per-tab component inits run after the read so they display the loaded values.
        /// </summary>
        public A2DForm()
        {
             // Must come first. Every later call touches designer-created controls, and those
             // fields are null until this line runs.
             InitializeComponent();

            // Handlers are attached before any init call. Selections or text set by the init
            // methods below therefore already run their handlers.
            FM2RegistEvent();
            
            FM2Init();
            A2D_OneKeySet_Init();

            A2D_ScanList_Init();
            A2D_DigitalContact_Init();    /*初始化通讯录*/
            A2D_SMSSetting_Init();
            A2D_ChInfo_Init();  /*先初始化CtCss信息，为读数据做准备*/
            A2D_Read_DataFile();        /*先把数据文件初始化，再启动comm*/
            // Runs after the data file is read, so the call table sees the loaded contacts rather
            // than only the defaults.
            UpdataCallTableContact();
            #region  每一个TAB的初始化函数

            A2D_BasicPara_ComponentInit();
            // A2D_CFRXGRPList must hold at least one entry by this point. This init selects combo
            // index 0 and then reads A2D_CFRXGRPList[0], which throws on an empty list even though
            // the combo gets a default "GroupList1" item.
            A2D_CFRXGRPList_ComponentInit();
            A2D_ChInfo_ComponentInit();
            A2D_DLDPL_ComponentInit();

            #endregion

            // The zone display is built before the radio-info tree node is shown.
            A2D_ZoneUIDis();
            A2D_UIDis(Tree_RadioInfo);
        }

        /// <summary>
        /// 此函数是所有控件事件响应处理函数的注释点，放在一个函数里注册，显示清楚
        /// </summary>
        private void FM2RegistEvent()
        {
            
            // Form close handlers. FormClosing runs before FormClosed, and only FormClosing can
            // still cancel the close.
            FormClosed += new FormClosedEventHandler(A2DForm_FormClosed); //最大化，最小化按键消息
            FormClosing += new FormClosingEventHandler(A2DForm_FormClosing);//响应等于退出按键
            // The service password box and the service info rich text box are wired here directly
            // rather than in a per-tab helper.
            textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged); 
            richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);       /*德语富文本框内容界面处理*/
            richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);  /*信息输入框按键处理*/
            richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);     /*信息输入框内容改变*/
            /*各个界面的控件事件处理函数*/
            A2D_BasicPara_RegistEvent(); /*基本参数界面*/
            A2D_Tone_Led_RegistEvent(); /*指示音,灯界面事件响应*/
            A2D_ScanList_RegistEvent(); /*扫描列表界面*/
            A2D_ProgramKey_RegistEvent(); /*一键设置键界面*/
            A2D_CFBasicSet_RegistEvent(); /*无线电基本设置*/
            A2D_DigitalContact_RegistEvent();/*通讯录设置*/
            A2D_RXGRPList_RegistEvent();/*接收组设置*/
            A2D_SMSSetting_RegistEvent();/*短信息设置*/
            A2D_ChInfo_RegistEvent();/*通道信息设置*/
            // The click-to-clear-focus wiring comes last so that it covers the containers of every
            // tab.
            A2D_CancelFocus_RegistEvent();/*选中取消所有控件的焦点*/
        }
        /// <summary>
        /// 按下切换TAB按键时用来消除控件焦点
        /// </summary>
        private void A2D_CancelFocus_RegistEvent()
        {
            this.Click += new EventHandler(panel_Show_Click);
            this.splitContainer2.Panel1.Click += new EventHandler(panel_Show_Click);
            this.label_TreeName.Click += new EventHandler(panel_Show_Click);
            this.panel_Show.Click += new EventHandler(panel_Show_Click);
            this.panel_RadioInfo.Click += new EventHandler(panel_Show_Click);
            this.panel_BasicPara.Click += new EventHandler(panel_Show_Click);
            this.panel_BPToneLed.Click += new EventHandler(panel_Show_Click);
            this.panel_Scan.Click += new EventHandler(panel_Show_Click);
            this.panel_ProgKey.Click += new EventHandler(panel_Show_Click);
            this.panel_CFBasicSetting.Click += new EventHandler(panel_Show_Click);
            this.panel_DigitalContact.Click += new EventHandler(panel_Show_Click);
            this.panel_RecGroup.Click += new EventHandler(panel_Show_Click);
            this.panel_SMSSetting.Click += new EventHandler(panel_Show_Click);
            this.panel_ChanInfo.Click += new EventHandler(panel_Show_Click);
            this.panel_UserDefPL.Click += new EventHandler(panel_Show_Click);
            this.panel_UserDefDPL.Click += new EventHandler(panel_Show_Click);
            this.groupBox_Tone.Click += new EventHandler(panel_Show_Click);
            this.groupBox_Led.Click += new EventHandler(panel_Show_Click);
            this.groupBox_ShortPress.Click += new EventHandler(panel_Show_Click);
            this.groupBox_LongPress.Click += new EventHandler(panel_Show_Click);
            this.groupBox_GeneralData.Click += new EventHandler(panel_Show_Click);
            this.groupBox_AnalogData.Click += new EventHandler(panel_Show_Click);
            this.groupBox_DigitalData.Click += new EventHandler(panel_Show_Click);
            // The outbox grid's cell-click handler is attached here alongside the focus
            // containers, not in the SMS registration helper.
            this.dataGridView_OutBox.CellClick += new DataGridViewCellEventHandler(dataGridView_OutBox_CellClick);

        }
        /// <summary>
        /// 基本参数界面事件响应
        /// </summary>
        private void A2D_BasicPara_RegistEvent()
        {
            // The two password boxes each get a per-keystroke handler and a handler that runs when
            // focus leaves the box.
            textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(textBox_VerifyPWd_KeyPress);  /*校验密码*/
            textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);
            textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(textBox_CodePlugPWd_KeyPress); /*写保护密码*/
            textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);

            // The power-on text box also reacts to every text change, in addition to keystrokes
            // and leaving focus.
            textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave); /*开机文字*/
            textBox_PwOnContent.KeyPress += new KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);


            // This numeric text box gets KeyDown in addition to KeyPress and Leave, unlike the
            // other text boxes in this group.
            textBox_VoxDelayTime.KeyPress += new KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);  /*DTMF自动抑制延时*/
            textBox_VoxDelayTime.Leave += new EventHandler(textBox_VoxDelayTime_Leave);
            textBox_VoxDelayTime.KeyDown += new KeyEventHandler(textBox_VoxDelayTime_KeyDown);
          
            comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged); /*静噪等级*/
            comboBox_SQLevel.KeyPress += new KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            comboBox_SQLevel.KeyDown += new KeyEventHandler(comboBox_SQLevel_KeyDown);

            comboBox_SBatModel.SelectedIndexChanged += new EventHandler(comboBox_SBatModel_SelectedIndexChanged);  /*省电模式*/
            comboBox_SBatModel.KeyPress += new KeyPressEventHandler(comboBox_SBatModel_KeyPress);
            comboBox_SBatModel.KeyDown += new KeyEventHandler(comboBox_SBatModel_KeyDown);

            comboBox_SBatDelay.SelectedIndexChanged += new EventHandler(comboBox_SBatDelay_SelectedIndexChanged);  /*省电延时*/
            comboBox_SBatDelay.KeyPress += new KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            comboBox_SBatDelay.KeyDown += new KeyEventHandler(comboBox_SBatDelay_KeyDown);

            comboBox_BackLight.SelectedIndexChanged += new EventHandler(comboBox_BackLight_SelectedIndexChanged);  /*背光环*/
            comboBox_BackLight.KeyPress += new KeyPressEventHandler(comboBox_BackLight_KeyPress);
            comboBox_BackLight.KeyDown += new KeyEventHandler(comboBox_BackLight_KeyDown);

            comboBox_BackLightTime.SelectedIndexChanged += new EventHandler(comboBox_BackLightTime_SelectedIndexChanged);  /*背光时间*/
            comboBox_BackLightTime.KeyPress += new KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            comboBox_BackLightTime.KeyDown += new KeyEventHandler(comboBox_BackLightTime_KeyDown);

            comboBox_KeyLock.SelectedIndexChanged += new EventHandler(comboBox_KeyLock_SelectedIndexChanged);  /*按键锁功能*/
            comboBox_KeyLock.KeyPress += new KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            comboBox_KeyLock.KeyDown += new KeyEventHandler(comboBox_KeyLock_KeyDown);

            comboBox_ReverseBurst.SelectedIndexChanged += new EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);  /*反向猝发TOT*/
            comboBox_ReverseBurst.KeyPress += new KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            comboBox_ReverseBurst.KeyDown += new KeyEventHandler(comboBox_ReverseBurst_KeyDown);

            comboBox_MenuReTime.SelectedIndexChanged += new EventHandler(comboBox_MenuReTime_SelectedIndexChanged);  /*菜单返回时间*/
            comboBox_MenuReTime.KeyPress += new KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            comboBox_MenuReTime.KeyDown += new KeyEventHandler(comboBox_MenuReTime_KeyDown);

            comboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);  /*菜单语言*/
            comboBox_MenuLanguage.KeyPress += new KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            comboBox_MenuLanguage.KeyDown += new KeyEventHandler(comboBox_MenuLanguage_KeyDown);

            comboBox_RemoteMonitor.SelectedIndexChanged += new EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);  /*远程监听*/
            comboBox_RemoteMonitor.KeyPress += new KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            comboBox_RemoteMonitor.KeyDown += new KeyEventHandler(comboBox_RemoteMonitor_KeyDown);

            comboBox_RecordingStandby.SelectedIndexChanged += new EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);  /*录音待机*/
            comboBox_RecordingStandby.KeyPress += new KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            comboBox_RecordingStandby.KeyDown += new KeyEventHandler(comboBox_RecordingStandby_KeyDown);
            // The delete-record button is a plain click handler placed next to the
            // recording-standby combo.
            button_DelRecord.Click += new EventHandler(button_DelRecord_Click);

            comboBox_ESCAlert.SelectedIndexChanged += new EventHandler(comboBox_ESCAlert_SelectedIndexChanged); /*ESC报警*/
            comboBox_ESCAlert.KeyPress += new KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            comboBox_ESCAlert.KeyDown += new KeyEventHandler(comboBox_ESCAlert_KeyDown);


            comboBox_Interfer.SelectedIndexChanged += new EventHandler(comboBox_Interfer_SelectedIndexChanged); /*抗干扰*/
            comboBox_Interfer.KeyPress += new KeyPressEventHandler(comboBox_Interfer_KeyPress);
            comboBox_Interfer.KeyDown += new KeyEventHandler(comboBox_Interfer_KeyDown);


            comboBox_OnDisplay.SelectedIndexChanged += new EventHandler(comboBox_OnDisplay_SelectedIndexChanged); /*开机显示*/
            comboBox_OnDisplay.KeyPress += new KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            comboBox_OnDisplay.KeyDown += new KeyEventHandler(comboBox_OnDisplay_KeyDown);

            comboBox_TOT.SelectedIndexChanged += new EventHandler(comboBox_TOT_SelectedIndexChanged); /*发射超时定时器*/
            comboBox_TOT.KeyPress += new KeyPressEventHandler(comboBox_TOT_KeyPress);
            comboBox_TOT.KeyDown += new KeyEventHandler(comboBox_TOT_KeyDown);

            comboBox_TOTWarning.SelectedIndexChanged += new EventHandler(comboBox_TOTWarning_SelectedIndexChanged); /*发射超时报警时间*/
            comboBox_TOTWarning.KeyPress += new KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            comboBox_TOTWarning.KeyDown += new KeyEventHandler(comboBox_TOTWarning_KeyDown);

            comboBox_TOTReKey.SelectedIndexChanged += new EventHandler(comboBox_TOTReKey_SelectedIndexChanged); /*发射超时解键*/
            comboBox_TOTReKey.KeyPress += new KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            comboBox_TOTReKey.KeyDown += new KeyEventHandler(comboBox_TOTReKey_KeyDown);

            comboBox_TOTReset.SelectedIndexChanged += new EventHandler(comboBox_TOTReset_SelectedIndexChanged); /*发射超时复位时间*/
            comboBox_TOTReset.KeyPress += new KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            comboBox_TOTReset.KeyDown += new KeyEventHandler(comboBox_TOTReset_KeyDown);

            comboBox_VOX.SelectedIndexChanged += new EventHandler(comboBox_VOX_SelectedIndexChanged);  /*DTMF自动抑制开关*/
            comboBox_VOX.KeyPress += new KeyPressEventHandler(comboBox_VOX_KeyPress);
            comboBox_VOX.KeyDown += new KeyEventHandler(comboBox_VOX_KeyDown);

            comboBox_VOXSensit.SelectedIndexChanged += new EventHandler(comboBox_VOXSensit_SelectedIndexChanged);  /*DTMF抑制灵敏度*/
            comboBox_VOXSensit.KeyPress += new KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            comboBox_VOXSensit.KeyDown += new KeyEventHandler(comboBox_VOXSensit_KeyDown);

        } 
        /// <summary>
        /// Tone and LED tab. Each check box gets its own CheckedChanged handler, and the two combos
        /// follow the same three-handler pattern as the basic-parameter tab.
        /// </summary>
        private void A2D_Tone_Led_RegistEvent()
        {
            // The master buzzer check box is wired first, ahead of the individual tone check
            // boxes.
            checkBox_Tone.CheckedChanged += new EventHandler(checkBox_Tone_CheckedChanged); /*蜂鸣器开关*/

            checkBox_PwOn.CheckedChanged += new EventHandler(checkBox_PwOn_CheckedChanged);
            checkBox_BatLowTone.CheckedChanged += new EventHandler(checkBox_BatLowTone_CheckedChanged);
            checkBox_KeyTone.CheckedChanged += new EventHandler(checkBox_KeyTone_CheckedChanged);
            checkBox_PriCall.CheckedChanged += new EventHandler(checkBox_PriCall_CheckedChanged);
            checkBox_GroCall.CheckedChanged += new EventHandler(checkBox_GroCall_CheckedChanged);
            checkBox_CallEndTone.CheckedChanged += new EventHandler(checkBox_CallEndTone_CheckedChanged);
            checkBox_ConvEndTone.CheckedChanged += new EventHandler(checkBox_ConvEndTone_CheckedChanged);
            checkBox_SMSTone.CheckedChanged += new EventHandler(checkBox_SMSTone_CheckedChanged);
            // The LED check boxes, including the all-LED check box, each get their own handler.
            checkBox_AllLed.CheckedChanged += new EventHandler(checkBox_AllLed_CheckedChanged);
            checkBox_TxLed.CheckedChanged += new EventHandler(checkBox_TxLed_CheckedChanged);
            checkBox_RxLed.CheckedChanged += new EventHandler(checkBox_RxLed_CheckedChanged);
            checkBox_ScanLed.CheckedChanged += new EventHandler(checkBox_ScanLed_CheckedChanged);
            checkBox_BatLowLed.CheckedChanged += new EventHandler(checkBox_BatLowLed_CheckedChanged);

            comboBox_VoicePrompt.SelectedIndexChanged += new EventHandler(comboBox_VoicePrompt_SelectedIndexChanged); /*语音提示*/
            comboBox_VoicePrompt.KeyPress += new KeyPressEventHandler(comboBox_VoicePrompt_KeyPress);
            comboBox_VoicePrompt.KeyDown += new KeyEventHandler(comboBox_VoicePrompt_KeyDown);

            comboBox_ToneModel.SelectedIndexChanged += new EventHandler(comboBox_ToneModel_SelectedIndexChanged); /*提示音*/
            comboBox_ToneModel.KeyPress += new KeyPressEventHandler(comboBox_ToneModel_KeyPress);
            comboBox_ToneModel.KeyDown += new KeyEventHandler(comboBox_ToneModel_KeyDown);

        }

        /// <summary>
        /// 扫描列表界面事件响应
        /// </summary>
        private void A2D_ScanList_RegistEvent()
        {
            comboBox_ScanModel.SelectedIndexChanged += new EventHandler(comboBox_ScanModel_SelectedIndexChanged);
            comboBox_ScanModel.KeyPress += new KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            comboBox_ScanModel.KeyDown += new KeyEventHandler(comboBox_ScanModel_KeyDown);

            comboBox_TxDesCH.SelectedIndexChanged += new EventHandler(comboBox_TxDesCH_SelectedIndexChanged);
            comboBox_TxDesCH.KeyPress += new KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            comboBox_TxDesCH.KeyDown += new KeyEventHandler(comboBox_TxDesCH_KeyDown);

            comboBox_PriorityCH.SelectedIndexChanged += new EventHandler(comboBox_PriorityCH_SelectedIndexChanged);
            comboBox_PriorityCH.KeyPress += new KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            comboBox_PriorityCH.KeyDown += new KeyEventHandler(comboBox_PriorityCH_KeyDown);

            comboBox_SpecifiedCH.SelectedIndexChanged += new EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);
            comboBox_SpecifiedCH.KeyPress += new KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            comboBox_SpecifiedCH.KeyDown += new KeyEventHandler(comboBox_SpecifiedCH_KeyDown);

            comboBox_StayTime.SelectedIndexChanged += new EventHandler(comboBox_StayTime_SelectedIndexChanged);
            comboBox_StayTime.KeyPress += new KeyPressEventHandler(comboBox_StayTime_KeyPress);
            comboBox_StayTime.KeyDown += new KeyEventHandler(comboBox_StayTime_KeyDown);

            comboBox_PrioScanTime.SelectedIndexChanged += new EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);
            comboBox_PrioScanTime.KeyPress += new KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            comboBox_PrioScanTime.KeyDown += new KeyEventHandler(comboBox_PrioScanTime_KeyDown);

            comboBox_ResumeDelay.SelectedIndexChanged += new EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);
            comboBox_ResumeDelay.KeyPress += new KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            comboBox_ResumeDelay.KeyDown += new KeyEventHandler(comboBox_ResumeDelay_KeyDown);

            // The member list box reports selection changes, which the add and remove buttons
            // depend on to know the chosen channel.
            listBox_CHMember.SelectedIndexChanged += new EventHandler(listBox_CHMember_SelectedIndexChanged);
            button_ScanAdd.Click += new EventHandler(button_ScanAdd_Click);
            button_ScanRemove.Click += new EventHandler(button_ScanRemove_Click);
          
        }
        /// <summary>
        /// 一键设置按键界面事件响应函数
        /// </summary>
        private void A2D_ProgramKey_RegistEvent()
        {
            // One-touch grid events. EditingControlShowing is the point where the grid hands over
            // its reused text-box editing control for key handling.
            dataGridView_OneKeySet.CellEnter += new DataGridViewCellEventHandler(dataGridView_OneKeySet_CellEnter);
            dataGridView_OneKeySet.CellLeave += new DataGridViewCellEventHandler(dataGridView_OneKeySet_CellLeave);
            dataGridView_OneKeySet.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_OneKeySet_CellEndEdit);
            dataGridView_OneKeySet.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            dataGridView_OneKeySet.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView_OneKeySet_EditingControlShowing);

               /*编程按键区域*/
            comboBox_CallMode.SelectedIndexChanged += new EventHandler(comboBox_CallMode_SelectedIndexChanged);
            // Call-mode, call-table, call-type and SMS combos get SelectedIndexChanged first.
            // Their key handlers are attached in the lines after.
            comboBox_CallTable.SelectedIndexChanged += new EventHandler(comboBox_CallTable_SelectedIndexChanged);  /*选择呼叫表*/
            comboBox_CallType.SelectedIndexChanged += new EventHandler(comboBox_CallType_SelectedIndexChanged);
            comboBox_SMS.SelectedIndexChanged += new EventHandler(comboBox_SMS_SelectedIndexChanged);
            comboBox_CallMode.KeyDown += new KeyEventHandler(comboBox_CallMode_KeyDown);
            comboBox_CallMode.KeyPress += new KeyPressEventHandler(comboBox_CallMode_KeyPress);
            comboBox_CallTable.KeyDown += new KeyEventHandler(comboBox_CallTable_KeyDown);
            comboBox_CallTable.KeyPress += new KeyPressEventHandler(comboBox_CallTable_KeyPress);
            comboBox_CallType.KeyDown += new KeyEventHandler(comboBox_CallType_KeyDown);
            comboBox_CallType.KeyPress += new KeyPressEventHandler(comboBox_CallType_KeyPress);
            comboBox_SMS.KeyDown += new KeyEventHandler(comboBox_SMS_KeyDown);
            comboBox_SMS.KeyPress += new KeyPressEventHandler(comboBox_SMS_KeyPress);

            // DrawItem is raised only when the combo's DrawMode is set to an owner-draw mode. The
            // mouse and drop-down-closed handlers complement that custom drawing.
            comboBox_CallTable.MouseMove += new MouseEventHandler(comboBox_CallTable_MouseMove);
            comboBox_CallTable.MouseLeave += new EventHandler(comboBox_CallTable_MouseLeave);
            comboBox_CallTable.DrawItem += new DrawItemEventHandler(comboBox_CallTable_DrawItem);
            comboBox_CallTable.DropDownClosed += new EventHandler(comboBox_CallTable_DropDownClosed);

            // Long-press time and home-key combos use the same three-handler pattern.
            comboBox_LongKeyTime.SelectedIndexChanged += new EventHandler(comboBox_LongKeyTime_SelectedIndexChanged);
            comboBox_LongKeyTime.KeyDown += new KeyEventHandler(comboBox_LongKeyTime_KeyDown);
            comboBox_LongKeyTime.KeyPress += new KeyPressEventHandler(comboBox_LongKeyTime_KeyPress);

            comboBox_HomeKey.SelectedIndexChanged += new EventHandler(comboBox_HomeKey_SelectedIndexChanged);
            comboBox_HomeKey.KeyDown += new KeyEventHandler(comboBox_HomeKey_KeyDown);
            comboBox_HomeKey.KeyPress += new KeyPressEventHandler(comboBox_HomeKey_KeyPress);

                /*可设按键区域*/
            comboBox_SetKeyOne.SelectedIndexChanged += new EventHandler(comboBox_SetKeyOne_SelectedIndexChanged);  /*侧边1*/
            comboBox_SetKeyOne.KeyDown += new KeyEventHandler(comboBox_SetKeyOne_KeyDown);
            comboBox_SetKeyOne.KeyPress += new KeyPressEventHandler(comboBox_SetKeyOne_KeyPress);

            comboBox_SetKeyTwo.SelectedIndexChanged += new EventHandler(comboBox_SetKeyTwo_SelectedIndexChanged);  /*侧边2*/
            comboBox_SetKeyTwo.KeyDown += new KeyEventHandler(comboBox_SetKeyTwo_KeyDown);
            comboBox_SetKeyTwo.KeyPress += new KeyPressEventHandler(comboBox_SetKeyTwo_KeyPress);

            // The short-press and long-press combos, each for side key 1, side key 2 and keys A, B
            // and C, all repeat the three-handler pattern.
            comboBox_SPSB1.SelectedIndexChanged += new EventHandler(comboBox_SPSB1_SelectedIndexChanged);         /*短按侧边1*/
            comboBox_SPSB1.KeyDown += new KeyEventHandler(comboBox_SPSB1_KeyDown);
            comboBox_SPSB1.KeyPress += new KeyPressEventHandler(comboBox_SPSB1_KeyPress);

            comboBox_SPSB2.SelectedIndexChanged += new EventHandler(comboBox_SPSB2_SelectedIndexChanged);
            comboBox_SPSB2.KeyDown += new KeyEventHandler(comboBox_SPSB2_KeyDown);
            comboBox_SPSB2.KeyPress += new KeyPressEventHandler(comboBox_SPSB2_KeyPress);

            comboBox_SPA.SelectedIndexChanged += new EventHandler(comboBox_SPA_SelectedIndexChanged);    /*短按A*/
            comboBox_SPA.KeyDown += new KeyEventHandler(comboBox_SPA_KeyDown);
            comboBox_SPA.KeyPress += new KeyPressEventHandler(comboBox_SPA_KeyPress);

            comboBox_SPB.SelectedIndexChanged += new EventHandler(comboBox_SPB_SelectedIndexChanged);
            comboBox_SPB.KeyDown += new KeyEventHandler(comboBox_SPB_KeyDown);
            comboBox_SPB.KeyPress += new KeyPressEventHandler(comboBox_SPB_KeyPress);

            comboBox_SPC.SelectedIndexChanged += new EventHandler(comboBox_SPC_SelectedIndexChanged);
            comboBox_SPC.KeyDown += new KeyEventHandler(comboBox_SPC_KeyDown);
            comboBox_SPC.KeyPress += new KeyPressEventHandler(comboBox_SPC_KeyPress);

            // Long-press combos mirror the short-press set one for one.
            comboBox_LPSB1.SelectedIndexChanged += new EventHandler(comboBox_LPSB1_SelectedIndexChanged);   /* 长按侧边1*/
            comboBox_LPSB1.KeyDown += new KeyEventHandler(comboBox_LPSB1_KeyDown);
            comboBox_LPSB1.KeyPress += new KeyPressEventHandler(comboBox_LPSB1_KeyPress);

            comboBox_LPSB2.SelectedIndexChanged += new EventHandler(comboBox_LPSB2_SelectedIndexChanged);
            comboBox_LPSB2.KeyDown += new KeyEventHandler(comboBox_LPSB2_KeyDown);
            comboBox_LPSB2.KeyPress += new KeyPressEventHandler(comboBox_LPSB2_KeyPress);

            comboBox_LPA.SelectedIndexChanged += new EventHandler(comboBox_LPA_SelectedIndexChanged);
            comboBox_LPA.KeyDown += new KeyEventHandler(comboBox_LPA_KeyDown);
            comboBox_LPA.KeyPress += new KeyPressEventHandler(comboBox_LPA_KeyPress);

            comboBox_LPB.SelectedIndexChanged += new EventHandler(comboBox_LPB_SelectedIndexChanged);
            comboBox_LPB.KeyDown += new KeyEventHandler(comboBox_LPB_KeyDown);
            comboBox_LPB.KeyPress += new KeyPressEventHandler(comboBox_LPB_KeyPress);

            comboBox_LPC.SelectedIndexChanged += new EventHandler(comboBox_LPC_SelectedIndexChanged);
            comboBox_LPC.KeyDown += new KeyEventHandler(comboBox_LPC_KeyDown);
            comboBox_LPC.KeyPress += new KeyPressEventHandler(comboBox_LPC_KeyPress);
        }
    }
}
