/*
 * Fills the basic-settings choice lists and places their labels, then sets up the banner, log box,
 * icons and window, and resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using System.Management;

namespace SyveTro
{
	public partial class A12DForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Ends with the EndInit and ResumeLayout calls, so every control it touches must already
        /// exist.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));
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
            this.label_Interfer.Location = new System.Drawing.Point(24, 339);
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
            this.label_ESCAlert.Location = new System.Drawing.Point(A12D_CUSTOM_CTCSS_126, 308);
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
            this.label_TOT.Size = new System.Drawing.Size(A12D_CUSTOM_CTCSS_125, 16);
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
            // label_TreeName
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
            // A12DForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.ClientSize = new System.Drawing.Size(1580, 714);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "A12DForm";
            this.Text = "A12D UHF";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel_Show.ResumeLayout(false);
            this.panel_Show.PerformLayout();
            this.panel_CFBasicSetting.ResumeLayout(false);
            this.panel_CFBasicSetting.PerformLayout();
            this.panel_ChanInfo.ResumeLayout(false);
            this.groupBox_DigitalData.ResumeLayout(false);
            this.groupBox_GeneralData.ResumeLayout(false);
            this.groupBox_GeneralData.PerformLayout();
            this.groupBox_AnalogData.ResumeLayout(false);
            this.panel_ProgKey.ResumeLayout(false);
            this.panel_ProgKey.PerformLayout();
            this.groupBox_ShortPress.ResumeLayout(false);
            this.groupBox_LongPress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OneKeySet)).EndInit();
            this.panel_SMSSetting.ResumeLayout(false);
            this.panel_SMSSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OutBox)).EndInit();
            this.panel_RecGroup.ResumeLayout(false);
            this.panel_RecGroup.PerformLayout();
            this.panel_UserDefDPL.ResumeLayout(false);
            this.panel_UserDefDPL.PerformLayout();
            this.panel_DigitalContact.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DigitalContact)).EndInit();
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
            this.panel_BasicPara.ResumeLayout(false);
            this.panel_BasicPara.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
