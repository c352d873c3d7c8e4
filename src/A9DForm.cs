/*
 * Sets up the A9 model's configuration form. Several registration methods attach this form's
 * handlers to the controls of five sections: basic settings, the digital contact grid, the receive
 * group list, SMS, and channel info. FMA9DInit runs the form-level setup in this order: it sizes
 * the window, limits input lengths, calls HideItem to hide unused controls and move others into
 * the freed rows, fills the shared panels array, styles each panel and its combo boxes through
 * COM_AttDef, and then hands off to the language and component initialisers. The panels array is
 * the shared state: FMA9DInit creates and fills it, and COM_AttDef reads it by index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;//用来做COM口检索


namespace SyveTro
{
    /// <summary>
    ///A9系列机型公共功能控件
    /// </summary>

    public partial class A9DForm : Form
    {
        /// <summary>
        /// Attaches the basic-settings handlers. Each call adds another delegate, so running this
        /// method twice would make every handler fire twice per event. It should therefore be
        /// called once per form instance.
        /// </summary>
        private void A9D_CFBasicSet_RegistEvent()
        {
            // The alias box is the only text box in this section that also listens to TextChanged.
            // Its Leave handler runs when focus moves away, after editing ends.
            this.textBox_RadioAlias.KeyPress += new KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            this.textBox_RadioAlias.Leave += new EventHandler(this.textBox_RadioAlias_Leave);
            textBox_RadioAlias.TextChanged += new EventHandler(this.textBox_RadioAlias_TextChanged);

            // The ID boxes also get KeyDown because KeyPress is raised only for character keys.
            // Keys such as Delete or Ctrl combinations are seen only by KeyDown.
            this.textBox_RadioID.KeyPress += new KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            textBox_RadioID.KeyDown += new KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new EventHandler(this.textBox_RadioID_Leave);

            this.textBox_AllCallID.KeyPress += new KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            textBox_AllCallID.KeyDown += new KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new EventHandler(this.textBox_AllCallID_Leave);

            // Each combo box in this section gets the same trio of events: SelectedIndexChanged
            // for value changes, plus KeyDown and KeyPress for keyboard input on the list.
            this.comboBox_PreambleTime.SelectedIndexChanged += new EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            this.comboBox_PreambleTime.KeyDown += new KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);

            this.comboBox_VoiceDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            this.comboBox_VoiceDelTime.KeyDown += new KeyEventHandler(this.comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);

            this.comboBox_GroupCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            this.comboBox_GroupCallTime.KeyDown += new KeyEventHandler(this.comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);

            this.comboBox_PrivateCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            this.comboBox_PrivateCallTime.KeyDown += new KeyEventHandler(this.comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);

            this.comboBox_MixModelTime.SelectedIndexChanged += new EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            this.comboBox_MixModelTime.KeyDown += new KeyEventHandler(this.comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);

            this.comboBox_ACKWaitTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            this.comboBox_ACKWaitTime.KeyDown += new KeyEventHandler(this.comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);

            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            this.comboBox_ACKRetriesTimes.KeyDown += new KeyEventHandler(this.comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);

            this.comboBox_ACKReplyTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            this.comboBox_ACKReplyTime.KeyDown += new KeyEventHandler(this.comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);

            this.comboBox_TxDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            this.comboBox_TxDelTime.KeyDown += new KeyEventHandler(this.comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);

            this.comboBox_StunType.SelectedIndexChanged += new EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            this.comboBox_StunType.KeyDown += new KeyEventHandler(this.comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new KeyPressEventHandler(this.comboBox_StunType_KeyPress);

            this.comboBox_WakeupHead.SelectedIndexChanged += new EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            this.comboBox_WakeupHead.KeyDown += new KeyEventHandler(this.comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);

            this.comboBox_RepeatModel.SelectedIndexChanged += new EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            this.comboBox_RepeatModel.KeyDown += new KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);

            this.comboBox_VocodeType.SelectedIndexChanged += new EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            this.comboBox_VocodeType.KeyDown += new KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);

            this.comboBox_SMSData.SelectedIndexChanged += new EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            this.comboBox_SMSData.KeyDown += new KeyEventHandler(this.comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new KeyPressEventHandler(this.comboBox_SMSData_KeyPress);

            // The check boxes get only CheckedChanged. They have no key handlers, unlike the combo
            // boxes above.
            this.checkBox_AllCallPermi.CheckedChanged += new EventHandler(this.checkBox_AllCallPermi_CheckedChanged);

            this.checkBox_StunDecode.CheckedChanged += new EventHandler(this.checkBox_StunDecode_CheckedChanged);

            this.checkBox_OACSU.CheckedChanged += new EventHandler(this.checkBox_OACSU_CheckedChanged);

            // checkBox_DisConnect gets its handler here even though HideItem hides it. Hiding a
            // control does not detach its events.
            this.checkBox_DisConnect.CheckedChanged += new EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }


        #region 数字通讯录事件

        /// <summary>
        /// Wires the digital contact grid and its buttons. Cell enter, leave and end-edit handlers
        /// track edits cell by cell, and EditingControlShowing runs whenever a cell switches into
        /// edit mode.
        /// </summary>
        private void A9D_DigitalContact_RegistEvent()
        {
            this.dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            this.dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            this.dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            // The handler name dgvDetails_EditingControlShowing does not match this grid's name.
            // It is bound here to dataGridView_DigitalContact.
            this.dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);

            this.comboBox_ContactType.SelectedIndexChanged += new EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new KeyEventHandler(this.comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new KeyPressEventHandler(this.comboBox_ContactType_KeyPress);
            this.button_ContactAdd.Click += new EventHandler(this.button_ContactAdd_Click);
            this.button_ContactDel.Click += new EventHandler(this.button_ContactDel_Click);
            this.button_ContactClear.Click += new EventHandler(this.button_ContactClear_Click);
            // The contact grid reuses the row post-paint handler named for the one-key grid. The
            // outbox and inbox grids below use it too, so changing it affects all of those grids.
            this.dataGridView_DigitalContact.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // Only the contact grid gets a RowPrePaint handler. Its rows are painted in two steps:
            // pre-paint before the default drawing and post-paint after it.
            this.dataGridView_DigitalContact.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }
        #endregion
        #region 接收组列表事件

        /// <summary>
        /// Wires the receive group name selector and the buttons that add or remove groups and edit
        /// the list inside a group.
        /// </summary>
        private void A9D_RXGRPList_RegistEvent()
        {
            this.comboBox_RxGroName.SelectedIndexChanged += new EventHandler(this.comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new KeyEventHandler(this.comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new KeyPressEventHandler(this.comboBox_RxGroName_KeyPress);

            this.button_RxGroAdd.Click += new EventHandler(this.button_RxGroAdd_Click);
            this.button_RxGroRemove.Click += new EventHandler(this.button_RxGroRemove_Click);
            this.button_RxListAdd.Click += new EventHandler(this.button_RxListAdd_Click);
            this.button_RxListDel.Click += new EventHandler(this.button_RxListDel_Click);
            this.button_RxListClear.Click += new EventHandler(this.button_RxListClear_Click);
        }

        #endregion
        #region 短信设置事件

        /// <summary>
        /// Wires the SMS outbox grid, its add, delete and clear buttons, and the inbox controls.
        /// The inbox controls stay wired even though HideItem hides them.
        /// </summary>
        private void A9D_SMSSetting_RegistEvent()
        {
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            this.dataGridView_OutBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // The outbox grid has its own EditingControlShowing handler, separate from the one
            // used by the contact grid.
            this.dataGridView_OutBox.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);

            this.button_SMSAdd.Click += new EventHandler(this.button_SMSAdd_Click);
            this.button_SMSDelete.Click += new EventHandler(this.button_SMSDelete_Click);
            this.button_SMSClear.Click += new EventHandler(this.button_SMSClear_Click);

            this.button_inboxdel.Click += new EventHandler(this.button_inboxdel_Click);
            this.button_inboxclear.Click += new EventHandler(this.button_inboxclear_Click);
            this.dataGridView_InBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
        }
        #endregion
        #region 信道信息事件

        /// <summary>
        /// Attaches the channel-info handlers. As with the other registration methods, each control
        /// should be registered only once.
        /// </summary>
        private void A9D_ChInfo_RegistEvent()
        {
            #region A9Z2、A9系列的属性设置控件
            this.textBox_CHName.KeyPress += new KeyPressEventHandler(this.textBox_CHName_KeyPress);
            this.textBox_CHName.Leave += new EventHandler(this.textBox_CHName_Leave);

            // The frequency boxes get all four events. KeyPress and KeyDown cover character and
            // non-character keys, TextChanged sees every change to the text, and Leave runs when
            // focus moves away.
            this.textBox_RxFreq.KeyDown += new KeyEventHandler(this.textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress += new KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.TextChanged += new EventHandler(this.textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave += new EventHandler(this.textBox_RxFreq_Leave);

            this.textBox_TxFreq.KeyDown += new KeyEventHandler(this.textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress += new KeyPressEventHandler(this.textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new EventHandler(this.textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new EventHandler(this.textBox_TxFreq_Leave);

            this.comboBox_CHType.SelectedIndexChanged += new EventHandler(this.comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown += new KeyEventHandler(this.comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new KeyPressEventHandler(this.comboBox_CHType_KeyPress);

            this.comboBox_TxPW.SelectedIndexChanged += new EventHandler(this.comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown += new KeyEventHandler(this.comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new KeyPressEventHandler(this.comboBox_TxPW_KeyPress);

            this.comboBox_CHScanList.SelectedIndexChanged += new EventHandler(this.comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown += new KeyEventHandler(this.comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new KeyPressEventHandler(this.comboBox_CHScanList_KeyPress);



            this.checkBox_AutoSwitch.CheckedChanged += new EventHandler(this.checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged += new EventHandler(this.checkBox_TalkAround_CheckedChanged); 
            this.checkBox_AutoScan.CheckedChanged += new EventHandler(this.checkBox_AutoScan_CheckedChanged);

            // The Rx and Tx tone combos get only SelectedIndexChanged. They have no KeyDown or
            // KeyPress handlers, unlike the other combos in this section.
            this.comboBox_RxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPL_SelectedIndexChanged);

            // The six UDef text boxes, 124 to 129, each get their own set of the same four
            // handlers: KeyPress, KeyDown, TextChanged and Leave.
            this.textBox_UDef124.KeyPress += new KeyPressEventHandler(this.textBox_UDef124_KeyPress);
            this.textBox_UDef124.KeyDown += new KeyEventHandler(this.textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged += new EventHandler(this.textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave += new EventHandler(this.textBox_UDef124_Leave);

            this.textBox_UDef125.KeyPress += new KeyPressEventHandler(this.textBox_UDef125_KeyPress);
            this.textBox_UDef125.KeyDown += new KeyEventHandler(this.textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged += new EventHandler(this.textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave += new EventHandler(this.textBox_UDef125_Leave);

            this.textBox_UDef126.KeyPress += new KeyPressEventHandler(this.textBox_UDef126_KeyPress);
            this.textBox_UDef126.KeyDown += new KeyEventHandler(this.textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged += new EventHandler(this.textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave += new EventHandler(this.textBox_UDef126_Leave);

            this.textBox_UDef127.KeyPress += new KeyPressEventHandler(this.textBox_UDef127_KeyPress);
            this.textBox_UDef127.KeyDown += new KeyEventHandler(this.textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged += new EventHandler(this.textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave += new EventHandler(this.textBox_UDef127_Leave);

            this.textBox_UDef128.KeyPress += new KeyPressEventHandler(this.textBox_UDef128_KeyPress);
            this.textBox_UDef128.KeyDown += new KeyEventHandler(this.textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged += new EventHandler(this.textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave += new EventHandler(this.textBox_UDef128_Leave);

            this.textBox_UDef129.KeyPress += new KeyPressEventHandler(this.textBox_UDef129_KeyPress);
            this.textBox_UDef129.KeyDown += new KeyEventHandler(this.textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged += new EventHandler(this.textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave += new EventHandler(this.textBox_UDef129_Leave);

            this.comboBox_BandWidth.SelectedIndexChanged += new System.EventHandler(this.comboBox_BandWidth_SelectedIndexChanged);
            this.comboBox_BandWidth.KeyDown += new KeyEventHandler(this.comboBox_BandWidth_KeyDown);
            this.comboBox_BandWidth.KeyPress += new KeyPressEventHandler(this.comboBox_BandWidth_KeyPress);

            this.comboBox_PTTID.SelectedIndexChanged += new EventHandler(this.comboBox_PTTID_SelectedIndexChanged);
            this.comboBox_PTTID.KeyDown += new KeyEventHandler(this.comboBox_PTTID_KeyDown);
            this.comboBox_PTTID.KeyPress += new KeyPressEventHandler(this.comboBox_PTTID_KeyPress);

            this.comboBox_SquelchModel.SelectedIndexChanged += new EventHandler(this.comboBox_SquelchModel_SelectedIndexChanged);
            this.comboBox_SquelchModel.KeyDown += new KeyEventHandler(this.comboBox_SquelchModel_KeyDown);
            this.comboBox_SquelchModel.KeyPress += new KeyPressEventHandler(this.comboBox_SquelchModel_KeyPress);

            this.comboBox_AnaLock.SelectedIndexChanged += new EventHandler(this.comboBox_AnaLock_SelectedIndexChanged);
            this.comboBox_AnaLock.KeyDown += new KeyEventHandler(this.comboBox_AnaLock_KeyDown);
            this.comboBox_AnaLock.KeyPress += new KeyPressEventHandler(this.comboBox_AnaLock_KeyPress);

            this.comboBox_TxName.SelectedIndexChanged += new EventHandler(this.comboBox_TxName_SelectedIndexChanged);
            this.comboBox_TxName.KeyDown += new KeyEventHandler(this.comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress += new KeyPressEventHandler(this.comboBox_TxName_KeyPress);
            // WinForms raises DrawItem only when the combo's DrawMode is an owner-draw mode.
            // Without that setting, this handler never runs.
            this.comboBox_TxName.DrawItem += new DrawItemEventHandler(this.comboBox_TxName_DrawItem);

            this.comboBox_CHRxGroList.SelectedIndexChanged += new EventHandler(this.comboBox_CHRxGroList_SelectedIndexChanged);
            this.comboBox_CHRxGroList.KeyDown += new KeyEventHandler(this.comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress += new KeyPressEventHandler(this.comboBox_CHRxGroList_KeyPress);

            this.comboBox_RxColourCode.SelectedIndexChanged += new EventHandler(this.comboBox_RxColourCode_SelectedIndexChanged);
            this.comboBox_RxColourCode.KeyDown += new KeyEventHandler(this.comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress += new KeyPressEventHandler(this.comboBox_RxColourCode_KeyPress);

            this.comboBox_TxColourCode.SelectedIndexChanged += new EventHandler(this.comboBox_TxColourCode_SelectedIndexChanged);
            this.comboBox_TxColourCode.KeyDown += new KeyEventHandler(this.comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress += new KeyPressEventHandler(this.comboBox_TxColourCode_KeyPress);

            this.comboBox_DigLock.SelectedIndexChanged += new EventHandler(this.comboBox_DigLock_SelectedIndexChanged);
            this.comboBox_DigLock.KeyDown += new KeyEventHandler(this.comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress += new KeyPressEventHandler(this.comboBox_DigLock_KeyPress);
            
            #endregion
        }
        #endregion
        #region FM-A9D主界面初始化
        /// <summary>
        /// Builds the form's main layout. Its steps depend on order: HideItem must move controls
        /// before the panels are styled, and the panel locations set in the loop are overwritten
        /// afterwards for specific panels.
        /// </summary>
        private void FMA9DInit()
        {
            // Fixed window and content-panel sizes. They are set in code, so they override
            // whatever size the designer gave these controls.
            this.Width = 1000;
            this.Height = 700;

            panel_Show.Width = 800;
            panel_Show.Height = 515;

            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            // The constant Tree_ChannelInfo serves as this label's X position, as the frequency
            // boxes' MaxLength, and as an index into panels. Changing it affects all three.
            label_TreeName.Location = new Point(Tree_ChannelInfo, 8);

            panel_Show.BorderStyle = BorderStyle.None;

            // MaxLength limits what the user can type or paste. Text set from code is not cut to
            // this length. The alias allows 16 characters, the IDs 7, and the channel name 8.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;
            textBox_RxFreq.MaxLength = Tree_ChannelInfo;
            textBox_TxFreq.MaxLength = Tree_ChannelInfo;

            


            // With ShortcutsEnabled off, these boxes accept no clipboard shortcuts and show no
            // context menu. Their content can then only come from typed keys, which their key
            // handlers see.
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;
            

            #region Hide Items

            // HideItem must run before the panel loop, because it hides controls and moves others
            // within those panels before COM_AttDef styles them.
            HideItem();

            label_TreeName.Text = "对讲机信息";

            // Index 0 is left empty. Every slot from 1 to PANEL_MAX_NUM - 1 must hold a panel,
            // because the loop below reads each one without checking for null.
            panels = new Panel[PANEL_MAX_NUM];

            panels[1] = panel_RadioInfo;
            panels[2] = panel_BasicPara;
            panels[3] = panel_BPToneLed;
            panels[4] = panel_Scan;
            panels[5] = panel_ProgKey;
            panels[6] = panel_CFBasicSetting;
            panels[7] = panel_DigitalContact;
            panels[8] = panel_RecGroup;
            panels[9] = panel_SMSSetting;
            // The last three slots use the same constants as the tree-node indexes, so a panel's
            // index matches its tree entry.
            panels[Tree_ChannelInfo] = panel_ChanInfo;
            panels[Tree_UserDefPL] = panel_UserDefPL;
            panels[Tree_UserDefDPL] = panel_UserDefDPL;

                 
            // The loop gives every panel the same border, size, origin and white background, and
            // hides it. Panel 1 is then shown, so the radio-info panel is the one visible at
            // start.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;

                // Every panel gets width 747. The height comes from the constant named here.
                panels[i].Size = new Size(747, A9D_PROMPTCLEAR_TIMEOUT);

                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                panels[1].Visible = true;

                // COM_AttDef styles this panel's combo boxes. It also restyles the fixed group
                // boxes on every call, whatever the value of i.
                COM_AttDef(i);
            }

            #region
            // These positions override the (80,0) that the loop gave every panel. They must come
            // after the loop, or the loop would reset them.
            panels[1].Location = new Point(200, 0); 
            panels[3].Location = new Point(160, 0); 
            panels[4].Location = new Point(170, 0); 
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0); 
            panels[Tree_UserDefPL].Location = new Point(280, 0); 
            panels[Tree_UserDefDPL].Location = new Point(280, 0); 
            #endregion

            // These initialisers run only after every panel has been built, styled and hidden. The
            // order among them is kept as written.
            A9D_LanguageSel();
            A9D_Com_Items_Updata();
            A9D_OneKeySet_InitComponent();
            A9D_DigitalContact_InitComponent();
            A9D_CFSMS_InitComponent();

            #endregion
        }
        #endregion
        /// <summary>
        /// Hides the controls this model does not use. It also moves some remaining controls up
        /// into the rows left by hidden ones, so the layout has no gaps.
        /// </summary>
        private void HideItem()
        {
            #region 基本参数
            textBox_FMID.Visible = false;
            label_BL.Visible = false;
            comboBox_BackLight.Visible = false;
            label_BLTime.Visible = false;
            comboBox_BackLightTime.Visible = false;
            label_OnDisplay.Visible = false;
            comboBox_OnDisplay.Visible = false;
            label_PwrOnContent.Visible = false;
            textBox_PwOnContent.Visible = false;
            label_MenuReTime.Visible = false;
            comboBox_MenuReTime.Visible = false;
            label_MenuLanguage.Visible = false;
            comboBox_MenuLanguage.Visible = false;
            label_RecordingStandby.Visible = false;
            comboBox_RecordingStandby.Visible = false;
            button_DelRecord.Visible = false;

            checkBox_SMSTone.Visible = false;

            label_VOX.Visible = false;
            comboBox_VOX.Visible = false;
            label_VOXDelay.Visible = false;
            textBox_VoxDelayTime.Visible = false;
            label_Sensitivity.Visible = false;
            comboBox_VOXSensit.Visible = false;

            label_FlyBack.Visible = false;
            comboBox_PrioScanTime.Visible = false;

            
            // The order of these four lines matters. label_SAutoScan takes label_ResumeDel's old
            // Top before label_ResumeDel is moved up to the hidden label_FlyBack's row. Swapping
            // the lines would place both controls on the same row.
            label_SAutoScan.Top = label_ResumeDel.Top;
            comboBox_AutoScanCH.Top = comboBox_ResumeDelay.Top;
            label_ResumeDel.Top = label_FlyBack.Top;
            comboBox_ResumeDelay.Top = comboBox_PrioScanTime.Top;
            
            

            // The priority-channel label and combo are hidden without moving anything up into
            // their row.
            label_PriCH.Visible = false;
            comboBox_PriorityCH.Visible = false;
            #endregion

            #region 单、长按
            label_SPA.Visible = false;
            comboBox_SPA.Visible = false;
            label_SPB.Visible = false;
            comboBox_SPB.Visible = false;
            label_SPC.Visible = false;
            comboBox_SPC.Visible = false;

            label_LPA.Visible = false;
            comboBox_LPA.Visible = false;
            label_LPB.Visible = false;
            comboBox_LPB.Visible = false;
            label_LPC.Visible = false;
            comboBox_LPC.Visible = false;

            label_HomeKey.Visible = false;
            comboBox_HomeKey.Visible = false;
            label_SetKeyOne.Visible = false;
            comboBox_SetKeyOne.Visible = false;
            label_SetKeyTwo.Visible = false;
            comboBox_SetKeyTwo.Visible = false;
            #endregion
            // These call and SMS combos are hidden. COM_AttDef also skips them by name, so they
            // keep their designer drop-down style.
            comboBox_CallMode.Visible = false;
            comboBox_CallTable.Visible = false;
            comboBox_CallType.Visible = false;
            comboBox_SMS.Visible = false;

            // The whole inbox, including its grid and both buttons, is hidden, but the handlers
            // attached to it stay in place.
            label_InBox.Visible = false;
            dataGridView_InBox.Visible = false;
            button_inboxdel.Visible = false;
            button_inboxclear.Visible = false;
            checkBox_DisConnect.Visible = false;

            // comboBox_ContactType is hidden here, yet its SelectedIndexChanged and key handlers
            // are still attached in the contact registration method.
            comboBox_ContactType.Visible = false;
            label_CHScanList.Visible = false;
            comboBox_CHScanList.Visible = false;
            checkBox_AutoScan.Visible = false;

            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;
            #region 信道信息
            // Same shift pattern as above: the analog lock row moves up into the squelch row, then
            // the squelch row moves into the hidden PTT-ID row. Each control's Top is read before
            // it is overwritten.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;
            #endregion
        }
        #region 添加共享变量
        /// <summary>
        /// Sets every combo box it reaches to DropDownList style and to one shared font. With
        /// DropDownList style, the user can only pick listed items and cannot type free text.
        /// </summary>
        private void COM_AttDef(int i)
        {
            // One Font object, the 宋体 family at size 10, is created per call and shared by every
            // combo box styled in that call.
            Font fontcom = new Font("宋体", 10);
            // Controls lists only direct children. Combo boxes inside group boxes are not reached
            // here, which is why the group boxes get their own loops below.
            foreach (Control Ctl in panels[i].Controls)
            {
                // The excluded combo boxes are matched by their designer Name strings. Renaming
                // one of them in the designer would silently bring it under this styling.
                if (Ctl is ComboBox && Ctl.Name != "comboBox_CallMode" && Ctl.Name != "comboBox_CallTable" && Ctl.Name != "comboBox_CallType" && Ctl.Name != "comboBox_SMS" && Ctl.Name != "comboBox_ContactType" && Ctl.Name != "comboBox_gCallPriority")
                {
                    ComboBox cab = Ctl as ComboBox;
                    cab.DropDownStyle = ComboBoxStyle.DropDownList;
                    cab.Font = fontcom;
                }
            }
            // These group-box passes do not depend on i, so they repeat on every call. Setting the
            // same style and font again leaves the result unchanged.
            foreach (Control Ctl in groupBox_Tone.Controls)
            {
                if (Ctl is ComboBox)
                {
                    ComboBox cab = Ctl as ComboBox;
                    cab.DropDownStyle = ComboBoxStyle.DropDownList;
                    cab.Font = fontcom;
                }
            }
            foreach (Control Ctl in groupBox_ShortPress.Controls)
            {
                if (Ctl is ComboBox)
                {
                    ComboBox cab = Ctl as ComboBox;
                    cab.DropDownStyle = ComboBoxStyle.DropDownList;
                    cab.Font = fontcom;
                }
            }
            foreach (Control Ctl in groupBox_LongPress.Controls)
            {
                if (Ctl is ComboBox)
                {
                    ComboBox cab = Ctl as ComboBox;
                    cab.DropDownStyle = ComboBoxStyle.DropDownList;
                    cab.Font = fontcom;
                }
            }
            foreach (Control Ctl in groupBox_GeneralData.Controls)
            {
                if (Ctl is ComboBox)
                {
                    ComboBox cab = Ctl as ComboBox;
                    cab.DropDownStyle = ComboBoxStyle.DropDownList;
                    cab.Font = fontcom;
                }
            }
            foreach (Control Ctl in groupBox_AnalogData.Controls)
            {
                if (Ctl is ComboBox)
                {
                    ComboBox cab = Ctl as ComboBox;
                    cab.DropDownStyle = ComboBoxStyle.DropDownList;
                    cab.Font = fontcom;
                }
            }
            // The digital-data group box is the last fixed container styled. Any combo box inside
            // a nested container not listed here keeps its designer style and font.
            foreach (Control Ctl in groupBox_DigitalData.Controls)
            {
                if (Ctl is ComboBox)
                {
                    ComboBox cab = Ctl as ComboBox;
                    cab.DropDownStyle = ComboBoxStyle.DropDownList;
                    cab.Font = fontcom;
                }
            }
        }
        #endregion
    }
}
