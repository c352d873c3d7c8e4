/*
 * Drives the A5D form's navigation and localization. Selecting a node in treeView1 shows one entry
 * of the panels array, records its number in g_A5D_SelectTreeNo and calls A5D_UIDis to fill it;
 * the splitter and some digital-data controls are then moved if the panel is taller than the upper
 * split area. Routing uses node Name for a few fixed nodes and the numeric Tag for the rest: tags
 * up to 63 are channel indexes, and larger tags are panel numbers plus 200. The form also numbers
 * grid row headers, asks whether to save when closing, and switches UI culture, reapplying
 * resources to controls and tree nodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace SyveTro
{
    public partial class A5DForm : Form
    {
        /// <summary>
        /// Fills the panel numbered TreeNo. The number is stored first, so the display routines and
        /// the next TreeNodeSelect call see it; TreeNodeSelect uses it to hide the previously shown
        /// panel.
        /// </summary>
        public void A5D_UIDis(int TreeNo)
        {
            g_A5D_SelectTreeNo = TreeNo;
            // Cases 5 and 7 both call A5D_ProgramKey_UIDis, and case 7 also fills the digital
            // contacts. Any other number, including 0, falls back to the radio info display, the
            // same as case 1.
            switch (TreeNo)
            {
                case 1: A5D_RadioInfo_UIDis();
                    break;
                case 2: A5D_BasicPara_UIDis();
                    break;
                case 3: A5D_Tone_LED_UIDis();
                    break;
                case 4: A5D_Scan_UIDis();
                    break;
                case 5: A5D_ProgramKey_UIDis();
                    break;
                case 6: A5D_CFBasicSet_UIDis();
                    break;
                case 7: A5D_ProgramKey_UIDis();
                    A5D_DigitalContact_UIDis();
                    break;
                case 8: A5D_CFRXGRPList_UIDis();
                    break;
                case 9: A5D_SMSSetting_UIDis();
                    break;
                // Tree_ChannelInfo must be a constant and must differ from the other case values,
                // or the switch will not compile.
                case Tree_ChannelInfo: A5D_ChInfo_UpdateUIDis();
                    break;
                case 11: A5D_CustomPL_UpdateUIDis();
                    break;
                case 12: A5D_CustomDPL_UpdateUIDis();
                    break;
                default: A5D_RadioInfo_UIDis();
                    break;
            }
            // When the shown panel reaches below splitContainer2's upper panel, the splitter is
            // moved to the panel bottom plus 83 pixels: a bottom of 500 gives SplitterDistance
            // 583.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                // Only comboBox_ACKReplyTime's width is tested, but all seven combo boxes are
                // narrowed to 156 and set at x=424, along with four check boxes. Each label is
                // placed one pixel left of its combo box, so an 80-pixel label goes to
                // 424-80-1=343.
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
                // This move happens only inside the overflow branch, so it needs a panel taller
                // than the upper split area.
                if (groupBox_DigitalData.Width > 376)
                {
                    groupBox_DigitalData.Left = 450;
                }
            }
        }
        /// <summary>
        /// Reads the selected node's Tag into the field tag only when Tag is set. For a node
        /// without a Tag, tag keeps its last value, which then decides the tag &lt;= 63 test below.
        /// SelectedNode is dereferenced without a check.
        /// </summary>
        private void TreeNodeSelect()
        {
            if (treeView1.SelectedNode.Tag != null)
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            // Selecting these two named nodes returns at once, so the panel already shown stays as
            // it is.
            if (treeView1.SelectedNode.Name == BasicSet)
                return;
            else if (treeView1.SelectedNode.Name == "CF12.5Server")
                return;

            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                // The title comes from the first child of root node 5, so that node's position in
                // the tree matters. The channel index is reset to 0.
                panels[g_A5D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A5D_CurrentChIndex = 0;
                A5D_UIDis(Tree_ChannelInfo);
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                // The title comes from root node 2. Panel 4 is shown with the scan index reset to
                // 0.
                panels[g_A5D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A5D_CurrentScanIndex = 0;
                A5D_UIDis(4);
            }
            else if (tag <= 63)
            {
                panels[g_A5D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A5D_CurrentChIndex = tag;
                A5D_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Other tags are panel numbers offset by 200: tag 203 shows panels[3] and calls
                // A5D_UIDis(3). Every other visible panel from 1 upward is hidden, and panel 0 is
                // never touched. With no match, all panels are hidden. The loop overwrites the
                // field tag, which ends as PANEL_MAX_NUM + 199.
                for (int i = 1; i < PANEL_MAX_NUM; i++)
                {
                    tag = i + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        // Opening panel 4 this way resets the scan index, as the Scan node does.
                        if (i == 4)
                            g_A5D_CurrentScanIndex = 0;
                        A5D_UIDis(i);
                    }
                    else if (panels[i].Visible)
                        panels[i].Visible = false;
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();
        }
        /// <summary>
        /// Draws a 1-based number centered in each row header, so row index 0 shows "1". The width
        /// and font come from dataGridView_DigitalContact whichever grid raised the event, and 4
        /// pixels are left off the header width.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font,
                rectangle, dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
        /// <summary>
        /// Moves keyboard focus to label_Focus, so no input control keeps it.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }
        /// <summary>
        /// A click on the panel background moves focus the same way.
        /// </summary>
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }

        private void A5DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// Asks only when MainForm.isMainFormExits is false; otherwise the form closes with no
        /// question. Yes saves through the parent's ToolItem_Save_Click and then drops this form
        /// from A5DFormArry. No drops it without saving. Cancel, or closing the box, keeps the form
        /// open. MdiParent is cast to MainForm, so the form must be an MDI child of MainForm.
        /// </summary>
        private void A5DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!MainForm.isMainFormExits)
            {
                MainForm mainForm = (MainForm)this.MdiParent;
                DialogResult dr = MessageBox.Show(A5D_LanValue_Array[63], A5D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    mainForm.ToolItem_Save_Click(this, e);
                    mainForm.A5DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (dr == DialogResult.No)
                {
                    mainForm.A5DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// LANGUAGE_SEL 1 selects English and 0 selects Chinese; any other value changes nothing.
        /// The thread's UI culture is set before ApplyResource, because the resource manager looks
        /// up resources by CurrentUICulture.
        /// </summary>
        public void A5D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A5D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A5D_Lan.SetLanguage_CN();
            }
        }
        /// <summary>
        /// Resources are loaded for the type A12DForm. A control or node here is changed only where
        /// that type's resources hold entries under its Name.
        /// </summary>
        private void ApplyResource()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));

            // Only the form's direct child controls are covered here; the loops below handle
            // particular containers.
            foreach (Control control in this.Controls)
            {

                resources.ApplyResources(control, control.Name);
            }
            // Covers labels, buttons, group boxes and check boxes placed directly in panels 1 up
            // to PANEL_MAX_NUM - 1. Each label's height is set to 17 first, and any size stored in
            // the resources is applied after it.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                //序号为0面板不设

                foreach (Control control in panels[i].Controls)
                {
                    if (control is Label)
                    {
                        Label label = control as Label;
                        label.Height = 17;
                        resources.ApplyResources(control, control.Name);
                    }
                    if (control is Button || control is GroupBox||control is CheckBox)
                    {
                        resources.ApplyResources(control, control.Name);
                    }
                }

            }
            // Each group box below gets the same treatment for labels, buttons and check boxes;
            // group boxes nested inside them are skipped.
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

            // Walks the tree four levels deep, from the root nodes down to great-grandchildren;
            // any deeper nodes are left unchanged.
            foreach (TreeNode node in treeView1.Nodes)
            {
                resources.ApplyResources(node, node.Name);
                foreach (TreeNode node1 in node.Nodes)
                {
                    resources.ApplyResources(node1, node1.Name);
                    foreach (TreeNode node2 in node1.Nodes)
                    {
                        resources.ApplyResources(node2, node2.Name);
                        foreach (TreeNode node3 in node2.Nodes)
                        {
                            resources.ApplyResources(node3, node3.Name);
                        }
                    }

                }
            }

            // The "$this" key holds the form's own properties and is applied last, after all child
            // controls.
            resources.ApplyResources(this, "$this");
            
        }


    }
}
