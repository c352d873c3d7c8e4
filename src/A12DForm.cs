/*
 * Builds the A12D settings window: the constructor creates the designer controls, attaches every
 * event handler, prepares the tables and lists, loads stored data, and then fills and shows the
 * controls. The fields hold form-wide state that later handlers read and change: four DataTables
 * for the grids, typed lists for one-touch keys, scan lists, digital contacts, receive group
 * lists, SMS inbox and outbox entries and channels, plus parameter objects and two 3000-slot
 * string arrays. Event wiring is split into one registration method per settings page, and
 * FM2RegistEvent calls each of them. Most combo boxes get the same three handlers:
 * SelectedIndexChanged, KeyPress and KeyDown. Handlers are attached before any data is loaded, so
 * any control value that the later init and load calls set raises those handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Media;
using System.Data.SQLite;
using PublicClass;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        /// <summary>
        /// Each table is created once per form instance and kept for the life of the form. The
        /// string passed to each constructor becomes that table's TableName.
        /// </summary>
        private DataTable dt_OneKeySet = new DataTable("OneKeySet");
        private DataTable dt_DigitalContact = new DataTable("DigitalContact");
        private DataTable dt_OutBox = new DataTable("OutBox");
        private DataTable dt_InBox = new DataTable("InBox");

        /// <summary>
        /// These helper objects are built by field initialisers, which run before the constructor
        /// body. They therefore exist before InitializeComponent and before every call the
        /// constructor makes.
        /// </summary>
        private PublicClass.CpsControl A12D_CpsControl = new PublicClass.CpsControl();
        private LanguageClass A12D_Lan = new LanguageClass();
        /// <summary>
        /// Fixed array of 100 strings. Every slot is null until something fills it, and any index
        /// above 99 throws IndexOutOfRangeException.
        /// </summary>
        private String[] A12D_LanValue_Array = new String[100]; 
        private BasicParameter A12D_BasicPara = new BasicParameter();
        private BasicSetting A12D_CFBasicSet = new BasicSetting();

        /// <summary>
        /// Public field, so other classes can read, change or even reassign this list. It starts
        /// empty.
        /// </summary>
        public List<DigitalContact> A12D_DigitalContact = new List<DigitalContact>();
        /// <summary>
        /// Each grid gets its own editing-control field, created up front. The digital contact, SMS
        /// content and one-key grids therefore never share one instance through these fields.
        /// </summary>
        private DataGridViewTextBoxEditingControl A12D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

        public List<Rec_GroList> A12D_CFRXGRPList = new List<Rec_GroList>();

        private MSG A12D_MSG = new MSG();
        private List<OutBox> A12D_SMS_OutBox = new List<OutBox>();
        private List<InBox> A12D_SMS_InBox = new List<InBox>();
        private DataGridViewTextBoxEditingControl A12D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// With no access modifier these two limits are private instance fields. They are neither
        /// const nor readonly, so code in this class can change them at run time.
        /// </summary>
        int A12D_SMS_MAXNUM = 16;
        int A12D_SMS_MAXBYTE = 127;

        public List<ChannelInfo> A12_Chinfo = new List<ChannelInfo>();
        public CustomPLDPL A12D_CustomDLDPL = new CustomPLDPL();
        /// <summary>
        /// Two 3000-slot string arrays that start with every slot null. GetPara is internal, so
        /// other classes in the same assembly can reach it; SetPara has no modifier and is private.
        /// </summary>
        internal string[] A12D_GetPara = new string[3000];
        string[] A12D_SetPara = new string[3000];

        public ProgramKey A12D_ProgramKey = new ProgramKey();

        public List<OneTouch> A12D_OneKeySet = new List<OneTouch>();
        private DataGridViewTextBoxEditingControl A12D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl(); 
        /// <summary>
        /// Warning text stating that another key has already taken the chosen function and asking
        /// for a different one. It is a plain mutable field, not a constant.
        /// </summary>
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        private string Hint = "提示信息";
        /// <summary>
        /// Warning text saying that a programmable key is tied to this function and that turning
        /// the function off would leave that key without effect.
        /// </summary>
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        private RadioInfo A12D_RadioInfo = new RadioInfo();
        public List<ScanList> A12D_ScanList = new List<ScanList>();
        private Tone_LED A12D_Tone_LED = new Tone_LED();

        public A12DForm()
        {
            // This must run first. The registration calls below use the designer's control fields,
            // such as textBox_ServicePWd, and subscribing to a control that has not been created
            // yet would throw NullReferenceException.
            InitializeComponent();
            // Handlers are attached before the data is read and the controls are filled. Any
            // SelectedIndex, Checked or Text value set by the later calls therefore runs the
            // matching handler. Moving this call lower would skip those runs.
            FM2RegistEvent();
            FM2Init();

            // The section set-up calls run ahead of A12D_Read_DataFile and UpdataCallTableContact,
            // so those two calls see whatever state the set-up leaves in the fields. Reordering
            // these calls changes what they find.
            A12D_OneKeySet_Init();
            A12D_ScanList_Init();
            A12D_DigitalContact_Init();
            A12D_SMSSetting_Init();
            A12D_ChInfo_Init();

            A12D_Read_DataFile();
            UpdataCallTableContact();

            // Component set-up comes after the data read and the contact update, so it works on
            // whatever those calls have stored in the fields.
            A12D_BasicPara_ComponentInit();
            A12D_CFRXGRPList_ComponentInit();
            A12D_ChInfo_ComponentInit();
            A12D_DLDPL_ComponentInit();
            A12D_ZoneUIDis();
            // This runs last, so every section has been set up and filled before a view is chosen
            // for g_A12D_SelectTreeNo.
            A12D_UIDis(g_A12D_SelectTreeNo);

        }
        /// <summary>
        /// Hooks the form-level and service-info events, then calls each section's registration
        /// method in turn. Every subscription uses +=, so running this method a second time would
        /// attach each handler twice and every event would then run its handler twice.
        /// </summary>
        private void FM2RegistEvent()
        {
            // Both close events are handled. WinForms raises FormClosing first, where the close
            // can still be cancelled through e.Cancel, and raises FormClosed only after the form
            // has actually closed.
            this.FormClosed += new FormClosedEventHandler(A12DForm_FormClosed);
            this.FormClosing += new FormClosingEventHandler(A12DForm_FormClosing);
            // The service password box is wired to TextChanged only. Its handler therefore runs on
            // every change, whether typed, pasted or set from code, and not just when focus leaves
            // the box.
            this.textBox_ServicePWd.TextChanged += new EventHandler(textBox_ServicePWd_TextChanged);
            // The service info box gets three events. Leave fires when focus moves away, KeyPress
            // sees each character before it is inserted and can block it by setting Handled, and
            // TextChanged fires after any change, including a paste.
            this.richTextBox_ServiceInfo.Leave += new EventHandler(richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged += new EventHandler(richTextBox_ServiceInfo_TextChanged);
            // The section registrations follow in this order. Where two handlers share one event,
            // they run in the order they were attached.
            A12D_BasicPara_RegistEvent();
            A12D_Tone_Led_RegistEvent();
            A12D_ScanList_RegistEvent();
            A12D_ProgramKey_RegistEvent();
            A12D_CFBasicSet_RegistEvent();
            A12D_DigitalContact_RegistEvent();
            A12D_RXGRPList_RegistEvent();
            A12D_SMSSetting_RegistEvent();
            A12D_ChInfo_RegistEvent();
            // Registered last. It attaches the shared background-click handler and also the OutBox
            // grid's CellClick.
            A12D_CancelFocus_RegistEvent();
        }
        /// <summary>
        /// Sends clicks on the form background, the split panel, the title label, each section
        /// panel and the tone, LED, press and data group boxes to one handler, panel_Show_Click. A
        /// container's Click fires only when the click lands on the container itself, not on a
        /// child control drawn over it.
        /// </summary>
        private void A12D_CancelFocus_RegistEvent()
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
            // The OutBox grid's CellClick is wired here together with the background clicks.
            // CellClick also fires for header cells, where e.RowIndex or e.ColumnIndex is -1, so
            // the handler has to allow for negative indexes.
            this.dataGridView_OutBox.CellClick += new DataGridViewCellEventHandler(dataGridView_OutBox_CellClick);
        }
        /// <summary>
        /// Basic-parameter page. The password, power-on content and VOX delay text boxes get
        /// KeyPress and Leave, each combo box gets the three usual handlers, and the delete-record
        /// button gets Click.
        /// </summary>
        private void A12D_BasicPara_RegistEvent()
        {
            // KeyPress can reject a single character by setting e.Handled before the character
            // reaches the box. Leave fires once focus moves on, which is where a whole value can
            // be checked after typing or pasting.
            this.textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(textBox_VerifyPWd_KeyPress);
            this.textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);
            this.textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);
            this.textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave);
            this.textBox_PwOnContent.KeyPress += new KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            // Of these four text boxes, only the power-on content box also gets TextChanged. That
            // event fires on every edit, including a programmatic Text assignment.
            this.textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);
            this.textBox_VoxDelayTime.KeyPress += new KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave += new EventHandler(textBox_VoxDelayTime_Leave);
            // The VOX delay box is the only text box here that also gets KeyDown. KeyDown sees
            // non-character keys such as the arrows and Delete, which never raise KeyPress.
            this.textBox_VoxDelayTime.KeyDown += new KeyEventHandler(textBox_VoxDelayTime_KeyDown);
            
            // Each combo box gets the same three handlers. SelectedIndexChanged fires for a new
            // choice made by the user or by code. For a key press, KeyDown runs first and KeyPress
            // follows only for keys that produce a character.
            this.comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged);
            this.comboBox_SQLevel.KeyPress += new KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            this.comboBox_SQLevel.KeyDown += new KeyEventHandler(comboBox_SQLevel_KeyDown);
            this.comboBox_SBatModel.SelectedIndexChanged += new EventHandler(comboBox_SBatModel_SelectedIndexChanged);
            this.comboBox_SBatModel.KeyPress += new KeyPressEventHandler(comboBox_SBatModel_KeyPress);
            this.comboBox_SBatModel.KeyDown += new KeyEventHandler(comboBox_SBatModel_KeyDown);
            this.comboBox_SBatDelay.SelectedIndexChanged += new EventHandler(comboBox_SBatDelay_SelectedIndexChanged);
            this.comboBox_SBatDelay.KeyPress += new KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown += new KeyEventHandler(comboBox_SBatDelay_KeyDown);
            this.comboBox_BackLight.SelectedIndexChanged += new EventHandler(comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress += new KeyPressEventHandler(comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown += new KeyEventHandler(comboBox_BackLight_KeyDown);
            this.comboBox_BackLightTime.SelectedIndexChanged += new EventHandler(comboBox_BackLightTime_SelectedIndexChanged);
            this.comboBox_BackLightTime.KeyPress += new KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            this.comboBox_BackLightTime.KeyDown += new KeyEventHandler(comboBox_BackLightTime_KeyDown);
            this.comboBox_KeyLock.SelectedIndexChanged += new EventHandler(comboBox_KeyLock_SelectedIndexChanged);
            this.comboBox_KeyLock.KeyPress += new KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown += new KeyEventHandler(comboBox_KeyLock_KeyDown);
            this.comboBox_ReverseBurst.SelectedIndexChanged += new EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);
            this.comboBox_ReverseBurst.KeyPress += new KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown += new KeyEventHandler(comboBox_ReverseBurst_KeyDown);
            this.comboBox_MenuReTime.SelectedIndexChanged += new EventHandler(comboBox_MenuReTime_SelectedIndexChanged);
            this.comboBox_MenuReTime.KeyPress += new KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            this.comboBox_MenuReTime.KeyDown += new KeyEventHandler(comboBox_MenuReTime_KeyDown);
            this.comboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);
            this.comboBox_MenuLanguage.KeyPress += new KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown += new KeyEventHandler(comboBox_MenuLanguage_KeyDown);
            this.comboBox_RemoteMonitor.SelectedIndexChanged += new EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);
            this.comboBox_RemoteMonitor.KeyPress += new KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown += new KeyEventHandler(comboBox_RemoteMonitor_KeyDown);
            this.comboBox_RecordingStandby.SelectedIndexChanged += new EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);
            this.comboBox_RecordingStandby.KeyPress += new KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            this.comboBox_RecordingStandby.KeyDown += new KeyEventHandler(comboBox_RecordingStandby_KeyDown);
            this.comboBox_ESCAlert.SelectedIndexChanged += new EventHandler(comboBox_ESCAlert_SelectedIndexChanged);
            this.comboBox_ESCAlert.KeyPress += new KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown += new KeyEventHandler(comboBox_ESCAlert_KeyDown);
            this.comboBox_Interfer.SelectedIndexChanged += new EventHandler(comboBox_Interfer_SelectedIndexChanged);
            this.comboBox_Interfer.KeyPress += new KeyPressEventHandler(comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown += new KeyEventHandler(comboBox_Interfer_KeyDown);
            this.comboBox_OnDisplay.SelectedIndexChanged += new EventHandler(comboBox_OnDisplay_SelectedIndexChanged);
            this.comboBox_OnDisplay.KeyPress += new KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            this.comboBox_OnDisplay.KeyDown += new KeyEventHandler(comboBox_OnDisplay_KeyDown);
            this.comboBox_TOT.SelectedIndexChanged += new EventHandler(comboBox_TOT_SelectedIndexChanged);
            this.comboBox_TOT.KeyPress += new KeyPressEventHandler(comboBox_TOT_KeyPress);
            this.comboBox_TOT.KeyDown += new KeyEventHandler(comboBox_TOT_KeyDown);
            this.comboBox_TOTWarning.SelectedIndexChanged += new EventHandler(comboBox_TOTWarning_SelectedIndexChanged);
            this.comboBox_TOTWarning.KeyPress += new KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown += new KeyEventHandler(comboBox_TOTWarning_KeyDown);
            this.comboBox_TOTReKey.SelectedIndexChanged += new EventHandler(comboBox_TOTReKey_SelectedIndexChanged);
            this.comboBox_TOTReKey.KeyPress += new KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            this.comboBox_TOTReKey.KeyDown += new KeyEventHandler(comboBox_TOTReKey_KeyDown);
            this.comboBox_TOTReset.SelectedIndexChanged += new EventHandler(comboBox_TOTReset_SelectedIndexChanged);
            this.comboBox_TOTReset.KeyPress += new KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown += new KeyEventHandler(comboBox_TOTReset_KeyDown);
            this.comboBox_VOX.SelectedIndexChanged += new EventHandler(comboBox_VOX_SelectedIndexChanged);
            this.comboBox_VOX.KeyPress += new KeyPressEventHandler(comboBox_VOX_KeyPress);
            this.comboBox_VOX.KeyDown += new KeyEventHandler(comboBox_VOX_KeyDown);
            this.comboBox_VOXSensit.SelectedIndexChanged += new EventHandler(comboBox_VOXSensit_SelectedIndexChanged);
            this.comboBox_VOXSensit.KeyPress += new KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            this.comboBox_VOXSensit.KeyDown += new KeyEventHandler(comboBox_VOXSensit_KeyDown);

            this.button_DelRecord.Click += new EventHandler(button_DelRecord_Click);

        }
        /// <summary>
        /// Tone and LED page. Each checkbox gets only CheckedChanged, which fires on a user click
        /// and also whenever code sets Checked to a different value. The two combo boxes get the
        /// three usual handlers.
        /// </summary>
        private void A12D_Tone_Led_RegistEvent()
        {
            this.checkBox_Tone.CheckedChanged += new EventHandler(checkBox_Tone_CheckedChanged);
            this.checkBox_PwOn.CheckedChanged += new EventHandler(checkBox_PwOn_CheckedChanged);
            this.checkBox_BatLowTone.CheckedChanged += new EventHandler(checkBox_BatLowTone_CheckedChanged);
            this.checkBox_KeyTone.CheckedChanged += new EventHandler(checkBox_KeyTone_CheckedChanged);
            this.checkBox_PriCall.CheckedChanged += new EventHandler(checkBox_PriCall_CheckedChanged);
            this.checkBox_GroCall.CheckedChanged += new EventHandler(checkBox_GroCall_CheckedChanged);
            this.checkBox_CallEndTone.CheckedChanged += new EventHandler(checkBox_CallEndTone_CheckedChanged);
            this.checkBox_ConvEndTone.CheckedChanged += new EventHandler(checkBox_ConvEndTone_CheckedChanged);
            this.checkBox_SMSTone.CheckedChanged += new EventHandler(checkBox_SMSTone_CheckedChanged);
            this.checkBox_AllLed.CheckedChanged += new EventHandler(checkBox_AllLed_CheckedChanged);
            this.checkBox_TxLed.CheckedChanged += new EventHandler(checkBox_TxLed_CheckedChanged);
            this.checkBox_RxLed.CheckedChanged += new EventHandler(checkBox_RxLed_CheckedChanged);
            this.checkBox_ScanLed.CheckedChanged += new EventHandler(checkBox_ScanLed_CheckedChanged);
            this.checkBox_BatLowLed.CheckedChanged += new EventHandler(checkBox_BatLowLed_CheckedChanged);
            this.comboBox_VoicePrompt.SelectedIndexChanged += new EventHandler(comboBox_VoicePrompt_SelectedIndexChanged);
            this.comboBox_VoicePrompt.KeyPress += new KeyPressEventHandler(comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new KeyEventHandler(comboBox_VoicePrompt_KeyDown);
            this.comboBox_ToneModel.SelectedIndexChanged += new EventHandler(comboBox_ToneModel_SelectedIndexChanged);
            this.comboBox_ToneModel.KeyPress += new KeyPressEventHandler(comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new KeyEventHandler(comboBox_ToneModel_KeyDown);
        }
        /// <summary>
        /// Scan list page. The seven combo boxes get the three usual handlers, and the channel
        /// member list and the add and remove buttons get their own handlers.
        /// </summary>
        private void A12D_ScanList_RegistEvent()
        {
            this.comboBox_ScanModel.SelectedIndexChanged += new EventHandler(comboBox_ScanModel_SelectedIndexChanged);
            this.comboBox_ScanModel.KeyPress += new KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            this.comboBox_ScanModel.KeyDown += new KeyEventHandler(comboBox_ScanModel_KeyDown);
            this.comboBox_TxDesCH.SelectedIndexChanged += new EventHandler(comboBox_TxDesCH_SelectedIndexChanged);
            this.comboBox_TxDesCH.KeyPress += new KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown += new KeyEventHandler(comboBox_TxDesCH_KeyDown);
            this.comboBox_PriorityCH.SelectedIndexChanged += new EventHandler(comboBox_PriorityCH_SelectedIndexChanged);
            this.comboBox_PriorityCH.KeyPress += new KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new KeyEventHandler(comboBox_PriorityCH_KeyDown);
            this.comboBox_SpecifiedCH.SelectedIndexChanged += new EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);
            this.comboBox_SpecifiedCH.KeyPress += new KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown += new KeyEventHandler(comboBox_SpecifiedCH_KeyDown);
            this.comboBox_StayTime.SelectedIndexChanged += new EventHandler(comboBox_StayTime_SelectedIndexChanged);
            this.comboBox_StayTime.KeyPress += new KeyPressEventHandler(comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown += new KeyEventHandler(comboBox_StayTime_KeyDown);
            this.comboBox_PrioScanTime.SelectedIndexChanged += new EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);
            this.comboBox_PrioScanTime.KeyPress += new KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            this.comboBox_PrioScanTime.KeyDown += new KeyEventHandler(comboBox_PrioScanTime_KeyDown);
            this.comboBox_ResumeDelay.SelectedIndexChanged += new EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);
            this.comboBox_ResumeDelay.KeyPress += new KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown += new KeyEventHandler(comboBox_ResumeDelay_KeyDown);
            // The ListBox's SelectedIndexChanged fires both for a user click and for a selection
            // change made by code.
            this.listBox_CHMember.SelectedIndexChanged += new EventHandler(listBox_CHMember_SelectedIndexChanged);
            this.button_ScanAdd.Click += new EventHandler(button_ScanAdd_Click);
            this.button_ScanRemove.Click += new EventHandler(button_ScanRemove_Click);
        }
        /// <summary>
        /// Programmable key page. The one-key grid gets cell, paint and editing events. The call
        /// mode, call table, call type and SMS combos get selection and key handlers, the call
        /// table combo also gets mouse, owner-draw and drop-down events, and the key-assignment
        /// combos follow.
        /// </summary>
        private void A12D_ProgramKey_RegistEvent()
        {
            // CellEnter and CellLeave fire as the current cell moves, with CellLeave raised for
            // the old cell before CellEnter for the new one. CellEndEdit fires once an edit of the
            // cell ends.
            this.dataGridView_OneKeySet.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            this.dataGridView_OneKeySet.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            this.dataGridView_OneKeySet.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            // RowPostPaint runs after each row has been painted, so anything drawn in it appears
            // on top of that row's cells.
            this.dataGridView_OneKeySet.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // EditingControlShowing fires every time a cell enters edit mode. The grid reuses its
            // editing control from cell to cell, so a handler that subscribes to the control in
            // this event without unsubscribing first piles up duplicates.
            this.dataGridView_OneKeySet.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);
            this.comboBox_CallMode.SelectedIndexChanged += new EventHandler(comboBox_CallMode_SelectedIndexChanged);
            this.comboBox_CallTable.SelectedIndexChanged += new EventHandler(comboBox_CallTable_SelectedIndexChanged);
            this.comboBox_CallType.SelectedIndexChanged += new EventHandler(comboBox_CallType_SelectedIndexChanged);
            this.comboBox_SMS.SelectedIndexChanged += new EventHandler(comboBox_SMS_SelectedIndexChanged);
            this.comboBox_CallMode.KeyDown += new KeyEventHandler(comboBox_CallMode_KeyDown);
            this.comboBox_CallMode.KeyPress += new KeyPressEventHandler(comboBox_CallMode_KeyPress);
            this.comboBox_CallTable.KeyDown += new KeyEventHandler(comboBox_CallTable_KeyDown);
            this.comboBox_CallTable.KeyPress += new KeyPressEventHandler(comboBox_CallTable_KeyPress);
            this.comboBox_CallType.KeyDown += new KeyEventHandler(comboBox_CallType_KeyDown);
            this.comboBox_CallType.KeyPress += new KeyPressEventHandler(comboBox_CallType_KeyPress);
            this.comboBox_SMS.KeyDown += new KeyEventHandler(comboBox_SMS_KeyDown);
            this.comboBox_SMS.KeyPress += new KeyPressEventHandler(comboBox_SMS_KeyPress);
            this.comboBox_CallTable.MouseMove += new MouseEventHandler(comboBox_CallTable_MouseMove);
            this.comboBox_CallTable.MouseLeave += new EventHandler(comboBox_CallTable_MouseLeave);
            // DrawItem is raised only when the combo box's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. With the default Normal mode, this handler never runs.
            this.comboBox_CallTable.DrawItem += new DrawItemEventHandler(comboBox_CallTable_DrawItem);
            // DropDownClosed fires whenever the list closes, whether or not the selection changed.
            this.comboBox_CallTable.DropDownClosed += new EventHandler(comboBox_CallTable_DropDownClosed);
            // The long-press time, home key, SetKeyOne, SetKeyTwo, SPSB1, SPSB2, SPA, SPB, SPC,
            // LPSB1, LPSB2, LPA, LPB and LPC combo boxes each get SelectedIndexChanged, KeyDown
            // and KeyPress, attached in that order.
            this.comboBox_LongKeyTime.SelectedIndexChanged += new EventHandler(comboBox_LongKeyTime_SelectedIndexChanged);
            this.comboBox_LongKeyTime.KeyDown += new KeyEventHandler(comboBox_LongKeyTime_KeyDown);
            this.comboBox_LongKeyTime.KeyPress += new KeyPressEventHandler(comboBox_LongKeyTime_KeyPress);
            this.comboBox_HomeKey.SelectedIndexChanged += new EventHandler(comboBox_HomeKey_SelectedIndexChanged);
            this.comboBox_HomeKey.KeyDown += new KeyEventHandler(comboBox_HomeKey_KeyDown);
            this.comboBox_HomeKey.KeyPress += new KeyPressEventHandler(comboBox_HomeKey_KeyPress);
            this.comboBox_SetKeyOne.SelectedIndexChanged += new EventHandler(comboBox_SetKeyOne_SelectedIndexChanged);
            this.comboBox_SetKeyOne.KeyDown += new KeyEventHandler(comboBox_SetKeyOne_KeyDown);
            this.comboBox_SetKeyOne.KeyPress += new KeyPressEventHandler(comboBox_SetKeyOne_KeyPress);
            this.comboBox_SetKeyTwo.SelectedIndexChanged += new EventHandler(comboBox_SetKeyTwo_SelectedIndexChanged);
            this.comboBox_SetKeyTwo.KeyDown += new KeyEventHandler(comboBox_SetKeyTwo_KeyDown);
            this.comboBox_SetKeyTwo.KeyPress += new KeyPressEventHandler(comboBox_SetKeyTwo_KeyPress);
            this.comboBox_SPSB1.SelectedIndexChanged += new EventHandler(comboBox_SPSB1_SelectedIndexChanged);
            this.comboBox_SPSB1.KeyDown += new KeyEventHandler(comboBox_SPSB1_KeyDown);
            this.comboBox_SPSB1.KeyPress += new KeyPressEventHandler(comboBox_SPSB1_KeyPress);
            this.comboBox_SPSB2.SelectedIndexChanged += new EventHandler(comboBox_SPSB2_SelectedIndexChanged);
            this.comboBox_SPSB2.KeyDown += new KeyEventHandler(comboBox_SPSB2_KeyDown);
            this.comboBox_SPSB2.KeyPress += new KeyPressEventHandler(comboBox_SPSB2_KeyPress);
            this.comboBox_SPA.SelectedIndexChanged += new EventHandler(comboBox_SPA_SelectedIndexChanged);
            this.comboBox_SPA.KeyDown += new KeyEventHandler(comboBox_SPA_KeyDown);
            this.comboBox_SPA.KeyPress += new KeyPressEventHandler(comboBox_SPA_KeyPress);
            this.comboBox_SPB.SelectedIndexChanged += new EventHandler(comboBox_SPB_SelectedIndexChanged);
            this.comboBox_SPB.KeyDown += new KeyEventHandler(comboBox_SPB_KeyDown);
            this.comboBox_SPB.KeyPress += new KeyPressEventHandler(comboBox_SPB_KeyPress);
            this.comboBox_SPC.SelectedIndexChanged += new EventHandler(comboBox_SPC_SelectedIndexChanged);
            this.comboBox_SPC.KeyDown += new KeyEventHandler(comboBox_SPC_KeyDown);
            this.comboBox_SPC.KeyPress += new KeyPressEventHandler(comboBox_SPC_KeyPress);
            this.comboBox_LPSB1.SelectedIndexChanged += new EventHandler(comboBox_LPSB1_SelectedIndexChanged);
            this.comboBox_LPSB1.KeyDown += new KeyEventHandler(comboBox_LPSB1_KeyDown);
            this.comboBox_LPSB1.KeyPress += new KeyPressEventHandler(comboBox_LPSB1_KeyPress);
            this.comboBox_LPSB2.SelectedIndexChanged += new EventHandler(comboBox_LPSB2_SelectedIndexChanged);
            this.comboBox_LPSB2.KeyDown += new KeyEventHandler(comboBox_LPSB2_KeyDown);
            this.comboBox_LPSB2.KeyPress += new KeyPressEventHandler(comboBox_LPSB2_KeyPress);
            this.comboBox_LPA.SelectedIndexChanged += new EventHandler(comboBox_LPA_SelectedIndexChanged);
            this.comboBox_LPA.KeyDown += new KeyEventHandler(comboBox_LPA_KeyDown);
            this.comboBox_LPA.KeyPress += new KeyPressEventHandler(comboBox_LPA_KeyPress);
            this.comboBox_LPB.SelectedIndexChanged += new EventHandler(comboBox_LPB_SelectedIndexChanged);
            this.comboBox_LPB.KeyDown += new KeyEventHandler(comboBox_LPB_KeyDown);
            this.comboBox_LPB.KeyPress += new KeyPressEventHandler(comboBox_LPB_KeyPress);
            this.comboBox_LPC.SelectedIndexChanged += new EventHandler(comboBox_LPC_SelectedIndexChanged);
            this.comboBox_LPC.KeyDown += new KeyEventHandler(comboBox_LPC_KeyDown);
            this.comboBox_LPC.KeyPress += new KeyPressEventHandler(comboBox_LPC_KeyPress);
        }
    }
}
