/*
 * Lays out the key, one-touch grid, basic-setting and channel-data controls, and fills in their
 * dropdown choices.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A16DForm : Form
    {      
        /// <summary>
        /// Reuses cd to add the same 25 key choices to each of four key combo boxes.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DataGridViewCellStyle dataGridViewCellStyle_OneKeySet;
            dataGridViewCellStyle_OneKeySet = new DataGridViewCellStyle();
            ComboBox.ObjectCollection cd;
            // 
            // comboBox_LPB
            // 
            this.comboBox_LPB.Location = new System.Drawing.Point(68, 131);
            this.comboBox_LPB.Name = "comboBox_LPB";
            this.comboBox_LPB.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPB.TabIndex = 18;
            cd = comboBox_LPB.Items;
            cd.AddRange(new Object[] { "无",
                "监听键",
                "功率级别调整",
                "信道类型",
                "一键呼叫 1",
                "一键呼叫 2",
                "一键呼叫 3",
                "一键呼叫 4",
                "一键呼叫 5",
                "一键呼叫 6",
                "扫描键",
                "脱网",
                "背光灯",
                "录音键",
                "回放键",
                "区域键",
                "扫描信道临时删除键",
                "电池电量指示键",
                "混合扫描键",
                "混合模式开关",
                "ESCAlert 键",
                "信道号播报键",
                "Home信道键",
                "预设信道键 1",
                "预设信道键 2"})
                ;
            // 
            // comboBox_LPSB2
            // 
            this.comboBox_LPSB2.FormattingEnabled = true;

            cd = comboBox_LPSB2.Items;
            cd.AddRange(new Object[] { "无",
                "监听键",
                "功率级别调整",
                "信道类型",
                "一键呼叫 1",
                "一键呼叫 2",
                "一键呼叫 3",
                "一键呼叫 4",
                "一键呼叫 5",
                "一键呼叫 6",
                "扫描键",
                "脱网",
                "背光灯",
                "录音键",
                "回放键",
                "区域键",
                "扫描信道临时删除键",
                "电池电量指示键",
                "混合扫描键",
                "混合模式开关",
                "ESCAlert 键",
                "信道号播报键",
                "Home信道键",
                "预设信道键 1",
                "预设信道键 2"});
            this.comboBox_LPSB2.Location = new System.Drawing.Point(68, 71);
            this.comboBox_LPSB2.Name = "comboBox_LPSB2";
            this.comboBox_LPSB2.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPSB2.TabIndex = 17;
            // 
            // comboBox_LPA
            // 
            this.comboBox_LPA.FormattingEnabled = true;
            cd = comboBox_LPA.Items;
            cd.AddRange(new Object[] { "无",
                "监听键",
                "功率级别调整",
                "信道类型",
                "一键呼叫 1",
                "一键呼叫 2",
                "一键呼叫 3",
                "一键呼叫 4",
                "一键呼叫 5",
                "一键呼叫 6",
                "扫描键",
                "脱网",
                "背光灯",
                "录音键",
                "回放键",
                "区域键",
                "扫描信道临时删除键",
                "电池电量指示键",
                "混合扫描键",
                "混合模式开关",
                "ESCAlert 键",
                "信道号播报键",
                "Home信道键",
                "预设信道键 1",
                "预设信道键 2"});

            this.comboBox_LPA.Location = new System.Drawing.Point(68, 101);
            this.comboBox_LPA.Name = "comboBox_LPA";
            this.comboBox_LPA.Size = new System.Drawing.Size(108, 20);
            this.comboBox_LPA.TabIndex = 16;
            // 
            // comboBox_LPSB1
            // 
            this.comboBox_LPSB1.FormattingEnabled = true;

            cd = comboBox_LPSB1.Items;
            cd.AddRange(new Object[] { "无",
                "监听键",
                "功率级别调整",
                "信道类型",
                "一键呼叫 1",
                "一键呼叫 2",
                "一键呼叫 3",
                "一键呼叫 4",
                "一键呼叫 5",
                "一键呼叫 6",
                "扫描键",
                "脱网",
                "背光灯",
                "录音键",
                "回放键",
                "区域键",
                "扫描信道临时删除键",
                "电池电量指示键",
                "混合扫描键",
                "混合模式开关",
                "ESCAlert 键",
                "信道号播报键",
                "Home信道键",
                "预设信道键 1",
                "预设信道键 2"});
            this.comboBox_LPSB1.Location = new System.Drawing.Point(68, 41);
            this.comboBox_LPSB1.Name = "comboBox_LPSB1";
            this.comboBox_LPSB1.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPSB1.TabIndex = 15;
            // 
            // label_LPC
            // 
            this.label_LPC.Location = new System.Drawing.Point(24, 161);
            this.label_LPC.Name = "label_LPC";
            this.label_LPC.Size = new System.Drawing.Size(41, 12);
            this.label_LPC.TabIndex = 14;
            this.label_LPC.Text = "C 键：";
            this.label_LPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPB
            // 
            this.label_LPB.Location = new System.Drawing.Point(24, 130);
            this.label_LPB.Name = "label_LPB";
            this.label_LPB.Size = new System.Drawing.Size(41, 12);
            this.label_LPB.TabIndex = 13;
            this.label_LPB.Text = "B 键：";
            this.label_LPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPA
            // 
            this.label_LPA.Location = new System.Drawing.Point(12, 101);
            this.label_LPA.Name = "label_LPA";
            this.label_LPA.Size = new System.Drawing.Size(53, 12);
            this.label_LPA.TabIndex = 12;
            this.label_LPA.Text = "A 键：";
            this.label_LPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPSB2
            // 
            this.label_LPSB2.Location = new System.Drawing.Point(12, 70);
            this.label_LPSB2.Name = "label_LPSB2";
            this.label_LPSB2.Size = new System.Drawing.Size(53, 12);
            this.label_LPSB2.TabIndex = 11;
            this.label_LPSB2.Text = "SB2 键：";
            this.label_LPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_LPSB1
            // 
            this.label_LPSB1.Location = new System.Drawing.Point(12, 41);
            this.label_LPSB1.Name = "label_LPSB1";
            this.label_LPSB1.Size = new System.Drawing.Size(53, 12);
            this.label_LPSB1.TabIndex = 10;
            this.label_LPSB1.Text = "SB1 键：";
            this.label_LPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridView_OneKeySet
            // 
            this.dataGridView_OneKeySet.AllowUserToAddRows = false;
            this.dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            this.dataGridView_OneKeySet.AllowUserToResizeColumns = false;
            this.dataGridView_OneKeySet.AllowUserToResizeRows = false;
            dataGridViewCellStyle_OneKeySet.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle_OneKeySet;
            this.dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OneKeySet.Location = new System.Drawing.Point(19, 250);
            this.dataGridView_OneKeySet.Name = "dataGridView_OneKeySet";
            this.dataGridView_OneKeySet.RowTemplate.Height = 23;
            this.dataGridView_OneKeySet.Size = new System.Drawing.Size(608, 136);
            this.dataGridView_OneKeySet.TabIndex = 0;
            // 
            // comboBox_HomeKey
            // 
            this.comboBox_HomeKey.FormattingEnabled = true;
            this.comboBox_HomeKey.Items.AddRange(new object[] {
            "Home信道键",
            "预设信道键 1",
            "预设信道键 2"});
            this.comboBox_HomeKey.Location = new System.Drawing.Point(85, 207);
            this.comboBox_HomeKey.Name = "comboBox_HomeKey";
            this.comboBox_HomeKey.Size = new System.Drawing.Size(82, 20);
            this.comboBox_HomeKey.TabIndex = 4;
            // 
            // label_HomeKey
            // 
            this.label_HomeKey.Location = new System.Drawing.Point(2, 207);
            this.label_HomeKey.Name = "label_HomeKey";
            this.label_HomeKey.Size = new System.Drawing.Size(85, 15);
            this.label_HomeKey.TabIndex = 1;
            this.label_HomeKey.Text = "Home信道：";
            this.label_HomeKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SetKeyOne
            // 
            this.label_SetKeyOne.Location = new System.Drawing.Point(168, 208);
            this.label_SetKeyOne.Name = "label_SetKeyOne";
            this.label_SetKeyOne.Size = new System.Drawing.Size(95, 12);
            this.label_SetKeyOne.TabIndex = 2;
            this.label_SetKeyOne.Text = "预设信道1：";
            this.label_SetKeyOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SetKeyOne
            // 
            this.comboBox_SetKeyOne.FormattingEnabled = true;
            this.comboBox_SetKeyOne.Items.AddRange(new object[] {
            "无",
            "无"});
            this.comboBox_SetKeyOne.Location = new System.Drawing.Point(265, 207);
            this.comboBox_SetKeyOne.Name = "comboBox_SetKeyOne";
            this.comboBox_SetKeyOne.Size = new System.Drawing.Size(82, 20);
            this.comboBox_SetKeyOne.TabIndex = 5;
            // 
            // panel_CFBasicSetting
            // 
            this.panel_CFBasicSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_CFBasicSetting.AutoSize = true;
            this.panel_CFBasicSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_DisConnect);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_OACSU);
            this.panel_CFBasicSetting.Controls.Add(this.label_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_StunDecode);
            this.panel_CFBasicSetting.Controls.Add(this.label_RadioID);
            this.panel_CFBasicSetting.Controls.Add(this.checkBox_AllCallPermi);
            this.panel_CFBasicSetting.Controls.Add(this.label_TxCarrierTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_SMSData);
            this.panel_CFBasicSetting.Controls.Add(this.label_GroupCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_VocodeType);
            this.panel_CFBasicSetting.Controls.Add(this.label_MixModelTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_RepeatModel);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKRetriesTimes);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_WakeupHead);
            this.panel_CFBasicSetting.Controls.Add(this.label_TxDelyTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_StunType);
            this.panel_CFBasicSetting.Controls.Add(this.label_RelayModel);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_TxDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_SMSType);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKReplyTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_AllCallID);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKRetriesTimes);
            this.panel_CFBasicSetting.Controls.Add(this.label_VoiceDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_ACKWaitTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_PrivateCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_MixModelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKWaitTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_PrivateCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_ACKReplyTime);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_GroupCallTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_WakeupHead);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_VoiceDelTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_StunType);
            this.panel_CFBasicSetting.Controls.Add(this.comboBox_PreambleTime);
            this.panel_CFBasicSetting.Controls.Add(this.label_VocodeType);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioID);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_AllCallID);
            this.panel_CFBasicSetting.Location = new System.Drawing.Point(352, 256);
            this.panel_CFBasicSetting.Name = "panel_CFBasicSetting";
            this.panel_CFBasicSetting.Size = new System.Drawing.Size(602, 469);
            this.panel_CFBasicSetting.TabIndex = 33;
            // 
            // checkBox_DisConnect
            // 
            this.checkBox_DisConnect.AutoSize = true;
            this.checkBox_DisConnect.Location = new System.Drawing.Point(424, 284);
            this.checkBox_DisConnect.Name = "checkBox_DisConnect";
            this.checkBox_DisConnect.Size = new System.Drawing.Size(72, 16);
            this.checkBox_DisConnect.TabIndex = 37;
            this.checkBox_DisConnect.Text = "优先挂机";
            this.checkBox_DisConnect.UseVisualStyleBackColor = true;
            // 
            // checkBox_OACSU
            // 
            this.checkBox_OACSU.AutoSize = true;
            this.checkBox_OACSU.Location = new System.Drawing.Point(424, 264);
            this.checkBox_OACSU.Name = "checkBox_OACSU";
            this.checkBox_OACSU.Size = new System.Drawing.Size(78, 16);
            this.checkBox_OACSU.TabIndex = 36;
            this.checkBox_OACSU.Text = "OACSU机制";
            this.checkBox_OACSU.UseVisualStyleBackColor = true;
            // 
            // label_RadioAlias
            // 
            this.label_RadioAlias.Location = new System.Drawing.Point(7, 18);
            this.label_RadioAlias.Name = "label_RadioAlias";
            this.label_RadioAlias.Size = new System.Drawing.Size(161, 12);
            this.label_RadioAlias.TabIndex = 0;
            this.label_RadioAlias.Text = "对讲机别名(最多16个字符)：";
            this.label_RadioAlias.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_StunDecode
            // 
            this.checkBox_StunDecode.AutoSize = true;
            this.checkBox_StunDecode.Location = new System.Drawing.Point(424, 244);
            this.checkBox_StunDecode.Name = "checkBox_StunDecode";
            this.checkBox_StunDecode.Size = new System.Drawing.Size(102, 16);
            this.checkBox_StunDecode.TabIndex = 35;
            this.checkBox_StunDecode.Text = "遥毙/激活解码";
            this.checkBox_StunDecode.UseVisualStyleBackColor = true;
            // 
            // label_RadioID
            // 
            this.label_RadioID.Location = new System.Drawing.Point(37, 48);
            this.label_RadioID.Name = "label_RadioID";
            this.label_RadioID.Size = new System.Drawing.Size(131, 12);
            this.label_RadioID.TabIndex = 1;
            this.label_RadioID.Text = "对讲机ID号(7个数字)：";
            this.label_RadioID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_AllCallPermi
            // 
            this.checkBox_AllCallPermi.AutoSize = true;
            this.checkBox_AllCallPermi.Location = new System.Drawing.Point(424, 223);
            this.checkBox_AllCallPermi.Name = "checkBox_AllCallPermi";
            this.checkBox_AllCallPermi.Size = new System.Drawing.Size(72, 16);
            this.checkBox_AllCallPermi.TabIndex = 34;
            this.checkBox_AllCallPermi.Text = "全呼允许";
            this.checkBox_AllCallPermi.UseVisualStyleBackColor = true;
            // 
            // label_TxCarrierTime
            // 
            this.label_TxCarrierTime.Location = new System.Drawing.Point(43, 108);
            this.label_TxCarrierTime.Name = "label_TxCarrierTime";
            this.label_TxCarrierTime.Size = new System.Drawing.Size(125, 12);
            this.label_TxCarrierTime.TabIndex = 2;
            this.label_TxCarrierTime.Text = "发射预载波时间[ms]：";
            this.label_TxCarrierTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SMSData
            // 
            this.comboBox_SMSData.FormattingEnabled = true;
            this.comboBox_SMSData.Items.AddRange(new object[] {
            "DataType 1",
            "DataType 2"});
            this.comboBox_SMSData.Location = new System.Drawing.Point(424, 197);
            this.comboBox_SMSData.Name = "comboBox_SMSData";
            this.comboBox_SMSData.Size = new System.Drawing.Size(156, 20);
            this.comboBox_SMSData.TabIndex = 33;
            // 
            // label_GroupCallTime
            // 
            this.label_GroupCallTime.Location = new System.Drawing.Point(16, 168);
            this.label_GroupCallTime.Name = "label_GroupCallTime";
            this.label_GroupCallTime.Size = new System.Drawing.Size(152, 16);
            this.label_GroupCallTime.TabIndex = 3;
            this.label_GroupCallTime.Text = "组呼保持时间[s]：";
            this.label_GroupCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VocodeType
            // 
            this.comboBox_VocodeType.FormattingEnabled = true;
            this.comboBox_VocodeType.Items.AddRange(new object[] {
            "AMBE+2C(From DVSI)",
            "ASELF(From Tsinghua)",
            "reserved"});
            this.comboBox_VocodeType.Location = new System.Drawing.Point(424, 167);
            this.comboBox_VocodeType.Name = "comboBox_VocodeType";
            this.comboBox_VocodeType.Size = new System.Drawing.Size(156, 20);
            this.comboBox_VocodeType.TabIndex = 32;
            // 
            // label_MixModelTime
            // 
            this.label_MixModelTime.Location = new System.Drawing.Point(37, 228);
            this.label_MixModelTime.Name = "label_MixModelTime";
            this.label_MixModelTime.Size = new System.Drawing.Size(131, 12);
            this.label_MixModelTime.TabIndex = 4;
            this.label_MixModelTime.Text = "混合模式复位时间[s]：";
            this.label_MixModelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_RepeatModel
            // 
            this.comboBox_RepeatModel.FormattingEnabled = true;
            this.comboBox_RepeatModel.Items.AddRange(new object[] {
            "直接模式(peer-to-peer)",
            "中继模式(repeater)"});
            this.comboBox_RepeatModel.Location = new System.Drawing.Point(424, 135);
            this.comboBox_RepeatModel.Name = "comboBox_RepeatModel";
            this.comboBox_RepeatModel.Size = new System.Drawing.Size(156, 20);
            this.comboBox_RepeatModel.TabIndex = 31;
            // 
            // label_ACKRetriesTimes
            // 
            this.label_ACKRetriesTimes.Location = new System.Drawing.Point(10, 288);
            this.label_ACKRetriesTimes.Name = "label_ACKRetriesTimes";
            this.label_ACKRetriesTimes.Size = new System.Drawing.Size(158, 16);
            this.label_ACKRetriesTimes.TabIndex = 5;
            this.label_ACKRetriesTimes.Text = "通讯失败重传次数：";
            this.label_ACKRetriesTimes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_WakeupHead
            // 
            this.comboBox_WakeupHead.FormattingEnabled = true;
            this.comboBox_WakeupHead.Items.AddRange(new object[] {
            "无",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBox_WakeupHead.Location = new System.Drawing.Point(424, 107);
            this.comboBox_WakeupHead.Name = "comboBox_WakeupHead";
            this.comboBox_WakeupHead.Size = new System.Drawing.Size(156, 20);
            this.comboBox_WakeupHead.TabIndex = 30;
            // 
            // label_TxDelyTime
            // 
            this.label_TxDelyTime.Location = new System.Drawing.Point(316, 47);
            this.label_TxDelyTime.Name = "label_TxDelyTime";
            this.label_TxDelyTime.Size = new System.Drawing.Size(107, 12);
            this.label_TxDelyTime.TabIndex = 6;
            this.label_TxDelyTime.Text = "发射延迟时间[s]：";
            this.label_TxDelyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_StunType
            // 
            this.comboBox_StunType.FormattingEnabled = true;
            this.comboBox_StunType.Items.AddRange(new object[] {
            "遥晕",
            "遥毙"});
            this.comboBox_StunType.Location = new System.Drawing.Point(424, 77);
            this.comboBox_StunType.Name = "comboBox_StunType";
            this.comboBox_StunType.Size = new System.Drawing.Size(156, 20);
            this.comboBox_StunType.TabIndex = 29;
            // 
            // label_RelayModel
            // 
            this.label_RelayModel.Location = new System.Drawing.Point(306, 137);
            this.label_RelayModel.Name = "label_RelayModel";
            this.label_RelayModel.Size = new System.Drawing.Size(117, 16);
            this.label_RelayModel.TabIndex = 7;
            this.label_RelayModel.Text = "中继模式：";
            this.label_RelayModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TxDelTime
            // 
            this.comboBox_TxDelTime.FormattingEnabled = true;
            this.comboBox_TxDelTime.Items.AddRange(new object[] {
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0",
            "1.1",
            "1.2",
            "1.3",
            "1.4",
            "1.5",
            "1.6",
            "1.7",
            "1.8",
            "1.9",
            "2.0",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "3.0",
            "3.1",
            "3.2",
            "3.3",
            "3.4",
            "3.5",
            "3.6",
            "3.7",
            "3.8",
            "3.9",
            "4.0",
            "4.1",
            "4.2",
            "4.3",
            "4.4",
            "4.5",
            "4.6",
            "4.7",
            "4.8",
            "4.9",
            "5.0"});
            this.comboBox_TxDelTime.Location = new System.Drawing.Point(424, 47);
            this.comboBox_TxDelTime.Name = "comboBox_TxDelTime";
            this.comboBox_TxDelTime.Size = new System.Drawing.Size(156, 20);
            this.comboBox_TxDelTime.TabIndex = 28;
            // 
            // label_SMSType
            // 
            this.label_SMSType.Location = new System.Drawing.Point(306, 198);
            this.label_SMSType.Name = "label_SMSType";
            this.label_SMSType.Size = new System.Drawing.Size(117, 16);
            this.label_SMSType.TabIndex = 8;
            this.label_SMSType.Text = "短信息数据类型：";
            this.label_SMSType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ACKReplyTime
            // 
            this.comboBox_ACKReplyTime.FormattingEnabled = true;
            this.comboBox_ACKReplyTime.Items.AddRange(new object[] {
            "0.1",
            "0.2",
            "0.3",
            "0.4",
            "0.5",
            "0.6",
            "0.7",
            "0.8",
            "0.9",
            "1.0",
            "1.1",
            "1.2",
            "1.3",
            "1.4",
            "1.5",
            "1.6",
            "1.7",
            "1.8",
            "1.9",
            "2.0",
            "2.1",
            "2.2",
            "2.3",
            "2.4",
            "2.5",
            "2.6",
            "2.7",
            "2.8",
            "2.9",
            "3.0",
            "3.1",
            "3.2",
            "3.3",
            "3.4",
            "3.5",
            "3.6",
            "3.7",
            "3.8",
            "3.9",
            "4.0",
            "4.1",
            "4.2",
            "4.3",
            "4.4",
            "4.5",
            "4.6",
            "4.7",
            "4.8",
            "4.9",
            "5.0"});
            this.comboBox_ACKReplyTime.Location = new System.Drawing.Point(424, 16);
            this.comboBox_ACKReplyTime.Name = "comboBox_ACKReplyTime";
            this.comboBox_ACKReplyTime.Size = new System.Drawing.Size(156, 20);
            this.comboBox_ACKReplyTime.TabIndex = 27;
            // 
            // label_AllCallID
            // 
            this.label_AllCallID.Location = new System.Drawing.Point(10, 78);
            this.label_AllCallID.Name = "label_AllCallID";
            this.label_AllCallID.Size = new System.Drawing.Size(158, 16);
            this.label_AllCallID.TabIndex = 9;
            this.label_AllCallID.Text = "全呼码(7个数字)：";
            this.label_AllCallID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ACKRetriesTimes
            // 
            this.comboBox_ACKRetriesTimes.FormattingEnabled = true;
            this.comboBox_ACKRetriesTimes.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_ACKRetriesTimes.Location = new System.Drawing.Point(168, 287);
            this.comboBox_ACKRetriesTimes.Name = "comboBox_ACKRetriesTimes";
            this.comboBox_ACKRetriesTimes.Size = new System.Drawing.Size(100, 20);
            this.comboBox_ACKRetriesTimes.TabIndex = 26;
            // 
            // label_VoiceDelTime
            // 
            this.label_VoiceDelTime.Location = new System.Drawing.Point(55, 138);
            this.label_VoiceDelTime.Name = "label_VoiceDelTime";
            this.label_VoiceDelTime.Size = new System.Drawing.Size(113, 12);
            this.label_VoiceDelTime.TabIndex = 10;
            this.label_VoiceDelTime.Text = "话音延迟时间[ms]：";
            this.label_VoiceDelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ACKWaitTime
            // 
            this.comboBox_ACKWaitTime.FormattingEnabled = true;
            this.comboBox_ACKWaitTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_ACKWaitTime.Location = new System.Drawing.Point(168, 257);
            this.comboBox_ACKWaitTime.Name = "comboBox_ACKWaitTime";
            this.comboBox_ACKWaitTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_ACKWaitTime.TabIndex = 25;
            // 
            // label_PrivateCallTime
            // 
            this.label_PrivateCallTime.Location = new System.Drawing.Point(19, 198);
            this.label_PrivateCallTime.Name = "label_PrivateCallTime";
            this.label_PrivateCallTime.Size = new System.Drawing.Size(149, 16);
            this.label_PrivateCallTime.TabIndex = 11;
            this.label_PrivateCallTime.Text = "个呼保持时间[s]：";
            this.label_PrivateCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_MixModelTime
            // 
            this.comboBox_MixModelTime.FormattingEnabled = true;
            this.comboBox_MixModelTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_MixModelTime.Location = new System.Drawing.Point(168, 227);
            this.comboBox_MixModelTime.Name = "comboBox_MixModelTime";
            this.comboBox_MixModelTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_MixModelTime.TabIndex = 24;
            // 
            // label_ACKWaitTime
            // 
            this.label_ACKWaitTime.Location = new System.Drawing.Point(37, 258);
            this.label_ACKWaitTime.Name = "label_ACKWaitTime";
            this.label_ACKWaitTime.Size = new System.Drawing.Size(131, 12);
            this.label_ACKWaitTime.TabIndex = 12;
            this.label_ACKWaitTime.Text = "通讯确认等待时间[s]：";
            this.label_ACKWaitTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PrivateCallTime
            // 
            this.comboBox_PrivateCallTime.FormattingEnabled = true;
            this.comboBox_PrivateCallTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_PrivateCallTime.Location = new System.Drawing.Point(168, 197);
            this.comboBox_PrivateCallTime.Name = "comboBox_PrivateCallTime";
            this.comboBox_PrivateCallTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_PrivateCallTime.TabIndex = 23;
            // 
            // label_ACKReplyTime
            // 
            this.label_ACKReplyTime.Location = new System.Drawing.Point(268, 17);
            this.label_ACKReplyTime.Name = "label_ACKReplyTime";
            this.label_ACKReplyTime.Size = new System.Drawing.Size(155, 12);
            this.label_ACKReplyTime.TabIndex = 13;
            this.label_ACKReplyTime.Text = "通讯确认回复延迟时间[s]：";
            this.label_ACKReplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_GroupCallTime
            // 
            this.comboBox_GroupCallTime.FormattingEnabled = true;
            this.comboBox_GroupCallTime.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30"});
            this.comboBox_GroupCallTime.Location = new System.Drawing.Point(168, 167);
            this.comboBox_GroupCallTime.Name = "comboBox_GroupCallTime";
            this.comboBox_GroupCallTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_GroupCallTime.TabIndex = 22;
            // 
            // label_WakeupHead
            // 
            this.label_WakeupHead.Location = new System.Drawing.Point(283, 108);
            this.label_WakeupHead.Name = "label_WakeupHead";
            this.label_WakeupHead.Size = new System.Drawing.Size(140, 16);
            this.label_WakeupHead.TabIndex = 14;
            this.label_WakeupHead.Text = "唤醒头[个]：";
            this.label_WakeupHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VoiceDelTime
            // 
            this.comboBox_VoiceDelTime.FormattingEnabled = true;
            this.comboBox_VoiceDelTime.Items.AddRange(new object[] {
            "0",
            "40",
            "80",
            "120",
            "160",
            "200",
            "240",
            "280",
            "320",
            "360",
            "400",
            "440",
            "480",
            "520",
            "560",
            "600",
            "640",
            "680",
            "720",
            "760",
            "800",
            "840",
            "880",
            "920",
            "960",
            "1000",
            "1040",
            "1080",
            "1120",
            "1160",
            "1200",
            "1240",
            "1280",
            "1320",
            "1360",
            "1400",
            "1440",
            "1480",
            "1520",
            "1560"});
            this.comboBox_VoiceDelTime.Location = new System.Drawing.Point(168, 137);
            this.comboBox_VoiceDelTime.Name = "comboBox_VoiceDelTime";
            this.comboBox_VoiceDelTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_VoiceDelTime.TabIndex = 21;
            // 
            // label_StunType
            // 
            this.label_StunType.Location = new System.Drawing.Point(303, 78);
            this.label_StunType.Name = "label_StunType";
            this.label_StunType.Size = new System.Drawing.Size(120, 16);
            this.label_StunType.TabIndex = 15;
            this.label_StunType.Text = "遥毙类型：";
            this.label_StunType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PreambleTime
            // 
            this.comboBox_PreambleTime.FormattingEnabled = true;
            this.comboBox_PreambleTime.Items.AddRange(new object[] {
            "0",
            "20",
            "40",
            "60",
            "80",
            "100",
            "120",
            "140",
            "160",
            "180",
            "200",
            "220",
            "240",
            "260",
            "280",
            "300",
            "320",
            "340",
            "360",
            "380",
            "400",
            "420",
            "440",
            "460",
            "480",
            "500",
            "520",
            "540",
            "560",
            "580",
            "600",
            "620",
            "640",
            "680",
            "700",
            "720",
            "740",
            "760",
            "780",
            "800",
            "820",
            "840",
            "860",
            "880",
            "900",
            "920",
            "940",
            "960",
            "980",
            "1000"});
            this.comboBox_PreambleTime.Location = new System.Drawing.Point(168, 107);
            this.comboBox_PreambleTime.Name = "comboBox_PreambleTime";
            this.comboBox_PreambleTime.Size = new System.Drawing.Size(100, 20);
            this.comboBox_PreambleTime.TabIndex = 20;
            // 
            // label_VocodeType
            // 
            this.label_VocodeType.Location = new System.Drawing.Point(325, 168);
            this.label_VocodeType.Name = "label_VocodeType";
            this.label_VocodeType.Size = new System.Drawing.Size(98, 16);
            this.label_VocodeType.TabIndex = 16;
            this.label_VocodeType.Text = "声码器类型：";
            this.label_VocodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_RadioID
            // 
            this.textBox_RadioID.Location = new System.Drawing.Point(168, 47);
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_RadioID.Name = "textBox_RadioID";
            this.textBox_RadioID.Size = new System.Drawing.Size(100, 21);
            this.textBox_RadioID.TabIndex = 19;
            // 
            // textBox_RadioAlias
            // 
            this.textBox_RadioAlias.Location = new System.Drawing.Point(168, 17);
            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioAlias.Name = "textBox_RadioAlias";
            this.textBox_RadioAlias.Size = new System.Drawing.Size(100, 21);
            this.textBox_RadioAlias.TabIndex = 17;
            // 
            // textBox_AllCallID
            // 
            this.textBox_AllCallID.Location = new System.Drawing.Point(168, 77);
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_AllCallID.Name = "textBox_AllCallID";
            this.textBox_AllCallID.Size = new System.Drawing.Size(100, 21);
            this.textBox_AllCallID.TabIndex = 18;
            // 
            // panel_ChanInfo
            // 
            this.panel_ChanInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_ChanInfo.AutoSize = true;
            this.panel_ChanInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ChanInfo.Controls.Add(this.groupBox_DigitalData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_GeneralData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_AnalogData);
            this.panel_ChanInfo.Location = new System.Drawing.Point(447, 131);
            this.panel_ChanInfo.Name = "panel_ChanInfo";
            this.panel_ChanInfo.Size = new System.Drawing.Size(646, 585);
            this.panel_ChanInfo.TabIndex = 37;
            // 
            // groupBox_DigitalData
            // 
            this.groupBox_DigitalData.Controls.Add(this.comboBox_DigLock);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_RxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_CHRxGroList);
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxName);
            this.groupBox_DigitalData.Controls.Add(this.label_DigLock);
            this.groupBox_DigitalData.Controls.Add(this.label_TxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.label_RxColourCode);
            this.groupBox_DigitalData.Controls.Add(this.label_RxGroList);
            this.groupBox_DigitalData.Controls.Add(this.label_TxName);
            this.groupBox_DigitalData.Location = new System.Drawing.Point(324, 168);
            this.groupBox_DigitalData.Name = "groupBox_DigitalData";
            this.groupBox_DigitalData.Size = new System.Drawing.Size(259, 254);
            this.groupBox_DigitalData.TabIndex = 2;
            this.groupBox_DigitalData.TabStop = false;
            this.groupBox_DigitalData.Text = "数字数据";
            // 
            // comboBox_DigLock
            // 
            this.comboBox_DigLock.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_DigLock.FormattingEnabled = true;
            this.comboBox_DigLock.Items.AddRange(new object[] {
            "关",
            "载波",
            "色码"});
            this.comboBox_DigLock.Location = new System.Drawing.Point(114, 146);
            this.comboBox_DigLock.Name = "comboBox_DigLock";
            this.comboBox_DigLock.Size = new System.Drawing.Size(127, 21);
            this.comboBox_DigLock.TabIndex = 9;
            // 
            // comboBox_TxColourCode
            // 
            this.comboBox_TxColourCode.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxColourCode.FormattingEnabled = true;
            this.comboBox_TxColourCode.Items.AddRange(new object[] {
            "自动",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63"});
            this.comboBox_TxColourCode.Location = new System.Drawing.Point(114, 114);
            this.comboBox_TxColourCode.Name = "comboBox_TxColourCode";
            this.comboBox_TxColourCode.Size = new System.Drawing.Size(127, 21);
            this.comboBox_TxColourCode.TabIndex = 8;
            // 
            // comboBox_RxColourCode
            // 
            this.comboBox_RxColourCode.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_RxColourCode.FormattingEnabled = true;
            this.comboBox_RxColourCode.Items.AddRange(new object[] {
            "自动",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63"});
            this.comboBox_RxColourCode.Location = new System.Drawing.Point(114, 81);
            this.comboBox_RxColourCode.Name = "comboBox_RxColourCode";
            this.comboBox_RxColourCode.Size = new System.Drawing.Size(127, 21);
            this.comboBox_RxColourCode.TabIndex = 7;
            // 
            // comboBox_CHRxGroList
            // 
            this.comboBox_CHRxGroList.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHRxGroList.FormattingEnabled = true;
            this.comboBox_CHRxGroList.Location = new System.Drawing.Point(114, 49);
            this.comboBox_CHRxGroList.Name = "comboBox_CHRxGroList";
            this.comboBox_CHRxGroList.Size = new System.Drawing.Size(127, 21);
            this.comboBox_CHRxGroList.TabIndex = 6;
            // 
            // comboBox_TxName
            // 
            this.comboBox_TxName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox_TxName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxName.FormattingEnabled = true;
            this.comboBox_TxName.Location = new System.Drawing.Point(113, 16);
            this.comboBox_TxName.MaxDropDownItems = 15;
            this.comboBox_TxName.Name = "comboBox_TxName";
            this.comboBox_TxName.Size = new System.Drawing.Size(127, 23);
            this.comboBox_TxName.TabIndex = 5;
            // 
            // label_DigLock
            // 
            this.label_DigLock.Location = new System.Drawing.Point(28, 147);
            this.label_DigLock.Name = "label_DigLock";
            this.label_DigLock.Size = new System.Drawing.Size(83, 16);
            this.label_DigLock.TabIndex = 4;
            this.label_DigLock.Text = "繁忙锁定：";
            this.label_DigLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxColourCode
            // 
            this.label_TxColourCode.Location = new System.Drawing.Point(7, 114);
            this.label_TxColourCode.Name = "label_TxColourCode";
            this.label_TxColourCode.Size = new System.Drawing.Size(104, 16);
            this.label_TxColourCode.TabIndex = 3;
            this.label_TxColourCode.Text = "发射色码模式：";
            this.label_TxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxColourCode
            // 
            this.label_RxColourCode.Location = new System.Drawing.Point(13, 81);
            this.label_RxColourCode.Name = "label_RxColourCode";
            this.label_RxColourCode.Size = new System.Drawing.Size(98, 16);
            this.label_RxColourCode.TabIndex = 2;
            this.label_RxColourCode.Text = "接收色码模式：";
            this.label_RxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxGroList
            // 
            this.label_RxGroList.Location = new System.Drawing.Point(25, 49);
            this.label_RxGroList.Name = "label_RxGroList";
            this.label_RxGroList.Size = new System.Drawing.Size(86, 16);
            this.label_RxGroList.TabIndex = 1;
            this.label_RxGroList.Text = "接收组列表：";
            this.label_RxGroList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxName
            // 
            this.label_TxName.Location = new System.Drawing.Point(16, 17);
            this.label_TxName.Name = "label_TxName";
            this.label_TxName.Size = new System.Drawing.Size(94, 16);
            this.label_TxName.TabIndex = 0;
            this.label_TxName.Text = "发射联系人：";
            this.label_TxName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_GeneralData
            // 
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoScan);
            this.groupBox_GeneralData.Controls.Add(this.checkBox_TalkAround);
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoSwitch);
            this.groupBox_GeneralData.Controls.Add(this.textBox_TxFreq);
            this.groupBox_GeneralData.Controls.Add(this.textBox_RxFreq);
            this.groupBox_GeneralData.Controls.Add(this.textBox_CHName);
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHScanList);
            this.groupBox_GeneralData.Controls.Add(this.comboBox_TxPW);
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHType);
            this.groupBox_GeneralData.Controls.Add(this.label_CHScanList);
            this.groupBox_GeneralData.Controls.Add(this.label_TxPW);
            this.groupBox_GeneralData.Controls.Add(this.label_CHType);
            this.groupBox_GeneralData.Controls.Add(this.label_TxFreq);
            this.groupBox_GeneralData.Controls.Add(this.label_RxFreq);
            this.groupBox_GeneralData.Controls.Add(this.label_CHName);
            this.groupBox_GeneralData.Location = new System.Drawing.Point(12, 17);
            this.groupBox_GeneralData.Name = "groupBox_GeneralData";
            this.groupBox_GeneralData.Size = new System.Drawing.Size(571, 134);
            this.groupBox_GeneralData.TabIndex = 0;
            this.groupBox_GeneralData.TabStop = false;
            this.groupBox_GeneralData.Text = "数字/模拟数据";
            // 
            // checkBox_AutoScan
            // 
            this.checkBox_AutoScan.AutoSize = true;
            this.checkBox_AutoScan.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutoScan.Location = new System.Drawing.Point(453, 87);
            this.checkBox_AutoScan.Name = "checkBox_AutoScan";
            this.checkBox_AutoScan.Size = new System.Drawing.Size(78, 17);
            this.checkBox_AutoScan.TabIndex = 14;
            this.checkBox_AutoScan.Text = "自动扫描";
            this.checkBox_AutoScan.UseVisualStyleBackColor = true;
            // 
            // checkBox_TalkAround
            // 
            this.checkBox_TalkAround.AutoSize = true;
            this.checkBox_TalkAround.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_TalkAround.Location = new System.Drawing.Point(453, 54);
            this.checkBox_TalkAround.Name = "checkBox_TalkAround";
            this.checkBox_TalkAround.Size = new System.Drawing.Size(52, 17);
            this.checkBox_TalkAround.TabIndex = 13;
            this.checkBox_TalkAround.Text = "脱网";
            this.checkBox_TalkAround.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoSwitch
            // 
            this.checkBox_AutoSwitch.AutoSize = true;
            this.checkBox_AutoSwitch.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutoSwitch.Location = new System.Drawing.Point(453, 22);
            this.checkBox_AutoSwitch.Name = "checkBox_AutoSwitch";
            this.checkBox_AutoSwitch.Size = new System.Drawing.Size(78, 17);
            this.checkBox_AutoSwitch.TabIndex = 12;
            this.checkBox_AutoSwitch.Text = "混合模式";
            this.checkBox_AutoSwitch.UseVisualStyleBackColor = true;
            // 
            // textBox_TxFreq
            // 
            this.textBox_TxFreq.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TxFreq.Location = new System.Drawing.Point(109, 81);
            this.textBox_TxFreq.MaxLength = 10;
            this.textBox_TxFreq.Name = "textBox_TxFreq";
            this.textBox_TxFreq.Size = new System.Drawing.Size(101, 22);
            this.textBox_TxFreq.TabIndex = 11;
            // 
            // textBox_RxFreq
            // 
            this.textBox_RxFreq.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_RxFreq.Location = new System.Drawing.Point(109, 49);
            this.textBox_RxFreq.MaxLength = 10;
            this.textBox_RxFreq.Name = "textBox_RxFreq";
            this.textBox_RxFreq.Size = new System.Drawing.Size(101, 22);
            this.textBox_RxFreq.TabIndex = 10;
            // 
            // textBox_CHName
            // 
            this.textBox_CHName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_CHName.Location = new System.Drawing.Point(109, 16);
            this.textBox_CHName.MaxLength = 8;
            this.textBox_CHName.Name = "textBox_CHName";
            this.textBox_CHName.Size = new System.Drawing.Size(101, 22);
            this.textBox_CHName.TabIndex = 9;
            // 
            // comboBox_CHScanList
            // 
            this.comboBox_CHScanList.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHScanList.FormattingEnabled = true;
            this.comboBox_CHScanList.Items.AddRange(new object[] {
            "ScanList 1",
            "ScanList 2",
            "ScanList 3"});
            this.comboBox_CHScanList.Location = new System.Drawing.Point(321, 81);
            this.comboBox_CHScanList.Name = "comboBox_CHScanList";
            this.comboBox_CHScanList.Size = new System.Drawing.Size(92, 21);
            this.comboBox_CHScanList.TabIndex = 8;
            // 
            // comboBox_TxPW
            // 
            this.comboBox_TxPW.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxPW.FormattingEnabled = true;
            this.comboBox_TxPW.Items.AddRange(new object[] {
            "低功率",
            "高功率"});
            this.comboBox_TxPW.Location = new System.Drawing.Point(321, 49);
            this.comboBox_TxPW.Name = "comboBox_TxPW";
            this.comboBox_TxPW.Size = new System.Drawing.Size(92, 21);
            this.comboBox_TxPW.TabIndex = 7;
            // 
            // comboBox_CHType
            // 
            this.comboBox_CHType.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHType.FormattingEnabled = true;
            this.comboBox_CHType.Items.AddRange(new object[] {
            "模拟",
            "数字"});
            this.comboBox_CHType.Location = new System.Drawing.Point(321, 16);
            this.comboBox_CHType.Name = "comboBox_CHType";
            this.comboBox_CHType.Size = new System.Drawing.Size(92, 21);
            this.comboBox_CHType.TabIndex = 6;
            // 
            // label_CHScanList
            // 
            this.label_CHScanList.Location = new System.Drawing.Point(238, 82);
            this.label_CHScanList.Name = "label_CHScanList";
            this.label_CHScanList.Size = new System.Drawing.Size(79, 14);
            this.label_CHScanList.TabIndex = 5;
            this.label_CHScanList.Text = "扫描列表：";
            this.label_CHScanList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxPW
            // 
            this.label_TxPW.Location = new System.Drawing.Point(238, 50);
            this.label_TxPW.Name = "label_TxPW";
            this.label_TxPW.Size = new System.Drawing.Size(79, 14);
            this.label_TxPW.TabIndex = 4;
            this.label_TxPW.Text = "发射功率：";
            this.label_TxPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CHType
            // 
            this.label_CHType.Location = new System.Drawing.Point(238, 18);
            this.label_CHType.Name = "label_CHType";
            this.label_CHType.Size = new System.Drawing.Size(79, 14);
            this.label_CHType.TabIndex = 3;
            this.label_CHType.Text = "信道类型：";
            this.label_CHType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxFreq
            // 
            this.label_TxFreq.Location = new System.Drawing.Point(13, 83);
            this.label_TxFreq.Name = "label_TxFreq";
            this.label_TxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_TxFreq.TabIndex = 2;
            this.label_TxFreq.Text = "发射频率[MHz]：";
            this.label_TxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxFreq
            // 
            this.label_RxFreq.Location = new System.Drawing.Point(13, 51);
            this.label_RxFreq.Name = "label_RxFreq";
            this.label_RxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_RxFreq.TabIndex = 1;
            this.label_RxFreq.Text = "接收频率[MHz]：";
            this.label_RxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CHName
            // 
            this.label_CHName.Location = new System.Drawing.Point(29, 18);
            this.label_CHName.Name = "label_CHName";
            this.label_CHName.Size = new System.Drawing.Size(79, 13);
            this.label_CHName.TabIndex = 0;
            this.label_CHName.Text = "信道名称：";
            this.label_CHName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_AnalogData
            // 
            this.groupBox_AnalogData.Controls.Add(this.comboBox_AnaLock);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_SquelchModel);
        }
    }
}
