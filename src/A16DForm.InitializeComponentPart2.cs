/*
 * Lays out the settings screen by wiring the tree's events and icons, the split view, and the
 * basic-parameter and key panels.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Security.Cryptography;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        /// <summary>
        /// Hooks up the tree view's check, draw and select handlers, loads its icons from the
        /// form's resources, splits the window into a scrolling settings area above a rich text
        /// box, and fills the basic-parameter and key panels with their fixed choice lists.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A16DForm));
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(226, 714);
            this.treeView1.TabIndex = 4;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.treeView1_DrawNode);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "radio1.gif");
            this.imageList1.Images.SetKeyName(1, "bsicset1.gif");
            this.imageList1.Images.SetKeyName(2, "setingpra.gif");
            this.imageList1.Images.SetKeyName(3, "tone1.gif");
            this.imageList1.Images.SetKeyName(4, "scan1.gif");
            this.imageList1.Images.SetKeyName(5, "prokey.gif");
            this.imageList1.Images.SetKeyName(6, "server.gif");
            this.imageList1.Images.SetKeyName(7, "cfsetpra.gif");
            this.imageList1.Images.SetKeyName(8, "contact1.gif");
            this.imageList1.Images.SetKeyName(9, "grolist1.gif");
            this.imageList1.Images.SetKeyName(Tree_ChannelInfo, "smsset.gif");
            this.imageList1.Images.SetKeyName(Tree_UserDefPL, "chinfo.gif");
            this.imageList1.Images.SetKeyName(Tree_UserDefDPL, "area.gif");
            this.imageList1.Images.SetKeyName(13, "chno2.gif");
            this.imageList1.Images.SetKeyName(14, "C.JPG");
            this.imageList1.Images.SetKeyName(15, "none.JPG");
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.AutoScrollMinSize = new System.Drawing.Size(910, 600);
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer2.Panel1.Controls.Add(this.panel_Show);
            this.splitContainer2.Panel1.Controls.Add(this.label_TreeName);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer2.Panel2.Controls.Add(this.richTextBox1);
            this.splitContainer2.Size = new System.Drawing.Size(1350, 714);
            this.splitContainer2.SplitterDistance = 614;
            this.splitContainer2.TabIndex = 0;
            // 
            // panel_Show
            // 
            this.panel_Show.BorderStyle = BorderStyle.Fixed3D;
            this.panel_Show.Controls.Add(this.panel_ProgKey);
            this.panel_Show.Controls.Add(this.panel_BasicPara);
            this.panel_Show.Controls.Add(this.panel_CFBasicSetting);
            this.panel_Show.Controls.Add(this.panel_ChanInfo);
            this.panel_Show.Controls.Add(this.panel_SMSSetting);
            this.panel_Show.Controls.Add(this.panel_RecGroup);
            this.panel_Show.Controls.Add(this.panel_UserDefDPL);
            this.panel_Show.Controls.Add(this.panel_DigitalContact);
            this.panel_Show.Controls.Add(this.panel_UserDefPL);
            this.panel_Show.Controls.Add(this.label_Focus);
            this.panel_Show.Controls.Add(this.panel_RadioInfo);
            this.panel_Show.Controls.Add(this.panel_BPToneLed);
            this.panel_Show.Controls.Add(this.panel_Scan);
            this.panel_Show.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Show.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Show.Location = new System.Drawing.Point(0, 41);
            this.panel_Show.Name = "panel_Show";
            this.panel_Show.Size = new System.Drawing.Size(1348, 571);
            this.panel_Show.TabIndex = 38;
            // 
            // panel_BasicPara
            // 
            this.panel_BasicPara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_BasicPara.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_BasicPara.Controls.Add(this.checkBox5);
            this.panel_BasicPara.Controls.Add(this.checkBox4);
            this.panel_BasicPara.Controls.Add(this.checkBox3);
            this.panel_BasicPara.Controls.Add(this.checkBox1);
            this.panel_BasicPara.Controls.Add(this.button1);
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
            this.panel_BasicPara.Location = new System.Drawing.Point(344, 120);
            this.panel_BasicPara.Name = "panel_BasicPara";
            this.panel_BasicPara.Size = new System.Drawing.Size(597, 620);
            this.panel_BasicPara.TabIndex = 25;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Location = new System.Drawing.Point(504, 360);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(72, 16);
            this.checkBox5.TabIndex = 29;
            this.checkBox5.Text = "显示频率";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Location = new System.Drawing.Point(504, 336);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(72, 16);
            this.checkBox4.TabIndex = 28;
            this.checkBox4.Text = "录音回放";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(504, 312);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(72, 16);
            this.checkBox3.TabIndex = 27;
            this.checkBox3.Text = "开启录音";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(312, 312);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 16);
            this.checkBox1.TabIndex = 26;
            this.checkBox1.Text = "去掉录音文件头信息";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(408, 336);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(81, 35);
            this.button1.TabIndex = 25;
            this.button1.Text = "读取录音";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_PwOnContent
            // 
            this.textBox_PwOnContent.Location = new System.Drawing.Point(197, 399);
            this.textBox_PwOnContent.MaxLength = A16D_PowOnContent_MAXBYTE;
            this.textBox_PwOnContent.Name = "textBox_PwOnContent";
            this.textBox_PwOnContent.Size = new System.Drawing.Size(91, 21);
            this.textBox_PwOnContent.TabIndex = 24;
            // 
            // textBox_VerifyPWd
            // 
            this.textBox_VerifyPWd.Location = new System.Drawing.Point(194, 43);
            this.textBox_VerifyPWd.MaxLength = 4;
            this.textBox_VerifyPWd.Name = "textBox_VerifyPWd";
            this.textBox_VerifyPWd.PasswordChar = '*';
            this.textBox_VerifyPWd.Size = new System.Drawing.Size(96, 21);
            this.textBox_VerifyPWd.TabIndex = 23;
            // 
            // label_PwrOnContent
            // 
            this.label_PwrOnContent.Location = new System.Drawing.Point(17, 399);
            this.label_PwrOnContent.Name = "label_PwrOnContent";
            this.label_PwrOnContent.Size = new System.Drawing.Size(176, 16);
            this.label_PwrOnContent.TabIndex = 18;
            this.label_PwrOnContent.Text = "开机显示内容(最多14个字符)：";
            this.label_PwrOnContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_CodePlugPWd
            // 
            this.textBox_CodePlugPWd.Location = new System.Drawing.Point(194, 13);
            this.textBox_CodePlugPWd.MaxLength = 4;
            this.textBox_CodePlugPWd.Name = "textBox_CodePlugPWd";
            this.textBox_CodePlugPWd.PasswordChar = '*';
            this.textBox_CodePlugPWd.Size = new System.Drawing.Size(96, 21);
            this.textBox_CodePlugPWd.TabIndex = 22;
            // 
            // textBox_VoxDelayTime
            // 
            this.textBox_VoxDelayTime.Location = new System.Drawing.Point(505, 280);
            this.textBox_VoxDelayTime.MaxLength = 100;
            this.textBox_VoxDelayTime.Name = "textBox_VoxDelayTime";
            this.textBox_VoxDelayTime.Size = new System.Drawing.Size(67, 21);
            this.textBox_VoxDelayTime.TabIndex = 13;
            // 
            // label_VerifyPW
            // 
            this.label_VerifyPW.Location = new System.Drawing.Point(63, 42);
            this.label_VerifyPW.Name = "label_VerifyPW";
            this.label_VerifyPW.Size = new System.Drawing.Size(128, 16);
            this.label_VerifyPW.TabIndex = 21;
            this.label_VerifyPW.Text = "确认密码：";
            this.label_VerifyPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_DelRecord
            // 
            this.button_DelRecord.Location = new System.Drawing.Point(312, 336);
            this.button_DelRecord.Name = "button_DelRecord";
            this.button_DelRecord.Size = new System.Drawing.Size(81, 35);
            this.button_DelRecord.TabIndex = 17;
            this.button_DelRecord.Text = "删除录音";
            this.button_DelRecord.UseVisualStyleBackColor = true;
            // 
            // comboBox_KeyLock
            // 
            this.comboBox_KeyLock.FormattingEnabled = true;
            this.comboBox_KeyLock.Items.AddRange(new object[] {
            "锁键关闭",
            "锁键开启",
            "按键无效"});
            this.comboBox_KeyLock.Location = new System.Drawing.Point(505, 71);
            this.comboBox_KeyLock.Name = "comboBox_KeyLock";
            this.comboBox_KeyLock.Size = new System.Drawing.Size(67, 20);
            this.comboBox_KeyLock.TabIndex = 5;
            // 
            // label_CodePW
            // 
            this.label_CodePW.Location = new System.Drawing.Point(43, A16D_PowOnContent_MAXBYTE);
            this.label_CodePW.Name = "label_CodePW";
            this.label_CodePW.Size = new System.Drawing.Size(147, 16);
            this.label_CodePW.TabIndex = 20;
            this.label_CodePW.Text = "CodePlug密码[8个数字]：";
            this.label_CodePW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_VOXSensit
            // 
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
            this.comboBox_VOXSensit.Location = new System.Drawing.Point(505, 251);
            this.comboBox_VOXSensit.Name = "comboBox_VOXSensit";
            this.comboBox_VOXSensit.Size = new System.Drawing.Size(67, 20);
            this.comboBox_VOXSensit.TabIndex = 12;
            // 
            // comboBox_RecordingStandby
            // 
            this.comboBox_RecordingStandby.FormattingEnabled = true;
            this.comboBox_RecordingStandby.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.comboBox_RecordingStandby.Location = new System.Drawing.Point(195, 279);
            this.comboBox_RecordingStandby.Name = "comboBox_RecordingStandby";
            this.comboBox_RecordingStandby.Size = new System.Drawing.Size(95, 20);
            this.comboBox_RecordingStandby.TabIndex = 13;
            // 
            // comboBox_MenuReTime
            // 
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
            this.comboBox_MenuReTime.Location = new System.Drawing.Point(194, 191);
            this.comboBox_MenuReTime.Name = "comboBox_MenuReTime";
            this.comboBox_MenuReTime.Size = new System.Drawing.Size(95, 20);
            this.comboBox_MenuReTime.TabIndex = 15;
            // 
            // comboBox_ESCAlert
            // 
            this.comboBox_ESCAlert.FormattingEnabled = true;
            this.comboBox_ESCAlert.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_ESCAlert.Location = new System.Drawing.Point(195, 309);
            this.comboBox_ESCAlert.Name = "comboBox_ESCAlert";
            this.comboBox_ESCAlert.Size = new System.Drawing.Size(95, 20);
            this.comboBox_ESCAlert.TabIndex = 12;
            // 
            // comboBox_SBatDelay
            // 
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
            this.comboBox_SBatDelay.Location = new System.Drawing.Point(194, 133);
            this.comboBox_SBatDelay.Name = "comboBox_SBatDelay";
            this.comboBox_SBatDelay.Size = new System.Drawing.Size(96, 20);
            this.comboBox_SBatDelay.TabIndex = 5;
            // 
            // comboBox_Interfer
            // 
            this.comboBox_Interfer.FormattingEnabled = true;
            this.comboBox_Interfer.Items.AddRange(new object[] {
            "关闭",
            "开启"});
            this.comboBox_Interfer.Location = new System.Drawing.Point(195, 339);
            this.comboBox_Interfer.Name = "comboBox_Interfer";
            this.comboBox_Interfer.Size = new System.Drawing.Size(95, 20);
            this.comboBox_Interfer.TabIndex = 11;
            // 
            // comboBox_RemoteMonitor
            // 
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
            this.comboBox_RemoteMonitor.Location = new System.Drawing.Point(194, 251);
            this.comboBox_RemoteMonitor.Name = "comboBox_RemoteMonitor";
            this.comboBox_RemoteMonitor.Size = new System.Drawing.Size(95, 20);
            this.comboBox_RemoteMonitor.TabIndex = 14;
            // 
            // comboBox_OnDisplay
            // 
            this.comboBox_OnDisplay.FormattingEnabled = true;
            this.comboBox_OnDisplay.Items.AddRange(new object[] {
            "关闭",
            "显示电压",
            "显示提示语"});
            this.comboBox_OnDisplay.Location = new System.Drawing.Point(195, 369);
            this.comboBox_OnDisplay.Name = "comboBox_OnDisplay";
            this.comboBox_OnDisplay.Size = new System.Drawing.Size(95, 20);
            this.comboBox_OnDisplay.TabIndex = 10;
            // 
            // comboBox_TOT
            // 
            this.comboBox_TOT.FormattingEnabled = true;
            this.comboBox_TOT.Items.AddRange(new object[] {
            "关",
            "60",
            "120",
            "180"});
            this.comboBox_TOT.Location = new System.Drawing.Point(505, 101);
            this.comboBox_TOT.Name = "comboBox_TOT";
            this.comboBox_TOT.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOT.TabIndex = 11;
            // 
            // label_OnDisplay
            // 
            this.label_OnDisplay.Location = new System.Drawing.Point(114, 368);
            this.label_OnDisplay.Name = "label_OnDisplay";
            this.label_OnDisplay.Size = new System.Drawing.Size(78, 16);
            this.label_OnDisplay.TabIndex = 6;
            this.label_OnDisplay.Text = "开机显示：";
            this.label_OnDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_BackLightTime
            // 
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
            this.comboBox_BackLightTime.Location = new System.Drawing.Point(505, 41);
            this.comboBox_BackLightTime.Name = "comboBox_BackLightTime";
            this.comboBox_BackLightTime.Size = new System.Drawing.Size(67, 20);
            this.comboBox_BackLightTime.TabIndex = 4;
            // 
            // label_Interfer
            // 
            this.label_Interfer.Location = new System.Drawing.Point(SetKey2_Index, 339);
            this.label_Interfer.Name = "label_Interfer";
            this.label_Interfer.Size = new System.Drawing.Size(168, 16);
            this.label_Interfer.TabIndex = 5;
            this.label_Interfer.Text = "干扰噪声抑制：";
            this.label_Interfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TOTWarning
            // 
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
            this.comboBox_TOTWarning.Location = new System.Drawing.Point(505, 131);
            this.comboBox_TOTWarning.Name = "comboBox_TOTWarning";
            this.comboBox_TOTWarning.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTWarning.TabIndex = 10;
            // 
            // label_ESCAlert
            // 
            this.label_ESCAlert.Location = new System.Drawing.Point(A16D_CUSTOM_CTCSS_126, 308);
            this.label_ESCAlert.Name = "label_ESCAlert";
            this.label_ESCAlert.Size = new System.Drawing.Size(65, 16);
            this.label_ESCAlert.TabIndex = 4;
            this.label_ESCAlert.Text = "ESCAlert：";
            this.label_ESCAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RecordingStandby
            // 
            this.label_RecordingStandby.Location = new System.Drawing.Point(21, 279);
            this.label_RecordingStandby.Name = "label_RecordingStandby";
            this.label_RecordingStandby.Size = new System.Drawing.Size(171, 16);
            this.label_RecordingStandby.TabIndex = 3;
            this.label_RecordingStandby.Text = "录音待机时间[min]：";
            this.label_RecordingStandby.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_TOTReKey
            // 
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
            this.comboBox_TOTReKey.Location = new System.Drawing.Point(505, 161);
            this.comboBox_TOTReKey.Name = "comboBox_TOTReKey";
            this.comboBox_TOTReKey.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTReKey.TabIndex = 9;
            // 
            // comboBox_MenuLanguage
            // 
            this.comboBox_MenuLanguage.FormattingEnabled = true;
            this.comboBox_MenuLanguage.Items.AddRange(new object[] {
            "英文",
            "中文"});
            this.comboBox_MenuLanguage.Location = new System.Drawing.Point(194, 221);
            this.comboBox_MenuLanguage.Name = "comboBox_MenuLanguage";
            this.comboBox_MenuLanguage.Size = new System.Drawing.Size(95, 20);
            this.comboBox_MenuLanguage.TabIndex = 9;
            // 
            // comboBox_BackLight
            // 
            this.comboBox_BackLight.FormattingEnabled = true;
            this.comboBox_BackLight.Items.AddRange(new object[] {
            "关",
            "开"});
            this.comboBox_BackLight.Location = new System.Drawing.Point(505, 11);
            this.comboBox_BackLight.Name = "comboBox_BackLight";
            this.comboBox_BackLight.Size = new System.Drawing.Size(67, 20);
            this.comboBox_BackLight.TabIndex = 3;
            this.comboBox_BackLight.SelectedIndexChanged += new System.EventHandler(this.comboBox_BackLight_SelectedIndexChanged);
            this.comboBox_BackLight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BackLight_KeyPress);
            // 
            // comboBox_ReverseBurst
            // 
            this.comboBox_ReverseBurst.FormattingEnabled = true;
            this.comboBox_ReverseBurst.Items.AddRange(new object[] {
            "无",
            "120度尾音",
            "180度尾音",
            "240度尾音"});
            this.comboBox_ReverseBurst.Location = new System.Drawing.Point(194, 161);
            this.comboBox_ReverseBurst.Name = "comboBox_ReverseBurst";
            this.comboBox_ReverseBurst.Size = new System.Drawing.Size(95, 20);
            this.comboBox_ReverseBurst.TabIndex = 8;
            // 
            // comboBox_VOX
            // 
            this.comboBox_VOX.FormattingEnabled = true;
            this.comboBox_VOX.Items.AddRange(new object[] {
            "关",
            "开"});
            this.comboBox_VOX.Location = new System.Drawing.Point(505, 221);
            this.comboBox_VOX.Name = "comboBox_VOX";
            this.comboBox_VOX.Size = new System.Drawing.Size(67, 20);
            this.comboBox_VOX.TabIndex = 8;
            // 
            // label_RemoteMonitor
            // 
            this.label_RemoteMonitor.Location = new System.Drawing.Point(63, 250);
            this.label_RemoteMonitor.Name = "label_RemoteMonitor";
            this.label_RemoteMonitor.Size = new System.Drawing.Size(128, 16);
            this.label_RemoteMonitor.TabIndex = 7;
            this.label_RemoteMonitor.Text = "远程监听[s]：";
            this.label_RemoteMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SBatModel
            // 
            this.comboBox_SBatModel.FormattingEnabled = true;
            this.comboBox_SBatModel.Items.AddRange(new object[] {
            "关",
            "1：1",
            "1：2",
            "1：3",
            "1：4"});
            this.comboBox_SBatModel.Location = new System.Drawing.Point(194, 103);
            this.comboBox_SBatModel.Name = "comboBox_SBatModel";
            this.comboBox_SBatModel.Size = new System.Drawing.Size(96, 20);
            this.comboBox_SBatModel.TabIndex = 4;
            // 
            // comboBox_TOTReset
            // 
            this.comboBox_TOTReset.FormattingEnabled = true;
            this.comboBox_TOTReset.Items.AddRange(new object[] {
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
            this.comboBox_TOTReset.Location = new System.Drawing.Point(505, 191);
            this.comboBox_TOTReset.Name = "comboBox_TOTReset";
            this.comboBox_TOTReset.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTReset.TabIndex = 7;
            // 
            // label_KLock
            // 
            this.label_KLock.Location = new System.Drawing.Point(370, 72);
            this.label_KLock.Name = "label_KLock";
            this.label_KLock.Size = new System.Drawing.Size(131, 18);
            this.label_KLock.TabIndex = 2;
            this.label_KLock.Text = "键盘锁定：";
            this.label_KLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOXDelay
            // 
            this.label_VOXDelay.Location = new System.Drawing.Point(296, 282);
            this.label_VOXDelay.Name = "label_VOXDelay";
            this.label_VOXDelay.Size = new System.Drawing.Size(205, 16);
            this.label_VOXDelay.TabIndex = 6;
            this.label_VOXDelay.Text = "声控延迟时间[(0.1-25.5)S]：";
            this.label_VOXDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_SQLevel
            // 
            this.comboBox_SQLevel.FormattingEnabled = true;
            this.comboBox_SQLevel.Items.AddRange(new object[] {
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
            this.comboBox_SQLevel.Location = new System.Drawing.Point(194, 73);
            this.comboBox_SQLevel.Name = "comboBox_SQLevel";
            this.comboBox_SQLevel.Size = new System.Drawing.Size(96, 20);
            this.comboBox_SQLevel.TabIndex = 3;
            // 
            // label_MenuLanguage
            // 
            this.label_MenuLanguage.Location = new System.Drawing.Point(106, 221);
            this.label_MenuLanguage.Name = "label_MenuLanguage";
            this.label_MenuLanguage.Size = new System.Drawing.Size(85, 16);
            this.label_MenuLanguage.TabIndex = 2;
            this.label_MenuLanguage.Text = "菜单语言：";
            this.label_MenuLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.Location = new System.Drawing.Point(337, 252);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new System.Drawing.Size(164, 16);
            this.label_Sensitivity.TabIndex = 5;
            this.label_Sensitivity.Text = "声控灵敏度[level]：";
            this.label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MenuReTime
            // 
            this.label_MenuReTime.Location = new System.Drawing.Point(84, 190);
            this.label_MenuReTime.Name = "label_MenuReTime";
            this.label_MenuReTime.Size = new System.Drawing.Size(107, 16);
            this.label_MenuReTime.TabIndex = 1;
            this.label_MenuReTime.Text = "菜单复位时间[s]：";
            this.label_MenuReTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TailClear
            // 
            this.label_TailClear.Location = new System.Drawing.Point(106, 161);
            this.label_TailClear.Name = "label_TailClear";
            this.label_TailClear.Size = new System.Drawing.Size(85, 16);
            this.label_TailClear.TabIndex = 0;
            this.label_TailClear.Text = "尾音消除：";
            this.label_TailClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BLTime
            // 
            this.label_BLTime.Location = new System.Drawing.Point(367, 42);
            this.label_BLTime.Name = "label_BLTime";
            this.label_BLTime.Size = new System.Drawing.Size(134, 16);
            this.label_BLTime.TabIndex = 1;
            this.label_BLTime.Text = "背光灯时间[s]：";
            this.label_BLTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOX
            // 
            this.label_VOX.Location = new System.Drawing.Point(379, 222);
            this.label_VOX.Name = "label_VOX";
            this.label_VOX.Size = new System.Drawing.Size(122, 16);
            this.label_VOX.TabIndex = 4;
            this.label_VOX.Text = "声控功能：";
            this.label_VOX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReset
            // 
            this.label_TOTReset.Location = new System.Drawing.Point(400, 192);
            this.label_TOTReset.Name = "label_TOTReset";
            this.label_TOTReset.Size = new System.Drawing.Size(101, 16);
            this.label_TOTReset.TabIndex = 3;
            this.label_TOTReset.Text = "TOT复位时间[s]：";
            this.label_TOTReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTWarning
            // 
            this.label_TOTWarning.Location = new System.Drawing.Point(400, 132);
            this.label_TOTWarning.Name = "label_TOTWarning";
            this.label_TOTWarning.Size = new System.Drawing.Size(101, 16);
            this.label_TOTWarning.TabIndex = 2;
            this.label_TOTWarning.Text = "TOT预警时间[s]：";
            this.label_TOTWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BL
            // 
            this.label_BL.Location = new System.Drawing.Point(353, 12);
            this.label_BL.Name = "label_BL";
            this.label_BL.Size = new System.Drawing.Size(148, 18);
            this.label_BL.TabIndex = 0;
            this.label_BL.Text = "背光灯模式：";
            this.label_BL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReKey
            // 
            this.label_TOTReKey.Location = new System.Drawing.Point(400, 162);
            this.label_TOTReKey.Name = "label_TOTReKey";
            this.label_TOTReKey.Size = new System.Drawing.Size(101, 16);
            this.label_TOTReKey.TabIndex = 1;
            this.label_TOTReKey.Text = "TOT再键时间[s]：";
            this.label_TOTReKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BatDelay
            // 
            this.label_BatDelay.Location = new System.Drawing.Point(60, 133);
            this.label_BatDelay.Name = "label_BatDelay";
            this.label_BatDelay.Size = new System.Drawing.Size(131, 16);
            this.label_BatDelay.TabIndex = 2;
            this.label_BatDelay.Text = "省电延迟开启时间[s]：";
            this.label_BatDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOT
            // 
            this.label_TOT.Location = new System.Drawing.Point(376, 102);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Size = new System.Drawing.Size(A16D_CUSTOM_CTCSS_125, 16);
            this.label_TOT.TabIndex = 0;
            this.label_TOT.Text = "超时定时器(TOT)[s]：";
            this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Bat
            // 
            this.label_Bat.Location = new System.Drawing.Point(106, 102);
            this.label_Bat.Name = "label_Bat";
            this.label_Bat.Size = new System.Drawing.Size(85, 16);
            this.label_Bat.TabIndex = 1;
            this.label_Bat.Text = "省电模式：";
            this.label_Bat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SQ
            // 
            this.label_SQ.Location = new System.Drawing.Point(20, 73);
            this.label_SQ.Name = "label_SQ";
            this.label_SQ.Size = new System.Drawing.Size(171, 16);
            this.label_SQ.TabIndex = 0;
            this.label_SQ.Text = "静噪级别[level]：";
            this.label_SQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_ProgKey
            // 
            this.panel_ProgKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_ProgKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ProgKey.Controls.Add(this.comboBox_SMS);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallType);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallTable);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyTwo);
            this.panel_ProgKey.Controls.Add(this.comboBox_CallMode);
            this.panel_ProgKey.Controls.Add(this.label_OneTouch);
            this.panel_ProgKey.Controls.Add(this.groupBox_ShortPress);
            this.panel_ProgKey.Controls.Add(this.groupBox_LongPress);
            this.panel_ProgKey.Controls.Add(this.dataGridView_OneKeySet);
            this.panel_ProgKey.Controls.Add(this.comboBox_HomeKey);
            this.panel_ProgKey.Controls.Add(this.label_HomeKey);
            this.panel_ProgKey.Controls.Add(this.label_SetKeyOne);
            this.panel_ProgKey.Controls.Add(this.comboBox_SetKeyOne);
            this.panel_ProgKey.Location = new System.Drawing.Point(336, 280);
            this.panel_ProgKey.Name = "panel_ProgKey";
            this.panel_ProgKey.Size = new System.Drawing.Size(655, 550);
            this.panel_ProgKey.TabIndex = 28;
            // 
            // comboBox_SMS
            // 
            this.comboBox_SMS.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_SMS.FormattingEnabled = true;
            this.comboBox_SMS.Location = new System.Drawing.Point(7, 349);
            this.comboBox_SMS.Name = "comboBox_SMS";
            this.comboBox_SMS.Size = new System.Drawing.Size(51, 23);
            this.comboBox_SMS.TabIndex = 14;
            // 
            // comboBox_CallType
            // 
            this.comboBox_CallType.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CallType.FormattingEnabled = true;
            this.comboBox_CallType.Location = new System.Drawing.Point(6, 320);
            this.comboBox_CallType.Name = "comboBox_CallType";
            this.comboBox_CallType.Size = new System.Drawing.Size(51, 23);
            this.comboBox_CallType.TabIndex = 13;
            // 
            // comboBox_CallTable
            // 
            this.comboBox_CallTable.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CallTable.FormattingEnabled = true;
            this.comboBox_CallTable.Location = new System.Drawing.Point(4, 292);
            this.comboBox_CallTable.Name = "comboBox_CallTable";
            this.comboBox_CallTable.Size = new System.Drawing.Size(51, 23);
            this.comboBox_CallTable.TabIndex = 12;
            // 
            // comboBox_SetKeyTwo
            // 
            this.comboBox_SetKeyTwo.FormattingEnabled = true;
            this.comboBox_SetKeyTwo.Items.AddRange(new object[] {
            "无",
            "无"});
            this.comboBox_SetKeyTwo.Location = new System.Drawing.Point(446, 207);
            this.comboBox_SetKeyTwo.Name = "comboBox_SetKeyTwo";
            this.comboBox_SetKeyTwo.Size = new System.Drawing.Size(82, 20);
            this.comboBox_SetKeyTwo.TabIndex = 10;
            // 
            // label_SetKeyTwo
            // 
            this.label_SetKeyTwo.Location = new System.Drawing.Point(348, 208);
            this.label_SetKeyTwo.Name = "label_SetKeyTwo";
            this.label_SetKeyTwo.Size = new System.Drawing.Size(95, 12);
            this.label_SetKeyTwo.TabIndex = 9;
            this.label_SetKeyTwo.Text = "预设信道2：";
            this.label_SetKeyTwo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_CallMode
            // 
            this.comboBox_CallMode.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CallMode.FormattingEnabled = true;
            this.comboBox_CallMode.Location = new System.Drawing.Point(3, 262);
            this.comboBox_CallMode.Name = "comboBox_CallMode";
            this.comboBox_CallMode.Size = new System.Drawing.Size(51, 23);
            this.comboBox_CallMode.TabIndex = 1;
            // 
            // label_OneTouch
            // 
            this.label_OneTouch.AutoSize = true;
            this.label_OneTouch.Location = new System.Drawing.Point(17, 231);
            this.label_OneTouch.Name = "label_OneTouch";
            this.label_OneTouch.Size = new System.Drawing.Size(65, 12);
            this.label_OneTouch.TabIndex = 8;
            this.label_OneTouch.Text = "一键呼叫：";
            // 
            // groupBox_ShortPress
            // 
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPC);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPB);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPSB2);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPA);
            this.groupBox_ShortPress.Controls.Add(this.comboBox_SPSB1);
            this.groupBox_ShortPress.Controls.Add(this.label_SPC);
            this.groupBox_ShortPress.Controls.Add(this.label_SPB);
            this.groupBox_ShortPress.Controls.Add(this.label_SPA);
            this.groupBox_ShortPress.Controls.Add(this.label_SPSB2);
            this.groupBox_ShortPress.Controls.Add(this.label_SPSB1);
            this.groupBox_ShortPress.Location = new System.Drawing.Point(21, 7);
            this.groupBox_ShortPress.Name = "groupBox_ShortPress";
            this.groupBox_ShortPress.Size = new System.Drawing.Size(238, 192);
            this.groupBox_ShortPress.TabIndex = 6;
            this.groupBox_ShortPress.TabStop = false;
            this.groupBox_ShortPress.Text = "短按键";
            // 
            // comboBox_SPC
            // 
            this.comboBox_SPC.FormattingEnabled = true;
            this.comboBox_SPC.Items.AddRange(new object[] {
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
            this.comboBox_SPC.Location = new System.Drawing.Point(65, 161);
            this.comboBox_SPC.Name = "comboBox_SPC";
            this.comboBox_SPC.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPC.TabIndex = 9;
            // 
            // comboBox_SPB
            // 
            this.comboBox_SPB.FormattingEnabled = true;
            this.comboBox_SPB.Items.AddRange(new object[] {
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
            this.comboBox_SPB.Location = new System.Drawing.Point(65, 131);
            this.comboBox_SPB.Name = "comboBox_SPB";
            this.comboBox_SPB.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPB.TabIndex = 8;
            // 
            // comboBox_SPSB2
            // 
            this.comboBox_SPSB2.FormattingEnabled = true;
            this.comboBox_SPSB2.Items.AddRange(new object[] {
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
            this.comboBox_SPSB2.Location = new System.Drawing.Point(65, 71);
            this.comboBox_SPSB2.Name = "comboBox_SPSB2";
            this.comboBox_SPSB2.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPSB2.TabIndex = 7;
            // 
            // comboBox_SPA
            // 
            this.comboBox_SPA.FormattingEnabled = true;
            this.comboBox_SPA.Items.AddRange(new object[] {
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
            this.comboBox_SPA.Location = new System.Drawing.Point(65, 101);
            this.comboBox_SPA.Name = "comboBox_SPA";
            this.comboBox_SPA.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPA.TabIndex = 6;
            // 
            // comboBox_SPSB1
            // 
            this.comboBox_SPSB1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SPSB1.FormattingEnabled = true;
            this.comboBox_SPSB1.Items.AddRange(new object[] {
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
            this.comboBox_SPSB1.Location = new System.Drawing.Point(65, 41);
            this.comboBox_SPSB1.Name = "comboBox_SPSB1";
            this.comboBox_SPSB1.Size = new System.Drawing.Size(161, 20);
            this.comboBox_SPSB1.TabIndex = 5;
            // 
            // label_SPC
            // 
            this.label_SPC.Location = new System.Drawing.Point(SetKey1_Index, 161);
            this.label_SPC.Name = "label_SPC";
            this.label_SPC.Size = new System.Drawing.Size(41, 12);
            this.label_SPC.TabIndex = 4;
            this.label_SPC.Text = "C 键：";
            this.label_SPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPB
            // 
            this.label_SPB.Location = new System.Drawing.Point(SetKey1_Index, 130);
            this.label_SPB.Name = "label_SPB";
            this.label_SPB.Size = new System.Drawing.Size(41, 12);
            this.label_SPB.TabIndex = 3;
            this.label_SPB.Text = "B 键：";
            this.label_SPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPA
            // 
            this.label_SPA.Location = new System.Drawing.Point(Tree_UserDefPL, 101);
            this.label_SPA.Name = "label_SPA";
            this.label_SPA.Size = new System.Drawing.Size(53, 12);
            this.label_SPA.TabIndex = 2;
            this.label_SPA.Text = "A 键：";
            this.label_SPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPSB2
            // 
            this.label_SPSB2.Location = new System.Drawing.Point(Tree_UserDefPL, 70);
            this.label_SPSB2.Name = "label_SPSB2";
            this.label_SPSB2.Size = new System.Drawing.Size(53, 12);
            this.label_SPSB2.TabIndex = 1;
            this.label_SPSB2.Text = "SB2 键：";
            this.label_SPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPSB1
            // 
            this.label_SPSB1.Location = new System.Drawing.Point(Tree_UserDefPL, 41);
            this.label_SPSB1.Name = "label_SPSB1";
            this.label_SPSB1.Size = new System.Drawing.Size(53, 12);
            this.label_SPSB1.TabIndex = 0;
            this.label_SPSB1.Text = "SB1 键：";
            this.label_SPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_LongPress
            // 
            this.groupBox_LongPress.Controls.Add(this.checkBox2);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LongKeyTime);
            this.groupBox_LongPress.Controls.Add(this.label_LongKTime);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPC);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPB);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPSB2);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPA);
            this.groupBox_LongPress.Controls.Add(this.comboBox_LPSB1);
            this.groupBox_LongPress.Controls.Add(this.label_LPC);
            this.groupBox_LongPress.Controls.Add(this.label_LPB);
            this.groupBox_LongPress.Controls.Add(this.label_LPA);
            this.groupBox_LongPress.Controls.Add(this.label_LPSB2);
            this.groupBox_LongPress.Controls.Add(this.label_LPSB1);
            this.groupBox_LongPress.Location = new System.Drawing.Point(333, 7);
            this.groupBox_LongPress.Name = "groupBox_LongPress";
            this.groupBox_LongPress.Size = new System.Drawing.Size(238, 194);
            this.groupBox_LongPress.TabIndex = 7;
            this.groupBox_LongPress.TabStop = false;
            this.groupBox_LongPress.Text = "长按键";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(184, 104);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(48, 16);
            this.checkBox2.TabIndex = 22;
            this.checkBox2.Text = "有效";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // comboBox_LongKeyTime
            // 
            this.comboBox_LongKeyTime.FormattingEnabled = true;
            this.comboBox_LongKeyTime.Items.AddRange(new object[] {
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0"});
            this.comboBox_LongKeyTime.Location = new System.Drawing.Point(159, 15);
            this.comboBox_LongKeyTime.Name = "comboBox_LongKeyTime";
            this.comboBox_LongKeyTime.Size = new System.Drawing.Size(62, 20);
            this.comboBox_LongKeyTime.TabIndex = 21;
            // 
            // label_LongKTime
            // 
            this.label_LongKTime.Location = new System.Drawing.Point(PANEL_MAX_NUM, 17);
            this.label_LongKTime.Name = "label_LongKTime";
            this.label_LongKTime.Size = new System.Drawing.Size(145, 16);
            this.label_LongKTime.TabIndex = 20;
            this.label_LongKTime.Text = "长按键时间[s]：";
            this.label_LongKTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox_LPC
            // 
            this.comboBox_LPC.FormattingEnabled = true;
            this.comboBox_LPC.Items.AddRange(new object[] {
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
            this.comboBox_LPC.Location = new System.Drawing.Point(68, 161);
            this.comboBox_LPC.Name = "comboBox_LPC";
            this.comboBox_LPC.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPC.TabIndex = 19;
            // 
            // comboBox_LPB
            // 
            this.comboBox_LPB.FormattingEnabled = true;
        }
    }
}
