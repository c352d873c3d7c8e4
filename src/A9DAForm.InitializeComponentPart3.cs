 namespace SyveTro
{
    public partial class A9DAForm {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            // 
            // comboBox_ReverseBurst
            // 
            this.comboBox_ReverseBurst.Items.AddRange(
                new object[]{"无", "120度尾音", "180度尾音", "240度尾音"});
            this.comboBox_ReverseBurst.Location = new System.Drawing.Point(181, 161);
            this.comboBox_ReverseBurst.Name = "comboBox_ReverseBurst";
            this.comboBox_ReverseBurst.Size = new System.Drawing.Size(96, 20);
            this.comboBox_ReverseBurst.TabIndex = 8;
            // 
            // comboBox_VOX
            // 
            this.comboBox_VOX.FormattingEnabled = true;
            this.comboBox_VOX.Items.AddRange(new object[] {
            "关",
            "开"});
            this.comboBox_VOX.Location = new System.Drawing.Point(458, 186);
            this.comboBox_VOX.Name = "comboBox_VOX";
            this.comboBox_VOX.Size = new System.Drawing.Size(65, 20);
            this.comboBox_VOX.TabIndex = 8;
            // 
            // label_RemoteMonitor
            // 
            this.label_RemoteMonitor.Location = new System.Drawing.Point(25, 186);
            this.label_RemoteMonitor.Name = "label_RemoteMonitor";
            this.label_RemoteMonitor.Size = new System.Drawing.Size(155, 16);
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
            this.comboBox_SBatModel.Location = new System.Drawing.Point(181, 103);
            this.comboBox_SBatModel.Name = "comboBox_SBatModel";
            this.comboBox_SBatModel.Size = new System.Drawing.Size(97, 20);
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
            this.comboBox_TOTReset.Location = new System.Drawing.Point(456, 102);
            this.comboBox_TOTReset.Name = "comboBox_TOTReset";
            this.comboBox_TOTReset.Size = new System.Drawing.Size(67, 20);
            this.comboBox_TOTReset.TabIndex = 7;
            // 
            // label_KLock
            // 
            this.label_KLock.Location = new System.Drawing.Point(96, 217);
            this.label_KLock.Name = "label_KLock";
            this.label_KLock.Size = new System.Drawing.Size(84, 16);
            this.label_KLock.TabIndex = 2;
            this.label_KLock.Text = "键盘锁定：";
            this.label_KLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOXDelay
            // 
            this.label_VOXDelay.Location = new System.Drawing.Point(257, 244);
            this.label_VOXDelay.Name = "label_VOXDelay";
            this.label_VOXDelay.Size = new System.Drawing.Size(201, 16);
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
            this.comboBox_SQLevel.Location = new System.Drawing.Point(181, 73);
            this.comboBox_SQLevel.Name = "comboBox_SQLevel";
            this.comboBox_SQLevel.Size = new System.Drawing.Size(97, 20);
            this.comboBox_SQLevel.TabIndex = 3;
            // 
            // label_MenuLanguage
            // 
            this.label_MenuLanguage.Location = new System.Drawing.Point(355, 394);
            this.label_MenuLanguage.Name = "label_MenuLanguage";
            this.label_MenuLanguage.Size = new System.Drawing.Size(65, 12);
            this.label_MenuLanguage.TabIndex = 2;
            this.label_MenuLanguage.Text = "菜单语言：";
            this.label_MenuLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.Location = new System.Drawing.Point(325, 216);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new System.Drawing.Size(133, 16);
            this.label_Sensitivity.TabIndex = 5;
            this.label_Sensitivity.Text = "声控灵敏度[level]：";
            this.label_Sensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MenuReTime
            // 
            this.label_MenuReTime.Location = new System.Drawing.Point(313, 364);
            this.label_MenuReTime.Name = "label_MenuReTime";
            this.label_MenuReTime.Size = new System.Drawing.Size(107, 12);
            this.label_MenuReTime.TabIndex = 1;
            this.label_MenuReTime.Text = "菜单复位时间[s]：";
            this.label_MenuReTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TailClear
            // 
            this.label_TailClear.Location = new System.Drawing.Point(25, 159);
            this.label_TailClear.Name = "label_TailClear";
            this.label_TailClear.Size = new System.Drawing.Size(154, 16);
            this.label_TailClear.TabIndex = 0;
            this.label_TailClear.Text = "尾音消除：";
            this.label_TailClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BLTime
            // 
            this.label_BLTime.Location = new System.Drawing.Point(75, 347);
            this.label_BLTime.Name = "label_BLTime";
            this.label_BLTime.Size = new System.Drawing.Size(95, 12);
            this.label_BLTime.TabIndex = 1;
            this.label_BLTime.Text = "背光灯时间[s]：";
            this.label_BLTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_VOX
            // 
            this.label_VOX.Location = new System.Drawing.Point(367, 185);
            this.label_VOX.Name = "label_VOX";
            this.label_VOX.Size = new System.Drawing.Size(91, 16);
            this.label_VOX.TabIndex = 4;
            this.label_VOX.Text = "声控功能：";
            this.label_VOX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReset
            // 
            this.label_TOTReset.Location = new System.Drawing.Point(310, 101);
            this.label_TOTReset.Name = "label_TOTReset";
            this.label_TOTReset.Size = new System.Drawing.Size(145, 16);
            this.label_TOTReset.TabIndex = 3;
            this.label_TOTReset.Text = "TOT复位时间[s]：";
            this.label_TOTReset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTWarning
            // 
            this.label_TOTWarning.Location = new System.Drawing.Point(329, 41);
            this.label_TOTWarning.Name = "label_TOTWarning";
            this.label_TOTWarning.Size = new System.Drawing.Size(126, 16);
            this.label_TOTWarning.TabIndex = 2;
            this.label_TOTWarning.Text = "TOT预警时间[s]：";
            this.label_TOTWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BL
            // 
            this.label_BL.Location = new System.Drawing.Point(93, 317);
            this.label_BL.Name = "label_BL";
            this.label_BL.Size = new System.Drawing.Size(77, 12);
            this.label_BL.TabIndex = 0;
            this.label_BL.Text = "背光灯模式：";
            this.label_BL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOTReKey
            // 
            this.label_TOTReKey.Location = new System.Drawing.Point(310, 71);
            this.label_TOTReKey.Name = "label_TOTReKey";
            this.label_TOTReKey.Size = new System.Drawing.Size(145, 16);
            this.label_TOTReKey.TabIndex = 1;
            this.label_TOTReKey.Text = "TOT再键时间[s]：";
            this.label_TOTReKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BatDelay
            // 
            this.label_BatDelay.Location = new System.Drawing.Point(48, 135);
            this.label_BatDelay.Name = "label_BatDelay";
            this.label_BatDelay.Size = new System.Drawing.Size(131, 12);
            this.label_BatDelay.TabIndex = 2;
            this.label_BatDelay.Text = "省电延迟开启时间[s]：";
            this.label_BatDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TOT
            // 
            this.label_TOT.Location = new System.Drawing.Point(330, 13);
            this.label_TOT.Name = "label_TOT";
            this.label_TOT.Size = new System.Drawing.Size(125, 12);
            this.label_TOT.TabIndex = 0;
            this.label_TOT.Text = "超时定时器(TOT)[s]：";
            this.label_TOT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Bat
            // 
            this.label_Bat.Location = new System.Drawing.Point(86, 102);
            this.label_Bat.Name = "label_Bat";
            this.label_Bat.Size = new System.Drawing.Size(93, 16);
            this.label_Bat.TabIndex = 1;
            this.label_Bat.Text = "省电模式：";
            this.label_Bat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SQ
            // 
            this.label_SQ.Location = new System.Drawing.Point(20, 71);
            this.label_SQ.Name = "label_SQ";
            this.label_SQ.Size = new System.Drawing.Size(159, 16);
            this.label_SQ.TabIndex = 0;
            this.label_SQ.Text = "静噪级别[level]：";
            this.label_SQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_UserDefPL
            // 
            this.panel_UserDefPL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_UserDefPL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef129);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef128);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef125);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef127);
            this.panel_UserDefPL.Controls.Add(this.label_UDef1);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef126);
            this.panel_UserDefPL.Controls.Add(this.label_UDef2);
            this.panel_UserDefPL.Controls.Add(this.label_UDef3);
            this.panel_UserDefPL.Controls.Add(this.textBox_UDef124);
            this.panel_UserDefPL.Controls.Add(this.label_UDef4);
            this.panel_UserDefPL.Controls.Add(this.label_UDef5);
            this.panel_UserDefPL.Controls.Add(this.label_UDef6);
            this.panel_UserDefPL.Location = new System.Drawing.Point(836, 17);
            this.panel_UserDefPL.Name = "panel_UserDefPL";
            this.panel_UserDefPL.Size = new System.Drawing.Size(209, 267);
            this.panel_UserDefPL.TabIndex = 42;
            // 
            // textBox_UDef129
            // 
            this.textBox_UDef129.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_UDef129.Location = new System.Drawing.Point(118, 162);
            this.textBox_UDef129.Name = "textBox_UDef129";
            this.textBox_UDef129.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef129.TabIndex = 11;
            // 
            // textBox_UDef128
            // 
            this.textBox_UDef128.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_UDef128.Location = new System.Drawing.Point(118, 133);
            this.textBox_UDef128.Name = "textBox_UDef128";
            this.textBox_UDef128.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef128.TabIndex = 10;
            // 
            // textBox_UDef125
            // 
            this.textBox_UDef125.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_UDef125.Location = new System.Drawing.Point(118, 42);
            this.textBox_UDef125.Name = "textBox_UDef125";
            this.textBox_UDef125.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef125.TabIndex = 7;
            // 
            // textBox_UDef127
            // 
            this.textBox_UDef127.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_UDef127.Location = new System.Drawing.Point(118, 102);
            this.textBox_UDef127.Name = "textBox_UDef127";
            this.textBox_UDef127.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef127.TabIndex = 9;
            // 
            // label_UDef1
            // 
            this.label_UDef1.Location = new System.Drawing.Point(28, 15);
            this.label_UDef1.Name = "label_UDef1";
            this.label_UDef1.Size = new System.Drawing.Size(90, 17);
            this.label_UDef1.TabIndex = 0;
            this.label_UDef1.Text = "PL码 124[Hz]：";
            this.label_UDef1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_UDef126
            // 
            this.textBox_UDef126.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_UDef126.Location = new System.Drawing.Point(118, 73);
            this.textBox_UDef126.Name = "textBox_UDef126";
            this.textBox_UDef126.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef126.TabIndex = 8;
            // 
            // label_UDef2
            // 
            this.label_UDef2.Location = new System.Drawing.Point(28, 45);
            this.label_UDef2.Name = "label_UDef2";
            this.label_UDef2.Size = new System.Drawing.Size(90, 12);
            this.label_UDef2.TabIndex = 1;
            this.label_UDef2.Text = "PL码 125[Hz]：";
            this.label_UDef2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef3
            // 
            this.label_UDef3.Location = new System.Drawing.Point(30, 75);
            this.label_UDef3.Name = "label_UDef3";
            this.label_UDef3.Size = new System.Drawing.Size(90, 12);
            this.label_UDef3.TabIndex = 2;
            this.label_UDef3.Text = "PL码 126[Hz]：";
            this.label_UDef3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_UDef124
            // 
            this.textBox_UDef124.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_UDef124.Location = new System.Drawing.Point(118, 13);
            this.textBox_UDef124.MaxLength = 5;
            this.textBox_UDef124.Name = "textBox_UDef124";
            this.textBox_UDef124.Size = new System.Drawing.Size(56, 22);
            this.textBox_UDef124.TabIndex = 6;
            // 
            // label_UDef4
            // 
            this.label_UDef4.Location = new System.Drawing.Point(30, 105);
            this.label_UDef4.Name = "label_UDef4";
            this.label_UDef4.Size = new System.Drawing.Size(90, 12);
            this.label_UDef4.TabIndex = 3;
            this.label_UDef4.Text = "PL码 127[Hz]：";
            this.label_UDef4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef5
            // 
            this.label_UDef5.Location = new System.Drawing.Point(30, 135);
            this.label_UDef5.Name = "label_UDef5";
            this.label_UDef5.Size = new System.Drawing.Size(90, 12);
            this.label_UDef5.TabIndex = 5;
            this.label_UDef5.Text = "PL码 128[Hz]：";
            this.label_UDef5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_UDef6
            // 
            this.label_UDef6.Location = new System.Drawing.Point(30, 165);
            this.label_UDef6.Name = "label_UDef6";
            this.label_UDef6.Size = new System.Drawing.Size(90, 12);
            this.label_UDef6.TabIndex = 4;
            this.label_UDef6.Text = "PL码 129[Hz]：";
            this.label_UDef6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_RecGroup
            // 
            this.panel_RecGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_RecGroup.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_RecGroup.Controls.Add(this.button_RxListDel);
            this.panel_RecGroup.Controls.Add(this.label_ContactMember);
            this.panel_RecGroup.Controls.Add(this.button_RxListClear);
            this.panel_RecGroup.Controls.Add(this.label_ContactAvaila);
            this.panel_RecGroup.Controls.Add(this.button_RxListAdd);
            this.panel_RecGroup.Controls.Add(this.listBox_ContactMember);
            this.panel_RecGroup.Controls.Add(this.listBox_ContactAvaila);
            this.panel_RecGroup.Controls.Add(this.label_RxGroName);
            this.panel_RecGroup.Controls.Add(this.button_RxGroRemove);
            this.panel_RecGroup.Controls.Add(this.comboBox_RxGroName);
            this.panel_RecGroup.Controls.Add(this.button_RxGroAdd);
            this.panel_RecGroup.Location = new System.Drawing.Point(556, 72);
            this.panel_RecGroup.Name = "panel_RecGroup";
            this.panel_RecGroup.Size = new System.Drawing.Size(496, 436);
            this.panel_RecGroup.TabIndex = 35;
            // 
            // button_RxListDel
            // 
            this.button_RxListDel.Location = new System.Drawing.Point(329, 15);
            this.button_RxListDel.Name = "button_RxListDel";
            this.button_RxListDel.Size = new System.Drawing.Size(55, 25);
            this.button_RxListDel.TabIndex = 10;
            this.button_RxListDel.Text = "删除[&D]";
            this.button_RxListDel.UseVisualStyleBackColor = true;
            // 
            // label_ContactMember
            // 
            this.label_ContactMember.AutoSize = true;
            this.label_ContactMember.Location = new System.Drawing.Point(303, 58);
            this.label_ContactMember.Name = "label_ContactMember";
            this.label_ContactMember.Size = new System.Drawing.Size(77, 12);
            this.label_ContactMember.TabIndex = 9;
            this.label_ContactMember.Text = "联系人成员：";
            // 
            // button_RxListClear
            // 
            this.button_RxListClear.Location = new System.Drawing.Point(406, 15);
            this.button_RxListClear.Name = "button_RxListClear";
            this.button_RxListClear.Size = new System.Drawing.Size(55, 25);
            this.button_RxListClear.TabIndex = 7;
            this.button_RxListClear.Text = "清除[&C]";
            this.button_RxListClear.UseVisualStyleBackColor = true;
            // 
            // label_ContactAvaila
            // 
            this.label_ContactAvaila.AutoSize = true;
            this.label_ContactAvaila.Location = new System.Drawing.Point(27, 55);
            this.label_ContactAvaila.Name = "label_ContactAvaila";
            this.label_ContactAvaila.Size = new System.Drawing.Size(101, 12);
            this.label_ContactAvaila.TabIndex = 8;
            this.label_ContactAvaila.Text = "可用到的联系人：";
            // 
            // button_RxListAdd
            // 
            this.button_RxListAdd.Location = new System.Drawing.Point(248, 14);
            this.button_RxListAdd.Name = "button_RxListAdd";
            this.button_RxListAdd.Size = new System.Drawing.Size(55, 25);
            this.button_RxListAdd.TabIndex = 6;
            this.button_RxListAdd.Text = "增加[&G]";
            this.button_RxListAdd.UseVisualStyleBackColor = true;
            // 
            // listBox_ContactMember
            // 
            this.listBox_ContactMember.FormattingEnabled = true;
            this.listBox_ContactMember.Location = new System.Drawing.Point(305, 78);
            this.listBox_ContactMember.Name = "listBox_ContactMember";
            this.listBox_ContactMember.Size = new System.Drawing.Size(156, 244);
            this.listBox_ContactMember.TabIndex = 0;
            // 
            // listBox_ContactAvaila
            // 
            this.listBox_ContactAvaila.FormattingEnabled = true;
            this.listBox_ContactAvaila.Items.AddRange(new object[] {
            ""});
            this.listBox_ContactAvaila.Location = new System.Drawing.Point(29, 79);
            this.listBox_ContactAvaila.Name = "listBox_ContactAvaila";
            this.listBox_ContactAvaila.Size = new System.Drawing.Size(156, 244);
            this.listBox_ContactAvaila.TabIndex = 0;
            // 
            // label_RxGroName
            // 
            this.label_RxGroName.Location = new System.Drawing.Point(-2, 15);
            this.label_RxGroName.Name = "label_RxGroName";
            this.label_RxGroName.Size = new System.Drawing.Size(116, 16);
            this.label_RxGroName.TabIndex = 2;
            this.label_RxGroName.Text = "接收组列表别名：";
            this.label_RxGroName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_RxGroRemove
            // 
            this.button_RxGroRemove.Location = new System.Drawing.Point(194, 203);
            this.button_RxGroRemove.Name = "button_RxGroRemove";
            this.button_RxGroRemove.Size = new System.Drawing.Size(102, 34);
            this.button_RxGroRemove.TabIndex = 5;
            this.button_RxGroRemove.Text = "移除<<[&R]";
            this.button_RxGroRemove.UseVisualStyleBackColor = true;
            // 
            // comboBox_RxGroName
            // 
            this.comboBox_RxGroName.FormattingEnabled = true;
            this.comboBox_RxGroName.Location = new System.Drawing.Point(114, 17);
            this.comboBox_RxGroName.Name = "comboBox_RxGroName";
            this.comboBox_RxGroName.Size = new System.Drawing.Size(103, 20);
            this.comboBox_RxGroName.TabIndex = 3;
            // 
            // button_RxGroAdd
            // 
            this.button_RxGroAdd.Location = new System.Drawing.Point(194, 124);
            this.button_RxGroAdd.Name = "button_RxGroAdd";
            this.button_RxGroAdd.Size = new System.Drawing.Size(102, 34);
            this.button_RxGroAdd.TabIndex = 4;
            this.button_RxGroAdd.Text = "添加>>[&A]";
            this.button_RxGroAdd.UseVisualStyleBackColor = true;
            // 
            // panel_UserDefDPL
            // 
            this.panel_UserDefDPL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_UserDefDPL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL219);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL218);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL215);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL217);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL214);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL216);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL215);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL216);
            this.panel_UserDefDPL.Controls.Add(this.textBox_DPL214);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL217);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL218);
            this.panel_UserDefDPL.Controls.Add(this.label_DPL219);
            this.panel_UserDefDPL.Location = new System.Drawing.Point(626, 7);
            this.panel_UserDefDPL.Name = "panel_UserDefDPL";
            this.panel_UserDefDPL.Size = new System.Drawing.Size(204, 300);
            this.panel_UserDefDPL.TabIndex = 40;
            // 
            // textBox_DPL219
            // 
            this.textBox_DPL219.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL219.Location = new System.Drawing.Point(114, 160);
            this.textBox_DPL219.Name = "textBox_DPL219";
            this.textBox_DPL219.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL219.TabIndex = 23;
            // 
            // textBox_DPL218
            // 
            this.textBox_DPL218.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL218.Location = new System.Drawing.Point(114, 130);
            this.textBox_DPL218.Name = "textBox_DPL218";
            this.textBox_DPL218.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL218.TabIndex = 22;
            // 
            // textBox_DPL215
            // 
            this.textBox_DPL215.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL215.Location = new System.Drawing.Point(114, 40);
            this.textBox_DPL215.Name = "textBox_DPL215";
            this.textBox_DPL215.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL215.TabIndex = 19;
            // 
            // textBox_DPL217
            // 
            this.textBox_DPL217.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL217.Location = new System.Drawing.Point(114, 100);
            this.textBox_DPL217.Name = "textBox_DPL217";
            this.textBox_DPL217.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL217.TabIndex = 21;
            // 
            // label_DPL214
            // 
            this.label_DPL214.Location = new System.Drawing.Point(12, 9);
            this.label_DPL214.Name = "label_DPL214";
            this.label_DPL214.Size = new System.Drawing.Size(100, 16);
            this.label_DPL214.TabIndex = 12;
            this.label_DPL214.Text = "PL码 214[OCT]：";
            this.label_DPL214.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_DPL216
            // 
            this.textBox_DPL216.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL216.Location = new System.Drawing.Point(114, 70);
            this.textBox_DPL216.Name = "textBox_DPL216";
            this.textBox_DPL216.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL216.TabIndex = 20;
            // 
            // label_DPL215
            // 
            this.label_DPL215.Location = new System.Drawing.Point(12, 38);
            this.label_DPL215.Name = "label_DPL215";
            this.label_DPL215.Size = new System.Drawing.Size(100, 16);
            this.label_DPL215.TabIndex = 13;
            this.label_DPL215.Text = "PL码 215[OCT]：";
            this.label_DPL215.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL216
            // 
            this.label_DPL216.Location = new System.Drawing.Point(14, 69);
            this.label_DPL216.Name = "label_DPL216";
            this.label_DPL216.Size = new System.Drawing.Size(100, 16);
            this.label_DPL216.TabIndex = 14;
            this.label_DPL216.Text = "PL码 216[OCT]：";
            this.label_DPL216.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox_DPL214
            // 
            this.textBox_DPL214.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_DPL214.Location = new System.Drawing.Point(114, 10);
            this.textBox_DPL214.MaxLength = 5;
            this.textBox_DPL214.Name = "textBox_DPL214";
            this.textBox_DPL214.Size = new System.Drawing.Size(56, 22);
            this.textBox_DPL214.TabIndex = 18;
            // 
            // label_DPL217
            // 
            this.label_DPL217.Location = new System.Drawing.Point(14, 98);
            this.label_DPL217.Name = "label_DPL217";
            this.label_DPL217.Size = new System.Drawing.Size(100, 16);
            this.label_DPL217.TabIndex = 15;
            this.label_DPL217.Text = "PL码 217[OCT]：";
            this.label_DPL217.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL218
            // 
            this.label_DPL218.Location = new System.Drawing.Point(14, 129);
            this.label_DPL218.Name = "label_DPL218";
            this.label_DPL218.Size = new System.Drawing.Size(100, 16);
            this.label_DPL218.TabIndex = 17;
            this.label_DPL218.Text = "PL码 218[OCT]：";
            this.label_DPL218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL219
            // 
            this.label_DPL219.Location = new System.Drawing.Point(14, 158);
            this.label_DPL219.Name = "label_DPL219";
            this.label_DPL219.Size = new System.Drawing.Size(100, 16);
            this.label_DPL219.TabIndex = 16;
            this.label_DPL219.Text = "PL码 219[OCT]：";
            this.label_DPL219.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Focus
            // 
            this.label_Focus.AutoSize = true;
            this.label_Focus.Location = new System.Drawing.Point(-2, 3);
            this.label_Focus.Name = "label_Focus";
            this.label_Focus.Size = new System.Drawing.Size(0, 12);
            this.label_Focus.TabIndex = 41;
            // 
            // panel_ChanInfo
            // 
            this.panel_ChanInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_ChanInfo.AutoSize = true;
            this.panel_ChanInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ChanInfo.Controls.Add(this.groupBox_DigitalData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_GeneralData);
            this.panel_ChanInfo.Controls.Add(this.groupBox_AnalogData);
            this.panel_ChanInfo.Location = new System.Drawing.Point(594, 44);
            this.panel_ChanInfo.Name = "panel_ChanInfo";
            this.panel_ChanInfo.Size = new System.Drawing.Size(646, 466);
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
            this.comboBox_DigLock.Location = new System.Drawing.Point(124, 146);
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
            this.comboBox_TxColourCode.Location = new System.Drawing.Point(124, 114);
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
            this.comboBox_RxColourCode.Location = new System.Drawing.Point(124, 81);
            this.comboBox_RxColourCode.Name = "comboBox_RxColourCode";
            this.comboBox_RxColourCode.Size = new System.Drawing.Size(127, 21);
            this.comboBox_RxColourCode.TabIndex = 7;
            // 
            // comboBox_CHRxGroList
            // 
            this.comboBox_CHRxGroList.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CHRxGroList.FormattingEnabled = true;
            this.comboBox_CHRxGroList.Location = new System.Drawing.Point(124, 49);
            this.comboBox_CHRxGroList.Name = "comboBox_CHRxGroList";
            this.comboBox_CHRxGroList.Size = new System.Drawing.Size(127, 21);
            this.comboBox_CHRxGroList.TabIndex = 6;
            // 
            // comboBox_TxName
            // 
            this.comboBox_TxName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox_TxName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_TxName.FormattingEnabled = true;
            this.comboBox_TxName.Location = new System.Drawing.Point(124, 16);
            this.comboBox_TxName.MaxDropDownItems = 15;
            this.comboBox_TxName.Name = "comboBox_TxName";
            this.comboBox_TxName.Size = new System.Drawing.Size(127, 23);
            this.comboBox_TxName.TabIndex = 5;
            // 
            // label_DigLock
            // 
            this.label_DigLock.Location = new System.Drawing.Point(30, 145);
            this.label_DigLock.Name = "label_DigLock";
            this.label_DigLock.Size = new System.Drawing.Size(92, 16);
            this.label_DigLock.TabIndex = 4;
            this.label_DigLock.Text = "繁忙锁定：";
            this.label_DigLock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxColourCode
            // 
            this.label_TxColourCode.Location = new System.Drawing.Point(18, 112);
            this.label_TxColourCode.Name = "label_TxColourCode";
            this.label_TxColourCode.Size = new System.Drawing.Size(104, 16);
            this.label_TxColourCode.TabIndex = 3;
            this.label_TxColourCode.Text = "发射色码模式：";
            this.label_TxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxColourCode
            // 
            this.label_RxColourCode.Location = new System.Drawing.Point(18, 79);
            this.label_RxColourCode.Name = "label_RxColourCode";
            this.label_RxColourCode.Size = new System.Drawing.Size(104, 16);
            this.label_RxColourCode.TabIndex = 2;
            this.label_RxColourCode.Text = "接收色码模式：";
            this.label_RxColourCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxGroList
            // 
            this.label_RxGroList.Location = new System.Drawing.Point(27, 47);
            this.label_RxGroList.Name = "label_RxGroList";
            this.label_RxGroList.Size = new System.Drawing.Size(95, 16);
            this.label_RxGroList.TabIndex = 1;
            this.label_RxGroList.Text = "接收组列表：";
            this.label_RxGroList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxName
            // 
            this.label_TxName.Location = new System.Drawing.Point(27, 15);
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
            this.label_CHScanList.Location = new System.Drawing.Point(240, 81);
            this.label_CHScanList.Name = "label_CHScanList";
            this.label_CHScanList.Size = new System.Drawing.Size(80, 13);
            this.label_CHScanList.TabIndex = 5;
            this.label_CHScanList.Text = "扫描列表：";
            this.label_CHScanList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxPW
            // 
            this.label_TxPW.Location = new System.Drawing.Point(237, 49);
            this.label_TxPW.Name = "label_TxPW";
            this.label_TxPW.Size = new System.Drawing.Size(83, 15);
            this.label_TxPW.TabIndex = 4;
            this.label_TxPW.Text = "发射功率：";
            this.label_TxPW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CHType
            // 
            this.label_CHType.Location = new System.Drawing.Point(222, 17);
            this.label_CHType.Name = "label_CHType";
            this.label_CHType.Size = new System.Drawing.Size(98, 18);
            this.label_CHType.TabIndex = 3;
            this.label_CHType.Text = "信道类型：";
            this.label_CHType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxFreq
            // 
            this.label_TxFreq.Location = new System.Drawing.Point(13, 82);
            this.label_TxFreq.Name = "label_TxFreq";
            this.label_TxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_TxFreq.TabIndex = 2;
            this.label_TxFreq.Text = "发射频率[MHz]：";
            this.label_TxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxFreq
            // 
            this.label_RxFreq.Location = new System.Drawing.Point(13, 50);
            this.label_RxFreq.Name = "label_RxFreq";
            this.label_RxFreq.Size = new System.Drawing.Size(95, 13);
            this.label_RxFreq.TabIndex = 1;
            this.label_RxFreq.Text = "接收频率[MHz]：";
            this.label_RxFreq.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_CHName
            // 
            this.label_CHName.Location = new System.Drawing.Point(17, 18);
            this.label_CHName.Name = "label_CHName";
            this.label_CHName.Size = new System.Drawing.Size(91, 14);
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
            this.comboBox_AnaLock.Location = new System.Drawing.Point(108, 179);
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
            this.comboBox_SquelchModel.Location = new System.Drawing.Point(108, 146);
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
            this.comboBox_PTTID.Location = new System.Drawing.Point(108, 114);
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
            this.comboBox_BandWidth.Location = new System.Drawing.Point(108, 81);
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
            this.comboBox_TxPL.Location = new System.Drawing.Point(108, 49);
            this.comboBox_TxPL.Name = "comboBox_TxPL";
            this.comboBox_TxPL.Size = new System.Drawing.Size(135, 21);
            this.comboBox_TxPL.TabIndex = 7;
            // 
            // comboBox_RxPL
            // 
            this.comboBox_RxPL.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_RxPL.FormattingEnabled = true;
        }
    }
}
