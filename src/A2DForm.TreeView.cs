/*
 * Drives the tree-view navigation of this editor form. Selecting a node runs TreeNodeSelect, which
 * turns the node's Name or Tag into a panel number, hides the panel stored in g_A2D_SelectTreeNo,
 * shows the new panel and calls A2D_UIDis to refresh it and record it as the current panel. The
 * Zone1, Zone2 and AllZone nodes act as mutually exclusive check boxes. AfterCheck writes the
 * user's choice into A2D_BasicPara_Ext.int_WorkZone, A2D_ZoneUIDis re-checks the nodes from
 * A2D_BasicPara.int_WorkZone, and DrawNode removes the check box from every other node. Language
 * switching reapplies localized resources to controls and tree nodes, and closing the form asks
 * whether to save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A2DForm : Form
    {
        /// <summary>
        /// Finds the top-level node named CHInfo and works on its first child's children as the
        /// zone nodes. It checks the one matching int_WorkZone and unchecks the rest, changing
        /// Checked only where it differs. If no CHInfo node exists, or int_WorkZone is outside 0–2,
        /// nothing changes. These programmatic changes raise AfterCheck with Action Unknown, which
        /// that handler ignores, so this never writes back into the parameters.
        /// </summary>
        public void A2D_ZoneUIDis()
        {
            int i = 0;
            // When no node matches, the loop ends with i equal to Nodes.Count, and the following
            // test skips the update.
            for (i = 0; i < treeView1.Nodes.Count; i++)  //找到Channel Information节点
            {
                if (treeView1.Nodes[i].Name == CHInfo)
                    break;
            }
            if (i < treeView1.Nodes.Count)
            {
                TreeNode tempNode = treeView1.Nodes[i].FirstNode;
                // Example: int_WorkZone = 1 checks Zone2 and clears Zone1 and AllZone; 0 selects
                // Zone1 and 2 selects AllZone.
                switch (A2D_BasicPara.int_WorkZone)
                {
                    case 0:
                        for (i = 0; i < tempNode.Nodes.Count; i++)
                        {
                            if (tempNode.Nodes[i].Name == "Zone1" && tempNode.Nodes[i].Checked == false)
                                tempNode.Nodes[i].Checked = true;
                            else if (tempNode.Nodes[i].Name != "Zone1" && tempNode.Nodes[i].Checked == true)
                                tempNode.Nodes[i].Checked = false;
                        }
                        break;
                    case 1:
                        for (i = 0; i < tempNode.Nodes.Count; i++)
                        {
                            if (tempNode.Nodes[i].Name == "Zone2" && tempNode.Nodes[i].Checked == false)
                                tempNode.Nodes[i].Checked = true;
                            else if (tempNode.Nodes[i].Name != "Zone2" && tempNode.Nodes[i].Checked == true)
                                tempNode.Nodes[i].Checked = false;
                        }
                        break;
                    case 2:
                        for (i = 0; i < tempNode.Nodes.Count; i++)
                        {
                            if (tempNode.Nodes[i].Name == "AllZone" && tempNode.Nodes[i].Checked == false)
                                tempNode.Nodes[i].Checked = true;
                            else if (tempNode.Nodes[i].Name != "AllZone" && tempNode.Nodes[i].Checked == true)
                                tempNode.Nodes[i].Checked = false;
                        }
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Stores TreeNo in g_A2D_SelectTreeNo before refreshing, because TreeNodeSelect uses that
        /// value to hide this panel on the next selection. Unknown numbers fall back to the
        /// radio-info refresh while still being stored as the selected number.
        /// </summary>
        public void A2D_UIDis(int TreeNo)
        {
            g_A2D_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case Tree_RadioInfo:
                    A2D_RadioInfo_UIDis();
                    break;
                case Tree_BasicPara:
                    A2D_BasicPara_UIDis();
                    break;
                case Tree_Tone_LED://LED+Tone
                    A2D_Tone_LED_UIDis();
                    break;
                case Tree_ScanList:
                    A2D_Scan_UIDis();
                    break;
                case Tree_ProgramKey:
                    A2D_ProgramKey_UIDis();
                    break;
                case Tree_BasicSetting:
                    A2D_CFBasicSet_UIDis();
                    break;
                // The digital contact view refreshes the program-key data first, then its own
                // grid.
                case Tree_DigitalContact:
                    A2D_ProgramKey_UIDis();
                    A2D_DigitalContact_UIDis();
                    break;
                case Tree_Rec_GroList:
                    A2D_CFRXGRPList_UIDis();
                    break;
                case Tree_SMSSetting:
                    A2D_SMSSetting_UIDis();
                    break;
                case (int)Tree_ChannelInfo:
                    A2D_ChInfo_UpdateUIDis();
                    break;
                case Tree_UserDefPL:
                    A2D_CustomPL_UpdateUIDis();
                    break;
                case Tree_UserDefDPL:
                    A2D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A2D_RadioInfo_UIDis();
                    break;
            }

            // After the refresh, if panel_Show reaches below the top pane of splitContainer2, the
            // splitter is moved to the panel's bottom plus 83 pixels. If the ACK combo has grown
            // wider than 256, the digital-data combos are set to Left 424 and Width 156, and each
            // label is placed one pixel left of its combo. Example: a label 100 wide gets Left =
            // 424 − 100 − 1 = 323.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;

                if (comboBox_ACKReplyTime.Width > 256)
                {	
                    #region Digital Data Set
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

                    // Check boxes get only the shared left edge; their widths are left unchanged.
                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                    #endregion
                }
                
                // Moved only inside the same oversize branch, so a normal-height layout keeps its
                // designer position.
                if (groupBox_DigitalData.Width > 376)
                    groupBox_DigitalData.Left = 450;
            }
        }

        /// <summary>
        /// The order of tests matters. Container nodes such as BasicSet, the server node and the
        /// zone nodes are ignored by name first. CHInfo and Scan are matched by name next. Then a
        /// tag of 63 or less is read as a channel index, and any other tag is read as 200 + panel
        /// number. A node with a null Tag keeps the previous value of the shared tag field.
        /// </summary>
        private void TreeNodeSelect()
        {
            if (treeView1.SelectedNode.Tag != null)
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);

            if (treeView1.SelectedNode.Name == BasicSet || treeView1.SelectedNode.Name == "CF12.5Server" || treeView1.SelectedNode.Name == "Zone" ||
                treeView1.SelectedNode.Name == "Zone1" || treeView1.SelectedNode.Name == "Zone2" || treeView1.SelectedNode.Name == "AllZone")
            {
                // Returning here leaves the currently shown panel and heading as they were, so
                // clicking a zone node only toggles its check box.
                return;
            }
            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                (panels[g_A2D_SelectTreeNo]).Visible = false;
                // The heading comes from a fixed tree position, the first child of the sixth
                // top-level node, so reordering the tree changes this text.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                (panels[Tree_ChannelInfo]).Visible = true;
                (panels[Tree_ChannelInfo]).BringToFront();
                // Clicking the channel group itself always opens the first channel.
                g_A2D_CurrentChIndex = 0;
                A2D_UIDis(Tree_ChannelInfo);
            }
			else if (treeView1.SelectedNode.Name == "Scan")
            {
                (panels[g_A2D_SelectTreeNo]).Visible = false;
                // Panel 4 is the scan panel (also refreshed as A2D_UIDis(4)), and its heading is
                // the third top-level node's text. The scan index restarts at 0.
                label_TreeName.Text = treeView1.Nodes[2].Text;
                (panels[4]).Visible = true;
                (panels[4]).BringToFront();
                g_A2D_CurrentScanIndex = 0;
                A2D_UIDis(4);
            }
            else if (tag <= 63)
            {
                (panels[g_A2D_SelectTreeNo]).Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                (panels[Tree_ChannelInfo]).Visible = true;
                (panels[Tree_ChannelInfo]).BringToFront();
                // For channel nodes the tag value itself becomes the current channel index, e.g.
                // Tag 5 opens channel 5.
                g_A2D_CurrentChIndex = tag;
                A2D_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Panels 1 to PANEL_MAX_NUM − 1 are matched against tag i + 200, e.g. Tag 204
                // shows panel 4. Every non-matching visible panel is hidden. The shared tag field
                // is overwritten on each pass, so after the loop it holds PANEL_MAX_NUM − 1 + 200.
                for (int i = 1; i < PANEL_MAX_NUM; i++)
                {
                    tag = i + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        (panels[i]).Visible = true;
                        (panels[i]).BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        if (i == 4)
                        {
                            // For scan nodes, the node's position among its siblings selects which
                            // scan list is shown.
                            g_A2D_CurrentScanIndex = treeView1.SelectedNode.Index;
                        }
                        A2D_UIDis(i);
                    }
                    else if (panels[i].Visible)
                    {
                        (panels[i]).Visible = false;
                    }
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }

        /// <summary>
        /// Draws a 1-based row number, centered vertically and horizontally, into the row header.
        /// The rectangle is the header width minus 4 pixels. Width, font and colour always come
        /// from dataGridView_DigitalContact, whichever grid raised the event.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rtByRow = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                                    rtByRow, dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        /// <summary>
        /// Only user clicks or key presses (Action not Unknown) are handled. The Checked changes
        /// made inside raise AfterCheck with Unknown, which stops recursion.
        /// </summary>
        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown)
            {
                // Re-checking the clicked node means a user click can never leave it unchecked.
                // Clicking the checked zone keeps it selected, so one zone stays chosen, like a
                // radio button.
                e.Node.Checked = true;//实现checkbox互斥功能
                if (e.Node.Name == "Zone1")
                {
                    A2D_BasicPara_Ext.int_WorkZone = 0;
                }
                else if (e.Node.Name == "Zone2")
                {
                    A2D_BasicPara_Ext.int_WorkZone = 1;
                }
                else if (e.Node.Name == "AllZone")
                {
                    A2D_BasicPara_Ext.int_WorkZone = 2;
                }
                // Siblings are cleared by comparing names, so every other checked sibling under
                // the same parent is unchecked.
                if (e.Node.Parent != null)
                {
                    for (int i = 0; i < e.Node.Parent.Nodes.Count; i++)
                    {
                        if (e.Node.Parent.Nodes[i].Name != e.Node.Name && e.Node.Parent.Nodes[i].Checked == true)
                        {
                            e.Node.Parent.Nodes[i].Checked = false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Runs only while the tree is owner-drawn. Each time a non-zone node is painted its check
        /// box is stripped again, and the default drawing then renders the node normally.
        /// </summary>
        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node.Name != "Zone1" && e.Node.Name != "Zone2" && e.Node.Name != "AllZone")
            {
                treeView1_HideCheckBox(treeView1, e.Node);  //隐藏非三个Zone节点的CheckBox
            }
            e.DrawDefault = true;
        }



        /// <summary>
        /// Builds a Win32 TVITEM with the TVIF_STATE mask and a zero state under the state-image
        /// mask. This clears the state image the tree uses to draw the node's check box. It then
        /// sends TVM_SETITEM to the tree's native handle for that node.
        /// </summary>
        private void treeView1_HideCheckBox(TreeView tvw, TreeNode node)
        {
            TVITEM tvi = new TVITEM();
            tvi.hItem = node.Handle;
            tvi.mask = 8;//TVIF_STATE=0x8
            tvi.stateMask = TVIS_STATEIMAGEMASK;
            tvi.state = 0;
            SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);  //设置节点属性
        }

        private void comboBox_CHType_DrawItem(object sender, DrawItemEventArgs e)
        {

        }

        public void SetFocusCancel()
        {
            label_Focus.Focus(); //设置焦点，避免用点击信道列表信道刷新UI窗口时，丢失焦点导致UI窗口变灰
        }

        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus(); //设置焦点，避免用点击信道列表信道刷新UI窗口时，丢失焦点导致UI窗口变灰
        }

        private void dataGridView_OutBox_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void A2DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// The prompt appears only when the main form is not itself exiting. Yes saves through the
        /// MDI parent's save handler and removes this form from A2DFormArry. No removes it without
        /// saving. Cancel, or closing the dialog, keeps the form open. Title and text come from
        /// language table entries 28 and 63.
        /// </summary>
        private void A2DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!MainForm.isMainFormExits)
            {
                MainForm mainForm = (MainForm)this.MdiParent;
                DialogResult result = MessageBox.Show(A2D_LanValue_Array[63], A2D_LanValue_Array[28],
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    mainForm.ToolItem_Save_Click(this, e);
                    mainForm.A2DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    mainForm.A2DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }



        /// <summary>
        /// The thread's UI culture is set before ApplyResource because ComponentResourceManager
        /// chooses the resource set from CurrentUICulture. A2D_Lan then switches the strings held
        /// in code. Any other LANGUAGE_SEL value leaves everything unchanged.
        /// </summary>
        public void A2D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == (int)Lan_Select.LANGUAGE.ENGLISH)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A2D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == (int)Lan_Select.LANGUAGE.CHINESE)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A2D_Lan.SetLanguage_CN();
            }
        }




        /// <summary>
        /// Reloads localized properties keyed by each control's Name. This covers direct children
        /// of the form, and panels 1 to PANEL_MAX_NUM − 1 (panel 0 is skipped). Inside panels only
        /// labels, buttons, group boxes and check boxes are reloaded. Inside the listed group boxes
        /// only labels, buttons and check boxes are. Other control types, such as combo boxes, keep
        /// their current items and text.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A2DForm));

            foreach (System.Windows.Forms.Control control in this.Controls)
            {
                resources.ApplyResources(control, control.Name);
            }
			
			
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (System.Windows.Forms.Control control in panels[i].Controls)
                {
                    if (control is Label)
                    {
                        Label label_Temp = control as Label;
                        label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is GroupBox || control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }
            }
            foreach (System.Windows.Forms.Control control in groupBox_Tone.Controls)
            {
                if (control is Label)
                {
                    Label label_Temp = control as Label;
                    label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (System.Windows.Forms.Control control in groupBox_Led.Controls)
            {
                if (control is Label)
                {
                    Label label_Temp = control as Label;
                    label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (System.Windows.Forms.Control control in groupBox_ShortPress.Controls)
            {
                if (control is Label)
                {
                    Label label_Temp = control as Label;
                    label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            foreach (System.Windows.Forms.Control control in groupBox_LongPress.Controls)
            {
                if (control is Label)
                {
                    Label label_Temp = control as Label;
                    label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }
            foreach (System.Windows.Forms.Control control in groupBox_GeneralData.Controls)
            {
                if (control is Label)
                {
                    Label label_Temp = control as Label;
                    label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            foreach (System.Windows.Forms.Control control in groupBox_AnalogData.Controls)
            {
                if (control is Label)
                {
                    Label label_Temp = control as Label;
                    label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            foreach (System.Windows.Forms.Control control in groupBox_DigitalData.Controls)
            {
                if (control is Label)
                {
                    Label label_Temp = control as Label;
                    label_Temp.Height = 17;  //重设Label高度，使多语言Label控件出现在同一水平线上
                    resources.ApplyResources(control, control.Name);
                }
                if (control is Button || control is CheckBox)
                {
                    resources.ApplyResources(control, control.Name);
                }
            }

            // Node text is reloaded four levels deep, from top-level nodes down to
            // great-grandchildren. Deeper nodes keep their current text.
            foreach (TreeNode tn in treeView1.Nodes)
            {
                resources.ApplyResources(tn, tn.Name);
                foreach (TreeNode tn1 in tn.Nodes)
                {
                    resources.ApplyResources(tn1, tn1.Name);
                    foreach (TreeNode tn2 in tn1.Nodes)
                    {
                        resources.ApplyResources(tn2, tn2.Name);
                        foreach (TreeNode tn3 in tn2.Nodes)
                            resources.ApplyResources(tn3, tn3.Name);
                    }
                }
            }

            // The form's own entries are stored under the "$this" key and are applied last, after
            // all child controls and tree nodes.
            resources.ApplyResources(this, "$this");

        }


    }
}
