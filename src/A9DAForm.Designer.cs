namespace SyveTro {
    partial class A9DAForm {

        private void A9DA_ProgramKey_RegistEvent() {

            dataGridView_OneKeySet.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEnter);
            dataGridView_OneKeySet.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellLeave);
            dataGridView_OneKeySet.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OneKeySet_CellEndEdit);
            dataGridView_OneKeySet.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            dataGridView_OneKeySet.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OneKeySet_EditingControlShowing);

            comboBox_CallMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallMode_SelectedIndexChanged);
            comboBox_CallTable.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallTable_SelectedIndexChanged);
            comboBox_CallType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CallType_SelectedIndexChanged);
            comboBox_SMS.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMS_SelectedIndexChanged);
            comboBox_CallMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallMode_KeyDown);
            comboBox_CallMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallMode_KeyPress);
            comboBox_CallTable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallTable_KeyDown);
            comboBox_CallTable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallTable_KeyPress);
            comboBox_CallType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CallType_KeyDown);
            comboBox_CallType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CallType_KeyPress);
            comboBox_SMS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SMS_KeyDown);
            comboBox_SMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SMS_KeyPress);
            comboBox_CallTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.comboBox_CallTable_MouseMove);
            comboBox_CallTable.MouseLeave += new System.EventHandler(this.comboBox_CallTable_MouseLeave);
            comboBox_CallTable.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_CallTable_DrawItem);
            comboBox_CallTable.DropDownClosed += new System.EventHandler(this.comboBox_CallTable_DropDownClosed);
            //第二部分
            comboBox_LongKeyTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_LongKeyTime_SelectedIndexChanged);
            comboBox_LongKeyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LongKeyTime_KeyDown);
            comboBox_LongKeyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LongKeyTime_KeyPress);

            comboBox_HomeKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_HomeKey_SelectedIndexChanged);
            comboBox_HomeKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_HomeKey_KeyDown);
            comboBox_HomeKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_HomeKey_KeyPress);

            comboBox_SetKeyOne.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyOne_SelectedIndexChanged);
            comboBox_SetKeyOne.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyOne_KeyDown);
            comboBox_SetKeyOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyOne_KeyPress);

            comboBox_SetKeyTwo.SelectedIndexChanged += new System.EventHandler(this.comboBox_SetKeyTwo_SelectedIndexChanged);
            comboBox_SetKeyTwo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SetKeyTwo_KeyDown);
            comboBox_SetKeyTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SetKeyTwo_KeyPress);


            comboBox_SPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB1_SelectedIndexChanged);
            comboBox_SPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB1_KeyDown);
            comboBox_SPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB1_KeyPress);

            comboBox_SPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPSB2_SelectedIndexChanged);
            comboBox_SPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPSB2_KeyDown);
            comboBox_SPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPSB2_KeyPress);

            comboBox_SPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPA_SelectedIndexChanged);
            comboBox_SPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPA_KeyDown);
            comboBox_SPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPA_KeyPress);

            comboBox_SPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPB_SelectedIndexChanged);
            comboBox_SPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPB_KeyDown);
            comboBox_SPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPB_KeyPress);

            comboBox_SPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_SPC_SelectedIndexChanged);
            comboBox_SPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SPC_KeyDown);
            comboBox_SPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SPC_KeyPress);

            comboBox_LPSB1.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB1_SelectedIndexChanged);
            comboBox_LPSB1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB1_KeyDown);
            comboBox_LPSB1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB1_KeyPress);

            comboBox_LPSB2.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPSB2_SelectedIndexChanged);
            comboBox_LPSB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPSB2_KeyDown);
            comboBox_LPSB2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPSB2_KeyPress);

            comboBox_LPA.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPA_SelectedIndexChanged);
            comboBox_LPA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPA_KeyDown);
            comboBox_LPA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPA_KeyPress);

            comboBox_LPB.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPB_SelectedIndexChanged);
            comboBox_LPB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPB_KeyDown);
            comboBox_LPB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPB_KeyPress);

            comboBox_LPC.SelectedIndexChanged += new System.EventHandler(this.comboBox_LPC_SelectedIndexChanged);
            comboBox_LPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_LPC_KeyDown);
            comboBox_LPC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_LPC_KeyPress);
        }

        private void A9DA_CFBasicSet_RegistEvent() {

            this.textBox_RadioAlias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioAlias_KeyPress);
            this.textBox_RadioAlias.Leave += new System.EventHandler(this.textBox_RadioAlias_Leave);
            this.textBox_RadioAlias.TextChanged += new System.EventHandler(this.textBox_RadioAlias_TextChanged);

            this.textBox_RadioID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RadioID_KeyPress);
            this.textBox_RadioID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RadioID_KeyDown);
            this.textBox_RadioID.Leave += new System.EventHandler(this.textBox_RadioID_Leave);

            this.textBox_AllCallID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AllCallID_KeyPress);
            this.textBox_AllCallID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AllCallID_KeyDown);
            this.textBox_AllCallID.Leave += new System.EventHandler(this.textBox_AllCallID_Leave);

            this.comboBox_PreambleTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PreambleTime_SelectedIndexChanged);
            this.comboBox_PreambleTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PreambleTime_KeyDown);
            this.comboBox_PreambleTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PreambleTime_KeyPress);

            this.comboBox_VoiceDelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_VoiceDelTime_SelectedIndexChanged);
            this.comboBox_VoiceDelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VoiceDelTime_KeyDown);
            this.comboBox_VoiceDelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VoiceDelTime_KeyPress);

            this.comboBox_GroupCallTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_GroupCallTime_SelectedIndexChanged);
            this.comboBox_GroupCallTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_GroupCallTime_KeyDown);
            this.comboBox_GroupCallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_GroupCallTime_KeyPress);

            this.comboBox_PrivateCallTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_PrivateCallTime_SelectedIndexChanged);
            this.comboBox_PrivateCallTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PrivateCallTime_KeyDown);
            this.comboBox_PrivateCallTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PrivateCallTime_KeyPress);

            this.comboBox_MixModelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_MixModelTime_SelectedIndexChanged);
            this.comboBox_MixModelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MixModelTime_KeyDown);
            this.comboBox_MixModelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_MixModelTime_KeyPress);

            this.comboBox_ACKWaitTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKWaitTime_SelectedIndexChanged);
            this.comboBox_ACKWaitTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKWaitTime_KeyDown);
            this.comboBox_ACKWaitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKWaitTime_KeyPress);

            this.comboBox_ACKRetriesTimes.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKRetriesTimes_SelectedIndexChanged);
            this.comboBox_ACKRetriesTimes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKRetriesTimes_KeyDown);
            this.comboBox_ACKRetriesTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKRetriesTimes_KeyPress);

            this.comboBox_ACKReplyTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_ACKReplyTime_SelectedIndexChanged);
            this.comboBox_ACKReplyTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ACKReplyTime_KeyDown);
            this.comboBox_ACKReplyTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ACKReplyTime_KeyPress);

            this.comboBox_TxDelTime.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxDelTime_SelectedIndexChanged);
            this.comboBox_TxDelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxDelTime_KeyDown);
            this.comboBox_TxDelTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxDelTime_KeyPress);

            this.comboBox_StunType.SelectedIndexChanged += new System.EventHandler(this.comboBox_StunType_SelectedIndexChanged);
            this.comboBox_StunType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_StunType_KeyDown);
            this.comboBox_StunType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_StunType_KeyPress);

            this.comboBox_WakeupHead.SelectedIndexChanged += new System.EventHandler(this.comboBox_WakeupHead_SelectedIndexChanged);
            this.comboBox_WakeupHead.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_WakeupHead_KeyDown);
            this.comboBox_WakeupHead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_WakeupHead_KeyPress);

            this.comboBox_RepeatModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_RepeatModel_SelectedIndexChanged);
            this.comboBox_RepeatModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RepeatModel_KeyDown);
            this.comboBox_RepeatModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RepeatModel_KeyPress);

            this.comboBox_VocodeType.SelectedIndexChanged += new System.EventHandler(this.comboBox_VocodeType_SelectedIndexChanged);
            this.comboBox_VocodeType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_VocodeType_KeyDown);
            this.comboBox_VocodeType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_VocodeType_KeyPress);

            this.comboBox_SMSData.SelectedIndexChanged += new System.EventHandler(this.comboBox_SMSData_SelectedIndexChanged);
            this.comboBox_SMSData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SMSData_KeyDown);
            this.comboBox_SMSData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SMSData_KeyPress);

            this.checkBox_AllCallPermi.CheckedChanged += new System.EventHandler(this.checkBox_AllCallPermi_CheckedChanged);
            this.checkBox_StunDecode.CheckedChanged += new System.EventHandler(this.checkBox_StunDecode_CheckedChanged);
            this.checkBox_OACSU.CheckedChanged += new System.EventHandler(this.checkBox_OACSU_CheckedChanged);
        }

        private void A9DA_DigitalContact_RegistEvent() {

            dataGridView_DigitalContact.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEnter);
            dataGridView_DigitalContact.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellLeave);
            dataGridView_DigitalContact.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_DigitalContact_CellEndEdit);
            dataGridView_DigitalContact.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDetails_EditingControlShowing);
            comboBox_ContactType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ContactType_SelectedIndexChanged);
            comboBox_ContactType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_ContactType_KeyDown);
            comboBox_ContactType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ContactType_KeyPress);

            button_ContactAdd.Click += new System.EventHandler(this.button_ContactAdd_Click);
            button_ContactDel.Click += new System.EventHandler(this.button_ContactDel_Click);
            button_ContactClear.Click += new System.EventHandler(this.button_ContactClear_Click);

            dataGridView_DigitalContact.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            dataGridView_DigitalContact.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridView_DigitalContact_RowPrePaint);
        }

        private void A9DA_RXGRPList_RegistEvent() {

            comboBox_RxGroName.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxGroName_SelectedIndexChanged);
            comboBox_RxGroName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RxGroName_KeyDown);
            comboBox_RxGroName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RxGroName_KeyPress);

            button_RxGroAdd.Click += new System.EventHandler(this.button_RxGroAdd_Click);
            button_RxGroRemove.Click += new System.EventHandler(this.button_RxGroRemove_Click);

            button_RxListAdd.Click += new System.EventHandler(this.button_RxListAdd_Click);
            button_RxListDel.Click += new System.EventHandler(this.button_RxListDel_Click);
            button_RxListClear.Click += new System.EventHandler(this.button_RxListClear_Click);
        }

        private void A9DA_SMSSetting_RegistEvent() {

            dataGridView_OutBox.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_OutBox_CellEndEdit);
            dataGridView_OutBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
            dataGridView_OutBox.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_OutBox_EditingControlShowing);

            button_SMSAdd.Click += new System.EventHandler(this.button_SMSAdd_Click);
            button_SMSDelete.Click += new System.EventHandler(this.button_SMSDelete_Click);
            button_SMSClear.Click += new System.EventHandler(this.button_SMSClear_Click);

            button_inboxdel.Click += new System.EventHandler(this.button_inboxdel_Click);
            button_inboxclear.Click += new System.EventHandler(this.button_inboxclear_Click);
            dataGridView_InBox.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OneKeySet_RowPostPaint);
        }

        private void A9DA_ChInfo_RegistEvent() {

            textBox_CHName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CHName_KeyPress);
            textBox_CHName.Leave += new System.EventHandler(this.textBox_CHName_Leave);

            textBox_RxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_RxFreq_KeyDown);
            textBox_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            textBox_RxFreq.TextChanged += new System.EventHandler(this.textBox_RxFreq_TextChanged);
            textBox_RxFreq.Leave += new System.EventHandler(this.textBox_RxFreq_Leave);

            textBox_TxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_TxFreq_KeyDown);
            textBox_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_TxFreq_KeyPress);
            textBox_TxFreq.TextChanged += new System.EventHandler(this.textBox_TxFreq_TextChanged);
            textBox_TxFreq.Leave += new System.EventHandler(this.textBox_TxFreq_Leave);

            comboBox_CHType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHType_SelectedIndexChanged);
            comboBox_CHType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHType_KeyDown);
            comboBox_CHType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHType_KeyPress);

            comboBox_TxPW.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPW_SelectedIndexChanged);
            comboBox_TxPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxPW_KeyDown);
            comboBox_TxPW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxPW_KeyPress);

            comboBox_CHScanList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHScanList_SelectedIndexChanged);
            comboBox_CHScanList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHScanList_KeyDown);
            comboBox_CHScanList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHScanList_KeyPress);

            checkBox_AutoSwitch.CheckedChanged += new System.EventHandler(this.checkBox_AutoSwitch_CheckedChanged);
            checkBox_TalkAround.CheckedChanged += new System.EventHandler(this.checkBox_TalkAround_CheckedChanged);
            checkBox_AutoScan.CheckedChanged += new System.EventHandler(this.checkBox_AutoScan_CheckedChanged);

            comboBox_RxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            comboBox_TxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPL_SelectedIndexChanged);

            textBox_UDef124.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef124_KeyPress);
            textBox_UDef124.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef124_KeyDown);
            textBox_UDef124.TextChanged += new System.EventHandler(this.textBox_UDef124_TextChanged);
            textBox_UDef124.Leave += new System.EventHandler(this.textBox_UDef124_Leave);

            textBox_UDef125.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef125_KeyPress);
            textBox_UDef125.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef125_KeyDown);
            textBox_UDef125.TextChanged += new System.EventHandler(this.textBox_UDef125_TextChanged);
            textBox_UDef125.Leave += new System.EventHandler(this.textBox_UDef125_Leave);

            textBox_UDef126.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef126_KeyPress);
            textBox_UDef126.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef126_KeyDown);
            textBox_UDef126.TextChanged += new System.EventHandler(this.textBox_UDef126_TextChanged);
            textBox_UDef126.Leave += new System.EventHandler(this.textBox_UDef126_Leave);

            textBox_UDef127.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef127_KeyPress);
            textBox_UDef127.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef127_KeyDown);
            textBox_UDef127.TextChanged += new System.EventHandler(this.textBox_UDef127_TextChanged);
            textBox_UDef127.Leave += new System.EventHandler(this.textBox_UDef127_Leave);

            textBox_UDef128.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef128_KeyPress);
            textBox_UDef128.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef128_KeyDown);
            textBox_UDef128.TextChanged += new System.EventHandler(this.textBox_UDef128_TextChanged);
            textBox_UDef128.Leave += new System.EventHandler(this.textBox_UDef128_Leave);

            textBox_UDef129.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UDef129_KeyPress);
            textBox_UDef129.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_UDef129_KeyDown);
            textBox_UDef129.TextChanged += new System.EventHandler(this.textBox_UDef129_TextChanged);
            textBox_UDef129.Leave += new System.EventHandler(this.textBox_UDef129_Leave);

            comboBox_BandWidth.SelectedIndexChanged += new System.EventHandler(this.comboBox_BandWidth_SelectedIndexChanged);
            comboBox_BandWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_BandWidth_KeyDown);
            comboBox_BandWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BandWidth_KeyPress);

            comboBox_PTTID.SelectedIndexChanged += new System.EventHandler(this.comboBox_PTTID_SelectedIndexChanged);
            comboBox_PTTID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_PTTID_KeyDown);
            comboBox_PTTID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_PTTID_KeyPress);

            comboBox_SquelchModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SquelchModel_SelectedIndexChanged);
            comboBox_SquelchModel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_SquelchModel_KeyDown);
            comboBox_SquelchModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_SquelchModel_KeyPress);

            comboBox_AnaLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_AnaLock_SelectedIndexChanged);
            comboBox_AnaLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_AnaLock_KeyDown);
            comboBox_AnaLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_AnaLock_KeyPress);

            comboBox_TxName.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxName_SelectedIndexChanged);
            comboBox_TxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxName_KeyDown);
            comboBox_TxName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxName_KeyPress);
            comboBox_TxName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_TxName_DrawItem);

            comboBox_CHRxGroList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHRxGroList_SelectedIndexChanged);
            comboBox_CHRxGroList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CHRxGroList_KeyDown);
            comboBox_CHRxGroList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CHRxGroList_KeyPress);

            comboBox_RxColourCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxColourCode_SelectedIndexChanged);
            comboBox_RxColourCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RxColourCode_KeyDown);
            comboBox_RxColourCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_RxColourCode_KeyPress);

            comboBox_TxColourCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxColourCode_SelectedIndexChanged);
            comboBox_TxColourCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_TxColourCode_KeyDown);
            comboBox_TxColourCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_TxColourCode_KeyPress);

            comboBox_DigLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_DigLock_SelectedIndexChanged);
            comboBox_DigLock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_DigLock_KeyDown);
            comboBox_DigLock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_DigLock_KeyPress);
        }
    }
}
