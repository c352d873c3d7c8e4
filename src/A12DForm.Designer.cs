using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
	public partial class A12DForm : Form
	{
		private void A12D_CFBasicSet_RegistEvent()
		{
			textBox_RadioAlias.KeyPress += textBox_RadioAlias_KeyPress;
			textBox_RadioAlias.Leave += textBox_RadioAlias_Leave;
			textBox_RadioAlias.TextChanged += textBox_RadioAlias_TextChanged;
			textBox_RadioID.KeyPress += textBox_RadioID_KeyPress;
			textBox_RadioID.KeyDown += textBox_RadioID_KeyDown;
			textBox_RadioID.Leave += textBox_RadioID_Leave;
			textBox_AllCallID.KeyPress += textBox_AllCallID_KeyPress;
			textBox_AllCallID.KeyDown += textBox_AllCallID_KeyDown;
			textBox_AllCallID.Leave += textBox_AllCallID_Leave;
			comboBox_PreambleTime.SelectedIndexChanged += comboBox_PreambleTime_SelectedIndexChanged;
			comboBox_PreambleTime.KeyDown += comboBox_PreambleTime_KeyDown;
			comboBox_PreambleTime.KeyPress += comboBox_PreambleTime_KeyPress;
			comboBox_VoiceDelTime.SelectedIndexChanged += comboBox_VoiceDelTime_SelectedIndexChanged;
			comboBox_VoiceDelTime.KeyDown += comboBox_VoiceDelTime_KeyDown;
			comboBox_VoiceDelTime.KeyPress += comboBox_VoiceDelTime_KeyPress;
			comboBox_GroupCallTime.SelectedIndexChanged += comboBox_GroupCallTime_SelectedIndexChanged;
			comboBox_GroupCallTime.KeyDown += comboBox_GroupCallTime_KeyDown;
			comboBox_GroupCallTime.KeyPress += comboBox_GroupCallTime_KeyPress;
			comboBox_PrivateCallTime.SelectedIndexChanged += comboBox_PrivateCallTime_SelectedIndexChanged;
			comboBox_PrivateCallTime.KeyDown += comboBox_PrivateCallTime_KeyDown;
			comboBox_PrivateCallTime.KeyPress += comboBox_PrivateCallTime_KeyPress;
			comboBox_MixModelTime.SelectedIndexChanged += comboBox_MixModelTime_SelectedIndexChanged;
			comboBox_MixModelTime.KeyDown += comboBox_MixModelTime_KeyDown;
			comboBox_MixModelTime.KeyPress += comboBox_MixModelTime_KeyPress;
			comboBox_ACKWaitTime.SelectedIndexChanged += comboBox_ACKWaitTime_SelectedIndexChanged;
			comboBox_ACKWaitTime.KeyDown += comboBox_ACKWaitTime_KeyDown;
			comboBox_ACKWaitTime.KeyPress += comboBox_ACKWaitTime_KeyPress;
			comboBox_ACKRetriesTimes.SelectedIndexChanged += comboBox_ACKRetriesTimes_SelectedIndexChanged;
			comboBox_ACKRetriesTimes.KeyDown += comboBox_ACKRetriesTimes_KeyDown;
			comboBox_ACKRetriesTimes.KeyPress += comboBox_ACKRetriesTimes_KeyPress;
			comboBox_ACKReplyTime.SelectedIndexChanged += comboBox_ACKReplyTime_SelectedIndexChanged;
			comboBox_ACKReplyTime.KeyDown += comboBox_ACKReplyTime_KeyDown;
			comboBox_ACKReplyTime.KeyPress += comboBox_ACKReplyTime_KeyPress;
			comboBox_TxDelTime.SelectedIndexChanged += comboBox_TxDelTime_SelectedIndexChanged;
			comboBox_TxDelTime.KeyDown += comboBox_TxDelTime_KeyDown;
			comboBox_TxDelTime.KeyPress += comboBox_TxDelTime_KeyPress;
			comboBox_StunType.SelectedIndexChanged += comboBox_StunType_SelectedIndexChanged;
			comboBox_StunType.KeyDown += comboBox_StunType_KeyDown;
			comboBox_StunType.KeyPress += comboBox_StunType_KeyPress;
			comboBox_WakeupHead.SelectedIndexChanged += comboBox_WakeupHead_SelectedIndexChanged;
			comboBox_WakeupHead.KeyDown += comboBox_WakeupHead_KeyDown;
			comboBox_WakeupHead.KeyPress += comboBox_WakeupHead_KeyPress;
			comboBox_RepeatModel.SelectedIndexChanged += comboBox_RepeatModel_SelectedIndexChanged;
			comboBox_RepeatModel.KeyDown += comboBox_RepeatModel_KeyDown;
			comboBox_RepeatModel.KeyPress += comboBox_RepeatModel_KeyPress;
			comboBox_VocodeType.SelectedIndexChanged += comboBox_VocodeType_SelectedIndexChanged;
			comboBox_VocodeType.KeyDown += comboBox_VocodeType_KeyDown;
			comboBox_VocodeType.KeyPress += comboBox_VocodeType_KeyPress;
			comboBox_SMSData.SelectedIndexChanged += comboBox_SMSData_SelectedIndexChanged;
			comboBox_SMSData.KeyDown += comboBox_SMSData_KeyDown;
			comboBox_SMSData.KeyPress += comboBox_SMSData_KeyPress;
			checkBox_AllCallPermi.CheckedChanged += checkBox_AllCallPermi_CheckedChanged;
			checkBox_StunDecode.CheckedChanged += checkBox_StunDecode_CheckedChanged;
			checkBox_OACSU.CheckedChanged += checkBox_OACSU_CheckedChanged;
			checkBox_DisConnect.CheckedChanged += checkBox_DisConnect_CheckedChanged;
		}

		private void A12D_DigitalContact_RegistEvent()
		{
			dataGridView_DigitalContact.CellEnter += dataGridView_DigitalContact_CellEnter;
			dataGridView_DigitalContact.CellLeave += dataGridView_DigitalContact_CellLeave;
			dataGridView_DigitalContact.CellEndEdit += dataGridView_DigitalContact_CellEndEdit;
			dataGridView_DigitalContact.EditingControlShowing += dgvDetails_EditingControlShowing;
			comboBox_ContactType.SelectedIndexChanged += comboBox_ContactType_SelectedIndexChanged;
			comboBox_ContactType.KeyDown += comboBox_ContactType_KeyDown;
			comboBox_ContactType.KeyPress += comboBox_ContactType_KeyPress;
			button_ContactAdd.Click += button_ContactAdd_Click;
			button_ContactDel.Click += button_ContactDel_Click;
			button_ContactClear.Click += button_ContactClear_Click;
			comboBox_gCallPriority.SelectedIndexChanged += comboBox_gCallPriority_SelectedIndexChanged;
			comboBox_gCallPriority.KeyDown += comboBox_gCallPriority_KeyDown;
			comboBox_gCallPriority.KeyPress += comboBox_gCallPriority_KeyPress;
			dataGridView_DigitalContact.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
			dataGridView_DigitalContact.RowPrePaint += dataGridView_DigitalContact_RowPrePaint;
		}

		private void A12D_RXGRPList_RegistEvent()
		{
			comboBox_RxGroName.SelectedIndexChanged += comboBox_RxGroName_SelectedIndexChanged;
			comboBox_RxGroName.KeyDown += comboBox_RxGroName_KeyDown;
			comboBox_RxGroName.KeyPress += comboBox_RxGroName_KeyPress;
			button_RxGroAdd.Click += button_RxGroAdd_Click;
			button_RxGroRemove.Click += button_RxGroRemove_Click;
			button_RxListAdd.Click += button_RxListAdd_Click;
			button_RxListDel.Click += button_RxListDel_Click;
			button_RxListClear.Click += button_RxListClear_Click;
		}

		private void A12D_SMSSetting_RegistEvent()
		{
			dataGridView_OutBox.CellEndEdit += dataGridView_OutBox_CellEndEdit;
			dataGridView_OutBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
			dataGridView_OutBox.EditingControlShowing += dataGridView_OutBox_EditingControlShowing;
			button_SMSAdd.Click += button_SMSAdd_Click;
			button_SMSDelete.Click += button_SMSDelete_Click;
			button_SMSClear.Click += button_SMSClear_Click;
			dataGridView_InBox.RowPostPaint += dataGridView_OneKeySet_RowPostPaint;
			checkBox_inboxclear.CheckedChanged += checkBox_inboxclear_CheckedChanged;
		}

		private void A12D_ChInfo_RegistEvent()
		{
			textBox_CHName.KeyPress += textBox_CHName_KeyPress;
			textBox_CHName.Leave += textBox_CHName_Leave;
			textBox_RxFreq.KeyDown += textBox_RxFreq_KeyDown;
			textBox_RxFreq.KeyPress += textBox_RxFreq_KeyPress;
			textBox_RxFreq.TextChanged += textBox_RxFreq_TextChanged;
			textBox_RxFreq.Leave += textBox_RxFreq_Leave;
			textBox_TxFreq.KeyDown += textBox_TxFreq_KeyDown;
			textBox_TxFreq.KeyPress += textBox_TxFreq_KeyPress;
			textBox_TxFreq.TextChanged += textBox_TxFreq_TextChanged;
			textBox_TxFreq.Leave += textBox_TxFreq_Leave;
			comboBox_CHType.SelectedIndexChanged += comboBox_CHType_SelectedIndexChanged;
			comboBox_CHType.KeyDown += comboBox_CHType_KeyDown;
			comboBox_CHType.KeyPress += comboBox_CHType_KeyPress;
			comboBox_TxPW.SelectedIndexChanged += comboBox_TxPW_SelectedIndexChanged;
			comboBox_TxPW.KeyDown += comboBox_TxPW_KeyDown;
			comboBox_TxPW.KeyPress += comboBox_TxPW_KeyPress;
			comboBox_CHScanList.SelectedIndexChanged += comboBox_CHScanList_SelectedIndexChanged;
			comboBox_CHScanList.KeyDown += comboBox_CHScanList_KeyDown;
			comboBox_CHScanList.KeyPress += comboBox_CHScanList_KeyPress;
			checkBox_AutoSwitch.CheckedChanged += checkBox_AutoSwitch_CheckedChanged;
			checkBox_TalkAround.CheckedChanged += checkBox_TalkAround_CheckedChanged;
			checkBox_AutoScan.CheckedChanged += checkBox_AutoScan_CheckedChanged;
			comboBox_RxPL.SelectedIndexChanged += comboBox_RxPL_SelectedIndexChanged;
			comboBox_TxPL.SelectedIndexChanged += comboBox_TxPL_SelectedIndexChanged;
			textBox_UDef124.KeyPress += textBox_UDef124_KeyPress;
			textBox_UDef124.KeyDown += textBox_UDef124_KeyDown;
			textBox_UDef124.TextChanged += textBox_UDef124_TextChanged;
			textBox_UDef124.Leave += textBox_UDef124_Leave;
			textBox_UDef125.KeyPress += textBox_UDef125_KeyPress;
			textBox_UDef125.KeyDown += textBox_UDef125_KeyDown;
			textBox_UDef125.TextChanged += textBox_UDef125_TextChanged;
			textBox_UDef125.Leave += textBox_UDef125_Leave;
			textBox_UDef126.KeyPress += textBox_UDef126_KeyPress;
			textBox_UDef126.KeyDown += textBox_UDef126_KeyDown;
			textBox_UDef126.TextChanged += textBox_UDef126_TextChanged;
			textBox_UDef126.Leave += textBox_UDef126_Leave;
			textBox_UDef127.KeyPress += textBox_UDef127_KeyPress;
			textBox_UDef127.KeyDown += textBox_UDef127_KeyDown;
			textBox_UDef127.TextChanged += textBox_UDef127_TextChanged;
			textBox_UDef127.Leave += textBox_UDef127_Leave;
			textBox_UDef128.KeyPress += textBox_UDef128_KeyPress;
			textBox_UDef128.KeyDown += textBox_UDef128_KeyDown;
			textBox_UDef128.TextChanged += textBox_UDef128_TextChanged;
			textBox_UDef128.Leave += textBox_UDef128_Leave;
			textBox_UDef129.KeyPress += textBox_UDef129_KeyPress;
			textBox_UDef129.KeyDown += textBox_UDef129_KeyDown;
			textBox_UDef129.TextChanged += textBox_UDef129_TextChanged;
			textBox_UDef129.Leave += textBox_UDef129_Leave;
			comboBox_BandWidth.SelectedIndexChanged += comboBox_BandWidth_SelectedIndexChanged;
			comboBox_BandWidth.KeyDown += comboBox_BandWidth_KeyDown;
			comboBox_BandWidth.KeyPress += comboBox_BandWidth_KeyPress;
			comboBox_PTTID.SelectedIndexChanged += comboBox_PTTID_SelectedIndexChanged;
			comboBox_PTTID.KeyDown += comboBox_PTTID_KeyDown;
			comboBox_PTTID.KeyPress += comboBox_PTTID_KeyPress;
			comboBox_SquelchModel.SelectedIndexChanged += comboBox_SquelchModel_SelectedIndexChanged;
			comboBox_SquelchModel.KeyDown += comboBox_SquelchModel_KeyDown;
			comboBox_SquelchModel.KeyPress += comboBox_SquelchModel_KeyPress;
			comboBox_AnaLock.SelectedIndexChanged += comboBox_AnaLock_SelectedIndexChanged;
			comboBox_AnaLock.KeyDown += comboBox_AnaLock_KeyDown;
			comboBox_AnaLock.KeyPress += comboBox_AnaLock_KeyPress;
			comboBox_TxName.SelectedIndexChanged += comboBox_TxName_SelectedIndexChanged;
			comboBox_TxName.KeyDown += comboBox_TxName_KeyDown;
			comboBox_TxName.KeyPress += comboBox_TxName_KeyPress;
			comboBox_TxName.DrawItem += comboBox_TxName_DrawItem;
			comboBox_CHRxGroList.SelectedIndexChanged += comboBox_CHRxGroList_SelectedIndexChanged;
			comboBox_CHRxGroList.KeyDown += comboBox_CHRxGroList_KeyDown;
			comboBox_CHRxGroList.KeyPress += comboBox_CHRxGroList_KeyPress;
			comboBox_RxColourCode.SelectedIndexChanged += comboBox_RxColourCode_SelectedIndexChanged;
			comboBox_RxColourCode.KeyDown += comboBox_RxColourCode_KeyDown;
			comboBox_RxColourCode.KeyPress += comboBox_RxColourCode_KeyPress;
			comboBox_TxColourCode.SelectedIndexChanged += comboBox_TxColourCode_SelectedIndexChanged;
			comboBox_TxColourCode.KeyDown += comboBox_TxColourCode_KeyDown;
			comboBox_TxColourCode.KeyPress += comboBox_TxColourCode_KeyPress;
			comboBox_DigLock.SelectedIndexChanged += comboBox_DigLock_SelectedIndexChanged;
			comboBox_DigLock.KeyDown += comboBox_DigLock_KeyDown;
			comboBox_DigLock.KeyPress += comboBox_DigLock_KeyPress;
		}

		private void FM2Init()
		{
			Width = 1000;
			Height = 700;
			panel_Show.Width = 800;
			panel_Show.Height = 515;
			label_TreeName.Width = 760;
			label_TreeName.Height = 38;
			label_TreeName.Location = new Point(Tree_ChannelInfo, 8);

			panel_Show.BorderStyle = BorderStyle.None;
			treeView1.CheckBoxes = true;
			treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;

			textBox_RadioAlias.MaxLength = 16;
			textBox_RadioID.MaxLength = 7;
			textBox_AllCallID.MaxLength = 7;
			textBox_CHName.MaxLength = 8;
			textBox_RxFreq.MaxLength = Tree_ChannelInfo;
			textBox_TxFreq.MaxLength = Tree_ChannelInfo;
			textBox_FMID.Visible = false;
			textBox_CodePlugPWd.ShortcutsEnabled = false;
			textBox_VerifyPWd.ShortcutsEnabled = false;
			textBox_VoxDelayTime.ShortcutsEnabled = false;
			textBox_RadioID.ShortcutsEnabled = false;
			textBox_AllCallID.ShortcutsEnabled = false;
			HideItem();
			label_TreeName.Text = "对讲机信息";
			panels = new Panel[PANEL_MAX_NUM];
			panels[1] = panel_RadioInfo;
			panels[2] = panel_BasicPara;
			panels[3] = panel_BPToneLed;
			panels[4] = panel_Scan;
			panels[5] = panel_ProgKey;
			panels[6] = panel_CFBasicSetting;
			panels[7] = panel_DigitalContact;
			panels[8] = panel_RecGroup;
			panels[9] = panel_SMSSetting;
			panels[Tree_ChannelInfo] = panel_ChanInfo;
			panels[Tree_UserDefPL] = panel_UserDefPL;
			panels[Tree_UserDefDPL] = panel_UserDefDPL;
			for (int i = 1; i < PANEL_MAX_NUM; i++)
			{
				panels[i].BorderStyle = BorderStyle.None;
				panels[i].Location = new Point(80, 0);
				panels[i].BackColor = Color.White;
				panels[i].Visible = false;
				panels[1].Visible = true;
				COM_AttDef(i);
			}
			panels[1].Location = new Point(200, 0);
			panels[3].Location = new Point(160, 0);
			panels[4].Location = new Point(170, 0);
			panels[5].Location = new Point(90, 0);
			panels[8].Location = new Point(160, 0);
			panels[Tree_UserDefPL].Location = new Point(280, 0);
			panels[Tree_UserDefDPL].Location = new Point(280, 0);
			A12D_LanguageSel();
			A12D_Com_Items_Updata();
			A12D_OneKeySet_InitComponent();
			A12D_DigitalContact_InitComponent();
			A12D_CFSMS_InitComponent();
		}

		private void HideItem()
		{
			label_PTTID.Visible = false;
			comboBox_PTTID.Visible = false;
			label_Analock.Top = label_SquelchModel.Top;
			comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
			label_SquelchModel.Top = label_PTTID.Top;
			comboBox_SquelchModel.Top = comboBox_PTTID.Top;
		}

		private void COM_AttDef(int i)
		{
			Font font = new Font("宋体", 10f);
			foreach (Control control in panels[i].Controls)
			{
				if (control is ComboBox && control.Name != "comboBox_CallMode" && control.Name != "comboBox_CallTable" && control.Name != "comboBox_CallType" && control.Name != "comboBox_SMS" && control.Name != "comboBox_ContactType" && control.Name != "comboBox_gCallPriority")
				{
					ComboBox comboBox = control as ComboBox;
					comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox.Font = font;
				}
			}
			foreach (Control control2 in groupBox_Tone.Controls)
			{
				if (control2 is ComboBox)
				{
					ComboBox comboBox2 = control2 as ComboBox;
					comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox2.Font = font;
				}
			}
			foreach (Control control3 in groupBox_ShortPress.Controls)
			{
				if (control3 is ComboBox)
				{
					ComboBox comboBox3 = control3 as ComboBox;
					comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox3.Font = font;
				}
			}
			foreach (Control control4 in groupBox_LongPress.Controls)
			{
				if (control4 is ComboBox)
				{
					ComboBox comboBox4 = control4 as ComboBox;
					comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox4.Font = font;
				}
			}
			foreach (Control control5 in groupBox_GeneralData.Controls)
			{
				if (control5 is ComboBox)
				{
					ComboBox comboBox5 = control5 as ComboBox;
					comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox5.Font = font;
				}
			}
			foreach (Control control6 in groupBox_AnalogData.Controls)
			{
				if (control6 is ComboBox)
				{
					ComboBox comboBox6 = control6 as ComboBox;
					comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox6.Font = font;
				}
			}
			foreach (Control control7 in groupBox_DigitalData.Controls)
			{
				if (control7 is ComboBox)
				{
					ComboBox comboBox7 = control7 as ComboBox;
					comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
					comboBox7.Font = font;
				}
			}
		}

		public void A12D_ZoneUIDis()
		{
			int num = 0;
			while (num < treeView1.Nodes.Count && !(treeView1.Nodes[num].Name == CHInfo))
			{
				num++;
			}
			if (num < treeView1.Nodes.Count)
			{
				TreeNode firstNode = treeView1.Nodes[num].FirstNode;
				switch (A12D_BasicPara.int_WorkZone)
				{
				case 0:
				{
					num = 0;
					while (num < firstNode.Nodes.Count)
					{
						if (firstNode.Nodes[num].Name == "Zone1" && !firstNode.Nodes[num].Checked)
						{
							firstNode.Nodes[num].Checked = true;
						}
						else if (firstNode.Nodes[num].Name != "Zone1" && firstNode.Nodes[num].Checked)
						{
							firstNode.Nodes[num].Checked = false;
						}
						num++;
					}
					break;
				}
				case 1:
				{
					num = 0;
					while (num < firstNode.Nodes.Count)
					{
						if (firstNode.Nodes[num].Name == "Zone2" && !firstNode.Nodes[num].Checked)
						{
							firstNode.Nodes[num].Checked = true;
						}
						else if (firstNode.Nodes[num].Name != "Zone2" && firstNode.Nodes[num].Checked)
						{
							firstNode.Nodes[num].Checked = false;
						}
						num++;
					}
					break;
				}
				case 2:
				{
					num = 0;
					while (num < firstNode.Nodes.Count)
					{
						if (firstNode.Nodes[num].Name == "AllZone" && !firstNode.Nodes[num].Checked)
						{
							firstNode.Nodes[num].Checked = true;
						}
						else if (firstNode.Nodes[num].Name != "AllZone" && firstNode.Nodes[num].Checked)
						{
							firstNode.Nodes[num].Checked = false;
						}
						num++;
					}
					break;
				}
				}
			}
		}
	}
}
