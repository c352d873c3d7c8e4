/*
 * Attaches event handlers to the controls on each settings page of A10DForm. There is one
 * registration method per page: one-key parameters, basic settings, digital contacts, receive
 * group list, SMS, and channel information. The methods only subscribe with +=, so no handler runs
 * until a control raises its event. Because += adds a handler rather than replacing one, calling
 * any of these methods a second time on the same form would make each of its handlers run twice
 * per event. Events raised before a method runs, such as filling a combo box or setting initial
 * text, reach no handler from that method.
 */
using System.Windows.Forms;
using System;

namespace SyveTro
{
    public partial class A10DForm : System.Windows.Forms.Form
    {
        #region UI事件 一键参数界面
        /// <summary>
        /// Wires the one-key parameter grid and its four call-related combo boxes, then the
        /// long-press time, home key and key assignment combo boxes. Those combo boxes cover short
        /// and long presses of the side and face keys. Each combo box in this method gets
        /// SelectedIndexChanged, KeyDown and KeyPress, so it reacts to both a list choice and typed
        /// keys.
        /// </summary>
        private void A10D_ProgramKey_RegistEvent()
        {
            //一键参数设置
            this.dataGridView_OneKeySet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            // CellEnter and CellLeave bracket each focus visit to a cell. A cell that is entered
            // and left without being edited raises only this pair, not CellEndEdit.
            this.dataGridView_OneKeySet.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            // CellEndEdit fires only when a cell leaves edit mode. Code that must run after the
            // user changes a value belongs here rather than in CellLeave.
            this.dataGridView_OneKeySet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            // The handler named after this grid is also attached to the DigitalContact, OutBox and
            // InBox grids below. Any change to it changes all four grids. RowPostPaint fires after
            // each visible row is drawn, on every repaint.
            this.dataGridView_OneKeySet.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // EditingControlShowing fires each time a cell enters edit mode and exposes the hosted
            // editing control. That is the place where handlers can be attached to the control
            // itself. The grid may reuse one editing control for many cells, so handlers added
            // there on each call can pile up unless they are removed.
            this.dataGridView_OneKeySet.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);
            // SelectedIndexChanged fires both on a user choice and when code assigns SelectedIndex
            // or SelectedItem. Loading these combo boxes after this method has run will therefore
            // invoke the handlers.
            this.comboBox_CallMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallMode_SelectedIndexChanged);
            // The call table combo box also gets mouse, owner-draw and drop-down-closed events
            // below, which sets it apart from the other three.
            this.comboBox_CallTable.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallTable_SelectedIndexChanged);
            this.comboBox_CallType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallType_SelectedIndexChanged);
            // Only a change of index raises SelectedIndexChanged; setting the same index again
            // does not.
            this.comboBox_SMS.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMS_SelectedIndexChanged);

            // KeyDown fires before KeyPress for the same keystroke. KeyPress only receives keys
            // that produce a character, while KeyDown also sees Delete, the arrows and the
            // function keys. Both are subscribed so that every key reaches a handler.
            this.comboBox_CallMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallMode_KeyDown);
            // KeyPress handlers can block a typed character by setting Handled on the event
            // arguments before the combo box shows it.
            this.comboBox_CallMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallMode_KeyPress);
            // Same key pair as the call mode combo box above, applied to the call table.
            this.comboBox_CallTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallTable_KeyDown);
            this.comboBox_CallTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallTable_KeyPress);
            // Same key pair for the call type combo box.
            this.comboBox_CallType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallType_KeyDown);
            this.comboBox_CallType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallType_KeyPress);
            // Same key pair for the SMS combo box.
            this.comboBox_SMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SMS_KeyDown);
            this.comboBox_SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SMS_KeyPress);

            // MouseMove and MouseLeave fire for the combo box's own area as the pointer moves over
            // it and then leaves it.
            this.comboBox_CallTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBox_CallTable_MouseMove);
            // MouseLeave fires once when the pointer exits, which pairs with the repeated
            // MouseMove calls above.
            this.comboBox_CallTable.MouseLeave += new System.EventHandler(this.comboBox_CallTable_MouseLeave);
            // DrawItem is raised only when this combo box's DrawMode is OwnerDrawFixed or
            // OwnerDrawVariable. In Normal mode this subscription never fires.
            this.comboBox_CallTable.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_CallTable_DrawItem);
            // DropDownClosed fires whenever the list closes, including when it is dismissed with
            // Escape or a click elsewhere and the selection has not changed.
            this.comboBox_CallTable.DropDownClosed += new System.EventHandler(this.comboBox_CallTable_DropDownClosed);

            //重拨和长按
            this.comboBox_LongKeyTime.SelectedIndexChanged += new EventHandler(this.comboBox_LongKeyTime_SelectedIndexChanged);
            // Long-press time uses the same three events as the call combo boxes above.
            this.comboBox_LongKeyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LongKeyTime_KeyDown);
            this.comboBox_LongKeyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LongKeyTime_KeyPress);
            //Home Key
            this.comboBox_HomeKey.SelectedIndexChanged += new EventHandler(this.comboBox_HomeKey_SelectedIndexChanged);
            // Home key combo box, wired with the same key pair.
            this.comboBox_HomeKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_HomeKey_KeyDown);
            this.comboBox_HomeKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_HomeKey_KeyPress);
            //一键键1
            this.comboBox_SetKeyOne.SelectedIndexChanged += new EventHandler(this.comboBox_SetKeyOne_SelectedIndexChanged);
            // First one-key assignment, same key pair.
            this.comboBox_SetKeyOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyOne_KeyDown);
            this.comboBox_SetKeyOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyOne_KeyPress);
            //一键键2
            this.comboBox_SetKeyTwo.SelectedIndexChanged += new EventHandler(this.comboBox_SetKeyTwo_SelectedIndexChanged);
            // Second one-key assignment, same key pair.
            this.comboBox_SetKeyTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyTwo_KeyDown);
            this.comboBox_SetKeyTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyTwo_KeyPress);
            //按表侧面按键1
            this.comboBox_SPSB1.SelectedIndexChanged += new EventHandler(this.comboBox_SPSB1_SelectedIndexChanged);
            // First side button short press, same key pair.
            this.comboBox_SPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB1_KeyDown);
            this.comboBox_SPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB1_KeyPress);
            //按表侧面按键2
            this.comboBox_SPSB2.SelectedIndexChanged += new EventHandler(this.comboBox_SPSB2_SelectedIndexChanged);
            // Second side button short press, same key pair.
            this.comboBox_SPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB2_KeyDown);
            this.comboBox_SPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB2_KeyPress);

            //10D A面按键
            this.comboBox_SPA.SelectedIndexChanged += new EventHandler(this.comboBox_SPA_SelectedIndexChanged);
            // Face key A short press; face keys B and C below follow the same pattern.
            this.comboBox_SPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPA_KeyDown);
            this.comboBox_SPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPA_KeyPress);
            //B面按键
            this.comboBox_SPB.SelectedIndexChanged += new EventHandler(this.comboBox_SPB_SelectedIndexChanged);
            // Face key B short press, same three events.
            this.comboBox_SPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPB_KeyDown);
            this.comboBox_SPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPB_KeyPress);
            //C面按键
            this.comboBox_SPC.SelectedIndexChanged += new EventHandler(this.comboBox_SPC_SelectedIndexChanged);
            // Face key C short press, same three events.
            this.comboBox_SPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPC_KeyDown);
            this.comboBox_SPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPC_KeyPress);
            //按表侧面长按按键1
            this.comboBox_LPSB1.SelectedIndexChanged += new EventHandler(this.comboBox_LPSB1_SelectedIndexChanged);
            // First side button long press; the long-press combo boxes mirror the short-press ones
            // one for one.
            this.comboBox_LPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB1_KeyDown);
            this.comboBox_LPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB1_KeyPress);
            //按表侧面长按按键2
            this.comboBox_LPSB2.SelectedIndexChanged += new EventHandler(this.comboBox_LPSB2_SelectedIndexChanged);
            // Second side button long press, same key pair.
            this.comboBox_LPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB2_KeyDown);
            this.comboBox_LPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB2_KeyPress);
            //10D长按A面按键
            this.comboBox_LPA.SelectedIndexChanged += new EventHandler(this.comboBox_LPA_SelectedIndexChanged);
            // Face key A long press, same key pair.
            this.comboBox_LPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPA_KeyDown);
            this.comboBox_LPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPA_KeyPress);
            //长按B面按键
            this.comboBox_LPB.SelectedIndexChanged += new EventHandler(this.comboBox_LPB_SelectedIndexChanged);
            // Face key B long press, same key pair.
            this.comboBox_LPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPB_KeyDown);
            this.comboBox_LPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPB_KeyPress);
            //长按C面按键
            this.comboBox_LPC.SelectedIndexChanged += new EventHandler(this.comboBox_LPC_SelectedIndexChanged);
            // Face key C long press, the last combo box wired in this method.
            this.comboBox_LPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPC_KeyDown);
            this.comboBox_LPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPC_KeyPress);

        }
        #endregion
        #region UI事件 基本设定界面
        /// <summary>
        /// Wires the basic settings page. That is three text boxes (radio alias, radio ID and
        /// all-call ID), timing and mode combo boxes, and four check boxes. The text boxes use
        /// Leave as their point of completion, in place of the SelectedIndexChanged used by the
        /// combo boxes.
        /// </summary>
        private void A10D_CFBasicSet_RegistEvent()
        {
            #region 具体事件
            //机台别名
            this.textBox_RadioAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            // Leave fires once when focus moves to another control. TextChanged below fires on
            // every keystroke and on any assignment to Text, including assignments made by code.
            this.textBox_RadioAlias.Leave += new System.EventHandler(this.textBox_RadioAlias_Leave);
            // The alias box has TextChanged but no KeyDown; the ID boxes below have the reverse.
            this.textBox_RadioAlias.TextChanged += new System.EventHandler(this.textBox_RadioAlias_TextChanged);

            //基
            this.textBox_RadioID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            // The radio ID box has KeyDown next to KeyPress, so Delete and other non-character
            // keys reach a handler as well as typed characters.
            this.textBox_RadioID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RadioID_KeyDown);
            // Leave on the ID box fires after the last keystroke, once the user moves on.
            this.textBox_RadioID.Leave += new System.EventHandler(this.textBox_RadioID_Leave);
            //广播组
            this.textBox_AllCallID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            // The all-call ID box uses the same three text-box events as the radio ID box.
            this.textBox_AllCallID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new System.EventHandler(this.textBox_AllCallID_Leave);
            //前导
            this.comboBox_PreambleTime.SelectedIndexChanged += new EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            // Preamble time is the first of the timing combo boxes; each one gets
            // SelectedIndexChanged, KeyDown and KeyPress.
            this.comboBox_PreambleTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);
            //语音延时结束
            this.comboBox_VoiceDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            // Voice delay time, same three events.
            this.comboBox_VoiceDelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);
            //群呼
            this.comboBox_GroupCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            // Group call time, same three events.
            this.comboBox_GroupCallTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);
            //日呼
            this.comboBox_PrivateCallTime.SelectedIndexChanged += new EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            // Private call time, same three events.
            this.comboBox_PrivateCallTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);
            //混合类型耳朵
            this.comboBox_MixModelTime.SelectedIndexChanged += new EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            // Mixed-mode time, same three events.
            this.comboBox_MixModelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);
            //等待回应
            this.comboBox_ACKWaitTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            // ACK wait time, same three events.
            this.comboBox_ACKWaitTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);
            //重复确认次数
            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            // ACK retry count, same three events.
            this.comboBox_ACKRetriesTimes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);
            //回应思这时间
            this.comboBox_ACKReplyTime.SelectedIndexChanged += new EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            // ACK reply time, same three events.
            this.comboBox_ACKReplyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);
            //发射禁止时间
            this.comboBox_TxDelTime.SelectedIndexChanged += new EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            // Transmit delay time, same three events.
            this.comboBox_TxDelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);
            //眩晕类型
            this.comboBox_StunType.SelectedIndexChanged += new EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            // Stun type, same three events.
            this.comboBox_StunType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_StunType_KeyPress);
            //唤醒头格式
            this.comboBox_WakeupHead.SelectedIndexChanged += new EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            // Wake-up header format, same three events.
            this.comboBox_WakeupHead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);
            //REPEATER模式
            this.comboBox_RepeatModel.SelectedIndexChanged += new EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            // Repeater mode, same three events.
            this.comboBox_RepeatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);
            //完整和半速语音质量
            this.comboBox_VocodeType.SelectedIndexChanged += new EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            // Vocoder type, same three events.
            this.comboBox_VocodeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);
            //短信数据格式
            this.comboBox_SMSData.SelectedIndexChanged += new EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            // SMS data format, the last combo box on this page.
            this.comboBox_SMSData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SMSData_KeyPress);

            // CheckedChanged fires on a user click and when code assigns Checked, but only when
            // the value actually changes.
            this.checkBox_AllCallPermi.CheckedChanged += new System.EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            // Stun decode check box, with the same CheckedChanged behaviour.
            this.checkBox_StunDecode.CheckedChanged += new System.EventHandler(this.checkBox_StunDecode_CheckedChanged);
            // OACSU check box, with the same CheckedChanged behaviour.
            this.checkBox_OACSU.CheckedChanged += new System.EventHandler(this.checkBox_OACSU_CheckedChanged);
            // Disconnect check box, the last control wired on the basic settings page.
            this.checkBox_DisConnect.CheckedChanged += new System.EventHandler(this.checkBox_DisConnect_CheckedChanged);
            #endregion
        }
        #endregion

        #region UI事件 数字通讯录界面
        /// <summary>
        /// Wires the digital contact page: the contact grid, the contact type and group call
        /// priority combo boxes, and add, delete and clear buttons. Row painting on this grid
        /// combines the shared post-paint handler with a pre-paint handler of its own.
        /// </summary>
        private void A10D_DigitalContact_RegistEvent()
        {
            // Same CellEnter and CellLeave bracketing as the one-key grid, applied to the contact
            // grid.
            this.dataGridView_DigitalContact.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            this.dataGridView_DigitalContact.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            // CellEndEdit runs only for cells that were actually put into edit mode.
            this.dataGridView_DigitalContact.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            // This grid's EditingControlShowing goes to dgvDetails_EditingControlShowing, whose
            // name does not match the grid. Searches by grid name will not find it.
            this.dataGridView_DigitalContact.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);
            // Contact type combo box with the usual three events.
            this.comboBox_ContactType.SelectedIndexChanged += new EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            this.comboBox_ContactType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ContactType_KeyDown);
            this.comboBox_ContactType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ContactType_KeyPress);
            // Click fires once per press of the button, whether it is pressed with the mouse or
            // activated by Space or Enter while it has focus.
            this.button_ContactAdd.Click += new EventHandler(this.button_ContactAdd_Click);
            // Delete button for contacts.
            this.button_ContactDel.Click += new EventHandler(this.button_ContactDel_Click);
            // Clear button for contacts.
            this.button_ContactClear.Click += new EventHandler(this.button_ContactClear_Click);
            // Group call priority combo box with the usual three events.
            this.comboBox_gCallPriority.SelectedIndexChanged += new EventHandler(this.comboBox_gCallPriority_SelectedIndexChanged);
            this.comboBox_gCallPriority.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_gCallPriority_KeyDown);
            this.comboBox_gCallPriority.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_gCallPriority_KeyPress);
            //设置行号
            this.dataGridView_DigitalContact.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // RowPrePaint fires before a row is drawn and RowPostPaint after it. The pre-paint
            // handler acts first, and the shared post-paint handler then draws over its result.
            this.dataGridView_DigitalContact.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }
        #endregion

        #region UI事件 接收组列表
        /// <summary>
        /// Wires the receive group list page: one combo box of group names and five buttons. The
        /// first two buttons act on groups and the last three on list entries. No grid events are
        /// subscribed here.
        /// </summary>
        private void A10D_RXGRPList_RegistEvent()
        {
            // Group name combo box with the usual three events.
            this.comboBox_RxGroName.SelectedIndexChanged += new EventHandler(this.comboBox_RxGroName_SelectedIndexChanged);
            this.comboBox_RxGroName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RxGroName_KeyDown);
            this.comboBox_RxGroName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RxGroName_KeyPress);

            // These two buttons add and remove whole groups.
            this.button_RxGroAdd.Click += new EventHandler(this.button_RxGroAdd_Click);
            this.button_RxGroRemove.Click += new EventHandler(this.button_RxGroRemove_Click);
            // These three buttons add, delete and clear entries of the list.
            this.button_RxListAdd.Click += new EventHandler(this.button_RxListAdd_Click);
            this.button_RxListDel.Click += new EventHandler(this.button_RxListDel_Click);
            this.button_RxListClear.Click += new EventHandler(this.button_RxListClear_Click);

        }
        #endregion

        #region UI事件 短信设置
        /// <summary>
        /// Wires the SMS page. The outbox grid gets CellEndEdit, the shared RowPostPaint handler
        /// and its own EditingControlShowing. The inbox grid only gets the shared RowPostPaint
        /// handler. Unlike the one-key and contact grids, neither grid here subscribes CellEnter or
        /// CellLeave.
        /// </summary>
        private void A10D_SMSSetting_RegistEvent()
        {
            //短信发件箱
            this.dataGridView_OutBox.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            // Shared row post-paint handler, the same one used by the one-key and contact grids.
            this.dataGridView_OutBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            // The outbox editing control has a handler of its own, separate from the ones on the
            // other grids.
            this.dataGridView_OutBox.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);
            // Add, delete and clear buttons for the outbox.
            this.button_SMSAdd.Click +=new EventHandler(this.button_SMSAdd_Click);
            this.button_SMSDelete.Click += new EventHandler(this.button_SMSDelete_Click);
            this.button_SMSClear.Click += new EventHandler(this.button_SMSClear_Click);

            // The inbox gets delete and clear buttons but no add button.
            this.button_inboxdel.Click +=new EventHandler(this.button_inboxdel_Click);
            this.button_inboxclear.Click += new EventHandler(this.button_inboxclear_Click);
            // The fourth grid to use the shared row post-paint handler.
            this.dataGridView_InBox.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
        }
        #endregion

        #region UI事件 信道信息界面
        /// <summary>
        /// Wires the channel information page: name and frequency text boxes, channel combo boxes,
        /// check boxes, and the six user-defined text boxes. The receive and transmit tone combo
        /// boxes get only SelectedIndexChanged, so no key handler runs when the user types into
        /// them.
        /// </summary>
        private void A10D_ChInfo_RegistEvent()
        {
            //信道名称
            this.textBox_CHName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CHName_KeyPress);
            // The channel name box has KeyPress and Leave only. It has no KeyDown or TextChanged
            // handler, unlike the frequency boxes.
            this.textBox_CHName.Leave += new System.EventHandler(this.textBox_CHName_Leave);

            //接收频率
            this.textBox_RxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RxFreq_KeyDown);
            // The receive frequency box gets all four text events: KeyDown, KeyPress, TextChanged
            // and Leave.
            this.textBox_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            // TextChanged also fires when code writes the frequency into the box, for example when
            // a channel is loaded after registration.
            this.textBox_RxFreq.TextChanged += new System.EventHandler(this.textBox_RxFreq_TextChanged);
            // Leave marks the end of frequency entry, once focus moves away.
            this.textBox_RxFreq.Leave += new System.EventHandler(this.textBox_RxFreq_Leave);
            //发射频率
            this.textBox_TxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TxFreq_KeyDown);
            // The transmit frequency box uses the same four events as the receive frequency box.
            this.textBox_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new System.EventHandler(this.textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new System.EventHandler(this.textBox_TxFreq_Leave);
            //信道类型
            this.comboBox_CHType.SelectedIndexChanged += new EventHandler(this.comboBox_CHType_SelectedIndexChanged);
            // Channel type combo box with the usual three events.
            this.comboBox_CHType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHType_KeyPress);
            //发射功率
            this.comboBox_TxPW.SelectedIndexChanged += new EventHandler(this.comboBox_TxPW_SelectedIndexChanged);
            // Transmit power combo box with the usual three events.
            this.comboBox_TxPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxPW_KeyPress);
            //扫描表
            this.comboBox_CHScanList.SelectedIndexChanged += new EventHandler(this.comboBox_CHScanList_SelectedIndexChanged);
            // Scan list combo box with the usual three events.
            this.comboBox_CHScanList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHScanList_KeyPress);
            //模拟自动转换
            this.checkBox_AutoSwitch.CheckedChanged += new System.EventHandler(this.checkBox_AutoSwitch_CheckedChanged);
            //直接模式
            this.checkBox_TalkAround.CheckedChanged += new System.EventHandler(this.checkBox_TalkAround_CheckedChanged);
            //自动扫描
            this.checkBox_AutoScan.CheckedChanged += new System.EventHandler(this.checkBox_AutoScan_CheckedChanged);
            //接收亚音
            this.comboBox_RxPL.SelectedIndexChanged += new EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            //发射亚音
            this.comboBox_TxPL.SelectedIndexChanged += new EventHandler(this.comboBox_TxPL_SelectedIndexChanged);
            //信道自定义 经度
            this.textBox_UDef124.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef124_KeyPress);
            // The longitude box gets the same four text events as the frequency boxes.
            this.textBox_UDef124.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged += new System.EventHandler(this.textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave += new System.EventHandler(this.textBox_UDef124_Leave);
            //信道自定义 纬度
            this.textBox_UDef125.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef125_KeyPress);
            // The latitude box gets the same four events.
            this.textBox_UDef125.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged += new System.EventHandler(this.textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave += new System.EventHandler(this.textBox_UDef125_Leave);
            //信道自定义 2
            this.textBox_UDef126.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef126_KeyPress);
            // User-defined box 2, same four events.
            this.textBox_UDef126.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged += new System.EventHandler(this.textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave += new System.EventHandler(this.textBox_UDef126_Leave);
            //信道自定义 3
            this.textBox_UDef127.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef127_KeyPress);
            // User-defined box 3, same four events.
            this.textBox_UDef127.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged += new System.EventHandler(this.textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave += new System.EventHandler(this.textBox_UDef127_Leave);
            //信道自定义 4
            this.textBox_UDef128.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef128_KeyPress);
            // User-defined box 4, same four events.
            this.textBox_UDef128.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged += new System.EventHandler(this.textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave += new System.EventHandler(this.textBox_UDef128_Leave);
            //信道自定义 5
            this.textBox_UDef129.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef129_KeyPress);
            // User-defined box 5, the last of the six user-defined boxes.
            this.textBox_UDef129.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged += new System.EventHandler(this.textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave += new System.EventHandler(this.textBox_UDef129_Leave);
            //带宽 - 0 12.5k 1 25k 默认值 12.5K
            this.comboBox_BandWidth.SelectedIndexChanged += new EventHandler(this.comboBox_BandWidth_SelectedIndexChanged);
            // Bandwidth combo box with the usual three events.
            this.comboBox_BandWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BandWidth_KeyDown);
            this.comboBox_BandWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BandWidth_KeyPress);
            //PTTID - 0 Always On 1 First Time 2 First Time + Carrier Squelch 默认值 0x00
            this.comboBox_PTTID.SelectedIndexChanged += new EventHandler(this.comboBox_PTTID_SelectedIndexChanged);
            // PTT ID combo box with the usual three events.
            this.comboBox_PTTID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PTTID_KeyDown);
            this.comboBox_PTTID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PTTID_KeyPress);
            //静噪水平- 0 Disabled 1 Normal 2 Tight 3 UserSpecified 默认值 1
            this.comboBox_SquelchModel.SelectedIndexChanged += new EventHandler(this.comboBox_SquelchModel_SelectedIndexChanged);
            // Squelch level combo box with the usual three events.
            this.comboBox_SquelchModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SquelchModel_KeyDown);
            this.comboBox_SquelchModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SquelchModel_KeyPress);
            //模拟信号加密- 0 off 1 Basic 默认值 0
            this.comboBox_AnaLock.SelectedIndexChanged += new EventHandler(this.comboBox_AnaLock_SelectedIndexChanged);
            // Analog encryption combo box with the usual three events.
            this.comboBox_AnaLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_AnaLock_KeyDown);
            this.comboBox_AnaLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_AnaLock_KeyPress);
            //发射联系人名称
            this.comboBox_TxName.SelectedIndexChanged += new EventHandler(this.comboBox_TxName_SelectedIndexChanged);
            // The transmit contact combo box adds DrawItem to the usual three events.
            this.comboBox_TxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxName_KeyPress);
            // As with the call table, DrawItem fires only when this combo box uses an owner-draw
            // DrawMode.
            this.comboBox_TxName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_TxName_DrawItem);
            //接收组列表
            this.comboBox_CHRxGroList.SelectedIndexChanged += new EventHandler(this.comboBox_CHRxGroList_SelectedIndexChanged);
            // Receive group list combo box with the usual three events.
            this.comboBox_CHRxGroList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHRxGroList_KeyPress);
            //接收彩色代码 - 0 None 1 Colour Code 1 2 Colour Code 2 3 Colour Code 3 4 Colour Code 4 5 Colour Code 5 6 Colour Code 6 7 Colour Code 7 15 Monitor 默认值 1
            this.comboBox_RxColourCode.SelectedIndexChanged += new EventHandler(this.comboBox_RxColourCode_SelectedIndexChanged);
            // The receive colour code combo box maps list indices to the values listed in the
            // comment above.
            this.comboBox_RxColourCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RxColourCode_KeyPress);
            //发射彩色代码 - 0 {ColorCode1} 1  {ColorCode2} 2  {ColorCode3} 3  {ColorCode4} 4  {ColorCode5} 5  {ColorCode6} 6  {ColorCode7} 15 { Auto(Monitor)}} 默认值 0
            this.comboBox_TxColourCode.SelectedIndexChanged += new EventHandler(this.comboBox_TxColourCode_SelectedIndexChanged);
            // The transmit colour code combo box uses its own value mapping, shown above, which
            // differs from the receive side.
            this.comboBox_TxColourCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxColourCode_KeyPress);
            //数字加密 - 0 off 1 Basic 默认值 0
            this.comboBox_DigLock.SelectedIndexChanged += new EventHandler(this.comboBox_DigLock_SelectedIndexChanged);
            // Digital encryption combo box, the last control wired on the channel page.
            this.comboBox_DigLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_DigLock_KeyPress);

        }
        #endregion
    }
}
