/*
 * Sets up the A5D radio settings window: wires control events to their handlers, lays out and
 * hides controls, and gives combo boxes a common style. FMA5DInit sizes the form and fixed
 * controls, calls HideItem, fills the panels array with one panel per tree node and styles each
 * panel through COM_AttDef. It then runs language selection, combo item loading and component
 * setup. The RegistEvent methods only attach handlers, so each must run once per form instance.
 * The panels array, the Tree_* index constants and the shared RowPostPaint handler tie these
 * methods to code in other parts of the class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Resources;

namespace SyveTro
{
    /// <summary>A5D信息展示界面类定义
    /// A5D信息展示界面类，包含A5D信息的展示处理
    /// </summary>
    public partial class A5DForm : Form
    {
        /// <summary> A5D_CFBasicSet_RegistEvent
        /// A5D射频基本参数界面注册事件函数
        /// </summary>
        private void A5D_CFBasicSet_RegistEvent()
        {
            //电台别名
            this.textBox_RadioAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            // Each += adds one more delegate, so calling this method twice would make every
            // handler below run twice per event. Leave fires when focus moves to another control,
            // which makes it the last chance to check a value the user typed.
            this.textBox_RadioAlias.Leave += new System.EventHandler(this.textBox_RadioAlias_Leave);
            // Of the three radio identity boxes, only the alias box gets TextChanged. That handler
            // runs on every edit, including when code assigns Text, not just when focus leaves.
            this.textBox_RadioAlias.TextChanged += new EventHandler(this.textBox_RadioAlias_TextChanged);
            //电台ID
            this.textBox_RadioID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            // KeyDown is added next to KeyPress because keys such as Delete, Back and the arrows
            // reach KeyDown, while KeyPress only sees keys that produce a character.
            this.textBox_RadioID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RadioID_KeyDown);
            // For a key that produces text, the order is KeyDown, then KeyPress, then a Text
            // change; Leave comes later when focus moves away.
            this.textBox_RadioID.Leave += new System.EventHandler(this.textBox_RadioID_Leave);
            //全呼ID
            this.textBox_AllCallID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            // Same KeyPress, KeyDown and Leave trio as the radio ID box, so the two 7-character ID
            // fields can be handled alike.
            this.textBox_AllCallID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new System.EventHandler(this.textBox_AllCallID_Leave);
            //PreambleTime(一键设置界面上)
            this.comboBox_PreambleTime.SelectedIndexChanged += new EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            // Each setting combo below gets the same trio: SelectedIndexChanged for the value and
            // KeyDown/KeyPress for keys typed while it has focus. KeyPress still fires even when
            // the box is a DropDownList.
            this.comboBox_PreambleTime.KeyDown += new KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);
            //VoiceDelTime(一键设置界面上)
            this.comboBox_VoiceDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            // SelectedIndexChanged also fires when code sets SelectedIndex, for example while
            // loading items or values, not only on a user pick.
            this.comboBox_VoiceDelTime.KeyDown += new KeyEventHandler(this.comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);
            //GroupCallTime(一键设置界面上)
            this.comboBox_GroupCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            this.comboBox_GroupCallTime.KeyDown += new KeyEventHandler(this.comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);
            //PrivateCallTime(一键设置界面上)
            this.comboBox_PrivateCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            this.comboBox_PrivateCallTime.KeyDown += new KeyEventHandler(this.comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);
            //MixModelTime(一键设置界面上)
            this.comboBox_MixModelTime.SelectedIndexChanged += new EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            this.comboBox_MixModelTime.KeyDown += new KeyEventHandler(this.comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);
            //ACKWaitTime(一键设置界面上)
            this.comboBox_ACKWaitTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            // Same pattern as the combos above; only the handler names differ.
            this.comboBox_ACKWaitTime.KeyDown += new KeyEventHandler(this.comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);
            //ACKRetriesTimes(一键设置界面上)
            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            this.comboBox_ACKRetriesTimes.KeyDown += new KeyEventHandler(this.comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);
            //ACKReplyTime(一键设置界面上)
            this.comboBox_ACKReplyTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            this.comboBox_ACKReplyTime.KeyDown += new KeyEventHandler(this.comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);
            //TxDelTime(一键设置界面上)
            this.comboBox_TxDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            this.comboBox_TxDelTime.KeyDown += new KeyEventHandler(this.comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);
            //StunType(一键设置界面上)
            this.comboBox_StunType.SelectedIndexChanged += new EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            // Same trio for the stun type list.
            this.comboBox_StunType.KeyDown += new KeyEventHandler(this.comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new KeyPressEventHandler(this.comboBox_StunType_KeyPress);
            //WakeupHead(一键设置界面上)
            this.comboBox_WakeupHead.SelectedIndexChanged += new EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            this.comboBox_WakeupHead.KeyDown += new KeyEventHandler(this.comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);
            //RepeatModel(一键设置界面上)
            this.comboBox_RepeatModel.SelectedIndexChanged += new EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            this.comboBox_RepeatModel.KeyDown += new KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);
            //VocodeType(一键设置界面上)
            this.comboBox_VocodeType.SelectedIndexChanged += new EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            this.comboBox_VocodeType.KeyDown += new KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);
            //SMSData(一键设置界面上)
            this.comboBox_SMSData.SelectedIndexChanged += new EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            // Last combo of this group; the four check boxes after it only need CheckedChanged.
            this.comboBox_SMSData.KeyDown += new KeyEventHandler(this.comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new KeyPressEventHandler(this.comboBox_SMSData_KeyPress);
            //AllCall(一键设置界面上) 通过手动控制允许解码
            this.checkBox_AllCallPermi.CheckedChanged += new EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            //StunDecode(一键设置界面上)
            this.checkBox_StunDecode.CheckedChanged += new EventHandler(this.checkBox_StunDecode_CheckedChanged);
            //OACSU(一键设置界面上)
            this.checkBox_OACSU.CheckedChanged += new EventHandler(this.checkBox_OACSU_CheckedChanged);
            //DisConnect(一键设置界面上)
            this.checkBox_DisConnect.CheckedChanged += new EventHandler(this.checkBox_DisConnect_CheckedChanged);
        }


        /// <summary> A5D_DigitalContact_RegistEvent
        /// A5D数字通讯录界面注册事件函数
        /// </summary>
        private void A5D_DigitalContact_RegistEvent()
        {
            //通讯录列表
            this.dataGridView_DigitalContact.CellEnter += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            // When the current cell moves, CellLeave is raised for the old cell before CellEnter
            // for the new one, so a handler pair can save and then restore per-cell state in that
            // order.
            this.dataGridView_DigitalContact.CellLeave += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            //在通讯录列表完成对某一网格的修改而要离开修改状态,处理处于活动模式的编辑控件值是否应用到对应的单元格的相应的事件
            this.dataGridView_DigitalContact.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            //以生成一个新的TextBox编辑单元格时的事件
            this.dataGridView_DigitalContact.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);

            // comboBox_ContactType is hidden by HideItem and skipped by name in COM_AttDef, so it
            // keeps its designer DropDownStyle, but its handlers are still attached here.
            this.comboBox_ContactType.SelectedIndexChanged += new EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new KeyEventHandler(this.comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new KeyPressEventHandler(this.comboBox_ContactType_KeyPress);

            // Add, delete and clear act on the contact list; each button is wired once to its own
            // click handler.
            this.button_ContactAdd.Click += new EventHandler(button_ContactAdd_Click);
            this.button_ContactDel.Click += new EventHandler(button_ContactDel_Click);
            this.button_ContactClear.Click += new EventHandler(button_ContactClear_Click);
            // The RowPostPaint handler is shared with dataGridView_OutBox and dataGridView_InBox,
            // so a change to it alters row painting in all three grids.
            this.dataGridView_DigitalContact.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // RowPrePaint runs before a row is drawn and RowPostPaint after it; only the contact
            // grid gets a pre-paint handler.
            this.dataGridView_DigitalContact.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }
        
        /// <summary> A5D_RXGRPList_RegistEvent
        /// A5D 接收组列表注册事件函数       
        /// </summary>
        private void A5D_RXGRPList_RegistEvent()
        {
            // The receive group name combo uses the same SelectedIndexChanged, KeyDown and
            // KeyPress trio as the setting combos.
            this.comboBox_RxGroName.SelectedIndexChanged += new EventHandler(this.comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new KeyEventHandler(this.comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new KeyPressEventHandler(this.comboBox_RxGroName_KeyPress);
            // Two buttons work on the receive group itself (add, remove) and three on the list
            // entries (add, delete, clear).
            this.button_RxGroAdd.Click += new EventHandler(button_RxGroAdd_Click);
            this.button_RxGroRemove.Click += new EventHandler(button_RxGroRemove_Click);
            this.button_RxListAdd.Click += new EventHandler(button_RxListAdd_Click);
            this.button_RxListDel.Click += new EventHandler(button_RxListDel_Click);
            this.button_RxListClear.Click += new EventHandler(button_RxListClear_Click);
        }
        /// <summary> A5D_SMSSetting_RegistEvent
        /// A5D 短信设置注册事件函数       
        /// </summary>
        private void A5D_SMSSetting_RegistEvent()
        {            
            //在通讯录列表完成对某一网格的修改而要离开修改状态,处理处于活动模式的编辑控件值是否应用到对应的单元格的相应的事件
            this.dataGridView_OutBox.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            // Same RowPostPaint handler as the contact grid.
            this.dataGridView_OutBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            //以生成一个新的TextBox编辑单元格时的事件
            this.dataGridView_OutBox.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);

            // Outbox editing buttons, each with its own click handler.
            this.button_SMSAdd.Click += new EventHandler(button_SMSAdd_Click);
            this.button_SMSDelete.Click += new EventHandler(button_SMSDelete_Click);
            this.button_SMSClear.Click += new EventHandler(button_SMSClear_Click);

            //for inbox
            this.button_inboxdel.Click += new EventHandler(button_inboxdel_Click);
            // HideItem hides these inbox buttons and the inbox grid, so a user cannot click them
            // while hidden. A call to PerformClick in code would still raise the event.
            this.button_inboxclear.Click += new EventHandler(button_inboxclear_Click);
            // The inbox grid also reuses the shared RowPostPaint handler.
            this.dataGridView_InBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);            
        }

        /// <summary> A5D_ChInfo_RegistEvent
        /// A5D 射频信道参数界面注册事件函数      
        /// </summary>
        private void A5D_ChInfo_RegistEvent()
        {
            // The channel name box, limited to 8 characters in FMA5DInit, gets KeyPress and Leave
            // but no TextChanged.
            this.textBox_CHName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CHName_KeyPress);
            this.textBox_CHName.Leave += new System.EventHandler(this.textBox_CHName_Leave);

            // Both frequency boxes get KeyDown, KeyPress, TextChanged and Leave, so a value can be
            // handled per key, per text change and on leaving the box.
            this.textBox_RxFreq.KeyDown += new KeyEventHandler(textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress += new KeyPressEventHandler(textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.TextChanged += new EventHandler(textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave += new EventHandler(this.textBox_RxFreq_Leave);

            // Same four events as the receive frequency box.
            this.textBox_TxFreq.KeyDown += new KeyEventHandler(textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress += new KeyPressEventHandler(textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new EventHandler(textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new EventHandler(this.textBox_TxFreq_Leave);

            // Channel type, power and scan list combos use the standard combo trio.
            this.comboBox_CHType.SelectedIndexChanged += new EventHandler(this.comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHType_KeyPress);

            this.comboBox_TxPW.SelectedIndexChanged += new EventHandler(this.comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown += new KeyEventHandler(this.comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new KeyPressEventHandler(this.comboBox_TxPW_KeyPress);

            this.comboBox_CHScanList.SelectedIndexChanged += new EventHandler(this.comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown += new KeyEventHandler(this.comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new KeyPressEventHandler(this.comboBox_CHScanList_KeyPress);

            // CheckedChanged fires when code sets Checked as well as on a user click.
            this.checkBox_AutoSwitch.CheckedChanged += new EventHandler(this.checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged += new EventHandler(this.checkBox_TalkAround_CheckedChanged);
            this.checkBox_AutoScan.CheckedChanged += new EventHandler(this.checkBox_AutoScan_CheckedChanged);
            // The two PL combos get only SelectedIndexChanged and no key handlers, unlike the
            // other combos in this method.
            this.comboBox_RxPL.SelectedIndexChanged += new EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new EventHandler(this.comboBox_TxPL_SelectedIndexChanged);

            //扩展推频
            this.textBox_UDef124.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef124_KeyPress);
            // Each of the six UDef boxes, 124 through 129, gets the same four events as the
            // frequency boxes, each with its own handler set.
            this.textBox_UDef124.KeyDown += new KeyEventHandler(textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged += new EventHandler(textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave += new EventHandler(this.textBox_UDef124_Leave);

            this.textBox_UDef125.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef125_KeyPress);
            this.textBox_UDef125.KeyDown += new KeyEventHandler(textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged += new EventHandler(textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave += new EventHandler(this.textBox_UDef125_Leave);

            this.textBox_UDef126.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef126_KeyPress);
            this.textBox_UDef126.KeyDown += new KeyEventHandler(textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged += new EventHandler(textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave += new EventHandler(this.textBox_UDef126_Leave);

            this.textBox_UDef127.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef127_KeyPress);
            this.textBox_UDef127.KeyDown += new KeyEventHandler(textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged += new EventHandler(textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave += new EventHandler(this.textBox_UDef127_Leave);

            this.textBox_UDef128.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef128_KeyPress);
            this.textBox_UDef128.KeyDown += new KeyEventHandler(textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged += new EventHandler(textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave += new EventHandler(this.textBox_UDef128_Leave);

            this.textBox_UDef129.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef129_KeyPress);
            this.textBox_UDef129.KeyDown += new KeyEventHandler(textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged += new EventHandler(textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave += new EventHandler(this.textBox_UDef129_Leave);

            // Bandwidth, PTT ID, squelch mode and analog lock combos use the standard trio.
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
            // The transmit name combo uses the standard trio plus DrawItem.
            this.comboBox_TxName.SelectedIndexChanged += new EventHandler(this.comboBox_TxName_SelectedIndexChanged);
            this.comboBox_TxName.KeyDown += new KeyEventHandler(this.comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress += new KeyPressEventHandler(this.comboBox_TxName_KeyPress);
            // DrawItem is raised only when the combo's DrawMode is one of the owner-draw modes;
            // under Normal the handler never runs.
            this.comboBox_TxName.DrawItem += new DrawItemEventHandler(this.comboBox_TxName_DrawItem);

            // The channel receive group list combo uses the standard trio.
            this.comboBox_CHRxGroList.SelectedIndexChanged += new EventHandler(this.comboBox_CHRxGroList_SelectedIndexChanged);
            this.comboBox_CHRxGroList.KeyDown += new KeyEventHandler(this.comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress += new KeyPressEventHandler(this.comboBox_CHRxGroList_KeyPress);

            //digital
            this.comboBox_RxColourCode.SelectedIndexChanged += new EventHandler(this.comboBox_RxColourCode_SelectedIndexChanged);
            // Digital-only settings: receive and transmit colour code and digital lock, each with
            // the standard trio.
            this.comboBox_RxColourCode.KeyDown += new KeyEventHandler(this.comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress += new KeyPressEventHandler(this.comboBox_RxColourCode_KeyPress);

            this.comboBox_TxColourCode.SelectedIndexChanged += new EventHandler(this.comboBox_TxColourCode_SelectedIndexChanged);
            this.comboBox_TxColourCode.KeyDown += new KeyEventHandler(this.comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress += new KeyPressEventHandler(this.comboBox_TxColourCode_KeyPress);

            // Last combo wired for the channel panel.
            this.comboBox_DigLock.SelectedIndexChanged += new EventHandler(this.comboBox_DigLock_SelectedIndexChanged);
            this.comboBox_DigLock.KeyDown += new KeyEventHandler(this.comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress += new KeyPressEventHandler(this.comboBox_DigLock_KeyPress);
        }

        /// <summary>A5D Initialize
        /// 初始化函数
        /// </summary>
        private void FMA5DInit()
        {
            // Sets the form to a fixed 1000 by 700 pixels before the panels are laid out inside
            // it.
            this.Width = 1000; //单位：像素
            this.Height = 700;
            this.panel_Show.Width = 800; //单位：像素
            this.panel_Show.Height = 515;
            this.label_TreeName.Width = 760; //单位：像素
            this.label_TreeName.Height = 38;
            // Tree_ChannelInfo is used here as an X coordinate, below as the MaxLength of both
            // frequency boxes and as the panels index of the channel panel. Changing its value
            // moves the label, changes the frequency length limit and changes the panel slot
            // together.
            this.label_TreeName.Location = new System.Drawing.Point(Tree_ChannelInfo, 8);
         
            this.panel_Show.BorderStyle = BorderStyle.None;
            // MaxLength only limits what the user types or pastes; Text assigned in code can be
            // longer.
            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_CHName.MaxLength = 8;
            this.textBox_RxFreq.MaxLength = Tree_ChannelInfo;
            this.textBox_TxFreq.MaxLength = Tree_ChannelInfo;
            // With ShortcutsEnabled false, the box ignores shortcut keys such as Ctrl+C and Ctrl+V
            // and shows no default context menu.
            this.textBox_CodePlugPWd.ShortcutsEnabled = false;
            this.textBox_VerifyPWd.ShortcutsEnabled = false;
            //could not set this option time
            this.textBox_VoxDelayTime.ShortcutsEnabled = false;
            //disable Ctrl+V
            this.textBox_RadioID.ShortcutsEnabled = false;
            // Pasted text does not raise KeyPress, so with shortcuts off the KeyPress handlers
            // registered for the two ID boxes see each character the user enters.
            this.textBox_AllCallID.ShortcutsEnabled = false;
            // HideItem runs before the panels are set up; a control hidden here stays hidden when
            // its parent panel is later shown.
            this.HideItem();
            // The label text is set here before A5D_LanguageSel is called further down.
            label_TreeName.Text = "对讲机信息";
            // Slot 0 is never filled and every loop over panels starts at 1; slots 1 to 9 are
            // numbered directly and the last three use Tree_* constants.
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
            // These three slots are indexed by named constants, so their positions in the array
            // depend on the values of those constants.
            this.panels[Tree_ChannelInfo] = this.panel_ChanInfo;
            this.panels[Tree_UserDefPL] = this.panel_UserDefPL;
            this.panels[Tree_UserDefDPL] = this.panel_UserDefDPL;
            // For every index from 1 to PANEL_MAX_NUM - 1, the slot must have been filled above,
            // or panels[i].BorderStyle throws NullReferenceException.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                this.panels[i].BorderStyle = BorderStyle.None;
                // Every panel gets the same width of 747 and X = 80; the block after the loop
                // moves some of them.
                this.panels[i].Size = new System.Drawing.Size(747, A5D_PROMPTCLEAR_TIMEOUT); //单位：像素
                this.panels[i].Location = new System.Drawing.Point(80, 0);
                this.panels[i].BackColor = System.Drawing.Color.White; //界面背景颜色
                this.panels[i].Visible = false;
                // On each pass panel 1 is set visible again. For i = 1 the previous line hides it
                // first, so after the loop panel 1 is the only visible panel.
                this.panels[1].Visible = true;
                // COM_AttDef styles the combo boxes of panel i and then reapplies the group box
                // styling on every call.
                COM_AttDef(i);
            }
            // These run after the loop because the loop gives every panel X = 80. Panels 2, 6, 7,
            // 9 and the channel panel keep 80, and the six listed here get their own X.
            this.panels[1].Location = new System.Drawing.Point(200, 0);
            this.panels[3].Location = new System.Drawing.Point(160, 0);
            this.panels[4].Location = new System.Drawing.Point(170, 0);
            this.panels[5].Location = new System.Drawing.Point(90, 0);
            this.panels[8].Location = new System.Drawing.Point(160, 0);
            this.panels[Tree_UserDefPL].Location = new System.Drawing.Point(280, 0);
            this.panels[Tree_UserDefDPL].Location = new System.Drawing.Point(280, 0);

            //语言选择
            A5D_LanguageSel();
            //Load Items of comboBox_Controls
            A5D_Com_Items_Updata();
            //SetEvent
            A5D_OneKeySet_InitComponent();
            // Component setup for the contact list and SMS parts follows the one-key setting
            // setup.
            A5D_DigitalContact_InitComponent();
            A5D_CFSMS_InitComponent();
        }

        /// <summary> HideItem
        /// Hides the controls this version does not use, for compatibility with A3M
        /// </summary>
        private void HideItem()
        {
            // radio info             
            this.textBox_FMID.Visible = false;
            // baisc para
            this.label_BL.Visible = false;
            // Each hidden setting is hidden as a label and control pair, so no orphan label is
            // left on the panel.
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
            // bp tone led auto scan                       
            this.label_VOX.Visible = false;
            this.comboBox_VOX.Visible = false;
            this.label_VOXDelay.Visible = false;
            this.textBox_VoxDelayTime.Visible = false;
            this.label_Sensitivity.Visible = false;
            this.comboBox_VOXSensit.Visible = false;

            this.label_FlyBack.Visible = false;
            this.comboBox_PrioScanTime.Visible = false;
            // Order matters: the auto scan row takes the resume delay row's Top before that row
            // moves up to the fly back row's Top. For example, with fly back at 40 and resume
            // delay at 70, auto scan ends at 70 and resume delay at 40; swapping the steps would
            // put both at 40.
            this.label_SAutoScan.Top = this.label_ResumeDel.Top;
            this.comboBox_AutoScanCH.Top = this.comboBox_ResumeDelay.Top;
            this.label_ResumeDel.Top = this.label_FlyBack.Top;
            this.comboBox_ResumeDelay.Top = this.comboBox_PrioScanTime.Top;
            this.label_PriCH.Visible = false;
            this.comboBox_PriorityCH.Visible = false;
            //prog key
            label_SPA.Visible = false;
            // Every programmable key label and combo pair is hidden, short press A to C, long
            // press A to C, home key and both set keys.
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
            // The call and SMS combos are hidden without labels; COM_AttDef also skips them by
            // name.
            comboBox_CallMode.Visible = false;
            comboBox_CallTable.Visible = false;
            comboBox_CallType.Visible = false;
            comboBox_SMS.Visible = false;
            // Hiding the inbox grid and its buttons leaves their event handlers attached but out
            // of the user's reach.
            label_InBox.Visible = false;
            dataGridView_InBox.Visible = false;
            button_inboxdel.Visible = false;
            button_inboxclear.Visible = false;
            checkBox_DisConnect.Visible = false;
            comboBox_ContactType.Visible = false;
            //ChS
            label_CHScanList.Visible = false;
            // The channel scan list, auto scan and PTT ID controls are hidden on the channel
            // panel.
            comboBox_CHScanList.Visible = false;
            checkBox_AutoScan.Visible = false;
            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;
            // Same order rule as the scan rows: analog lock takes squelch mode's Top before
            // squelch mode moves up into the hidden PTT ID row.
            this.label_Analock.Top = this.label_SquelchModel.Top;
            this.comboBox_AnaLock.Top = this.comboBox_SquelchModel.Top;
            this.label_SquelchModel.Top = this.label_PTTID.Top;
            this.comboBox_SquelchModel.Top = this.comboBox_PTTID.Top;
        }

        /// <summary> COM_AttDef 
        /// A5D界面控件数据属性默认定义
        /// </summary>
        /// <param name="i">索引树节点</param>
        private void COM_AttDef(int i)
        {
            // One font is created per call and shared by every combo box styled in that call.
            Font font2 = new System.Drawing.Font("宋体", 10);
            // Controls holds only direct children, so combos inside group boxes are not reached
            // here; the fixed group box loops below cover those five boxes.
            foreach (Control ctrl in panels[i].Controls)
            {
                //only ComboBoxes other than the call mode ones
                if (ctrl is ComboBox && (ctrl.Name != "comboBox_CallMode")
                    && (ctrl.Name != "comboBox_CallTable") && (ctrl.Name != "comboBox_CallType") && (ctrl.Name != "comboBox_SMS")
                && (ctrl.Name != "comboBox_ContactType") && (ctrl.Name != "comboBox_gCallPriority")
                    )
                {
                    // The as cast cannot give null here because the is test above has already
                    // matched.
                    ComboBox combox = ctrl as ComboBox;
                    // DropDownList stops free text entry, so the value can only be one of the
                    // Items.
                    combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    combox.Font = font2;
                }
            }

            // This loop and the ones after it do not depend on i, so each call repeats them and
            // leaves the same settings.
            foreach (Control ctrl in groupBox_Tone.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox combox = ctrl as ComboBox;
                    combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    combox.Font = font2;
                }
            }

            // Same styling for every combo in the short press group, with no name exclusions.
            foreach (Control ctrl in groupBox_ShortPress.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox combox = ctrl as ComboBox;
                    combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    combox.Font = font2;
                }
            }

            // Same styling for the long press group.
            foreach (Control ctrl in groupBox_LongPress.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox combox = ctrl as ComboBox;
                    combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    combox.Font = font2;
                }
            }

            // The general, analog and digital data groups get the same styling.
            foreach (Control ctrl in this.groupBox_GeneralData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox combox = ctrl as ComboBox;
                    combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    combox.Font = font2;
                }
            }

            // Analog data group.
            foreach (Control ctrl in this.groupBox_AnalogData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox combox = ctrl as ComboBox;
                    combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    combox.Font = font2;
                }
            }

            // Digital data group; the last of the fixed group box loops.
            foreach (Control ctrl in this.groupBox_DigitalData.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox combox = ctrl as ComboBox;
                    combox.DropDownStyle = ComboBoxStyle.DropDownList;
                    combox.Font = font2;
                }
            }
        }
    }
}
