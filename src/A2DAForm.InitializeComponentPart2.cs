/*
 * Places the settings panels' controls and fills their choice lists, captions, grid styles and
 * field limits.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using SyveTro;
using System.Data.SQLite;

namespace SyveTro
{
	public partial class A2DAForm : Form
	{
        /// <summary>
        /// Builds three cell styles first, then attaches one to the outbox grid's cells and two to
        /// the contact grid's headers and cells.
        /// </summary>
        private void InitializeComponentPart2()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			//
			// comboBox_ACKRetriesTimes
			//
			this.comboBox_ACKRetriesTimes.Items.AddRange(new object[] {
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
                "10"});
			this.comboBox_ACKRetriesTimes.Location = new System.Drawing.Point(168, 287);
			this.comboBox_ACKRetriesTimes.Name = "comboBox_ACKRetriesTimes";
			this.comboBox_ACKRetriesTimes.Size = new System.Drawing.Size(100, 20);
			this.comboBox_ACKRetriesTimes.TabIndex = 26;
			//
			// label_VoiceDelTime
			//
			this.label_VoiceDelTime.Location = new System.Drawing.Point(55, 138);
			this.label_VoiceDelTime.Name = "label_VoiceDelTime";
			this.label_VoiceDelTime.Size = new System.Drawing.Size(113, 12);
			this.label_VoiceDelTime.TabIndex = 10;
			this.label_VoiceDelTime.Text = "话音延迟时间[ms]：";
			this.label_VoiceDelTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// comboBox_ACKWaitTime
			//
			this.comboBox_ACKWaitTime.FormattingEnabled = true;
			this.comboBox_ACKWaitTime.Items.AddRange(new object[] {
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
                "10"});
			this.comboBox_ACKWaitTime.Location = new System.Drawing.Point(168, 257);
			this.comboBox_ACKWaitTime.Name = "comboBox_ACKWaitTime";
			this.comboBox_ACKWaitTime.Size = new System.Drawing.Size(100, 20);
			this.comboBox_ACKWaitTime.TabIndex = 25;
			//
			// label_PrivateCallTime
			//
			this.label_PrivateCallTime.Location = new System.Drawing.Point(19, 198);
			this.label_PrivateCallTime.Name = "label_PrivateCallTime";
			this.label_PrivateCallTime.Size = new System.Drawing.Size(149, 16);
			this.label_PrivateCallTime.TabIndex = 11;
			this.label_PrivateCallTime.Text = "个呼保持时间[s]：";
			this.label_PrivateCallTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// comboBox_MixModelTime
			//
			this.comboBox_MixModelTime.FormattingEnabled = true;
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
			//
			// label_ACKWaitTime
			//
			this.label_ACKWaitTime.Location = new System.Drawing.Point(37, 258);
			this.label_ACKWaitTime.Name = "label_ACKWaitTime";
			this.label_ACKWaitTime.Size = new System.Drawing.Size(131, 12);
			this.label_ACKWaitTime.TabIndex = 12;
			this.label_ACKWaitTime.Text = "通讯确认等待时间[s]：";
			this.label_ACKWaitTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// comboBox_PrivateCallTime
			//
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
			//
			// label_ACKReplyTime
			//
			this.label_ACKReplyTime.Location = new System.Drawing.Point(268, 17);
			this.label_ACKReplyTime.Name = "label_ACKReplyTime";
			this.label_ACKReplyTime.Size = new System.Drawing.Size(155, 12);
			this.label_ACKReplyTime.TabIndex = 13;
			this.label_ACKReplyTime.Text = "通讯确认回复延迟时间[s]：";
			this.label_ACKReplyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// comboBox_GroupCallTime
			//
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
			//
			// label_WakeupHead
			//
			this.label_WakeupHead.Location = new System.Drawing.Point(283, 108);
			this.label_WakeupHead.Name = "label_WakeupHead";
			this.label_WakeupHead.Size = new System.Drawing.Size(140, 16);
			this.label_WakeupHead.TabIndex = 14;
			this.label_WakeupHead.Text = "唤醒头[个]：";
			this.label_WakeupHead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// comboBox_VoiceDelTime
			//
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
			//
			// label_StunType
			//
			this.label_StunType.Location = new System.Drawing.Point(303, 78);
			this.label_StunType.Name = "label_StunType";
			this.label_StunType.Size = new System.Drawing.Size(120, 16);
			this.label_StunType.TabIndex = 15;
			this.label_StunType.Text = "遥毙类型：";
			this.label_StunType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// comboBox_PreambleTime
			//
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
			//
			// label_VocodeType
			//
			this.label_VocodeType.Location = new System.Drawing.Point(325, 168);
			this.label_VocodeType.Name = "label_VocodeType";
			this.label_VocodeType.Size = new System.Drawing.Size(98, 16);
			this.label_VocodeType.TabIndex = 16;
			this.label_VocodeType.Text = "声码器类型：";
			this.label_VocodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// textBox_RadioID
			//
			this.textBox_RadioID.Location = new System.Drawing.Point(168, 47);
			this.textBox_RadioID.MaxLength = 7;
			this.textBox_RadioID.Name = "textBox_RadioID";
			this.textBox_RadioID.Size = new System.Drawing.Size(100, 21);
			this.textBox_RadioID.TabIndex = 19;
			//
			// textBox_RadioAlias
			//
			this.textBox_RadioAlias.Location = new System.Drawing.Point(168, 17);
			this.textBox_RadioAlias.MaxLength = 16;
			this.textBox_RadioAlias.Name = "textBox_RadioAlias";
			this.textBox_RadioAlias.Size = new System.Drawing.Size(100, 21);
			this.textBox_RadioAlias.TabIndex = 17;
			//
			// textBox_AllCallID
			//
			this.textBox_AllCallID.Location = new System.Drawing.Point(168, 77);
			this.textBox_AllCallID.MaxLength = 7;
			this.textBox_AllCallID.Name = "textBox_AllCallID";
			this.textBox_AllCallID.Size = new System.Drawing.Size(100, 21);
			this.textBox_AllCallID.TabIndex = 18;
			//
			// panel_SMSSetting
			//
			this.panel_SMSSetting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
			this.checkBox_inboxclear.Location = new System.Drawing.Point(A2DA_CUSTOM_CTCSS_125, 411);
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
			this.button_SMSAdd.Location = new System.Drawing.Point(A2DA_CUSTOM_CTCSS_125, 191);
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
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_OutBox.DefaultCellStyle = dataGridViewCellStyle1;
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
			this.panel_RecGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
			this.button_RxGroAdd.Location = new System.Drawing.Point(194, A2DA_CUSTOM_CTCSS_124);
			this.button_RxGroAdd.Name = "button_RxGroAdd";
			this.button_RxGroAdd.Size = new System.Drawing.Size(102, 34);
			this.button_RxGroAdd.TabIndex = 4;
			this.button_RxGroAdd.Text = "添加>>[&A]";
			this.button_RxGroAdd.UseVisualStyleBackColor = true;
			//
			// panel_UserDefDPL
			//
			this.panel_UserDefDPL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
			this.panel_DigitalContact.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView_DigitalContact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_DigitalContact.DefaultCellStyle = dataGridViewCellStyle3;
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
			this.panel_UserDefPL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
			this.panel_RadioInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
			this.textBox_ModelName.Size = new System.Drawing.Size(238, 21);
			this.textBox_ModelName.TabIndex = 11;
			//
			// panel_BPToneLed
			//
			this.panel_BPToneLed.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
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
			this.checkBox_BatLowLed.Location = new System.Drawing.Point(12, 128);
			this.checkBox_BatLowLed.Name = "checkBox_BatLowLed";
			this.checkBox_BatLowLed.Size = new System.Drawing.Size(120, 16);
			this.checkBox_BatLowLed.TabIndex = 4;
			this.checkBox_BatLowLed.Text = "低电压电量指示灯";
			this.checkBox_BatLowLed.UseVisualStyleBackColor = true;
			//
			// checkBox_ScanLed
			//
			this.checkBox_ScanLed.AutoSize = true;
			this.checkBox_ScanLed.Location = new System.Drawing.Point(12, 102);
			this.checkBox_ScanLed.Name = "checkBox_ScanLed";
			this.checkBox_ScanLed.Size = new System.Drawing.Size(108, 16);
			this.checkBox_ScanLed.TabIndex = 3;
			this.checkBox_ScanLed.Text = "扫描状态指示灯";
			this.checkBox_ScanLed.UseVisualStyleBackColor = true;
			//
			// checkBox_RxLed
			//
			this.checkBox_RxLed.AutoSize = true;
			this.checkBox_RxLed.Location = new System.Drawing.Point(12, 77);
			this.checkBox_RxLed.Name = "checkBox_RxLed";
			this.checkBox_RxLed.Size = new System.Drawing.Size(84, 16);
			this.checkBox_RxLed.TabIndex = 2;
			this.checkBox_RxLed.Text = "接收指示灯";
			this.checkBox_RxLed.UseVisualStyleBackColor = true;
			//
			// checkBox_TxLed
			//
			this.checkBox_TxLed.AutoSize = true;
			this.checkBox_TxLed.Location = new System.Drawing.Point(12, 51);
			this.checkBox_TxLed.Name = "checkBox_TxLed";
			this.checkBox_TxLed.Size = new System.Drawing.Size(84, 16);
			this.checkBox_TxLed.TabIndex = 1;
			this.checkBox_TxLed.Text = "发射指示灯";
			this.checkBox_TxLed.UseVisualStyleBackColor = true;
			//
			// checkBox_AllLed
			//
			this.checkBox_AllLed.AutoSize = true;
			this.checkBox_AllLed.Location = new System.Drawing.Point(12, 25);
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
			this.comboBox_ToneModel.TabIndex = 12;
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
			this.comboBox_VoicePrompt.TabIndex = 11;
			//
			// label_ToneModel
			//
			this.label_ToneModel.Location = new System.Drawing.Point(9, 161);
			this.label_ToneModel.Name = "label_ToneModel";
			this.label_ToneModel.Size = new System.Drawing.Size(107, 14);
			this.label_ToneModel.TabIndex = 10;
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
        }
	}
}
