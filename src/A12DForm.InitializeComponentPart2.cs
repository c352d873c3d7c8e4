/*
 * Positions the basic-settings and channel-editor controls, and fills their fixed dropdown
 * choices.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

using System.Data.SQLite;
namespace SyveTro
{    
    public partial class A12DForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {

            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioID);            //输入框
            this.panel_CFBasicSetting.Controls.Add(this.textBox_RadioAlias);
            this.panel_CFBasicSetting.Controls.Add(this.textBox_AllCallID);
            //基本参数设置界面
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
            this.label_RadioAlias.Location = new System.Drawing.Point(7, 18);        //标签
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
            this.textBox_RadioAlias.Location = new System.Drawing.Point(168, 17);
            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioAlias.Name = "textBox_RadioAlias";
            this.textBox_RadioAlias.Size = new System.Drawing.Size(100, 21);
            this.textBox_RadioAlias.TabIndex = 17;
            //
            this.textBox_AllCallID.Location = new System.Drawing.Point(168, 77);
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_AllCallID.Name = "textBox_AllCallID";
            this.textBox_AllCallID.Size = new System.Drawing.Size(100, 21);
            this.textBox_AllCallID.TabIndex = 18;
            //
            // panel_ChanInfo  信道资料界面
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
            //数字数据组
            this.groupBox_DigitalData.Controls.Add(this.comboBox_DigLock);              //繁忙锁定
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxColourCode);         //发射色码值
            this.groupBox_DigitalData.Controls.Add(this.comboBox_RxColourCode);         //接收色码值
            this.groupBox_DigitalData.Controls.Add(this.comboBox_CHRxGroList);          //接收组列表
            this.groupBox_DigitalData.Controls.Add(this.comboBox_TxName);               //发射联系人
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
            this.comboBox_CHRxGroList.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHRxGroList.FormattingEnabled = true;
            this.comboBox_CHRxGroList.Location = new System.Drawing.Point(114, 49);
            this.comboBox_CHRxGroList.Name = "comboBox_CHRxGroList";
            this.comboBox_CHRxGroList.Size = new System.Drawing.Size(127, 21);
            this.comboBox_CHRxGroList.TabIndex = 6;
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
            this.label_DigLock.Location = new System.Drawing.Point(28, 147);
            this.label_DigLock.Name = "label_DigLock";
            this.label_DigLock.Size = new System.Drawing.Size(83, 16);
            this.label_DigLock.TabIndex = 4;
            this.label_DigLock.Text = "繁忙锁定：";
            this.label_DigLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxColourCode.Location = new System.Drawing.Point(7, 114);
            this.label_TxColourCode.Name = "label_TxColourCode";
            this.label_TxColourCode.Size = new System.Drawing.Size(104, 16);
            this.label_TxColourCode.TabIndex = 3;
            this.label_TxColourCode.Text = "发射色码模式：";
            this.label_TxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_RxColourCode.Location = new System.Drawing.Point(13, 81);
            this.label_RxColourCode.Name = "label_RxColourCode";
            this.label_RxColourCode.Size = new System.Drawing.Size(98, 16);
            this.label_RxColourCode.TabIndex = 2;
            this.label_RxColourCode.Text = "接收色码模式：";
            this.label_RxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_RxGroList.Location = new System.Drawing.Point(25, 49);
            this.label_RxGroList.Name = "label_RxGroList";
            this.label_RxGroList.Size = new System.Drawing.Size(86, 16);
            this.label_RxGroList.TabIndex = 1;
            this.label_RxGroList.Text = "接收组列表：";
            this.label_RxGroList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxName.Location = new System.Drawing.Point(16, 17);
            this.label_TxName.Name = "label_TxName";
            this.label_TxName.Size = new System.Drawing.Size(94, 16);
            this.label_TxName.TabIndex = 0;
            this.label_TxName.Text = "发射联系人：";
            this.label_TxName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //通用数据组
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoScan);            //自动扫描
            this.groupBox_GeneralData.Controls.Add(this.checkBox_TalkAround);           //脱网
            this.groupBox_GeneralData.Controls.Add(this.checkBox_AutoSwitch);          //混合模式
            this.groupBox_GeneralData.Controls.Add(this.textBox_TxFreq);                //发射频率
            this.groupBox_GeneralData.Controls.Add(this.textBox_RxFreq);                //接收频率
            this.groupBox_GeneralData.Controls.Add(this.textBox_CHName);                //信道名称
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHScanList);           //扫描列表
            this.groupBox_GeneralData.Controls.Add(this.comboBox_TxPW);                 //发射功率
            this.groupBox_GeneralData.Controls.Add(this.comboBox_CHType);               //信道类型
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
            this.checkBox_AutoScan.AutoSize = true;
            this.checkBox_AutoScan.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutoScan.Location = new System.Drawing.Point(453, 87);
            this.checkBox_AutoScan.Name = "checkBox_AutoScan";
            this.checkBox_AutoScan.Size = new System.Drawing.Size(78, 17);
            this.checkBox_AutoScan.TabIndex = 14;
            this.checkBox_AutoScan.Text = "自动扫描";
            this.checkBox_AutoScan.UseVisualStyleBackColor = true;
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
            this.checkBox_AutoSwitch.AutoSize = true;
            this.checkBox_AutoSwitch.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_AutoSwitch.Location = new System.Drawing.Point(453, 22);
            this.checkBox_AutoSwitch.Name = "checkBox_AutoSwitch";
            this.checkBox_AutoSwitch.Size = new System.Drawing.Size(78, 17);
            this.checkBox_AutoSwitch.TabIndex = 12;
            this.checkBox_AutoSwitch.Text = "混合模式";
            this.checkBox_AutoSwitch.UseVisualStyleBackColor = true;
            //
            this.textBox_TxFreq.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TxFreq.Location = new System.Drawing.Point(109, 81);
            this.textBox_TxFreq.MaxLength = 10;
            this.textBox_TxFreq.Name = "textBox_TxFreq";
            this.textBox_TxFreq.Size = new System.Drawing.Size(101, 22);
            this.textBox_TxFreq.TabIndex = 11;
            //
            this.textBox_RxFreq.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_RxFreq.Location = new System.Drawing.Point(109, 49);
            this.textBox_RxFreq.MaxLength = 10;
            this.textBox_RxFreq.Name = "textBox_RxFreq";
            this.textBox_RxFreq.Size = new System.Drawing.Size(101, 22);
            this.textBox_RxFreq.TabIndex = 10;
            //
            this.textBox_CHName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_CHName.Location = new System.Drawing.Point(109, 16);
            this.textBox_CHName.MaxLength = 8;
            this.textBox_CHName.Name = "textBox_CHName";
            this.textBox_CHName.Size = new System.Drawing.Size(101, 22);
            this.textBox_CHName.TabIndex = 9;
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
            this.label_CHScanList.Location = new System.Drawing.Point(238, 82);
            this.label_CHScanList.Name = "label_CHScanList";
            this.label_CHScanList.Size = new System.Drawing.Size(79, 14);
            this.label_CHScanList.TabIndex = 5;
            this.label_CHScanList.Text = "扫描列表：";
            this.label_CHScanList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxPW.Location = new System.Drawing.Point(238, 50);
            this.label_TxPW.Name = "label_TxPW";
            this.label_TxPW.Size = new System.Drawing.Size(79, 14);
            this.label_TxPW.TabIndex = 4;
            this.label_TxPW.Text = "发射功率：";
            this.label_TxPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_CHType.Location = new System.Drawing.Point(238, 18);
            this.label_CHType.Name = "label_CHType";
            this.label_CHType.Size = new System.Drawing.Size(79, 14);
            this.label_CHType.TabIndex = 3;
            this.label_CHType.Text = "信道类型：";
            this.label_CHType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_TxFreq.Location = new System.Drawing.Point(13, 83);
            this.label_TxFreq.Name = "label_TxFreq";
            this.label_TxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_TxFreq.TabIndex = 2;
            this.label_TxFreq.Text = "发射频率[MHz]：";
            this.label_TxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_RxFreq.Location = new System.Drawing.Point(13, 51);
            this.label_RxFreq.Name = "label_RxFreq";
            this.label_RxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_RxFreq.TabIndex = 1;
            this.label_RxFreq.Text = "接收频率[MHz]：";
            this.label_RxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            this.label_CHName.Location = new System.Drawing.Point(29, 18);
            this.label_CHName.Name = "label_CHName";
            this.label_CHName.Size = new System.Drawing.Size(79, 13);
            this.label_CHName.TabIndex = 0;
            this.label_CHName.Text = "信道名称：";
            this.label_CHName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //模拟数据组
            this.groupBox_AnalogData.Controls.Add(this.comboBox_AnaLock);               //繁忙锁定
            this.groupBox_AnalogData.Controls.Add(this.comboBox_SquelchModel);          //静噪方式
            this.groupBox_AnalogData.Controls.Add(this.comboBox_PTTID);                 //PTT ID
            this.groupBox_AnalogData.Controls.Add(this.comboBox_BandWidth);             //带宽
            this.groupBox_AnalogData.Controls.Add(this.comboBox_TxPL);                  //发射亚音编码
            this.groupBox_AnalogData.Controls.Add(this.comboBox_RxPL);                  //接收亚音编码
            this.groupBox_AnalogData.Controls.Add(this.label_Analock);
            this.groupBox_AnalogData.Controls.Add(this.label_SquelchModel);
            this.groupBox_AnalogData.Controls.Add(this.label_BandWidth);
            this.groupBox_AnalogData.Controls.Add(this.label_PTTID);
            this.groupBox_AnalogData.Controls.Add(this.label_TxPL);
            this.groupBox_AnalogData.Controls.Add(this.label_RxPL);
            this.groupBox_AnalogData.Location = new System.Drawing.Point(15, 167);
            this.groupBox_AnalogData.Name = "groupBox_AnalogData";
            this.groupBox_AnalogData.Size = new System.Drawing.Size(263, 254);
            this.groupBox_AnalogData.TabIndex = 1;
            this.groupBox_AnalogData.TabStop = false;
            this.groupBox_AnalogData.Text = "模拟数据";
            //
            this.comboBox_AnaLock.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_AnaLock.FormattingEnabled = true;
            this.comboBox_AnaLock.Items.AddRange(new object[] {
            "关",
            "载波",
            "PL/DPL不匹配禁发",
            "PL/DPL匹配禁发"});
            this.comboBox_AnaLock.Location = new System.Drawing.Point(96, 179);
            this.comboBox_AnaLock.Name = "comboBox_AnaLock";
            this.comboBox_AnaLock.Size = new System.Drawing.Size(135, 21);
            this.comboBox_AnaLock.TabIndex = 11;
            //
            this.comboBox_SquelchModel.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_SquelchModel.FormattingEnabled = true;
            this.comboBox_SquelchModel.Items.AddRange(new object[] {
            "载波",
            "PL/DPL"});
            this.comboBox_SquelchModel.Location = new System.Drawing.Point(96, 146);
            this.comboBox_SquelchModel.Name = "comboBox_SquelchModel";
            this.comboBox_SquelchModel.Size = new System.Drawing.Size(135, 21);
            this.comboBox_SquelchModel.TabIndex = 10;
            //
            this.comboBox_PTTID.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_PTTID.FormattingEnabled = true;
            this.comboBox_PTTID.Items.AddRange(new object[] {
            "无",
            "允许"});
            this.comboBox_PTTID.Location = new System.Drawing.Point(96, 114);
            this.comboBox_PTTID.Name = "comboBox_PTTID";
            this.comboBox_PTTID.Size = new System.Drawing.Size(135, 21);
            this.comboBox_PTTID.TabIndex = 9;
            //
            this.comboBox_BandWidth.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_BandWidth.FormattingEnabled = true;
            this.comboBox_BandWidth.Items.AddRange(new object[] {
            "窄带(12.5KHz)",
            "宽带(25KHz)"});
            this.comboBox_BandWidth.Location = new System.Drawing.Point(96, 81);
            this.comboBox_BandWidth.Name = "comboBox_BandWidth";
            this.comboBox_BandWidth.Size = new System.Drawing.Size(135, 21);
            this.comboBox_BandWidth.TabIndex = 8;
            //
            this.comboBox_TxPL.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxPL.FormattingEnabled = true;
            this.comboBox_TxPL.Items.AddRange(new object[] {
            "无",
            "1 --- 67.0",
            "2 --- 71.9",
            "3 --- 74.4",
            "4 --- 77.0",
            "5 --- 79.7",
            "6 --- 82.5",
            "7 --- 85.4",
            "8 --- 88.5",
            "9 --- 91.5",
            "10 -- 94.8",
            "11 -- 97.4",
            "12 -- 100.0",
            "13 -- 103.5",
            "14 -- 107.2",
            "15 -- 110.9",
            "16 -- 114.8",
            "17 -- 118.8",
            "18 -- 123.0",
            "19 -- 127.3",
            "20 -- 131.8",
            "21 -- 136.5",
            "22 -- 141.3",
            "23 -- 146.2",
            "24 -- 151.4",
            "25 -- 156.7",
            "26 -- 162.2",
            "27 -- 167.9",
            "28 -- 173.8",
            "29 -- 179.9",
            "30 -- 186.2",
            "31 -- 192.8",
            "32 -- 203.5",
            "33 -- 210.7",
            "34 -- 218.1",
            "35 -- 225.7",
            "36 -- 233.6",
            "37 -- 241.8",
            "38 -- 250.3",
            "39 -- D023N",
            "40 -- D025N",
            "41 -- D026N",
            "42 -- D031N",
            "43 -- D032N",
            "44 -- D043N",
            "45 -- D047N",
            "46 -- D051N",
            "47 -- D054N",
            "48 -- D065N",
            "49 -- D071N",
            "50 -- D072N",
            "51 -- D073N",
            "52 -- D074N",
            "53 -- D114N",
            "54 -- D115N",
            "55 -- D116N",
            "56 -- D125N",
            "57 -- D131N",
            "58 -- D132N",
            "59 -- D134N",
            "60 -- D143N",
            "61 -- D152N",
            "62 -- D155N",
            "63 -- D156N",
            "64 -- D162N",
            "65 -- D165N",
            "66 -- D172N",
            "67 -- D174N",
            "68 -- D205N",
            "69 -- D223N",
            "70 -- D226N",
            "71 -- D243N",
            "72 -- D244N",
            "73 -- D245N",
            "74 -- D251N",
            "75 -- D261N",
            "76 -- D263N",
            "77 -- D265N",
            "78 -- D271N",
            "79 -- D306N",
            "80 -- D311N",
            "81 -- D315N",
            "82 -- D331N",
            "83 -- D343N",
            "84 -- D346N",
            "85 -- D351N",
            "86 -- D364N",
            "87 -- D365N",
            "88 -- D371N",
            "89 -- D411N",
            "90 -- D412N",
            "91 -- D413N",
            "92 -- D423N",
            "93 -- D431N",
            "94 -- D432N",
            "95 -- D445N",
            "96 -- D464N",
            "97 -- D465N",
            "98 -- D466N",
            "99 -- D503N",
            "100 - D506N",
            "101 - D516N",
            "102 - D532N",
            "103 - D546N",
            "104 - D565N",
            "105 - D606N",
            "106 - D612N",
            "107 - D624N",
            "108 - D627N",
            "109 - D631N",
            "110 - D632N",
            "111 - D654N",
            "112 - D662N",
            "113 - D664N",
            "114 - D703N",
            "115 - D712N",
            "116 - D723N",
            "117 - D731N",
            "118 - D732N",
            "119 - D734N",
            "120 - D743N",
            "121 - D754N",
            "122 - 69.3",
            "123 - D645N",
            "124 - (自定义)67.0",
            "125 - (自定义)67.0",
            "126 - (自定义)67.0",
            "127 - (自定义)67.0",
            "128 - (自定义)67.0",
            "129 - (自定义)67.0",
            "130 - D023I",
            "131 - D025I",
            "132 - D026I",
            "133 - D031I",
            "134 - D032I",
            "135 - D043I",
            "136 - D047I",
            "137 - D051I",
            "138 - D054I",
            "139 - D065I",
            "140 - D071I",
            "141 - D072I",
            "142 - D073I",
            "143 - D074I",
            "144 - D114I",
            "145 - D115I",
            "146 - D116I",
            "147 - D125I",
            "148 - D131I",
            "149 - D132I",
            "150 - D134I",
            "151 - D143I",
            "152 - D152I",
            "153 - D155I",
            "154 - D156I",
            "155 - D162I",
            "156 - D165I",
            "157 - D172I",
            "158 - D174I",
            "159 - D205I",
            "160 - D223I",
            "161 - D226I",
            "162 - D243I",
            "163 - D244I",
            "164 - D245I",
            "165 - D251I",
            "166 - D261I",
            "167 - D263I",
            "168 - D265I",
            "169 - D271I",
            "170 - D306I",
            "171 - D311I",
            "172 - D315I",
            "173 - D331I",
            "174 - D343I",
            "175 - D346I",
            "176 - D351I",
            "177 - D364I",
            "178 - D365I",
            "179 - D371I",
            "180 - D411I",
            "181 - D412I",
            "182 - D413I",
            "183 - D423I",
            "184 - D431I",
            "185 - D432I",
            "186 - D445I",
            "187 - D464I",
            "188 - D465I",
            "189 - D466I",
            "190 - D503I",
            "191 - D506I",
            "192 - D516I",
            "193 - D532I",
            "194 - D546I",
            "195 - D565I",
            "196 - D606I",
            "197 - D612I",
            "198 - D624I",
            "199 - D627I",
            "200 - D631I",
            "201 - D632I",
            "202 - D654I",
            "203 - D662I",
            "204 - D664I",
            "205 - D703I",
            "206 - D712I",
            "207 - D723I",
            "208 - D731I",
            "209 - D732I",
            "210 - D734I",
            "211 - D743I",
            "212 - D754I",
            "213 - D645I"});
            this.comboBox_TxPL.Location = new System.Drawing.Point(96, 49);
            this.comboBox_TxPL.Name = "comboBox_TxPL";
            this.comboBox_TxPL.Size = new System.Drawing.Size(135, 21);
            this.comboBox_TxPL.TabIndex = 7;
            //
            this.comboBox_RxPL.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_RxPL.FormattingEnabled = true;
        }
    }
}
