/*
 * Assigns positions, sizes, captions and list items for the tone, contact, radio info and key
 * panels.
 */
namespace SyveTro
{
    using System.Data.SQLite;
    using System.Drawing;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class A9DAForm : Form
    {
        /// <summary>
        /// Every control referenced here must already be constructed, or these property assignments
        /// throw.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.comboBox_RxPL.Items.AddRange(new object[] { 
                "无", "1 --- 67.0", "2 --- 71.9", "3 --- 74.4", "4 --- 77.0", "5 --- 79.7", "6 --- 82.5", "7 --- 85.4", "8 --- 88.5", "9 --- 91.5", 
                "10 -- 94.8", "11 -- 97.4", "12 -- 100.0", "13 -- 103.5", "14 -- 107.2", "15 -- 110.9", "16 -- 114.8", "17 -- 118.8", "18 -- 123.0", "19 -- 127.3", 
                "20 -- 131.8", "21 -- 136.5", "22 -- 141.3", "23 -- 146.2", "24 -- 151.4", "25 -- 156.7", "26 -- 162.2", "27 -- 167.9", "28 -- 173.8", "29 -- 179.9", 
                "30 -- 186.2", "31 -- 192.8", "32 -- 203.5", "33 -- 210.7", "34 -- 218.1", "35 -- 225.7", "36 -- 233.6", "37 -- 241.8", "38 -- 250.3", "39 -- D023N", 
                "40 -- D025N", "41 -- D026N", "42 -- D031N", "43 -- D032N", "44 -- D043N", "45 -- D047N", "46 -- D051N", "47 -- D054N", "48 -- D065N", "49 -- D071N", 
                "50 -- D072N", "51 -- D073N", "52 -- D074N", "53 -- D114N", "54 -- D115N", "55 -- D116N", "56 -- D125N", "57 -- D131N", "58 -- D132N", "59 -- D134N", 
                "60 -- D143N", "61 -- D152N", "62 -- D155N", "63 -- D156N", "64 -- D162N", "65 -- D165N", "66 -- D172N", "67 -- D174N", "68 -- D205N", "69 -- D223N", 
                "70 -- D226N", "71 -- D243N", "72 -- D244N", "73 -- D245N", "74 -- D251N", "75 -- D261N", "76 -- D263N", "77 -- D265N", "78 -- D271N", "79 -- D306N", 
                "80 -- D311N", "81 -- D315N", "82 -- D331N", "83 -- D343N", "84 -- D346N", "85 -- D351N", "86 -- D364N", "87 -- D365N", "88 -- D371N", "89 -- D411N", 
                "90 -- D412N", "91 -- D413N", "92 -- D423N", "93 -- D431N", "94 -- D432N", "95 -- D445N", "96 -- D464N", "97 -- D465N", "98 -- D466N", "99 -- D503N", 
                "100 - D506N", "101 - D516N", "102 - D532N", "103 - D546N", "104 - D565N", "105 - D606N", "106 - D612N", "107 - D624N", "108 - D627N", "109 - D631N", 
                "110 - D632N", "111 - D654N", "112 - D662N", "113 - D664N", "114 - D703N", "115 - D712N", "116 - D723N", "117 - D731N", "118 - D732N", "119 - D734N", 
                "120 - D743N", "121 - D754N", "122 - 69.3", "123 - D645N", "124 - (自定义)67.0", "125 - (自定义)67.0", "126 - (自定义)67.0", "127 - (自定义)67.0", "128 - (自定义)67.0", "129 - (自定义)67.0", "130 - D023I", "131 - D025I", "132 - D026I", 
                "133 - D031I", "134 - D032I", "135 - D043I", "136 - D047I", "137 - D051I", "138 - D054I", "139 - D065I", "140 - D071I", "141 - D072I", "142 - D073I", 
                "143 - D074I", "144 - D114I", "145 - D115I", "146 - D116I", "147 - D125I", "148 - D131I", "149 - D132I", "150 - D134I", "151 - D143I", "152 - D152I", 
                "153 - D155I", "154 - D156I", "155 - D162I", "156 - D165I", "157 - D172I", "158 - D174I", "159 - D205I", "160 - D223I", "161 - D226I", "162 - D243I", 
                "163 - D244I", "164 - D245I", "165 - D251I", "166 - D261I", "167 - D263I", "168 - D265I", "169 - D271I", "170 - D306I", "171 - D311I", "172 - D315I", 
                "173 - D331I", "174 - D343I", "175 - D346I", "176 - D351I", "177 - D364I", "178 - D365I", "179 - D371I", "180 - D411I", "181 - D412I", "182 - D413I", 
                "183 - D423I", "184 - D431I", "185 - D432I", "186 - D445I", "187 - D464I", "188 - D465I", "189 - D466I", "190 - D503I", "191 - D506I", "192 - D516I", 
                "193 - D532I", "194 - D546I", "195 - D565I", "196 - D606I", "197 - D612I", "198 - D624I", "199 - D627I", "200 - D631I", "201 - D632I", "202 - D654I", 
                "203 - D662I", "204 - D664I", "205 - D703I", "206 - D712I", "207 - D723I", "208 - D731I", "209 - D732I", "210 - D734I", "211 - D743I", "212 - D754I", 
                "213 - D645I"
             });
            this.comboBox_RxPL.Location = new Point(0x6c, 0x10);
            this.comboBox_RxPL.Name = "comboBox_RxPL";
            this.comboBox_RxPL.Size = new Size(0x87, 0x15);
            this.comboBox_RxPL.TabIndex = 6;
            this.label_Analock.Location = new Point(20, 0xb1);
            this.label_Analock.Name = "label_Analock";
            this.label_Analock.Size = new Size(0x57, 0x10);
            this.label_Analock.TabIndex = 5;
            this.label_Analock.Text = "繁忙锁定：";
            this.label_Analock.TextAlign = ContentAlignment.MiddleRight;
            this.label_SquelchModel.Location = new Point(20, 0x92);
            this.label_SquelchModel.Name = "label_SquelchModel";
            this.label_SquelchModel.Size = new Size(0x57, 0x10);
            this.label_SquelchModel.TabIndex = 4;
            this.label_SquelchModel.Text = "静噪模式：";
            this.label_SquelchModel.TextAlign = ContentAlignment.MiddleRight;
            this.label_BandWidth.Location = new Point(6, 0x50);
            this.label_BandWidth.Name = "label_BandWidth";
            this.label_BandWidth.Size = new Size(0x65, 0x10);
            this.label_BandWidth.TabIndex = 3;
            this.label_BandWidth.Text = "带宽：";
            this.label_BandWidth.TextAlign = ContentAlignment.MiddleRight;
            this.label_PTTID.Location = new Point(0x2d, 0x71);
            this.label_PTTID.Name = "label_PTTID";
            this.label_PTTID.Size = new Size(0x3e, 0x10);
            this.label_PTTID.TabIndex = 2;
            this.label_PTTID.Text = "PTT ID：";
            this.label_PTTID.TextAlign = ContentAlignment.MiddleRight;
            this.label_TxPL.Location = new Point(20, 0x30);
            this.label_TxPL.Name = "label_TxPL";
            this.label_TxPL.Size = new Size(0x57, 0x10);
            this.label_TxPL.TabIndex = 1;
            this.label_TxPL.Text = "发射PL/DPL：";
            this.label_TxPL.TextAlign = ContentAlignment.MiddleRight;
            this.label_RxPL.Location = new Point(20, 0x10);
            this.label_RxPL.Name = "label_RxPL";
            this.label_RxPL.Size = new Size(0x57, 0x10);
            this.label_RxPL.TabIndex = 0;
            this.label_RxPL.Text = "接收PL/DPL：";
            this.label_RxPL.TextAlign = ContentAlignment.MiddleRight;
            this.panel_DigitalContact.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.panel_DigitalContact.BorderStyle = BorderStyle.Fixed3D;
            this.panel_DigitalContact.Controls.Add(this.comboBox_ContactType);
            this.panel_DigitalContact.Controls.Add(this.dataGridView_DigitalContact);
            this.panel_DigitalContact.Controls.Add(this.button_ContactClear);
            this.panel_DigitalContact.Controls.Add(this.button_ContactAdd);
            this.panel_DigitalContact.Controls.Add(this.button_ContactDel);
            this.panel_DigitalContact.Location = new Point(0x21e, 90);
            this.panel_DigitalContact.Name = "panel_DigitalContact";
            this.panel_DigitalContact.Size = new Size(0x245, 0x1b1);
            this.panel_DigitalContact.TabIndex = 0x22;
            this.comboBox_ContactType.Font = new Font("SimSun", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboBox_ContactType.FormattingEnabled = true;
            this.comboBox_ContactType.Location = new Point(0x1b6, 0x132);
            this.comboBox_ContactType.Name = "comboBox_ContactType";
            this.comboBox_ContactType.Size = new Size(0x75, 0x17);
            this.comboBox_ContactType.TabIndex = 5;
            this.dataGridView_DigitalContact.AllowUserToAddRows = false;
            this.dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            this.dataGridView_DigitalContact.BackgroundColor = SystemColors.Control;
            this.dataGridView_DigitalContact.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DigitalContact.Location = new Point(6, 0x11);
            this.dataGridView_DigitalContact.MultiSelect = false;
            this.dataGridView_DigitalContact.Name = "dataGridView_DigitalContact";
            this.dataGridView_DigitalContact.RowTemplate.Height = 0x17;
            this.dataGridView_DigitalContact.Size = new Size(0x215, 0x132);
            this.dataGridView_DigitalContact.TabIndex = 1;
            this.button_ContactClear.Location = new Point(0x1a5, 0x14e);
            this.button_ContactClear.Name = "button_ContactClear";
            this.button_ContactClear.Size = new Size(0x57, 0x18);
            this.button_ContactClear.TabIndex = 4;
            this.button_ContactClear.Text = "清除[&C]";
            this.button_ContactClear.UseVisualStyleBackColor = true;
            this.button_ContactAdd.Location = new Point(0x23, 0x14e);
            this.button_ContactAdd.Name = "button_ContactAdd";
            this.button_ContactAdd.Size = new Size(0x57, 0x18);
            this.button_ContactAdd.TabIndex = 2;
            this.button_ContactAdd.Text = "增加[&A]";
            this.button_ContactAdd.UseVisualStyleBackColor = true;
            this.button_ContactDel.Location = new Point(0xe9, 0x14e);
            this.button_ContactDel.Name = "button_ContactDel";
            this.button_ContactDel.Size = new Size(0x57, 0x18);
            this.button_ContactDel.TabIndex = 3;
            this.button_ContactDel.Text = "删除[&D]";
            this.button_ContactDel.UseVisualStyleBackColor = true;
            this.panel_RadioInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.panel_RadioInfo.BorderStyle = BorderStyle.Fixed3D;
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
            this.panel_RadioInfo.Location = new Point(0x19e, 200);
            this.panel_RadioInfo.Name = "panel_RadioInfo";
            this.panel_RadioInfo.Size = new Size(0x200, 0x1ca);
            this.panel_RadioInfo.TabIndex = 0x18;
            this.textBox_FMID.Location = new Point(11, 0x12);
            this.textBox_FMID.Name = "textBox_FMID";
            this.textBox_FMID.Size = new Size(0x25, 0x15);
            this.textBox_FMID.TabIndex = 20;
            this.label_firversion.Location = new Point(14, 0x4e);
            this.label_firversion.Name = "label_firversion";
            this.label_firversion.Size = new Size(0xba, 0x10);
            this.label_firversion.TabIndex = 2;
            this.label_firversion.Text = "对讲机软件版本：";
            this.label_firversion.TextAlign = ContentAlignment.MiddleRight;
            this.label_serialno.Location = new Point(0x67, 0x11);
            this.label_serialno.Name = "label_serialno";
            this.label_serialno.Size = new Size(0x61, 0x10);
            this.label_serialno.TabIndex = 0;
            this.label_serialno.Text = "序列号：";
            this.label_serialno.TextAlign = ContentAlignment.MiddleRight;
            this.label_modelname.Location = new Point(0x3a, 0x30);
            this.label_modelname.Name = "label_modelname";
            this.label_modelname.Size = new Size(0x8e, 0x10);
            this.label_modelname.TabIndex = 1;
            this.label_modelname.Text = "机型名称：";
            this.label_modelname.TextAlign = ContentAlignment.MiddleRight;
            this.richTextBox_ServiceInfo.Enabled = false;
            this.richTextBox_ServiceInfo.Font = new Font("Arial Narrow", 12f);
            this.richTextBox_ServiceInfo.ImeMode = ImeMode.On;
            this.richTextBox_ServiceInfo.Location = new Point(0xca, 0x103);
            this.richTextBox_ServiceInfo.MaxLength = 0x80;
            this.richTextBox_ServiceInfo.Name = "richTextBox_ServiceInfo";
            this.richTextBox_ServiceInfo.Size = new Size(0xef, 0x4b);
            this.richTextBox_ServiceInfo.TabIndex = 0x13;
            this.richTextBox_ServiceInfo.Text = "";
            this.label_dspversion.Location = new Point(3, 0x6b);
            this.label_dspversion.Name = "label_dspversion";
            this.label_dspversion.Size = new Size(0xc5, 0x10);
            this.label_dspversion.TabIndex = 3;
            this.label_dspversion.Text = "对讲机DSP版本：";
            this.label_dspversion.TextAlign = ContentAlignment.MiddleRight;
            this.textBox_ServicePWd.Location = new Point(0xca, 0xe5);
            this.textBox_ServicePWd.MaxLength = 10;
            this.textBox_ServicePWd.Name = "textBox_ServicePWd";
            this.textBox_ServicePWd.PasswordChar = '*';
            this.textBox_ServicePWd.Size = new Size(238, 0x15);
            this.textBox_ServicePWd.TabIndex = 0x12;
            this.label_freqrange.Location = new Point(3, 0x8a);
            this.label_freqrange.Name = "label_freqrange";
            this.label_freqrange.Size = new Size(0xc5, 0x10);
            this.label_freqrange.TabIndex = 4;
            this.label_freqrange.Text = "频率范围[MHZ]：";
            this.label_freqrange.TextAlign = ContentAlignment.MiddleRight;
            this.label_dataversion.Location = new Point(6, 0xa7);
            this.label_dataversion.Name = "label_dataversion";
            this.label_dataversion.Size = new Size(0xc2, 0x10);
            this.label_dataversion.TabIndex = 5;
            this.label_dataversion.Text = "对讲机数据版本：";
            this.label_dataversion.TextAlign = ContentAlignment.MiddleRight;
            this.textBox_LastProData.BackColor = Color.White;
            this.textBox_LastProData.Location = new Point(0xca, 200);
            this.textBox_LastProData.Name = "textBox_LastProData";
            this.textBox_LastProData.ReadOnly = true;
            this.textBox_LastProData.Size = new Size(0xee, 0x15);
            this.textBox_LastProData.TabIndex = 0x10;
            this.label_ProgramData.Location = new Point(0x44, 0xc6);
            this.label_ProgramData.Name = "label_ProgramData";
            this.label_ProgramData.Size = new Size(0x84, 0x10);
            this.label_ProgramData.TabIndex = 6;
            this.label_ProgramData.Text = "最后编程日期：";
            this.label_ProgramData.TextAlign = ContentAlignment.MiddleRight;
            this.textBox_RadioDataVersion.BackColor = Color.White;
            this.textBox_RadioDataVersion.Location = new Point(0xca, 170);
            this.textBox_RadioDataVersion.Name = "textBox_RadioDataVersion";
            this.textBox_RadioDataVersion.ReadOnly = true;
            this.textBox_RadioDataVersion.Size = new Size(0xee, 0x15);
            this.textBox_RadioDataVersion.TabIndex = 15;
            this.textBox_FreqRange.BackColor = Color.White;
            this.textBox_FreqRange.Location = new Point(0xca, 140);
            this.textBox_FreqRange.Name = "textBox_FreqRange";
            this.textBox_FreqRange.ReadOnly = true;
            this.textBox_FreqRange.Size = new Size(0xee, 0x15);
            this.textBox_FreqRange.TabIndex = 14;
            this.label_ServicePassword.Location = new Point(11, 0xe2);
            this.label_ServicePassword.Name = "label_ServicePassword";
            this.label_ServicePassword.Size = new Size(0xbd, 0x10);
            this.label_ServicePassword.TabIndex = 8;
            this.label_ServicePassword.Text = "嵌入信息密码：";
            this.label_ServicePassword.TextAlign = ContentAlignment.MiddleRight;
            this.textBox_DSPVersion.BackColor = Color.White;
            this.textBox_DSPVersion.Location = new Point(0xca, 110);
            this.textBox_DSPVersion.Name = "textBox_DSPVersion";
            this.textBox_DSPVersion.ReadOnly = true;
            this.textBox_DSPVersion.Size = new Size(0xee, 0x15);
            this.textBox_DSPVersion.TabIndex = 13;
            this.label_ServiceInfo.Location = new Point(6, 0x104);
            this.label_ServiceInfo.Name = "label_ServiceInfo";
            this.label_ServiceInfo.Size = new Size(0xc2, 0x10);
            this.label_ServiceInfo.TabIndex = 9;
            this.label_ServiceInfo.Text = "嵌入信息(最多128个字符)：";
            this.label_ServiceInfo.TextAlign = ContentAlignment.MiddleRight;
            this.textBox_FirmVersion.BackColor = Color.White;
            this.textBox_FirmVersion.Location = new Point(0xca, 80);
            this.textBox_FirmVersion.Name = "textBox_FirmVersion";
            this.textBox_FirmVersion.ReadOnly = true;
            this.textBox_FirmVersion.Size = new Size(0xee, 0x15);
            this.textBox_FirmVersion.TabIndex = 12;
            this.textBox_SerialNo.BackColor = Color.White;
            this.textBox_SerialNo.Location = new Point(0xca, 0x12);
            this.textBox_SerialNo.Name = "textBox_SerialNo";
            this.textBox_SerialNo.ReadOnly = true;
            this.textBox_SerialNo.Size = new Size(0xee, 0x15);
            this.textBox_SerialNo.TabIndex = 10;
            this.textBox_ModelName.BackColor = Color.White;
            this.textBox_ModelName.Location = new Point(0xca, 50);
            this.textBox_ModelName.Name = "textBox_ModelName";
            this.textBox_ModelName.ReadOnly = true;
            this.textBox_ModelName.Size = new Size(0xee, 0x15);
            this.textBox_ModelName.TabIndex = 11;
            this.panel_ProgKey.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.panel_ProgKey.BorderStyle = BorderStyle.Fixed3D;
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
            this.panel_ProgKey.Location = new Point(0x1dc, 0x73);
            this.panel_ProgKey.Name = "panel_ProgKey";
            this.panel_ProgKey.Size = new Size(0x28f, 0x1b0);
            this.panel_ProgKey.TabIndex = 0x1c;
            this.comboBox_SMS.Font = new Font("SimSun", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboBox_SMS.FormattingEnabled = true;
            this.comboBox_SMS.Location = new Point(7, 0xec);
            this.comboBox_SMS.Name = "comboBox_SMS";
            this.comboBox_SMS.Size = new Size(0x33, 0x17);
            this.comboBox_SMS.TabIndex = 14;
            this.comboBox_CallType.Font = new Font("SimSun", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboBox_CallType.FormattingEnabled = true;
            this.comboBox_CallType.Location = new Point(6, 0xd0);
            this.comboBox_CallType.Name = "comboBox_CallType";
            this.comboBox_CallType.Size = new Size(0x33, 0x17);
            this.comboBox_CallType.TabIndex = 13;
            this.comboBox_CallTable.Font = new Font("SimSun", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboBox_CallTable.FormattingEnabled = true;
            this.comboBox_CallTable.Location = new Point(4, 0xb3);
            this.comboBox_CallTable.Name = "comboBox_CallTable";
            this.comboBox_CallTable.Size = new Size(0x33, 0x17);
            this.comboBox_CallTable.TabIndex = 12;
            this.comboBox_SetKeyTwo.FormattingEnabled = true;
            this.comboBox_SetKeyTwo.Items.AddRange(new object[] { "无", "无" });
            this.comboBox_SetKeyTwo.Location = new Point(0x1be, 0x117);
            this.comboBox_SetKeyTwo.Name = "comboBox_SetKeyTwo";
            this.comboBox_SetKeyTwo.Size = new Size(0x52, 0x14);
            this.comboBox_SetKeyTwo.TabIndex = 10;
            this.label_SetKeyTwo.Location = new Point(0x15c, 0x11b);
            this.label_SetKeyTwo.Name = "label_SetKeyTwo";
            this.label_SetKeyTwo.Size = new Size(0x5f, 12);
            this.label_SetKeyTwo.TabIndex = 9;
            this.label_SetKeyTwo.Text = "预设信道2：";
            this.label_SetKeyTwo.TextAlign = ContentAlignment.MiddleRight;
            this.comboBox_CallMode.Font = new Font("SimSun", 11f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.comboBox_CallMode.FormattingEnabled = true;
            this.comboBox_CallMode.Location = new Point(3, 150);
            this.comboBox_CallMode.Name = "comboBox_CallMode";
            this.comboBox_CallMode.Size = new Size(0x33, 0x17);
            this.comboBox_CallMode.TabIndex = 1;
            this.label_OneTouch.AutoSize = true;
            this.label_OneTouch.Location = new Point(0x11, 0x76);
            this.label_OneTouch.Name = "label_OneTouch";
            this.label_OneTouch.Size = new Size(0x41, 12);
            this.label_OneTouch.TabIndex = 8;
            this.label_OneTouch.Text = "一键呼叫：";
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
            this.groupBox_ShortPress.Location = new Point(0x15, 7);
            this.groupBox_ShortPress.Name = "groupBox_ShortPress";
            this.groupBox_ShortPress.Size = new Size(0xee, 0x65);
            this.groupBox_ShortPress.TabIndex = 6;
            this.groupBox_ShortPress.TabStop = false;
            this.groupBox_ShortPress.Text = "短按键";
            this.comboBox_SPC.FormattingEnabled = true;
            this.comboBox_SPC.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "背光灯", "录音键", "回放键", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", 
                "ESCAlert 键", "信道号播报键", "Home信道键", "预设信道键 1", "预设信道键 2"
             });
            this.comboBox_SPC.Location = new Point(0x41, 0xa1);
            this.comboBox_SPC.Name = "comboBox_SPC";
            this.comboBox_SPC.Size = new Size(0xa1, 0x14);
            this.comboBox_SPC.TabIndex = 9;
            this.comboBox_SPB.FormattingEnabled = true;
            this.comboBox_SPB.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "背光灯", "录音键", "回放键", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", 
                "ESCAlert 键", "信道号播报键", "Home信道键", "预设信道键 1", "预设信道键 2"
             });
            this.comboBox_SPB.Location = new Point(0x41, 0x83);
            this.comboBox_SPB.Name = "comboBox_SPB";
            this.comboBox_SPB.Size = new Size(0xa1, 0x14);
            this.comboBox_SPB.TabIndex = 8;
            this.comboBox_SPSB2.FormattingEnabled = true;
            this.comboBox_SPSB2.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", "ESCAlert 键", "信道号播报键"
             });
            this.comboBox_SPSB2.Location = new Point(0x41, 0x47);
            this.comboBox_SPSB2.Name = "comboBox_SPSB2";
            this.comboBox_SPSB2.Size = new Size(0xa1, 0x14);
            this.comboBox_SPSB2.TabIndex = 7;
            this.comboBox_SPA.FormattingEnabled = true;
            this.comboBox_SPA.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "背光灯", "录音键", "回放键", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", 
                "ESCAlert 键", "信道号播报键", "Home信道键", "预设信道键 1", "预设信道键 2"
             });
            this.comboBox_SPA.Location = new Point(0x41, 0x65);
            this.comboBox_SPA.Name = "comboBox_SPA";
            this.comboBox_SPA.Size = new Size(0xa1, 0x14);
            this.comboBox_SPA.TabIndex = 6;
            this.comboBox_SPSB1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SPSB1.FormattingEnabled = true;
            this.comboBox_SPSB1.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", "ESCAlert 键", "信道号播报键"
             });
            this.comboBox_SPSB1.Location = new Point(0x41, 0x29);
            this.comboBox_SPSB1.Name = "comboBox_SPSB1";
            this.comboBox_SPSB1.Size = new Size(0xa1, 0x14);
            this.comboBox_SPSB1.TabIndex = 5;
            this.label_SPC.Location = new Point(0x1c, 0xa6);
            this.label_SPC.Name = "label_SPC";
            this.label_SPC.Size = new Size(0x29, 12);
            this.label_SPC.TabIndex = 4;
            this.label_SPC.Text = "C 键：";
            this.label_SPC.TextAlign = ContentAlignment.MiddleRight;
            this.label_SPB.Location = new Point(0x1c, 0x88);
            this.label_SPB.Name = "label_SPB";
            this.label_SPB.Size = new Size(0x29, 12);
            this.label_SPB.TabIndex = 3;
            this.label_SPB.Text = "B 键：";
            this.label_SPB.TextAlign = ContentAlignment.MiddleRight;
            this.label_SPA.Location = new Point(0x1c, 0x6a);
            this.label_SPA.Name = "label_SPA";
            this.label_SPA.Size = new Size(0x29, 12);
            this.label_SPA.TabIndex = 2;
            this.label_SPA.Text = "A 键：";
            this.label_SPA.TextAlign = ContentAlignment.MiddleRight;
            this.label_SPSB2.Location = new Point(6, 0x45);
            this.label_SPSB2.Name = "label_SPSB2";
            this.label_SPSB2.Size = new Size(0x3a, 0x10);
            this.label_SPSB2.TabIndex = 1;
            this.label_SPSB2.Text = "SB2 键：";
            this.label_SPSB2.TextAlign = ContentAlignment.MiddleRight;
            this.label_SPSB1.Location = new Point(6, 40);
            this.label_SPSB1.Name = "label_SPSB1";
            this.label_SPSB1.Size = new Size(0x3a, 0x10);
            this.label_SPSB1.TabIndex = 0;
            this.label_SPSB1.Text = "SB1 键：";
            this.label_SPSB1.TextAlign = ContentAlignment.MiddleRight;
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
            this.groupBox_LongPress.Location = new Point(0x14d, 7);
            this.groupBox_LongPress.Name = "groupBox_LongPress";
            this.groupBox_LongPress.Size = new Size(0xee, 0x63);
            this.groupBox_LongPress.TabIndex = 7;
            this.groupBox_LongPress.TabStop = false;
            this.groupBox_LongPress.Text = "长按键";
            this.comboBox_LongKeyTime.FormattingEnabled = true;
            this.comboBox_LongKeyTime.Items.AddRange(new object[] { "1.0", "1.5", "2.0", "2.5", "3.0" });
            this.comboBox_LongKeyTime.Location = new Point(0x9f, 11);
            this.comboBox_LongKeyTime.Name = "comboBox_LongKeyTime";
            this.comboBox_LongKeyTime.Size = new Size(0x3e, 0x14);
            this.comboBox_LongKeyTime.TabIndex = 0x15;
            this.label_LongKTime.Location = new Point(13, 11);
            this.label_LongKTime.Name = "label_LongKTime";
            this.label_LongKTime.Size = new Size(0x91, 0x10);
            this.label_LongKTime.TabIndex = 20;
            this.label_LongKTime.Text = "长按键时间[s]：";
            this.label_LongKTime.TextAlign = ContentAlignment.MiddleRight;
            this.comboBox_LPC.FormattingEnabled = true;
            this.comboBox_LPC.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "背光灯", "录音键", "回放键", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", 
                "ESCAlert 键", "信道号播报键", "Home信道键", "预设信道键 1", "预设信道键 2"
             });
            this.comboBox_LPC.Location = new Point(0x44, 0xa1);
            this.comboBox_LPC.Name = "comboBox_LPC";
            this.comboBox_LPC.Size = new Size(0x99, 0x14);
            this.comboBox_LPC.TabIndex = 0x13;
            this.comboBox_LPB.FormattingEnabled = true;
            this.comboBox_LPB.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "背光灯", "录音键", "回放键", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", 
                "ESCAlert 键", "信道号播报键", "Home信道键", "预设信道键 1", "预设信道键 2"
             });
            this.comboBox_LPB.Location = new Point(0x44, 0x83);
            this.comboBox_LPB.Name = "comboBox_LPB";
            this.comboBox_LPB.Size = new Size(0x99, 0x14);
            this.comboBox_LPB.TabIndex = 0x12;
            this.comboBox_LPSB2.FormattingEnabled = true;
            this.comboBox_LPSB2.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", "ESCAlert 键", "信道号播报键"
             });
            this.comboBox_LPSB2.Location = new Point(0x44, 0x47);
            this.comboBox_LPSB2.Name = "comboBox_LPSB2";
            this.comboBox_LPSB2.Size = new Size(0x99, 0x14);
            this.comboBox_LPSB2.TabIndex = 0x11;
            this.comboBox_LPA.FormattingEnabled = true;
            this.comboBox_LPA.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "背光灯", "录音键", "回放键", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", 
                "ESCAlert 键", "信道号播报键", "Home信道键", "预设信道键 1", "预设信道键 2"
             });
            this.comboBox_LPA.Location = new Point(0x44, 0x65);
            this.comboBox_LPA.Name = "comboBox_LPA";
            this.comboBox_LPA.Size = new Size(0x99, 0x14);
            this.comboBox_LPA.TabIndex = 0x10;
            this.comboBox_LPSB1.FormattingEnabled = true;
            this.comboBox_LPSB1.Items.AddRange(new object[] { 
                "无", "监听键", "功率级别调整", "信道类型", "一键呼叫 1", "一键呼叫 2", "一键呼叫 3", "一键呼叫 4", "一键呼叫 5", "一键呼叫 6", 
                "扫描键", "脱网", "区域键", "扫描信道临时删除键", "电池电量指示键", "混合扫描键", "混合模式开关", "ESCAlert 键", "信道号播报键"
             });
            this.comboBox_LPSB1.Location = new Point(0x44, 0x29);
            this.comboBox_LPSB1.Name = "comboBox_LPSB1";
            this.comboBox_LPSB1.Size = new Size(0x99, 0x14);
            this.comboBox_LPSB1.TabIndex = 15;
            this.label_LPC.Location = new Point(0x1f, 0xa6);
            this.label_LPC.Name = "label_LPC";
            this.label_LPC.Size = new Size(0x29, 12);
            this.label_LPC.TabIndex = 14;
            this.label_LPC.Text = "C 键：";
            this.label_LPC.TextAlign = ContentAlignment.MiddleRight;
            this.label_LPB.Location = new Point(0x1f, 0x88);
            this.label_LPB.Name = "label_LPB";
            this.label_LPB.Size = new Size(0x29, 12);
            this.label_LPB.TabIndex = 13;
            this.label_LPB.Text = "B 键：";
            this.label_LPB.TextAlign = ContentAlignment.MiddleRight;
            this.label_LPA.Location = new Point(0x1f, 0x6a);
            this.label_LPA.Name = "label_LPA";
            this.label_LPA.Size = new Size(0x29, 12);
            this.label_LPA.TabIndex = 12;
            this.label_LPA.Text = "A 键：";
            this.label_LPA.TextAlign = ContentAlignment.MiddleRight;
            this.label_LPSB2.Location = new Point(12, 0x45);
            this.label_LPSB2.Name = "label_LPSB2";
            this.label_LPSB2.Size = new Size(0x36, 0x10);
            this.label_LPSB2.TabIndex = 11;
            this.label_LPSB2.Text = "SB2 键：";
            this.label_LPSB2.TextAlign = ContentAlignment.MiddleRight;
            this.label_LPSB1.Location = new Point(9, 40);
            this.label_LPSB1.Name = "label_LPSB1";
            this.label_LPSB1.Size = new Size(0x39, 0x10);
            this.label_LPSB1.TabIndex = 10;
            this.label_LPSB1.Text = "SB1 键：";
            this.label_LPSB1.TextAlign = ContentAlignment.MiddleRight;
            this.dataGridView_OneKeySet.AllowUserToAddRows = false;
            this.dataGridView_OneKeySet.AllowUserToDeleteRows = false;
            this.dataGridView_OneKeySet.AllowUserToOrderColumns = true;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_OneKeySet.AlternatingRowsDefaultCellStyle = style;
            this.dataGridView_OneKeySet.BackgroundColor = SystemColors.Control;
            this.dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OneKeySet.Location = new Point(0x13, 0x8a);
            this.dataGridView_OneKeySet.Name = "dataGridView_OneKeySet";
            this.dataGridView_OneKeySet.RowTemplate.Height = 0x17;
            this.dataGridView_OneKeySet.Size = new Size(0x260, 0x88);
            this.dataGridView_OneKeySet.TabIndex = 0;
            this.comboBox_HomeKey.FormattingEnabled = true;
            this.comboBox_HomeKey.Items.AddRange(new object[] { "Home信道键", "预设信道键 1", "预设信道键 2" });
            this.comboBox_HomeKey.Location = new Point(0x55, 0x117);
            this.comboBox_HomeKey.Name = "comboBox_HomeKey";
            this.comboBox_HomeKey.Size = new Size(0x52, 0x14);
            this.comboBox_HomeKey.TabIndex = 4;
            this.label_HomeKey.Location = new Point(2, 0x11b);
            this.label_HomeKey.Name = "label_HomeKey";
            this.label_HomeKey.Size = new Size(0x55, 15);
            this.label_HomeKey.TabIndex = 1;
            this.label_HomeKey.Text = "Home信道：";
            this.label_HomeKey.TextAlign = ContentAlignment.MiddleRight;
            this.label_SetKeyOne.Location = new Point(170, 0x11b);
            this.label_SetKeyOne.Name = "label_SetKeyOne";
            this.label_SetKeyOne.Size = new Size(0x5f, 12);
            this.label_SetKeyOne.TabIndex = 2;
            this.label_SetKeyOne.Text = "预设信道1：";
            this.label_SetKeyOne.TextAlign = ContentAlignment.MiddleRight;
            this.comboBox_SetKeyOne.FormattingEnabled = true;
            this.comboBox_SetKeyOne.Items.AddRange(new object[] { "无", "无" });
            this.comboBox_SetKeyOne.Location = new Point(0x109, 0x117);
        }
    }
}
