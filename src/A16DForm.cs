/*
 * Builds the settings form for the A16D handset. The fields hold the grid tables, parameter
 * objects, lists and read/write buffers that the form's handlers work on. The constructor creates
 * the controls, attaches the event handlers, initializes the list data, loads the stored data file
 * and then fills and shows the interface. Handler wiring is split into one registration method per
 * settings page, all called from FM2RegistEvent. Every combo box wired in this file gets a
 * SelectedIndexChanged, a KeyPress and a KeyDown handler, and many plain containers share the
 * single click handler panel_Show_Click. Because handlers are attached before any data is loaded,
 * later constructor steps that set control values already raise those handlers.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows;
using System.Windows.Forms;
using System.Management;
using System.Security.Permissions;
using System.Data.SQLite;
using System.Data.Common;
using System.Resources;
using PublicClass;


#pragma warning disable 0162   // 去除编译器警告：不可到达的代码(warning CS0162: Unreachable code detected)
namespace SyveTro
{
    /// <summary>
    /// A16D人手台程序设置
    /// </summary>
    public partial class A16DForm : Form
    {
        // 界面表格数据源
        private DataTable dt_OneKeySet = new DataTable("OneKeySet");
        /// <summary>
        /// Like dt_OneKeySet above, each table takes its TableName from the string passed in and
        /// starts empty, with no columns and no rows, so the columns and rows the grids show have
        /// to be added after construction.
        /// </summary>
        private DataTable dt_DigitalContact = new DataTable("DigitalContact");
        private DataTable dt_OutBox = new DataTable("OutBox");
        private DataTable dt_InBox = new DataTable("InBox");

        /// <summary>
        /// Field initializers run before the constructor body, so this object and every other field
        /// initialized with new here already exists when InitializeComponent and the registration
        /// calls run.
        /// </summary>
        private CpsControl A16D_CpsControl = new CpsControl();

        // 语言
        private LanguageClass A16D_Lan = new LanguageClass();
        /// <summary>
        /// Has 100 entries, each null until something assigns it; indices 0 to 99 are valid and any
        /// other index throws IndexOutOfRangeException.
        /// </summary>
        private string[] A16D_LanValue_Array = new string[100];

        // 基本参数
        private BasicParameter A16D_BasicPara = new BasicParameter();
        /// <summary>
        /// A16D_BasicPara and A16D_CFBasicSet are two distinct objects of different types, each
        /// owned by this form and created once per form instance.
        /// </summary>
        private BasicSetting A16D_CFBasicSet = new BasicSetting();

        // 数字通讯录
        public List<DigitalContact> A16D_DigitalContact = new List<DigitalContact>();
        /// <summary>
        /// This only creates a free-standing editing control. Being initialized with new, the field
        /// is never null, but it is not the control a grid actually uses while editing unless code
        /// assigns the grid's editing control to it.
        /// </summary>
        private DataGridViewTextBoxEditingControl A16D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();

        // 收信组表
        public List<Rec_GroList> A16D_CFRXGRPList = new List<Rec_GroList>();

        // 短消息
        private MSG A16D_MSG = new MSG();
        /// <summary>
        /// Both message lists start empty; entries exist only after code adds them, for example
        /// while reading the data file.
        /// </summary>
        private List<OutBox> A16D_SMS_OutBox = new List<OutBox>();
        private List<InBox> A16D_SMS_InBox = new List<InBox>();
        private DataGridViewTextBoxEditingControl A16D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        /// <summary>
        /// These are plain mutable int fields holding 16 and 127, not constants, so code that
        /// compares against them reads whatever value the field holds at that moment.
        /// </summary>
        private int A16D_SMS_MAXNUM = 16;
        private int A16D_SMS_MAXBYTE = 127;

        // 信道信息
        public List<ChannelInfo> A16D_Chinfo = new List<ChannelInfo>();
        /// <summary>
        /// Public like A16D_Chinfo above, so code holding a reference to the form can read or
        /// replace the channel list and this object directly.
        /// </summary>
        public CustomPLDPL A16D_CustomDLDPL = new CustomPLDPL();

        // 读写参数缓存
        internal string[] A16D_GetPara = new string[5000];
        /// <summary>
        /// Two buffers of 5000 strings with every element null at the start; valid indices run from
        /// 0 to 4999. A16D_GetPara is internal, so other types in the same assembly can reach it,
        /// while A16D_SetPara stays private to this form.
        /// </summary>
        private string[] A16D_SetPara = new string[5000];

        // 程控按键
        public ProgramKey A16D_ProgramKey = new ProgramKey();
        /// <summary>
        /// Public and starting empty, so code outside the form can add to, read or replace the
        /// one-touch list.
        /// </summary>
        public List<OneTouch> A16D_OneKeySet = new List<OneTouch>();
        /// <summary>
        /// Same situation as the digital contact editing control: a separate instance created here,
        /// distinct from the control a grid hosts while a cell is being edited.
        /// </summary>
        private DataGridViewTextBoxEditingControl A16D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl();

        // 提示信息
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        /// <summary>
        /// The three message strings are ordinary, non-readonly fields, so code can overwrite their
        /// text at run time; as declared they hold Chinese text.
        /// </summary>
        private string Hint = "提示信息";
        /// <summary>
        /// This text warns that disabling a function that a settable key is mapped to will make
        /// that key ineffective; RecSelKeyMSG above says another key has already selected the
        /// function and asks for a different one.
        /// </summary>
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";

        // 机器信息
        private RadioInfo A16D_RadioInfo = new RadioInfo();

        // 扫描表
        public List<ScanList> A16D_ScanList = new List<ScanList>();

        // 提示音及指示灯
        private Tone_LED A16D_Tone_LED = new Tone_LED();

        /// <summary>
        /// 构造函数
        /// </summary>
        public A16DForm()
        {
            // Has to come first: in the standard designer pattern this creates the controls that
            // the registration and initialization calls below touch, and those calls would hit
            // null controls if it ran later.
            InitializeComponent();   //初始化界面窗口各对象
            // Registration happens once, here. C# events accumulate handlers, so calling
            // FM2RegistEvent a second time would run every handler twice per event. Since this
            // precedes all data loading, any later step that sets SelectedIndex, Checked or Text
            // raises the matching handler.
            FM2RegistEvent();        //注册界面窗口事件函数
            FM2Init();               //窗口初始化

            // The Init calls run before the data file is read, so whatever structures they prepare
            // are already in place when A16D_Read_DataFile fills them.
            A16D_OneKeySet_Init();      //单键设置初始化
            A16D_ScanList_Init();       //扫描表初始化

            A16D_DigitalContact_Init(); //数字通讯录设置初始化

            A16D_SMSSetting_Init();     //短消息设置初始化

            A16D_ChInfo_Init();         //自定义信道信息初值化

            // Everything after this line works from the values loaded here rather than from the
            // initial field defaults.
            A16D_Read_DataFile();        //读取相应文件数据至相应对应数据结构

            // Runs ahead of the component initializers, so those find the call table controls
            // already refreshed.
            UpdataCallTableContact();  //刷新装配表界面控件

            // The four ComponentInit calls come after the data read, so the components they set up
            // can reflect the loaded values.
            A16D_BasicPara_ComponentInit();       //基本参数标签组件初始化
            A16D_CFRXGRPList_ComponentInit();     //收信组表标签组件初始化
            A16D_ChInfo_ComponentInit();          //信道信息标签组件初始化
            A16D_DLDPL_ComponentInit();          //自定义亚音标签组件初始化

            // The display steps come last, once data and components are ready.
            A16D_ZoneUIDis();       // 16 个信道对应控件的显示
            // The page shown at start depends on the value g_A16D_SelectTreeNo holds when the
            // constructor reaches this line.
            A16D_UIDis(g_A16D_SelectTreeNo);
        }

        /// <summary>
        /// 窗口主界面各项事件注册
        /// </summary>
        private void FM2RegistEvent()
        {
            // FormClosing is raised before FormClosed, and its FormClosingEventArgs can cancel the
            // close by setting Cancel. FormClosed runs only after the form has already closed and
            // cannot stop it.
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.A16DForm_FormClosed);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.A16DForm_FormClosing);      // 把控件的检查工作放在窗体关闭里

            // The service password box and service information box are wired directly in this
            // method rather than through one of the per-page registration methods below.
            this.textBox_ServicePWd.TextChanged += new System.EventHandler(this.textBox_ServicePWd_TextChanged);
            // Leave fires when focus moves off the box, KeyPress for each character typed, and
            // TextChanged after every change to Text, including changes made in code or by
            // pasting.
            this.richTextBox_ServiceInfo.Leave += new System.EventHandler(this.richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged += new System.EventHandler(this.richTextBox_ServiceInfo_TextChanged);

            // The registration methods shown below each wire a separate set of controls, so their
            // relative order does not change which handlers run.
            A16D_BasicPara_RegistEvent();
            A16D_Tone_Led_RegistEvent();
            A16D_ScanList_RegistEvent();
            A16D_ProgramKey_RegistEvent();
            A16D_CFBasicSet_RegistEvent();
            A16D_DigitalContact_RegistEvent();
            A16D_RXGRPList_RegistEvent();
            A16D_SMSSetting_RegistEvent();
            A16D_ChInfo_RegistEvent();

            // Wires clicks on containers that have no handler of their own, plus the out-box
            // grid's CellClick.
            A16D_CancelFocus_RegistEvent();
        }

        /// <summary>
        /// 定义处理焦点问题事件
        /// </summary>
        private void A16D_CancelFocus_RegistEvent()
        {
            //不可子控件处理事件
            this.Click += new System.EventHandler(this.panel_Show_Click);
            // A click on a container's empty area raises that container's own Click, not a
            // child's. Pointing the form, the split panel, the title label, the settings panels
            // and the group boxes at panel_Show_Click therefore gives one handler for clicks that
            // land outside any input control.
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

            // The tone and LED group boxes, the short- and long-press group boxes and the three
            // data group boxes get the same handler as the panels.
            this.groupBox_Tone.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_Led.Click += new System.EventHandler(this.panel_Show_Click);

            this.groupBox_ShortPress.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_LongPress.Click += new System.EventHandler(this.panel_Show_Click);

            this.groupBox_GeneralData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_AnalogData.Click += new System.EventHandler(this.panel_Show_Click);
            this.groupBox_DigitalData.Click += new System.EventHandler(this.panel_Show_Click);

            //添加一个数字通讯录的部件点击单元表格外事件处理
            this.dataGridView_OutBox.CellClick += new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellClick);
        }

        /// <summary>
        /// 基本参数中添加事件
        /// </summary>
        private void A16D_BasicPara_RegistEvent()
        {
            // 确认密码
            this.textBox_VerifyPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VerifyPWd_KeyPress);
            // KeyPress sees each character before it is inserted and can reject it by setting
            // e.Handled. Leave runs once focus moves away, when the whole entered value is
            // available to check.
            this.textBox_VerifyPWd.Leave += new System.EventHandler(this.textBox_VerifyPWd_Leave);

            // 机密锁密码
            this.textBox_CodePlugPWd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CodePlugPWd_KeyPress);
            this.textBox_CodePlugPWd.Leave += new System.EventHandler(this.textBox_CodePlugPWd_Leave);

            // 开机话语
            this.textBox_PwOnContent.Leave += new System.EventHandler(this.textBox_PwOnContent_Leave);
            // In this method, the power-on text box is the only text box that also gets
            // TextChanged. Pasting does not raise KeyPress per character, so only TextChanged
            // reports text that arrives that way.
            this.textBox_PwOnContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PwOnContent_KeyPress);
            this.textBox_PwOnContent.TextChanged += new System.EventHandler(this.textBox_PwOnContent_TextChanged);

            //发射延时
            this.textBox_VoxDelayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VoxDelayTime_KeyPress);
            // The delay box also gets KeyDown, which reports non-character keys such as the arrows
            // and Delete that KeyPress never sees.
            this.textBox_VoxDelayTime.Leave += new System.EventHandler(this.textBox_VoxDelayTime_Leave);
            this.textBox_VoxDelayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VoxDelayTime_KeyDown);

            // 静噪等级
            this.comboBox_SQLevel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SQLevel_SelectedIndexChanged);
            // From here on, each combo box gets the same three handlers: SelectedIndexChanged for
            // the chosen item, and KeyPress plus KeyDown for keyboard input. WinForms raises
            // KeyDown before KeyPress for a key press, whatever order the handlers are added in.
            this.comboBox_SQLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SQLevel_KeyPress);
            this.comboBox_SQLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SQLevel_KeyDown);

            // 省电模式
            this.comboBox_SBatModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SBatModel_SelectedIndexChanged);
            this.comboBox_SBatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SBatModel_KeyPress);
            this.comboBox_SBatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SBatModel_KeyDown);

            // 省电延时
            this.comboBox_SBatDelay.SelectedIndexChanged += new System.EventHandler(this.comboBox_SBatDelay_SelectedIndexChanged);
            this.comboBox_SBatDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SBatDelay_KeyDown);

            //背光
            this.comboBox_BackLight.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BackLight_KeyDown);

            //背光时长
            this.comboBox_BackLightTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLightTime_SelectedIndexChanged);
            this.comboBox_BackLightTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLightTime_KeyPress);
            this.comboBox_BackLightTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BackLightTime_KeyDown);

            // 键盘锁定
            this.comboBox_KeyLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_KeyLock_SelectedIndexChanged);
            // Each setting has its own handler methods, so changing one combo box's handling does
            // not affect the neighbouring ones.
            this.comboBox_KeyLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_KeyLock_KeyDown);

            //逆向重复
            this.comboBox_ReverseBurst.SelectedIndexChanged += new System.EventHandler(this.comboBox_ReverseBurst_SelectedIndexChanged);
            this.comboBox_ReverseBurst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ReverseBurst_KeyDown);

            // 菜单返回时间
            this.comboBox_MenuReTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_MenuReTime_SelectedIndexChanged);
            this.comboBox_MenuReTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MenuReTime_KeyPress);
            this.comboBox_MenuReTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MenuReTime_KeyDown);

            // 菜单语言设置
            this.comboBox_MenuLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBox_MenuLanguage_SelectedIndexChanged);
            this.comboBox_MenuLanguage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MenuLanguage_KeyDown);

            //远程监护
            this.comboBox_RemoteMonitor.SelectedIndexChanged += new System.EventHandler(this.comboBox_RemoteMonitor_SelectedIndexChanged);
            this.comboBox_RemoteMonitor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RemoteMonitor_KeyDown);

            //录音待机
            this.comboBox_RecordingStandby.SelectedIndexChanged += new System.EventHandler(this.comboBox_RecordingStandby_SelectedIndexChanged);
            this.comboBox_RecordingStandby.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RecordingStandby_KeyPress);
            this.comboBox_RecordingStandby.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RecordingStandby_KeyDown);

            // ESC键警报
            this.comboBox_ESCAlert.SelectedIndexChanged += new System.EventHandler(this.comboBox_ESCAlert_SelectedIndexChanged);
            this.comboBox_ESCAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ESCAlert_KeyDown);

            //  抗干扰
            this.comboBox_Interfer.SelectedIndexChanged += new System.EventHandler(this.comboBox_Interfer_SelectedIndexChanged);
            this.comboBox_Interfer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Interfer_KeyDown);

            //  开机显示
            this.comboBox_OnDisplay.SelectedIndexChanged += new System.EventHandler(this.comboBox_OnDisplay_SelectedIndexChanged);
            this.comboBox_OnDisplay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_OnDisplay_KeyPress);
            this.comboBox_OnDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_OnDisplay_KeyDown);

            //  TOT
            this.comboBox_TOT.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOT_SelectedIndexChanged);
            // TOT, TOT warning, TOT rekey and TOT reset are four independent combo boxes with
            // separate handlers. Nothing in this wiring ties their values together; any dependency
            // between them would have to live in the handlers.
            this.comboBox_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOT_KeyPress);
            this.comboBox_TOT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOT_KeyDown);

            //  TOT预警
            this.comboBox_TOTWarning.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTWarning_SelectedIndexChanged);
            this.comboBox_TOTWarning.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTWarning_KeyDown);

            //  TOTReKey
            this.comboBox_TOTReKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTReKey_SelectedIndexChanged);
            this.comboBox_TOTReKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTReKey_KeyPress);
            this.comboBox_TOTReKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTReKey_KeyDown);

            //  TOT复位
            this.comboBox_TOTReset.SelectedIndexChanged += new System.EventHandler(this.comboBox_TOTReset_SelectedIndexChanged);
            this.comboBox_TOTReset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TOTReset_KeyDown);

            // VOX
            this.comboBox_VOX.SelectedIndexChanged += new System.EventHandler(this.comboBox_VOX_SelectedIndexChanged);
            this.comboBox_VOX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VOX_KeyPress);
            this.comboBox_VOX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VOX_KeyDown);

            // VOXSensit
            this.comboBox_VOXSensit.SelectedIndexChanged += new System.EventHandler(this.comboBox_VOXSensit_SelectedIndexChanged);
            this.comboBox_VOXSensit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VOXSensit_KeyPress);
            this.comboBox_VOXSensit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VOXSensit_KeyDown);

            //  录音管理中的录音清除按键
            this.button_DelRecord.Click += new System.EventHandler(this.button_DelRecord_Click);

            // 按键音、上电提示音、电池低电提示音、优先呼叫提示音、群组呼叫提示音（音调选择不做设置只做显示）
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // checkBox3, checkBox4 and checkBox5 each get their own CheckedChanged handler.
            // CheckedChanged also fires when code sets Checked, not only when the user clicks.
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
        }
        /// <summary>
        /// 提示音及指示灯设置事件
        /// </summary>
        private void A16D_Tone_Led_RegistEvent()
        {
            // 提示音复选按键
            this.checkBox_Tone.CheckedChanged += new System.EventHandler(this.checkBox_Tone_CheckedChanged);

            // 上电提示音按键
            this.checkBox_PwOn.CheckedChanged += new System.EventHandler(this.checkBox_PwOn_CheckedChanged);

            // 电池电量低时播放提示音按键
            this.checkBox_BatLowTone.CheckedChanged += new System.EventHandler(this.checkBox_BatLowTone_CheckedChanged);
            
            // 按键音上标按键
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_KeyTone_CheckedChanged);

            // 优先呼叫提示音按键
            this.checkBox_PriCall.CheckedChanged += new System.EventHandler(this.checkBox_PriCall_CheckedChanged);

            //  群组呼叫提示音按键
            this.checkBox_GroCall.CheckedChanged += new System.EventHandler(this.checkBox_GroCall_CheckedChanged);

            // 通话结束提示音按键
            this.checkBox_CallEndTone.CheckedChanged += new System.EventHandler(this.checkBox_CallEndTone_CheckedChanged);

            // 通话空闲提示音按键
            this.checkBox_ConvEndTone.CheckedChanged += new System.EventHandler(this.checkBox_ConvEndTone_CheckedChanged);

            // 短消息提示音按键
            this.checkBox_SMSTone.CheckedChanged += new System.EventHandler(this.checkBox_SMSTone_CheckedChanged);

            // 所有指示灯按键
            this.checkBox_AllLed.CheckedChanged += new System.EventHandler(this.checkBox_AllLed_CheckedChanged);

            // 发射指示灯按键
            this.checkBox_TxLed.CheckedChanged += new System.EventHandler(this.checkBox_TxLed_CheckedChanged);

            // 接收指示灯按键
            this.checkBox_RxLed.CheckedChanged += new System.EventHandler(this.checkBox_RxLed_CheckedChanged);

            // 扫描指示灯按键
            this.checkBox_ScanLed.CheckedChanged += new System.EventHandler(this.checkBox_ScanLed_CheckedChanged);

            // 低电量指示灯按键
            this.checkBox_BatLowLed.CheckedChanged += new System.EventHandler(this.checkBox_BatLowLed_CheckedChanged);

            // 语音提示
            this.comboBox_VoicePrompt.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoicePrompt_SelectedIndexChanged);
            // These are the only two combo boxes on the tone and LED page. Like those on the
            // basic-parameter page, they get the KeyPress and KeyDown pair as well as
            // SelectedIndexChanged.
            this.comboBox_VoicePrompt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoicePrompt_KeyDown);

            // 音调方式
            this.comboBox_ToneModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ToneModel_SelectedIndexChanged);
            this.comboBox_ToneModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ToneModel_KeyDown);
        }

        /// <summary>
        /// 扫描表事件
        /// </summary>
        private void A16D_ScanList_RegistEvent()
        {
            // 扫描模式
           this.comboBox_ScanModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_ScanModel_SelectedIndexChanged);
            // The scan page wires seven combo boxes, from scan mode through resume delay, each
            // with the same three handlers.
            this.comboBox_ScanModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ScanModel_KeyPress);
            this.comboBox_ScanModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ScanModel_KeyDown);
            
            // 发射插队信道
            this.comboBox_TxDesCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxDesCH_SelectedIndexChanged);
            this.comboBox_TxDesCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxDesCH_KeyDown);

            // 优先扫描信道
            this.comboBox_PriorityCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_PriorityCH_SelectedIndexChanged);
            this.comboBox_PriorityCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PriorityCH_KeyDown);

            // 指定信道定时切换
            this.comboBox_SpecifiedCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_SpecifiedCH_SelectedIndexChanged);
            this.comboBox_SpecifiedCH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SpecifiedCH_KeyDown);

            // 指定信道停留时间
            this.comboBox_StayTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_StayTime_SelectedIndexChanged);
            this.comboBox_StayTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_StayTime_KeyDown);

            // 优先扫描间隔
            this.comboBox_PrioScanTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrioScanTime_SelectedIndexChanged);
            this.comboBox_PrioScanTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PrioScanTime_KeyPress);

            // 扫描恢复延时
            this.comboBox_ResumeDelay.SelectedIndexChanged += new System.EventHandler(this.comboBox_ResumeDelay_SelectedIndexChanged);
            // The KeyDown handler for comboBox_PrioScanTime is attached here, after the
            // resume-delay SelectedIndexChanged. Registration order across different controls does
            // not affect which handler a control's event calls.
            this.comboBox_PrioScanTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PrioScanTime_KeyDown);
            this.comboBox_ResumeDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ResumeDelay_KeyDown);
            
            // 添加扫描表的ListBox中的信道号
            this.listBox_CHMember.SelectedIndexChanged += new System.EventHandler(this.listBox_CHMember_SelectedIndexChanged);

            // 设置选中其中信道至列表中
            this.button_ScanAdd.Click += new System.EventHandler(this.button_ScanAdd_Click);

            // 从列表中移除选中信道
            this.button_ScanRemove.Click += new System.EventHandler(this.button_ScanRemove_Click);
        }

        /// <summary>
        /// 程控按键事件函数
        /// </summary>
        private void A16D_ProgramKey_RegistEvent()
        {
            //单键设置
            this.dataGridView_OneKeySet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            // CellEnter and CellLeave bracket each visit to a cell. CellEndEdit fires only when
            // edit mode ends, so a handler there sees the cell after the edit is committed or
            // cancelled.
            this.dataGridView_OneKeySet.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            this.dataGridView_OneKeySet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            // RowPostPaint runs after each row has been painted, so anything drawn in it appears
            // on top of the row's own content.
            this.dataGridView_OneKeySet.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // EditingControlShowing is raised each time a cell enters edit mode and exposes the
            // editing control through e.Control. The grid reuses that control across cells, so
            // handlers attached to it there accumulate unless they are removed first.
            this.dataGridView_OneKeySet.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);

            // CallMode模式
            this.comboBox_CallMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallMode_SelectedIndexChanged);
            // 装配表选择
            this.comboBox_CallTable.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallTable_SelectedIndexChanged);
            //呼叫方式（单呼/群呼）
            this.comboBox_CallType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallType_SelectedIndexChanged);
            //短消息表选择
            this.comboBox_SMS.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMS_SelectedIndexChanged);

            //增加 按键支持上下健和Enter键选择的功能
            this.comboBox_CallMode.KeyDown += new KeyEventHandler(this.comboBox_CallMode_KeyDown);
            this.comboBox_CallMode.KeyPress += new KeyPressEventHandler(this.comboBox_CallMode_KeyPress);
            // comboBox_CallTable gets more handlers than any other combo box in this file: this
            // key pair plus MouseMove, MouseLeave, DrawItem and DropDownClosed below.
            this.comboBox_CallTable.KeyDown += new KeyEventHandler(this.comboBox_CallTable_KeyDown);
            this.comboBox_CallTable.KeyPress += new KeyPressEventHandler(this.comboBox_CallTable_KeyPress);
            this.comboBox_CallType.KeyDown += new KeyEventHandler(this.comboBox_CallType_KeyDown);
            this.comboBox_CallType.KeyPress += new KeyPressEventHandler(this.comboBox_CallType_KeyPress);
            this.comboBox_SMS.KeyDown += new KeyEventHandler(this.comboBox_SMS_KeyDown);
            this.comboBox_SMS.KeyPress += new KeyPressEventHandler(this.comboBox_SMS_KeyPress);
            //增加当鼠标点击到comboBox_CallTable控件时，把鼠标点击到的条目详细列表显示，离开控件后隐藏(包括下拉框的子项)
            this.comboBox_CallTable.MouseMove += new MouseEventHandler(this.comboBox_CallTable_MouseMove);
            this.comboBox_CallTable.MouseLeave += new EventHandler(this.comboBox_CallTable_MouseLeave);
            // DrawItem is raised only when the combo box's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable; with the default Normal mode this handler never runs.
            this.comboBox_CallTable.DrawItem += new DrawItemEventHandler(this.comboBox_CallTable_DrawItem);//重新绘制特定的项
            //增加在drpBoxContact_Name下拉框关闭（隐藏）后释放（清除）最后鼠标所指
            //项，解决了点击控件右侧的下拉箭之后显示框鼠标划过后再点击会显示的问题.
            this.comboBox_CallTable.DropDownClosed += new EventHandler(this.comboBox_CallTable_DropDownClosed);

            //长按键时间
            this.comboBox_LongKeyTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_LongKeyTime_SelectedIndexChanged);
            // Here KeyDown is added before KeyPress, the reverse of the basic-parameter page; the
            // order in which the events are raised stays the same either way.
            this.comboBox_LongKeyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LongKeyTime_KeyDown);
            this.comboBox_LongKeyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LongKeyTime_KeyPress);

            // 置定制作键１
           this.comboBox_SetKeyOne.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyOne_SelectedIndexChanged);
            
            // Thirteen key-assignment combo boxes follow, from the two custom keys and the Home
            // key through the short- and long-press keys, each with its own three handlers.
            this.comboBox_SetKeyOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyOne_KeyDown);
            this.comboBox_SetKeyOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyOne_KeyPress);
            // 置定制作键２
            this.comboBox_SetKeyTwo.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyTwo_SelectedIndexChanged);
            
            this.comboBox_SetKeyTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyTwo_KeyDown);
            this.comboBox_SetKeyTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyTwo_KeyPress);
            // HOME键
            this.comboBox_HomeKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_HomeKey_SelectedIndexChanged);
            this.comboBox_HomeKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_HomeKey_KeyDown);
            this.comboBox_HomeKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_HomeKey_KeyPress);
            // 短按１(上)
            this.comboBox_SPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB1_SelectedIndexChanged);
            // The short-press boxes SPSB1, SPSB2, SPA, SPB and SPC and the long-press boxes LPSB1
            // to LPC come five to a group. They pair up with the short- and long-press group boxes
            // that share the panel click handler.
            this.comboBox_SPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB1_KeyDown);
            this.comboBox_SPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB1_KeyPress);
            // 短按２(下)
            this.comboBox_SPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB2_SelectedIndexChanged);
            this.comboBox_SPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB2_KeyDown);
            this.comboBox_SPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB2_KeyPress);
            // 短按Ａ
            this.comboBox_SPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPA_SelectedIndexChanged);
            this.comboBox_SPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPA_KeyDown);
            this.comboBox_SPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPA_KeyPress);
            // 短按Ｂ
            this.comboBox_SPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPB_SelectedIndexChanged);
            this.comboBox_SPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPB_KeyDown);
            this.comboBox_SPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPB_KeyPress);
            // 短按Ｃ
            this.comboBox_SPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPC_SelectedIndexChanged);
            this.comboBox_SPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPC_KeyDown);
            this.comboBox_SPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPC_KeyPress);
            // 长按１(上)
            this.comboBox_LPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB1_SelectedIndexChanged);
            this.comboBox_LPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB1_KeyDown);
            this.comboBox_LPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB1_KeyPress);
            // 长按２(下)
            this.comboBox_LPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB2_SelectedIndexChanged);
            this.comboBox_LPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB2_KeyDown);
            this.comboBox_LPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB2_KeyPress);
            // 长按Ａ
            this.comboBox_LPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPA_SelectedIndexChanged);
            this.comboBox_LPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPA_KeyDown);
            this.comboBox_LPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPA_KeyPress);
            // 长按Ｂ
            this.comboBox_LPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPB_SelectedIndexChanged);
            this.comboBox_LPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPB_KeyDown);
            this.comboBox_LPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPB_KeyPress);
            // 长按Ｃ
            this.comboBox_LPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPC_SelectedIndexChanged);
            this.comboBox_LPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPC_KeyDown);
            this.comboBox_LPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPC_KeyPress);
            // 数字键盘锁定
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
        }
    }
}
