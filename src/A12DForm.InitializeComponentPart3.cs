/*
 * Fills option lists and sets positions and captions for the settings panels' controls, attaching
 * no event handlers.
 */
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A12DForm
    {
        /// <summary>
        /// Places child controls into their panels and group boxes and builds two cell styles for
        /// the grids; every control field it touches must already be constructed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboBox_RxPL.Items.AddRange(new object[] 
            {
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

            // 
            // comboBox_RxPL
            // 
            this.comboBox_RxPL.Location = new System.Drawing.Point(96, 16);
            this.comboBox_RxPL.Name = "comboBox_RxPL";
            this.comboBox_RxPL.Size = new System.Drawing.Size(135, 21);
            this.comboBox_RxPL.TabIndex = 6;
            // 
            // label_Analock
            // 
            this.label_Analock.Location = new System.Drawing.Point(8, 177);
            this.label_Analock.Name = "label_Analock";
            this.label_Analock.Size = new System.Drawing.Size(84, 16);
            this.label_Analock.TabIndex = 5;
            this.label_Analock.Text = "繁忙锁定：";
            this.label_Analock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SquelchModel
            // 
            this.label_SquelchModel.Location = new System.Drawing.Point(5, 146);
            this.label_SquelchModel.Name = "label_SquelchModel";
            this.label_SquelchModel.Size = new System.Drawing.Size(87, 16);
            this.label_SquelchModel.TabIndex = 4;
            this.label_SquelchModel.Text = "静噪模式：";
            this.label_SquelchModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_BandWidth
            // 
            this.label_BandWidth.Location = new System.Drawing.Point(5, 80);
            this.label_BandWidth.Name = "label_BandWidth";
            this.label_BandWidth.Size = new System.Drawing.Size(87, 16);
            this.label_BandWidth.TabIndex = 3;
            this.label_BandWidth.Text = "带宽：";
            this.label_BandWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_PTTID
            // 
            this.label_PTTID.Location = new System.Drawing.Point(28, 113);
            this.label_PTTID.Name = "label_PTTID";
            this.label_PTTID.Size = new System.Drawing.Size(64, 16);
            this.label_PTTID.TabIndex = 2;
            this.label_PTTID.Text = "PTT ID：";
            this.label_PTTID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_TxPL
            // 
            this.label_TxPL.Location = new System.Drawing.Point(5, 48);
            this.label_TxPL.Name = "label_TxPL";
            this.label_TxPL.Size = new System.Drawing.Size(87, 16);
            this.label_TxPL.TabIndex = 1;
            this.label_TxPL.Text = "发射PL/DPL：";
            this.label_TxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_RxPL
            // 
            this.label_RxPL.Location = new System.Drawing.Point(5, 16);
            this.label_RxPL.Name = "label_RxPL";
            this.label_RxPL.Size = new System.Drawing.Size(87, 16);
            this.label_RxPL.TabIndex = 0;
            this.label_RxPL.Text = "接收PL/DPL：";
            this.label_RxPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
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
            // panel_SMSSetting
            // 
            this.panel_SMSSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_SMSSetting.AutoSize = true;
            this.panel_SMSSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_SMSSetting.Controls.Add(this.checkBox_inboxclear);
            this.panel_SMSSetting.Controls.Add(this.label_InBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSAdd);
            this.panel_SMSSetting.Controls.Add(this.label_OutBox);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_InBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSDelete);
            this.panel_SMSSetting.Controls.Add(this.dataGridView_OutBox);
            this.panel_SMSSetting.Controls.Add(this.button_SMSClear);
            this.panel_SMSSetting.Location = new System.Drawing.Point(424, 160);
            this.panel_SMSSetting.Name = "panel_SMSSetting";
            this.panel_SMSSetting.Size = new System.Drawing.Size(620, 605);
            this.panel_SMSSetting.TabIndex = 36;
            // 
            // checkBox_inboxclear
            // 
            this.checkBox_inboxclear.AutoSize = true;
            this.checkBox_inboxclear.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_inboxclear.Location = new System.Drawing.Point(125, 411);
            this.checkBox_inboxclear.Name = "checkBox_inboxclear";
            this.checkBox_inboxclear.Size = new System.Drawing.Size(91, 17);
            this.checkBox_inboxclear.TabIndex = 9;
            this.checkBox_inboxclear.Text = "清除收件箱";
            this.checkBox_inboxclear.UseVisualStyleBackColor = true;
            // 
            // label_InBox
            // 
            this.label_InBox.AutoSize = true;
            this.label_InBox.Location = new System.Drawing.Point(21, 225);
            this.label_InBox.Name = "label_InBox";
            this.label_InBox.Size = new System.Drawing.Size(53, 12);
            this.label_InBox.TabIndex = 6;
            this.label_InBox.Text = "收件箱：";
            // 
            // button_SMSAdd
            // 
            this.button_SMSAdd.Location = new System.Drawing.Point(125, 191);
            this.button_SMSAdd.Name = "button_SMSAdd";
            this.button_SMSAdd.Size = new System.Drawing.Size(84, 29);
            this.button_SMSAdd.TabIndex = 2;
            this.button_SMSAdd.Text = "增加[&A]";
            this.button_SMSAdd.UseVisualStyleBackColor = true;
            // 
            // label_OutBox
            // 
            this.label_OutBox.AutoSize = true;
            this.label_OutBox.Location = new System.Drawing.Point(21, 14);
            this.label_OutBox.Name = "label_OutBox";
            this.label_OutBox.Size = new System.Drawing.Size(113, 12);
            this.label_OutBox.TabIndex = 5;
            this.label_OutBox.Text = "快捷文本(草稿箱)：";
            // 
            // dataGridView_InBox
            // 
            this.dataGridView_InBox.AllowUserToAddRows = false;
            this.dataGridView_InBox.AllowUserToDeleteRows = false;
            this.dataGridView_InBox.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_InBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_InBox.Location = new System.Drawing.Point(23, 246);
            this.dataGridView_InBox.Name = "dataGridView_InBox";
            this.dataGridView_InBox.RowTemplate.Height = 23;
            this.dataGridView_InBox.Size = new System.Drawing.Size(566, 155);
            this.dataGridView_InBox.TabIndex = 0;
            // 
            // button_SMSDelete
            // 
            this.button_SMSDelete.Location = new System.Drawing.Point(265, 191);
            this.button_SMSDelete.Name = "button_SMSDelete";
            this.button_SMSDelete.Size = new System.Drawing.Size(84, 29);
            this.button_SMSDelete.TabIndex = 3;
            this.button_SMSDelete.Text = "删除[&D]";
            this.button_SMSDelete.UseVisualStyleBackColor = true;
            // 
            // dataGridView_OutBox
            // 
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
            // 
            // button_SMSClear
            // 
            this.button_SMSClear.Location = new System.Drawing.Point(405, 191);
            this.button_SMSClear.Name = "button_SMSClear";
            this.button_SMSClear.Size = new System.Drawing.Size(84, 29);
            this.button_SMSClear.TabIndex = 4;
            this.button_SMSClear.Text = "清除[&C]";
            this.button_SMSClear.UseVisualStyleBackColor = true;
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
            this.panel_RecGroup.Location = new System.Drawing.Point(400, 176);
            this.panel_RecGroup.Name = "panel_RecGroup";
            this.panel_RecGroup.Size = new System.Drawing.Size(496, 508);
            this.panel_RecGroup.TabIndex = 35;
            // 
            // button_RxListDel
            // 
            this.button_RxListDel.Location = new System.Drawing.Point(326, 11);
            this.button_RxListDel.Name = "button_RxListDel";
            this.button_RxListDel.Size = new System.Drawing.Size(59, 25);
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
            this.button_RxListClear.Location = new System.Drawing.Point(393, 11);
            this.button_RxListClear.Name = "button_RxListClear";
            this.button_RxListClear.Size = new System.Drawing.Size(63, 25);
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
            this.button_RxListAdd.Location = new System.Drawing.Point(252, 11);
            this.button_RxListAdd.Name = "button_RxListAdd";
            this.button_RxListAdd.Size = new System.Drawing.Size(61, 25);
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
            this.label_RxGroName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_RxGroName.Location = new System.Drawing.Point(22, 15);
            this.label_RxGroName.Name = "label_RxGroName";
            this.label_RxGroName.Size = new System.Drawing.Size(112, 15);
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
            this.comboBox_RxGroName.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_RxGroName.FormattingEnabled = true;
            this.comboBox_RxGroName.Location = new System.Drawing.Point(136, 16);
            this.comboBox_RxGroName.Name = "comboBox_RxGroName";
            this.comboBox_RxGroName.Size = new System.Drawing.Size(99, 21);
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
            this.panel_UserDefDPL.Location = new System.Drawing.Point(514, 86);
            this.panel_UserDefDPL.Name = "panel_UserDefDPL";
            this.panel_UserDefDPL.Size = new System.Drawing.Size(204, 418);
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
            this.label_DPL214.Location = new System.Drawing.Point(14, 10);
            this.label_DPL214.Name = "label_DPL214";
            this.label_DPL214.Size = new System.Drawing.Size(100, 17);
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
            this.label_DPL215.Location = new System.Drawing.Point(14, 41);
            this.label_DPL215.Name = "label_DPL215";
            this.label_DPL215.Size = new System.Drawing.Size(100, 12);
            this.label_DPL215.TabIndex = 13;
            this.label_DPL215.Text = "PL码 215[OCT]：";
            this.label_DPL215.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL216
            // 
            this.label_DPL216.Location = new System.Drawing.Point(16, 70);
            this.label_DPL216.Name = "label_DPL216";
            this.label_DPL216.Size = new System.Drawing.Size(100, 12);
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
            this.label_DPL217.Location = new System.Drawing.Point(16, 101);
            this.label_DPL217.Name = "label_DPL217";
            this.label_DPL217.Size = new System.Drawing.Size(100, 12);
            this.label_DPL217.TabIndex = 15;
            this.label_DPL217.Text = "PL码 217[OCT]：";
            this.label_DPL217.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL218
            // 
            this.label_DPL218.Location = new System.Drawing.Point(16, 130);
            this.label_DPL218.Name = "label_DPL218";
            this.label_DPL218.Size = new System.Drawing.Size(100, 12);
            this.label_DPL218.TabIndex = 17;
            this.label_DPL218.Text = "PL码 218[OCT]：";
            this.label_DPL218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DPL219
            // 
            this.label_DPL219.Location = new System.Drawing.Point(16, 161);
            this.label_DPL219.Name = "label_DPL219";
            this.label_DPL219.Size = new System.Drawing.Size(100, 12);
            this.label_DPL219.TabIndex = 16;
            this.label_DPL219.Text = "PL码 219[OCT]：";
            this.label_DPL219.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_DigitalContact
            // 
            this.panel_DigitalContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panel_DigitalContact.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_DigitalContact.Controls.Add(this.comboBox_gCallPriority);
            this.panel_DigitalContact.Controls.Add(this.comboBox_ContactType);
            this.panel_DigitalContact.Controls.Add(this.dataGridView_DigitalContact);
            this.panel_DigitalContact.Controls.Add(this.button_ContactClear);
            this.panel_DigitalContact.Controls.Add(this.button_ContactAdd);
            this.panel_DigitalContact.Controls.Add(this.button_ContactDel);
            this.panel_DigitalContact.Location = new System.Drawing.Point(384, 208);
            this.panel_DigitalContact.Name = "panel_DigitalContact";
            this.panel_DigitalContact.Size = new System.Drawing.Size(581, 551);
            this.panel_DigitalContact.TabIndex = 34;
            // 
            // comboBox_gCallPriority
            // 
            this.comboBox_gCallPriority.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_gCallPriority.FormattingEnabled = true;
            this.comboBox_gCallPriority.Location = new System.Drawing.Point(434, 378);
            this.comboBox_gCallPriority.Name = "comboBox_gCallPriority";
            this.comboBox_gCallPriority.Size = new System.Drawing.Size(121, 23);
            this.comboBox_gCallPriority.TabIndex = 6;
            // 
            // comboBox_ContactType
            // 
            this.comboBox_ContactType.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_ContactType.FormattingEnabled = true;
            this.comboBox_ContactType.Location = new System.Drawing.Point(438, 307);
            this.comboBox_ContactType.Name = "comboBox_ContactType";
            this.comboBox_ContactType.Size = new System.Drawing.Size(117, 23);
            this.comboBox_ContactType.TabIndex = 5;
            // 
            // dataGridView_DigitalContact
            // 
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            this.dataGridView_DigitalContact.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView_DigitalContact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DigitalContact.Location = new System.Drawing.Point(6, 17);
            this.dataGridView_DigitalContact.MultiSelect = false;
            this.dataGridView_DigitalContact.Name = "dataGridView_DigitalContact";
            this.dataGridView_DigitalContact.RowTemplate.Height = 23;
            this.dataGridView_DigitalContact.Size = new System.Drawing.Size(533, 306);
            this.dataGridView_DigitalContact.TabIndex = 1;
            // 
            // button_ContactClear
            // 
            this.button_ContactClear.Location = new System.Drawing.Point(421, 336);
            this.button_ContactClear.Name = "button_ContactClear";
            this.button_ContactClear.Size = new System.Drawing.Size(87, 24);
            this.button_ContactClear.TabIndex = 4;
            this.button_ContactClear.Text = "清除[&C]";
            this.button_ContactClear.UseVisualStyleBackColor = true;
            // 
            // button_ContactAdd
            // 
            this.button_ContactAdd.Location = new System.Drawing.Point(35, 336);
            this.button_ContactAdd.Name = "button_ContactAdd";
            this.button_ContactAdd.Size = new System.Drawing.Size(87, 24);
            this.button_ContactAdd.TabIndex = 2;
            this.button_ContactAdd.Text = "增加[&A]";
            this.button_ContactAdd.UseVisualStyleBackColor = true;
            // 
            // button_ContactDel
            // 
            this.button_ContactDel.Location = new System.Drawing.Point(233, 336);
            this.button_ContactDel.Name = "button_ContactDel";
            this.button_ContactDel.Size = new System.Drawing.Size(87, 24);
            this.button_ContactDel.TabIndex = 3;
            this.button_ContactDel.Text = "删除[&D]";
            this.button_ContactDel.UseVisualStyleBackColor = true;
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
        }
    }
}
