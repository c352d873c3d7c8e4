/*
 * Configures tone, indicator light, scan and contact grid controls, then ends their initialization
 * and resumes every panel's layout.
 */
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        /// <summary>
        /// Loads the image list and form icon from the form's resources, then resumes the form's
        /// own layout last.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A16DForm));
            this.textBox_ModelName.Size = new System.Drawing.Size(238, 21);
            this.textBox_ModelName.TabIndex = Tree_UserDefPL;

            // 
            // panel_BPToneLed - BatLow Tone, Led Flash group (Panel)
            // 
            this.panel_BPToneLed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_BPToneLed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_BPToneLed.Controls.Add(this.groupBox_Led);
            this.panel_BPToneLed.Controls.Add(this.groupBox_Tone);
            this.panel_BPToneLed.Location = new System.Drawing.Point(312, 344);
            this.panel_BPToneLed.Name = "panel_BPToneLed";
            this.panel_BPToneLed.Size = new System.Drawing.Size(568, 517);
            this.panel_BPToneLed.TabIndex = 26;

            // 
            // groupBox_Led
            // 
            this.groupBox_Led.Controls.Add(this.checkBox_BatLowLed);
            this.groupBox_Led.Controls.Add(this.checkBox_ScanLed);
            this.groupBox_Led.Controls.Add(this.checkBox_RxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_TxLed);
            this.groupBox_Led.Controls.Add(this.checkBox_AllLed);
            this.groupBox_Led.Location = new System.Drawing.Point(346, 18);
            this.groupBox_Led.Name = "groupBox_Led";
            this.groupBox_Led.Size = new System.Drawing.Size(169, 331);
            this.groupBox_Led.TabIndex = 1;
            this.groupBox_Led.TabStop = false;
            this.groupBox_Led.Text = "指示灯";
            // 
            // checkBox_BatLowLed
            // 
            this.checkBox_BatLowLed.AutoSize = true;
            this.checkBox_BatLowLed.Location = new System.Drawing.Point(Tree_UserDefDPL, 128);
            this.checkBox_BatLowLed.Name = "checkBox_BatLowLed";
            this.checkBox_BatLowLed.Size = new System.Drawing.Size(120, 16);
            this.checkBox_BatLowLed.TabIndex = 4;
            this.checkBox_BatLowLed.Text = "低电压电量指示灯";
            this.checkBox_BatLowLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_ScanLed
            // 
            this.checkBox_ScanLed.AutoSize = true;
            this.checkBox_ScanLed.Location = new System.Drawing.Point(Tree_UserDefDPL, 102);
            this.checkBox_ScanLed.Name = "checkBox_ScanLed";
            this.checkBox_ScanLed.Size = new System.Drawing.Size(108, 16);
            this.checkBox_ScanLed.TabIndex = 3;
            this.checkBox_ScanLed.Text = "扫描状态指示灯";
            this.checkBox_ScanLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_RxLed
            // 
            this.checkBox_RxLed.AutoSize = true;
            this.checkBox_RxLed.Location = new System.Drawing.Point(Tree_UserDefDPL, 77);
            this.checkBox_RxLed.Name = "checkBox_RxLed";
            this.checkBox_RxLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_RxLed.TabIndex = 2;
            this.checkBox_RxLed.Text = "接收指示灯";
            this.checkBox_RxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_TxLed
            // 
            this.checkBox_TxLed.AutoSize = true;
            this.checkBox_TxLed.Location = new System.Drawing.Point(Tree_UserDefDPL, 51);
            this.checkBox_TxLed.Name = "checkBox_TxLed";
            this.checkBox_TxLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_TxLed.TabIndex = 1;
            this.checkBox_TxLed.Text = "发射指示灯";
            this.checkBox_TxLed.UseVisualStyleBackColor = true;
            // 
            // checkBox_AllLed
            // 
            this.checkBox_AllLed.AutoSize = true;
            this.checkBox_AllLed.Location = new System.Drawing.Point(Tree_UserDefDPL, 25);
            this.checkBox_AllLed.Name = "checkBox_AllLed";
            this.checkBox_AllLed.Size = new System.Drawing.Size(84, 16);
            this.checkBox_AllLed.TabIndex = 0;
            this.checkBox_AllLed.Text = "所有指示灯";
            this.checkBox_AllLed.UseVisualStyleBackColor = true;

            // 
            // groupBox_Tone
            // 
            this.groupBox_Tone.Controls.Add(this.comboBox_ToneModel);
            this.groupBox_Tone.Controls.Add(this.comboBox_VoicePrompt);
            this.groupBox_Tone.Controls.Add(this.label_ToneModel);
            this.groupBox_Tone.Controls.Add(this.label_Voice);
            this.groupBox_Tone.Controls.Add(this.checkBox_SMSTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_ConvEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_CallEndTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_GroCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_PriCall);
            this.groupBox_Tone.Controls.Add(this.checkBox_KeyTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_BatLowTone);
            this.groupBox_Tone.Controls.Add(this.checkBox_PwOn);
            this.groupBox_Tone.Controls.Add(this.checkBox_Tone);
            this.groupBox_Tone.Location = new System.Drawing.Point(15, 18);
            this.groupBox_Tone.Name = "groupBox_Tone";
            this.groupBox_Tone.Size = new System.Drawing.Size(308, 331);
            this.groupBox_Tone.TabIndex = 0;
            this.groupBox_Tone.TabStop = false;
            this.groupBox_Tone.Text = "提示音";
            // 
            // comboBox_ToneModel
            // 
            this.comboBox_ToneModel.FormattingEnabled = true;
            this.comboBox_ToneModel.Items.AddRange(new object[] {
            "关闭",
            "仅数字信道允许",
            "仅模拟信道允许",
            "开启提示音"});
            this.comboBox_ToneModel.Location = new System.Drawing.Point(119, 160);
            this.comboBox_ToneModel.Name = "comboBox_ToneModel";
            this.comboBox_ToneModel.Size = new System.Drawing.Size(170, 20);
            this.comboBox_ToneModel.TabIndex = Tree_UserDefDPL;
            // 
            // comboBox_VoicePrompt
            // 
            this.comboBox_VoicePrompt.FormattingEnabled = true;
            this.comboBox_VoicePrompt.Items.AddRange(new object[] {
            "关闭",
            "中文"});
            this.comboBox_VoicePrompt.Location = new System.Drawing.Point(119, 46);
            this.comboBox_VoicePrompt.Name = "comboBox_VoicePrompt";
            this.comboBox_VoicePrompt.Size = new System.Drawing.Size(84, 20);
            this.comboBox_VoicePrompt.TabIndex = Tree_UserDefPL;
            // 
            // label_ToneModel
            // 
            this.label_ToneModel.Location = new System.Drawing.Point(9, 161);
            this.label_ToneModel.Name = "label_ToneModel";
            this.label_ToneModel.Size = new System.Drawing.Size(107, A16D_PowOnContent_MAXBYTE);
            this.label_ToneModel.TabIndex = Tree_ChannelInfo;
            this.label_ToneModel.Text = "呼出提示音模式：";
            this.label_ToneModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Voice
            // 
            this.label_Voice.Location = new System.Drawing.Point(40, 46);
            this.label_Voice.Name = "label_Voice";
            this.label_Voice.Size = new System.Drawing.Size(74, 15);
            this.label_Voice.TabIndex = 9;
            this.label_Voice.Text = "语音播报：";
            this.label_Voice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_SMSTone
            // 
            this.checkBox_SMSTone.AutoSize = true;
            this.checkBox_SMSTone.Location = new System.Drawing.Point(119, 300);
            this.checkBox_SMSTone.Name = "checkBox_SMSTone";
            this.checkBox_SMSTone.Size = new System.Drawing.Size(84, 16);
            this.checkBox_SMSTone.TabIndex = 8;
            this.checkBox_SMSTone.Text = "消息提示音";
            this.checkBox_SMSTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_ConvEndTone
            // 
            this.checkBox_ConvEndTone.AutoSize = true;
            this.checkBox_ConvEndTone.Location = new System.Drawing.Point(119, 274);
            this.checkBox_ConvEndTone.Name = "checkBox_ConvEndTone";
            this.checkBox_ConvEndTone.Size = new System.Drawing.Size(108, 16);
            this.checkBox_ConvEndTone.TabIndex = 7;
            this.checkBox_ConvEndTone.Text = "通话结束提示音";
            this.checkBox_ConvEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_CallEndTone
            // 
            this.checkBox_CallEndTone.AutoSize = true;
            this.checkBox_CallEndTone.Location = new System.Drawing.Point(119, 248);
            this.checkBox_CallEndTone.Name = "checkBox_CallEndTone";
            this.checkBox_CallEndTone.Size = new System.Drawing.Size(108, 16);
            this.checkBox_CallEndTone.TabIndex = 6;
            this.checkBox_CallEndTone.Text = "呼叫结束提示音";
            this.checkBox_CallEndTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_GroCall
            // 
            this.checkBox_GroCall.AutoSize = true;
            this.checkBox_GroCall.Location = new System.Drawing.Point(119, 222);
            this.checkBox_GroCall.Name = "checkBox_GroCall";
            this.checkBox_GroCall.Size = new System.Drawing.Size(84, 16);
            this.checkBox_GroCall.TabIndex = 5;
            this.checkBox_GroCall.Text = "组呼提示音";
            this.checkBox_GroCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_PriCall
            // 
            this.checkBox_PriCall.AutoSize = true;
            this.checkBox_PriCall.Location = new System.Drawing.Point(119, 196);
            this.checkBox_PriCall.Name = "checkBox_PriCall";
            this.checkBox_PriCall.Size = new System.Drawing.Size(84, 16);
            this.checkBox_PriCall.TabIndex = 4;
            this.checkBox_PriCall.Text = "个呼提示音";
            this.checkBox_PriCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.AutoSize = true;
            this.checkBox_KeyTone.Location = new System.Drawing.Point(119, 134);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.Size = new System.Drawing.Size(84, 16);
            this.checkBox_KeyTone.TabIndex = 3;
            this.checkBox_KeyTone.Text = "按键提示音";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowTone
            // 
            this.checkBox_BatLowTone.AutoSize = true;
            this.checkBox_BatLowTone.Location = new System.Drawing.Point(119, 108);
            this.checkBox_BatLowTone.Name = "checkBox_BatLowTone";
            this.checkBox_BatLowTone.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BatLowTone.TabIndex = 2;
            this.checkBox_BatLowTone.Text = "低电压提示音";
            this.checkBox_BatLowTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PwOn
            // 
            this.checkBox_PwOn.AutoSize = true;
            this.checkBox_PwOn.Location = new System.Drawing.Point(119, 82);
            this.checkBox_PwOn.Name = "checkBox_PwOn";
            this.checkBox_PwOn.Size = new System.Drawing.Size(84, 16);
            this.checkBox_PwOn.TabIndex = 1;
            this.checkBox_PwOn.Text = "开机提示音";
            this.checkBox_PwOn.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tone
            // 
            this.checkBox_Tone.AutoSize = true;
            this.checkBox_Tone.Location = new System.Drawing.Point(119, 20);
            this.checkBox_Tone.Name = "checkBox_Tone";
            this.checkBox_Tone.Size = new System.Drawing.Size(60, 16);
            this.checkBox_Tone.TabIndex = 0;
            this.checkBox_Tone.Text = "提示音";
            this.checkBox_Tone.UseVisualStyleBackColor = true;

            // 
            // panel_Scan
            // 
            this.panel_Scan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_Scan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Scan.Controls.Add(this.label_CHMember);
            this.panel_Scan.Controls.Add(this.listBox_AvaildCH);
            this.panel_Scan.Controls.Add(this.label_AvaildCH);
            this.panel_Scan.Controls.Add(this.label_SpeCH);
            this.panel_Scan.Controls.Add(this.listBox_CHMember);
            this.panel_Scan.Controls.Add(this.label_StayTime);
            this.panel_Scan.Controls.Add(this.label_PriCH);
            this.panel_Scan.Controls.Add(this.comboBox_SpecifiedCH);
            this.panel_Scan.Controls.Add(this.label_FlyBack);
            this.panel_Scan.Controls.Add(this.comboBox_PriorityCH);
            this.panel_Scan.Controls.Add(this.label_TxDesCH);
            this.panel_Scan.Controls.Add(this.comboBox_TxDesCH);
            this.panel_Scan.Controls.Add(this.label_ResumeDel);
            this.panel_Scan.Controls.Add(this.button_ScanRemove);
            this.panel_Scan.Controls.Add(this.label_ScanModel);
            this.panel_Scan.Controls.Add(this.comboBox_ResumeDelay);
            this.panel_Scan.Controls.Add(this.comboBox_ScanModel);
            this.panel_Scan.Controls.Add(this.button_ScanAdd);
            this.panel_Scan.Controls.Add(this.comboBox_StayTime);
            this.panel_Scan.Controls.Add(this.comboBox_PrioScanTime);
            this.panel_Scan.Location = new System.Drawing.Point(312, 296);
            this.panel_Scan.Name = "panel_Scan";
            this.panel_Scan.Size = new System.Drawing.Size(487, 589);
            this.panel_Scan.TabIndex = 27;
            // 
            // label_CHMember
            // 
            this.label_CHMember.AutoSize = true;
            this.label_CHMember.Location = new System.Drawing.Point(282, 20);
            this.label_CHMember.Name = "label_CHMember";
            this.label_CHMember.Size = new System.Drawing.Size(65, Tree_UserDefDPL);
            this.label_CHMember.TabIndex = 18;
            this.label_CHMember.Text = "信道成员：";
            // 
            // listBox_AvaildCH
            // 
            this.listBox_AvaildCH.FormattingEnabled = true;
            this.listBox_AvaildCH.Items.AddRange(new object[] {
            ""
            });
            this.listBox_AvaildCH.Location = new System.Drawing.Point(29, 40);
            this.listBox_AvaildCH.Name = "listBox_AvaildCH";
            this.listBox_AvaildCH.Size = new System.Drawing.Size(137, 196);
            this.listBox_AvaildCH.TabIndex = 0;
            // 
            // label_AvaildCH
            // 
            this.label_AvaildCH.AutoSize = true;
            this.label_AvaildCH.Location = new System.Drawing.Point(27, 20);
            this.label_AvaildCH.Name = "label_AvaildCH";
            this.label_AvaildCH.Size = new System.Drawing.Size(89, Tree_UserDefDPL);
            this.label_AvaildCH.TabIndex = 17;
            this.label_AvaildCH.Text = "可用到的信道：";
            // 
            // label_SpeCH
            // 
            this.label_SpeCH.Location = new System.Drawing.Point(-4, 362);
            this.label_SpeCH.Name = "label_SpeCH";
            this.label_SpeCH.Size = new System.Drawing.Size(102, 15);
            this.label_SpeCH.TabIndex = 3;
            this.label_SpeCH.Text = "指定信道：";
            this.label_SpeCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBox_CHMember
            // 
            this.listBox_CHMember.FormattingEnabled = true;
            this.listBox_CHMember.Items.AddRange(new object[] {
            "当前信道"});
            this.listBox_CHMember.Location = new System.Drawing.Point(284, 40);
            this.listBox_CHMember.Name = "listBox_CHMember";
            this.listBox_CHMember.Size = new System.Drawing.Size(137, 196);
            this.listBox_CHMember.TabIndex = 0;
            // 
            // label_StayTime
            // 
            this.label_StayTime.Location = new System.Drawing.Point(302, 258);
            this.label_StayTime.Name = "label_StayTime";
            this.label_StayTime.Size = new System.Drawing.Size(83, Tree_UserDefDPL);
            this.label_StayTime.TabIndex = 4;
            this.label_StayTime.Text = "停留时间[s]：";
            this.label_StayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_PriCH
            // 
            this.label_PriCH.Location = new System.Drawing.Point(-14, 327);
            this.label_PriCH.Name = "label_PriCH";
            this.label_PriCH.Size = new System.Drawing.Size(112, PANEL_MAX_NUM);
            this.label_PriCH.TabIndex = 2;
            this.label_PriCH.Text = "优先信道：";
            this.label_PriCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SpecifiedCH
            // 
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
            this.comboBox_SpecifiedCH.Location = new System.Drawing.Point(101, 362);
            this.comboBox_SpecifiedCH.Name = "comboBox_SpecifiedCH";
            this.comboBox_SpecifiedCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_SpecifiedCH.TabIndex = PANEL_MAX_NUM;
            // 
            // label_FlyBack
            // 
            this.label_FlyBack.Location = new System.Drawing.Point(237, 292);
            this.label_FlyBack.Name = "label_FlyBack";
            this.label_FlyBack.Size = new System.Drawing.Size(148, 16);
            this.label_FlyBack.TabIndex = 5;
            this.label_FlyBack.Text = "回扫时间[s]：";
            this.label_FlyBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PriorityCH
            // 
            this.comboBox_PriorityCH.FormattingEnabled = true;
            this.comboBox_PriorityCH.Items.AddRange(new object[] {
            "无",
            "当前信道"});
            this.comboBox_PriorityCH.Location = new System.Drawing.Point(101, 327);
            this.comboBox_PriorityCH.Name = "comboBox_PriorityCH";
            this.comboBox_PriorityCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_PriorityCH.TabIndex = Tree_UserDefDPL;
            // 
            // label_TxDesCH
            // 
            this.label_TxDesCH.Location = new System.Drawing.Point(-17, 260);
            this.label_TxDesCH.Name = "label_TxDesCH";
            this.label_TxDesCH.Size = new System.Drawing.Size(115, 18);
            this.label_TxDesCH.TabIndex = 1;
            this.label_TxDesCH.Text = "扫描发射模式：";
            this.label_TxDesCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TxDesCH
            // 
            this.comboBox_TxDesCH.FormattingEnabled = true;
            this.comboBox_TxDesCH.Items.AddRange(new object[] {
            "扫描前进入的信道",
            "最后活动的信道",
            "指定信道"});
            this.comboBox_TxDesCH.Location = new System.Drawing.Point(101, 259);
            this.comboBox_TxDesCH.Name = "comboBox_TxDesCH";
            this.comboBox_TxDesCH.Size = new System.Drawing.Size(133, 20);
            this.comboBox_TxDesCH.TabIndex = Tree_UserDefPL;
            // 
            // label_ResumeDel
            // 
            this.label_ResumeDel.Location = new System.Drawing.Point(263, 327);
            this.label_ResumeDel.Name = "label_ResumeDel";
            this.label_ResumeDel.Size = new System.Drawing.Size(123, 15);
            this.label_ResumeDel.TabIndex = 6;
            this.label_ResumeDel.Text = "恢复延迟时间[s]：";
            this.label_ResumeDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_ScanRemove
            // 
            this.button_ScanRemove.Location = new System.Drawing.Point(172, 177);
            this.button_ScanRemove.Name = "button_ScanRemove";
            this.button_ScanRemove.Size = new System.Drawing.Size(106, HomeKey_Index);
            this.button_ScanRemove.TabIndex = 16;
            this.button_ScanRemove.Text = "移除<<[&R]";
            this.button_ScanRemove.UseVisualStyleBackColor = true;
            // 
            // label_ScanModel
            // 
            this.label_ScanModel.Location = new System.Drawing.Point(20, 293);
            this.label_ScanModel.Name = "label_ScanModel";
            this.label_ScanModel.Size = new System.Drawing.Size(78, 15);
            this.label_ScanModel.TabIndex = 0;
            this.label_ScanModel.Text = "扫描模式：";
            this.label_ScanModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ResumeDelay
            // 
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
            this.comboBox_ResumeDelay.Location = new System.Drawing.Point(386, 325);
            this.comboBox_ResumeDelay.Name = "comboBox_ResumeDelay";
            this.comboBox_ResumeDelay.Size = new System.Drawing.Size(65, 20);
            this.comboBox_ResumeDelay.TabIndex = Tree_ChannelInfo;
            // 
            // comboBox_ScanModel
            // 
            this.comboBox_ScanModel.FormattingEnabled = true;
            this.comboBox_ScanModel.Items.AddRange(new object[] {
            "时间(TIME)",
            "载波(BUSY)"});
            this.comboBox_ScanModel.Location = new System.Drawing.Point(101, 293);
            this.comboBox_ScanModel.Name = "comboBox_ScanModel";
            this.comboBox_ScanModel.Size = new System.Drawing.Size(133, 20);
            this.comboBox_ScanModel.TabIndex = 7;
            // 
            // button_ScanAdd
            // 
            this.button_ScanAdd.Location = new System.Drawing.Point(172, 105);
            this.button_ScanAdd.Name = "button_ScanAdd";
            this.button_ScanAdd.Size = new System.Drawing.Size(106, HomeKey_Index);
            this.button_ScanAdd.TabIndex = 15;
            this.button_ScanAdd.Text = "添加>>[&A]";
            this.button_ScanAdd.UseVisualStyleBackColor = true;
            // 
            // comboBox_StayTime
            // 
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
            this.comboBox_StayTime.Location = new System.Drawing.Point(386, 256);
            this.comboBox_StayTime.Name = "comboBox_StayTime";
            this.comboBox_StayTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_StayTime.TabIndex = 8;
            // 
            // comboBox_PrioScanTime
            // 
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
            this.comboBox_PrioScanTime.Location = new System.Drawing.Point(386, 290);
            this.comboBox_PrioScanTime.Name = "comboBox_PrioScanTime";
            this.comboBox_PrioScanTime.Size = new System.Drawing.Size(65, 20);
            this.comboBox_PrioScanTime.TabIndex = 9;

            // 
            // label_TreeName - Top Title (Label)
            // 
            this.label_TreeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_TreeName.Dock = System.Windows.Forms.DockStyle.Top;
            this.label_TreeName.Font = new System.Drawing.Font("SimSun", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_TreeName.Location = new System.Drawing.Point(0, 0);
            this.label_TreeName.Name = "label_TreeName";
            this.label_TreeName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_TreeName.Size = new System.Drawing.Size(1348, 41);
            this.label_TreeName.TabIndex = 39;
            this.label_TreeName.Text = "VelveMex";
            this.label_TreeName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(1348, 94);
            this.richTextBox1.TabIndex = 33;
            this.richTextBox1.Text = "";

            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "0000.gif");
            this.imageList2.Images.SetKeyName(1, "0001.jpg");
            this.imageList2.Images.SetKeyName(2, "0002.jpg");
            this.imageList2.Images.SetKeyName(3, "0003.jpg");

            // 
            // dataGridView_DigitalContact
            // 
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            this.dataGridView_DigitalContact.BackgroundColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Control,
                Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                ForeColor = System.Drawing.SystemColors.WindowText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_DigitalContact.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = System.Drawing.SystemColors.Window,
                Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134))),
                ForeColor = System.Drawing.SystemColors.ControlText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.False
            };
            this.dataGridView_DigitalContact.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_DigitalContact.Location = new System.Drawing.Point(6, 17);
            this.dataGridView_DigitalContact.MultiSelect = false;
            this.dataGridView_DigitalContact.Name = "dataGridView_DigitalContact";
            this.dataGridView_DigitalContact.RowTemplate.Height = SetKey1_Index;
            this.dataGridView_DigitalContact.Size = new System.Drawing.Size(533, 306);
            this.dataGridView_DigitalContact.TabIndex = 1;

            // 
            // A16DForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.ClientSize = new System.Drawing.Size(1580, 714);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "A16DForm";
            this.Text = "A16D UHF";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel_Show.ResumeLayout(false);
            this.panel_Show.PerformLayout();
            this.panel_BasicPara.ResumeLayout(false);
            this.panel_BasicPara.PerformLayout();
            this.panel_ProgKey.ResumeLayout(false);
            this.panel_ProgKey.PerformLayout();
            this.groupBox_ShortPress.ResumeLayout(false);
            this.groupBox_LongPress.ResumeLayout(false);
            this.groupBox_LongPress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).EndInit();
            this.panel_CFBasicSetting.ResumeLayout(false);
            this.panel_CFBasicSetting.PerformLayout();
            this.panel_ChanInfo.ResumeLayout(false);
            this.groupBox_DigitalData.ResumeLayout(false);
            this.groupBox_GeneralData.ResumeLayout(false);
            this.groupBox_GeneralData.PerformLayout();
            this.groupBox_AnalogData.ResumeLayout(false);
            this.panel_SMSSetting.ResumeLayout(false);
            this.panel_SMSSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).EndInit();
            this.panel_RecGroup.ResumeLayout(false);
            this.panel_RecGroup.PerformLayout();
            this.panel_UserDefDPL.ResumeLayout(false);
            this.panel_UserDefDPL.PerformLayout();
            this.panel_DigitalContact.ResumeLayout(false);
            this.panel_UserDefPL.ResumeLayout(false);
            this.panel_UserDefPL.PerformLayout();
            this.panel_RadioInfo.ResumeLayout(false);
            this.panel_RadioInfo.PerformLayout();
            this.panel_BPToneLed.ResumeLayout(false);
            this.groupBox_Led.ResumeLayout(false);
            this.groupBox_Led.PerformLayout();
            this.groupBox_Tone.ResumeLayout(false);
            this.groupBox_Tone.PerformLayout();
            this.panel_Scan.ResumeLayout(false);
            this.panel_Scan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
