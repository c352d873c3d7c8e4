/*
 * Drives the A12D form's tree menu and the panels it selects. When a node is selected, the panel
 * currently shown is hidden, the panel chosen by the node's Name or Tag is shown, and A12D_UIDis
 * records that panel's number in g_A12D_SelectTreeNo and fills the panel from the parameter data.
 * The next selection reads that stored number to know which panel to hide. The zone nodes keep
 * their check boxes and act as a single choice that sets the work zone; every other node has its
 * check box removed as it is drawn. The form can also switch its UI language by reapplying culture
 * resources, numbers data grid rows, and asks whether to save when it closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PublicClass;
using SyveTro;
using System.Resources;
using System.Threading;
using System.Globalization;

namespace SyveTro
{
    public partial class A12DForm : Form
    {

        #region Form Button 事件

        #region 【系统封装接口和通用函数】

        #region ==【界面切换函数】====================================

        /// <summary>
        /// 使处于焦点的Label = null,防止误操作
        /// </summary>
        public void SetFocusCancel()
        {
            // Moving focus onto the label takes it away from any input control, so stray key
            // presses no longer reach a combo box or text box.
            label_Focus.Focus();
        }

        #endregion

        #endregion

        #endregion

        #region 中继和 CtcssDcs弹出框

        /// <summary>
        /// Maps a panel number to the routine that fills that panel. Numbers 1 to 12 each have a
        /// case. After filling, the upper split area is grown if the panel does not fit. For
        /// example, TreeNo 4 calls A12D_Scan_UIDis.
        /// </summary>
        public void A12D_UIDis(int TreeNo)
        {
            // Stored before the dispatch, because TreeNodeSelect uses this value as the index into
            // panels when it hides the previous panel.
            g_A12D_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1:
                    A12D_RadioInfo_UIDis();
                    break;
                case 2:
                    A12D_BasicPara_UIDis();
                    break;
                case 3:
                    A12D_Tone_LED_UIDis();
                    break;
                case 4:
                    A12D_Scan_UIDis();
                    break;
                case 5:
                    A12D_ProgramKey_UIDis();
                    break;
                case 6:
                    A12D_CFBasicSet_UIDis();
                    break;
                case 7:
                    // Panel 7 refreshes the program-key controls and then the digital contact
                    // list, while panel 5 uses the program-key routine alone.
                    A12D_ProgramKey_UIDis();
                    A12D_DigitalContact_UIDis();
                    break;
                case 8:
                    A12D_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A12D_SMSSetting_UIDis();
                    break;
                case 10:
                    A12D_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A12D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A12D_CustomDPL_UpdateUIDis();
                    break;
                // Any number outside 1 to 12, such as 0 or 13, falls back to the radio info
                // routine, but the out-of-range number is still what was stored in
                // g_A12D_SelectTreeNo.
                default:
                    A12D_RadioInfo_UIDis();
                    break;
            }

            // If the shown panel reaches below the upper split area, the splitter moves to the
            // panel's bottom plus 83 pixels. For example, a bottom of 500 gives a SplitterDistance
            // of 583. Without this branch, neither the splitter nor the controls below are
            // changed.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                // When the ACK reply combo is wider than 256, seven combos are narrowed to 156 and
                // moved to x = 424. Each combo's label is placed so that it ends one pixel left of
                // its combo: a label 80 wide gets Left = 424 - 80 - 1 = 343. Four check boxes are
                // moved to the same x.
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
                // Only the position of the digital data group box changes; its width stays as it
                // is.
                if (groupBox_DigitalData.Width > 376)
                {
                    groupBox_DigitalData.Left = 450;
                }
            }
        }

        /// <summary>
        /// Chooses the panel for the selected node by testing in this order: container nodes
        /// matched by Name, the channel-info node, the "Scan" node, a Tag up to 63 (a channel), and
        /// finally a Tag of 200 plus a panel number. The Tag is read into the field tag.
        /// </summary>
        private void TreeNodeSelect()
        {
            // A node without a Tag leaves tag holding whatever value the previous selection or the
            // loop below left in it, and the branches below then test that value.
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }

            // The basic-settings node, "CF12.5Server" and the zone nodes leave the current panel
            // in place. Because this test comes first, whatever Tag these nodes carry is never
            // used.
            if ( treeView1.SelectedNode.Name == BasicSet || treeView1.SelectedNode.Name== "CF12.5Server" ||
                treeView1.SelectedNode.Name=="Zone" || treeView1.SelectedNode.Name=="Zone1" || 
                treeView1.SelectedNode.Name=="Zone2" || treeView1.SelectedNode.Name== "AllZone")
            {
            }
            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                // Hides the panel recorded by the last A12D_UIDis call before the channel panel is
                // shown.
                panels[g_A12D_SelectTreeNo].Visible = false;
                // The heading is read from a fixed path in the tree (the sixth root node, then the
                // first child three levels down). The path depends on the tree's layout, and
                // indexing a collection with too few nodes throws.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Nodes[0].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                // Selecting the channel-info node itself opens the first channel, index 0.
                g_A12D_CurrentChIndex = 0;
                A12D_UIDis(Tree_ChannelInfo);
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                panels[g_A12D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Nodes[0].Text;
                // The Scan node is tied to panel 4 directly and starts at scan index 0.
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A12D_CurrentScanIndex = 0;
                A12D_UIDis(4);
            }
            else if (tag <= 63)
            {
                // Any Tag up to 63 is treated as a channel index. For example, Tag 12 shows
                // channel 12 in the channel panel, with the node's own text as the heading.
                panels[g_A12D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A12D_CurrentChIndex = tag;
                A12D_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Walks panels 1 to PANEL_MAX_NUM - 1 and shows the one whose number plus 200
                // equals the node's Tag. For example, Tag 203 shows panel 3 and calls
                // A12D_UIDis(3). Panel 0 is never touched.
                for (int i = 1; i < PANEL_MAX_NUM; i++)
                {
                    // The field tag is overwritten on every pass, so once the loop ends it holds
                    // PANEL_MAX_NUM + 199 rather than the node's Tag.
                    tag = i + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == (tag))
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;

                        if (i == 4)
                        {
                            // For the scan panel, the scan index is the node's position among its
                            // siblings, so a third child gives index 2.
                            g_A12D_CurrentScanIndex = treeView1.SelectedNode.Index;
                        }
                        A12D_UIDis(i);
                    }
                    else
                    {
                        // Every panel that does not match is hidden. A Tag such as 100 matches no
                        // panel, so all panels 1 and up end up hidden.
                        if (panels[i].Visible == true)
                        {
                            panels[i].Visible = false;
                        }
                    }
                }
            }
        }
                
                

        //选中Treeview的Root节点
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }
       
        //数据表格序号
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // Draws the 1-based row number centered in the row header, so row index 0 shows "1".
            // The width, font and color come from dataGridView_DigitalContact, whichever grid
            // raised the event.
            Rectangle rectangle1;
            rectangle1 = new Rectangle(e.RowBounds.Location.X,
            e.RowBounds.Location.Y,
            dataGridView_DigitalContact.RowHeadersWidth - 4,
            e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
            rectangle1,
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        #region 工区选择
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Changes made from code raise AfterCheck with TreeViewAction.Unknown. Skipping those
            // keeps the Checked assignments below from handling themselves again.
            if (e.Action != TreeViewAction.Unknown)
            {
                // Keeps the clicked node checked, so clicking an already checked zone cannot clear
                // it and one sibling always stays selected.
                e.Node.Checked = true;
                //797工区 和 1002-3工区 通过树形来设置属于哪个工区
                if (e.Node.Name == "Zone1")
                {
                    // Zone1 gives 0, Zone2 gives 1 and AllZone gives 2. Any other node that is
                    // clicked still unchecks its siblings but leaves the work zone unchanged.
                    A12D_BasicPara_Ext.int_WorkZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    A12D_BasicPara_Ext.int_WorkZone = 1;
                }
                else if (e.Node.Name == "AllZone")
                {
                    A12D_BasicPara_Ext.int_WorkZone = 2;
                }
                if (e.Node.Parent != null)
                {
                    for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                    {

                        // Siblings are compared by Name, so a sibling with the same Name as the
                        // clicked node stays checked.
                        if ((e.Node.Parent.Nodes[i].Name != e.Node.Name) && (e.Node.Parent.Nodes[i].Checked == true))
                        {
                            e.Node.Parent.Nodes[i].Checked = false;
                        }
                    }
                }
            }

        }
        #endregion

        #region 树形菜单隐藏CheckBox
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            #region 区域1和2 显示CheckBox
            // Only the three zone nodes keep their check boxes. Every other node has its check box
            // cleared as it is drawn, and then default drawing runs.
            if (e.Node.Name == "Zone1" || e.Node.Name == "Zone2" || e.Node.Name == "AllZone")
            {

            }
            else
            {
                treeView1_HideCheckBox(treeView1, e.Node);      //树形菜单 多选框
            }
            #endregion
            e.DrawDefault = true;
        }

        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            // Sets the state-image bits of this item to 0 through TVM_SETITEM on the tree's
            // handle. The check box is shown by the state image, so it disappears.
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = 8;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }
        #endregion

        private void comboBox_CHType_DrawItem(object sender, DrawItemEventArgs e)
        {

        }


        private void panel_Show_Click(object sender, EventArgs e)
        {
            // Clicking empty panel space moves focus off input controls, as SetFocusCancel does.
            label_Focus.Focus();
        }

        private void dataGridView_OutBox_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void A12DForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        
        /// <summary>
        /// Prompts only while MainForm.isMainFormExits is false. Yes saves through the main form's
        /// save handler and removes this form from A12DFormArry. No removes the form without
        /// saving. Any other answer sets e.Cancel, so the form stays open. When the flag is true,
        /// the form closes with no prompt and is not removed from A12DFormArry here.
        /// </summary>
        private void A12DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!MainForm.isMainFormExits)
            {
                // Requires this form to be an MDI child of a MainForm, because the save handler
                // and A12DFormArry are reached through this reference.
                MainForm System_MainForm = (MainForm)this.MdiParent;
                DialogResult Msg_ClosingForm_YeN = MessageBox.Show(
                    A12D_LanValue_Array[63],
                    A12D_LanValue_Array[28],
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (Msg_ClosingForm_YeN == DialogResult.Yes)
                {
                    System_MainForm.ToolItem_Save_Click(this, e);
                    System_MainForm.A12DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (Msg_ClosingForm_YeN == DialogResult.No)
                {
                    System_MainForm.A12DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #region 多语言
        /// <summary>
        /// LANGUAGE_SEL 1 selects English and 0 selects Chinese; any other value changes nothing.
        /// The UI culture is set first because ComponentResourceManager.ApplyResources reads
        /// CurrentUICulture when it looks up the texts.
        /// </summary>
        public void A12D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A12D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A12D_Lan.SetLanguage_CN();
            }
        }

        private void ApplyResource()
        {
            // Reapplies localized resources keyed by control Name. It covers the form's direct
            // controls, then the labels, buttons, group boxes and check boxes directly inside
            // panels 1 and up, then selected group boxes, then the tree nodes, and last the form
            // itself. Labels are set to a height of 17 before their resources are applied.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(A12DForm));

            foreach (Control control in Controls)
            {
                resources.ApplyResources(control, control.Name);
            }
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (Control control in panels[i].Controls)
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is GroupBox || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }

            // Controls holds only direct children, so the labels, buttons and check boxes inside
            // each of these group boxes are reached by a separate loop per box.
            foreach (Control control in groupBox_Tone.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }


            foreach (Control control in groupBox_Led.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }


            foreach (Control control in groupBox_ShortPress.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            foreach (Control control in groupBox_LongPress.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            foreach (Control control in groupBox_GeneralData.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            foreach (Control control in groupBox_AnalogData.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            foreach (Control control in groupBox_DigitalData.Controls)
            {
                if (control is Label)
                {
                    Label label = control as Label;
                    label.Height = 17;
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            // Walks the tree four levels deep and applies resources by node Name. Nodes below the
            // fourth level keep their current text.
            foreach (TreeNode treeNode1 in treeView1.Nodes)
            {
                resources.ApplyResources(treeNode1, (treeNode1 as TreeNode).Name);
                foreach (TreeNode treeNode2 in treeNode1.Nodes)
                {
                    resources.ApplyResources(treeNode2, (treeNode2 as TreeNode).Name);
                    foreach (TreeNode treeNode3 in treeNode2.Nodes)
                    {
                        resources.ApplyResources(treeNode3, (treeNode3 as TreeNode).Name);
                        foreach (TreeNode treeNode4 in treeNode3.Nodes)
                        {
                            resources.ApplyResources(treeNode4, (treeNode4 as TreeNode).Name);
                        }
                    }
                }
            }
            // "$this" is the resource key the designer uses for the form's own properties.
            resources.ApplyResources(this, "$this");
        }
        #endregion

        #endregion
    }
}
