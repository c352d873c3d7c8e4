/*
 * Sets up a multi-page radio configuration form in two ways: it attaches event handlers to the
 * controls of five settings pages, and it sizes and lays out the form on start-up. Each page has
 * its own registration method. Every method only adds delegates with +=, so calling one a second
 * time makes each of its handlers run twice per event. FMA1DInit builds an array of page panels
 * indexed by page number. It hides a fixed set of controls through HideItem and closes the gaps
 * they leave. Through COM_AttDef it turns most combo boxes into fixed-list drop-downs with one
 * shared font per call.
 */
namespace SyveTro
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class A1DForm : Form
    {
        /// <summary>
        /// Wires the basic settings page. Text boxes get key and Leave handlers, each combo box
        /// gets the same SelectedIndexChanged, KeyDown and KeyPress trio, and each check box gets
        /// CheckedChanged. No handler is removed first, so this must run once per form instance or
        /// every event fires its handler again.
        /// </summary>
        private void A1D_CFBasicSet_RegistEvent()
        {
            // The alias box has TextChanged but no KeyDown, while RadioID and AllCallID below have
            // KeyDown but no TextChanged. A new text field should copy whichever of the two
            // patterns matches how it is validated.
            this.textBox_RadioAlias.KeyPress += new KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            this.textBox_RadioAlias.Leave += new EventHandler(this.textBox_RadioAlias_Leave);
            this.textBox_RadioAlias.TextChanged += new EventHandler(this.textBox_RadioAlias_TextChanged);
            this.textBox_RadioID.KeyPress += new KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            this.textBox_RadioID.KeyDown += new KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new EventHandler(this.textBox_RadioID_Leave);
            this.textBox_AllCallID.KeyPress += new KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            this.textBox_AllCallID.KeyDown += new KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new EventHandler(this.textBox_AllCallID_Leave);
            // From here every combo box is wired with the same three events. When adding a combo
            // to this page, attach all three so it behaves like its neighbours.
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
            // checkBox_DisConnect is wired even though HideItem hides it. CheckedChanged is raised
            // whenever Checked changes, including from code, so its handler still runs when the
            // value is loaded while the box is invisible.
            this.checkBox_AllCallPermi.CheckedChanged += new EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            this.checkBox_StunDecode.CheckedChanged += new EventHandler(this.checkBox_StunDecode_CheckedChanged);
            this.checkBox_OACSU.CheckedChanged += new EventHandler(this.checkBox_OACSU_CheckedChanged);
            this.checkBox_DisConnect.CheckedChanged += new EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }

        /// <summary>
        /// Wires the digital contact page. The grid gets cell enter, leave and end-edit handlers
        /// plus an editing-control hook. comboBox_ContactType gets the usual combo trio even though
        /// HideItem hides it, and three buttons get Click.
        /// </summary>
        private void A1D_DigitalContact_RegistEvent()
        {
            this.dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            this.dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            this.dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            // The grid's EditingControlShowing goes to dgvDetails_EditingControlShowing, a handler
            // whose name does not follow the grid's own name. That handler is the one to change
            // for in-cell editing on this grid.
            this.dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);
            this.comboBox_ContactType.SelectedIndexChanged += new EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new KeyEventHandler(this.comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new KeyPressEventHandler(this.comboBox_ContactType_KeyPress);
            this.button_ContactAdd.Click += new EventHandler(this.button_ContactAdd_Click);
            this.button_ContactDel.Click += new EventHandler(this.button_ContactDel_Click);
            this.button_ContactClear.Click += new EventHandler(this.button_ContactClear_Click);
            // dataGridView_OneKeySet_RowPostPaint is shared by this grid, dataGridView_OutBox and
            // dataGridView_InBox. Any change to it affects row painting in all three, while
            // RowPrePaint is attached to this grid alone.
            this.dataGridView_DigitalContact.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_DigitalContact.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }

        /// <summary>
        /// Wires the receive group list page: the group selector gets the combo trio, and five
        /// buttons get Click handlers that add or remove groups and list entries.
        /// </summary>
        private void A1D_RXGRPList_RegistEvent()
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

        /// <summary>
        /// Wires the SMS page. The outbox grid is editable, with end-edit and editing-control
        /// handlers, while the inbox grid only gets the shared row painter. The inbox buttons and
        /// grid are wired although HideItem hides them, so their handlers stay attached but cannot
        /// be reached through the hidden controls.
        /// </summary>
        private void A1D_SMSSetting_RegistEvent()
        {
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            this.dataGridView_OutBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OutBox.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);
            this.button_SMSAdd.Click += new EventHandler(this.button_SMSAdd_Click);
            this.button_SMSDelete.Click += new EventHandler(this.button_SMSDelete_Click);
            this.button_SMSClear.Click += new EventHandler(this.button_SMSClear_Click);
            this.button_inboxdel.Click += new EventHandler(this.button_inboxdel_Click);
            this.button_inboxclear.Click += new EventHandler(this.button_inboxclear_Click);
            this.dataGridView_InBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
        }

        /// <summary>
        /// Wires the channel information page. The two frequency boxes and the six UDef124 to
        /// UDef129 boxes each get KeyDown, KeyPress, TextChanged and Leave. The channel name box
        /// gets only KeyPress and Leave, and most combo boxes get the usual trio.
        /// </summary>
        private void A1D_ChInfo_RegistEvent()
        {
            this.textBox_CHName.KeyPress += new KeyPressEventHandler(this.textBox_CHName_KeyPress);
            this.textBox_CHName.Leave += new EventHandler(this.textBox_CHName_Leave);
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
            // Unlike the combo boxes around them, RxPL and TxPL get only SelectedIndexChanged
            // here, with no key handlers.
            this.comboBox_RxPL.SelectedIndexChanged += new EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new EventHandler(this.comboBox_TxPL_SelectedIndexChanged);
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
            this.comboBox_BandWidth.SelectedIndexChanged += new EventHandler(this.comboBox_BandWidth_SelectedIndexChanged);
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
            // DrawItem is raised only when the combo's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. With the default Normal mode, comboBox_TxName_DrawItem is never
            // called.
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
        }

        /// <summary>
        /// Lays out the form in a fixed order: window and display sizes, input limits, hidden
        /// controls, the page panel array with shared styling, and then language selection and
        /// component set-up. HideItem only touches controls, so it does not depend on the panel
        /// array built after it.
        /// </summary>
        private void FMA1DInit()
        {
            // The form is fixed at 1000 by 700 pixels, with the display panel at 800 by 515 pixels
            // inside it.
            this.Width = 1000;
            this.Height = 700;
            this.panel_Show.Width = 800;
            this.panel_Show.Height = 515;
            this.label_TreeName.Width = 760;
            this.label_TreeName.Height = 38;
            // Tree_ChannelInfo serves here as the title label's x coordinate, below as the
            // MaxLength of both frequency boxes, and as the channel page's index in panels.
            // Changing that constant changes all three together.
            this.label_TreeName.Location = new Point(Tree_ChannelInfo, 8);
            this.panel_Show.BorderStyle = BorderStyle.None;
            // 0x10 limits the alias to 16 characters, and the two ID boxes allow 7 each. MaxLength
            // bounds what the user types or pastes, not text assigned to Text from code.
            this.textBox_RadioAlias.MaxLength = 0x10;
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_CHName.MaxLength = 8;
            this.textBox_RxFreq.MaxLength = Tree_ChannelInfo;
            this.textBox_TxFreq.MaxLength = Tree_ChannelInfo;
            // ShortcutsEnabled = false turns off the box's shortcut keys and context menu, so
            // Ctrl+V and right-click Paste no longer insert text. Input into RadioID and AllCallID
            // then arrives as keystrokes, which pass through the KeyPress handlers wired in
            // A1D_CFBasicSet_RegistEvent.
            this.textBox_CodePlugPWd.ShortcutsEnabled = false;
            this.textBox_VerifyPWd.ShortcutsEnabled = false;
            this.textBox_VoxDelayTime.ShortcutsEnabled = false;
            this.textBox_RadioID.ShortcutsEnabled = false;
            this.textBox_AllCallID.ShortcutsEnabled = false;
            this.HideItem();
            // The title is set for page 1, which matches the loop below leaving panel 1 as the
            // only visible panel.
            this.label_TreeName.Text = "对讲机信息";
            // Slots are indexed by page number and slot 0 is never filled or read. The loop below
            // reads every index from 1 to PANEL_MAX_NUM - 1, so pages 1 to 9 together with the
            // three Tree_ constants must cover that range with no gap, or the loop throws
            // NullReferenceException. If two constants share a value, the later assignment wins
            // and one panel is left out.
            this.panels = new Panel[PANEL_MAX_NUM];
            this.panels[1] = this.panel_RadioInfo;
            this.panels[2] = this.panel_BasicPara;
            this.panels[3] = this.panel_BPToneLed;
            this.panels[4] = this.panel_Scan;
            this.panels[5] = this.panel_ProgKey;
            this.panels[6] = this.panel_CFBasicSetting;
            this.panels[7] = this.panel_DigitalContact;
            this.panels[8] = this.panel_RecGroup;
            this.panels[9] = this.panel_SMSSetting;
            this.panels[Tree_ChannelInfo] = this.panel_ChanInfo;
            this.panels[Tree_UserDefPL] = this.panel_UserDefPL;
            this.panels[Tree_UserDefDPL] = this.panel_UserDefDPL;
            // Each panel gets the same border, size, x = 80, white background and hidden state,
            // and then COM_AttDef styles its combo boxes. Panel 1 is set visible again on every
            // pass. On the first pass, for example, its Visible goes false and then straight back
            // to true, so after the loop it is the only visible panel.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                this.panels[i].BorderStyle = BorderStyle.None;
                this.panels[i].Size = new Size(747, A1D_PROMPTCLEAR_TIMEOUT);
                this.panels[i].Location = new Point(80, 0);
                this.panels[i].BackColor = Color.White;
                this.panels[i].Visible = false;
                this.panels[1].Visible = true;
                this.COM_AttDef(i);
            }
            // These override the default x of 80 from the loop. Panels 2, 6, 7, 9 and the channel
            // info panel keep x = 80, and both user-defined code panels move to x = 280.
            this.panels[1].Location = new Point(200, 0);
            this.panels[3].Location = new Point(160, 0);
            this.panels[4].Location = new Point(170, 0);
            this.panels[5].Location = new Point(90, 0);
            this.panels[8].Location = new Point(160, 0);
            this.panels[Tree_UserDefPL].Location = new Point(280, 0);
            this.panels[Tree_UserDefDPL].Location = new Point(280, 0);
            // These calls run only after every panel has been filled in, styled and positioned, so
            // they see combo boxes already set to DropDownList with the 10-point font.
            this.A1D_LanguageSel();
            this.A1D_Com_Items_Updata();
            this.A1D_OneKeySet_InitComponent();
            this.A1D_DigitalContact_InitComponent();
            this.A1D_CFSMS_InitComponent();
        }

        /// <summary>
        /// Hides controls that this form does not use and moves some of the remaining scan and
        /// squelch controls up into the freed positions. The hidden controls keep their Top values,
        /// which the moves below read.
        /// </summary>
        private void HideItem()
        {
            this.textBox_FMID.Visible = false;
            this.label_BL.Visible = false;
            this.comboBox_BackLight.Visible = false;
            this.label_BLTime.Visible = false;
            this.comboBox_BackLightTime.Visible = false;
            this.label_OnDisplay.Visible = false;
            this.comboBox_OnDisplay.Visible = false;
            this.label_PwrOnContent.Visible = false;
            this.textBox_PwOnContent.Visible = false;
            this.label_MenuReTime.Visible = false;
            this.comboBox_MenuReTime.Visible = false;
            this.label_MenuLanguage.Visible = false;
            this.comboBox_MenuLanguage.Visible = false;
            this.label_RecordingStandby.Visible = false;
            this.comboBox_RecordingStandby.Visible = false;
            this.button_DelRecord.Visible = false;
            this.checkBox_SMSTone.Visible = false;
            this.label_VOX.Visible = false;
            this.comboBox_VOX.Visible = false;
            this.label_VOXDelay.Visible = false;
            this.textBox_VoxDelayTime.Visible = false;
            this.label_Sensitivity.Visible = false;
            this.comboBox_VOXSensit.Visible = false;
            this.label_FlyBack.Visible = false;
            this.comboBox_PrioScanTime.Visible = false;
            // Order matters here. label_SAutoScan takes label_ResumeDel's old Top before
            // label_ResumeDel moves up to label_FlyBack's Top. For example, with FlyBack at 40 and
            // ResumeDel at 70, SAutoScan ends at 70 and ResumeDel at 40. With the two lines
            // swapped, both would end at 40 and overlap.
            this.label_SAutoScan.Top = this.label_ResumeDel.Top;
            this.comboBox_AutoScanCH.Top = this.comboBox_ResumeDelay.Top;
            this.label_ResumeDel.Top = this.label_FlyBack.Top;
            this.comboBox_ResumeDelay.Top = this.comboBox_PrioScanTime.Top;
            this.label_PriCH.Visible = false;
            this.comboBox_PriorityCH.Visible = false;
            this.label_SPA.Visible = false;
            this.comboBox_SPA.Visible = false;
            this.label_SPB.Visible = false;
            this.comboBox_SPB.Visible = false;
            this.label_SPC.Visible = false;
            this.comboBox_SPC.Visible = false;
            this.label_LPA.Visible = false;
            this.comboBox_LPA.Visible = false;
            this.label_LPB.Visible = false;
            this.comboBox_LPB.Visible = false;
            this.label_LPC.Visible = false;
            this.comboBox_LPC.Visible = false;
            this.label_HomeKey.Visible = false;
            this.comboBox_HomeKey.Visible = false;
            this.label_SetKeyOne.Visible = false;
            this.comboBox_SetKeyOne.Visible = false;
            this.label_SetKeyTwo.Visible = false;
            this.comboBox_SetKeyTwo.Visible = false;
            this.comboBox_CallMode.Visible = false;
            this.comboBox_CallTable.Visible = false;
            this.comboBox_CallType.Visible = false;
            this.comboBox_SMS.Visible = false;
            this.label_InBox.Visible = false;
            this.dataGridView_InBox.Visible = false;
            this.button_inboxdel.Visible = false;
            this.button_inboxclear.Visible = false;
            this.checkBox_DisConnect.Visible = false;
            this.comboBox_ContactType.Visible = false;
            this.label_CHScanList.Visible = false;
            this.comboBox_CHScanList.Visible = false;
            this.checkBox_AutoScan.Visible = false;
            this.label_PTTID.Visible = false;
            this.comboBox_PTTID.Visible = false;
            // The same shift as above is applied to squelch and analog lock. label_Analock takes
            // label_SquelchModel's old Top before the squelch pair moves up into the hidden PTT ID
            // slot. Reordering these lines would stack two rows on one position.
            this.label_Analock.Top = this.label_SquelchModel.Top;
            this.comboBox_AnaLock.Top = this.comboBox_SquelchModel.Top;
            this.label_SquelchModel.Top = this.label_PTTID.Top;
            this.comboBox_SquelchModel.Top = this.comboBox_PTTID.Top;
        }

        /// <summary>
        /// Makes the combo boxes of panel i fixed-list drop-downs with one shared font, then does
        /// the same for every combo box in seven named group boxes. The group boxes do not depend
        /// on i, so each call styles them again. Across the loop in FMA1DInit they are styled
        /// PANEL_MAX_NUM - 1 times, each time with the same result.
        /// </summary>
        private void COM_AttDef(int i)
        {
            // A new Font is created on each call and shared by every combo box styled in that
            // call: the 宋体 font at 10 points.
            Font font = new Font("宋体", 10f);
            foreach (Control control in this.panels[i].Controls)
            {
                // Only direct children of the panel are checked. A combo inside a container on the
                // panel is reached only if that container is one of the group boxes listed below.
                // The six names are matched exactly and keep their designer style, so renaming one
                // of those controls in the designer makes this method restyle it.
                if (((control is ComboBox) && (control.Name != "comboBox_CallMode")) && ((((control.Name != "comboBox_CallTable") && (control.Name != "comboBox_CallType")) && (control.Name != "comboBox_SMS")) && (control.Name != "comboBox_ContactType")) && (control.Name != "comboBox_gCallPriority"))
                {
                    ComboBox box = control as ComboBox;
                    // DropDownList stops typing into the combo, so its value can only be one of
                    // the list items.
                    box.DropDownStyle = ComboBoxStyle.DropDownList;
                    box.Font = font;
                }
            }
            // Group box combos have no name exclusions, unlike the panel's direct children above.
            // Every ComboBox directly inside groupBox_Tone and the other six group boxes becomes a
            // fixed-list drop-down.
            foreach (Control control2 in this.groupBox_Tone.Controls)
            {
                if (control2 is ComboBox)
                {
                    ComboBox box2 = control2 as ComboBox;
                    box2.DropDownStyle = ComboBoxStyle.DropDownList;
                    box2.Font = font;
                }
            }
            foreach (Control control3 in this.groupBox_ShortPress.Controls)
            {
                if (control3 is ComboBox)
                {
                    ComboBox box3 = control3 as ComboBox;
                    box3.DropDownStyle = ComboBoxStyle.DropDownList;
                    box3.Font = font;
                }
            }
            foreach (Control control4 in this.groupBox_LongPress.Controls)
            {
                if (control4 is ComboBox)
                {
                    ComboBox box4 = control4 as ComboBox;
                    box4.DropDownStyle = ComboBoxStyle.DropDownList;
                    box4.Font = font;
                }
            }
            foreach (Control control5 in this.groupBox_GeneralData.Controls)
            {
                if (control5 is ComboBox)
                {
                    ComboBox box5 = control5 as ComboBox;
                    box5.DropDownStyle = ComboBoxStyle.DropDownList;
                    box5.Font = font;
                }
            }
            foreach (Control control6 in this.groupBox_AnalogData.Controls)
            {
                if (control6 is ComboBox)
                {
                    ComboBox box6 = control6 as ComboBox;
                    box6.DropDownStyle = ComboBoxStyle.DropDownList;
                    box6.Font = font;
                }
            }
            foreach (Control control7 in this.groupBox_DigitalData.Controls)
            {
                if (control7 is ComboBox)
                {
                    ComboBox box7 = control7 as ComboBox;
                    box7.DropDownStyle = ComboBoxStyle.DropDownList;
                    box7.Font = font;
                }
            }
        }
    }
}
