/*
 * Runs the form's navigation tree, page switching, zone choice, closing prompt and localization.
 * Selecting a tree node is resolved by name or Tag to a panel number; that panel is shown and
 * A16D_UIDis refreshes it from the data and adjusts the layout. The zone nodes act as a
 * single-choice group kept in step with A16D_BasicPara.int_WorkZone both ways: user checks write
 * the zone, and A16D_ZoneUIDis sets the checks from it, while AfterCheck ignores programmatic
 * changes so the two don't loop. A16D_LanguageSel sets the thread's UI culture and then
 * ApplyResource reloads localized text for controls and tree nodes by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace SyveTro
{
    public partial class A16DForm : Form
    {
        /// <summary>
        /// Checks exactly the zone node matching int_WorkZone and unchecks its siblings. Values 0
        /// to 3 map to Zone1 to Zone4 and 4 to AllZone; any other value, or a missing CHInfo node,
        /// changes nothing.
        /// </summary>
        public void A16D_ZoneUIDis()
        {
            Int32 i = 0;
            for (i = 0; i < treeView1.Nodes.Count; i++)
            {
                if (treeView1.Nodes[i].Name == A16DForm.CHInfo)
                {
                    break;
                }
            }
            if (i < treeView1.Nodes.Count)
            {
                // The zone nodes are the children of the first child of the CHInfo top-level node,
                // so this depends on that tree layout.
                TreeNode ChannelInfo = treeView1.Nodes[i].FirstNode;
                switch (A16D_BasicPara.int_WorkZone)
                {
                    case 0:
                        for (i = 0; i < ChannelInfo.Nodes.Count; i++)
                        {
                            // Checked is only assigned when it would change, so nodes already in
                            // the right state raise no extra AfterCheck events.
                            if (ChannelInfo.Nodes[i].Name == "Zone1" && !ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = true;
                            }
                            else if (ChannelInfo.Nodes[i].Name != "Zone1" && ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    case 1:
                        for (i = 0; i < ChannelInfo.Nodes.Count; i++)
                        {
                            if (ChannelInfo.Nodes[i].Name == "Zone2" && !ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = true;
                            }
                            else if (ChannelInfo.Nodes[i].Name != "Zone2" && ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    case 2:
                        for (i = 0; i < ChannelInfo.Nodes.Count; i++)
                        {
                            if (ChannelInfo.Nodes[i].Name == "Zone3" && !ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = true;
                            }
                            else if (ChannelInfo.Nodes[i].Name != "Zone3" && ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    case 3:
                        for (i = 0; i < ChannelInfo.Nodes.Count; i++)
                        {
                            if (ChannelInfo.Nodes[i].Name == "Zone4" && !ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = true;
                            }
                            else if (ChannelInfo.Nodes[i].Name != "Zone4" && ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    case 4:
                        for (i = 0; i < ChannelInfo.Nodes.Count; i++)
                        {
                            if (ChannelInfo.Nodes[i].Name == "AllZone" && !ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = true;
                            }
                            else if (ChannelInfo.Nodes[i].Name != "AllZone" && ChannelInfo.Nodes[i].Checked)
                            {
                                ChannelInfo.Nodes[i].Checked = false;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Records the page number in g_A16D_SelectTreeNo, which TreeNodeSelect uses to hide this
        /// page later, and calls the matching refresh. Page 7 also refreshes the program-key view
        /// before the contacts, and unknown numbers fall back to the radio-info page.
        /// </summary>
        public void A16D_UIDis(Int32 TreeNo)
        {
            g_A16D_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1:
                    A16D_RadioInfo_UIDis();
                    break;
                case 2:   // BasicSet RadioInfo
                    A16D_BasicPara_UIDis();
                    break;
                case 3:  // Tone_LED
                    A16D_Tone_LED_UIDis();
                    break;
                case 4: //Scan
                    A16D_Scan_UIDis();
                    break;
                case 5:  //Key
                    A16D_ProgramKey_UIDis();                    
                    break;
                case 6:
                    A16D_CFBasicSet_UIDis();
                    break;
                case 7:
                    A16D_ProgramKey_UIDis();
                    A16D_DigitalContact_UIDis();
                    break;
                case 8:
                    A16D_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A16D_SMSSetting_UIDis();
                    break;
                case 10:
                    A16D_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A16D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A16D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A16D_RadioInfo_UIDis();
                    break;
            }

            // When the shown panel reaches below the top pane of splitContainer2, the splitter is
            // moved to the panel's bottom plus 83 pixels so the whole panel fits.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 50 + 33;

                // Over 256 pixels wide, the digital-data combos are pinned at x = 424 with width
                // 156, and each label is placed to end 1 pixel left of its combo, e.g. a 60-pixel
                // label gets Left 363.
                if (comboBox_ACKReplyTime.Width > 256)
                {
                    comboBox_ACKReplyTime.Left = (340 + 84);
                    comboBox_ACKReplyTime.Width = 156;
                    label_ACKReplyTime.Left = comboBox_ACKReplyTime.Left - label_ACKReplyTime.Width - 1;
                    comboBox_TxDelTime.Left = (340 + 84);
                    comboBox_TxDelTime.Width = 156;
                    label_TxDelyTime.Left = comboBox_TxDelTime.Left - label_TxDelyTime.Width - 1;
                    comboBox_StunType.Left = (340 + 84);
                    comboBox_StunType.Width = 156;
                    label_StunType.Left = comboBox_StunType.Left - label_StunType.Width - 1;
                    comboBox_WakeupHead.Left = (340 + 84);
                    comboBox_WakeupHead.Width = 156;
                    label_WakeupHead.Left = comboBox_WakeupHead.Left - label_WakeupHead.Width - 1;
                    comboBox_RepeatModel.Left = (340 + 84);
                    comboBox_RepeatModel.Width = 156;
                    label_RelayModel.Left = comboBox_RepeatModel.Left - label_RelayModel.Width - 1;
                    comboBox_VocodeType.Left = (340 + 84);
                    comboBox_VocodeType.Width = 156;
                    label_VocodeType.Left = comboBox_VocodeType.Left - label_VocodeType.Width - 1;
                    comboBox_SMSData.Left = (340 + 84);
                    comboBox_SMSData.Width = 156;
                    label_SMSType.Left = comboBox_SMSData.Left - label_SMSType.Width - 1;
                    checkBox_AllCallPermi.Left = (340 + 84);
                    checkBox_StunDecode.Left = (340 + 84);
                    checkBox_OACSU.Left = (340 + 84);
                    checkBox_DisConnect.Left = (340 + 84);
                }
                if (groupBox_DigitalData.Width > 376)
                {
                    groupBox_DigitalData.Left = 450;
                }
            }
        }
        /// <summary>
        /// Resolves the selected node to a page. Container nodes are ignored; CHInfo opens channel
        /// 0; Scan opens page 4 at scan 0; Tags below 128 are channel indices; Tags of 200 + n
        /// select page n.
        /// </summary>
        private void TreeNodeSelect()
        {
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }

            // These nodes are only containers or zone selectors, so selecting them leaves the
            // current page as it is.
            if (treeView1.SelectedNode.Name == A16DForm.BasicSet || treeView1.SelectedNode.Name == "CF12.5Server" || treeView1.SelectedNode.Name == "Zone" || treeView1.SelectedNode.Name == "Zone1" || treeView1.SelectedNode.Name == "Zone2" || treeView1.SelectedNode.Name == "Zone3" || treeView1.SelectedNode.Name == "Zone4" || treeView1.SelectedNode.Name == "AllZone")
            {
                return;
            }
            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                panels[g_A16D_SelectTreeNo].Visible = false;
                // The title comes from a fixed path in the tree (top node 5, then three first
                // children), so it changes if the tree's order changes.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Nodes[0].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A16D_CurrentChIndex = 0;
                A16D_UIDis(Tree_ChannelInfo);
                return;
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                panels[g_A16D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Nodes[0].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A16D_CurrentScanIndex = 0;
                A16D_UIDis(4);
                return;
            }
            else if (tag < 128)
            {
                panels[g_A16D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A16D_CurrentChIndex = tag;
                A16D_UIDis(Tree_ChannelInfo);
                return;
            }

            // Every page is visited: the one whose Tag is i + 200 is shown and all others are
            // hidden. For example, Tag 204 shows panels[4] and takes the scan index from the
            // node's position among its siblings.
            for (int i = 1; i < PANEL_MAX_NUM; ++i)
            {
                tag = i + 200;
                if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                {
                    panels[i].Visible = true;
                    panels[i].BringToFront();
                    label_TreeName.Text = treeView1.SelectedNode.Text;
                    if (i == 4)
                        g_A16D_CurrentScanIndex = treeView1.SelectedNode.Index;
                    A16D_UIDis(i);
                }
                else
                {
                    if (panels[i].Visible)
                        panels[i].Visible = false;
                }
            }
        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }

        /// <summary>
        /// Draws a 1-based row number centered in each row header. Width, font and colour come from
        /// dataGridView_DigitalContact whichever grid raised the event; the header width is reduced
        /// by 4 pixels.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                this.dataGridView_DigitalContact.RowHeadersWidth - 4,
                e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                rectangle,
                this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        //只允许单选区域
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Programmatic Checked changes report TreeViewAction.Unknown, so the assignments in
            // this handler and in A16D_ZoneUIDis don't re-enter it.
            if (e.Action != TreeViewAction.Unknown)
            {
                // Forcing the clicked node to checked means clicking a checked zone can't leave no
                // zone selected.
                e.Node.Checked = true;
                if (e.Node.Name == "Zone1")
                {
                    A16D_BasicPara_Ext.int_WorkZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    A16D_BasicPara_Ext.int_WorkZone = 1;
                }
                else if (e.Node.Name == "Zone3")
                {
                    A16D_BasicPara_Ext.int_WorkZone = 2;
                }
                else if (e.Node.Name == "Zone4")
                {
                    A16D_BasicPara_Ext.int_WorkZone = 3;
                }
                else if (e.Node.Name == "AllZone")
                {
                    A16D_BasicPara_Ext.int_WorkZone = 4;
                }
                // Siblings are unchecked programmatically (Action Unknown), which leaves exactly
                // one checked zone under the parent.
                if (e.Node.Parent != null)
                {
                    for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                    {
                        if (e.Node.Parent.Nodes[i].Name != e.Node.Name && e.Node.Parent.Nodes[i].Checked)
                        {
                            e.Node.Parent.Nodes[i].Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the checkbox on every node except the five zone nodes; DrawDefault still lets the
        /// system draw the node itself.
        /// </summary>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.Name != "Zone1" && e.Node.Name != "Zone2" && e.Node.Name != "Zone3" && e.Node.Name != "Zone4" && e.Node.Name != "AllZone")
            {
                treeView1_HideCheckBox(treeView1, e.Node);
            }
            e.DrawDefault = true;
        }
        /// <summary>
        /// Setting the node's state-image bits (TVIS_STATEIMAGEMASK) to 0 through TVM_SETITEM
        /// removes the image that shows the checkbox, for this node only.
        /// </summary>
        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = 0x8;
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
        }

        private void comboBox_CHType_DrawItem(object sender, DrawItemEventArgs e)
        {

        }
        /// <summary>
        /// Moves focus to label_Focus, taking it off whatever control was being edited; clicking
        /// panel_Show does the same.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }

        private void dataGridView_OutBox_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void A16DForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Asks about saving only when MainForm.isMainFormExits is false. Yes saves through the
        /// parent's save handler and removes this form from A16DFormArry; No removes it without
        /// saving; Cancel keeps the form open. MdiParent must be a MainForm.
        /// </summary>
        private void A16DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!MainForm.isMainFormExits)
            {
                MainForm frm = (MainForm)this.MdiParent;
                DialogResult dr = MessageBox.Show(A16D_LanValue_Array[63], A16D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    frm.ToolItem_Save_Click(this, e);
                    frm.A16DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (dr == DialogResult.No)
                {
                    frm.A16DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// The UI culture is set before ApplyResource because
        /// ComponentResourceManager.ApplyResources without a culture argument uses
        /// CurrentUICulture; 1 selects English, 0 Chinese, and any other value changes nothing.
        /// </summary>
        public void A16D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");

                ApplyResource();
                A16D_Lan.SetLanguage_EN();
            }
            else
                if (Lan_Select.LANGUAGE_SEL == 0)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A16D_Lan.SetLanguage_CN();
            }
        }
        /// <summary>
        /// Controls only lists direct children, so the top-level pass doesn't reach controls inside
        /// panels or group boxes; each container therefore gets its own loop.
        /// </summary>
        private void ApplyResource()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(A16DForm));

            foreach (Control c in Controls)
            {
                resources.ApplyResources(c, c.Name); //Loading language by control names
            }
            for (int i = 1; i < PANEL_MAX_NUM; ++i)
            {
                foreach (Control c in panels[i].Controls)
                {
                    if (c is Label)
                    {
                        var label = c as Label;
                        // Label height is reset to 17 before applying the new text, giving the
                        // same height in both languages.
                        label.Height = 17;
                        resources.ApplyResources(c, c.Name); //Loading language by control names
                    }
                    if (c is Button || c is GroupBox || c is CheckBox)
                    {
                        resources.ApplyResources(c, c.Name); //Loading language by control names
                    }
                }
            }

            foreach (Control c in groupBox_Tone.Controls)
            {
                if (c is Label)
                {
                    var label = c as Label;
                    label.Height = 17;
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
                if (c is Button || c is CheckBox)
                {
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
            }
            foreach (Control c in groupBox_Led.Controls)
            {
                if (c is Label)
                {
                    var label = c as Label;
                    label.Height = 17;
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
                if (c is Button || c is CheckBox)
                {
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
            }
            foreach (Control c in groupBox_ShortPress.Controls)
            {
                if (c is Label)
                {
                    var label = c as Label;
                    label.Height = 17;
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                    // After resources are applied, these labels get fixed text for the chosen
                    // language, which overrides the resource value.
                    if (Lan_Select.LANGUAGE_SEL == 1 && label.Name == "label_SPA")
                    {
                        label.Text = "SB3 Key:";
                    }
                    if (Lan_Select.LANGUAGE_SEL == 0 && label.Name == "label_SPA")
                    {
                        label.Text = "SB3 键：";
                    }
                }
                if (c is Button || c is CheckBox)
                {
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
            }
            foreach (Control c in groupBox_LongPress.Controls)
            {
                if (c is Label)
                {
                    var label = c as Label;
                    label.Height = 17;
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                    if (Lan_Select.LANGUAGE_SEL == 1 && label.Name == "label_LPA")
                    {
                        label.Text = "SB3 Key:";
                    }
                    if (Lan_Select.LANGUAGE_SEL == 0 && label.Name == "label_LPA")
                    {
                        label.Text = "SB3 键：";
                    }
                }
                if (c is Button || c is CheckBox)
                {
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
            }
            foreach (Control c in groupBox_GeneralData.Controls)
            {
                if (c is Label)
                {
                    var label = c as Label;
                    label.Height = 17;
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
                if (c is Button || c is CheckBox)
                {
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
            }
            foreach (Control c in groupBox_AnalogData.Controls)
            {
                if (c is Label)
                {
                    var label = c as Label;
                    label.Height = 17;
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
                if (c is Button || c is CheckBox)
                {
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
            }
            foreach (Control c in groupBox_DigitalData.Controls)
            {
                if (c is Label)
                {
                    var label = c as Label;
                    label.Height = 17;
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
                if (c is Button || c is CheckBox)
                {
                    resources.ApplyResources(c, c.Name); //Loading language by control names
                }
            }
            // Tree nodes are localized by name down to four levels; deeper nodes keep their text.
            foreach (TreeNode node in treeView1.Nodes)
            {
                resources.ApplyResources(node, node.Name);
                foreach (TreeNode node2 in node.Nodes)
                {
                    resources.ApplyResources(node2, node2.Name);
                    foreach (TreeNode node3 in node2.Nodes)
                    {
                        resources.ApplyResources(node3, node3.Name);
                        foreach (TreeNode node4 in node3.Nodes)
                        {
                            resources.ApplyResources(node4, node4.Name);
                        }
                    }
                }
            }
            // "$this" is the resource key for the form itself, such as its title.
            resources.ApplyResources(this, "$this");
        }
    }
}
