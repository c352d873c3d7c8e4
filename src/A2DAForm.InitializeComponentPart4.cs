/*
 * Sets position, size and fixed option lists for the key and channel controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace SyveTro
{
    public partial class A2DAForm : Form
    {
       private void InitializeComponentPart4()
       {
           System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
 
            // 
            // comboBox_SPC
            // 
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
            this.label_SPC.Location = new System.Drawing.Point(23, 161);
            this.label_SPC.Name = "label_SPC";
            this.label_SPC.Size = new System.Drawing.Size(41, 12);
            this.label_SPC.TabIndex = 4;
            this.label_SPC.Text = "C 键：";
            this.label_SPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPB
            // 
            this.label_SPB.Location = new System.Drawing.Point(23, 130);
            this.label_SPB.Name = "label_SPB";
            this.label_SPB.Size = new System.Drawing.Size(41, 12);
            this.label_SPB.TabIndex = 3;
            this.label_SPB.Text = "B 键：";
            this.label_SPB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPA
            // 
            this.label_SPA.Location = new System.Drawing.Point(23, 101);
            this.label_SPA.Name = "label_SPA";
            this.label_SPA.Size = new System.Drawing.Size(41, 12);
            this.label_SPA.TabIndex = 2;
            this.label_SPA.Text = "A 键：";
            this.label_SPA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPSB2
            // 
            this.label_SPSB2.Location = new System.Drawing.Point(11, 70);
            this.label_SPSB2.Name = "label_SPSB2";
            this.label_SPSB2.Size = new System.Drawing.Size(53, 12);
            this.label_SPSB2.TabIndex = 1;
            this.label_SPSB2.Text = "SB2 键：";
            this.label_SPSB2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SPSB1
            // 
            this.label_SPSB1.Location = new System.Drawing.Point(11, 41);
            this.label_SPSB1.Name = "label_SPSB1";
            this.label_SPSB1.Size = new System.Drawing.Size(53, 12);
            this.label_SPSB1.TabIndex = 0;
            this.label_SPSB1.Text = "SB1 键：";
            this.label_SPSB1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_LongPress
            // 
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
            // comboBox_LongKeyTime
            // 
            this.comboBox_LongKeyTime.FormattingEnabled = true;
            this.comboBox_LongKeyTime.Items.AddRange(new object[] {
            "1.0",
            "1.5",
            "2.0",
            "2.5",
            "3.0"});
            this.comboBox_LongKeyTime.Location = new System.Drawing.Point(159, 11);
            this.comboBox_LongKeyTime.Name = "comboBox_LongKeyTime";
            this.comboBox_LongKeyTime.Size = new System.Drawing.Size(62, 20);
            this.comboBox_LongKeyTime.TabIndex = 21;
            // 
            // label_LongKTime
            // 
            this.label_LongKTime.Location = new System.Drawing.Point(13, 11);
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
            this.comboBox_LPB.Items.AddRange(new object[] {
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
            this.comboBox_LPB.Location = new System.Drawing.Point(68, 131);
            this.comboBox_LPB.Name = "comboBox_LPB";
            this.comboBox_LPB.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPB.TabIndex = 18;
            // 
            // comboBox_LPSB2
            // 
            this.comboBox_LPSB2.FormattingEnabled = true;
            this.comboBox_LPSB2.Items.AddRange(new object[] {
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
            this.comboBox_LPSB2.Location = new System.Drawing.Point(68, 71);
            this.comboBox_LPSB2.Name = "comboBox_LPSB2";
            this.comboBox_LPSB2.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPSB2.TabIndex = 17;
            // 
            // comboBox_LPA
            // 
            this.comboBox_LPA.FormattingEnabled = true;
            this.comboBox_LPA.Items.AddRange(new object[] {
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
            this.comboBox_LPA.Location = new System.Drawing.Point(68, 101);
            this.comboBox_LPA.Name = "comboBox_LPA";
            this.comboBox_LPA.Size = new System.Drawing.Size(153, 20);
            this.comboBox_LPA.TabIndex = 16;
            // 
            // comboBox_LPSB1
            // 
            this.comboBox_LPSB1.FormattingEnabled = true;
            this.comboBox_LPSB1.Items.AddRange(new object[] {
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
            this.label_LPA.Location = new System.Drawing.Point(24, 101);
            this.label_LPA.Name = "label_LPA";
            this.label_LPA.Size = new System.Drawing.Size(41, 12);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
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
            this.groupBox_AnalogData.Controls.Add(this.comboBox_PTTID);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_BandWidth);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_TxPL);
            this.groupBox_AnalogData.Controls.Add(this.comboBox_RxPL);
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
            // comboBox_AnaLock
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
            // comboBox_SquelchModel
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
            // comboBox_PTTID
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
            // comboBox_BandWidth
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
            // comboBox_TxPL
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
       }
    }
}
