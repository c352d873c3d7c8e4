/*
 * Places controls, sets their fonts and fixed choice lists, and nests them in panels.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace SyveTro
{
	public partial class A16DForm : System.Windows.Forms.Form
	{
		#region InitializeComponent
		/// <summary>
		/// Lays out the analog, SMS, receive-group, user-defined code, contact and radio-info
		/// panels. The receive and transmit code boxes get identical 214-entry lists, so an index
		/// means the same entry in both. Every control it touches must already be constructed.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
			this.comboBox_TxPL.TabIndex = 7;
			// 
			// comboBox_RxPL
			// 
			this.comboBox_RxPL.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboBox_RxPL.FormattingEnabled = true;
			this.comboBox_RxPL.Items.AddRange(new object[] {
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
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_OutBox.DefaultCellStyle = dataGridViewCellStyle3;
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
			this.panel_DigitalContact.Location = new System.Drawing.Point(384, 184);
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
			this.panel_UserDefPL.Controls.Add(this.textBox_UDef126);
			this.panel_UserDefPL.Controls.Add(this.label_UDef2);
			this.panel_UserDefPL.Controls.Add(this.label_UDef3);
			this.panel_UserDefPL.Controls.Add(this.textBox_UDef124);
			this.panel_UserDefPL.Controls.Add(this.label_UDef4);
			this.panel_UserDefPL.Controls.Add(this.label_UDef5);
			this.panel_UserDefPL.Controls.Add(this.label_UDef6);
			this.panel_UserDefPL.Location = new System.Drawing.Point(730, 106);
			this.panel_UserDefPL.Name = "panel_UserDefPL";
			this.panel_UserDefPL.Size = new System.Drawing.Size(209, 386);
			this.panel_UserDefPL.TabIndex = 40;
			// 
			// textBox_UDef129
			// 
			this.textBox_UDef129.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_UDef129.Location = new System.Drawing.Point(118, 160);
			this.textBox_UDef129.Name = "textBox_UDef129";
			this.textBox_UDef129.Size = new System.Drawing.Size(56, 22);
			this.textBox_UDef129.TabIndex = 11;
			// 
			// textBox_UDef128
			// 
			this.textBox_UDef128.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_UDef128.Location = new System.Drawing.Point(118, 130);
			this.textBox_UDef128.Name = "textBox_UDef128";
			this.textBox_UDef128.Size = new System.Drawing.Size(56, 22);
			this.textBox_UDef128.TabIndex = 10;
			// 
			// textBox_UDef125
			// 
			this.textBox_UDef125.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_UDef125.Location = new System.Drawing.Point(118, 40);
			this.textBox_UDef125.Name = "textBox_UDef125";
			this.textBox_UDef125.Size = new System.Drawing.Size(56, 22);
			this.textBox_UDef125.TabIndex = 7;
			// 
			// textBox_UDef127
			// 
			this.textBox_UDef127.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_UDef127.Location = new System.Drawing.Point(118, 100);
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
			this.textBox_UDef126.Location = new System.Drawing.Point(118, 70);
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
			this.textBox_UDef124.Location = new System.Drawing.Point(118, 10);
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
			// label_Focus
			// 
			this.label_Focus.AutoSize = true;
			this.label_Focus.Location = new System.Drawing.Point(-2, 3);
			this.label_Focus.Name = "label_Focus";
			this.label_Focus.Size = new System.Drawing.Size(0, 12);
			this.label_Focus.TabIndex = 41;

			// 
			// panel_RadioInfo
			// 
			this.panel_RadioInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.panel_RadioInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel_RadioInfo.Controls.Add(this.textBox_FMID);
			this.panel_RadioInfo.Controls.Add(this.label_firversion);
			this.panel_RadioInfo.Controls.Add(this.label_serialno);
			this.panel_RadioInfo.Controls.Add(this.label_modelname);
			this.panel_RadioInfo.Controls.Add(this.richTextBox_ServiceInfo);
			this.panel_RadioInfo.Controls.Add(this.label_dspversion);
			this.panel_RadioInfo.Controls.Add(this.textBox_ServicePWd);
			this.panel_RadioInfo.Controls.Add(this.label_freqrange);
			this.panel_RadioInfo.Controls.Add(this.label_dataversion);
			this.panel_RadioInfo.Controls.Add(this.textBox_LastProData);
			this.panel_RadioInfo.Controls.Add(this.label_ProgramData);
			this.panel_RadioInfo.Controls.Add(this.textBox_RadioDataVersion);
			this.panel_RadioInfo.Controls.Add(this.textBox_FreqRange);
			this.panel_RadioInfo.Controls.Add(this.label_ServicePassword);
			this.panel_RadioInfo.Controls.Add(this.textBox_DSPVersion);
			this.panel_RadioInfo.Controls.Add(this.label_ServiceInfo);
			this.panel_RadioInfo.Controls.Add(this.textBox_FirmVersion);
			this.panel_RadioInfo.Controls.Add(this.textBox_SerialNo);
			this.panel_RadioInfo.Controls.Add(this.textBox_ModelName);
			this.panel_RadioInfo.Location = new System.Drawing.Point(296, 320);
			this.panel_RadioInfo.Name = "panel_RadioInfo";
			this.panel_RadioInfo.Size = new System.Drawing.Size(476, 492);
			this.panel_RadioInfo.TabIndex = 24;
			// 
			// textBox_FMID
			// 
			this.textBox_FMID.Location = new System.Drawing.Point(81, 14);
			this.textBox_FMID.Name = "textBox_FMID";
			this.textBox_FMID.Size = new System.Drawing.Size(37, 21);
			this.textBox_FMID.TabIndex = 20;
			// 
			// label_firversion
			// 
			this.label_firversion.Location = new System.Drawing.Point(112, 77);
			this.label_firversion.Name = "label_firversion";
			this.label_firversion.Size = new System.Drawing.Size(108, 18);
			this.label_firversion.TabIndex = 2;
			this.label_firversion.Text = "对讲机软件版本：";
			this.label_firversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_serialno
			// 
			this.label_serialno.Location = new System.Drawing.Point(156, 16);
			this.label_serialno.Name = "label_serialno";
			this.label_serialno.Size = new System.Drawing.Size(62, 17);
			this.label_serialno.TabIndex = 0;
			this.label_serialno.Text = "序列号：";
			this.label_serialno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_modelname
			// 
			this.label_modelname.Location = new System.Drawing.Point(135, 45);
			this.label_modelname.Name = "label_modelname";
			this.label_modelname.Size = new System.Drawing.Size(85, 18);
			this.label_modelname.TabIndex = 1;
			this.label_modelname.Text = "机型名称：";
			this.label_modelname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// richTextBox_ServiceInfo
			// 
			this.richTextBox_ServiceInfo.Enabled = false;
			this.richTextBox_ServiceInfo.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.richTextBox_ServiceInfo.ImeMode = System.Windows.Forms.ImeMode.On;
			this.richTextBox_ServiceInfo.Location = new System.Drawing.Point(226, 259);
			this.richTextBox_ServiceInfo.MaxLength = 128;
			this.richTextBox_ServiceInfo.Name = "richTextBox_ServiceInfo";
			this.richTextBox_ServiceInfo.Size = new System.Drawing.Size(239, 75);
			this.richTextBox_ServiceInfo.TabIndex = 19;
			this.richTextBox_ServiceInfo.Text = "";
			// 
			// label_dspversion
			// 
			this.label_dspversion.Location = new System.Drawing.Point(109, 104);
			this.label_dspversion.Name = "label_dspversion";
			this.label_dspversion.Size = new System.Drawing.Size(111, 18);
			this.label_dspversion.TabIndex = 3;
			this.label_dspversion.Text = "对讲机DSP版本：";
			this.label_dspversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox_ServicePWd
			// 
			this.textBox_ServicePWd.Location = new System.Drawing.Point(226, 229);
			this.textBox_ServicePWd.MaxLength = 10;
			this.textBox_ServicePWd.Name = "textBox_ServicePWd";
			this.textBox_ServicePWd.PasswordChar = '*';
			this.textBox_ServicePWd.Size = new System.Drawing.Size(238, 21);
			this.textBox_ServicePWd.TabIndex = 18;
			// 
			// label_freqrange
			// 
			this.label_freqrange.Location = new System.Drawing.Point(70, 136);
			this.label_freqrange.Name = "label_freqrange";
			this.label_freqrange.Size = new System.Drawing.Size(150, 15);
			this.label_freqrange.TabIndex = 4;
			this.label_freqrange.Text = "频率范围[MHZ]：";
			this.label_freqrange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_dataversion
			// 
			this.label_dataversion.Location = new System.Drawing.Point(106, 165);
			this.label_dataversion.Name = "label_dataversion";
			this.label_dataversion.Size = new System.Drawing.Size(114, 15);
			this.label_dataversion.TabIndex = 5;
			this.label_dataversion.Text = "对讲机数据版本：";
			this.label_dataversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox_LastProData
			// 
			this.textBox_LastProData.BackColor = System.Drawing.Color.White;
			this.textBox_LastProData.Location = new System.Drawing.Point(226, 200);
			this.textBox_LastProData.Name = "textBox_LastProData";
			this.textBox_LastProData.ReadOnly = true;
			this.textBox_LastProData.Size = new System.Drawing.Size(238, 21);
			this.textBox_LastProData.TabIndex = 16;
			// 
			// label_ProgramData
			// 
			this.label_ProgramData.Location = new System.Drawing.Point(120, 197);
			this.label_ProgramData.Name = "label_ProgramData";
			this.label_ProgramData.Size = new System.Drawing.Size(100, 14);
			this.label_ProgramData.TabIndex = 6;
			this.label_ProgramData.Text = "最后编程日期：";
			this.label_ProgramData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox_RadioDataVersion
			// 
			this.textBox_RadioDataVersion.BackColor = System.Drawing.Color.White;
			this.textBox_RadioDataVersion.Location = new System.Drawing.Point(226, 170);
			this.textBox_RadioDataVersion.Name = "textBox_RadioDataVersion";
			this.textBox_RadioDataVersion.ReadOnly = true;
			this.textBox_RadioDataVersion.Size = new System.Drawing.Size(238, 21);
			this.textBox_RadioDataVersion.TabIndex = 15;
			// 
			// textBox_FreqRange
			// 
			this.textBox_FreqRange.BackColor = System.Drawing.Color.White;
			this.textBox_FreqRange.Location = new System.Drawing.Point(226, 140);
			this.textBox_FreqRange.Name = "textBox_FreqRange";
			this.textBox_FreqRange.ReadOnly = true;
			this.textBox_FreqRange.Size = new System.Drawing.Size(238, 21);
			this.textBox_FreqRange.TabIndex = 14;
			// 
			// label_ServicePassword
			// 
			this.label_ServicePassword.Location = new System.Drawing.Point(117, 229);
			this.label_ServicePassword.Name = "label_ServicePassword";
			this.label_ServicePassword.Size = new System.Drawing.Size(103, 15);
			this.label_ServicePassword.TabIndex = 8;
			this.label_ServicePassword.Text = "嵌入信息密码：";
			this.label_ServicePassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox_DSPVersion
			// 
			this.textBox_DSPVersion.BackColor = System.Drawing.Color.White;
			this.textBox_DSPVersion.Location = new System.Drawing.Point(226, 110);
			this.textBox_DSPVersion.Name = "textBox_DSPVersion";
			this.textBox_DSPVersion.ReadOnly = true;
			this.textBox_DSPVersion.Size = new System.Drawing.Size(238, 21);
			this.textBox_DSPVersion.TabIndex = 13;
			// 
			// label_ServiceInfo
			// 
			this.label_ServiceInfo.Location = new System.Drawing.Point(23, 259);
			this.label_ServiceInfo.Name = "label_ServiceInfo";
			this.label_ServiceInfo.Size = new System.Drawing.Size(197, 12);
			this.label_ServiceInfo.TabIndex = 9;
			this.label_ServiceInfo.Text = "嵌入信息(最多128个字符)：";
			this.label_ServiceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox_FirmVersion
			// 
			this.textBox_FirmVersion.BackColor = System.Drawing.Color.White;
			this.textBox_FirmVersion.Location = new System.Drawing.Point(226, 80);
			this.textBox_FirmVersion.Name = "textBox_FirmVersion";
			this.textBox_FirmVersion.ReadOnly = true;
			this.textBox_FirmVersion.Size = new System.Drawing.Size(238, 21);
			this.textBox_FirmVersion.TabIndex = 12;
			// 
			// textBox_SerialNo
			// 
			this.textBox_SerialNo.BackColor = System.Drawing.Color.White;
			this.textBox_SerialNo.Location = new System.Drawing.Point(226, 18);
			this.textBox_SerialNo.Name = "textBox_SerialNo";
			this.textBox_SerialNo.ReadOnly = true;
			this.textBox_SerialNo.Size = new System.Drawing.Size(238, 21);
			this.textBox_SerialNo.TabIndex = 10;
			// 
			// textBox_ModelName
			// 
			this.textBox_ModelName.BackColor = System.Drawing.Color.White;
			this.textBox_ModelName.Location = new System.Drawing.Point(226, 50);
			this.textBox_ModelName.Name = "textBox_ModelName";
			this.textBox_ModelName.ReadOnly = true;

		}
		#endregion
	}
}
