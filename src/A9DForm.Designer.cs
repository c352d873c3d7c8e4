namespace SyveTro
{
    partial class A9DForm 
    {
        private System.Data.DataTable dt_OneKeySet = new System.Data.DataTable("OneKeySet");
        private System.Data.DataTable dt_DigitalContact = new System.Data.DataTable("DigitalContact");
        private System.Data.DataTable dt_OutBox = new System.Data.DataTable("OutBox");
        private System.Data.DataTable dt_InBox = new System.Data.DataTable("InBox");
        private PublicClass.CpsControl A9D_CpsControl = new PublicClass.CpsControl();

        private LanguageClass A9D_Lan = new LanguageClass();
        private string[] A9D_LanValue_Array = new string[100];
        private PublicClass.BasicParameter A9D_BasicPara = new PublicClass.BasicParameter();
        private PublicClass.BasicSetting A9D_CFBasicSet = new PublicClass.BasicSetting();

        public System.Collections.Generic.List<PublicClass.DigitalContact> A9D_DigitalContact = new System.Collections.Generic.List<PublicClass.DigitalContact>();
        private System.Windows.Forms.DataGridViewTextBoxEditingControl A9D_DigitalContactEditingControl = new System.Windows.Forms.DataGridViewTextBoxEditingControl();

        
        public System.Collections.Generic.List<PublicClass.Rec_GroList> A9D_CFRXGRPList = new System.Collections.Generic.List<PublicClass.Rec_GroList>(); 

        public PublicClass.MSG A9D_MSG = new PublicClass.MSG();
        private System.Collections.Generic.List<PublicClass.OutBox> A9D_SMS_OutBox = new System.Collections.Generic.List<PublicClass.OutBox>();
        private System.Collections.Generic.List<PublicClass.InBox> A9D_SMS_InBox = new System.Collections.Generic.List<PublicClass.InBox>();
        private System.Windows.Forms.DataGridViewTextBoxEditingControl A9D_SMSContentEditingControl = new System.Windows.Forms.DataGridViewTextBoxEditingControl();
        private int A9D_SMS_MAXNUM = 16;
        private int A9D_SMS_MAXBYTE = 127;

        public System.Collections.Generic.List<PublicClass.ChannelInfo> A9D_Chinfo = new System.Collections.Generic.List<PublicClass.ChannelInfo>();

        public PublicClass.CustomPLDPL A9D_CustomDLDPL = new PublicClass.CustomPLDPL();

        internal string[] A9D_GetPara = new string[3000];
        private string[] A9D_SetPara = new string[3000];

        public PublicClass.ProgramKey A9D_ProgramKey = new PublicClass.ProgramKey();
        public System.Collections.Generic.List<PublicClass.OneTouch> A9D_OneKeySet = new System.Collections.Generic.List<PublicClass.OneTouch>();
        private System.Windows.Forms.DataGridViewTextBoxEditingControl A9D_OneKeySetEditingControl = new System.Windows.Forms.DataGridViewTextBoxEditingControl();

        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        private string Hint = "提示信息";
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        private PublicClass.RadioInfo A9D_RadioInfo = new PublicClass.RadioInfo();

        public System.Collections.Generic.List<PublicClass.ScanList> A9D_ScanList = new System.Collections.Generic.List<PublicClass.ScanList>(); 

        private PublicClass.Tone_LED A9D_Tone_LED = new PublicClass.Tone_LED(); 

        /// <summary>
        /// A9D_Form
        /// </summary>
        public A9DForm()
        {
            InitializeComponent();

            A9DRegistEvent();
            
            FMA9DInit();
            A9D_OneKeySet_Init();
            A9D_ScanList_Init();
            A9D_DigitalContact_Init();
            A9D_SMSSetting_Init();
            A9D_ChInfo_Init();
            A9D_Read_DataFile();

            UpdataCallTableContact();

            A9D_BasicPara_ComponentInit();
            A9D_CFRXGRPList_ComponentInit();
            A9D_ChInfo_ComponentInit();
            A9D_DLDPL_ComponentInit();
            A9D_UIDis(g_A9D_SelectTreeNo);
        }

        private void A9DRegistEvent() 
        {
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);

            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.A9DForm_FormClosed);  

            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.A9DForm_FormClosing);  
            this.textBox_ServicePWd.TextChanged += new System.EventHandler(this.textBox_ServicePWd_TextChanged);
            this.richTextBox_ServiceInfo.Leave += new System.EventHandler(this.richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged += new System.EventHandler(this.richTextBox_ServiceInfo_TextChanged);
          
            this.A9D_BasicPara_RegistEvent();
            this.A9D_Tone_Led_RegistEvent();
            this.A9D_ScanList_RegistEvent();
            this.A9D_ProgramKey_RegistEvent();
            this.A9D_CFBasicSet_RegistEvent();
            this.A9D_DigitalContact_RegistEvent();           
            this.A9D_RXGRPList_RegistEvent();
            this.A9D_SMSSetting_RegistEvent();
            this.A9D_ChInfo_RegistEvent();
            this.A9D_CancelFocus_RegistEvent();

        }
      
        private void A9D_CancelFocus_RegistEvent() 
        {
            this.Click += new System.EventHandler(this.panel_Show_Click);

            this.splitContainer2.Panel1.Click += new System.EventHandler(this.panel_Show_Click);
            this.label_TreeName.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_Show.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_RadioInfo.Click += new System.EventHandler(this.panel_Show_Click); 
            this.panel_BasicPara.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_BPToneLed.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_Scan.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_ProgKey.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_CFBasicSetting.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_DigitalContact.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_RecGroup.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_SMSSetting.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_ChanInfo.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_UserDefPL.Click += new System.EventHandler(this.panel_Show_Click);
            this.panel_UserDefDPL.Click += new System.EventHandler(this.panel_Show_Click);

            this.groupBox_Tone.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_Led.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_ShortPress.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_LongPress.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_GeneralData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_AnalogData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_DigitalData.Click += new System.EventHandler(this.panel_Show_Click);
        }

        private void A9D_BasicPara_RegistEvent() 
        {
            this.textBox_VerifyPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VerifyPWd_KeyPress);
            this.textBox_VerifyPWd.Leave += new System.EventHandler(this.textBox_VerifyPWd_Leave);
            this.textBox_CodePlugPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new System.EventHandler(this.textBox_CodePlugPWd_Leave);
            this.textBox_PwOnContent.Leave += new System.EventHandler(this.textBox_PwOnContent_Leave);
            this.textBox_PwOnContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PwOnContent_KeyPress);
            this.textBox_PwOnContent.TextChanged += new System.EventHandler(this.textBox_PwOnContent_TextChanged);

            this.textBox_VoxDelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave += new System.EventHandler(this.textBox_VoxDelayTime_Leave);
            this.textBox_VoxDelayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VoxDelayTime_KeyDown);

            this.comboBox_SQLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SQLevel_SelectedIndexChanged); 
            this.comboBox_SQLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SQLevel_KeyPress);     
            this.comboBox_SQLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SQLevel_KeyDown);

            this.comboBox_SBatModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SBatModel_SelectedIndexChanged);  
            this.comboBox_SBatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SBatModel_KeyPress);      
            this.comboBox_SBatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SBatModel_KeyDown);

            this.comboBox_SBatDelay.SelectedIndexChanged += new System.EventHandler(this.comboBox_SBatDelay_SelectedIndexChanged);     
            this.comboBox_SBatDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SBatDelay_KeyPress);      
            this.comboBox_SBatDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SBatDelay_KeyDown);

            this.comboBox_BackLight.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLight_SelectedIndexChanged);     
            this.comboBox_BackLight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLight_KeyPress);      
            this.comboBox_BackLight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BackLight_KeyDown);

            this.comboBox_BackLightTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLightTime_SelectedIndexChanged);     
            this.comboBox_BackLightTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLightTime_KeyPress);      
            this.comboBox_BackLightTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BackLightTime_KeyDown);

            this.comboBox_KeyLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_KeyLock_SelectedIndexChanged);     
            this.comboBox_KeyLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyLock_KeyPress);      
            this.comboBox_KeyLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_KeyLock_KeyDown);

            this.comboBox_ReverseBurst.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReverseBurst_SelectedIndexChanged);     
            this.comboBox_ReverseBurst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ReverseBurst_KeyPress);      
            this.comboBox_ReverseBurst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ReverseBurst_KeyDown);

            this.comboBox_MenuReTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_MenuReTime_SelectedIndexChanged);     
            this.comboBox_MenuReTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MenuReTime_KeyPress);      
            this.comboBox_MenuReTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MenuReTime_KeyDown);

            this.comboBox_MenuLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBox_MenuLanguage_SelectedIndexChanged);     
            this.comboBox_MenuLanguage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MenuLanguage_KeyPress);      
            this.comboBox_MenuLanguage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MenuLanguage_KeyDown);

            this.comboBox_RemoteMonitor.SelectedIndexChanged += new System.EventHandler(this.comboBox_RemoteMonitor_SelectedIndexChanged);     
            this.comboBox_RemoteMonitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RemoteMonitor_KeyPress);      
            this.comboBox_RemoteMonitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RemoteMonitor_KeyDown);

            this.comboBox_RecordingStandby.SelectedIndexChanged += new System.EventHandler(this.comboBox_RecordingStandby_SelectedIndexChanged);     
            this.comboBox_RecordingStandby.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RecordingStandby_KeyPress);      
            this.comboBox_RecordingStandby.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RecordingStandby_KeyDown);

            this.comboBox_ESCAlert.SelectedIndexChanged += new System.EventHandler(this.comboBox_ESCAlert_SelectedIndexChanged);     
            this.comboBox_ESCAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ESCAlert_KeyPress);      
            this.comboBox_ESCAlert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ESCAlert_KeyDown);

            this.comboBox_Interfer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Interfer_SelectedIndexChanged);     
            this.comboBox_Interfer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Interfer_KeyPress);      
            this.comboBox_Interfer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Interfer_KeyDown);
            
            this.comboBox_OnDisplay.SelectedIndexChanged += new System.EventHandler(this.comboBox_OnDisplay_SelectedIndexChanged); 
            this.comboBox_OnDisplay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_OnDisplay_KeyPress);      
            this.comboBox_OnDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_OnDisplay_KeyDown);

            this.comboBox_TOT.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOT_SelectedIndexChanged);   
            this.comboBox_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOT_KeyPress);      
            this.comboBox_TOT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOT_KeyDown);

            this.comboBox_TOTWarning.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTWarning_SelectedIndexChanged);  
            this.comboBox_TOTWarning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTWarning_KeyPress);      
            this.comboBox_TOTWarning.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTWarning_KeyDown);

            this.comboBox_TOTReKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTReKey_SelectedIndexChanged);     
            this.comboBox_TOTReKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTReKey_KeyPress);      
            this.comboBox_TOTReKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTReKey_KeyDown);

            this.comboBox_TOTReset.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTReset_SelectedIndexChanged);      
            this.comboBox_TOTReset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTReset_KeyPress);      
            this.comboBox_TOTReset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTReset_KeyDown);

            this.comboBox_VOX.SelectedIndexChanged += new System.EventHandler(this.comboBox_VOX_SelectedIndexChanged); 
            this.comboBox_VOX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VOX_KeyPress);      
            this.comboBox_VOX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VOX_KeyDown);

            this.comboBox_VOXSensit.SelectedIndexChanged += new System.EventHandler(this.comboBox_VOXSensit_SelectedIndexChanged);   
            this.comboBox_VOXSensit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VOXSensit_KeyPress);      
            this.comboBox_VOXSensit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VOXSensit_KeyDown);

            this.button_DelRecord.Click += new System.EventHandler(this.button_DelRecord_Click);
        }

        private void A9D_Tone_Led_RegistEvent()
        {
            this.checkBox_Tone.CheckedChanged += new System.EventHandler(this.checkBox_Tone_CheckedChanged);  
            this.checkBox_PwOn.CheckedChanged += new System.EventHandler(this.checkBox_PwOn_CheckedChanged);  
            this.checkBox_BatLowTone.CheckedChanged += new System.EventHandler(this.checkBox_BatLowTone_CheckedChanged);  
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_KeyTone_CheckedChanged);  
            this.checkBox_PriCall.CheckedChanged += new System.EventHandler(this.checkBox_PriCall_CheckedChanged);  
            this.checkBox_GroCall.CheckedChanged += new System.EventHandler(this.checkBox_GroCall_CheckedChanged);  
            this.checkBox_CallEndTone.CheckedChanged += new System.EventHandler(this.checkBox_CallEndTone_CheckedChanged);  
            this.checkBox_ConvEndTone.CheckedChanged += new System.EventHandler(this.checkBox_ConvEndTone_CheckedChanged);  
            this.checkBox_SMSTone.CheckedChanged += new System.EventHandler(this.checkBox_SMSTone_CheckedChanged);      
            this.checkBox_AllLed.CheckedChanged += new System.EventHandler(this.checkBox_AllLed_CheckedChanged);      
            this.checkBox_TxLed.CheckedChanged += new System.EventHandler(this.checkBox_TxLed_CheckedChanged);      
            this.checkBox_RxLed.CheckedChanged += new System.EventHandler(this.checkBox_RxLed_CheckedChanged);      
            this.checkBox_ScanLed.CheckedChanged += new System.EventHandler(this.checkBox_ScanLed_CheckedChanged);     
            this.checkBox_BatLowLed.CheckedChanged += new System.EventHandler(this.checkBox_BatLowLed_CheckedChanged);  

            this.comboBox_VoicePrompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoicePrompt_SelectedIndexChanged);  
            this.comboBox_VoicePrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoicePrompt_KeyPress);      
            this.comboBox_VoicePrompt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoicePrompt_KeyDown);

            this.comboBox_ToneModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ToneModel_SelectedIndexChanged);  
            this.comboBox_ToneModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ToneModel_KeyPress);      
            this.comboBox_ToneModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ToneModel_KeyDown);

        }

        private void A9D_ScanList_RegistEvent() 
        {
            this.comboBox_ScanModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanModel_SelectedIndexChanged);  
            this.comboBox_ScanModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ScanModel_KeyPress);      
            this.comboBox_ScanModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ScanModel_KeyDown);

            this.comboBox_TxDesCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxDesCH_SelectedIndexChanged);   
            this.comboBox_TxDesCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxDesCH_KeyPress);      
            this.comboBox_TxDesCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxDesCH_KeyDown);

            this.comboBox_PriorityCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_PriorityCH_SelectedIndexChanged);    
            this.comboBox_PriorityCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PriorityCH_KeyPress);      
            this.comboBox_PriorityCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PriorityCH_KeyDown);

            this.comboBox_SpecifiedCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_SpecifiedCH_SelectedIndexChanged);     
            this.comboBox_SpecifiedCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SpecifiedCH_KeyPress);      
            this.comboBox_SpecifiedCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SpecifiedCH_KeyDown);

            this.comboBox_AutoScanCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_AutoScanCH_SelectedIndexChanged);      
            this.comboBox_AutoScanCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_AutoScanCH_KeyPress);      
            this.comboBox_AutoScanCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_AutoScanCH_KeyDown);

            this.checkBox_SAutoScan.CheckedChanged += new System.EventHandler(this.checkBox_SAutoScan_CheckedChanged);  

            this.comboBox_StayTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_StayTime_SelectedIndexChanged);      
            this.comboBox_StayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_StayTime_KeyPress);      
            this.comboBox_StayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_StayTime_KeyDown);

            this.comboBox_PrioScanTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrioScanTime_SelectedIndexChanged);      
            this.comboBox_PrioScanTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PrioScanTime_KeyPress);      
            this.comboBox_PrioScanTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PrioScanTime_KeyDown);

            this.comboBox_ResumeDelay.SelectedIndexChanged += new System.EventHandler(this.comboBox_ResumeDelay_SelectedIndexChanged);       
            this.comboBox_ResumeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ResumeDelay_KeyPress);      
            this.comboBox_ResumeDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ResumeDelay_KeyDown);

            this.listBox_CHMember.SelectedIndexChanged += new System.EventHandler(this.listBox_CHMember_SelectedIndexChanged);
            
            this.button_ScanAdd.Click += new System.EventHandler(this.button_ScanAdd_Click);
            this.button_ScanRemove.Click += new System.EventHandler(this.button_ScanRemove_Click);            
        }

        private void A9D_ProgramKey_RegistEvent() 
        {
            this.dataGridView_OneKeySet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            this.dataGridView_OneKeySet.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            this.dataGridView_OneKeySet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            this.dataGridView_OneKeySet.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint); 
            this.dataGridView_OneKeySet.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);
            this.comboBox_CallMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallMode_SelectedIndexChanged);  
            this.comboBox_CallTable.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallTable_SelectedIndexChanged);  
            this.comboBox_CallType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallType_SelectedIndexChanged);
            this.comboBox_SMS.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMS_SelectedIndexChanged);

            this.comboBox_CallMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallMode_KeyDown);  
            this.comboBox_CallMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallMode_KeyPress);      

            this.comboBox_CallTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallTable_KeyDown);  
            this.comboBox_CallTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallTable_KeyPress);      

            this.comboBox_CallType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallType_KeyDown);  
            this.comboBox_CallType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallType_KeyPress);      

            this.comboBox_SMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SMS_KeyDown);  
            this.comboBox_SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SMS_KeyPress);

            this.comboBox_CallTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBox_CallTable_MouseMove);
            this.comboBox_CallTable.MouseLeave += new System.EventHandler(this.comboBox_CallTable_MouseLeave);
            this.comboBox_CallTable.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_CallTable_DrawItem);
            this.comboBox_CallTable.DropDownClosed += new System.EventHandler(this.comboBox_CallTable_DropDownClosed);
            
            this.comboBox_LongKeyTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_LongKeyTime_SelectedIndexChanged);  
            this.comboBox_LongKeyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LongKeyTime_KeyDown);  
            this.comboBox_LongKeyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LongKeyTime_KeyPress);      

            this.comboBox_HomeKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_HomeKey_SelectedIndexChanged);  
            this.comboBox_HomeKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_HomeKey_KeyDown);  
            this.comboBox_HomeKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_HomeKey_KeyPress);      

            this.comboBox_SetKeyOne.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyOne_SelectedIndexChanged);  
            this.comboBox_SetKeyOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyOne_KeyDown);  
            this.comboBox_SetKeyOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyOne_KeyPress);      

            this.comboBox_SetKeyTwo.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyTwo_SelectedIndexChanged);  
            this.comboBox_SetKeyTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyTwo_KeyDown);  
            this.comboBox_SetKeyTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyTwo_KeyPress);      

            this.comboBox_SPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB1_SelectedIndexChanged);  
            this.comboBox_SPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB1_KeyDown);  
            this.comboBox_SPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB1_KeyPress);      

            this.comboBox_SPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB2_SelectedIndexChanged);  
            this.comboBox_SPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB2_KeyDown);  
            this.comboBox_SPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB2_KeyPress);      

            this.comboBox_SPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPA_SelectedIndexChanged);  
            this.comboBox_SPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPA_KeyDown);  
            this.comboBox_SPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPA_KeyPress);      

            this.comboBox_SPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPB_SelectedIndexChanged);  
            this.comboBox_SPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPB_KeyDown);  
            this.comboBox_SPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPB_KeyPress);      

            this.comboBox_SPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPC_SelectedIndexChanged);  
            this.comboBox_SPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPC_KeyDown);  
            this.comboBox_SPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPC_KeyPress);      

            this.comboBox_LPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB1_SelectedIndexChanged);  
            this.comboBox_LPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB1_KeyDown);  
            this.comboBox_LPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB1_KeyPress);      

            this.comboBox_LPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB2_SelectedIndexChanged);  
            this.comboBox_LPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB2_KeyDown);  
            this.comboBox_LPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB2_KeyPress);      

            this.comboBox_LPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPA_SelectedIndexChanged);  
            this.comboBox_LPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPA_KeyDown);  
            this.comboBox_LPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPA_KeyPress);      

            this.comboBox_LPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPB_SelectedIndexChanged);  
            this.comboBox_LPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPB_KeyDown);  
            this.comboBox_LPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPB_KeyPress);      

            this.comboBox_LPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPC_SelectedIndexChanged);  
            this.comboBox_LPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPC_KeyDown);  
            this.comboBox_LPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPC_KeyPress);      
        
        }

    }
}
