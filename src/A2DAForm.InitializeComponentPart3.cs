using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>  
        /// 组件模式初始化区域
        /// </summary>  
        private void InitializeComponentPart3()
        {
            checkBox_GroCall.Size = new System.Drawing.Size(84, 16);
            checkBox_GroCall.TabIndex = 5;
            checkBox_GroCall.Text = "组呼提示音";
            checkBox_GroCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_PriCall
            // 
            checkBox_PriCall.AutoSize = true;
            checkBox_PriCall.Location = new System.Drawing.Point(119, 196);
            checkBox_PriCall.Name = "checkBox_PriCall";
            checkBox_PriCall.Size = new System.Drawing.Size(84, 16);
            checkBox_PriCall.TabIndex = 4;
            checkBox_PriCall.Text = "个呼提示音";
            checkBox_PriCall.UseVisualStyleBackColor = true;
            // 
            // checkBox_KeyTone
            // 
            checkBox_KeyTone.AutoSize = true;
            checkBox_KeyTone.Location = new System.Drawing.Point(119, 134);
            checkBox_KeyTone.Name = "checkBox_KeyTone";
            checkBox_KeyTone.Size = new System.Drawing.Size(84, 16);
            checkBox_KeyTone.TabIndex = 3;
            checkBox_KeyTone.Text = "按键提示音";
            checkBox_KeyTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_BatLowTone
            // 
            checkBox_BatLowTone.AutoSize = true;
            checkBox_BatLowTone.Location = new System.Drawing.Point(119, 108);
            checkBox_BatLowTone.Name = "checkBox_BatLowTone";
            checkBox_BatLowTone.Size = new System.Drawing.Size(96, 16);
            checkBox_BatLowTone.TabIndex = 2;
            checkBox_BatLowTone.Text = "低电压提示音";
            checkBox_BatLowTone.UseVisualStyleBackColor = true;
            // 
            // checkBox_PwOn
            // 
            checkBox_PwOn.AutoSize = true;
            checkBox_PwOn.Location = new System.Drawing.Point(119, 82);
            checkBox_PwOn.Name = "checkBox_PwOn";
            checkBox_PwOn.Size = new System.Drawing.Size(84, 16);
            checkBox_PwOn.TabIndex = 1;
            checkBox_PwOn.Text = "开机提示音";
            checkBox_PwOn.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tone
            // 
            checkBox_Tone.AutoSize = true;
            checkBox_Tone.Location = new System.Drawing.Point(119, 20);
            checkBox_Tone.Name = "checkBox_Tone";
            checkBox_Tone.Size = new System.Drawing.Size(60, 16);
            checkBox_Tone.TabIndex = 0;
            checkBox_Tone.Text = "提示音";
            checkBox_Tone.UseVisualStyleBackColor = true;
            // 
            // panel_Scan
            // 
            panel_Scan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            panel_Scan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel_Scan.Controls.Add(label_CHMember);
            panel_Scan.Controls.Add(listBox_AvaildCH);
            panel_Scan.Controls.Add(label_AvaildCH);
            panel_Scan.Controls.Add(label_SpeCH);
            panel_Scan.Controls.Add(listBox_CHMember);
            panel_Scan.Controls.Add(label_StayTime);
            panel_Scan.Controls.Add(label_PriCH);
            panel_Scan.Controls.Add(comboBox_SpecifiedCH);
            panel_Scan.Controls.Add(label_FlyBack);
            panel_Scan.Controls.Add(comboBox_PriorityCH);
            panel_Scan.Controls.Add(label_TxDesCH);
            panel_Scan.Controls.Add(comboBox_TxDesCH);
            panel_Scan.Controls.Add(label_ResumeDel);
            panel_Scan.Controls.Add(button_ScanRemove);
            panel_Scan.Controls.Add(label_ScanModel);
            panel_Scan.Controls.Add(comboBox_ResumeDelay);
            panel_Scan.Controls.Add(comboBox_ScanModel);
            panel_Scan.Controls.Add(button_ScanAdd);
            panel_Scan.Controls.Add(comboBox_StayTime);
            panel_Scan.Controls.Add(comboBox_PrioScanTime);
            panel_Scan.Location = new System.Drawing.Point(312, 240);
            panel_Scan.Name = "panel_Scan";
            panel_Scan.Size = new System.Drawing.Size(487, 589);
            panel_Scan.TabIndex = 27;
            // 
            // label_CHMember
            // 
            label_CHMember.AutoSize = true;
            label_CHMember.Location = new System.Drawing.Point(282, 20);
            label_CHMember.Name = "label_CHMember";
            label_CHMember.Size = new System.Drawing.Size(65, 12);
            label_CHMember.TabIndex = 18;
            label_CHMember.Text = "信道成员：";
            // 
            // listBox_AvaildCH
            // 
            listBox_AvaildCH.FormattingEnabled = true;
            listBox_AvaildCH.Items.AddRange(new object[] {
            ""});
            listBox_AvaildCH.Location = new System.Drawing.Point(29, 40);
            listBox_AvaildCH.Name = "listBox_AvaildCH";
            listBox_AvaildCH.Size = new System.Drawing.Size(137, 196);
            listBox_AvaildCH.TabIndex = 0;
            // 
            // label_AvaildCH
            // 
            label_AvaildCH.AutoSize = true;
            label_AvaildCH.Location = new System.Drawing.Point(27, 20);
            label_AvaildCH.Name = "label_AvaildCH";
            label_AvaildCH.Size = new System.Drawing.Size(89, 12);
            label_AvaildCH.TabIndex = 17;
            label_AvaildCH.Text = "可用到的信道：";
            // 
            // label_SpeCH
            // 
            label_SpeCH.Location = new System.Drawing.Point(-4, 362);
            label_SpeCH.Name = "label_SpeCH";
            label_SpeCH.Size = new System.Drawing.Size(102, 15);
            label_SpeCH.TabIndex = 3;
            label_SpeCH.Text = "指定信道：";
            label_SpeCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // listBox_CHMember
            // 
            listBox_CHMember.FormattingEnabled = true;
            listBox_CHMember.Items.AddRange(new object[] {
            "当前信道"});
            listBox_CHMember.Location = new System.Drawing.Point(284, 40);
            listBox_CHMember.Name = "listBox_CHMember";
            listBox_CHMember.Size = new System.Drawing.Size(137, 196);
            listBox_CHMember.TabIndex = 0;
            // 
            // label_StayTime
            // 
            label_StayTime.Location = new System.Drawing.Point(302, 258);
            label_StayTime.Name = "label_StayTime";
            label_StayTime.Size = new System.Drawing.Size(83, 12);
            label_StayTime.TabIndex = 4;
            label_StayTime.Text = "停留时间[s]：";
            label_StayTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_PriCH
            // 
            label_PriCH.Location = new System.Drawing.Point(-14, 327);
            label_PriCH.Name = "label_PriCH";
            label_PriCH.Size = new System.Drawing.Size(112, 13);
            label_PriCH.TabIndex = 2;
            label_PriCH.Text = "优先信道：";
            label_PriCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SpecifiedCH
            // 
            comboBox_SpecifiedCH.FormattingEnabled = true;
            comboBox_SpecifiedCH.Items.AddRange(new object[] {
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
            comboBox_SpecifiedCH.Location = new System.Drawing.Point(101, 362);
            comboBox_SpecifiedCH.Name = "comboBox_SpecifiedCH";
            comboBox_SpecifiedCH.Size = new System.Drawing.Size(133, 20);
            comboBox_SpecifiedCH.TabIndex = 13;
            // 
            // label_FlyBack
            // 
            label_FlyBack.Location = new System.Drawing.Point(237, 292);
            label_FlyBack.Name = "label_FlyBack";
            label_FlyBack.Size = new System.Drawing.Size(148, 16);
            label_FlyBack.TabIndex = 5;
            label_FlyBack.Text = "回扫时间[s]：";
            label_FlyBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_PriorityCH
            // 
            comboBox_PriorityCH.FormattingEnabled = true;
            comboBox_PriorityCH.Items.AddRange(new object[] {
            "无",
            "当前信道"});
            comboBox_PriorityCH.Location = new System.Drawing.Point(101, 327);
            comboBox_PriorityCH.Name = "comboBox_PriorityCH";
            comboBox_PriorityCH.Size = new System.Drawing.Size(133, 20);
            comboBox_PriorityCH.TabIndex = 12;
            // 
            // label_TxDesCH
            // 
            label_TxDesCH.Location = new System.Drawing.Point(-17, 260);
            label_TxDesCH.Name = "label_TxDesCH";
            label_TxDesCH.Size = new System.Drawing.Size(115, 18);
            label_TxDesCH.TabIndex = 1;
            label_TxDesCH.Text = "扫描发射模式：";
            label_TxDesCH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TxDesCH
            // 
            comboBox_TxDesCH.FormattingEnabled = true;
            comboBox_TxDesCH.Items.AddRange(new object[] {
            "扫描前进入的信道",
            "最后活动的信道",
            "指定信道"});
            comboBox_TxDesCH.Location = new System.Drawing.Point(101, 259);
            comboBox_TxDesCH.Name = "comboBox_TxDesCH";
            comboBox_TxDesCH.Size = new System.Drawing.Size(133, 20);
            comboBox_TxDesCH.TabIndex = 11;
            // 
            // label_ResumeDel
            // 
            label_ResumeDel.Location = new System.Drawing.Point(263, 327);
            label_ResumeDel.Name = "label_ResumeDel";
            label_ResumeDel.Size = new System.Drawing.Size(123, 15);
            label_ResumeDel.TabIndex = 6;
            label_ResumeDel.Text = "恢复延迟时间[s]：";
            label_ResumeDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_ScanRemove
            // 
            button_ScanRemove.Location = new System.Drawing.Point(172, 177);
            button_ScanRemove.Name = "button_ScanRemove";
            button_ScanRemove.Size = new System.Drawing.Size(106, 22);
            button_ScanRemove.TabIndex = 16;
            button_ScanRemove.Text = "移除<<[&R]";
            button_ScanRemove.UseVisualStyleBackColor = true;
            // 
            // label_ScanModel
            // 
            label_ScanModel.Location = new System.Drawing.Point(20, 293);
            label_ScanModel.Name = "label_ScanModel";
            label_ScanModel.Size = new System.Drawing.Size(78, 15);
            label_ScanModel.TabIndex = 0;
            label_ScanModel.Text = "扫描模式：";
            label_ScanModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_ResumeDelay
            // 
            comboBox_ResumeDelay.FormattingEnabled = true;
            comboBox_ResumeDelay.Items.AddRange(new object[] {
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
            comboBox_ResumeDelay.Location = new System.Drawing.Point(386, 325);
            comboBox_ResumeDelay.Name = "comboBox_ResumeDelay";
            comboBox_ResumeDelay.Size = new System.Drawing.Size(65, 20);
            comboBox_ResumeDelay.TabIndex = 10;
            // 
            // comboBox_ScanModel
            // 
            comboBox_ScanModel.FormattingEnabled = true;
            comboBox_ScanModel.Items.AddRange(new object[] {
            "时间(TIME)",
            "载波(BUSY)"});
            comboBox_ScanModel.Location = new System.Drawing.Point(101, 293);
            comboBox_ScanModel.Name = "comboBox_ScanModel";
            comboBox_ScanModel.Size = new System.Drawing.Size(133, 20);
            comboBox_ScanModel.TabIndex = 7;
            // 
            // button_ScanAdd
            // 
            button_ScanAdd.Location = new System.Drawing.Point(172, 105);
            button_ScanAdd.Name = "button_ScanAdd";
            button_ScanAdd.Size = new System.Drawing.Size(106, 22);
            button_ScanAdd.TabIndex = 15;
            button_ScanAdd.Text = "添加>>[&A]";
            button_ScanAdd.UseVisualStyleBackColor = true;
            // 
            // comboBox_StayTime
            // 
            comboBox_StayTime.FormattingEnabled = true;
            comboBox_StayTime.Items.AddRange(new object[] {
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
            comboBox_StayTime.Location = new System.Drawing.Point(386, 256);
            comboBox_StayTime.Name = "comboBox_StayTime";
            comboBox_StayTime.Size = new System.Drawing.Size(65, 20);
            comboBox_StayTime.TabIndex = 8;
            // 
            // comboBox_PrioScanTime
            // 
            comboBox_PrioScanTime.FormattingEnabled = true;
            comboBox_PrioScanTime.Items.AddRange(new object[] {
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
            comboBox_PrioScanTime.Location = new System.Drawing.Point(386, 290);
            comboBox_PrioScanTime.Name = "comboBox_PrioScanTime";
            comboBox_PrioScanTime.Size = new System.Drawing.Size(65, 20);
            comboBox_PrioScanTime.TabIndex = 9;
            // 
            // panel_BasicPara
            // 
            panel_BasicPara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            panel_BasicPara.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel_BasicPara.Controls.Add(checkBox1);
            panel_BasicPara.Controls.Add(button1);
            panel_BasicPara.Controls.Add(textBox_PwOnContent);
            panel_BasicPara.Controls.Add(textBox_VerifyPWd);
            panel_BasicPara.Controls.Add(label_PwrOnContent);
            panel_BasicPara.Controls.Add(textBox_CodePlugPWd);
            panel_BasicPara.Controls.Add(textBox_VoxDelayTime);
            panel_BasicPara.Controls.Add(label_VerifyPW);
            panel_BasicPara.Controls.Add(button_DelRecord);
            panel_BasicPara.Controls.Add(comboBox_KeyLock);
            panel_BasicPara.Controls.Add(label_CodePW);
            panel_BasicPara.Controls.Add(comboBox_VOXSensit);
            panel_BasicPara.Controls.Add(comboBox_RecordingStandby);
            panel_BasicPara.Controls.Add(comboBox_MenuReTime);
            panel_BasicPara.Controls.Add(comboBox_ESCAlert);
            panel_BasicPara.Controls.Add(comboBox_SBatDelay);
            panel_BasicPara.Controls.Add(comboBox_Interfer);
            panel_BasicPara.Controls.Add(comboBox_RemoteMonitor);
            panel_BasicPara.Controls.Add(comboBox_OnDisplay);
            panel_BasicPara.Controls.Add(comboBox_TOT);
            panel_BasicPara.Controls.Add(label_OnDisplay);
            panel_BasicPara.Controls.Add(comboBox_BackLightTime);
            panel_BasicPara.Controls.Add(label_Interfer);
            panel_BasicPara.Controls.Add(comboBox_TOTWarning);
            panel_BasicPara.Controls.Add(label_ESCAlert);
            panel_BasicPara.Controls.Add(label_RecordingStandby);
            panel_BasicPara.Controls.Add(comboBox_TOTReKey);
            panel_BasicPara.Controls.Add(comboBox_MenuLanguage);
            panel_BasicPara.Controls.Add(comboBox_BackLight);
            panel_BasicPara.Controls.Add(comboBox_ReverseBurst);
            panel_BasicPara.Controls.Add(comboBox_VOX);
            panel_BasicPara.Controls.Add(label_RemoteMonitor);
            panel_BasicPara.Controls.Add(comboBox_SBatModel);
            panel_BasicPara.Controls.Add(comboBox_TOTReset);
            panel_BasicPara.Controls.Add(label_KLock);
            panel_BasicPara.Controls.Add(label_VOXDelay);
            panel_BasicPara.Controls.Add(comboBox_SQLevel);
            panel_BasicPara.Controls.Add(label_MenuLanguage);
            panel_BasicPara.Controls.Add(label_Sensitivity);
            panel_BasicPara.Controls.Add(label_MenuReTime);
            panel_BasicPara.Controls.Add(label_TailClear);
            panel_BasicPara.Controls.Add(label_BLTime);
            panel_BasicPara.Controls.Add(label_VOX);
            panel_BasicPara.Controls.Add(label_TOTReset);
            panel_BasicPara.Controls.Add(label_TOTWarning);
            panel_BasicPara.Controls.Add(label_BL);
            panel_BasicPara.Controls.Add(label_TOTReKey);
            panel_BasicPara.Controls.Add(label_BatDelay);
            panel_BasicPara.Controls.Add(label_TOT);
            panel_BasicPara.Controls.Add(label_Bat);
            panel_BasicPara.Controls.Add(label_SQ);
            panel_BasicPara.Location = new System.Drawing.Point(472, 96);
            panel_BasicPara.Name = "panel_BasicPara";
            panel_BasicPara.Size = new System.Drawing.Size(597, 620);
            panel_BasicPara.TabIndex = 25;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(312, 312);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(132, 16);
            checkBox1.TabIndex = 26;
            checkBox1.Text = "去掉录音文件头信息";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.Visible = false;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(408, 336);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(81, 35);
            button1.TabIndex = 25;
            button1.Text = "读取录音";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_PwOnContent
            // 
            textBox_PwOnContent.Location = new System.Drawing.Point(197, 399);
            textBox_PwOnContent.MaxLength = 14;
            textBox_PwOnContent.Name = "textBox_PwOnContent";
            textBox_PwOnContent.Size = new System.Drawing.Size(91, 21);
            textBox_PwOnContent.TabIndex = 24;
            // 
            // textBox_VerifyPWd
            // 
            textBox_VerifyPWd.Location = new System.Drawing.Point(194, 43);
            textBox_VerifyPWd.MaxLength = 4;
            textBox_VerifyPWd.Name = "textBox_VerifyPWd";
            textBox_VerifyPWd.PasswordChar = '*';
            textBox_VerifyPWd.Size = new System.Drawing.Size(96, 21);
            textBox_VerifyPWd.TabIndex = 23;
            // 
            // label_PwrOnContent
            // 
            label_PwrOnContent.Location = new System.Drawing.Point(17, 399);
            label_PwrOnContent.Name = "label_PwrOnContent";
            label_PwrOnContent.Size = new System.Drawing.Size(176, 16);
            label_PwrOnContent.TabIndex = 18;
            label_PwrOnContent.Text = "开机显示内容(最多14个字符)：";
            label_PwrOnContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_CodePlugPWd
            // 
            textBox_CodePlugPWd.Location = new System.Drawing.Point(194, 13);
            textBox_CodePlugPWd.MaxLength = 4;
            textBox_CodePlugPWd.Name = "textBox_CodePlugPWd";
            textBox_CodePlugPWd.PasswordChar = '*';
            textBox_CodePlugPWd.Size = new System.Drawing.Size(96, 21);
            textBox_CodePlugPWd.TabIndex = 22;
            // 
            // textBox_VoxDelayTime
            // 
            textBox_VoxDelayTime.Location = new System.Drawing.Point(505, 280);
            textBox_VoxDelayTime.MaxLength = 100;
            textBox_VoxDelayTime.Name = "textBox_VoxDelayTime";
            textBox_VoxDelayTime.Size = new System.Drawing.Size(67, 21);
            textBox_VoxDelayTime.TabIndex = 13;
            // 
            // label_VerifyPW
            // 
            label_VerifyPW.Location = new System.Drawing.Point(63, 42);
            label_VerifyPW.Name = "label_VerifyPW";
            label_VerifyPW.Size = new System.Drawing.Size(128, 16);
            label_VerifyPW.TabIndex = 21;
            label_VerifyPW.Text = "确认密码：";
            label_VerifyPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_DelRecord
            // 
            button_DelRecord.Location = new System.Drawing.Point(312, 336);
            button_DelRecord.Name = "button_DelRecord";
            button_DelRecord.Size = new System.Drawing.Size(81, 35);
            button_DelRecord.TabIndex = 17;
            button_DelRecord.Text = "删除录音";
            button_DelRecord.UseVisualStyleBackColor = true;
            // 
            // comboBox_KeyLock
            // 
            comboBox_KeyLock.FormattingEnabled = true;
            comboBox_KeyLock.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            comboBox_KeyLock.Location = new System.Drawing.Point(505, 71);
            comboBox_KeyLock.Name = "comboBox_KeyLock";
            comboBox_KeyLock.Size = new System.Drawing.Size(67, 20);
            comboBox_KeyLock.TabIndex = 5;
            // 
            // label_CodePW
            // 
            label_CodePW.Location = new System.Drawing.Point(43, 14);
            label_CodePW.Name = "label_CodePW";
            label_CodePW.Size = new System.Drawing.Size(147, 16);
            label_CodePW.TabIndex = 20;
            label_CodePW.Text = "CodePlug密码[8个数字]：";
            label_CodePW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VOXSensit
            // 
            comboBox_VOXSensit.FormattingEnabled = true;
            comboBox_VOXSensit.Items.AddRange(new object[] {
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
            comboBox_VOXSensit.Location = new System.Drawing.Point(505, 251);
            comboBox_VOXSensit.Name = "comboBox_VOXSensit";
            comboBox_VOXSensit.Size = new System.Drawing.Size(67, 20);
            comboBox_VOXSensit.TabIndex = 12;
            // 
            // comboBox_RecordingStandby
            // 
            comboBox_RecordingStandby.FormattingEnabled = true;
            comboBox_RecordingStandby.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            comboBox_RecordingStandby.Location = new System.Drawing.Point(195, 279);
            comboBox_RecordingStandby.Name = "comboBox_RecordingStandby";
            comboBox_RecordingStandby.Size = new System.Drawing.Size(95, 20);
            comboBox_RecordingStandby.TabIndex = 13;
            // 
            // comboBox_MenuReTime
            // 
            comboBox_MenuReTime.FormattingEnabled = true;
            comboBox_MenuReTime.Items.AddRange(new object[] {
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
            comboBox_MenuReTime.Location = new System.Drawing.Point(194, 191);
            comboBox_MenuReTime.Name = "comboBox_MenuReTime";
            comboBox_MenuReTime.Size = new System.Drawing.Size(95, 20);
            comboBox_MenuReTime.TabIndex = 15;
            // 
            // comboBox_ESCAlert
            // 
            comboBox_ESCAlert.FormattingEnabled = true;
            comboBox_ESCAlert.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            comboBox_ESCAlert.Location = new System.Drawing.Point(195, 309);
            comboBox_ESCAlert.Name = "comboBox_ESCAlert";
            comboBox_ESCAlert.Size = new System.Drawing.Size(95, 20);
            comboBox_ESCAlert.TabIndex = 12;
            // 
            // comboBox_SBatDelay
            // 
            comboBox_SBatDelay.FormattingEnabled = true;
            comboBox_SBatDelay.Items.AddRange(new object[] {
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
            comboBox_SBatDelay.Location = new System.Drawing.Point(194, 133);
            comboBox_SBatDelay.Name = "comboBox_SBatDelay";
            comboBox_SBatDelay.Size = new System.Drawing.Size(96, 20);
            comboBox_SBatDelay.TabIndex = 5;
            // 
            // comboBox_Interfer
            // 
            comboBox_Interfer.FormattingEnabled = true;
            comboBox_Interfer.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            comboBox_Interfer.Location = new System.Drawing.Point(195, 339);
            comboBox_Interfer.Name = "comboBox_Interfer";
            comboBox_Interfer.Size = new System.Drawing.Size(95, 20);
            comboBox_Interfer.TabIndex = 11;
            // 
            // comboBox_RemoteMonitor
            // 
            comboBox_RemoteMonitor.FormattingEnabled = true;
            comboBox_RemoteMonitor.Items.AddRange(new object[] {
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
            comboBox_RemoteMonitor.Location = new System.Drawing.Point(194, 251);
            comboBox_RemoteMonitor.Name = "comboBox_RemoteMonitor";
            comboBox_RemoteMonitor.Size = new System.Drawing.Size(95, 20);
            comboBox_RemoteMonitor.TabIndex = 14;
            // 
            // comboBox_OnDisplay
            // 
            comboBox_OnDisplay.FormattingEnabled = true;
            comboBox_OnDisplay.Items.AddRange(new object[] {
            "关闭",
            "显示电压",
            "显示提示语"});
            comboBox_OnDisplay.Location = new System.Drawing.Point(195, 369);
            comboBox_OnDisplay.Name = "comboBox_OnDisplay";
            comboBox_OnDisplay.Size = new System.Drawing.Size(95, 20);
            comboBox_OnDisplay.TabIndex = 10;
            // 
            // comboBox_TOT
            // 
            comboBox_TOT.FormattingEnabled = true;
            comboBox_TOT.Items.AddRange(new object[] {
            "关",
            "60",
            "120",
            "180"});
            comboBox_TOT.Location = new System.Drawing.Point(505, 101);
            comboBox_TOT.Name = "comboBox_TOT";
            comboBox_TOT.Size = new System.Drawing.Size(67, 20);
            comboBox_TOT.TabIndex = 11;
            // 
            // label_OnDisplay
            // 
            label_OnDisplay.Location = new System.Drawing.Point(114, 368);
            label_OnDisplay.Name = "label_OnDisplay";
            label_OnDisplay.Size = new System.Drawing.Size(78, 16);
            label_OnDisplay.TabIndex = 6;
            label_OnDisplay.Text = "开机显示：";
            label_OnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_BackLightTime
            // 
            comboBox_BackLightTime.FormattingEnabled = true;
            comboBox_BackLightTime.Items.AddRange(new object[] {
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
            comboBox_BackLightTime.Location = new System.Drawing.Point(505, 41);
            comboBox_BackLightTime.Name = "comboBox_BackLightTime";
            comboBox_BackLightTime.Size = new System.Drawing.Size(67, 20);
            comboBox_BackLightTime.TabIndex = 4;
            // 
            // label_Interfer
            // 
            label_Interfer.Location = new System.Drawing.Point(24, 339);
            label_Interfer.Name = "label_Interfer";
            label_Interfer.Size = new System.Drawing.Size(168, 16);
            label_Interfer.TabIndex = 5;
            label_Interfer.Text = "干扰噪声抑制：";
            label_Interfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TOTWarning
            // 
            comboBox_TOTWarning.FormattingEnabled = true;
            comboBox_TOTWarning.Items.AddRange(new object[] {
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
            comboBox_TOTWarning.Location = new System.Drawing.Point(505, 131);
            comboBox_TOTWarning.Name = "comboBox_TOTWarning";
            comboBox_TOTWarning.Size = new System.Drawing.Size(67, 20);
            comboBox_TOTWarning.TabIndex = 10;
            // 
            // label_ESCAlert
            // 
            label_ESCAlert.Location = new System.Drawing.Point(A2DA_CUSTOM_CTCSS_126, 308);
            label_ESCAlert.Name = "label_ESCAlert";
            label_ESCAlert.Size = new System.Drawing.Size(65, 16);
            label_ESCAlert.TabIndex = 4;
            label_ESCAlert.Text = "ESCAlert：";
            label_ESCAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RecordingStandby
            // 
            label_RecordingStandby.Location = new System.Drawing.Point(21, 279);
            label_RecordingStandby.Name = "label_RecordingStandby";
            label_RecordingStandby.Size = new System.Drawing.Size(171, 16);
            label_RecordingStandby.TabIndex = 3;
            label_RecordingStandby.Text = "录音待机时间[min]：";
            label_RecordingStandby.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TOTReKey
            // 
            comboBox_TOTReKey.FormattingEnabled = true;
            comboBox_TOTReKey.Items.AddRange(new object[] {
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
            comboBox_TOTReKey.Location = new System.Drawing.Point(505, 161);
            comboBox_TOTReKey.Name = "comboBox_TOTReKey";
            comboBox_TOTReKey.Size = new System.Drawing.Size(67, 20);
            comboBox_TOTReKey.TabIndex = 9;
            // 
            // comboBox_MenuLanguage
            // 
            comboBox_MenuLanguage.FormattingEnabled = true;
            comboBox_MenuLanguage.Items.AddRange(new object[] {
            "英文",
            "中文"});
            comboBox_MenuLanguage.Location = new System.Drawing.Point(194, 221);
            comboBox_MenuLanguage.Name = "comboBox_MenuLanguage";
            comboBox_MenuLanguage.Size = new System.Drawing.Size(95, 20);
            comboBox_MenuLanguage.TabIndex = 9;
            // 
            // comboBox_BackLight
            // 
            comboBox_BackLight.FormattingEnabled = true;
            comboBox_BackLight.Items.AddRange(new object[] {
            "关",
            "开"});
            comboBox_BackLight.Location = new System.Drawing.Point(505, 11);
            comboBox_BackLight.Name = "comboBox_BackLight";
            comboBox_BackLight.Size = new System.Drawing.Size(67, 20);
            comboBox_BackLight.TabIndex = 3;
            comboBox_BackLight.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLight_SelectedIndexChanged);
            comboBox_BackLight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLight_KeyPress);
            // 
            // comboBox_ReverseBurst
            // 
            comboBox_ReverseBurst.FormattingEnabled = true;
            comboBox_ReverseBurst.Items.AddRange(new object[] {
            "无",
            "120度尾音",
            "180度尾音",
            "240度尾音"});
            comboBox_ReverseBurst.Location = new System.Drawing.Point(194, 161);
            comboBox_ReverseBurst.Name = "comboBox_ReverseBurst";
            comboBox_ReverseBurst.Size = new System.Drawing.Size(95, 20);
            comboBox_ReverseBurst.TabIndex = 8;
            // 
            // comboBox_VOX
            // 
            comboBox_VOX.FormattingEnabled = true;
            comboBox_VOX.Items.AddRange(new object[] {
            "关",
            "开"});
            comboBox_VOX.Location = new System.Drawing.Point(505, 221);
            comboBox_VOX.Name = "comboBox_VOX";
            comboBox_VOX.Size = new System.Drawing.Size(67, 20);
            comboBox_VOX.TabIndex = 8;
            // 
            // label_RemoteMonitor
            // 
            label_RemoteMonitor.Location = new System.Drawing.Point(63, 250);
            label_RemoteMonitor.Name = "label_RemoteMonitor";
            label_RemoteMonitor.Size = new System.Drawing.Size(128, 16);
            label_RemoteMonitor.TabIndex = 7;
            label_RemoteMonitor.Text = "远程监听[s]：";
            label_RemoteMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SBatModel
            // 
            comboBox_SBatModel.FormattingEnabled = true;
            comboBox_SBatModel.Items.AddRange(new object[] {
            "关",
            "1：1",
            "1：2",
            "1：3",
            "1：4"});
            comboBox_SBatModel.Location = new System.Drawing.Point(194, 103);
            comboBox_SBatModel.Name = "comboBox_SBatModel";
            comboBox_SBatModel.Size = new System.Drawing.Size(96, 20);
            comboBox_SBatModel.TabIndex = 4;
            // 
            // comboBox_TOTReset
            // 
            comboBox_TOTReset.FormattingEnabled = true;
            comboBox_TOTReset.Items.AddRange(new object[] {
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
            comboBox_TOTReset.Location = new System.Drawing.Point(505, 191);
            comboBox_TOTReset.Name = "comboBox_TOTReset";
            comboBox_TOTReset.Size = new System.Drawing.Size(67, 20);
            comboBox_TOTReset.TabIndex = 7;
            // 
            // label_KLock
            // 
            label_KLock.Location = new System.Drawing.Point(370, 72);
            label_KLock.Name = "label_KLock";
            label_KLock.Size = new System.Drawing.Size(131, 18);
            label_KLock.TabIndex = 2;
            label_KLock.Text = "键盘锁定：";
            label_KLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOXDelay
            // 
            label_VOXDelay.Location = new System.Drawing.Point(296, 282);
            label_VOXDelay.Name = "label_VOXDelay";
            label_VOXDelay.Size = new System.Drawing.Size(205, 16);
            label_VOXDelay.TabIndex = 6;
            label_VOXDelay.Text = "声控延迟时间[(0.1-25.5)S]：";
            label_VOXDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SQLevel
            // 
            comboBox_SQLevel.FormattingEnabled = true;
            comboBox_SQLevel.Items.AddRange(new object[] {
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
            comboBox_SQLevel.Location = new System.Drawing.Point(194, 73);
            comboBox_SQLevel.Name = "comboBox_SQLevel";
            comboBox_SQLevel.Size = new System.Drawing.Size(96, 20);
            comboBox_SQLevel.TabIndex = 3;
            // 
            // label_MenuLanguage
            // 
            label_MenuLanguage.Location = new System.Drawing.Point(106, 221);
            label_MenuLanguage.Name = "label_MenuLanguage";
            label_MenuLanguage.Size = new System.Drawing.Size(85, 16);
            label_MenuLanguage.TabIndex = 2;
            label_MenuLanguage.Text = "菜单语言：";
            label_MenuLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Sensitivity
            // 
            label_Sensitivity.Location = new System.Drawing.Point(337, 252);
            label_Sensitivity.Name = "label_Sensitivity";
            label_Sensitivity.Size = new System.Drawing.Size(164, 16);
            label_Sensitivity.TabIndex = 5;
            label_Sensitivity.Text = "声控灵敏度[level]：";
            label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MenuReTime
            // 
            label_MenuReTime.Location = new System.Drawing.Point(84, 190);
            label_MenuReTime.Name = "label_MenuReTime";
            label_MenuReTime.Size = new System.Drawing.Size(107, 16);
            label_MenuReTime.TabIndex = 1;
            label_MenuReTime.Text = "菜单复位时间[s]：";
            label_MenuReTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TailClear
            // 
            label_TailClear.Location = new System.Drawing.Point(106, 161);
            label_TailClear.Name = "label_TailClear";
            label_TailClear.Size = new System.Drawing.Size(85, 16);
            label_TailClear.TabIndex = 0;
            label_TailClear.Text = "尾音消除：";
            label_TailClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BLTime
            // 
            label_BLTime.Location = new System.Drawing.Point(367, 42);
            label_BLTime.Name = "label_BLTime";
            label_BLTime.Size = new System.Drawing.Size(134, 16);
            label_BLTime.TabIndex = 1;
            label_BLTime.Text = "背光灯时间[s]：";
            label_BLTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOX
            // 
            label_VOX.Location = new System.Drawing.Point(379, 222);
            label_VOX.Name = "label_VOX";
            label_VOX.Size = new System.Drawing.Size(122, 16);
            label_VOX.TabIndex = 4;
            label_VOX.Text = "声控功能：";
            label_VOX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReset
            // 
            label_TOTReset.Location = new System.Drawing.Point(400, 192);
            label_TOTReset.Name = "label_TOTReset";
            label_TOTReset.Size = new System.Drawing.Size(101, 16);
            label_TOTReset.TabIndex = 3;
            label_TOTReset.Text = "TOT复位时间[s]：";
            label_TOTReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTWarning
            // 
            label_TOTWarning.Location = new System.Drawing.Point(400, 132);
            label_TOTWarning.Name = "label_TOTWarning";
            label_TOTWarning.Size = new System.Drawing.Size(101, 16);
            label_TOTWarning.TabIndex = 2;
            label_TOTWarning.Text = "TOT预警时间[s]：";
            label_TOTWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BL
            // 
            label_BL.Location = new System.Drawing.Point(353, 12);
            label_BL.Name = "label_BL";
            label_BL.Size = new System.Drawing.Size(148, 18);
            label_BL.TabIndex = 0;
            label_BL.Text = "背光灯模式：";
            label_BL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReKey
            // 
            label_TOTReKey.Location = new System.Drawing.Point(400, 162);
            label_TOTReKey.Name = "label_TOTReKey";
            label_TOTReKey.Size = new System.Drawing.Size(101, 16);
            label_TOTReKey.TabIndex = 1;
            label_TOTReKey.Text = "TOT再键时间[s]：";
            label_TOTReKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BatDelay
            // 
            label_BatDelay.Location = new System.Drawing.Point(60, 133);
            label_BatDelay.Name = "label_BatDelay";
            label_BatDelay.Size = new System.Drawing.Size(131, 16);
            label_BatDelay.TabIndex = 2;
            label_BatDelay.Text = "省电延迟开启时间[s]：";
            label_BatDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOT
            // 
            label_TOT.Location = new System.Drawing.Point(376, 102);
            label_TOT.Name = "label_TOT";
            label_TOT.Size = new System.Drawing.Size(A2DA_CUSTOM_CTCSS_125, 16);
            label_TOT.TabIndex = 0;
            label_TOT.Text = "超时定时器(TOT)[s]：";
            label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Bat
            // 
            label_Bat.Location = new System.Drawing.Point(106, 102);
            label_Bat.Name = "label_Bat";
            label_Bat.Size = new System.Drawing.Size(85, 16);
            label_Bat.TabIndex = 1;
            label_Bat.Text = "省电模式：";
            label_Bat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SQ
            // 
            label_SQ.Location = new System.Drawing.Point(20, 73);
            label_SQ.Name = "label_SQ";
            label_SQ.Size = new System.Drawing.Size(171, 16);
            label_SQ.TabIndex = 0;
            label_SQ.Text = "静噪级别[level]：";
            label_SQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_ProgKey
            // 
            panel_ProgKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            panel_ProgKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel_ProgKey.Controls.Add(comboBox_SMS);
            panel_ProgKey.Controls.Add(comboBox_CallType);
            panel_ProgKey.Controls.Add(comboBox_CallTable);
            panel_ProgKey.Controls.Add(comboBox_SetKeyTwo);
            panel_ProgKey.Controls.Add(label_SetKeyTwo);
            panel_ProgKey.Controls.Add(comboBox_CallMode);
            panel_ProgKey.Controls.Add(label_OneTouch);
            panel_ProgKey.Controls.Add(groupBox_ShortPress);
            panel_ProgKey.Controls.Add(groupBox_LongPress);
            panel_ProgKey.Controls.Add(dataGridView_OneKeySet);
            panel_ProgKey.Controls.Add(comboBox_HomeKey);
            panel_ProgKey.Controls.Add(label_HomeKey);
            panel_ProgKey.Controls.Add(label_SetKeyOne);
            panel_ProgKey.Controls.Add(comboBox_SetKeyOne);
            panel_ProgKey.Location = new System.Drawing.Point(432, 144);
            panel_ProgKey.Name = "panel_ProgKey";
            panel_ProgKey.Size = new System.Drawing.Size(655, 550);
            panel_ProgKey.TabIndex = 28;
            // 
            // comboBox_SMS
            // 
            comboBox_SMS.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_SMS.FormattingEnabled = true;
            comboBox_SMS.Location = new System.Drawing.Point(7, 349);
            comboBox_SMS.Name = "comboBox_SMS";
            comboBox_SMS.Size = new System.Drawing.Size(51, 23);
            comboBox_SMS.TabIndex = 14;
            // 
            // comboBox_CallType
            // 
            comboBox_CallType.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_CallType.FormattingEnabled = true;
            comboBox_CallType.Location = new System.Drawing.Point(6, 320);
            comboBox_CallType.Name = "comboBox_CallType";
            comboBox_CallType.Size = new System.Drawing.Size(51, 23);
            comboBox_CallType.TabIndex = 13;
            // 
            // comboBox_CallTable
            // 
            comboBox_CallTable.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_CallTable.FormattingEnabled = true;
            comboBox_CallTable.Location = new System.Drawing.Point(4, 292);
            comboBox_CallTable.Name = "comboBox_CallTable";
            comboBox_CallTable.Size = new System.Drawing.Size(51, 23);
            comboBox_CallTable.TabIndex = 12;
            // 
            // comboBox_SetKeyTwo
            // 
            comboBox_SetKeyTwo.FormattingEnabled = true;
            comboBox_SetKeyTwo.Items.AddRange(new object[] {
            "无",
            "无"});
            comboBox_SetKeyTwo.Location = new System.Drawing.Point(446, 207);
            comboBox_SetKeyTwo.Name = "comboBox_SetKeyTwo";
            comboBox_SetKeyTwo.Size = new System.Drawing.Size(82, 20);
            comboBox_SetKeyTwo.TabIndex = 10;
            // 
            // label_SetKeyTwo
            // 
            label_SetKeyTwo.Location = new System.Drawing.Point(348, 208);
            label_SetKeyTwo.Name = "label_SetKeyTwo";
            label_SetKeyTwo.Size = new System.Drawing.Size(95, 12);
            label_SetKeyTwo.TabIndex = 9;
            label_SetKeyTwo.Text = "预设信道2：";
            label_SetKeyTwo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_CallMode
            // 
            comboBox_CallMode.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            comboBox_CallMode.FormattingEnabled = true;
            comboBox_CallMode.Location = new System.Drawing.Point(3, 262);
            comboBox_CallMode.Name = "comboBox_CallMode";
            comboBox_CallMode.Size = new System.Drawing.Size(51, 23);
            comboBox_CallMode.TabIndex = 1;
            // 
            // label_OneTouch
            // 
            label_OneTouch.AutoSize = true;
            label_OneTouch.Location = new System.Drawing.Point(17, 231);
            label_OneTouch.Name = "label_OneTouch";
            label_OneTouch.Size = new System.Drawing.Size(65, 12);
            label_OneTouch.TabIndex = 8;
            label_OneTouch.Text = "一键呼叫：";
            // 
            // groupBox_ShortPress
            // 
            groupBox_ShortPress.Controls.Add(comboBox_SPC);
            groupBox_ShortPress.Controls.Add(comboBox_SPB);
            groupBox_ShortPress.Controls.Add(comboBox_SPSB2);
            groupBox_ShortPress.Controls.Add(comboBox_SPA);
            groupBox_ShortPress.Controls.Add(comboBox_SPSB1);
            groupBox_ShortPress.Controls.Add(label_SPC);
            groupBox_ShortPress.Controls.Add(label_SPB);
            groupBox_ShortPress.Controls.Add(label_SPA);
            groupBox_ShortPress.Controls.Add(label_SPSB2);
            groupBox_ShortPress.Controls.Add(label_SPSB1);
            groupBox_ShortPress.Location = new System.Drawing.Point(21, 7);
            groupBox_ShortPress.Name = "groupBox_ShortPress";
            groupBox_ShortPress.Size = new System.Drawing.Size(238, 192);
            groupBox_ShortPress.TabIndex = 6;
            groupBox_ShortPress.TabStop = false;
            groupBox_ShortPress.Text = "短按键";
            // 
            // comboBox_SPC
            // 
            comboBox_SPC.FormattingEnabled = true;
            comboBox_SPC.Items.AddRange(new object[] {
            "无",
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
            comboBox_SPC.Location = new System.Drawing.Point(65, 161);
            comboBox_SPC.Name = "comboBox_SPC";
        }
    }
}
