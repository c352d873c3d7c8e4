/*
 * Switches the visible settings panel when a tree node is chosen and redraws that panel from the
 * model. TreeNodeSelect maps a node's name or numeric Tag to a panel number, hides the previously
 * shown panel and sets the shared channel or scan index. It then calls A9D_UIDis, which dispatches
 * to the page's UIDis method and widens the split layout when the panel overflows. The file also
 * numbers contact grid rows, moves focus off edit boxes, asks about saving on close, and reapplies
 * localized resources when the UI language changes.
 */
#region using

using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SQLite;
using System.Threading;
using System.Management;
using System.Timers;
using System.Resources;
using System.ComponentModel;

#endregion

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        /// <summary>
        /// Panel number last drawn by A9D_UIDis. TreeNodeSelect uses it to hide
        /// panels[g_A9D_SelectTreeNo] before showing another panel.
        /// </summary>
        public  int               g_A9D_SelectTreeNo = 1;      //记录当前选择对应的Tree编号

        #region UI界面显示

        /// <summary>
        /// Records TreeNo before dispatching, so an unknown number is stored even though the
        /// default case shows the radio info page. Numbers 5 and 7 both redraw the program keys,
        /// and 7 also redraws the digital contacts.
        /// </summary>
        public void A9D_UIDis(int TreeNo)
        {
            g_A9D_SelectTreeNo = TreeNo;
            switch (TreeNo)
            {
                case 1:
                    A9D_RadioInfo_UIDis();      //机器信息
                    break;
                case 2:
                    A9D_BasicPara_UIDis();      //基本参数
                    break;
                case 3:
                    A9D_Tone_LED_UIDis();      //提示音与指示灯
                    break;
                case 4:
                    A9D_Scan_UIDis();           //扫描（扫描组）
                    break;
                case 5:
                    A9D_ProgramKey_UIDis();
                    break;
                case 6:
                    A9D_CFBasicSet_UIDis();     //基本设置
                    break;
                case 7:
                    A9D_ProgramKey_UIDis();
                    A9D_DigitalContact_UIDis(); //数字通讯录
                    break;
                case 8:
                    A9D_CFRXGRPList_UIDis();    //接收组列表
                    break;
                case 9:
                    A9D_SMSSetting_UIDis();     //信息设置（SMS）
                    break;
                case 10:
                    A9D_ChInfo_UpdateUIDis();   //通道信息，可以由扫描组调用
                    break;
                case 11:
                    A9D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                    A9D_CustomDPL_UpdateUIDis();
                    break;
                default:
                    A9D_RadioInfo_UIDis();
                    break;
            }
            // This layout adjustment runs after the page is drawn. The splitter moves to 83 pixels
            // below the panel's bottom, so a bottom of 500 gives 583.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)       //如果显示面板底部超过了splitContainer2的底部
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                // Each combo is pulled to left 424 with width 156, and its label is placed to end
                // one pixel before the combo. A 100-pixel label gets left 323.
                if (comboBox_ACKReplyTime.Width > 256)          //英文模式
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

                    // The check boxes only move; their widths stay as they are.
                    checkBox_AllCallPermi.Left = 424;
                    checkBox_StunDecode.Left = 424;
                    checkBox_OACSU.Left = 424;
                    checkBox_DisConnect.Left = 424;
                }

                // The digital data group box is moved to left 450 when wider than 376, independent
                // of the combo width test.
                if (groupBox_DigitalData.Width > 376)
                {
                    groupBox_DigitalData.Left = 450;
                }
            }
        }

        #endregion

        #region 界面显示设置

        //设置显示面板
        private void TreeNodeSelect()
        {
            // A null Tag leaves the tag field from the previous selection in place.
            // Convert.ToInt32 throws for Tag text that is not a number.
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }
            // Named nodes are handled first. BasicSet and CF12.5Server return without changing the
            // displayed panel.
            if (treeView1.SelectedNode.Name == BasicSet)     //基本设置
            {
                return;
            }
            else if (treeView1.SelectedNode.Name == "CF12.5Server")
            {
                return;
            }
            else if (treeView1.SelectedNode.Name == CHInfo)//通道信息
            {
                // The channel info node shows channel 0, titled with the text of the first child
                // of root node 5.
                panels[g_A9D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A9D_CurrentChIndex = 0;
                A9D_UIDis(Tree_ChannelInfo);
                return;
            }
            else if (treeView1.SelectedNode.Name == "Scan") //扫描
            {
                // The Scan node always opens scan group 0 in panel 4.
                panels[g_A9D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A9D_CurrentScanIndex = 0;    //扫描组 （注意通道标号，和扫描组对应的通道数据标号不是相同的属性）
                A9D_UIDis(4);
                return;
            }
            // Tags up to 63 are channel numbers. The tag becomes g_A9D_CurrentChIndex, and the
            // channel panel is shown with the node's text as its title.
            if (tag <= 63 )
            {
                panels[g_A9D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                g_A9D_CurrentChIndex = tag;
                A9D_UIDis(Tree_ChannelInfo);
                return;
            }
            // Other pages carry tag 200 plus the panel number, so tag 204 shows panel 4 and resets
            // the scan group. Every panel that does not match is hidden, and the loop reuses the
            // tag field, leaving it at 200 + PANEL_MAX_NUM - 1.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                tag = i + 200;
                if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                {
                    panels[i].Visible = true;
                    panels[i].BringToFront();
                    label_TreeName.Text = treeView1.SelectedNode.Text;
                    if (i == 4)  //扫描
                    {
                        g_A9D_CurrentScanIndex = 0;    //扫描组 （注意通道标号，和扫描组对应的通道数据标号不是相同的属性）
                    }

                    A9D_UIDis(i); // 界面显示
                }
                else
                {
                    if (panels[i].Visible == true)
                        panels[i].Visible = false;    //其他的Visible不可用
                }
            }                              
        }
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNodeSelect();//界面显示设置
        }

        #endregion

        #region 数字通讯录号码列表画行号

        /// <summary>
        /// Paints the 1-based row number, so row index 0 prints 1, centered in the row header. It
        /// uses dataGridView_DigitalContact's header width less 4 pixels, plus its header font and
        /// colour.
        /// </summary>
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)//自动编号
        {
            Rectangle rectangle;

            rectangle
                = new Rectangle(e.RowBounds.Location.X,
                    e.RowBounds.Location.Y,
                    dataGridView_DigitalContact.RowHeadersWidth - 4,
                    e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font, rectangle,
                dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        #endregion

        #region 界面控件事件
        //SetFocusCancel函数将成员备注名框的Focus焦点转移到本界面上，这个是为了防止当用户离开该成员备注名焦点框前不点击Save保存
        //此时若切换通道则该备注名框的内容另存为其他通道，该处理可以确保离开备注名框的Focus会失去所有焦点也就不存在上述问题。
        public void SetFocusCancel()
        {
            label_Focus.Focus();
        }
        #endregion

        /// <summary>
        /// Clicking an empty area of the display panel moves focus the same way SetFocusCancel
        /// does.
        /// </summary>
        private void panel_Show_Click(object sender, EventArgs e)
        { label_Focus.Focus(); }
        private void A9DForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void A9DForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only while MainForm.isMainFormExits is false; otherwise the form
            // closes without asking. The cast below needs the form to be an MDI child of MainForm.
            if (MainForm.isMainFormExits == false)
            {
                MainForm MainFormHandle = (MainForm)this.MdiParent;
                DialogResult result = MessageBox.Show(A9D_LanValue_Array[63], A9D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves through the main form and then unregisters this form from A9DFormArry.
                // No unregisters without saving. Cancel, or dismissing the box, keeps the form
                // open.
                if (result == DialogResult.Yes)
                {
                    MainFormHandle.ToolItem_Save_Click(this, e);   //关闭窗口前自动保存
                    MainFormHandle.A9DFormArry.Remove(this);
                    e.Cancel = false;
                }
                else if (result == DialogResult.No)
                {
                    MainFormHandle.A9DFormArry.Remove(this);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// LANGUAGE_SEL 1 selects English and 0 selects Chinese; any other value changes nothing.
        /// The UI culture is set first because ApplyResource reads resources for the current UI
        /// culture, and A9D_Lan then sets its own language texts.
        /// </summary>
        public void A9D_LanguageSel()
        {
            if (Lan_Select.LANGUAGE_SEL == 1)//1：EN
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("en");
                ApplyResource();
                A9D_Lan.SetLanguage_EN();
            }
            else if (Lan_Select.LANGUAGE_SEL == 0)//0: CHS
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo("zh");
                ApplyResource();
                A9D_Lan.SetLanguage_CN();
            }
        }

        private void ApplyResource()
        {
            // Resources come from the A12DForm type and are looked up by control name. Controls
            // here pick up only values whose names exist in that resource set.
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));
            foreach (Control c in Controls)
            {
                res.ApplyResources(c, c.Name);

            }
            // Inside panels 1 to PANEL_MAX_NUM - 1, only labels, buttons, group boxes and check
            // boxes are localized. Labels are reset to height 17 before their resources are
            // applied.
            for (int i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (Control c in panels[i].Controls)
                {
                    if (c is Label)
                    {
                        Label lab = c as Label;

                        lab.Height = 17;
                        res.ApplyResources(c, c.Name);
                    }
                    if (c is Button || c is GroupBox || c is CheckBox)
                    {
                        res.ApplyResources(c, c.Name);
                    }
                }
            }

            // Each nested group box is walked separately, since the panel loop does not descend
            // into its children.
            foreach (Control c in groupBox_Tone.Controls)
            {
                if (c is Label)
                {
                    Label lab = c as Label;

                    lab.Height = 17;
                    res.ApplyResources(c, c.Name);
                }
                if (c is Button || c is CheckBox)
                {
                    res.ApplyResources(c, c.Name);
                }
            }
            foreach (Control c in groupBox_Led.Controls)
            {
                if (c is Label)
                {
                    Label lab = c as Label;

                    lab.Height = 17;
                    res.ApplyResources(c, c.Name);
                }
                if (c is Button || c is CheckBox)
                {
                    res.ApplyResources(c, c.Name);
                }
            }
            foreach (Control c in groupBox_ShortPress.Controls)
            {
                if (c is Label)
                {
                    Label lab = c as Label;

                    lab.Height = 17;
                    res.ApplyResources(c, c.Name);
                }
                if (c is Button || c is CheckBox)
                {
                    res.ApplyResources(c, c.Name);
                }
            }
            foreach (Control c in groupBox_LongPress.Controls)
            {
                if (c is Label)
                {
                    Label lab = c as Label;

                    lab.Height = 17;
                    res.ApplyResources(c, c.Name);
                }
                if (c is Button || c is CheckBox)
                {
                    res.ApplyResources(c, c.Name);
                }
            }
            foreach (Control c in groupBox_GeneralData.Controls)
            {
                if (c is Label)
                {
                    Label lab = c as Label;

                    lab.Height = 17;
                    res.ApplyResources(c, c.Name);
                }
                if (c is Button || c is CheckBox)
                {
                    res.ApplyResources(c, c.Name);
                }
            }
            foreach (Control c in groupBox_AnalogData.Controls)
            {
                if (c is Label)
                {
                    Label lab = c as Label;

                    lab.Height = 17;
                    res.ApplyResources(c, c.Name);
                }
                if (c is Button || c is CheckBox)
                {
                    res.ApplyResources(c, c.Name);
                }
            }
            foreach (Control c in groupBox_DigitalData.Controls)
            {
                if (c is Label)
                {
                    Label lab = c as Label;

                    lab.Height = 17;
                    res.ApplyResources(c, c.Name);
                }
                if (c is Button || c is CheckBox)
                {
                    res.ApplyResources(c, c.Name);
                }
            }
            // Tree nodes are localized by node name, four levels deep.
            foreach (TreeNode node in treeView1.Nodes)
            {
                res.ApplyResources(node, node.Name);
                foreach (TreeNode node1 in node.Nodes)
                {
                    res.ApplyResources(node1, node1.Name);

                    foreach (TreeNode node2 in node1.Nodes)
                    {
                        res.ApplyResources(node2, node2.Name);

                        foreach (TreeNode node3 in node2.Nodes)
                        {
                            res.ApplyResources(node3, node3.Name);
                        }
                    }
                }
            }
            // "$this" applies the resources stored for the form itself.
            res.ApplyResources(this, "$this");
            label_ResumeDel.Top = label_FlyBack.Top;    //HideItem的位置 (资源中的位置是A12D的)
        }
    }
}
