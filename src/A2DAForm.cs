/*
 * Sets up a Windows Forms form in a fixed order: the designer controls are created, handlers are
 * attached to them by grouped registration methods, and then a series of init, data-read,
 * component-init and display steps runs. The fields hold the working data the form uses: lists,
 * parameter objects, two 3000-slot string arrays and four named DataTables, each created empty
 * when the form is constructed. The registration methods only subscribe handlers with +=, so each
 * must run once per form instance, because a second call would make every handler fire twice.
 * Handlers are attached before the init steps run, so any control value those steps set already
 * raises the matching handler.
 */
using PublicClass;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Management;
using System.Resources;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// Plain instance ints set to 127 and 16 when the form is constructed. They are not const
        /// or readonly, so each form instance holds its own copy, which can be reassigned.
        /// </summary>
        private int A2DA_SMS_MAXBYTE = 127;

        private int A2DA_SMS_MAXNUM = 16;

        /// <summary>
        /// Public, so code outside the form can read or replace it. The list is empty when the form
        /// is constructed.
        /// </summary>
        public List<ChannelInfo> A2DA_Chinfo = new List<ChannelInfo>();

        public List<Rec_GroList> A2DA_CFRXGRPList = new List<Rec_GroList>();

        private PublicClass.CpsControl A2DA_CpsControl = new PublicClass.CpsControl();

        public CustomPLDPL A2DA_CustomDLDPL = new CustomPLDPL();

        public List<DigitalContact> A2DA_DigitalContact = new List<DigitalContact>();

        /// <summary>
        /// One of three grid text-box editing-control fields that are created up front, so each is
        /// non-null from construction onward.
        /// </summary>
        private DataGridViewTextBoxEditingControl A2DA_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

        /// <summary>
        /// Every one of the 3000 slots starts as null, so readers must handle null entries until a
        /// value is stored. It is visible across the assembly, unlike the private A2DA_SetPara.
        /// </summary>
        internal string[] A2DA_GetPara = new string[3000];

        private BasicSetting A2DA_CFBasicSet = new BasicSetting();

        private LanguageClass A2DA_Lan = new LanguageClass(); // 语言

        /// <summary>
        /// Fixed at 100 slots, each null until assigned.
        /// </summary>
        private string[] A2DA_LanValue_Array = new string[100];

        private MSG A2DA_MSG = new MSG();

        private RadioInfo A2DA_RadioInfo = new RadioInfo();

        private BasicParameter A2DA_BasicPara = new BasicParameter(); // 基本参数结构体

        /// <summary>
        /// Same length as A2DA_GetPara but private to the form. All slots start as null.
        /// </summary>
        private string[] A2DA_SetPara = new string[3000];

        private List<OutBox> A2DA_SMS_OutBox = new List<OutBox>();

        private DataGridViewTextBoxEditingControl A2DA_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();

        private List<InBox> A2DA_SMS_InBox = new List<InBox>();

        public List<ScanList> A2DA_ScanList = new List<ScanList>();

        public ProgramKey A2DA_ProgramKey = new ProgramKey();

        private Tone_LED A2DA_Tone_LED = new Tone_LED();

        public List<OneTouch> A2DA_OneKeySet = new List<OneTouch>();

        private DataGridViewTextBoxEditingControl A2DA_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();

        /// <summary>
        /// The string passed to the DataTable constructor becomes its TableName. The table starts
        /// with no columns or rows, so columns must be defined before rows can hold data.
        /// </summary>
        private DataTable dt_DigitalContact = new DataTable("DigitalContact");

        private DataTable dt_InBox = new DataTable("InBox");

        private DataTable dt_OneKeySet = new DataTable("OneKeySet");

        private DataTable dt_OutBox = new DataTable("OutBox");

        /// <summary>
        /// Prompt text is kept in non-readonly fields with a literal default, so each string can be
        /// replaced at run time.
        /// </summary>
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";

        private string Hint = "提示信息";

        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        public A2DAForm()
        {
            // Must run first, because the event wiring and init steps below use designer controls
            // that are assigned only here; wiring before it would dereference null fields.
            InitializeComponent();
            // Runs before every init step, so value changes those steps make on combo boxes, check
            // boxes or text boxes raise handlers that are already subscribed.
            FM2RegistEvent();
            FM2Init();
            A2DA_OneKeySet_Init();
            A2DA_ScanList_Init();
            A2DA_DigitalContact_Init();
            A2DA_SMSSetting_Init();
            A2DA_ChInfo_Init();
            // Placed after all the list, table and setting init calls above and before every
            // component-init call below.
            A2DA_Read_DataFile();
            UpdataCallTableContact();
            A2DA_BasicPara_ComponentInit();
            A2DA_CFRXGRPList_ComponentInit();
            A2DA_ChInfo_ComponentInit();
            A2DA_DLDPL_ComponentInit();
            A2DA_ZoneUIDis();
            // Last step: it passes the value currently held in g_A2DA_SelectTreeNo, after the zone
            // display has been set up on the previous line.
            A2DA_UIDis(g_A2DA_SelectTreeNo);
        }

        /// <summary>
        /// Subscribes a few form-level and service-field handlers directly, then calls one
        /// registration method per settings area.
        /// </summary>
        private void FM2RegistEvent()
        {
            // FormClosing is raised before FormClosed, and its handler can cancel the close
            // through the event args. FormClosed is raised only after the form has closed.
            FormClosed += A2DAForm_FormClosed;
            FormClosing += A2DAForm_FormClosing;
            // TextChanged fires on each edit, including assignments to Text, so the handler also
            // runs when code fills the box.
            textBox_ServicePWd.TextChanged += textBox_ServicePWd_TextChanged;
            // Leave fires once, when focus moves off the box, whereas KeyPress and TextChanged
            // fire for each keystroke or edit.
            richTextBox_ServiceInfo.Leave += richTextBox_ServiceInfo_Leave;
            richTextBox_ServiceInfo.KeyPress += richTextBox_ServiceInfo_KeyPress;
            richTextBox_ServiceInfo.TextChanged += richTextBox_ServiceInfo_TextChanged;
            A2DA_BasicPara_RegistEvent();
            A2DA_Tone_Led_RegistEvent();
            A2DA_ScanList_RegistEvent();
            A2DA_ProgramKey_RegistEvent();
            A2DA_CFBasicSet_RegistEvent();
            A2DA_DigitalContact_RegistEvent();
            A2DA_RXGRPList_RegistEvent();
            A2DA_SMSSetting_RegistEvent();
            A2DA_ChInfo_RegistEvent();
            A2DA_CancelFocus_RegistEvent();
        }

        /// <summary>
        /// Attaches the single handler panel_Show_Click to the Click event of the form and of each
        /// listed panel, split panel, label and group box, so clicking any of them runs the same
        /// code.
        /// </summary>
        private void A2DA_CancelFocus_RegistEvent()
        {
            Control[] focusTargets =
            {
                this,
                splitContainer2.Panel1,
                label_TreeName,
                panel_Show,
                panel_RadioInfo,
                panel_BasicPara,
                panel_BPToneLed,
                panel_Scan,
                panel_ProgKey,
                panel_CFBasicSetting,
                panel_DigitalContact,
                panel_RecGroup,
                panel_SMSSetting,
                panel_ChanInfo,
                panel_UserDefPL,
                panel_UserDefDPL,
                groupBox_Tone,
                groupBox_Led,
                groupBox_ShortPress,
                groupBox_LongPress,
                groupBox_GeneralData,
                groupBox_AnalogData,
                groupBox_DigitalData
            };
            // A click on a child control inside one of these containers raises the child's own
            // Click, not the container's. The handler therefore runs only for clicks that land
            // directly on a listed control.
            foreach (Control target in focusTargets)
            {
                target.Click += panel_Show_Click;
            }
            // CellClick fires for any cell click, including header cells, where the row or column
            // index passed in is -1.
            dataGridView_OutBox.CellClick += dataGridView_OutBox_CellClick;
        }

        /// <summary>
        /// Text boxes get KeyPress and Leave, while each combo box gets SelectedIndexChanged,
        /// KeyPress and KeyDown. For one keystroke KeyDown fires before KeyPress, and setting
        /// SuppressKeyPress in KeyDown stops KeyPress from firing.
        /// </summary>
        private void A2DA_BasicPara_RegistEvent()
        {
            textBox_VerifyPWd.KeyPress += textBox_VerifyPWd_KeyPress;
            textBox_VerifyPWd.Leave += textBox_VerifyPWd_Leave;
            textBox_CodePlugPWd.KeyPress += textBox_CodePlugPWd_KeyPress;
            textBox_CodePlugPWd.Leave += textBox_CodePlugPWd_Leave;
            textBox_PwOnContent.Leave += textBox_PwOnContent_Leave;
            textBox_PwOnContent.KeyPress += textBox_PwOnContent_KeyPress;
            textBox_PwOnContent.TextChanged += textBox_PwOnContent_TextChanged;
            // Unlike the other text boxes in this group, this one also gets KeyDown, which sees
            // keys such as arrows and Delete that KeyPress never reports.
            textBox_VoxDelayTime.KeyPress += textBox_VoxDelayTime_KeyPress;
            textBox_VoxDelayTime.Leave += textBox_VoxDelayTime_Leave;
            textBox_VoxDelayTime.KeyDown += textBox_VoxDelayTime_KeyDown;

            // SelectedIndexChanged fires both for user picks and when code sets SelectedIndex,
            // including setting it to -1.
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

            // The only button wired in this group. Click fires on a mouse click and also on Enter
            // or Space while the button has focus.
            button_DelRecord.Click += button_DelRecord_Click;
        }

        /// <summary>
        /// CheckedChanged fires whenever Checked flips, whether from a user click or an assignment,
        /// but not when Checked is assigned its current value.
        /// </summary>
        private void A2DA_Tone_Led_RegistEvent()
        {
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

            // The two combo boxes here get the same three-event set used in the basic-parameter
            // group.
            comboBox_VoicePrompt.SelectedIndexChanged += comboBox_VoicePrompt_SelectedIndexChanged;
            comboBox_VoicePrompt.KeyPress += comboBox_VoicePrompt_KeyPress;
            comboBox_VoicePrompt.KeyDown += comboBox_VoicePrompt_KeyDown;

            comboBox_ToneModel.SelectedIndexChanged += comboBox_ToneModel_SelectedIndexChanged;
            comboBox_ToneModel.KeyPress += comboBox_ToneModel_KeyPress;
            comboBox_ToneModel.KeyDown += comboBox_ToneModel_KeyDown;
        }

        /// <summary>
        /// Six combo boxes get the three-event set, while the member list box and the add and
        /// remove buttons get one handler each.
        /// </summary>
        private void A2DA_ScanList_RegistEvent()
        {
            comboBox_ScanModel.SelectedIndexChanged += comboBox_ScanModel_SelectedIndexChanged;
            comboBox_ScanModel.KeyPress += comboBox_ScanModel_KeyPress;
            comboBox_ScanModel.KeyDown += comboBox_ScanModel_KeyDown;

            comboBox_TxDesCH.SelectedIndexChanged += comboBox_TxDesCH_SelectedIndexChanged;
            comboBox_TxDesCH.KeyPress += comboBox_TxDesCH_KeyPress;
            comboBox_TxDesCH.KeyDown += comboBox_TxDesCH_KeyDown;

            comboBox_PriorityCH.SelectedIndexChanged += comboBox_PriorityCH_SelectedIndexChanged;
            comboBox_PriorityCH.KeyPress += comboBox_PriorityCH_KeyPress;
            comboBox_PriorityCH.KeyDown += comboBox_PriorityCH_KeyDown;

            comboBox_SpecifiedCH.SelectedIndexChanged += comboBox_SpecifiedCH_SelectedIndexChanged;
            comboBox_SpecifiedCH.KeyPress += comboBox_SpecifiedCH_KeyPress;
            comboBox_SpecifiedCH.KeyDown += comboBox_SpecifiedCH_KeyDown;

            comboBox_StayTime.SelectedIndexChanged += comboBox_StayTime_SelectedIndexChanged;
            comboBox_StayTime.KeyPress += comboBox_StayTime_KeyPress;
            comboBox_StayTime.KeyDown += comboBox_StayTime_KeyDown;

            comboBox_PrioScanTime.SelectedIndexChanged += comboBox_PrioScanTime_SelectedIndexChanged;
            comboBox_PrioScanTime.KeyPress += comboBox_PrioScanTime_KeyPress;
            comboBox_PrioScanTime.KeyDown += comboBox_PrioScanTime_KeyDown;

            comboBox_ResumeDelay.SelectedIndexChanged += comboBox_ResumeDelay_SelectedIndexChanged;
            comboBox_ResumeDelay.KeyPress += comboBox_ResumeDelay_KeyPress;
            comboBox_ResumeDelay.KeyDown += comboBox_ResumeDelay_KeyDown;

            // Fires as the list selection moves, including when the index becomes -1 because
            // nothing is selected.
            listBox_CHMember.SelectedIndexChanged += listBox_CHMember_SelectedIndexChanged;
            button_ScanAdd.Click += button_ScanAdd_Click;
            button_ScanRemove.Click += button_ScanRemove_Click;
        }

        /// <summary>
        /// Wires the key-setting grid, the call combo boxes and the key-assignment combo boxes.
        /// Every combo box gets SelectedIndexChanged, KeyDown and KeyPress.
        /// </summary>
        private void A2DA_ProgramKey_RegistEvent()
        {
            // CellEnter and CellLeave fire as the current cell moves in and out, whether or not
            // editing starts. CellEndEdit fires only when an edit ends, either committed or
            // cancelled.
            dataGridView_OneKeySet.CellEnter += dataGridView_OneKeySet_CellEnter;
            dataGridView_OneKeySet.CellLeave += dataGridView_OneKeySet_CellLeave;
            dataGridView_OneKeySet.CellEndEdit += dataGridView_OneKeySet_CellEndEdit;
            // RowPostPaint runs after each visible row is painted and repeats on every repaint, so
            // its handler can draw over finished rows.
            dataGridView_OneKeySet.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
            // Raised each time a cell enters edit mode. The grid typically reuses one editing
            // control across cells, so events attached to that control persist between edits.
            dataGridView_OneKeySet.EditingControlShowing += dataGridView_OneKeySet_EditingControlShowing;

            // All four SelectedIndexChanged handlers are registered first and the key handlers
            // after. Subscription order across different events does not change when each one
            // fires.
            comboBox_CallMode.SelectedIndexChanged += comboBox_CallMode_SelectedIndexChanged;
            comboBox_CallTable.SelectedIndexChanged += comboBox_CallTable_SelectedIndexChanged;
            comboBox_CallType.SelectedIndexChanged += comboBox_CallType_SelectedIndexChanged;
            comboBox_SMS.SelectedIndexChanged += comboBox_SMS_SelectedIndexChanged;
            comboBox_CallMode.KeyDown += comboBox_CallMode_KeyDown;
            comboBox_CallMode.KeyPress += comboBox_CallMode_KeyPress;
            comboBox_CallTable.KeyDown += comboBox_CallTable_KeyDown;
            comboBox_CallTable.KeyPress += comboBox_CallTable_KeyPress;
            comboBox_CallType.KeyDown += comboBox_CallType_KeyDown;
            comboBox_CallType.KeyPress += comboBox_CallType_KeyPress;
            comboBox_SMS.KeyDown += comboBox_SMS_KeyDown;
            comboBox_SMS.KeyPress += comboBox_SMS_KeyPress;
            // comboBox_CallTable is the only combo box here with mouse, DrawItem and
            // DropDownClosed handlers. DrawItem is raised only when its DrawMode is owner-drawn,
            // and DropDownClosed fires when the list closes whether or not the selection changed.
            comboBox_CallTable.MouseMove += comboBox_CallTable_MouseMove;
            comboBox_CallTable.MouseLeave += comboBox_CallTable_MouseLeave;
            comboBox_CallTable.DrawItem += comboBox_CallTable_DrawItem;
            comboBox_CallTable.DropDownClosed += comboBox_CallTable_DropDownClosed;

            // From here on, KeyDown is registered before KeyPress. At run time the order is
            // KeyDown then KeyPress either way.
            comboBox_LongKeyTime.SelectedIndexChanged += comboBox_LongKeyTime_SelectedIndexChanged;
            comboBox_LongKeyTime.KeyDown += comboBox_LongKeyTime_KeyDown;
            comboBox_LongKeyTime.KeyPress += comboBox_LongKeyTime_KeyPress;

            comboBox_HomeKey.SelectedIndexChanged += comboBox_HomeKey_SelectedIndexChanged;
            comboBox_HomeKey.KeyDown += comboBox_HomeKey_KeyDown;
            comboBox_HomeKey.KeyPress += comboBox_HomeKey_KeyPress;

            // The two set-key combo boxes and the SP and LP combo boxes below each get the
            // identical three-event set, each with its own handlers.
            comboBox_SetKeyOne.SelectedIndexChanged += comboBox_SetKeyOne_SelectedIndexChanged;
            comboBox_SetKeyOne.KeyDown += comboBox_SetKeyOne_KeyDown;
            comboBox_SetKeyOne.KeyPress += comboBox_SetKeyOne_KeyPress;

            comboBox_SetKeyTwo.SelectedIndexChanged += comboBox_SetKeyTwo_SelectedIndexChanged;
            comboBox_SetKeyTwo.KeyDown += comboBox_SetKeyTwo_KeyDown;
            comboBox_SetKeyTwo.KeyPress += comboBox_SetKeyTwo_KeyPress;

            comboBox_SPSB1.SelectedIndexChanged += comboBox_SPSB1_SelectedIndexChanged;
            comboBox_SPSB1.KeyDown += comboBox_SPSB1_KeyDown;
            comboBox_SPSB1.KeyPress += comboBox_SPSB1_KeyPress;

            comboBox_SPSB2.SelectedIndexChanged += comboBox_SPSB2_SelectedIndexChanged;
            comboBox_SPSB2.KeyDown += comboBox_SPSB2_KeyDown;
            comboBox_SPSB2.KeyPress += comboBox_SPSB2_KeyPress;

            comboBox_SPA.SelectedIndexChanged += comboBox_SPA_SelectedIndexChanged;
            comboBox_SPA.KeyDown += comboBox_SPA_KeyDown;
            comboBox_SPA.KeyPress += comboBox_SPA_KeyPress;

            comboBox_SPB.SelectedIndexChanged += comboBox_SPB_SelectedIndexChanged;
            comboBox_SPB.KeyDown += comboBox_SPB_KeyDown;
            comboBox_SPB.KeyPress += comboBox_SPB_KeyPress;

            comboBox_SPC.SelectedIndexChanged += comboBox_SPC_SelectedIndexChanged;
            comboBox_SPC.KeyDown += comboBox_SPC_KeyDown;
            comboBox_SPC.KeyPress += comboBox_SPC_KeyPress;

            comboBox_LPSB1.SelectedIndexChanged += comboBox_LPSB1_SelectedIndexChanged;
            comboBox_LPSB1.KeyDown += comboBox_LPSB1_KeyDown;
            comboBox_LPSB1.KeyPress += comboBox_LPSB1_KeyPress;

            comboBox_LPSB2.SelectedIndexChanged += comboBox_LPSB2_SelectedIndexChanged;
            comboBox_LPSB2.KeyDown += comboBox_LPSB2_KeyDown;
            comboBox_LPSB2.KeyPress += comboBox_LPSB2_KeyPress;

            comboBox_LPA.SelectedIndexChanged += comboBox_LPA_SelectedIndexChanged;
            comboBox_LPA.KeyDown += comboBox_LPA_KeyDown;
            comboBox_LPA.KeyPress += comboBox_LPA_KeyPress;

            comboBox_LPB.SelectedIndexChanged += comboBox_LPB_SelectedIndexChanged;
            comboBox_LPB.KeyDown += comboBox_LPB_KeyDown;
            comboBox_LPB.KeyPress += comboBox_LPB_KeyPress;

            comboBox_LPC.SelectedIndexChanged += comboBox_LPC_SelectedIndexChanged;
            comboBox_LPC.KeyDown += comboBox_LPC_KeyDown;
            comboBox_LPC.KeyPress += comboBox_LPC_KeyPress;
        }
    }
}
