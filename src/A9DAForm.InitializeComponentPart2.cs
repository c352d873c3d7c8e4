/*
 * Fills the drop-down value lists and sets positions, sizes, tab order and captions for the
 * call-timing, scan-zone, message and basic-option controls, and nests them in their panels.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;

using System.Data.SQLite;
using System.Media;

namespace SyveTro
{
    public partial class A9DAForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every control field must already be constructed before this runs, because each line
        /// dereferences one.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.label_ACKWaitTime.Location = new System.Drawing.Point(37, 258);
            this.label_ACKWaitTime.Name = "label_ACKWaitTime";
            this.label_ACKWaitTime.Size = new System.Drawing.Size(131, 12);
            this.label_ACKWaitTime.TabIndex = 12;
            this.label_ACKWaitTime.Text = "通讯确认等待时间[s]：";
            this.label_ACKWaitTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.label_ACKReplyTime.Location = new System.Drawing.Point(272, 17);
            this.label_ACKReplyTime.Name = "label_ACKReplyTime";
            this.label_ACKReplyTime.Size = new System.Drawing.Size(155, 12);
            this.label_ACKReplyTime.TabIndex = 13;
            this.label_ACKReplyTime.Text = "通讯确认回复延迟时间[s]：";
            this.label_ACKReplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.label_WakeupHead.Location = new System.Drawing.Point(312, 106);
            this.label_WakeupHead.Name = "label_WakeupHead";
            this.label_WakeupHead.Size = new System.Drawing.Size(116, 16);
            this.label_WakeupHead.TabIndex = 14;
            this.label_WakeupHead.Text = "唤醒头[个]：";
            this.label_WakeupHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.label_StunType.Location = new System.Drawing.Point(309, 76);
            this.label_StunType.Name = "label_StunType";
            this.label_StunType.Size = new System.Drawing.Size(119, 16);
            this.label_StunType.TabIndex = 15;
            this.label_StunType.Text = "遥毙类型：";
            this.label_StunType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.label_VocodeType.Location = new System.Drawing.Point(294, 166);
            this.label_VocodeType.Name = "label_VocodeType";
            this.label_VocodeType.Size = new System.Drawing.Size(134, 16);
            this.label_VocodeType.TabIndex = 16;
            this.label_VocodeType.Text = "声码器类型：";
            this.label_VocodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.textBox_RadioID.Location = new System.Drawing.Point(168, 47);
            this.textBox_RadioID.MaxLength = 7;
            this.textBox_RadioID.Name = "textBox_RadioID";
            this.textBox_RadioID.Size = new System.Drawing.Size(100, 21);
            this.textBox_RadioID.TabIndex = 19;
            this.textBox_RadioAlias.Location = new System.Drawing.Point(168, 17);
            this.textBox_RadioAlias.MaxLength = 16;
            this.textBox_RadioAlias.Name = "textBox_RadioAlias";
            this.textBox_RadioAlias.Size = new System.Drawing.Size(100, 21);
            this.textBox_RadioAlias.TabIndex = 17;
            this.textBox_AllCallID.Location = new System.Drawing.Point(168, 77);
            this.textBox_AllCallID.MaxLength = 7;
            this.textBox_AllCallID.Name = "textBox_AllCallID";
            this.textBox_AllCallID.Size = new System.Drawing.Size(100, 21);
            this.textBox_AllCallID.TabIndex = 18;
            this.panel_Scan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_Scan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Scan.Controls.Add(this.groupBox_Zone2);
            this.panel_Scan.Controls.Add(this.checkBox_SAutoScan);
            this.panel_Scan.Controls.Add(this.comboBox_AutoScanCH);
            this.panel_Scan.Controls.Add(this.label_SAutoScan);
            this.panel_Scan.Controls.Add(this.label_SpeCH);
            this.panel_Scan.Controls.Add(this.label_StayTime);
            this.panel_Scan.Controls.Add(this.label_PriCH);
            this.panel_Scan.Controls.Add(this.comboBox_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.label_FlyBack);
            this.panel_Scan.Controls.Add(this.comboBox_PriorityCH);
            this.panel_Scan.Controls.Add(this.label_TxDesCH);
            this.panel_Scan.Controls.Add(this.comboBox_TxDesCH);
            this.panel_Scan.Controls.Add(this.label_ResumeDel);
            this.panel_Scan.Controls.Add(this.label_ScanModel);
            this.panel_Scan.Controls.Add(this.comboBox_ResumeDelay);
            this.panel_Scan.Controls.Add(this.comboBox_ScanModel);
            this.panel_Scan.Controls.Add(this.comboBox_StayTime);
            this.panel_Scan.Controls.Add(this.comboBox_PrioScanTime);
            this.panel_Scan.Controls.Add(this.groupBox_Zone1);
            this.panel_Scan.Location = new System.Drawing.Point(456, 130);
            this.panel_Scan.Name = "panel_Scan";
            this.panel_Scan.Size = new System.Drawing.Size(651, 517);
            this.panel_Scan.TabIndex = 27;
            this.groupBox_Zone2.Controls.Add(this.label_CHMember2);
            this.groupBox_Zone2.Controls.Add(this.listBox_AvaildCH2);
            this.groupBox_Zone2.Controls.Add(this.label_AvaildCH2);
            this.groupBox_Zone2.Controls.Add(this.listBox_CHMember2);
            this.groupBox_Zone2.Controls.Add(this.button_ScanRemove2);
            this.groupBox_Zone2.Controls.Add(this.button_ScanAdd2);
            this.groupBox_Zone2.Location = new System.Drawing.Point(326, 3);
            this.groupBox_Zone2.Name = "groupBox_Zone2";
            this.groupBox_Zone2.Size = new System.Drawing.Size(311, 240);
            this.groupBox_Zone2.TabIndex = 29;
            this.groupBox_Zone2.TabStop = false;
            this.groupBox_Zone2.Text = "区域 2";
            this.label_CHMember2.AutoSize = true;
            this.label_CHMember2.Location = new System.Drawing.Point(206, 20);
            this.label_CHMember2.Name = "label_CHMember2";
            this.label_CHMember2.Size = new System.Drawing.Size(65, 12);
            this.label_CHMember2.TabIndex = 24;
            this.label_CHMember2.Text = "信道成员：";
            this.listBox_AvaildCH2.FormattingEnabled = true;
            this.listBox_AvaildCH2.Items.AddRange(new object[] {
            ""});
            this.listBox_AvaildCH2.Location = new System.Drawing.Point(7, 36);
            this.listBox_AvaildCH2.Name = "listBox_AvaildCH2";
            this.listBox_AvaildCH2.Size = new System.Drawing.Size(97, 184);
            this.listBox_AvaildCH2.TabIndex = 20;
            this.label_AvaildCH2.AutoSize = true;
            this.label_AvaildCH2.Location = new System.Drawing.Point(5, 20);
            this.label_AvaildCH2.Name = "label_AvaildCH2";
            this.label_AvaildCH2.Size = new System.Drawing.Size(89, 12);
            this.label_AvaildCH2.TabIndex = 23;
            this.label_AvaildCH2.Text = "可用到的信道：";
            this.listBox_CHMember2.FormattingEnabled = true;
            this.listBox_CHMember2.Location = new System.Drawing.Point(207, 36);
            this.listBox_CHMember2.Name = "listBox_CHMember2";
            this.listBox_CHMember2.Size = new System.Drawing.Size(97, 184);
            this.listBox_CHMember2.TabIndex = 19;
            this.button_ScanRemove2.Location = new System.Drawing.Point(110, 174);
            this.button_ScanRemove2.Name = "button_ScanRemove2";
            this.button_ScanRemove2.Size = new System.Drawing.Size(91, 22);
            this.button_ScanRemove2.TabIndex = 22;
            this.button_ScanRemove2.Text = "移除<<[&L]";
            this.button_ScanRemove2.UseVisualStyleBackColor = true;
            this.button_ScanAdd2.Location = new System.Drawing.Point(110, 102);
            this.button_ScanAdd2.Name = "button_ScanAdd2";
            this.button_ScanAdd2.Size = new System.Drawing.Size(91, 22);
            this.button_ScanAdd2.TabIndex = 21;
            this.button_ScanAdd2.Text = "添加>>[&I]";
            this.button_ScanAdd2.UseVisualStyleBackColor = true;
            this.checkBox_SAutoScan.AutoSize = true;
            this.checkBox_SAutoScan.Location = new System.Drawing.Point(476, 374);
            this.checkBox_SAutoScan.Name = "checkBox_SAutoScan";
            this.checkBox_SAutoScan.Size = new System.Drawing.Size(72, 16);
            this.checkBox_SAutoScan.TabIndex = 21;
            this.checkBox_SAutoScan.Text = "自动扫描";
            this.checkBox_SAutoScan.UseVisualStyleBackColor = true;
            this.comboBox_AutoScanCH.FormattingEnabled = true;
            this.comboBox_AutoScanCH.Location = new System.Drawing.Point(476, 343);
            this.comboBox_AutoScanCH.Name = "comboBox_AutoScanCH";
            this.comboBox_AutoScanCH.Size = new System.Drawing.Size(65, 20);
            this.comboBox_AutoScanCH.TabIndex = 20;
            this.label_SAutoScan.Location = new System.Drawing.Point(374, 342);
            this.label_SAutoScan.Name = "label_SAutoScan";
            this.label_SAutoScan.Size = new System.Drawing.Size(100, 16);
            this.label_SAutoScan.TabIndex = 19;
            this.label_SAutoScan.Text = "自动扫描信道：";
            this.label_SAutoScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_SpeCH.Location = new System.Drawing.Point(-3, 311);
            this.label_SpeCH.Name = "label_SpeCH";
            this.label_SpeCH.Size = new System.Drawing.Size(112, 16);
            this.label_SpeCH.TabIndex = 3;
            this.label_SpeCH.Text = "指定信道：";
            this.label_SpeCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_StayTime.Location = new System.Drawing.Point(355, 251);
            this.label_StayTime.Name = "label_StayTime";
            this.label_StayTime.Size = new System.Drawing.Size(120, 16);
            this.label_StayTime.TabIndex = 4;
            this.label_StayTime.Text = "停留时间[s]：";
            this.label_StayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_PriCH.Location = new System.Drawing.Point(4, 341);
            this.label_PriCH.Name = "label_PriCH";
            this.label_PriCH.Size = new System.Drawing.Size(104, 16);
            this.label_PriCH.TabIndex = 2;
            this.label_PriCH.Text = "优先信道：";
            this.label_PriCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_SpecifiedCH.FormattingEnabled = true;
            this.comboBox_SpecifiedCH.Items.AddRange(new object[] {
            "无",
            "信道 01",
            "信道 02",
            "信道 03",
            "信道 04",
            "信道 05",
            "信道 06",
            "信道 07",
            "信道 08",
            "信道 09",
            "信道 10",
            "信道 11",
            "信道 12",
            "信道 13",
            "信道 14",
            "信道 15",
            "信道 16",
            "信道 17",
            "信道 18",
            "信道 19",
            "信道 20",
            "信道 21",
            "信道 22",
            "信道 23",
            "信道 24",
            "信道 25",
            "信道 26",
            "信道 27",
            "信道 28",
            "信道 29",
            "信道 30",
            "信道 31",
            "信道 32",
            "信道 33",
            "信道 34",
            "信道 35",
            "信道 36",
            "信道 37",
            "信道 38",
            "信道 39",
            "信道 40",
            "信道 41",
            "信道 42",
            "信道 43",
            "信道 44",
            "信道 45",
            "信道 46",
            "信道 47",
            "信道 48",
            "信道 49",
            "信道 50",
            "信道 51",
            "信道 52",
            "信道 53",
            "信道 54",
            "信道 55",
            "信道 56",
            "信道 57",
            "信道 58",
            "信道 59",
            "信道 60",
            "信道 61",
            "信道 62",
            "信道 63",
            "信道 64"});
            this.comboBox_SpecifiedCH.Location = new System.Drawing.Point(112, 313);
            this.comboBox_SpecifiedCH.Name = "comboBox_SpecifiedCH";
            this.comboBox_SpecifiedCH.Size = new System.Drawing.Size(106, 20);
            this.comboBox_SpecifiedCH.TabIndex = 13;
            this.label_FlyBack.Location = new System.Drawing.Point(323, 283);
            this.label_FlyBack.Name = "label_FlyBack";
            this.label_FlyBack.Size = new System.Drawing.Size(151, 16);
            this.label_FlyBack.TabIndex = 5;
            this.label_FlyBack.Text = "回扫时间[s]：";
            this.label_FlyBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_PriorityCH.FormattingEnabled = true;
            this.comboBox_PriorityCH.Items.AddRange(new object[] {
            "无"});
            this.comboBox_PriorityCH.Location = new System.Drawing.Point(112, 342);
            this.comboBox_PriorityCH.Name = "comboBox_PriorityCH";
            this.comboBox_PriorityCH.Size = new System.Drawing.Size(106, 20);
            this.comboBox_PriorityCH.TabIndex = 12;
            this.label_TxDesCH.Location = new System.Drawing.Point(-1, 251);
            this.label_TxDesCH.Name = "label_TxDesCH";
            this.label_TxDesCH.Size = new System.Drawing.Size(110, 16);
            this.label_TxDesCH.TabIndex = 1;
            this.label_TxDesCH.Text = "扫描发射模式：";
            this.label_TxDesCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_TxDesCH.FormattingEnabled = true;
            this.comboBox_TxDesCH.Items.AddRange(new object[] {
            "扫描前进入的信道",
            "最后活动的信道",
            "指定信道"});
            this.comboBox_TxDesCH.Location = new System.Drawing.Point(112, 251);
            this.comboBox_TxDesCH.Name = "comboBox_TxDesCH";
            this.comboBox_TxDesCH.Size = new System.Drawing.Size(149, 20);
            this.comboBox_TxDesCH.TabIndex = 11;
            this.label_ResumeDel.Location = new System.Drawing.Point(347, 314);
            this.label_ResumeDel.Name = "label_ResumeDel";
            this.label_ResumeDel.Size = new System.Drawing.Size(127, 16);
            this.label_ResumeDel.TabIndex = 6;
            this.label_ResumeDel.Text = "恢复延迟时间[s]：";
            this.label_ResumeDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ScanModel.Location = new System.Drawing.Point(23, 283);
            this.label_ScanModel.Name = "label_ScanModel";
            this.label_ScanModel.Size = new System.Drawing.Size(86, 16);
            this.label_ScanModel.TabIndex = 0;
            this.label_ScanModel.Text = "扫描模式：";
            this.label_ScanModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_ResumeDelay.FormattingEnabled = true;
            this.comboBox_ResumeDelay.Items.AddRange(new object[] {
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
            this.comboBox_ResumeDelay.Location = new System.Drawing.Point(475, 314);
            this.comboBox_ResumeDelay.Name = "comboBox_ResumeDelay";
            this.comboBox_ResumeDelay.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ResumeDelay.TabIndex = 10;
            this.comboBox_ScanModel.FormattingEnabled = true;
            this.comboBox_ScanModel.Items.AddRange(new object[] {
            "时间(TIME)",
            "载波(BUSY)"});
            this.comboBox_ScanModel.Location = new System.Drawing.Point(112, 284);
            this.comboBox_ScanModel.Name = "comboBox_ScanModel";
            this.comboBox_ScanModel.Size = new System.Drawing.Size(106, 20);
            this.comboBox_ScanModel.TabIndex = 7;
            this.comboBox_StayTime.FormattingEnabled = true;
            this.comboBox_StayTime.Items.AddRange(new object[] {
            "0.5",
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0",
            "3.5",
            "4.0",
            "4.5",
            "5.0",
            "5.5",
            "6.0",
            "6.5",
            "7.0",
            "7.5",
            "8.0",
            "8.5",
            "9.0",
            "9.5",
            "10.0"});
            this.comboBox_StayTime.Location = new System.Drawing.Point(475, 251);
            this.comboBox_StayTime.Name = "comboBox_StayTime";
            this.comboBox_StayTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_StayTime.TabIndex = 8;
            this.comboBox_PrioScanTime.FormattingEnabled = true;
            this.comboBox_PrioScanTime.Items.AddRange(new object[] {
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
            this.comboBox_PrioScanTime.Location = new System.Drawing.Point(475, 284);
            this.comboBox_PrioScanTime.Name = "comboBox_PrioScanTime";
            this.comboBox_PrioScanTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_PrioScanTime.TabIndex = 9;
            this.groupBox_Zone1.Controls.Add(this.label_CHMember);
            this.groupBox_Zone1.Controls.Add(this.listBox_AvaildCH);
            this.groupBox_Zone1.Controls.Add(this.label_AvaildCH);
            this.groupBox_Zone1.Controls.Add(this.listBox_CHMember);
            this.groupBox_Zone1.Controls.Add(this.button_ScanRemove);
            this.groupBox_Zone1.Controls.Add(this.button_ScanAdd);
            this.groupBox_Zone1.Location = new System.Drawing.Point(7, 3);
            this.groupBox_Zone1.Name = "groupBox_Zone1";
            this.groupBox_Zone1.Size = new System.Drawing.Size(311, 240);
            this.groupBox_Zone1.TabIndex = 28;
            this.groupBox_Zone1.TabStop = false;
            this.groupBox_Zone1.Text = "区域 1";
            this.label_CHMember.AutoSize = true;
            this.label_CHMember.Location = new System.Drawing.Point(197, 20);
            this.label_CHMember.Name = "label_CHMember";
            this.label_CHMember.Size = new System.Drawing.Size(65, 12);
            this.label_CHMember.TabIndex = 24;
            this.label_CHMember.Text = "信道成员：";
            this.listBox_AvaildCH.FormattingEnabled = true;
            this.listBox_AvaildCH.Items.AddRange(new object[] {
            ""});
            this.listBox_AvaildCH.Location = new System.Drawing.Point(17, 36);
            this.listBox_AvaildCH.Name = "listBox_AvaildCH";
            this.listBox_AvaildCH.Size = new System.Drawing.Size(97, 184);
            this.listBox_AvaildCH.TabIndex = 20;
            this.label_AvaildCH.AutoSize = true;
            this.label_AvaildCH.Location = new System.Drawing.Point(15, 20);
            this.label_AvaildCH.Name = "label_AvaildCH";
            this.label_AvaildCH.Size = new System.Drawing.Size(89, 12);
            this.label_AvaildCH.TabIndex = 23;
            this.label_AvaildCH.Text = "可用到的信道：";
            this.listBox_CHMember.FormattingEnabled = true;
            this.listBox_CHMember.Location = new System.Drawing.Point(198, 36);
            this.listBox_CHMember.Name = "listBox_CHMember";
            this.listBox_CHMember.Size = new System.Drawing.Size(97, 184);
            this.listBox_CHMember.TabIndex = 19;
            this.button_ScanRemove.Location = new System.Drawing.Point(119, 174);
            this.button_ScanRemove.Name = "button_ScanRemove";
            this.button_ScanRemove.Size = new System.Drawing.Size(74, 22);
            this.button_ScanRemove.TabIndex = 22;
            this.button_ScanRemove.Text = "移除<<[&R]";
            this.button_ScanRemove.UseVisualStyleBackColor = true;
            this.button_ScanAdd.Location = new System.Drawing.Point(119, 102);
            this.button_ScanAdd.Name = "button_ScanAdd";
            this.button_ScanAdd.Size = new System.Drawing.Size(74, 22);
            this.button_ScanAdd.TabIndex = 21;
            this.button_ScanAdd.Text = "添加>>[&A]";
            this.button_ScanAdd.UseVisualStyleBackColor = true;
            this.panel_SMSSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_SMSSetting.AutoSize = true;
            this.panel_SMSSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_SMSSetting.Controls.Add(this.button_inboxclear);
            this.panel_SMSSetting.Controls.Add(this.button_inboxdel);
            this.panel_SMSSetting.Controls.Add(this.label_InBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSAdd);
            this.panel_SMSSetting.Controls.Add(this.label_OutBox);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_InBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSDelete);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_OutBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSClear);

            this.panel_SMSSetting.Location = new System.Drawing.Point(581, 60);
            this.panel_SMSSetting.Name = "panel_SMSSetting";
            this.panel_SMSSetting.Size = new System.Drawing.Size(620, 532);
            this.panel_SMSSetting.TabIndex = 36;
            this.button_inboxclear.Location = new System.Drawing.Point(359, 404);
            this.button_inboxclear.Name = "button_inboxclear";
            this.button_inboxclear.Size = new System.Drawing.Size(84, 29);
            this.button_inboxclear.TabIndex = 8;
            this.button_inboxclear.Text = "清除[&E]";
            this.button_inboxclear.UseVisualStyleBackColor = true;

            this.button_inboxdel.Location = new System.Drawing.Point(182, 404);
            this.button_inboxdel.Name = "button_inboxdel";
            this.button_inboxdel.Size = new System.Drawing.Size(84, 29);
            this.button_inboxdel.TabIndex = 7;
            this.button_inboxdel.Text = "删除[&B]";
            this.button_inboxdel.UseVisualStyleBackColor = true;

            this.label_InBox.AutoSize = true;
            this.label_InBox.Location = new System.Drawing.Point(21, 225);
            this.label_InBox.Name = "label_InBox";
            this.label_InBox.Size = new System.Drawing.Size(53, 12);
            this.label_InBox.TabIndex = 6;
            this.label_InBox.Text = "收件箱：";
            this.button_SMSAdd.Location = new System.Drawing.Point(125, 191);
            this.button_SMSAdd.Name = "button_SMSAdd";
            this.button_SMSAdd.Size = new System.Drawing.Size(84, 29);
            this.button_SMSAdd.TabIndex = 2;
            this.button_SMSAdd.Text = "增加[&A]";
            this.button_SMSAdd.UseVisualStyleBackColor = true;
            this.label_OutBox.AutoSize = true;
            this.label_OutBox.Location = new System.Drawing.Point(21, 14);
            this.label_OutBox.Name = "label_OutBox";
            this.label_OutBox.Size = new System.Drawing.Size(113, 12);
            this.label_OutBox.TabIndex = 5;
            this.label_OutBox.Text = "快捷文本(草稿箱)：";
            this.dataGridView_InBox.AllowUserToAddRows = false;
            this.dataGridView_InBox.AllowUserToDeleteRows = false;
            this.dataGridView_InBox.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_InBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_InBox.Location = new System.Drawing.Point(23, 246);
            this.dataGridView_InBox.Name = "dataGridView_InBox";
            this.dataGridView_InBox.RowTemplate.Height = 23;
            this.dataGridView_InBox.Size = new System.Drawing.Size(566, 146);
            this.dataGridView_InBox.TabIndex = 0;
            this.button_SMSDelete.Location = new System.Drawing.Point(265, 191);
            this.button_SMSDelete.Name = "button_SMSDelete";
            this.button_SMSDelete.Size = new System.Drawing.Size(84, 29);
            this.button_SMSDelete.TabIndex = 3;
            this.button_SMSDelete.Text = "删除[&D]";
            this.button_SMSDelete.UseVisualStyleBackColor = true;
            this.dataGridView_OutBox.AllowUserToDeleteRows = false;
            this.dataGridView_OutBox.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_OutBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_OutBox.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_OutBox.Location = new System.Drawing.Point(23, 33);
            this.dataGridView_OutBox.Name = "dataGridView_OutBox";
            this.dataGridView_OutBox.RowTemplate.Height = 23;
            this.dataGridView_OutBox.Size = new System.Drawing.Size(566, 155);
            this.dataGridView_OutBox.TabIndex = 0;
            this.button_SMSClear.Location = new System.Drawing.Point(405, 191);
            this.button_SMSClear.Name = "button_SMSClear";
            this.button_SMSClear.Size = new System.Drawing.Size(84, 29);
            this.button_SMSClear.TabIndex = 4;
            this.button_SMSClear.Text = "清除[&C]";
            this.button_SMSClear.UseVisualStyleBackColor = true;
            this.panel_BasicPara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_BasicPara.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_BasicPara.Controls.Add(this.textBox_PwOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_VerifyPWd);
            this.panel_BasicPara.Controls.Add(this.label_PwrOnContent);
            this.panel_BasicPara.Controls.Add(this.textBox_CodePlugPWd);
            this.panel_BasicPara.Controls.Add(this.textBox_VoxDelayTime);
            this.panel_BasicPara.Controls.Add(this.label_VerifyPW);
            this.panel_BasicPara.Controls.Add(this.button_DelRecord);
            this.panel_BasicPara.Controls.Add(this.comboBox_KeyLock);
            this.panel_BasicPara.Controls.Add(this.label_CodePW);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOXSensit);
            this.panel_BasicPara.Controls.Add(this.comboBox_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.comboBox_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatDelay);
            this.panel_BasicPara.Controls.Add(this.comboBox_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.comboBox_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOT);
            this.panel_BasicPara.Controls.Add(this.label_OnDisplay);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLightTime);
            this.panel_BasicPara.Controls.Add(this.label_Interfer);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_ESCAlert);
            this.panel_BasicPara.Controls.Add(this.label_RecordingStandby);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.comboBox_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.comboBox_BackLight);
            this.panel_BasicPara.Controls.Add(this.comboBox_ReverseBurst);
            this.panel_BasicPara.Controls.Add(this.comboBox_VOX);
            this.panel_BasicPara.Controls.Add(this.label_RemoteMonitor);
            this.panel_BasicPara.Controls.Add(this.comboBox_SBatModel);
            this.panel_BasicPara.Controls.Add(this.comboBox_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_KLock);
            this.panel_BasicPara.Controls.Add(this.label_VOXDelay);
            this.panel_BasicPara.Controls.Add(this.comboBox_SQLevel);
            this.panel_BasicPara.Controls.Add(this.label_MenuLanguage);
            this.panel_BasicPara.Controls.Add(this.label_Sensitivity);
            this.panel_BasicPara.Controls.Add(this.label_MenuReTime);
            this.panel_BasicPara.Controls.Add(this.label_TailClear);
            this.panel_BasicPara.Controls.Add(this.label_BLTime);
            this.panel_BasicPara.Controls.Add(this.label_VOX);
            this.panel_BasicPara.Controls.Add(this.label_TOTReset);
            this.panel_BasicPara.Controls.Add(this.label_TOTWarning);
            this.panel_BasicPara.Controls.Add(this.label_BL);
            this.panel_BasicPara.Controls.Add(this.label_TOTReKey);
            this.panel_BasicPara.Controls.Add(this.label_BatDelay);
            this.panel_BasicPara.Controls.Add(this.label_TOT);
            this.panel_BasicPara.Controls.Add(this.label_Bat);
            this.panel_BasicPara.Controls.Add(this.label_SQ);
            this.panel_BasicPara.Location = new System.Drawing.Point(439, 150);
            this.panel_BasicPara.Name = "panel_BasicPara";
            this.panel_BasicPara.Size = new System.Drawing.Size(543, 501);
            this.panel_BasicPara.TabIndex = 25;
            this.textBox_PwOnContent.Location = new System.Drawing.Point(194, 399);
            this.textBox_PwOnContent.MaxLength = 14;
            this.textBox_PwOnContent.Name = "textBox_PwOnContent";
            this.textBox_PwOnContent.Size = new System.Drawing.Size(80, 21);
            this.textBox_PwOnContent.TabIndex = 24;
            this.textBox_VerifyPWd.Location = new System.Drawing.Point(181, 43);
            this.textBox_VerifyPWd.MaxLength = 4;
            this.textBox_VerifyPWd.Name = "textBox_VerifyPWd";
            this.textBox_VerifyPWd.PasswordChar = '*';
            this.textBox_VerifyPWd.Size = new System.Drawing.Size(97, 21);
            this.textBox_VerifyPWd.TabIndex = 23;
            this.label_PwrOnContent.Location = new System.Drawing.Point(22, 404);
            this.label_PwrOnContent.Name = "label_PwrOnContent";
            this.label_PwrOnContent.Size = new System.Drawing.Size(176, 12);
            this.label_PwrOnContent.TabIndex = 18;
            this.label_PwrOnContent.Text = "开机显示内容(最多14个字符)：";
            this.label_PwrOnContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.textBox_CodePlugPWd.Location = new System.Drawing.Point(181, 13);
            this.textBox_CodePlugPWd.MaxLength = 4;
            this.textBox_CodePlugPWd.Name = "textBox_CodePlugPWd";
            this.textBox_CodePlugPWd.PasswordChar = '*';
            this.textBox_CodePlugPWd.Size = new System.Drawing.Size(97, 21);
            this.textBox_CodePlugPWd.TabIndex = 22;
            this.textBox_VoxDelayTime.Location = new System.Drawing.Point(458, 246);
            this.textBox_VoxDelayTime.MaxLength = 100;
            this.textBox_VoxDelayTime.Name = "textBox_VoxDelayTime";
            this.textBox_VoxDelayTime.Size = new System.Drawing.Size(65, 21);
            this.textBox_VoxDelayTime.TabIndex = 13;
            this.label_VerifyPW.Location = new System.Drawing.Point(86, 41);
            this.label_VerifyPW.Name = "label_VerifyPW";
            this.label_VerifyPW.Size = new System.Drawing.Size(93, 16);
            this.label_VerifyPW.TabIndex = 21;
            this.label_VerifyPW.Text = "确认密码：";
            this.label_VerifyPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_DelRecord.Location = new System.Drawing.Point(419, 319);
            this.button_DelRecord.Name = "button_DelRecord";
            this.button_DelRecord.Size = new System.Drawing.Size(81, 35);
            this.button_DelRecord.TabIndex = 17;
            this.button_DelRecord.Text = "删除录音";
            this.button_DelRecord.UseVisualStyleBackColor = true;
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_KeyLock.Location = new System.Drawing.Point(181, 218);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new System.Drawing.Size(96, 20);
            this.comboBox_KeyLock.TabIndex = 5;
            this.label_CodePW.Location = new System.Drawing.Point(13, 12);
            this.label_CodePW.Name = "label_CodePW";
            this.label_CodePW.Size = new System.Drawing.Size(166, 16);
            this.label_CodePW.TabIndex = 20;
            this.label_CodePW.Text = "CodePlug密码[8个数字]：";
            this.label_CodePW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_VOXSensit.FormattingEnabled = true;
            this.comboBox_VOXSensit.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox_VOXSensit.Location = new System.Drawing.Point(458, 217);
            this.comboBox_VOXSensit.Name = "comboBox_VOXSensit";
            this.comboBox_VOXSensit.Size = new System.Drawing.Size(65, 20);
            this.comboBox_VOXSensit.TabIndex = 12;
            this.comboBox_RecordingStandby.FormattingEnabled = true;
            this.comboBox_RecordingStandby.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.comboBox_RecordingStandby.Location = new System.Drawing.Point(150, 280);
            this.comboBox_RecordingStandby.Name = "comboBox_RecordingStandby";
            this.comboBox_RecordingStandby.Size = new System.Drawing.Size(84, 20);
            this.comboBox_RecordingStandby.TabIndex = 13;
            this.comboBox_MenuReTime.FormattingEnabled = true;
            this.comboBox_MenuReTime.Items.AddRange(new object[] {
            "无限制",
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
            this.comboBox_MenuReTime.Location = new System.Drawing.Point(417, 359);
            this.comboBox_MenuReTime.Name = "comboBox_MenuReTime";
            this.comboBox_MenuReTime.Size = new System.Drawing.Size(84, 20);
            this.comboBox_MenuReTime.TabIndex = 15;
            this.comboBox_ESCAlert.FormattingEnabled = true;
            this.comboBox_ESCAlert.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_ESCAlert.Location = new System.Drawing.Point(458, 129);
            this.comboBox_ESCAlert.Name = "comboBox_ESCAlert";
            this.comboBox_ESCAlert.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ESCAlert.TabIndex = 12;
            this.comboBox_SBatDelay.FormattingEnabled = true;
            this.comboBox_SBatDelay.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55",
            "60"});
            this.comboBox_SBatDelay.Location = new System.Drawing.Point(181, 133);
            this.comboBox_SBatDelay.Name = "comboBox_SBatDelay";
            this.comboBox_SBatDelay.Size = new System.Drawing.Size(97, 20);
            this.comboBox_SBatDelay.TabIndex = 5;
            this.comboBox_Interfer.FormattingEnabled = true;
            this.comboBox_Interfer.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_Interfer.Location = new System.Drawing.Point(458, 159);
            this.comboBox_Interfer.Name = "comboBox_Interfer";
            this.comboBox_Interfer.Size = new System.Drawing.Size(65, 20);
            this.comboBox_Interfer.TabIndex = 11;
            this.comboBox_RemoteMonitor.FormattingEnabled = true;
            this.comboBox_RemoteMonitor.Items.AddRange(new object[] {
            "OFF",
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
            "60"});
            this.comboBox_RemoteMonitor.Location = new System.Drawing.Point(182, 189);
            this.comboBox_RemoteMonitor.Name = "comboBox_RemoteMonitor";
            this.comboBox_RemoteMonitor.Size = new System.Drawing.Size(96, 20);
            this.comboBox_RemoteMonitor.TabIndex = 14;
            this.comboBox_OnDisplay.FormattingEnabled = true;
            this.comboBox_OnDisplay.Items.AddRange(new object[] {
            "关闭",
            "显示电压",
            "显示提示语"});
            this.comboBox_OnDisplay.Location = new System.Drawing.Point(149, 369);
            this.comboBox_OnDisplay.Name = "comboBox_OnDisplay";
            this.comboBox_OnDisplay.Size = new System.Drawing.Size(84, 20);
            this.comboBox_OnDisplay.TabIndex = 10;
            this.comboBox_TOT.FormattingEnabled = true;
            this.comboBox_TOT.Items.AddRange(new object[] {
            "关",
            "60",
            "120",
            "180"});
            this.comboBox_TOT.Location = new System.Drawing.Point(456, 11);
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOT.TabIndex = 11;
            this.label_OnDisplay.Location = new System.Drawing.Point(87, 374);
            this.label_OnDisplay.Name = "label_OnDisplay";
            this.label_OnDisplay.Size = new System.Drawing.Size(65, 12);
            this.label_OnDisplay.TabIndex = 6;
            this.label_OnDisplay.Text = "开机显示：";
            this.label_OnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_BackLightTime.FormattingEnabled = true;
            this.comboBox_BackLightTime.Items.AddRange(new object[] {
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
            "60"});
            this.comboBox_BackLightTime.Location = new System.Drawing.Point(167, 341);
            this.comboBox_BackLightTime.Name = "comboBox_BackLightTime";
            this.comboBox_BackLightTime.Size = new System.Drawing.Size(67, 20);
            this.comboBox_BackLightTime.TabIndex = 4;
            this.label_Interfer.Location = new System.Drawing.Point(290, 158);
            this.label_Interfer.Name = "label_Interfer";
            this.label_Interfer.Size = new System.Drawing.Size(167, 16);
            this.label_Interfer.TabIndex = 5;
            this.label_Interfer.Text = "干扰噪声抑制：";
            this.label_Interfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_TOTWarning.FormattingEnabled = true;
            this.comboBox_TOTWarning.Items.AddRange(new object[] {
            "关",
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
            this.comboBox_TOTWarning.Location = new System.Drawing.Point(456, 42);
            this.comboBox_TOTWarning.Name = "comboBox_TOTWarning";
            this.comboBox_TOTWarning.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTWarning.TabIndex = 10;
            this.label_ESCAlert.Location = new System.Drawing.Point(391, 132);
            this.label_ESCAlert.Name = "label_ESCAlert";
            this.label_ESCAlert.Size = new System.Drawing.Size(65, 12);
            this.label_ESCAlert.TabIndex = 4;
            this.label_ESCAlert.Text = "ESCAlert：";
            this.label_ESCAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_RecordingStandby.Location = new System.Drawing.Point(34, 285);
            this.label_RecordingStandby.Name = "label_RecordingStandby";
            this.label_RecordingStandby.Size = new System.Drawing.Size(119, 12);
            this.label_RecordingStandby.TabIndex = 3;
            this.label_RecordingStandby.Text = "录音待机时间[min]：";
            this.label_RecordingStandby.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.comboBox_TOTReKey.FormattingEnabled = true;
            this.comboBox_TOTReKey.Items.AddRange(new object[] {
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
            "60"});
            this.comboBox_TOTReKey.Location = new System.Drawing.Point(456, 71);
            this.comboBox_TOTReKey.Name = "comboBox_TOTReKey";
            this.comboBox_TOTReKey.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTReKey.TabIndex = 9;
            this.comboBox_MenuLanguage.FormattingEnabled = true;
            this.comboBox_MenuLanguage.Items.AddRange(new object[] {
            "英文",
            "中文"});
            this.comboBox_MenuLanguage.Location = new System.Drawing.Point(417, 389);
            this.comboBox_MenuLanguage.Name = "comboBox_MenuLanguage";
            this.comboBox_MenuLanguage.Size = new System.Drawing.Size(84, 20);
            this.comboBox_MenuLanguage.TabIndex = 9;
            this.comboBox_BackLight.FormattingEnabled = true;
            this.comboBox_BackLight.Items.AddRange(new object[] {
            "关",
            "开"});
            this.comboBox_BackLight.Location = new System.Drawing.Point(167, 311);
            this.comboBox_BackLight.Name = "comboBox_BackLight";
            this.comboBox_BackLight.Size = new System.Drawing.Size(67, 20);
            this.comboBox_BackLight.TabIndex = 3;
            this.comboBox_ReverseBurst.FormattingEnabled = true;
        }
    }
}
