/*
 * Lays out the radio-programming form at startup, switches the visible settings panel when a tree
 * node is chosen, and keeps the tree's two zone checkboxes in step with a power-on zone value.
 * FMA9DAInit sizes the controls, fills the panels array and runs the language and component setup.
 * After that, each tree selection goes through TreeNodeSelect, which hides the panel last passed
 * to A9DA_UIDis and shows the new one. A9DA_UIDis records that index and refreshes the panel's
 * contents. Zone clicks write A9DA_BasicPara_Ext.int_PWRZone, while A9DA_ZoneUIDis redraws the
 * checks from A9DA_BasicPara.int_PWRZone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region 初始化页面
        /// <summary>
        /// Order matters here: every panels slot from FM_INDEX_RADIOINFO_IE up to PANEL_MAX_NUM
        /// must be assigned before the styling loop runs, because the loop dereferences each slot.
        /// The fixed per-panel positions are applied only after the loop, which would otherwise
        /// reset them to x = 80.
        /// </summary>
        private void FMA9DAInit()
        {
            this.Width = 1000;
            this.Height = 700;
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            // The label's x position and the frequency boxes' MaxLength (set below) reuse the
            // value of Tree_ChannelInfo, which is also used as a panel index, so changing that
            // index also moves this label and changes those length limits.
            label_TreeName.Location = new Point(Tree_ChannelInfo, 8);
            panel_Show.BorderStyle = BorderStyle.None;
            treeView1.CheckBoxes = true;
            treeView1.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            // MaxLength only caps typed characters; the limits here are 16 for the alias, 7 for
            // both IDs and 8 for the channel name.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;
            textBox_RxFreq.MaxLength = Tree_ChannelInfo;
            textBox_TxFreq.MaxLength = Tree_ChannelInfo;
            // With ShortcutsEnabled off, these boxes lose their context menu and keyboard
            // shortcuts such as paste.
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;
            // Runs before the panels are styled, so the hidden controls and the repositioned
            // squelch and analog-lock rows are already in place.
            HideItem();//隐藏多余的功能项；
            label_TreeName.Text = "对讲机信息";
            // Slots are addressed both by FM_A9DA_INDEX_DEF values and by the Tree_* index values,
            // so the array must be large enough for all of them.
            panels = new Panel[PANEL_MAX_NUM];
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_RADIOINFO_IE] = panel_RadioInfo;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_BASICPARA] = panel_BasicPara;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_TONELED] = panel_BPToneLed;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_SCANPARA] = panel_Scan;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_PROGRAMEKEY] = panel_ProgKey;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_CONVNSET] = panel_CFBasicSetting;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_DIGITALCONTACT] = panel_DigitalContact;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_RXGRPLIST] = panel_RecGroup;
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_SMS] = panel_SMSSetting;
            panels[Tree_ChannelInfo] = panel_ChanInfo;
            panels[Tree_UserDefPL] = panel_UserDefPL;
            panels[Tree_UserDefDPL] = panel_UserDefDPL;
            for (int i = (int)FM_A9DA_INDEX_DEF.FM_INDEX_RADIOINFO_IE; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                // Every panel gets the same width of 747 and a height taken from
                // A9DA_PROMPTCLEAR_TIMEOUT, then starts hidden at x = 80.
                panels[i].Size = new System.Drawing.Size(747, A9DA_PROMPTCLEAR_TIMEOUT);
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                // This line runs on every pass, so the radio-info panel is re-shown each time,
                // including on its own pass right after the line above hides it. After the loop it
                // is the only visible panel.
                panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_RADIOINFO_IE].Visible = true;
                // COM_AttDef also restyles the seven group boxes on each call, so that work
                // repeats once per panel during this loop.
                COM_AttDef(i);
            }
            // These positions override the common x = 80 set in the loop, which is why they must
            // come after it.
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_RADIOINFO_IE].Location = new Point(200, 0);
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_TONELED].Location = new Point(160, 0);
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_SCANPARA].Location = new Point(70, 0);
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_PROGRAMEKEY].Location = new Point(90, 0);
            panels[(int)FM_A9DA_INDEX_DEF.FM_INDEX_RXGRPLIST].Location = new Point(160, 0);
            panels[Tree_UserDefPL].Location = new Point(280, 0);
            panels[Tree_UserDefDPL].Location = new Point(280, 0);
            // The language is applied first, then the combo contents and the one-key, contact and
            // SMS components are set up.
            A9DA_LanguageSel();//语言
            A9DA_Com_Items_Updata();
            A9DA_OneKeySet_InitComponent();
            A9DA_DigitalContact_InitComponent();
            A9DA_CFSMS_InitComponent();
        }

        #endregion

        /// <summary>
        /// Hides the unused setting pairs and then closes the gap left by the hidden PTT ID row.
        /// </summary>
        private void HideItem()
        {

            textBox_FMID.Visible = false;
            label_BL.Visible = false;
            comboBox_BackLight.Visible = false;
            label_BLTime.Visible = false;
            comboBox_BackLightTime.Visible = false;
            label_OnDisplay.Visible = false;
            comboBox_OnDisplay.Visible = false;
            label_PwrOnContent.Visible = false;
            textBox_PwOnContent.Visible = false;
            label_MenuReTime.Visible = false;
            comboBox_MenuReTime.Visible = false;
            label_MenuLanguage.Visible = false;
            comboBox_MenuLanguage.Visible = false;
            label_RecordingStandby.Visible = false;
            comboBox_RecordingStandby.Visible = false;
            button_DelRecord.Visible = false;
            checkBox_SMSTone.Visible = false;
            label_SPA.Visible = false;
            comboBox_SPA.Visible = false;
            label_SPB.Visible = false;
            comboBox_SPB.Visible = false;
            label_SPC.Visible = false;
            comboBox_SPC.Visible = false;
            label_LPA.Visible = false;
            comboBox_LPA.Visible = false;
            label_LPB.Visible = false;
            comboBox_LPB.Visible = false;
            label_LPC.Visible = false;
            comboBox_LPC.Visible = false;
            label_HomeKey.Visible = false;
            comboBox_HomeKey.Visible = false;
            label_SetKeyOne.Visible = false;
            comboBox_SetKeyOne.Visible = false;
            label_SetKeyTwo.Visible = false;
            comboBox_SetKeyTwo.Visible = false;
            comboBox_CallMode.Visible = false;
            comboBox_CallTable.Visible = false;
            comboBox_CallType.Visible = false;
            comboBox_SMS.Visible = false;
            label_InBox.Visible = false;
            dataGridView_InBox.Visible = false;
            button_inboxdel.Visible = false;
            button_inboxclear.Visible = false;
            comboBox_ContactType.Visible = false;
            label_CHScanList.Visible = false;
            comboBox_CHScanList.Visible = false;
            checkBox_AutoScan.Visible = false;
            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;
            // The Top values are read before they are overwritten. Analog lock moves up into the
            // squelch row, and squelch moves into the hidden PTT ID row. Reversing these
            // assignments would make analog lock copy the already-moved squelch position.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;
        }

        /// <summary>
        /// Gives panel i's direct ComboBox children the DropDownList style, so they take no free
        /// text, and a 10-point font. The six named combos are skipped and keep their designer
        /// style. Controls enumerates only direct children, so combos inside the seven group boxes
        /// are handled by the separate loops below, which have no name exclusions.
        /// </summary>
        private void COM_AttDef(int i)
        {
            // A new Font instance is created on each call and shared by every combo restyled in
            // that call.
            Font UniversalFont = new Font("宋体", 10f);
            foreach (Control control in panels[i].Controls)
            {
                if (control is ComboBox && control.Name != "comboBox_CallMode" && control.Name != "comboBox_CallTable" && control.Name != "comboBox_CallType" && control.Name != "comboBox_SMS" && control.Name != "comboBox_ContactType" && control.Name != "comboBox_gCallPriority")
                {
                    ComboBox comboBox = control as ComboBox;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Font = UniversalFont;
                }
            }
            foreach (Control control in groupBox_Tone.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = control as ComboBox;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Font = UniversalFont;
                }
            }
            foreach (Control control in groupBox_ShortPress.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = control as ComboBox;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Font = UniversalFont;
                }
            }
            foreach (Control control in groupBox_LongPress.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = control as ComboBox;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Font = UniversalFont;
                }
            }
            foreach (Control control in groupBox_GeneralData.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = control as ComboBox;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Font = UniversalFont;
                }
            }
            foreach (Control control in groupBox_AnalogData.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = control as ComboBox;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Font = UniversalFont;
                }
            }
            foreach (Control control in groupBox_DigitalData.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = control as ComboBox;
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Font = UniversalFont;
                }
            }
        }

        #region 界面刷新
        //区域显示刷新
        public void A9DA_ZoneUIDis()
        {
            // Looks for the top-level node named CHInfo. If it is absent, index ends equal to
            // Nodes.Count and nothing is changed.
            int index = 0;
            for (; index < treeView1.Nodes.Count; index++)
            {
                if (treeView1.Nodes[index].Name == CHInfo)
                {
                    break;
                }
            }
            if (index < treeView1.Nodes.Count)
            {
                // The zone nodes are read as children of CHInfo's first child.
                TreeNode node = treeView1.Nodes[index].FirstNode;
                // A value of 0 leaves only Zone1 checked and 1 leaves only Zone2 checked; any
                // other value leaves the checks as they are. Only nodes whose state differs are
                // touched. These code-made changes raise AfterCheck with TreeViewAction.Unknown,
                // which treeView1_AfterCheck ignores.
                switch (A9DA_BasicPara.int_PWRZone)
                {
                    case 0:

                        for (index = 0; index < node.Nodes.Count; index++)
                        {
                            if (node.Nodes[index].Name == "Zone1" && !node.Nodes[index].Checked)
                            {
                                node.Nodes[index].Checked = true;
                            }
                            else if (node.Nodes[index].Name != "Zone1" && node.Nodes[index].Checked)
                            {
                                node.Nodes[index].Checked = false;
                            }
                        }
                        break;

                    case 1:
                        for (index = 0; index < node.Nodes.Count; index++)
                        {
                            if (node.Nodes[index].Name == "Zone2" && !node.Nodes[index].Checked)
                            {
                                node.Nodes[index].Checked = true;
                            }
                            else if (node.Nodes[index].Name != "Zone2" && node.Nodes[index].Checked)
                            {
                                node.Nodes[index].Checked = false;
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// 选择功能菜单刷新联系人界面
        /// </summary>
        /// <param name="TreeNo"></param>
        public void A9DA_UIDis(int TreeNo)
        {
            // The index is stored before the refresh, so the next TreeNodeSelect hides this panel
            // when another node is picked.
            g_A9DA_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_RADIOINFO_IE:
                    A9DA_RadioInfo_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_BASICPARA:
                    A9DA_BasicPara_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_TONELED:
                    A9DA_Tone_LED_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_SCANPARA:
                    A9DA_Scan_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_PROGRAMEKEY:
                    A9DA_ProgramKey_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_CONVNSET:
                    A9DA_CFBasicSet_UIDis();
                    break;
                // The contact page refreshes the program-key display first and then the contact
                // list.
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_DIGITALCONTACT:
                    A9DA_ProgramKey_UIDis();
                    A9DA_DigitalContact_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_RXGRPLIST:
                    A9DA_CFRXGRPList_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_SMS:
                    A9DA_SMSSetting_UIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_ZONE:
                    A9DA_ChInfo_UpdateUIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_UserDefPL:
                    A9DA_CustomPL_UpdateUIDis();
                    break;
                case (int)FM_A9DA_INDEX_DEF.FM_INDEX_UserDefDPL:
                    A9DA_CustomDPL_UpdateUIDis();
                    break;
                // An index that matches no case falls back to the radio-info refresh.
                default:
                    A9DA_RadioInfo_UIDis();
                    break;
            }
            //- 用于自动添加滚动条
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                // The splitter is placed 83 pixels below the bottom of panel_Show.
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                // The width test makes this relayout run only once: after it the combo is 156
                // wide, so later calls skip the block. Each label is right-aligned 1 pixel left of
                // its combo; for example, a label 100 wide gets Left = 424 - 100 - 1 = 323.
                if (comboBox_ACKReplyTime.Width > 256)
                {
                    comboBox_ACKReplyTime.Left = 424;
                    comboBox_ACKReplyTime.Width = 156;
                    label_ACKReplyTime.Left = comboBox_ACKReplyTime.Left - label_ACKReplyTime.Width - 1;
                    comboBox_TxDelTime.Left = 424;
                    comboBox_TxDelTime.Width = 156;
                    label_TxDelyTime.Left = comboBox_TxDelTime.Left - label_TxDelyTime.Width - 1;
                    comboBox_StunType.Left = 424;
                    comboBox_StunType.Width = 156;
                    label_StunType.Left = comboBox_StunType.Left - label_StunType.Width - 1;
                    comboBox_WakeupHead.Left = 424;
                    comboBox_WakeupHead.Width = 156;
                    label_WakeupHead.Left = comboBox_WakeupHead.Left - label_WakeupHead.Width - 1;
                    comboBox_RepeatModel.Left = 424;
                    comboBox_RepeatModel.Width = 156;
                    label_RelayModel.Left = comboBox_RepeatModel.Left - label_RelayModel.Width - 1;
                    comboBox_VocodeType.Left = 424;
                    comboBox_VocodeType.Width = 156;
                    label_VocodeType.Left = comboBox_VocodeType.Left - label_VocodeType.Width - 1;
                    comboBox_SMSData.Left = 424;
                    comboBox_SMSData.Width = 156;
                    label_SMSType.Left = comboBox_SMSData.Left - label_SMSType.Width - 1;
                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                }
                if (groupBox_DigitalData.Width > 376)
                {
                    groupBox_DigitalData.Left = 450;
                }
                // The scan zone group boxes are laid out side by side, each 400 wide, with Zone2
                // starting at 426 and ending at 826.
                groupBox_Zone1.Width = 400;
                listBox_AvaildCH.Left = 8;
                listBox_AvaildCH.Width = A9DA_CUSTOM_CTCSS_124;
                button_ScanAdd.Left = 140;
                button_ScanRemove.Left = 140;
                button_ScanAdd.Width = 120;
                button_ScanRemove.Width = 120;
                listBox_CHMember.Left = 268;
                listBox_CHMember.Width = A9DA_CUSTOM_CTCSS_124;
                label_AvaildCH.Left = 8;
                label_CHMember.Left = 264;
                groupBox_Zone2.Left = 426;
                groupBox_Zone2.Width = 400;
                // The panel width equals Zone2's right edge plus Zone1's left offset, giving the
                // same margin on both sides; for example, Zone1.Left of 10 gives 826 + 10 = 836.
                panel_Scan.Width = groupBox_Zone2.Right + groupBox_Zone1.Left;
                listBox_AvaildCH2.Left = 8;
                listBox_AvaildCH2.Width = A9DA_CUSTOM_CTCSS_124;
                button_ScanAdd2.Left = 140;
                button_ScanRemove2.Left = 140;
                button_ScanAdd2.Width = 120;
                button_ScanRemove2.Width = 120;
                listBox_CHMember2.Left = 268;
                listBox_CHMember2.Width = A9DA_CUSTOM_CTCSS_124;
                label_AvaildCH2.Left = 8;
                label_CHMember2.Left = 264;
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// The tag field keeps its previous value when the selected node has no Tag. Nodes named
        /// BasicSet, CF12.5Server, Zone, Zone1 or Zone2 change nothing.
        /// </summary>
        private void TreeNodeSelect()
        {
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }
            if (treeView1.SelectedNode.Name == BasicSet || treeView1.SelectedNode.Name == "CF12.5Server" || treeView1.SelectedNode.Name == "Zone" || treeView1.SelectedNode.Name == "Zone1" || treeView1.SelectedNode.Name == "Zone2")
            {
                return;
            }
            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                panels[g_A9DA_SelectTreeNo].Visible = false;
                // The header text for the CHInfo node is read from a fixed path in the tree, so
                // the tree shape must keep that node at Nodes[5] with three levels of first
                // children.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Nodes[0].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A9DA_CurrentChIndex = 0;
                A9DA_UIDis(Tree_ChannelInfo);
            }
            else if (tag <= 31)
            {
                panels[g_A9DA_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A9DA_CurrentChIndex = tag;
                A9DA_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Panel nodes carry tags of index + 200; for example, tag 203 shows panels[3].
                // Every other visible panel from index 1 upward is hidden. The loop leaves tag
                // holding the last value it tried, PANEL_MAX_NUM - 1 + 200.
                for (int index = 1; index < PANEL_MAX_NUM; index++)
                {
                    tag = index + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[index].Visible = true;
                        panels[index].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        if (index == (int)FM_A9DA_INDEX_DEF.FM_INDEX_SCANPARA)
                        {
                            // Opening the scan page always starts from scan entry 0.
                            g_A9DA_CurrentScanIndex = 0;
                        }
                        A9DA_UIDis(index);
                    }
                    else if (panels[index].Visible)
                    {
                        panels[index].Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Only user actions are handled, which stops the Checked changes made here from
        /// re-entering this logic. The clicked node is forced back to checked, so it cannot be
        /// unchecked, and its siblings are unchecked, so the zones act like radio buttons. The
        /// choice is written to A9DA_BasicPara_Ext, not to the A9DA_BasicPara object that
        /// A9DA_ZoneUIDis reads.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                e.Node.Checked = true;
                if (e.Node.Name == "Zone1")
                {
                    A9DA_BasicPara_Ext.int_PWRZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    A9DA_BasicPara_Ext.int_PWRZone = 1;
                }
                if (e.Node.Parent != null)
                {
                    for (int index = 0; index < e.Node.Parent.Nodes.Count; index++)
                    {
                        if (e.Node.Parent.Nodes[index].Name != e.Node.Name && e.Node.Parent.Nodes[index].Checked)
                        {
                            e.Node.Parent.Nodes[index].Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The tree is owner-drawn (set in FMA9DAInit). Each node other than Zone1 and Zone2 has
        /// its checkbox removed each time it is painted, and the default drawing then does the
        /// rest, so only the two zone nodes show checkboxes.
        /// </summary>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.Name != "Zone1" && e.Node.Name != "Zone2")
            {
                treeView1_HideCheckBox(treeView1, e.Node);
            }
            e.DrawDefault = true;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }

        private void treeView1_HideCheckBox(TreeView tvw, System.Windows.Forms.TreeNode node)
        {
            // TVM_SETITEM with the state-image mask and a state of 0 clears the node's state
            // image, which is what Windows draws as the checkbox.
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }

        //一键设置
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number in the row header; for example, RowIndex 0 prints "1".
            // The header width, font and colour are taken from dataGridView_DigitalContact rather
            // than from the grid being painted. The 4-pixel reduction keeps the text off the
            // header's right edge.
            Rectangle rectangle = new Rectangle(
                e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                dataGridView_DigitalContact.RowHeadersWidth - 4,
                e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
        #endregion

        #region Focus
        /// <summary>
        /// Moves keyboard focus onto label_Focus so that whichever input held it loses focus.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }
        #endregion

        private void A9DAForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void A9DAForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt appears only while MainForm.isMainFormExits is false. Yes saves
            // through the main form's Save handler and then drops this form from A9DAFormArry. No
            // drops it without saving. Any other answer sets e.Cancel and keeps the form open.
            if (!MainForm.isMainFormExits)
            {
                MainForm frmMain = (MainForm)this.MdiParent;
                // The message and caption come from the current language table, so
                // A9DA_LanguageSel must have run first.
                DialogResult result = MessageBox.Show(A9DA_LanValue_Array[63]
                    , A9DA_LanValue_Array[28]
                    , MessageBoxButtons.YesNoCancel
                    , MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    //a9da表单关闭
                    frmMain.ToolItem_Save_Click(this, e);
                    frmMain.A9DAFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    ///a9da表单关闭
                    frmMain.A9DAFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sets the thread's UI culture, reapplies the form's resources and then loads the matching
        /// text table. A LANGUAGE_SEL value other than English or Chinese changes nothing.
        /// </summary>
        public void A9DA_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == (int)Lan_Select.LANGUAGE.ENGLISH)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A9DA_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == (int)Lan_Select.LANGUAGE.CHINESE)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A9DA_Lan.SetLanguage_CN();
            }
        }
    }
}
