/*
 * Drives navigation, closing and language switching for the A1DForm editor. Selecting a tree node
 * is mapped to a numbered panel. The panel that was showing is hidden and the new one is shown.
 * A1D_UIDis then refreshes that page and widens the layout if the page overflows.
 * g_A1D_SelectTreeNo remembers the last page shown so the next selection can hide it.
 * g_A1D_CurrentChIndex and g_A1D_CurrentScanIndex are set before a refresh so the page shows the
 * chosen entry. Closing asks whether to save and drops the form from the MDI parent's A1DFormArry.
 * A1D_LanguageSel sets the thread UI culture and reapplies resource texts to controls and tree
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.ComponentModel;
using System.Management;

namespace SyveTro
{
    public partial class A1DForm : Form
    {
        #region A1D Interface
        /// <summary>
        /// UI控件显示界面
        /// </summary>
        public void A1D_UIDis(int TreeNo)
        {
            //界面显示
            g_A1D_SelectTreeNo = TreeNo;
            // g_A1D_SelectTreeNo is stored before dispatch so TreeNodeSelect can hide this page on
            // the next selection. Any number outside 1 to 12 refreshes the radio info page, but
            // the raw number is still what gets stored.
            switch (TreeNo)
            {
                case 1:
                    A1D_RadioInfo_UIDis();
                    break;//电台信息
                case 2:
                    A1D_BasicPara_UIDis();
                    break;//基本设置
                case 3:
                    A1D_Tone_LED_UIDis();
                    break;//信令设置
                case 4:
                    A1D_Scan_UIDis();
                    break;//扫描设置
                case 5:
                    A1D_ProgramKey_UIDis();
                    break;//程控按键
                case 6:
                    A1D_CFBasicSet_UIDis();
                    break;//CF12.5
                // Both the program key refresh and the digital contact refresh run for this page,
                // program key first.
                case 7:
                    A1D_ProgramKey_UIDis();
                    A1D_DigitalContact_UIDis();
                    break;//数字呼叫设置
                case 8:
                    A1D_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A1D_SMSSetting_UIDis();
                    break;
                case 10:
                    A1D_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A1D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A1D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A1D_RadioInfo_UIDis();
                    break;//电台信息
            }
            #region  修改显示界面

            // Layout is only adjusted when the shown panel reaches below the first pane of
            // splitContainer2. The splitter is then moved 83 pixels past the panel's bottom, e.g.
            // a panel bottom of 600 gives a SplitterDistance of 683.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                #region  有的语言选项过长，改变控件样式
                // A combo wider than 256 is taken as the case of long translated texts. Each
                // listed combo is set to x 424 and width 156, and its label is placed so it ends
                // one pixel left of the combo. For example, a label 100 wide gets Left 424 - 100 -
                // 1 = 323.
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

                    // The checkboxes get the same left edge of 424 so they line up with the
                    // narrowed combos.
                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                }
                // Checked on its own, but still only when the panel overflowed; a group box wider
                // than 376 is moved to x 450.
                if (groupBox_DigitalData.Width > 376)
                {
                    groupBox_DigitalData.Left = 450;
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region A1D Function
        /// <summary>
        /// Turns the selected node into a page. A numeric Tag is parsed into the field tag. A node
        /// with a null Tag leaves tag as the previous selection set it, and the channel test below
        /// uses that value.
        /// </summary>
        private void TreeNodeSelect()
        {
            //节点选择
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }
            // BasicSet and "CF12.5Server" nodes change nothing, so whatever panel was showing
            // stays visible.
            if (treeView1.SelectedNode.Name == BasicSet)
            {

            }
            else if (treeView1.SelectedNode.Name == "CF12.5Server")
            {

            }
            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                // The page shown last is hidden through g_A1D_SelectTreeNo. The title is taken
                // from the first child of the sixth root node, and the channel index is reset to 0
                // so the first channel is shown.
                panels[g_A1D_SelectTreeNo].Visible = false;

                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A1D_CurrentChIndex = 0;
                A1D_UIDis(Tree_ChannelInfo);
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                // The scan node always opens panel 4 with the scan index reset to 0. Its title
                // comes from the third root node.
                panels[g_A1D_SelectTreeNo].Visible = false;

                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A1D_CurrentScanIndex = 0;
                A1D_UIDis(4);
            }
            else if (tag <= 63)
            {
                // Tags of 63 or less count as channel nodes, and the tag itself becomes the
                // channel index. For example, Tag "5" opens the channel panel with
                // g_A1D_CurrentChIndex 5.
                panels[g_A1D_SelectTreeNo].Visible = false;

                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A1D_CurrentChIndex = tag;
                A1D_UIDis(Tree_ChannelInfo);
            }
            else
            {
                // Other pages use Tag 200 + i for panel i; e.g. Tag 204 opens panel 4 and resets
                // the scan index. Every other visible panel from 1 to PANEL_MAX_NUM - 1 is hidden,
                // and if no panel matches, all of them end up hidden. The loop reuses tag, so
                // afterwards it holds PANEL_MAX_NUM - 1 + 200.
                for (int i = 1; i < PANEL_MAX_NUM; i++)
                {
                    tag = i + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        if(i==4)
                        {
                            g_A1D_CurrentScanIndex=0;
                        }
                        A1D_UIDis(i);
                    }
                    else
                    {
                        if (panels[i].Visible == true)
                        {
                            panels[i].Visible = false;
                        }
                    }
                }
            }
        }
        #endregion

        #region A1D Event
        /// <summary>
        /// Fires after the selection has changed, so TreeNodeSelect reads the new SelectedNode.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //节点选择
            TreeNodeSelect();
        }

        /// <summary>
        /// Draws a 1-based row number centred in the row header, e.g. RowIndex 0 shows "1". The
        /// width, font and colour come from dataGridView_DigitalContact's header, with 4 pixels
        /// taken off the width.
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
        /// Moves focus away from whatever input control held it by giving it to label_Focus.
        /// </summary>
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }
        /// <summary>
        /// A click on empty panel space does the same focus move.
        /// </summary>
        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }
        #endregion

        #region 窗体关闭是另一种处理方法
        private void A1DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void A1DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            #region 询问是否要保存
            // The prompt appears only while MainForm.isMainFormExits is false; otherwise the form
            // closes without asking. Its text and caption come from entries 63 and 28 of
            // A1D_LanValue_Array.
            if (MainForm.isMainFormExits == false)
            {
                // The cast assumes this form is an MDI child of MainForm.
                MainForm f = (MainForm)this.MdiParent;
                DialogResult dr = MessageBox.Show(A1D_LanValue_Array[63], A1D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves through the parent's save handler, then removes this form from the
                // list and lets it close. No removes it without saving. Cancel keeps the form open
                // and leaves it in A1DFormArry.
                if (dr == DialogResult.Yes)
                {
                    f.ToolItem_Save_Click(this, e);     //触发MainForm里的Save Click
                    f.A1DFormArry.Remove(this);//关闭窗体时，Remove掉容器中此窗体。若不Remove掉，容器中还存在此窗体，会引起错误
                    e.Cancel = false;
                }
                else if (dr == DialogResult.No)
                {          //不保存
                    f.A1DFormArry.Remove(this);//关闭窗体时，Remove掉容器中此窗体。若不Remove掉，容器中还存在此窗体，会引起错误
                }
                else//cancel
                {
                    e.Cancel = true;
                }
            }
            #endregion
        }
        #endregion

        #region A1D Langauge
        public void A1D_LanguageSel()
        {
            // Only English and Chinese are handled; any other LANGUAGE_SEL leaves culture and
            // texts unchanged. The culture must be set first because ApplyResource reads resources
            // for CurrentUICulture. A1D_Lan then sets the language's own string table.
            if (Lan_Select.LANGUAGE_SEL == (byte)Lan_Select.LANGUAGE.ENGLISH)
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A1D_Lan.SetLanguage_EN(); 
            }
            else if (Lan_Select.LANGUAGE_SEL == (byte)Lan_Select.LANGUAGE.CHINESE)
            {
                Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A1D_Lan.SetLanguage_CN();
            }
        }
        private void ApplyResource()
        {
            // Resources are read from the A12DForm type's resource set. Controls whose names have
            // no entry there keep their current properties.
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(A12DForm));
            //界面固定label
            foreach (Control _control in this.Controls)
            {
                // Only the form's direct children are covered here; controls inside panels and
                // group boxes are walked separately below.
                componentResourceManager.ApplyResources(_control, _control.Name);
            }
            //Panel里的其他按钮和控件
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                // Panels 1 to PANEL_MAX_NUM - 1 are covered, and index 0 is never touched. Only
                // direct Label, Button, GroupBox and CheckBox children are updated, so combo boxes
                // and text boxes keep the values the user entered.
                foreach (Control _control in panels[i].Controls)
                {
                    if (_control is Label)
                    {
                        //labelHeight能自适应
                        Label label = _control as Label;
                        label.Height = 17;
                        componentResourceManager.ApplyResources(_control, _control.Name);
                    }
                    if (_control is Button || _control is GroupBox || _control is CheckBox)
                    {
                        componentResourceManager.ApplyResources(_control, _control.Name);
                    }
                }
            }

            // These group boxes are nested, so the panel loop does not reach their controls. The
            // same rule applies here without the GroupBox case: labels are reset to height 17
            // before their resources, and buttons and checkboxes are updated as they are.
            foreach (Control _control in groupBox_Tone.Controls)
            {
                if (_control is Label)
                {
                    //labelHeight能自适应
                    Label label = _control as Label;
                    label.Height = 17;
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
                if (_control is Button || _control is CheckBox)
                {
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
            }

            foreach (Control _control in groupBox_Led.Controls)
            {
                if (_control is Label)
                {
                    //labelHeight能自适应
                    Label label = _control as Label;
                    label.Height = 17;
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
                if (_control is Button || _control is CheckBox)
                {
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
            }
            foreach (Control _control in groupBox_ShortPress.Controls)
            {
                if (_control is Label)
                {
                    //labelHeight能自适应
                    Label label = _control as Label;
                    label.Height = 17;
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
                if (_control is Button || _control is CheckBox)
                {
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
            }
            foreach (Control _control in groupBox_LongPress.Controls)
            {
                if (_control is Label)
                {
                    //labelHeight能自适应
                    Label label = _control as Label;
                    label.Height = 17;
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
                if (_control is Button || _control is CheckBox)
                {
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
            }

            foreach (Control _control in groupBox_GeneralData.Controls)
            {
                if (_control is Label)
                {
                    //labelHeight能自适应
                    Label label = _control as Label;
                    label.Height = 17;
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
                if (_control is Button || _control is CheckBox)
                {
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
            }
            foreach (Control _control in groupBox_AnalogData.Controls)
            {
                if (_control is Label)
                {
                    //labelHeight能自适应
                    Label label = _control as Label;
                    label.Height = 17;
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
                if (_control is Button || _control is CheckBox)
                {
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
            }
            foreach (Control _control in groupBox_DigitalData.Controls)
            {
                if (_control is Label)
                {
                    //labelHeight能自适应
                    Label label = _control as Label;
                    label.Height = 17;
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
                if (_control is Button || _control is CheckBox)
                {
                    componentResourceManager.ApplyResources(_control, _control.Name);
                }
            }

            //treeview里的文字
            foreach (TreeNode node in treeView1.Nodes)
            {
                // Nodes are walked down to the fourth level only; anything deeper keeps its
                // current text.
                componentResourceManager.ApplyResources(node, node.Name);//第一级节点，radio info，channel basic
                foreach (TreeNode childNode in node.Nodes)//第二级节点
                {
                    componentResourceManager.ApplyResources(childNode, childNode.Name);
                    foreach (TreeNode childNodeF in childNode.Nodes)//第三级节点
                    {
                        componentResourceManager.ApplyResources(childNodeF, childNodeF.Name);
                        foreach (TreeNode child in childNodeF.Nodes)//第四级节点
                        {
                            componentResourceManager.ApplyResources(child, child.Name);
                        }
                    }
                }
            }
            //tooltip中文字
            componentResourceManager.ApplyResources(this, "$this");
            // Re-centres the label vertically on its combo after resources have moved it. For
            // example, a combo with Top 100 and Height 21 and a label 17 high gives Top 100 + (21
            // - 17) / 2 = 102.
            label_ResumeDel.Top = comboBox_ResumeDelay.Top + (comboBox_ResumeDelay.Height - label_ResumeDel.Height) / 2;     //HideItem 把恢复延迟移到了上一行, 资源集中的位置是 A12D 的
        }
        #endregion
    }
}
