/*
 * A Windows Forms editor for a two-way radio's configuration: it holds each settings section in
 * memory (one-touch calls, digital contacts, receive groups, SMS inbox and outbox, channels, user
 * tones, scan lists, tones and LEDs, programmable keys) as lists, objects and DataTables for its
 * grids. The constructor fixes the order of use: build the controls, attach every event handler,
 * set up each section, read the data file, bind the call table, copy values into the controls,
 * then show the page for the selected tree node. Handler registration is split into one method per
 * page, and each page's controls route their changes to per-control handlers. A single click
 * handler is shared by the form's background containers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Net.Sockets;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        //表格数据源
        DataTable dt_OneKeySet = new DataTable("OneKeySet"); //一键呼叫表
        /// <summary>
        /// The name passed to each constructor becomes the table's TableName. Each table starts
        /// with no columns and no rows, so a grid bound to it shows nothing until columns are
        /// added.
        /// </summary>
        DataTable dt_DigitalContact = new DataTable("DigitalContact");//数字通讯录表
        DataTable dt_OutBox = new DataTable("OutBox");//发送箱表
        DataTable dt_InBox = new DataTable("InBox"); //收件箱表

        PublicClass.CpsControl A5D_CpsControl = new PublicClass.CpsControl();//码片控件控制

        LanguageClass A5D_Lan = new LanguageClass();//多国语言
        /// <summary>
        /// The array has exactly 100 slots, all null until assigned. Any index from 0 to 99 is
        /// valid, and index 100 or higher throws IndexOutOfRangeException.
        /// </summary>
        string[] A5D_LanValue_Array = new string[100];//显示的多国语言值

        //节点：“基本参数设置”
        PublicClass.BasicParameter A5D_BasicPara = new PublicClass.BasicParameter();//基本参数
        PublicClass.BasicSetting A5D_CFBasicSet = new PublicClass.BasicSetting();   //基本设置


        //节点：“数字通讯录”

        //数字通讯录成员
        public List<PublicClass.DigitalContact> A5D_DigitalContact = new List<PublicClass.DigitalContact>();//存放通讯录数据
        /// <summary>
        /// This and the other editing-control fields start as new, stand-alone
        /// DataGridViewTextBoxEditingControl objects that belong to no grid. A DataGridView shows
        /// its own editor through EditingControlShowing, so such a field refers to a grid's live
        /// editor only after it is assigned from that event's e.Control.
        /// </summary>
        private DataGridViewTextBoxEditingControl A5D_DigitalContactEditingControl = new DataGridViewTextBoxEditingControl();//光标显示单元格

        //节点：“接收组呼叫”

        //接收组呼叫
        public List<PublicClass.Rec_GroList> A5D_CFRXGRPList = new List<PublicClass.Rec_GroList>();//接收组呼叫


        //节点：“短消息设置”

         //短消息组呼叫信息
        public PublicClass.MSG A5D_MSG = new PublicClass.MSG();

        //短消息发件箱和收件箱
        private List<PublicClass.OutBox> A5D_SMS_OutBox = new List<PublicClass.OutBox>();//短消息发件箱
        /// <summary>
        /// Unlike the public contact, group and channel lists, both mailboxes are private, so only
        /// code of this class can reach them directly.
        /// </summary>
        private List<PublicClass.InBox> A5D_SMS_InBox = new List<PublicClass.InBox>();//短消息收件箱

        //消息内容的单元格控件
        private DataGridViewTextBoxEditingControl A5D_SMSContentEditingControl = new DataGridViewTextBoxEditingControl();
        //消息容量
        int A5D_SMS_MAXNUM = 16; //消息个数最大16条
        /// <summary>
        /// Together with A5D_SMS_MAXNUM these fields bound message storage. For example, 16
        /// messages of at most 127 bytes each take at most 16 × 127 = 2032 content bytes. These are
        /// plain instance fields, not const, so code can change them at runtime.
        /// </summary>
        int A5D_SMS_MAXBYTE = 127;//消息字节最大数目，如果要把最后的字节当做结束符，则最大为126个

        //节点：“信道信息”
        public List<PublicClass.ChannelInfo> A5D_Chinfo = new List<PublicClass.ChannelInfo>();//每个信道的数据结构体

        //节点：“用户定义CTCSS/DCS”
        public PublicClass.CustomPLDPL A5D_CustomDLDPL = new PublicClass.CustomPLDPL();//当前定义的值

        //节点：“编程按键”
        internal string[] A5D_GetPara = new string[3000];//保存读出来的参参数
        /// <summary>
        /// Both arrays have 3000 slots, indices 0 to 2999, and every slot starts null. A5D_GetPara
        /// is internal, so other classes in the same assembly can read it. A5D_SetPara is private
        /// to this class.
        /// </summary>
        private string[] A5D_SetPara = new string[3000];//保存要写入的参数
        //一键呼叫项
        public PublicClass.ProgramKey A5D_ProgramKey = new PublicClass.ProgramKey();
        /// <summary>
        /// This list and dt_OneKeySet are separate objects. A List&lt;T&gt; raises no change
        /// notifications, so adding to or editing this list does not update the table or any grid
        /// by itself.
        /// </summary>
        public List<PublicClass.OneTouch> A5D_OneKeySet = new List<PublicClass.OneTouch>();
        /// <summary>
        /// This holds the same kind of editor as the contact and SMS fields, but for the one-key
        /// grid, whose EditingControlShowing handler is attached in A5D_ProgramKey_RegistEvent.
        /// </summary>
        private DataGridViewTextBoxEditingControl A5D_OneKeySetEditingControl = new DataGridViewTextBoxEditingControl(); //光标单元格类型

        /// <summary>
        /// The four strings hold the Chinese prompt texts. In order they say: a key already has
        /// this function, so choose another; the title "hint"; the matching one-touch list has no
        /// usable function, so the previous choice comes back; a key still uses this function, so
        /// turning it off makes that key ineffective.
        /// </summary>
        private string RecSelKeyMSG = "已经有按键选择了此功能，请选择其它功能！";
        private string Hint = "提示信息";
        private string NotKeyFn = "此选项对应的一键呼叫列表中没有可用功能，返回上一次的选项！";
        private string CancelFnMSG = "有可设按键对应此功能，如果屏蔽此功能将会使按键无效";
        //下载收音机的频率值
        PublicClass.RadioInfo A5D_RadioInfo = new PublicClass.RadioInfo();

        //节点：“扫描列表”
        public List<PublicClass.ScanList> A5D_ScanList = new List<PublicClass.ScanList>();//扫描列表

        //节点：“提示音，信号灯”
        PublicClass.Tone_LED A5D_Tone_LED = new PublicClass.Tone_LED();//信号灯，提示音

        #region 窗体加载和关闭
        //A5D窗体构造函数
        public A5DForm()
        {
            // This call must stay first. The registration below dereferences controls such as
            // treeView1 and textBox_ServicePWd, and any control field still null at that point
            // would throw NullReferenceException.
            InitializeComponent();
            // Handlers are attached before any data is loaded or written into controls. If the
            // *_ComponentInit calls below set a combo box index, a check state or some text, the
            // matching SelectedIndexChanged, CheckedChanged or TextChanged handler runs just as
            // for a user edit, so those handlers must cope with running during construction.
            A5DRegistEvent();//事件注册
            FMA5DInit();

            // The five section initializers run before the data file is read, so the file's values
            // land on structures that are already set up and are not overwritten by a later
            // initializer.
            A5D_OneKeySet_Init();   //一键呼叫初始化
            A5D_ScanList_Init();    //扫描列表初始化
            A5D_DigitalContact_Init();//通讯录初始化
            A5D_SMSSetting_Init();  //短消息设置初始化
            A5D_ChInfo_Init();      //信道信息的初始化

            // The read sits between section setup and binding. As a result, UpdataCallTableContact
            // and the *_ComponentInit calls below work from whatever the read stored, not from the
            // freshly initialized state.
            A5D_Read_DataFile();    //获取配置数据文件里的值

            // The call table is bound before the per-page component setup. This way the controls
            // filled afterwards can already use the bound contact entries.
            UpdataCallTableContact();//把电话列表内容绑定到不同的数据控件上

            A5D_BasicPara_ComponentInit();//基本参数的赋值
            A5D_CFRXGRPList_ComponentInit();//接收组呼叫赋值
            A5D_ChInfo_ComponentInit();//信道信息赋值
            A5D_DLDPL_ComponentInit();//用户定义接收消噪和发射亚音
            // Showing the selected page comes last, after every section's controls have received
            // their values, so the first page the user sees is already filled in.
            A5D_UIDis(g_A5D_SelectTreeNo);
        }

        //事件注册
        private void  A5DRegistEvent()
        {
            // AfterSelect is raised after the selection has changed, so the handler gets the newly
            // selected node in e.Node and can switch the displayed page from it.
            this.treeView1.AfterSelect +=new TreeViewEventHandler(this.treeView1_AfterSelect);//树结点的切换
            // FormClosing is raised first and can stop the close by setting e.Cancel. FormClosed
            // is raised only after closing was not cancelled, so code placed there runs once the
            // window is really going away.
            this.FormClosed +=new FormClosedEventHandler(A5DForm_FormClosed);//强制退出程序
            this.FormClosing +=new FormClosingEventHandler(A5DForm_FormClosing);//退出程序

            // TextChanged is raised for every change to the password text, including text set by
            // code, not only for keystrokes.
            this.textBox_ServicePWd.TextChanged +=new EventHandler(textBox_ServicePWd_TextChanged);//服务密码

            // The three service-info handlers see input at different points. KeyPress sees each
            // typed character before it is inserted, TextChanged sees every change including paste
            // and code, and Leave runs when focus moves on. Pasted text never passes through
            // KeyPress, so only the other two handlers see it.
            this.richTextBox_ServiceInfo.Leave +=new EventHandler(richTextBox_ServiceInfo_Leave);
            this.richTextBox_ServiceInfo.KeyPress +=new KeyPressEventHandler(richTextBox_ServiceInfo_KeyPress);
            this.richTextBox_ServiceInfo.TextChanged +=new EventHandler(richTextBox_ServiceInfo_TextChanged);

            //“基本参数设置”的事件回调函数的注册
            A5D_BasicPara_RegistEvent();

            //“提示音和信号灯设置”
            A5D_Tone_Led_RegistEvent();

            //“扫描列表设置”
            A5D_ScanList_RegistEvent();

            //“编程按键”的注册事件
            A5D_ProgramKey_RegistEvent();

            //“通用设置”的注册事件
            A5D_CFBasicSet_RegistEvent();

            //“数字通讯录”的注册事件
            A5D_DigitalContact_RegistEvent();

            //“接收组呼叫”的注册事件
            A5D_RXGRPList_RegistEvent();

            //“短消息设置”的注册事件
            A5D_SMSSetting_RegistEvent();

            //“信道信息的注册事件”
            A5D_ChInfo_RegistEvent();

            //失去焦点的一些控件
            A5D_CancelFocus_RegistEvent();
        }

        /// <summary>
        /// One handler, panel_Show_Click, is shared by 23 controls: the form itself,
        /// splitContainer2.Panel1, label_TreeName, 13 page panels and 7 group boxes. A container's
        /// Click is raised only for clicks on its own surface, not on a child control, so this
        /// handler runs when the user clicks empty background on any page.
        /// </summary>
        private void A5D_CancelFocus_RegistEvent()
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

            // The group boxes cover large parts of their pages, so they are registered as well.
            // Without them, clicks on a group box's empty area would not reach the shared handler.
            this.groupBox_Tone.Click += new EventHandler(panel_Show_Click);
            this.groupBox_Led.Click += new EventHandler(panel_Show_Click);
            this.groupBox_ShortPress.Click += new EventHandler(panel_Show_Click);
            this.groupBox_LongPress.Click += new EventHandler(panel_Show_Click);
            this.groupBox_GeneralData.Click += new EventHandler(panel_Show_Click);
            this.groupBox_AnalogData.Click += new EventHandler(panel_Show_Click);
            // A new page panel or group box needs its own line here before clicks on its
            // background reach panel_Show_Click.
            this.groupBox_DigitalData.Click += new EventHandler(panel_Show_Click);
           
        }
        //“基本参数设置”的事件回调函数的注册
        private void A5D_BasicPara_RegistEvent()
        {
            // Each password box pairs KeyPress, which sees typed characters before they are
            // inserted, with Leave, which runs when focus moves away. Text pasted into the box
            // skips KeyPress, so only the Leave handler sees it. textBox_PwOnContent also gets
            // TextChanged, which fires on every edit.
            this.textBox_VerifyPWd.KeyPress += new KeyPressEventHandler(textBox_VerifyPWd_KeyPress);//验证密码
            this.textBox_VerifyPWd.Leave += new EventHandler(textBox_VerifyPWd_Leave);
            this.textBox_CodePlugPWd.KeyPress += new KeyPressEventHandler(textBox_CodePlugPWd_KeyPress);//写频密码
            this.textBox_CodePlugPWd.Leave += new EventHandler(textBox_CodePlugPWd_Leave);
            this.textBox_PwOnContent.Leave += new EventHandler(textBox_PwOnContent_Leave);
            this.textBox_PwOnContent.KeyPress += new KeyPressEventHandler(textBox_PwOnContent_KeyPress);
            this.textBox_PwOnContent.TextChanged += new EventHandler(textBox_PwOnContent_TextChanged);
            //声控延时时间
            this.textBox_VoxDelayTime.KeyPress +=new KeyPressEventHandler(textBox_VoxDelayTime_KeyPress);
            this.textBox_VoxDelayTime.Leave +=new EventHandler(textBox_VoxDelayTime_Leave);
            // KeyDown is raised before KeyPress and also reports non-character keys such as
            // Delete, Back and the arrow keys, which KeyPress never receives. Registering both
            // lets this box react to keys that KeyPress alone would miss.
            this.textBox_VoxDelayTime.KeyDown +=new KeyEventHandler(textBox_VoxDelayTime_KeyDown);
            //静噪等级
            this.comboBox_SQLevel.SelectedIndexChanged += new EventHandler(comboBox_SQLevel_SelectedIndexChanged);
            // From here to the end of the method, each combo box gets the same three handlers:
            // SelectedIndexChanged for any change of choice, whether by mouse, keyboard or code,
            // plus KeyPress and KeyDown for keys typed while the box has focus. A new setting on
            // this page should follow the same pattern.
            this.comboBox_SQLevel.KeyPress +=new KeyPressEventHandler(comboBox_SQLevel_KeyPress);
            this.comboBox_SQLevel.KeyDown +=new KeyEventHandler(comboBox_SQLevel_KeyDown);
            //省电模式
            this.comboBox_SBatModel.SelectedIndexChanged +=new EventHandler(comboBox_SBatModel_SelectedIndexChanged);
            this.comboBox_SBatModel.KeyPress +=new KeyPressEventHandler(comboBox_SBatModel_KeyPress);
            this.comboBox_SBatModel.KeyDown +=new KeyEventHandler(comboBox_SBatModel_KeyDown);
            //省电延时
            this.comboBox_SBatDelay.SelectedIndexChanged +=new EventHandler(comboBox_SBatDelay_SelectedIndexChanged);
            this.comboBox_SBatDelay.KeyPress +=new KeyPressEventHandler(comboBox_SBatDelay_KeyPress);
            this.comboBox_SBatDelay.KeyDown +=new KeyEventHandler(comboBox_SBatDelay_KeyDown);
            //背光亮度
            this.comboBox_BackLight.SelectedIndexChanged +=new EventHandler(comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress +=new KeyPressEventHandler(comboBox_BackLight_KeyPress);
            this.comboBox_BackLight.KeyDown +=new KeyEventHandler(comboBox_BackLight_KeyDown);
            //背光时间
            this.comboBox_BackLightTime.SelectedIndexChanged +=new EventHandler(comboBox_BackLightTime_SelectedIndexChanged);
            this.comboBox_BackLightTime.KeyPress +=new KeyPressEventHandler(comboBox_BackLightTime_KeyPress);
            this.comboBox_BackLightTime.KeyDown +=new KeyEventHandler(comboBox_BackLightTime_KeyDown);
            //按键锁定
            this.comboBox_KeyLock.SelectedIndexChanged +=new EventHandler(comboBox_KeyLock_SelectedIndexChanged);
            this.comboBox_KeyLock.KeyPress +=new KeyPressEventHandler(comboBox_KeyLock_KeyPress);
            this.comboBox_KeyLock.KeyDown +=new KeyEventHandler(comboBox_KeyLock_KeyDown);
            //反向强插
            this.comboBox_ReverseBurst.SelectedIndexChanged +=new EventHandler(comboBox_ReverseBurst_SelectedIndexChanged);
            this.comboBox_ReverseBurst.KeyPress +=new KeyPressEventHandler(comboBox_ReverseBurst_KeyPress);
            this.comboBox_ReverseBurst.KeyDown +=new KeyEventHandler(comboBox_ReverseBurst_KeyDown);
            //菜单超时
            this.comboBox_MenuReTime.SelectedIndexChanged +=new EventHandler(comboBox_MenuReTime_SelectedIndexChanged);
            this.comboBox_MenuReTime.KeyPress +=new KeyPressEventHandler(comboBox_MenuReTime_KeyPress);
            this.comboBox_MenuReTime.KeyDown +=new KeyEventHandler(comboBox_MenuReTime_KeyDown);
            //菜单语言
            this.comboBox_MenuLanguage.SelectedIndexChanged +=new EventHandler(comboBox_MenuLanguage_SelectedIndexChanged);
            this.comboBox_MenuLanguage.KeyPress +=new KeyPressEventHandler(comboBox_MenuLanguage_KeyPress);
            this.comboBox_MenuLanguage.KeyDown +=new KeyEventHandler(comboBox_MenuLanguage_KeyDown);
            //远程监视
            this.comboBox_RemoteMonitor.SelectedIndexChanged +=new EventHandler(comboBox_RemoteMonitor_SelectedIndexChanged);
            this.comboBox_RemoteMonitor.KeyPress +=new KeyPressEventHandler(comboBox_RemoteMonitor_KeyPress);
            this.comboBox_RemoteMonitor.KeyDown +=new KeyEventHandler(comboBox_RemoteMonitor_KeyDown);
            //录音待机
            this.comboBox_RecordingStandby.SelectedIndexChanged +=new EventHandler(comboBox_RecordingStandby_SelectedIndexChanged);
            this.comboBox_RecordingStandby.KeyPress +=new KeyPressEventHandler(comboBox_RecordingStandby_KeyPress);
            this.comboBox_RecordingStandby.KeyDown +=new KeyEventHandler(comboBox_RecordingStandby_KeyDown);
            //声光报警
            this.comboBox_ESCAlert.SelectedIndexChanged +=new EventHandler(comboBox_ESCAlert_SelectedIndexChanged);
            this.comboBox_ESCAlert.KeyPress +=new KeyPressEventHandler(comboBox_ESCAlert_KeyPress);
            this.comboBox_ESCAlert.KeyDown +=new KeyEventHandler(comboBox_ESCAlert_KeyDown);
            //驻波干涉
            this.comboBox_Interfer.SelectedIndexChanged +=new EventHandler(comboBox_Interfer_SelectedIndexChanged);
            this.comboBox_Interfer.KeyPress +=new KeyPressEventHandler(comboBox_Interfer_KeyPress);
            this.comboBox_Interfer.KeyDown +=new KeyEventHandler(comboBox_Interfer_KeyDown);
            //信道号显示
            this.comboBox_OnDisplay.SelectedIndexChanged +=new EventHandler(comboBox_OnDisplay_SelectedIndexChanged);
            this.comboBox_OnDisplay.KeyPress +=new KeyPressEventHandler(comboBox_OnDisplay_KeyPress);
            this.comboBox_OnDisplay.KeyDown +=new KeyEventHandler(comboBox_OnDisplay_KeyDown);
            //TOT计时
            this.comboBox_TOT.SelectedIndexChanged +=new EventHandler(comboBox_TOT_SelectedIndexChanged);
            this.comboBox_TOT.KeyPress +=new KeyPressEventHandler(comboBox_TOT_KeyPress);
            this.comboBox_TOT.KeyDown +=new KeyEventHandler(comboBox_TOT_KeyDown);
            //TOT预警
            this.comboBox_TOTWarning.SelectedIndexChanged +=new EventHandler(comboBox_TOTWarning_SelectedIndexChanged);
            this.comboBox_TOTWarning.KeyPress +=new KeyPressEventHandler(comboBox_TOTWarning_KeyPress);
            this.comboBox_TOTWarning.KeyDown +=new KeyEventHandler(comboBox_TOTWarning_KeyDown);
            //TOT禁发时间
            this.comboBox_TOTReKey.SelectedIndexChanged +=new EventHandler(comboBox_TOTReKey_SelectedIndexChanged);
            this.comboBox_TOTReKey.KeyPress +=new KeyPressEventHandler(comboBox_TOTReKey_KeyPress);
            this.comboBox_TOTReKey.KeyDown +=new KeyEventHandler(comboBox_TOTReKey_KeyDown);
            //TOT复位时间
            this.comboBox_TOTReset.SelectedIndexChanged +=new EventHandler(comboBox_TOTReset_SelectedIndexChanged);
            this.comboBox_TOTReset.KeyPress +=new KeyPressEventHandler(comboBox_TOTReset_KeyPress);
            this.comboBox_TOTReset.KeyDown +=new KeyEventHandler(comboBox_TOTReset_KeyDown);
            //声控模式
            this.comboBox_VOX.SelectedIndexChanged +=new EventHandler(comboBox_VOX_SelectedIndexChanged);
            this.comboBox_VOX.KeyPress +=new KeyPressEventHandler(comboBox_VOX_KeyPress);
            this.comboBox_VOX.KeyDown +=new KeyEventHandler(comboBox_VOX_KeyDown);
            //声控灵敏度
            this.comboBox_VOXSensit.SelectedIndexChanged +=new EventHandler(comboBox_VOXSensit_SelectedIndexChanged);
            this.comboBox_VOXSensit.KeyPress +=new KeyPressEventHandler(comboBox_VOXSensit_KeyPress);
            this.comboBox_VOXSensit.KeyDown +=new KeyEventHandler(comboBox_VOXSensit_KeyDown);

            // The delete-record button is the only Click registration on this page. It shares the
            // basic-parameter method with the combo boxes above.
            this.button_DelRecord.Click += new EventHandler(button_DelRecord_Click);
        }

        //“提示音和信号灯设置”
        private void A5D_Tone_Led_RegistEvent()
        {
            // Each tone check box gets its own CheckedChanged handler. CheckedChanged is raised on
            // every change of state, including a Checked value set by code, so a handler that
            // changes another box's Checked also runs that box's handler.
            this.checkBox_Tone.CheckedChanged += new EventHandler(checkBox_Tone_CheckedChanged);
            this.checkBox_PwOn.CheckedChanged += new EventHandler(checkBox_PwOn_CheckedChanged);
            this.checkBox_BatLowTone.CheckedChanged += new EventHandler(checkBox_BatLowTone_CheckedChanged);
            this.checkBox_KeyTone.CheckedChanged += new EventHandler(checkBox_KeyTone_CheckedChanged);
            this.checkBox_PriCall.CheckedChanged += new EventHandler(checkBox_PriCall_CheckedChanged);
            this.checkBox_GroCall.CheckedChanged += new EventHandler(checkBox_GroCall_CheckedChanged);
            this.checkBox_CallEndTone.CheckedChanged += new EventHandler(checkBox_CallEndTone_CheckedChanged);
            this.checkBox_ConvEndTone.CheckedChanged += new EventHandler(checkBox_ConvEndTone_CheckedChanged);
            this.checkBox_SMSTone.CheckedChanged += new EventHandler(checkBox_SMSTone_CheckedChanged);

            // checkBox_AllLed is registered alongside the four single-LED boxes, each with its own
            // handler. Any change to one box's Checked made inside another box's handler raises
            // the first box's handler in turn.
            this.checkBox_AllLed.CheckedChanged  += new EventHandler(checkBox_AllLed_CheckedChanged);
            this.checkBox_TxLed.CheckedChanged  += new EventHandler(checkBox_TxLed_CheckedChanged);
            this.checkBox_RxLed.CheckedChanged  += new EventHandler(checkBox_RxLed_CheckedChanged);
            this.checkBox_ScanLed.CheckedChanged  += new EventHandler(checkBox_ScanLed_CheckedChanged);
            this.checkBox_BatLowLed.CheckedChanged  += new EventHandler(checkBox_BatLowLed_CheckedChanged);

            // The two combo boxes on the tone and LED page use the same three-handler pattern as
            // the basic-parameter combo boxes.
            this.comboBox_VoicePrompt.SelectedIndexChanged +=new EventHandler(comboBox_VoicePrompt_SelectedIndexChanged);
            this.comboBox_VoicePrompt.KeyPress +=new KeyPressEventHandler(comboBox_VoicePrompt_KeyPress);
            this.comboBox_VoicePrompt.KeyDown +=new KeyEventHandler(comboBox_VoicePrompt_KeyDown);
            this.comboBox_ToneModel.SelectedIndexChanged +=new EventHandler(comboBox_ToneModel_SelectedIndexChanged);
            this.comboBox_ToneModel.KeyPress +=new KeyPressEventHandler(comboBox_ToneModel_KeyPress);
            this.comboBox_ToneModel.KeyDown +=new KeyEventHandler(comboBox_ToneModel_KeyDown);
        }
        //“扫描列表设置”
        private void A5D_ScanList_RegistEvent()
        {
            // Every scan combo box gets SelectedIndexChanged, KeyPress and KeyDown.
            // checkBox_SAutoScan gets only CheckedChanged.
            this.comboBox_ScanModel.SelectedIndexChanged +=new EventHandler(comboBox_ScanModel_SelectedIndexChanged);
            this.comboBox_ScanModel.KeyPress +=new KeyPressEventHandler(comboBox_ScanModel_KeyPress);
            this.comboBox_ScanModel.KeyDown +=new KeyEventHandler(comboBox_ScanModel_KeyDown);
            this.comboBox_TxDesCH.SelectedIndexChanged +=new EventHandler(comboBox_TxDesCH_SelectedIndexChanged);
            this.comboBox_TxDesCH.KeyPress +=new KeyPressEventHandler(comboBox_TxDesCH_KeyPress);
            this.comboBox_TxDesCH.KeyDown +=new KeyEventHandler(comboBox_TxDesCH_KeyDown);
            this.comboBox_PriorityCH.SelectedIndexChanged +=new EventHandler(comboBox_PriorityCH_SelectedIndexChanged);
            this.comboBox_PriorityCH.KeyPress += new KeyPressEventHandler(comboBox_PriorityCH_KeyPress);
            this.comboBox_PriorityCH.KeyDown += new KeyEventHandler(comboBox_PriorityCH_KeyDown);
            this.comboBox_SpecifiedCH.SelectedIndexChanged +=new EventHandler(comboBox_SpecifiedCH_SelectedIndexChanged);
            this.comboBox_SpecifiedCH.KeyPress +=new KeyPressEventHandler(comboBox_SpecifiedCH_KeyPress);
            this.comboBox_SpecifiedCH.KeyDown +=new KeyEventHandler(comboBox_SpecifiedCH_KeyDown);
            this.comboBox_AutoScanCH.SelectedIndexChanged +=new EventHandler(comboBox_AutoScanCH_SelectedIndexChanged);
            this.comboBox_AutoScanCH.KeyPress +=new KeyPressEventHandler(comboBox_AutoScanCH_KeyPress);
            this.comboBox_AutoScanCH.KeyDown +=new KeyEventHandler(comboBox_AutoScanCH_KeyDown);
            this.checkBox_SAutoScan.CheckedChanged +=new EventHandler(checkBox_SAutoScan_CheckedChanged);
            this.comboBox_StayTime.SelectedIndexChanged +=new EventHandler(comboBox_StayTime_SelectedIndexChanged);
            this.comboBox_StayTime.KeyPress +=new KeyPressEventHandler(comboBox_StayTime_KeyPress);
            this.comboBox_StayTime.KeyDown +=new KeyEventHandler(comboBox_StayTime_KeyDown);
            this.comboBox_PrioScanTime.SelectedIndexChanged +=new EventHandler(comboBox_PrioScanTime_SelectedIndexChanged);
            this.comboBox_PrioScanTime.KeyPress +=new KeyPressEventHandler(comboBox_PrioScanTime_KeyPress);
            this.comboBox_PrioScanTime.KeyDown +=new KeyEventHandler(comboBox_PrioScanTime_KeyDown);
            this.comboBox_ResumeDelay.SelectedIndexChanged +=new EventHandler(comboBox_ResumeDelay_SelectedIndexChanged);
            this.comboBox_ResumeDelay.KeyPress +=new KeyPressEventHandler(comboBox_ResumeDelay_KeyPress);
            this.comboBox_ResumeDelay.KeyDown +=new KeyEventHandler(comboBox_ResumeDelay_KeyDown);

            // The member list's selection handler is registered next to the add and remove
            // buttons. Changing the list's items can also change its selected index, which raises
            // this handler.
            this.listBox_CHMember.SelectedIndexChanged +=new EventHandler(listBox_CHMember_SelectedIndexChanged);
            this.button_ScanAdd.Click +=new EventHandler(button_ScanAdd_Click);
            this.button_ScanRemove.Click += new EventHandler(button_ScanRemove_Click);
        }

        //“编程按键”的注册事件
        private void A5D_ProgramKey_RegistEvent()
        {
            //下拉菜单
            this.dataGridView_OneKeySet.CellEnter += new DataGridViewCellEventHandler(dataGridView_OneKeySet_CellEnter);
            // The grid raises CellEnter when a cell becomes current and EditingControlShowing each
            // time it shows an editor for a cell. It raises CellEndEdit when edit mode ends and
            // CellLeave when the current cell moves away. RowPostPaint runs after each row is
            // painted, so anything drawn there appears on top of that row's cells.
            this.dataGridView_OneKeySet.CellLeave += new DataGridViewCellEventHandler(dataGridView_OneKeySet_CellLeave);
            this.dataGridView_OneKeySet.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_OneKeySet_CellEndEdit);
            this.dataGridView_OneKeySet.RowPostPaint +=new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OneKeySet.EditingControlShowing +=new DataGridViewEditingControlShowingEventHandler(dataGridView_OneKeySet_EditingControlShowing);

            // Each of the four call combo boxes gets its selection handler first, then its KeyDown
            // and KeyPress handlers below.
            this.comboBox_CallMode.SelectedIndexChanged +=new EventHandler(comboBox_CallMode_SelectedIndexChanged);
            this.comboBox_CallTable.SelectedIndexChanged +=new EventHandler(comboBox_CallTable_SelectedIndexChanged);
            this.comboBox_CallType.SelectedIndexChanged +=new EventHandler(comboBox_CallType_SelectedIndexChanged);
            this.comboBox_SMS.SelectedIndexChanged +=new EventHandler(comboBox_SMS_SelectedIndexChanged);

            this.comboBox_CallMode.KeyDown +=new KeyEventHandler(comboBox_CallMode_KeyDown);
            this.comboBox_CallMode.KeyPress +=new KeyPressEventHandler(comboBox_CallMode_KeyPress);
            this.comboBox_CallTable.KeyDown +=new KeyEventHandler(comboBox_CallTable_KeyDown);
            this.comboBox_CallTable.KeyPress +=new KeyPressEventHandler(comboBox_CallTable_KeyPress);
            this.comboBox_CallType.KeyDown +=new KeyEventHandler(comboBox_CallType_KeyDown);
            this.comboBox_CallType.KeyPress +=new KeyPressEventHandler(comboBox_CallType_KeyPress);
            this.comboBox_SMS.KeyDown +=new KeyEventHandler(comboBox_SMS_KeyDown);
            this.comboBox_SMS.KeyPress +=new KeyPressEventHandler(comboBox_SMS_KeyPress);

            // DrawItem is raised only while comboBox_CallTable's DrawMode is an owner-draw mode.
            // DropDownClosed is raised whenever the list closes, whether or not the choice
            // changed. MouseMove and MouseLeave track the pointer over the box.
            this.comboBox_CallTable.MouseMove +=new MouseEventHandler(comboBox_CallTable_MouseMove);
            this.comboBox_CallTable.MouseLeave +=new EventHandler(comboBox_CallTable_MouseLeave);
            this.comboBox_CallTable.DrawItem +=new DrawItemEventHandler(comboBox_CallTable_DrawItem);
            this.comboBox_CallTable.DropDownClosed +=new EventHandler(comboBox_CallTable_DropDownClosed);

            /////////////////////////////////////////////长按时间,俩键选择///////////////////////////////////
            this.comboBox_LongKeyTime.SelectedIndexChanged +=new EventHandler(comboBox_LongKeyTime_SelectedIndexChanged);
            // The long-press time, home-key and two set-key combo boxes use the same three-handler
            // pattern as the other combo boxes.
            this.comboBox_LongKeyTime.KeyDown +=new KeyEventHandler(comboBox_LongKeyTime_KeyDown);
            this.comboBox_LongKeyTime.KeyPress +=new KeyPressEventHandler(comboBox_LongKeyTime_KeyPress);

            this.comboBox_HomeKey.SelectedIndexChanged +=new EventHandler(comboBox_HomeKey_SelectedIndexChanged);
            this.comboBox_HomeKey.KeyDown +=new KeyEventHandler(comboBox_HomeKey_KeyDown);
            this.comboBox_HomeKey.KeyPress +=new KeyPressEventHandler(comboBox_HomeKey_KeyPress);

            this.comboBox_SetKeyOne.SelectedIndexChanged +=new EventHandler(comboBox_SetKeyOne_SelectedIndexChanged);
            this.comboBox_SetKeyOne.KeyDown +=new KeyEventHandler(comboBox_SetKeyOne_KeyDown);
            this.comboBox_SetKeyOne.KeyPress +=new KeyPressEventHandler(comboBox_SetKeyOne_KeyPress);
            this.comboBox_SetKeyTwo.SelectedIndexChanged +=new EventHandler(comboBox_SetKeyTwo_SelectedIndexChanged);
            this.comboBox_SetKeyTwo.KeyDown +=new KeyEventHandler(comboBox_SetKeyTwo_KeyDown);
            this.comboBox_SetKeyTwo.KeyPress +=new KeyPressEventHandler(comboBox_SetKeyTwo_KeyPress);

            /////////////////////////////////////////////短按侧键,///////////////////////////////////
            this.comboBox_SPSB1.SelectedIndexChanged +=new EventHandler(comboBox_SPSB1_SelectedIndexChanged);
            // comboBox_SPSB1, comboBox_SPSB2, comboBox_SPA, comboBox_SPB and comboBox_SPC are the
            // short-press boxes. Each gets its own SelectedIndexChanged, KeyDown and KeyPress
            // handlers.
            this.comboBox_SPSB1.KeyDown +=new KeyEventHandler(comboBox_SPSB1_KeyDown);
            this.comboBox_SPSB1.KeyPress +=new KeyPressEventHandler(comboBox_SPSB1_KeyPress);
            this.comboBox_SPSB2.SelectedIndexChanged +=new EventHandler(comboBox_SPSB2_SelectedIndexChanged);
            this.comboBox_SPSB2.KeyDown +=new KeyEventHandler(comboBox_SPSB2_KeyDown);
            this.comboBox_SPSB2.KeyPress +=new KeyPressEventHandler(comboBox_SPSB2_KeyPress);

            this.comboBox_SPA.SelectedIndexChanged +=new EventHandler(comboBox_SPA_SelectedIndexChanged);
            this.comboBox_SPA.KeyDown +=new KeyEventHandler(comboBox_SPA_KeyDown);
            this.comboBox_SPA.KeyPress +=new KeyPressEventHandler(comboBox_SPA_KeyPress);
            this.comboBox_SPB.SelectedIndexChanged +=new EventHandler(comboBox_SPB_SelectedIndexChanged);
            this.comboBox_SPB.KeyDown +=new KeyEventHandler(comboBox_SPB_KeyDown);
            this.comboBox_SPB.KeyPress +=new KeyPressEventHandler(comboBox_SPB_KeyPress);
            this.comboBox_SPC.SelectedIndexChanged +=new EventHandler(comboBox_SPC_SelectedIndexChanged);
            this.comboBox_SPC.KeyDown +=new KeyEventHandler(comboBox_SPC_KeyDown);
            this.comboBox_SPC.KeyPress +=new KeyPressEventHandler(comboBox_SPC_KeyPress);

            /////////////////////////////////////////////长按侧键,///////////////////////////////////
            this.comboBox_LPSB1.SelectedIndexChanged +=new EventHandler(comboBox_LPSB1_SelectedIndexChanged);
            // The long-press boxes mirror the short-press set one for one, from LPSB1 and LPSB2 to
            // LPA, LPB and LPC, so each key position has one box for a short press and one for a
            // long press.
            this.comboBox_LPSB1.KeyDown +=new KeyEventHandler(comboBox_LPSB1_KeyDown);
            this.comboBox_LPSB1.KeyPress +=new KeyPressEventHandler(comboBox_LPSB1_KeyPress);

            this.comboBox_LPSB2.SelectedIndexChanged +=new EventHandler(comboBox_LPSB2_SelectedIndexChanged);
            this.comboBox_LPSB2.KeyDown +=new KeyEventHandler(comboBox_LPSB2_KeyDown);
            this.comboBox_LPSB2.KeyPress +=new KeyPressEventHandler(comboBox_LPSB2_KeyPress);


            this.comboBox_LPA.SelectedIndexChanged +=new EventHandler(comboBox_LPA_SelectedIndexChanged);
            this.comboBox_LPA.KeyDown +=new KeyEventHandler(comboBox_LPA_KeyDown);
            this.comboBox_LPA.KeyPress +=new KeyPressEventHandler(comboBox_LPA_KeyPress);
            this.comboBox_LPB.SelectedIndexChanged +=new EventHandler(comboBox_LPB_SelectedIndexChanged);
            this.comboBox_LPB.KeyDown +=new KeyEventHandler(comboBox_LPB_KeyDown);
            this.comboBox_LPB.KeyPress +=new KeyPressEventHandler(comboBox_LPB_KeyPress);
            this.comboBox_LPC.SelectedIndexChanged +=new EventHandler(comboBox_LPC_SelectedIndexChanged);
            this.comboBox_LPC.KeyDown +=new KeyEventHandler(comboBox_LPC_KeyDown);
            this.comboBox_LPC.KeyPress +=new KeyPressEventHandler(comboBox_LPC_KeyPress);
        }
        #endregion
     }
}
