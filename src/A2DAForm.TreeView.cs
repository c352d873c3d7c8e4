/*
 * Runs the settings tree and page switching for this form. Selecting a tree node picks which panel
 * to show and calls a per-page refresh routine. The three zone nodes act like radio buttons and
 * record the chosen work zone, and a Win32 message strips the checkbox from every other node as it
 * is drawn. The code also asks whether to save on close and reapplies localized resources when the
 * language changes. g_A2DA_SelectTreeNo, tag and the current channel and scan indexes are shared
 * state written by TreeNodeSelect and A2DA_UIDis and read by the page refresh routines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace SyveTro
{
    public partial class A2DAForm : Form
    {
        /*------------屏蔽无用的复选框-------------*/
        const int TVIF_STATE = 0x8;

        /// <summary>
        /// Managed mirror of the native TVITEM structure, passed by ref to SendMessage. Field order
        /// and sequential layout must match the native struct. CharSet.Auto makes lpszText marshal
        /// with the platform's native character width. Only hItem, mask, stateMask and state are
        /// filled in here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public String lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        /// <summary>
        /// Syncs the zone checkboxes with A2DA_BasicPara.int_WorkZone. It finds the top-level node
        /// named CHInfo and takes its first child as the parent of the zone nodes, so that node
        /// must have at least one child. Values 0, 1 and 2 check Zone1, Zone2 or AllZone and
        /// uncheck every sibling; any other value leaves the checks as they are. Note that this
        /// reads A2DA_BasicPara, while user clicks in treeView1_AfterCheck write
        /// A2DA_BasicPara_Ext.
        /// </summary>
        public void A2DA_ZoneUIDis()
        {
            int i;
            for (i = 0; i < treeView1.Nodes.Count; i++)
            {
                if (treeView1.Nodes[i].Name == CHInfo)
                {
                    break;
                }
            }
            // i is below Count only if the search loop broke on a match; if no CHInfo node exists,
            // nothing is changed.
            if (i < this.treeView1.Nodes.Count)
            {
                TreeNode root;
                root = treeView1.Nodes[i].FirstNode;
                switch (A2DA_BasicPara.int_WorkZone)
                {
                    default:  break;
                    case 0:
                        for (i = 0; i < root.Nodes.Count; i++)
                        {
                            if (root.Nodes[i].Name == "Zone1")
                            {
                                // Checked is written only when it differs. Programmatic changes
                                // raise AfterCheck with TreeViewAction.Unknown, which
                                // treeView1_AfterCheck ignores.
                                if (!root.Nodes[i].Checked)
                                {
                                    root.Nodes[i].Checked = true;
                                }
                            }
                            else
                            {
                                if (root.Nodes[i].Checked)
                                {
                                    root.Nodes[i].Checked = false;
                                }
                            }
                        }
                        break;
                    case 1:
                        for (i = 0; i < root.Nodes.Count; i++)
                        {
                            if (root.Nodes[i].Name == "Zone2")
                            {
                                if (!root.Nodes[i].Checked)
                                {
                                    root.Nodes[i].Checked = true;
                                }
                            }
                            else
                            {
                                if (root.Nodes[i].Checked)
                                {
                                    root.Nodes[i].Checked = false;
                                }
                            }
                        }
                        break;
                    case 2:
                        for (i = 0; i < root.Nodes.Count; i++)
                        {
                            if (root.Nodes[i].Name == "AllZone")
                            {
                                if (!root.Nodes[i].Checked)
                                {
                                    root.Nodes[i].Checked = true;
                                }
                            }
                            else
                            {
                                if (root.Nodes[i].Checked)
                                {
                                    root.Nodes[i].Checked = false;
                                }
                            }
                        }
                        break;
                }
            }
        }
 
        /// <summary>
        /// Stores the page number in g_A2DA_SelectTreeNo, which TreeNodeSelect later uses to hide
        /// this page's panel, then calls that page's refresh routine. Page 7 refreshes the program
        /// keys before the digital contacts. Pages 5 and 7 share A2DA_ProgramKey_UIDis. Any
        /// unlisted number falls back to the radio info page.
        /// </summary>
        public void A2DA_UIDis(int TreeNo)
        {
            g_A2DA_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1: A2DA_RadioInfo_UIDis(); break;
                case 2: A2DA_BasicPara_UIDis(); break;
                case 3: A2DA_Tone_LED_UIDis(); break;
                case 4: A2DA_Scan_UIDis(); break;
                case 5: A2DA_ProgramKey_UIDis(); break;
                case 6: A2DA_CFBasicSet_UIDis(); break;
                case 7: A2DA_ProgramKey_UIDis(); A2DA_DigitalContact_UIDis(); break;
                case 8: A2DA_CFRXGRPList_UIDis(); break;
                case 9: A2DA_SMSSetting_UIDis(); break;
                case Tree_ChannelInfo: A2DA_ChInfo_UpdateUIDis(); break;
                case 11: A2DA_CustomPL_UpdateUIDis(); break;
                case 12: A2DA_CustomDPL_UpdateUIDis(); break;
                default: A2DA_RadioInfo_UIDis(); break;
            }
            // If the shown panel reaches below the first pane of splitContainer2, the splitter is
            // moved to the panel's bottom plus 83 pixels. Combo boxes stretched wider than 256 are
            // then narrowed to 156 at x = 424. Each label is placed 1 pixel left of its combo box:
            // a label 100 wide gets Left = 424 - 100 - 1 = 323.
            if (panel_Show.Bottom > this.splitContainer2.Panel1.Bottom) {
                this.splitContainer2.SplitterDistance = this.panel_Show.Bottom + 83;

                if (comboBox_ACKReplyTime.Width > 256) {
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
                // The digital data group box is moved to x = 450 only when it is wider than 376.
                if (groupBox_DigitalData.Width > 376) {
                    groupBox_DigitalData.Left = 450;
                }
            }
        }

        /// <summary>
        /// Chooses and shows the panel for treeView1.SelectedNode, which must not be null.
        /// Container nodes (BasicSet, CF12.5Server, Zone and the three zone nodes) change nothing.
        /// The CHInfo and Scan nodes use fixed rules. Otherwise the node's Tag picks the page: 63
        /// or less is a channel index, and 200 + n opens panel n.
        /// </summary>
        private void TreeNodeSelect()
        {
            // If the node has no Tag, tag keeps its previous value and the rules below use that
            // old value.
            if (this.treeView1.SelectedNode.Tag != null) tag = Convert.ToInt32(this.treeView1.SelectedNode.Tag);
            if ((this.treeView1.SelectedNode.Name != BasicSet) && (this.treeView1.SelectedNode.Name != "CF12.5Server") && 
                (this.treeView1.SelectedNode.Name != "Zone") && (this.treeView1.SelectedNode.Name != "Zone1") && (this.treeView1.SelectedNode.Name != "Zone2") && (this.treeView1.SelectedNode.Name != "AllZone"))
            {
                /*** First: specific node rule ***/
                if (this.treeView1.SelectedNode.Name == CHInfo)                                                                 //专属节点1,通道信息
				{
                    this.panels[g_A2DA_SelectTreeNo].Visible = false;
                    // The title comes from a fixed path, Nodes[5] and three levels of first
                    // children, so it depends on the tree keeping that shape.
                    this.label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Nodes[0].Nodes[0].Text;
                    this.panels[Tree_ChannelInfo].Visible = true;
                    this.panels[Tree_ChannelInfo].BringToFront();
                    // Opening the channel list through its parent node always starts at channel 0.
                    g_A2DA_CurrentChIndex = 0;
                    A2DA_UIDis(Tree_ChannelInfo);
                }
                else if (this.treeView1.SelectedNode.Name == "Scan")                                                            //专属节点2,扫描列表
				{
                    this.panels[g_A2DA_SelectTreeNo].Visible = false;
                    this.label_TreeName.Text = treeView1.Nodes[2].Nodes[0].Text;
                    this.panels[4].Visible = true;
                    this.panels[4].BringToFront();
                    g_A2DA_CurrentScanIndex = 0;
                    A2DA_UIDis(4);
                }
                /*** Second: General node rule < 64 ***/
                else if (this.tag <= 63)                                                                                        //一般节点1,基本信息
				{
                    // A tag of 0 to 63 is used directly as the channel index. For example, tag 5
                    // shows the channel panel for channel 5.
                    this.panels[g_A2DA_SelectTreeNo].Visible = false;
                    this.label_TreeName.Text = treeView1.SelectedNode.Text;
                    this.panels[Tree_ChannelInfo].Visible = true;
                    this.panels[Tree_ChannelInfo].BringToFront();
                    g_A2DA_CurrentChIndex = this.tag;
                    this.A2DA_UIDis(Tree_ChannelInfo);
                }
                /*** Third: General node rule >= 200 ***/
                else
                {
                    // Shows the panel whose number plus 200 equals the node's Tag (tag 203 shows
                    // panel 3) and hides every other panel from 1 upward. The loop overwrites
                    // this.tag on each pass, so afterwards it holds PANEL_MAX_NUM - 1 + 200, not
                    // the selected node's Tag.
                    for (int i = 1; i < PANEL_MAX_NUM; i++)
                    {
                        this.tag = i + 200;
                        if (Convert.ToInt32(this.treeView1.SelectedNode.Tag) == this.tag)
                        {
                            this.panels[i].Visible = true;
                            this.panels[i].BringToFront();
                            this.label_TreeName.Text = treeView1.SelectedNode.Text;
                            if (i == 4)
                            {
                                // On the scan page, the node's position among its siblings becomes
                                // the current scan list index.
                                this.g_A2DA_CurrentScanIndex = this.treeView1.SelectedNode.Index;
                            }
                            this.A2DA_UIDis(i);
                        }
                        else
                        {
                            if (this.panels[i].Visible) this.panels[i].Visible = false;
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Runs on every selection change, including selections made from code.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }

        /// <summary>
        /// Draws 1-based row numbers centred in the row header. It uses
        /// dataGridView_DigitalContact's header width (minus 4 pixels), font and colour, whichever
        /// grid raised the event.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
            rectangle, dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Handles only user clicks and keys; changes made from code arrive as Unknown and are
        /// skipped. This also keeps the forced Checked = true and the sibling unchecks below from
        /// re-entering the handler. The clicked node always ends up checked, so the user cannot
        /// clear the last choice. A zone node also stores 0, 1 or 2 in
        /// A2DA_BasicPara_Ext.int_WorkZone. All siblings are then unchecked, giving radio-button
        /// behaviour.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {            
			if (e.Action != TreeViewAction.Unknown)
            {
                e.Node.Checked = true;
                if ((e.Node.Name == "Zone1")){
				    A2DA_BasicPara_Ext.int_WorkZone = 0;
				}else if ((e.Node.Name == "Zone2")){
					A2DA_BasicPara_Ext.int_WorkZone = 1;
				}else if ((e.Node.Name == "AllZone")){
				    A2DA_BasicPara_Ext.int_WorkZone = 2;
				}
                if (e.Node.Parent != null)
                {
                    for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                    {
                        if (e.Node.Parent.Nodes[i].Name != e.Node.Name)
                        {
                            if (e.Node.Parent.Nodes[i].Checked)
                            {
                                e.Node.Parent.Nodes[i].Checked = false;
                            }
                        }
                    }
                }
            } 
        }

        //隐藏复选框
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            // Clears the checkbox image for every node except the three zone nodes just before the
            // node is painted.
            if ((e.Node.Name != "Zone1") && (e.Node.Name != "Zone2") && (e.Node.Name != "AllZone") ){
			   treeView1_HideCheckBox(treeView1, e.Node);     //隐藏复选框	
			}	
            e.DrawDefault = true;//系统自动绘制(不这样干，上面设置的节点前景色不起作用)
        }

        /// <summary>
        /// Sends TVM_SETITEM with only the state-image bits selected by stateMask and a state of 0.
        /// This sets the node's state image index to none, which removes the checkbox the tree view
        /// draws for that node.
        /// </summary>
        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = TVIF_STATE;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }
        
        private void comboBox_CHType_DrawItem(object sender, DrawItemEventArgs e)
        {
            return;         
        }

        /// <summary>
        /// Moving focus to label_Focus takes it off whatever input control had it.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }

        /// <summary>
        /// Clicking empty panel space also moves focus to label_Focus.
        /// </summary>
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }

        private void dataGridView_OutBox_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            return;
        }

        private void A2DAForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            return;
        }

        /// <summary>
        /// When MainForm.isMainFormExits is false, the user is asked Yes/No/Cancel using localized
        /// strings 63 and 28. Yes runs the parent's save handler and removes this form from
        /// A2DAFormArry. No removes it without saving. Cancel keeps the form open. When the flag is
        /// true, the form closes with no prompt and is not removed here. MdiParent must be a
        /// MainForm.
        /// </summary>
        private void A2DAForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!MainForm.isMainFormExits)
            {
                MainForm mainForm = (MainForm)this.MdiParent;
                DialogResult dialogResult = MessageBox.Show(A2DA_LanValue_Array[63], A2DA_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    mainForm.ToolItem_Save_Click(this, e);
                    mainForm.A2DAFormArry.Remove(this);
                    e.Cancel = false;
                }
                else
                {
                    if (dialogResult == DialogResult.No)
                    {
                        mainForm.A2DAFormArry.Remove(this);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }      

        #region A2DA语言修改
        /*语言选择函数———————————————*/
        public void A2DA_LanguageSel()
        {
            // 1 selects English and 0 selects Chinese; any other value changes nothing. The
            // thread's UI culture is set first because ApplyResource reads the culture-specific
            // resources for the current UI culture.
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                this.ApplyResource();
                A2DA_Lan.SetLanguage_EN();    //设置为英语
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh");
                this.ApplyResource();
                A2DA_Lan.SetLanguage_CN();    //设置为中文			
            }
        }
        //多语言设置——————————————————
        private void ApplyResource()
        {
            // Reapplies localized properties from the form's resources. Only direct children of
            // the form are covered first, so nested controls need the explicit loops below.
            ComponentResourceManager myResources = new ComponentResourceManager(typeof(A2DAForm));

            foreach (Control ctrl in this.Controls)
            {
                myResources.ApplyResources(ctrl, ctrl.Name);
            }

            // Panel 0 is skipped. Inside panels, only labels, buttons, group boxes and check boxes
            // are localized, and text boxes and combo boxes are left alone.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (Control ctrl in panels[i].Controls)
                {
                    if (ctrl is Label)
                    {
                        Label label = ctrl as Label;
                        // The label height is set to 17 before the resources are applied, so a
                        // size stored in the resources would still override it.
                        label.Height = 17; //设置高度
                        myResources.ApplyResources(ctrl, ctrl.Name);
                    }
                    if ((ctrl is Button) || (ctrl is GroupBox) || (ctrl is CheckBox))
                    {
                        myResources.ApplyResources(ctrl, ctrl.Name);
                    }
                }
            }
            // Each group box gets the same treatment as the panels, except that nested group boxes
            // are not localized.
            foreach (Control ctrl in this.groupBox_Tone.Controls)
            {
                if (ctrl is Label)
                {
                    Label label = ctrl as Label;
                    label.Height = 17; //设置高度
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
                if ((ctrl is Button) || (ctrl is CheckBox))
                {
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in this.groupBox_Led.Controls)
            {
                if (ctrl is Label)
                {
                    Label label = ctrl as Label;
                    label.Height = 17; //设置高度
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
                if ((ctrl is Button) || (ctrl is CheckBox))
                {
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in this.groupBox_ShortPress.Controls)
            {
                if (ctrl is Label)
                {
                    Label label = ctrl as Label;
                    label.Height = 17; //设置高度
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
                if ((ctrl is Button) || (ctrl is CheckBox))
                {
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in this.groupBox_LongPress.Controls)
            {
                if (ctrl is Label)
                {
                    Label label = ctrl as Label;
                    label.Height = 17; //设置高度
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
                if ((ctrl is Button) || (ctrl is CheckBox))
                {
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in this.groupBox_GeneralData.Controls)
            {
                if (ctrl is Label)
                {
                    Label label = ctrl as Label;
                    label.Height = 17; //设置高度
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
                if ((ctrl is Button) || (ctrl is CheckBox))
                {
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in this.groupBox_AnalogData.Controls)
            {
                if (ctrl is Label)
                {
                    Label label = ctrl as Label;
                    label.Height = 17; //设置高度
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
                if ((ctrl is Button) || (ctrl is CheckBox))
                {
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            foreach (Control ctrl in this.groupBox_DigitalData.Controls)
            {
                if (ctrl is Label)
                {
                    Label label = ctrl as Label;
                    label.Height = 17; //设置高度
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
                if ((ctrl is Button) || (ctrl is CheckBox))
                {
                    myResources.ApplyResources(ctrl, ctrl.Name);
                }
            }
            // Tree nodes are localized four levels deep, keyed by node Name; any deeper nodes keep
            // their current text.
            foreach (TreeNode ctrl in this.treeView1.Nodes)
            {
                myResources.ApplyResources(ctrl, ctrl.Name);
                foreach (TreeNode subCtrl in ctrl.Nodes)
                {
                    myResources.ApplyResources(subCtrl, subCtrl.Name);
                    foreach (TreeNode subsubCtrl in subCtrl.Nodes)
                    {
                        myResources.ApplyResources(subsubCtrl, subsubCtrl.Name);
                        foreach (TreeNode treeNode in subsubCtrl.Nodes)
                            myResources.ApplyResources(treeNode, treeNode.Name);
                    }

                }
            }
            // "$this" is the resource key for the form's own properties, such as its caption.
            myResources.ApplyResources(this, "$this");
        }
        #endregion
    }

}
