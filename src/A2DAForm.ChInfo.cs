/*
 * Builds the channel-information wiring and the form's overall layout. A2DA_ChInfo_RegistEvent
 * connects the channel controls to their handlers. FM2Init sizes the window, limits text lengths,
 * calls HideItem to hide unused rows and close the gaps they leave, and fills the shared panels
 * array, indexed by the TREE_CHANNEL values and the Tree_ constants. It then styles and places
 * each panel through COM_AttDef and finally calls the language, item-text and tab-page setup
 * methods. COM_AttDef turns the drop-downs of one panel, and of several group boxes, into
 * pick-only lists that share one font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /// <summary>
        /// 通道信息所有的事件，在FrmInit时调用
        /// </summary>
        private void A2DA_ChInfo_RegistEvent()
        {
            this.textBox_CHName.KeyPress += new KeyPressEventHandler(this.textBox_CHName_KeyPress);
            this.textBox_CHName.Leave += new System.EventHandler(this.textBox_CHName_Leave);

            // Both frequency boxes get all four events: KeyDown and KeyPress for keys, TextChanged
            // for every edit, and Leave when focus moves away. Their handlers therefore run both
            // while a value is typed and once more when the user leaves the box.
            this.textBox_RxFreq.KeyDown += new KeyEventHandler(this.textBox_RxFreq_KeyDown);
            this.textBox_RxFreq.KeyPress += new KeyPressEventHandler(this.textBox_RxFreq_KeyPress);
            this.textBox_RxFreq.TextChanged += new System.EventHandler(this.textBox_RxFreq_TextChanged);
            this.textBox_RxFreq.Leave += new System.EventHandler(this.textBox_RxFreq_Leave);

            this.textBox_TxFreq.KeyDown += new KeyEventHandler(this.textBox_TxFreq_KeyDown);
            this.textBox_TxFreq.KeyPress += new KeyPressEventHandler(this.textBox_TxFreq_KeyPress);
            this.textBox_TxFreq.TextChanged += new System.EventHandler(this.textBox_TxFreq_TextChanged);
            this.textBox_TxFreq.Leave += new System.EventHandler(this.textBox_TxFreq_Leave);

            this.comboBox_CHType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHType_SelectedIndexChanged);
            this.comboBox_CHType.KeyDown += new KeyEventHandler(comboBox_CHType_KeyDown);
            this.comboBox_CHType.KeyPress += new KeyPressEventHandler(this.comboBox_CHType_KeyPress);

            this.comboBox_TxPW.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPW_SelectedIndexChanged);
            this.comboBox_TxPW.KeyDown += new KeyEventHandler(comboBox_TxPW_KeyDown);
            this.comboBox_TxPW.KeyPress += new KeyPressEventHandler(this.comboBox_TxPW_KeyPress);

            this.comboBox_CHScanList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHScanList_SelectedIndexChanged);
            this.comboBox_CHScanList.KeyDown += new KeyEventHandler(comboBox_CHScanList_KeyDown);
            this.comboBox_CHScanList.KeyPress += new KeyPressEventHandler(this.comboBox_CHScanList_KeyPress);

            // These check boxes get CheckedChanged only, which also fires when code sets Checked.
            this.checkBox_AutoSwitch.CheckedChanged += new System.EventHandler(this.checkBox_AutoSwitch_CheckedChanged);
            this.checkBox_TalkAround.CheckedChanged += new System.EventHandler(this.checkBox_TalkAround_CheckedChanged);
            this.checkBox_AutoScan.CheckedChanged += new System.EventHandler(this.checkBox_AutoScan_CheckedChanged);

            // The two PL lists get a selection handler but, unlike the other drop-downs here, no
            // key handlers.
            this.comboBox_RxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxPL_SelectedIndexChanged);
            this.comboBox_TxPL.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxPL_SelectedIndexChanged);

            // The six UDef text boxes, 124 through 129, each get the same four events as the
            // frequency boxes.
            this.textBox_UDef124.KeyPress += new KeyPressEventHandler(this.textBox_UDef124_KeyPress);
            this.textBox_UDef124.KeyDown += new KeyEventHandler(this.textBox_UDef124_KeyDown);
            this.textBox_UDef124.TextChanged += new System.EventHandler(this.textBox_UDef124_TextChanged);
            this.textBox_UDef124.Leave += new System.EventHandler(this.textBox_UDef124_Leave);
            this.textBox_UDef125.KeyPress += new KeyPressEventHandler(this.textBox_UDef125_KeyPress);
            this.textBox_UDef125.KeyDown += new KeyEventHandler(this.textBox_UDef125_KeyDown);
            this.textBox_UDef125.TextChanged += new System.EventHandler(this.textBox_UDef125_TextChanged);
            this.textBox_UDef125.Leave += new System.EventHandler(this.textBox_UDef125_Leave);
            this.textBox_UDef126.KeyPress += new KeyPressEventHandler(this.textBox_UDef126_KeyPress);
            this.textBox_UDef126.KeyDown += new KeyEventHandler(this.textBox_UDef126_KeyDown);
            this.textBox_UDef126.TextChanged += new System.EventHandler(this.textBox_UDef126_TextChanged);
            this.textBox_UDef126.Leave += new System.EventHandler(this.textBox_UDef126_Leave);
            this.textBox_UDef127.KeyPress += new KeyPressEventHandler(this.textBox_UDef127_KeyPress);
            this.textBox_UDef127.KeyDown += new KeyEventHandler(this.textBox_UDef127_KeyDown);
            this.textBox_UDef127.TextChanged += new System.EventHandler(this.textBox_UDef127_TextChanged);
            this.textBox_UDef127.Leave += new System.EventHandler(this.textBox_UDef127_Leave);
            this.textBox_UDef128.KeyPress += new KeyPressEventHandler(this.textBox_UDef128_KeyPress);
            this.textBox_UDef128.KeyDown += new KeyEventHandler(this.textBox_UDef128_KeyDown);
            this.textBox_UDef128.TextChanged += new System.EventHandler(this.textBox_UDef128_TextChanged);
            this.textBox_UDef128.Leave += new System.EventHandler(this.textBox_UDef128_Leave);
            this.textBox_UDef129.KeyPress += new KeyPressEventHandler(this.textBox_UDef129_KeyPress);
            this.textBox_UDef129.KeyDown += new KeyEventHandler(this.textBox_UDef129_KeyDown);
            this.textBox_UDef129.TextChanged += new System.EventHandler(this.textBox_UDef129_TextChanged);
            this.textBox_UDef129.Leave += new System.EventHandler(this.textBox_UDef129_Leave);

            this.comboBox_BandWidth.SelectedIndexChanged += new System.EventHandler(this.comboBox_BandWidth_SelectedIndexChanged);
            this.comboBox_BandWidth.KeyDown += new KeyEventHandler(comboBox_BandWidth_KeyDown);
            this.comboBox_BandWidth.KeyPress += new KeyPressEventHandler(this.comboBox_BandWidth_KeyPress);

            this.comboBox_PTTID.SelectedIndexChanged += new System.EventHandler(this.comboBox_PTTID_SelectedIndexChanged);
            this.comboBox_PTTID.KeyDown += new KeyEventHandler(comboBox_PTTID_KeyDown);
            this.comboBox_PTTID.KeyPress += new KeyPressEventHandler(this.comboBox_PTTID_KeyPress);

            this.comboBox_SquelchModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_SquelchModel_SelectedIndexChanged);
            this.comboBox_SquelchModel.KeyDown += new KeyEventHandler(comboBox_SquelchModel_KeyDown);
            this.comboBox_SquelchModel.KeyPress += new KeyPressEventHandler(this.comboBox_SquelchModel_KeyPress);

            this.comboBox_AnaLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_AnaLock_SelectedIndexChanged);
            this.comboBox_AnaLock.KeyDown += new KeyEventHandler(comboBox_AnaLock_KeyDown);
            this.comboBox_AnaLock.KeyPress += new KeyPressEventHandler(this.comboBox_AnaLock_KeyPress);

            this.comboBox_TxName.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxName_SelectedIndexChanged);
            this.comboBox_TxName.KeyDown += new KeyEventHandler(comboBox_TxName_KeyDown);
            this.comboBox_TxName.KeyPress += new KeyPressEventHandler(this.comboBox_TxName_KeyPress);
            // DrawItem is raised only when the combo box's DrawMode is one of the owner-draw
            // modes. With the default Normal mode this handler never runs.
            this.comboBox_TxName.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_TxName_DrawItem);

            this.comboBox_CHRxGroList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CHRxGroList_SelectedIndexChanged);
            this.comboBox_CHRxGroList.KeyDown += new KeyEventHandler(comboBox_CHRxGroList_KeyDown);
            this.comboBox_CHRxGroList.KeyPress += new KeyPressEventHandler(this.comboBox_CHRxGroList_KeyPress);

            this.comboBox_RxColourCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_RxColourCode_SelectedIndexChanged);
            this.comboBox_RxColourCode.KeyDown += new KeyEventHandler(comboBox_RxColourCode_KeyDown);
            this.comboBox_RxColourCode.KeyPress += new KeyPressEventHandler(this.comboBox_RxColourCode_KeyPress);

            this.comboBox_TxColourCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_TxColourCode_SelectedIndexChanged);
            this.comboBox_TxColourCode.KeyDown += new KeyEventHandler(comboBox_TxColourCode_KeyDown);
            this.comboBox_TxColourCode.KeyPress += new KeyPressEventHandler(this.comboBox_TxColourCode_KeyPress);

            this.comboBox_DigLock.SelectedIndexChanged += new System.EventHandler(this.comboBox_DigLock_SelectedIndexChanged);
            this.comboBox_DigLock.KeyDown += new KeyEventHandler(comboBox_DigLock_KeyDown);
            this.comboBox_DigLock.KeyPress += new KeyPressEventHandler(this.comboBox_DigLock_KeyPress);
        }

        /// <summary>
        /// FrmInit初始化
        /// </summary>
        private void FM2Init()
        {
            // These are fixed pixel sizes for the window and the display panel. The heading label
            // sits at y 8, with Tree_ChannelInfo as its x coordinate.
            this.Width = 1000;
            this.Height = 700;
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            // In this method and in HideItem, Tree_ChannelInfo serves as a panel index, an x
            // position, a text-box length limit and a layout gap. Changing its value changes all
            // four at once.
            label_TreeName.Location = new System.Drawing.Point(Tree_ChannelInfo, 8);
            panel_Show.BorderStyle = BorderStyle.None;
            treeView1.CheckBoxes = true;
            // With OwnerDrawAll every node is painted through the DrawNode event rather than by
            // the control itself.
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            // Limits are in characters: alias 16, both IDs 7, channel name 8. MaxLength restricts
            // only what the user types; text assigned from code is not cut to this length.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;
            textBox_RxFreq.MaxLength = Tree_ChannelInfo;
            textBox_TxFreq.MaxLength = Tree_ChannelInfo;
            textBox_FMID.Visible = false;//一代设备CPS隐藏改项
            textBox_CodePlugPWd.ShortcutsEnabled = false;//禁用右击弹出的快捷菜单    
            // Turning shortcuts off also disables keys such as Ctrl+V. In these boxes text can
            // then only be typed, never pasted.
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;
            HideItem();//隐藏不需要的项
            label_TreeName.Text = "对讲机信息";
            // The array has PANEL_MAX_NUM slots. The loop below visits slots 1 to PANEL_MAX_NUM-1,
            // so each of those must be assigned before it runs, or panels[i] is null and the loop
            // throws NullReferenceException. Slot 0 is not visited.
            this.panels = new Panel[PANEL_MAX_NUM];
            panels[(int)TREE_CHANNEL.Tree_RadioInfo] = this.panel_RadioInfo;
            panels[(int)TREE_CHANNEL.Tree_BasicPara] = this.panel_BasicPara;
            panels[(int)TREE_CHANNEL.Tree_BPToneLed] = this.panel_BPToneLed;
            panels[(int)TREE_CHANNEL.Tree_Scan] = this.panel_Scan;
            panels[(int)TREE_CHANNEL.Tree_ProgKey] = this.panel_ProgKey;
            panels[(int)TREE_CHANNEL.Tree_CFBasicSetting] = this.panel_CFBasicSetting;
            panels[(int)TREE_CHANNEL.Tree_DigitalContact] = this.panel_DigitalContact;
            panels[(int)TREE_CHANNEL.Tree_RecGroup] = this.panel_RecGroup;
            panels[(int)TREE_CHANNEL.Tree_SMSSetting] = this.panel_SMSSetting;
            panels[Tree_ChannelInfo] = this.panel_ChanInfo;
            panels[Tree_UserDefPL] = this.panel_UserDefPL;
            panels[Tree_UserDefDPL] = this.panel_UserDefDPL;
            // Each panel is made borderless, white and hidden, and placed at x 80. COM_AttDef then
            // styles its drop-downs.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                panels[i].Location = new System.Drawing.Point(80, 0);      //All panels on the same location.
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                // This runs on every pass. At i = 1 panel 1 is hidden and at once shown again, so
                // after the loop it is the only visible panel.
                panels[1].Visible = true;
                COM_AttDef(i);
            }
            // These lines override the shared x 80 for some panels: 200 for panel 1, 160 for
            // panels 3 and 8, 170 for 4, 90 for 5, and 280 for the Tree_UserDefPL and
            // Tree_UserDefDPL panels.
            panels[1].Location = new System.Drawing.Point(200, 0);
            panels[3].Location = new System.Drawing.Point(160, 0);
            panels[4].Location = new System.Drawing.Point(170, 0);
            panels[5].Location = new System.Drawing.Point(90, 0);
            panels[8].Location = new System.Drawing.Point(160, 0);
            panels[Tree_UserDefPL].Location = new System.Drawing.Point(280, 0);
            panels[Tree_UserDefDPL].Location = new System.Drawing.Point(280, 0);
            // These calls run after every panel exists and has its final position.
            A2DA_LanguageSel();        //Used for languages showing.
            A2DA_Com_Items_Updata();   //对所有下拉菜单项的字符串进行拼凑
			A2DA_OneKeySet_InitComponent();//In ProgramPara TabPage
			A2DA_DigitalContact_InitComponent();//In Digital Contact TabPage
			A2DA_CFSMS_InitComponent();//In SMS TabPage 
        }

        /// <summary>
        /// Hides controls this device does not use and moves the rows below them up to fill the
        /// gaps. Each move reads a row's Top before a later line changes it, so the lines must stay
        /// in this order.
        /// </summary>
        private void HideItem()
        {
            // RemoveAt(2) removes the third item by position. It throws
            // ArgumentOutOfRangeException if the list holds fewer than three items.
            comboBox_CHScanList.Items.RemoveAt(2);
            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;
            // The AnaLock row takes the squelch row's old Top before the squelch row moves to the
            // PTTID slot. If these pairs were swapped, both rows would end up at PTTID's height.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;

            // The VOX row is hidden without moving anything else.
            label_VOX.Visible = false;
            label_Sensitivity.Visible = false;
            label_VOXDelay.Visible = false;
            comboBox_VOX.Visible = false;
            comboBox_VOXSensit.Visible = false;
            textBox_VoxDelayTime.Visible = false;

            // Same pattern as above: the SpeCH row takes the PriCH slot, and the ResumeDel row
            // takes the FlyBack slot.
            label_PriCH.Visible = false;
            comboBox_PriorityCH.Visible = false;
            label_SpeCH.Top = label_PriCH.Top;
            comboBox_SpecifiedCH.Top = comboBox_PriorityCH.Top;
            label_FlyBack.Visible = false;
            comboBox_PrioScanTime.Visible = false;
            label_ResumeDel.Top = label_FlyBack.Top;
            comboBox_ResumeDelay.Top = comboBox_PrioScanTime.Top;

            label_RecordingStandby.Visible = false;
            comboBox_RecordingStandby.Visible = false;
            button_DelRecord.Visible = false;
            // This is a chain of four shifts, each into the next row's old slot. Power-on content
            // moves to on-display, on-display to interference, interference to ESC alert, and ESC
            // alert to the hidden recording-standby row.
            label_PwrOnContent.Top = label_OnDisplay.Top;
            textBox_PwOnContent.Top = comboBox_OnDisplay.Top;
            label_OnDisplay.Top = label_Interfer.Top;
            comboBox_OnDisplay.Top = comboBox_Interfer.Top;
            label_Interfer.Top = label_ESCAlert.Top;
            comboBox_Interfer.Top = comboBox_ESCAlert.Top;
            label_ESCAlert.Top = label_RecordingStandby.Top;
            comboBox_ESCAlert.Top = comboBox_RecordingStandby.Top;

            // Each press group box ends Tree_ChannelInfo pixels below its SPSB2 combo. Both
            // heights must be set before the following lines, which place rows under
            // groupBox_ShortPress.
            groupBox_ShortPress.Height = comboBox_SPSB2.Top + comboBox_SPSB2.Height + Tree_ChannelInfo;
            groupBox_LongPress.Height = comboBox_LPSB2.Top + comboBox_LPSB2.Height + Tree_ChannelInfo;
            // All six key controls share one Top: the group's Top plus its Height plus
            // Tree_ChannelInfo. For example, a group at Top 10 with Height 100 puts them at 110
            // plus Tree_ChannelInfo.
            label_HomeKey.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + Tree_ChannelInfo;
            comboBox_HomeKey.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + Tree_ChannelInfo;
            label_SetKeyOne.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + Tree_ChannelInfo;
            comboBox_SetKeyOne.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + Tree_ChannelInfo;
            label_SetKeyTwo.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + Tree_ChannelInfo;
            comboBox_SetKeyTwo.Top = groupBox_ShortPress.Top + groupBox_ShortPress.Height + Tree_ChannelInfo;
            // The OneTouch label sits 16 pixels under the home-key label, and the grid 4 pixels
            // under that, so both follow the home-key row when it moves.
            label_OneTouch.Top = label_HomeKey.Top + label_HomeKey.Height + 16;
            dataGridView_OneKeySet.Top = label_OneTouch.Top + label_OneTouch.Height + 4;

            // The check box is only hidden; the CheckedChanged handler wired in the basic-settings
            // method stays attached.
            this.checkBox_DisConnect.Visible = false;
        }

        /// <summary>
        /// Sets every drop-down of panel i to DropDownList, so the user can only choose a listed
        /// item and cannot type text, and gives each a 10-point font. panels[i].Controls lists only
        /// direct children, so combos inside group boxes are not reached by the first loop. The
        /// named group boxes are handled by the loops that follow.
        /// </summary>
        private void COM_AttDef(int i)
        {
            // A new Font is created on each call and shared by every combo styled in that call.
            Font ft10 = new Font("宋体", 10);
            // The six combos named here keep their current DropDownStyle and font. The exclusion
            // applies only to this loop, not to the group-box loops.
            foreach (System.Windows.Forms.Control c2 in panels[i].Controls) if (c2 is System.Windows.Forms.ComboBox && c2.Name != "comboBox_CallMode"
                                                                                                                      && c2.Name != "comboBox_CallTable"
                                                                                                                      && c2.Name != "comboBox_CallType"
                                                                                                                      && c2.Name != "comboBox_SMS"
                                                                                                                      && c2.Name != "comboBox_ContactType"
                                                                                                                      && c2.Name != "comboBox_gCallPriority")
                {
                    // The is test above guarantees that this as cast is not null.
                    System.Windows.Forms.ComboBox cmb = c2 as ComboBox;
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmb.Font = ft10;
                }
            // The group-box loops do not depend on i. Each call, one per panel, applies the same
            // settings to these group boxes again, and the result is the same as a single pass.
            foreach (System.Windows.Forms.Control c2 in this.groupBox_Tone.Controls) if (c2 is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox cmb = c2 as ComboBox;
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmb.Font = ft10;
                }
            foreach (System.Windows.Forms.Control c2 in this.groupBox_ShortPress.Controls) if (c2 is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox cmb = c2 as ComboBox;
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmb.Font = ft10;
                }
            foreach (System.Windows.Forms.Control c2 in this.groupBox_LongPress.Controls) if (c2 is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox cmb = c2 as ComboBox;
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmb.Font = ft10;
                }
            foreach (System.Windows.Forms.Control c2 in this.groupBox_GeneralData.Controls) if (c2 is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox cmb = c2 as ComboBox;
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmb.Font = ft10;
                }
            foreach (System.Windows.Forms.Control c2 in this.groupBox_AnalogData.Controls) if (c2 is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox cmb = c2 as ComboBox;
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmb.Font = ft10;
                }
            foreach (System.Windows.Forms.Control c2 in this.groupBox_DigitalData.Controls) if (c2 is System.Windows.Forms.ComboBox)
                {
                    System.Windows.Forms.ComboBox cmb = c2 as ComboBox;
                    cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    cmb.Font = ft10;
                }
        }
    }
}
