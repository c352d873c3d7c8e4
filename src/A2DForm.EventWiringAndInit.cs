/*
 * Wires the input controls of five settings pages to their handlers and builds the form's starting
 * layout. The RegistEvent methods only attach handlers that live elsewhere in the class, grouped
 * page by page. FM2Init sets sizes and text limits and calls HideItem to hide unused controls and
 * close the gaps they leave. It then fills the panels array and lets COM_AttDef restyle every
 * combo box on each panel. Because C# += appends a delegate instead of replacing one, calling any
 * RegistEvent method twice would make each of its handlers run twice per event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;


namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /// <summary>
        /// Each control gets one handler per event here, so the order of lines does not matter.
        /// WinForms still fixes the order the events arrive in: KeyDown comes before KeyPress, and
        /// Leave comes only when focus moves to another control.
        /// </summary>
        private void A2D_CFBasicSet_RegistEvent()
        {
            // The alias box also gets TextChanged, and the two ID boxes below get KeyDown instead.
            // TextChanged fires on every edit, including when code assigns Text, so its handler
            // also runs while stored values are loaded into the box.
            this.textBox_RadioAlias.KeyPress += new KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            this.textBox_RadioAlias.Leave += new EventHandler(this.textBox_RadioAlias_Leave);
            this.textBox_RadioAlias.TextChanged += new EventHandler(this.textBox_RadioAlias_TextChanged);

            // KeyDown runs before KeyPress. If the KeyDown handler sets SuppressKeyPress, the
            // KeyPress handler never sees that key.
            this.textBox_RadioID.KeyPress += new KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            this.textBox_RadioID.KeyDown += new KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new EventHandler(this.textBox_RadioID_Leave);

            this.textBox_AllCallID.KeyPress += new KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            this.textBox_AllCallID.KeyDown += new KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new EventHandler(this.textBox_AllCallID_Leave);
           
            // Every combo box from here on gets the same three events: SelectedIndexChanged,
            // KeyDown and KeyPress. SelectedIndexChanged also fires when code changes
            // SelectedIndex to a different value, so loading settings into these combos runs their
            // handlers too.
            this.comboBox_PreambleTime.SelectedIndexChanged += new EventHandler(comboBox_PreambleTime_SelectedIndexChanged);
            this.comboBox_PreambleTime.KeyDown += new KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new KeyPressEventHandler(comboBox_PreambleTime_KeyPress);

            this.comboBox_VoiceDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            this.comboBox_VoiceDelTime.KeyDown += new KeyEventHandler(comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new KeyPressEventHandler(comboBox_VoiceDelTime_KeyPress);

            this.comboBox_GroupCallTime.SelectedIndexChanged +=new EventHandler(comboBox_GroupCallTime_SelectedIndexChanged);
            this.comboBox_GroupCallTime.KeyDown +=new KeyEventHandler(comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new KeyPressEventHandler(comboBox_GroupCallTime_KeyPress);

            this.comboBox_PrivateCallTime.SelectedIndexChanged += new EventHandler(comboBox_PrivateCallTime_SelectedIndexChanged);
            this.comboBox_PrivateCallTime.KeyDown += new KeyEventHandler(comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new KeyPressEventHandler(comboBox_PrivateCallTime_KeyPress);

            this.comboBox_MixModelTime.SelectedIndexChanged += new EventHandler(comboBox_MixModelTime_SelectedIndexChanged);
            this.comboBox_MixModelTime.KeyDown += new KeyEventHandler(comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new KeyPressEventHandler(comboBox_MixModelTime_KeyPress);

            this.comboBox_ACKWaitTime.SelectedIndexChanged += new EventHandler(comboBox_ACKWaitTime_SelectedIndexChanged);
            this.comboBox_ACKWaitTime.KeyDown += new KeyEventHandler(comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new KeyPressEventHandler(comboBox_ACKWaitTime_KeyPress);

            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new EventHandler(comboBox_ACKRetriesTimes_SelectedIndexChanged);
            this.comboBox_ACKRetriesTimes.KeyDown += new KeyEventHandler(comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new KeyPressEventHandler(comboBox_ACKRetriesTimes_KeyPress);

            this.comboBox_ACKReplyTime.SelectedIndexChanged += new EventHandler(comboBox_ACKReplyTime_SelectedIndexChanged);
            this.comboBox_ACKReplyTime.KeyDown += new KeyEventHandler(comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new KeyPressEventHandler(comboBox_ACKReplyTime_KeyPress);

            this.comboBox_TxDelTime.SelectedIndexChanged += new EventHandler(comboBox_TxDelTime_SelectedIndexChanged);
            this.comboBox_TxDelTime.KeyDown += new KeyEventHandler(comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new KeyPressEventHandler(comboBox_TxDelTime_KeyPress);

            this.comboBox_StunType.SelectedIndexChanged += new EventHandler(comboBox_StunType_SelectedIndexChanged);
            this.comboBox_StunType.KeyDown += new KeyEventHandler(comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new KeyPressEventHandler(comboBox_StunType_KeyPress);

            this.comboBox_WakeupHead.SelectedIndexChanged += new EventHandler(comboBox_WakeupHead_SelectedIndexChanged);
            this.comboBox_WakeupHead.KeyDown += new KeyEventHandler(comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new KeyPressEventHandler(comboBox_WakeupHead_KeyPress);

            this.comboBox_RepeatModel.SelectedIndexChanged += new EventHandler(comboBox_RepeatModel_SelectedIndexChanged);
            this.comboBox_RepeatModel.KeyDown += new KeyEventHandler(comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new KeyPressEventHandler(comboBox_RepeatModel_KeyPress);

            this.comboBox_VocodeType.SelectedIndexChanged += new EventHandler(comboBox_VocodeType_SelectedIndexChanged);
            this.comboBox_VocodeType.KeyDown += new KeyEventHandler(comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new KeyPressEventHandler(comboBox_VocodeType_KeyPress);

            this.comboBox_SMSData.SelectedIndexChanged += new EventHandler(comboBox_SMSData_SelectedIndexChanged);
            this.comboBox_SMSData.KeyDown += new KeyEventHandler(comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new KeyPressEventHandler(comboBox_SMSData_KeyPress);

            // Check boxes need only CheckedChanged. It fires both on user clicks and when code
            // sets Checked to a new value.
            this.checkBox_AllCallPermi.CheckedChanged += new EventHandler(checkBox_AllCallPermi_CheckedChanged);
            this.checkBox_StunDecode.CheckedChanged += new EventHandler(checkBox_StunDecode_CheckedChanged);
            this.checkBox_OACSU.CheckedChanged += new EventHandler(checkBox_OACSU_CheckedChanged);
            this.checkBox_DisConnect.CheckedChanged += new EventHandler(checkBox_DisConnect_CheckedChanged);
        }
               
        /// <summary>
        /// Attaches the contact page handlers: grid cell enter and leave, end of a cell edit, setup
        /// of the editing control, the contact-type and call-priority combos, and the add, delete
        /// and clear buttons.
        /// </summary>
        private void A2D_DigitalContact_RegistEvent()
        {
            this.dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEnter);
            this.dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellLeave);
            this.dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(dataGridView_DigitalContact_CellEndEdit);
            // EditingControlShowing fires each time a grid cell starts editing. It passes the
            // hosted editing control, which the grid can reuse from one cell to the next.
            this.dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvDetails_EditingControlShowing);
            this.comboBox_ContactType.SelectedIndexChanged +=new EventHandler(comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new KeyEventHandler(comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new KeyPressEventHandler(comboBox_ContactType_KeyPress);

            this.button_ContactAdd.Click += new EventHandler(button_ContactAdd_Click);
            this.button_ContactDel.Click += new EventHandler(button_ContactDel_Click);
            this.button_ContactClear.Click += new EventHandler(button_ContactClear_Click);
            this.comboBox_gCallPriority.SelectedIndexChanged +=new EventHandler(comboBox_gCallPriority_SelectedIndexChanged);
            this.comboBox_gCallPriority.KeyDown +=new KeyEventHandler(comboBox_gCallPriority_KeyDown);
            this.comboBox_gCallPriority.KeyPress +=new KeyPressEventHandler(comboBox_gCallPriority_KeyPress);


            // The row-paint handler named for the one-key grid is attached here and also to both
            // SMS grids, so changing it changes row painting in all three. RowPrePaint runs before
            // a row is drawn and RowPostPaint after it.
            this.dataGridView_DigitalContact.RowPostPaint +=new DataGridViewRowPostPaintEventHandler(dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_DigitalContact.RowPrePaint +=new DataGridViewRowPrePaintEventHandler(dataGridView_DigitalContact_RowPrePaint);
            
        }

        /// <summary>
        /// Receive-group page: the group-name combo gets the usual three events. RxGroAdd and
        /// RxGroRemove act on groups, and RxListAdd, RxListDel and RxListClear act on list entries.
        /// </summary>
        private void A2D_RXGRPList_RegistEvent()
        {
            this.comboBox_RxGroName.SelectedIndexChanged +=new EventHandler(comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown +=new KeyEventHandler(comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress +=new KeyPressEventHandler(comboBox_RxGroName_KeyPress);
            this.button_RxGroAdd.Click +=new EventHandler(button_RxGroAdd_Click);
            this.button_RxGroRemove.Click +=new EventHandler(button_RxGroRemove_Click);
            this.button_RxListAdd.Click +=new EventHandler(button_RxListAdd_Click);
            this.button_RxListDel.Click +=new EventHandler(button_RxListDel_Click);
            this.button_RxListClear.Click +=new EventHandler(button_RxListClear_Click);

          
        }
        
        private void A2D_SMSSetting_RegistEvent()
        {
          
            // Only the outbox grid is wired for cell editing. The inbox grid below gets row
            // painting only.
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            this.dataGridView_OutBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            this.dataGridView_OutBox.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);
            this.button_SMSAdd.Click += new EventHandler(this.button_SMSAdd_Click);
            this.button_SMSDelete.Click += new EventHandler(this.button_SMSDelete_Click);
            this.button_SMSClear.Click += new EventHandler(this.button_SMSClear_Click);
            this.dataGridView_InBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // This check box is attached without the this. prefix, but it is still a member of
            // this form, so the result is the same.
            checkBox_inboxclear.CheckedChanged += new EventHandler(checkBox_inboxclear_CheckedChanged);

        }

        /// <summary>
        /// Channel page: name, frequency and user-defined boxes, channel combos and check boxes.
        /// </summary>
        private void A2D_ChInfo_RegistEvent()
        {
            this.textBox_CHName.KeyPress +=new KeyPressEventHandler(textBox_CHName_KeyPress);
            this.textBox_CHName.Leave +=new EventHandler(textBox_CHName_Leave);
            // Each frequency box gets all four events. For one keystroke they arrive as KeyDown,
            // then KeyPress, then TextChanged once the text has changed. Leave arrives only when
            // focus moves off the box.
            this.textBox_RxFreq.KeyDown +=new KeyEventHandler(textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress +=new KeyPressEventHandler(textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.TextChanged +=new EventHandler(textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave +=new EventHandler(textBox_RxFreq_Leave);
            this.textBox_TxFreq.KeyDown +=new KeyEventHandler(textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress +=new KeyPressEventHandler(textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged +=new EventHandler(textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave +=new EventHandler(textBox_TxFreq_Leave);
            this.comboBox_CHType.SelectedIndexChanged +=new EventHandler(comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown +=new KeyEventHandler(comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress +=new KeyPressEventHandler(comboBox_CHType_KeyPress);
            this.comboBox_TxPW.SelectedIndexChanged +=new EventHandler(comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown +=new KeyEventHandler(comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress +=new KeyPressEventHandler(comboBox_TxPW_KeyPress);
            this.comboBox_CHScanList.SelectedIndexChanged+=new EventHandler(comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown+=new KeyEventHandler(comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress+=new KeyPressEventHandler(comboBox_CHScanList_KeyPress);
            // The three channel check boxes react only to CheckedChanged.
            this.checkBox_AutoSwitch.CheckedChanged +=new EventHandler(checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged+=new EventHandler(checkBox_TalkAround_CheckedChanged);
            this.checkBox_AutoScan.CheckedChanged +=new EventHandler(checkBox_AutoScan_CheckedChanged);
            // RxPL and TxPL get only SelectedIndexChanged, with no KeyDown or KeyPress handler,
            // unlike the other channel combos.
            this.comboBox_RxPL.SelectedIndexChanged +=new EventHandler(comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged +=new EventHandler(comboBox_TxPL_SelectedIndexChanged);
            // The six boxes UDef124 to UDef129 are wired the same way, each to its own four
            // handlers. A further box of this kind needs all four lines.
            this.textBox_UDef124.KeyPress +=new KeyPressEventHandler(textBox_UDef124_KeyPress);
            this.textBox_UDef124.KeyDown+=new KeyEventHandler(textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged+=new EventHandler(textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave+=new EventHandler(textBox_UDef124_Leave);
            
            this.textBox_UDef125.KeyPress+=new KeyPressEventHandler(textBox_UDef125_KeyPress);
            this.textBox_UDef125.KeyDown+=new KeyEventHandler(textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged+=new EventHandler(textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave+=new EventHandler(textBox_UDef125_Leave);

            this.textBox_UDef126.KeyPress+=new KeyPressEventHandler(textBox_UDef126_KeyPress);
            this.textBox_UDef126.KeyDown+=new KeyEventHandler(textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged+=new EventHandler(textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave+=new EventHandler(textBox_UDef126_Leave);

            this.textBox_UDef127.KeyPress+=new KeyPressEventHandler(textBox_UDef127_KeyPress);
            this.textBox_UDef127.KeyDown+=new KeyEventHandler(textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged+=new EventHandler(textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave+=new EventHandler(textBox_UDef127_Leave);
            
            this.textBox_UDef128.KeyPress +=new KeyPressEventHandler(textBox_UDef128_KeyPress);
            this.textBox_UDef128.KeyDown+=new KeyEventHandler(textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged+=new EventHandler(textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave+=new EventHandler(textBox_UDef128_Leave);
            
            this.textBox_UDef129.KeyPress +=new KeyPressEventHandler(textBox_UDef129_KeyPress);
            this.textBox_UDef129.KeyDown+=new KeyEventHandler(textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged+=new EventHandler(textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave+=new EventHandler(textBox_UDef129_Leave);
            // Bandwidth, PTT ID, squelch mode, analog lock and TX name follow the combo pattern.
            // The PTT ID combo is hidden later by HideItem but is still wired.
            this.comboBox_BandWidth.SelectedIndexChanged +=new EventHandler(comboBox_BandWidth_SelectedIndexChanged);
            this.comboBox_BandWidth.KeyDown +=new KeyEventHandler(comboBox_BandWidth_KeyDown);
            this.comboBox_BandWidth.KeyPress +=new KeyPressEventHandler(comboBox_BandWidth_KeyPress);
            this.comboBox_PTTID.SelectedIndexChanged+=new EventHandler(comboBox_PTTID_SelectedIndexChanged);
            this.comboBox_PTTID.KeyDown+=new KeyEventHandler(comboBox_PTTID_KeyDown);
            this.comboBox_PTTID.KeyPress+=new KeyPressEventHandler(comboBox_PTTID_KeyPress);
            this.comboBox_SquelchModel.SelectedIndexChanged +=new EventHandler(comboBox_SquelchModel_SelectedIndexChanged);
            this.comboBox_SquelchModel.KeyDown +=new KeyEventHandler(comboBox_SquelchModel_KeyDown);
            this.comboBox_SquelchModel.KeyPress +=new KeyPressEventHandler(comboBox_SquelchModel_KeyPress);
            this.comboBox_AnaLock.SelectedIndexChanged +=new EventHandler(comboBox_AnaLock_SelectedIndexChanged);
            this.comboBox_AnaLock.KeyDown +=new KeyEventHandler(comboBox_AnaLock_KeyDown);
            this.comboBox_AnaLock.KeyPress +=new KeyPressEventHandler(comboBox_AnaLock_KeyPress);
            this.comboBox_TxName.SelectedIndexChanged +=new EventHandler(comboBox_TxName_SelectedIndexChanged);
            this.comboBox_TxName.KeyDown +=new KeyEventHandler(comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress +=new KeyPressEventHandler(comboBox_TxName_KeyPress);
            // DrawItem is raised only when the combo's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. In that case the handler must paint each list entry itself.
            this.comboBox_TxName.DrawItem+=new DrawItemEventHandler(comboBox_TxName_DrawItem);

            // The digital-channel combos (receive group list, RX and TX colour code, digital lock)
            // use the same three-event pattern.
            this.comboBox_CHRxGroList.SelectedIndexChanged +=new EventHandler(comboBox_CHRxGroList_SelectedIndexChanged);
            this.comboBox_CHRxGroList.KeyDown +=new KeyEventHandler(comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress +=new KeyPressEventHandler(comboBox_CHRxGroList_KeyPress);
            this.comboBox_RxColourCode.SelectedIndexChanged +=new EventHandler(comboBox_RxColourCode_SelectedIndexChanged);
            this.comboBox_RxColourCode.KeyDown +=new KeyEventHandler(comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress +=new KeyPressEventHandler(comboBox_RxColourCode_KeyPress);
            this.comboBox_TxColourCode.SelectedIndexChanged +=new EventHandler(comboBox_TxColourCode_SelectedIndexChanged);
            this.comboBox_TxColourCode.KeyDown +=new KeyEventHandler(comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress +=new KeyPressEventHandler(comboBox_TxColourCode_KeyPress);
            this.comboBox_DigLock.SelectedIndexChanged +=new EventHandler(comboBox_DigLock_SelectedIndexChanged);
            this.comboBox_DigLock.KeyDown +=new KeyEventHandler(comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress +=new KeyPressEventHandler(comboBox_DigLock_KeyPress);
           
            
        }

         /// <summary>
        /// 窗体初始化
        /// </summary>
        private void FM2Init()
        {
            // Fixed pixel sizes: form 1000 by 700, content panel 800 by 515, title label 760 by
            // 38. The constant Tree_ChannelInfo serves here as the label's x position, below as a
            // MaxLength and a panel index, and in HideItem as a spacing. Changing its value moves
            // all of these at once.
            this.Width = 1000;
            this.Height = 700;
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(Tree_ChannelInfo, 8);
            this.panel_Show.BorderStyle = BorderStyle.None;
            this.treeView1.CheckBoxes = true;
            // With OwnerDrawAll the tree raises DrawNode for every node and shows only what that
            // handler paints. CheckBoxes is turned on before this.
            this.treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            // MaxLength limits only what the user types or pastes. Text assigned from code can
            // still be longer, for example an alias of 20 characters set by code stays 20.
            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_CHName.MaxLength = 8;
            this.textBox_RxFreq.MaxLength = Tree_ChannelInfo;
            this.textBox_TxFreq.MaxLength = Tree_ChannelInfo;
            // The FMID box is hidden but still exists, so code can still read and write its Text.
            this.textBox_FMID.Visible = false;
            // ShortcutsEnabled false turns off the context menu and editing shortcuts such as
            // Ctrl+V in these five boxes. Text reaches them only through typed keys, which their
            // KeyPress handlers see.
            this.textBox_CodePlugPWd.ShortcutsEnabled = false;
            this.textBox_VerifyPWd.ShortcutsEnabled = false;
            this.textBox_VoxDelayTime.ShortcutsEnabled = false;
            this.textBox_RadioID.ShortcutsEnabled = false;
            this.textBox_AllCallID.ShortcutsEnabled = false; 

            // HideItem uses controls directly and does not use the panels array, so it can run
            // before the array exists.
            HideItem();
            this.label_TreeName.Text = "对讲机信息";
            // Slots are indexed by tree position, and index 0 stays unused. Every index from 1 to
            // PANEL_MAX_NUM minus 1 must be assigned above, because the loop below reads each of
            // them.
            panels = new Panel[PANEL_MAX_NUM];
            panels[1] = this.panel_RadioInfo;
            panels[2] = this.panel_BasicPara;
            panels[3] = this.panel_BPToneLed;
            panels[4] = this.panel_Scan;
            panels[5] = this.panel_ProgKey;
            panels[6] = this.panel_CFBasicSetting;
            panels[7] = this.panel_DigitalContact;
            panels[8] = this.panel_RecGroup;
            panels[9] = this.panel_SMSSetting;
            panels[Tree_ChannelInfo] = this.panel_ChanInfo;
            panels[Tree_UserDefPL] = this.panel_UserDefPL;
            panels[Tree_UserDefDPL] = this.panel_UserDefDPL;

            // All panels are placed at (80, 0), painted white and hidden. Setting
            // panels[1].Visible on every pass leaves the first panel as the only visible one when
            // the loop ends. COM_AttDef restyles the combos of each panel in turn.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                panels[1].Visible = true;
                COM_AttDef(i);
            }
            // These lines override the x position for some panels. The others keep the 80 set in
            // the loop, so panels[2] stays at (80, 0) while panels[1] moves to (200, 0).
            panels[1].Location = new Point(200, 0);
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(170, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[Tree_UserDefPL].Location = new Point(280, 0);
            panels[Tree_UserDefDPL].Location = new Point(280, 0);

            // These calls run after every panel has its final location and combo styling, so any
            // combo they fill already uses the DropDownList style and the 10-point font.
            A2D_LanguageSel();
            A2D_Com_Items_Updata();
            A2D_OneKeySet_InitComponent();
            A2D_DigitalContact_InitComponent();
            A2D_CFSMS_InitComponent();
        }

        /// <summary>
        /// Hides controls for settings this form does not show. Each gap is closed by moving a
        /// lower control up into the freed position.
        /// </summary>
        private void HideItem()
        {
            //信道内频道扫描列表
            this.label_CHScanList.Visible = false;
            this.comboBox_CHScanList.Visible = false;
            //PTT码
            this.label_PTTID.Visible = false;
            this.comboBox_PTTID.Visible = false;
            // Order matters. AnaLock takes SquelchModel's old Top before SquelchModel moves up to
            // PTTID's Top. Example: PTTID at 100, SquelchModel at 130, AnaLock at 160 ends with
            // SquelchModel at 100 and AnaLock at 130. Swapping the lines would put both at 100.
            this.label_Analock.Top = this.label_SquelchModel.Top;
            this.comboBox_AnaLock.Top = this.comboBox_SquelchModel.Top;
            // A hidden control keeps its Top value, so PTTID's slot can still be read after it was
            // hidden above.
            this.label_SquelchModel.Top = this.label_PTTID.Top;
            this.comboBox_SquelchModel.Top = this.comboBox_PTTID.Top;
            //声控
            this.label_VOX.Visible = false;
            this.label_Sensitivity.Visible = false;
            this.label_VOXDelay.Visible = false;
            this.comboBox_VOX.Visible = false;
            this.comboBox_VOXSensit.Visible = false;
            this.textBox_VoxDelayTime.Visible = false;
            this.label_PriCH.Visible = false;
            this.comboBox_PriorityCH.Visible = false;
            // With the priority channel hidden, the specified-channel label and combo move up into
            // its row.
            this.label_SpeCH.Top = this.label_PriCH.Top;
            this.comboBox_SpecifiedCH.Top = this.comboBox_PriorityCH.Top;

            this.label_FlyBack.Visible = false;
            this.comboBox_PrioScanTime.Visible = false;
            // The resume-delay row moves up into the freed fly-back row.
            this.label_ResumeDel.Top = this.label_FlyBack.Top;
            this.comboBox_ResumeDelay.Top = this.comboBox_PrioScanTime.Top;
            this.label_RecordingStandby.Visible = false;
            this.comboBox_RecordingStandby.Visible = false;
            this.button_DelRecord.Visible = false;
            // Four rows each move up one slot, and the hidden recording-standby row is the slot
            // that ends up filled. Each Top is copied before that control is itself moved, so the
            // chain must run from the lowest row upward, as written.
            this.label_PwrOnContent.Top = this.label_OnDisplay.Top;
            this.textBox_PwOnContent.Top = this.comboBox_OnDisplay.Top;
            this.label_OnDisplay.Top = this.label_Interfer.Top;
            this.comboBox_OnDisplay.Top = this.comboBox_Interfer.Top;
            this.label_Interfer.Top = this.label_ESCAlert.Top;
            this.comboBox_Interfer.Top = this.comboBox_ESCAlert.Top;
            this.label_ESCAlert.Top = this.label_RecordingStandby.Top;
            this.comboBox_ESCAlert.Top = this.comboBox_RecordingStandby.Top;
            // Each key group box ends at the bottom edge of its SPSB2 combo plus a margin of
            // Tree_ChannelInfo pixels. Anything placed lower inside the box is cut off.
            this.groupBox_ShortPress.Height = this.comboBox_SPSB2.Top + this.comboBox_SPSB2.Height+Tree_ChannelInfo;
            this.groupBox_LongPress.Height = this.comboBox_LPSB2.Top + this.comboBox_LPSB2.Height+Tree_ChannelInfo;

            // All six home-key and set-key controls share one Top, one margin below the
            // short-press box. These lines must follow the height change above, because they read
            // the new height.
            this.label_HomeKey.Top = this.groupBox_ShortPress.Top + this.groupBox_ShortPress.Height+Tree_ChannelInfo;
            this.comboBox_HomeKey.Top = this.groupBox_ShortPress.Top + this.groupBox_ShortPress.Height+Tree_ChannelInfo;
            this.label_SetKeyOne.Top = this.groupBox_ShortPress.Top + this.groupBox_ShortPress.Height+Tree_ChannelInfo;
            this.comboBox_SetKeyOne.Top = this.groupBox_ShortPress.Top + this.groupBox_ShortPress.Height+Tree_ChannelInfo;
            this.label_SetKeyTwo.Top = this.groupBox_ShortPress.Top + this.groupBox_ShortPress.Height+Tree_ChannelInfo;
            this.comboBox_SetKeyTwo.Top = this.groupBox_ShortPress.Top + this.groupBox_ShortPress.Height+Tree_ChannelInfo;
            // The one-touch label sits 16 pixels below the home-key label. The grid sits 4 pixels
            // below that label, so moving the home-key row moves both.
            this.label_OneTouch.Top = this.label_HomeKey.Top + this.label_HomeKey.Height + 16;
            
            this.dataGridView_OneKeySet.Top = this.label_OneTouch.Top + this.label_OneTouch.Height + 4;
            
            // The disconnect check box is hidden but keeps the CheckedChanged handler wired in
            // A2D_CFBasicSet_RegistEvent.
            this.checkBox_DisConnect.Visible = false;

        }

        /// <summary>
        /// Sets every combo box on panel i to DropDownList with a 10-point 宋体 font. DropDownList
        /// lets the user pick only listed items and not type free text. Only direct children of the
        /// panel are in panels[i].Controls, so combos inside group boxes are handled by the
        /// separate loops below.
        /// </summary>
        private void COM_AttDef(int i)
        {
            // One Font object is created per call and shared by all combos restyled in that call.
            System.Drawing.Font ff = new System.Drawing.Font("宋体", 10);
            foreach (System.Windows.Forms.Control s in panels[i].Controls)
            {
                // The six combos named here keep their designer style and font, and so can stay
                // editable.
                if ((s is System.Windows.Forms.ComboBox) &&
                    (s.Name != "comboBox_CallMode") && (s.Name != "comboBox_CallTable") && (s.Name != "comboBox_CallType") &&
                    (s.Name != "comboBox_SMS") && (s.Name != "comboBox_ContactType") && (s.Name != "comboBox_gCallPriority"))
                {
                    System.Windows.Forms.ComboBox com = s as System.Windows.Forms.ComboBox;
                    com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    com.Font = ff;
                }
            }
            // The group-box loops do not depend on i, so they run again on every call. Restyling a
            // combo a second time gives the same result as once.
            foreach (System.Windows.Forms.Control s in groupBox_Tone.Controls)
            {
                if (s is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox com = s as System.Windows.Forms.ComboBox;
                    com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    com.Font = ff;
                }
            }
            foreach (System.Windows.Forms.Control s in groupBox_ShortPress.Controls)
            {
                if (s is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox com = s as System.Windows.Forms.ComboBox;
                    com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    com.Font = ff;
                }
            }
            foreach (System.Windows.Forms.Control s in groupBox_LongPress.Controls)
            {
                if (s is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox com = s as System.Windows.Forms.ComboBox;
                    com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    com.Font = ff;
                }
            }
            // The general, analog and digital data group boxes are restyled the same way, with no
            // exclusions. Every combo in them becomes a pick-only list.
            foreach (System.Windows.Forms.Control s in groupBox_GeneralData.Controls)
            {
                if (s is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox com = s as System.Windows.Forms.ComboBox;
                    com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    com.Font = ff;
                }
            }
            foreach (System.Windows.Forms.Control s in groupBox_AnalogData.Controls)
            {
                if (s is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox com = s as System.Windows.Forms.ComboBox;
                    com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    com.Font = ff;
                }
            }
            foreach (System.Windows.Forms.Control s in groupBox_DigitalData.Controls)
            {
                if (s is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox com = s as System.Windows.Forms.ComboBox;
                    com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    com.Font = ff;
                }
            }
        }
    }
}
