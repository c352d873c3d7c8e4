/*
 * Sets up the A10D editor form and moves it between its settings pages. The init method fixes the
 * form and panel sizes, hides controls this model does not use, and fills the panels array so that
 * indexes 1 to 12 match the tree numbers. It then makes combo boxes select-only and loads
 * language, item lists and sub-pages. When a tree node is selected, TreeNodeSelect hides the panel
 * recorded in g_A10D_SelectTreeNo, shows the target panel, and calls A10D_UIDis to record the new
 * number and refresh that page. Closing asks whether to save, and a language change re-applies
 * resources to the controls and the tree nodes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Threading;

namespace SyveTro
{
    public partial class A10DForm//::Form
    {
#region 界面初始化
        /**************************
         * A10D主界面相关初始化入口
         * **************************/
        
        private void FMA10DInit()
        {
            // Fixed pixel sizes for the form and the title label; later layout code in A10D_UIDis
            // compares against panel_Show, so its size is set here first.
            this.Width = 1000;
            this.Height = 700;
            panel_Show.Width = 800;
            panel_Show.Height = 515;
            label_TreeName.Width = 760;
            label_TreeName.Height = 38;
            label_TreeName.Location = new Point(10, 8);
            panel_Show.BorderStyle = BorderStyle.None;
            // These limits cap the characters typed into each box. Checks on the value itself are
            // made elsewhere.
            textBox_RadioAlias.MaxLength = 16;
            textBox_RadioID.MaxLength = 7;
            textBox_AllCallID.MaxLength = 7;
            textBox_CHName.MaxLength = 8;
            textBox_RxFreq.MaxLength = 10;
            textBox_TxFreq.MaxLength = 10;
            // Turning off ShortcutsEnabled removes the clipboard shortcut keys and the context
            // menu, so nothing can be pasted into these password, delay and ID boxes around their
            // key filters.
            textBox_CodePlugPWd.ShortcutsEnabled = false;
            textBox_VerifyPWd.ShortcutsEnabled = false;
            textBox_VoxDelayTime.ShortcutsEnabled = false;
            textBox_RadioID.ShortcutsEnabled = false;
            textBox_AllCallID.ShortcutsEnabled = false;


            // Hidden controls are also moved in HideItem, so this call must come before any code
            // that reads their positions.
            HideItem();//隐藏一些不需要的子项

            label_TreeName.Text = "对讲机信息";
            // Slot 0 is left empty so each index equals the tree number passed to A10D_UIDis, for
            // example 4 for scan and 10 for channel info.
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
            panels[10] = panel_ChanInfo;
            panels[11] = panel_UserDefPL;
            panels[12] = panel_UserDefDPL;

            // Every panel gets the same size, is placed at (80,0), and starts hidden. COM_AttDef
            // reads panels[i], so all entries must be filled before this loop runs.
            for (Int32 i = 1; i < PANEL_MAX_NUM; i++)
            {
                panels[i].BorderStyle = BorderStyle.None;
                panels[i].Size = new Size(747, A10D_PROMPTCLEAR_TIMEOUT);
                panels[i].Location = new Point(80, 0);
                panels[i].BackColor = Color.White;
                panels[i].Visible = false;
                // Setting this on every pass leaves the radio-info panel as the only visible one,
                // so it is the first page shown.
                panels[1].Visible = true;
              

                COM_AttDef(i);
            }
            // These offsets replace the shared x of 80 for the narrower pages so they sit further
            // right within panel_Show.
            panels[1].Location = new Point(200, 0);
            panels[3].Location = new Point(160, 0);
            panels[4].Location = new Point(160, 0);
            panels[5].Location = new Point(90, 0);
            panels[8].Location = new Point(160, 0);
            panels[11].Location = new Point(280, 0);
            panels[12].Location = new Point(280, 0);

            // The language is applied after the panels array exists, because ApplyResource walks
            // panels 1 to PANEL_MAX_NUM-1.
            A10D_LanguageSel();//语言初始化

            A10D_Com_Items_Updata();

            A10D_OneKeySet_InitComponent();//一键设置初始化

            A10D_DigitalContact_InitComponent();//数字语音联系人初始化

            A10D_CFSMS_InitComponent();//短消息初始化

        }
        /// <summary>
        /// 隐藏一些空间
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
            button_inboxdel.Visible = false;
            button_inboxclear.Visible = false;


            comboBox_ContactType.Visible = false;

            label_CHScanList.Visible = false;
            comboBox_CHScanList.Visible = false;
            checkBox_AutoScan.Visible = false;

            label_PTTID.Visible = false;
            comboBox_PTTID.Visible = false;

            // The hidden PTT ID row leaves a gap, so the analog-lock row moves up to the squelch
            // row and the squelch row moves to the PTT ID position. The order matters: the squelch
            // Top is read before it is overwritten.
            label_Analock.Top = label_SquelchModel.Top;
            comboBox_AnaLock.Top = comboBox_SquelchModel.Top;
            label_SquelchModel.Top = label_PTTID.Top;
            comboBox_SquelchModel.Top = comboBox_PTTID.Top;            
        }
        
        private void COM_AttDef(Int32 i)
        {
            // Gives the selected combo boxes drop-down-list style (selection only, no typed text)
            // and a 10-point font.
            Font errfont = new Font("宋体", 10);//控件字体修改

            foreach (Control p_ctl in panels[i].Controls)
            {
                // Combo boxes with these six names keep their designer style and font. All other
                // combo boxes directly on the panel become select-only.
                if (p_ctl is ComboBox && p_ctl.Name != "comboBox_CallMode" && p_ctl.Name != "comboBox_CallTable" && p_ctl.Name != "comboBox_CallType" && p_ctl.Name != "comboBox_SMS" && p_ctl.Name != "comboBox_ContactType" && p_ctl.Name != "comboBox_gCallPriority"){
                    ComboBox cmbx = p_ctl as ComboBox;
                    cmbx.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbx.Font = errfont;
                }
            }
            // The group-box loops below do not depend on i, so they run again for every panel
            // index the init loop passes in.
            foreach (Control p_ctl in groupBox_Tone.Controls)
            {
                if (p_ctl is ComboBox)
                {
                    ComboBox cmbx = p_ctl as ComboBox;
                    cmbx.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbx.Font = errfont;
                }
            }
            foreach (Control p_ctl in groupBox_ShortPress.Controls)
            {
                if (p_ctl is ComboBox)
                {
                    ComboBox cmbx = p_ctl as ComboBox;
                    cmbx.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbx.Font = errfont;
                }
            }
            foreach (Control p_ctl in groupBox_LongPress.Controls)
            {
                if (p_ctl is ComboBox)
                {
                    ComboBox cmbx = p_ctl as ComboBox;
                    cmbx.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbx.Font = errfont;
                }
            }
            foreach (Control p_ctl in groupBox_GeneralData.Controls)
            {
                if (p_ctl is ComboBox)
                {
                    ComboBox cmbx = p_ctl as ComboBox;
                    cmbx.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbx.Font = errfont;
                }
            }
            foreach (Control p_ctl in groupBox_AnalogData.Controls)
            {
                if (p_ctl is ComboBox)
                {
                    ComboBox cmbx = p_ctl as ComboBox;
                    cmbx.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbx.Font = errfont;
                }
            }
            foreach (Control p_ctl in groupBox_DigitalData.Controls)
            {
                if (p_ctl is ComboBox)
                {
                    ComboBox cmbx = p_ctl as ComboBox;
                    cmbx.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbx.Font = errfont;
                }
            }
        }

        
        public void A10D_UIDis(Int32 TreeNo)
        {
            // TreeNodeSelect reads this value on the next selection to hide the panel shown now.
            g_A10D_SelectTreeNo = TreeNo;
            // Each case refreshes the controls of one page from its data. Case 7 refreshes the
            // programmable-key page as well as the contact page.
            switch (TreeNo)
            {    
                case 1:
                    A10D_RadioInfo_UIDis();
                    break;
                case 2:
                    A10D_BasicPara_UIDis();                
                    break;
                case 3:
                    A10D_Tone_LED_UIDis();
                    break;
                     case 4:
                    A10D_Scan_UIDis();                   
                    break;
                case 5:
                    A10D_ProgramKey_UIDis();
                    break;
                case 6:
                    A10D_CFBasicSet_UIDis();
                    break;
                case 7:
                    A10D_ProgramKey_UIDis();
                    A10D_DigitalContact_UIDis();                   
                    break;
                case 8:
                    A10D_CFRXGRPList_UIDis();
                    break;
                case 9:
                    A10D_SMSSetting_UIDis();
                    break;
                case 10:
                     A10D_ChInfo_UpdateUIDis();
                    break;
                case 11:
                    A10D_CustomPL_UpdateUIDis();
                    break;
                case 12:
                     A10D_CustomDPL_UpdateUIDis();
                     break;
                // Any number outside 1 to 12 falls back to the radio-info refresh. The stored tree
                // number still keeps the value passed in.
                default:
                    A10D_RadioInfo_UIDis();
                    break;
            }

            // When panel_Show extends below the upper split pane, the splitter moves to 83 pixels
            // past the panel bottom. Wide digital-data controls are then narrowed.
            if (panel_Show.Bottom > splitContainer2.Panel1.Bottom)
            {
                splitContainer2.SplitterDistance = panel_Show.Bottom + 83;
                if (comboBox_ACKReplyTime.Width > 256)
                {
                    comboBox_ACKReplyTime.Left = 424;
                    comboBox_ACKReplyTime.Width = 156;
                    // Each label is right-aligned one pixel before its combo box. For example, a
                    // label 80 wide gets Left = 424 - 80 - 1 = 343.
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
                // The digital-data group box moves to x 450 only when it is wider than 376.
                if (groupBox_DigitalData.Width > 376)
                {
                    groupBox_DigitalData.Left = 450;
                }
            }
        }
       
        private void TreeNodeSelect()
        {            
            // A node without a Tag leaves the field tag at its previous value, and that old value
            // then drives the later tests.
            if (treeView1.SelectedNode.Tag != null)
            {
                tag = Convert.ToInt32(treeView1.SelectedNode.Tag);
            }
            
            
            // The basic-settings node matches no branch body, so no panel changes when it is
            // selected.
            if (treeView1.SelectedNode.Name == BasicSet)
            {
            }
            
            //CF12.5 服务器（CF12.5单工工程模式）
            else if (treeView1.SelectedNode.Name == "CF12.5Server")
            {
               
                // Selecting the CF12.5 server node does nothing: no panel is hidden or shown.
                return;
            }
            //对讲机通道信息界面
            else if (treeView1.SelectedNode.Name == CHInfo)
            {
                // The previously shown panel is hidden by the index saved in A10D_UIDis. Otherwise
                // two panels would overlap.
                panels[g_A10D_SelectTreeNo].Visible = false;//关闭上一个面板

                // The title text is taken from a fixed position in the tree, the first child of
                // the sixth root node, so it depends on the tree's node order.
                label_TreeName.Text = treeView1.Nodes[5].Nodes[0].Text;//对讲机界面选取
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                // The channel-info root node always opens channel 0.
                g_A10D_CurrentChIndex = 0;
                
                A10D_UIDis( Tree_ChannelInfo);
                
                return;
            }
            else if (treeView1.SelectedNode.Name == "Scan")
            {
                panels[g_A10D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.Nodes[2].Text;
                panels[4].Visible = true;
                panels[4].BringToFront();
                g_A10D_CurrentScanIndex = 0;
                A10D_UIDis( 4);
                return;
            }
           //00-63通道信息
            else if (tag <= 63) 
            {          
                panels[g_A10D_SelectTreeNo].Visible = false;
                label_TreeName.Text = treeView1.SelectedNode.Text;
                panels[Tree_ChannelInfo].Visible = true;
                panels[Tree_ChannelInfo].BringToFront();
                // The channel index must be set before A10D_UIDis, because the channel refresh
                // runs inside that call.
                g_A10D_CurrentChIndex = tag;
                A10D_UIDis(Tree_ChannelInfo);

            }

                //基本信息
            else
            {
                // Each panel number i is matched against a node Tag of 200+i, so tag 204 opens
                // panel 4 (scan). Every non-matching visible panel is hidden in the same pass.
                for (Int32 i = 1; i < PANEL_MAX_NUM; i++)
                {
                    // The shared field tag is overwritten on each pass, so after the loop it holds
                    // 200+PANEL_MAX_NUM-1, not the node's own tag.
                    tag = i + 200;
                    if (Convert.ToInt32(treeView1.SelectedNode.Tag) == tag)
                    {
                        panels[i].Visible = true;
                        panels[i].BringToFront();
                        label_TreeName.Text = treeView1.SelectedNode.Text;
                        // Opening the scan page from its node always resets the scan list position
                        // to the first entry.
                        if (i == 4)
                        {
                            g_A10D_CurrentScanIndex = 0;
                        }
                        A10D_UIDis(i);
                        
                    }
                    else if (panels[i].Visible == true)
                    {
                        panels[i].Visible = false;
                    }
                }
                
            }
            
           
        }
#endregion
        /// <summary>
        /// 区域选择项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {                   
            TreeNodeSelect();//对讲机A10D选择树目录切换
        }
     /// <summary>
     /// 显示数子，为DataGridView1显示序号
     /// </summary>       
        private void dataGridView_OneKeySet_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // Row headers get the row number at the width of the digital-contact grid's header
            // minus 4 pixels, centered in both directions.
            Rectangle rectangle;
            rectangle = new Rectangle(e.RowBounds.Location.X,
                    e.RowBounds.Location.Y, this.dataGridView_DigitalContact.RowHeadersWidth - 4, e.RowBounds.Height);

            // RowIndex starts at 0, so the first row shows "1".
            TextRenderer.DrawText(e.Graphics, (e.RowIndex +1) .ToString(), this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Font, rectangle, this.dataGridView_DigitalContact.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }

        private void A10DForm_FormClosing(object sender, FormClosingEventArgs e)
        {           
            // The prompt appears only when the main form is not exiting itself. Otherwise the
            // child closes with no question.
            if (MainForm.isMainFormExits == false)
            {
                MainForm mainForm = (MainForm)this.MdiParent;

                // Yes saves through the main form, then drops this form from A10DFormArry. No
                // drops it without saving. Cancel keeps the form open.
                DialogResult result = MessageBox.Show(A10D_LanValue_Array[63], A10D_LanValue_Array[28], MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Saving runs before removal, so the save still sees this form in the main
                    // form's list.
                    mainForm.ToolItem_Save_Click(this, e);//配置保存缓存了读取到界面上的数据
                    mainForm.A10DFormArry.Remove(this);
                    e.Cancel = false;
                    
                }
                else if (result == DialogResult.No)
                {
                    mainForm.A10DFormArry.Remove(this);
                    
                }
                else
                {
                    // Cancel stops the close, and the form stays in A10DFormArry.
                    e.Cancel = true;
                    
                }
            }
            
        }
        #region 焦点
        /// <summary>
        /// 控件获取焦点，去除失去焦点的外观
        /// </summary>
        public void SetFocusCancel()
        {
            // Moving focus to the label takes it from whichever editing control had it. That
            // raises that control's Leave event and removes its focus outline.
            label_Focus.Focus();
        }

        private void panel_Show_Click(object sender, EventArgs e)
        {
            label_Focus.Focus();
        }
#endregion
        private void A10DForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        #region 语言更新
        /// <summary>
        /// 语言更新
        /// </summary>
        public void A10D_LanguageSel()
        {
            // LANGUAGE_SEL 1 selects English and 0 selects Chinese. Any other value changes
            // nothing.
            if (Convert.ToInt32(Lan_Select.LANGUAGE_SEL) == 1)
            {
                // The UI culture must be set before ApplyResource, because
                // ComponentResourceManager picks the localized resources by the current thread's
                // UI culture.
                System.Threading.Thread.CurrentThread.CurrentUICulture =
                    System.Globalization.CultureInfo.GetCultureInfo("en");
                //设置当前线程是英语

                ApplyResource();
                A10D_Lan.SetLanguage_EN();
            }
            else if (Convert.ToInt32(Lan_Select.LANGUAGE_SEL) == 0)
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture =
                    System.Globalization.CultureInfo.GetCultureInfo("zh");
                //设置当前线程是中文

                ApplyResource();
                A10D_Lan.SetLanguage_CN();

            }
        }
        /// <summary>
        /// 判定文件资源中的属性
        /// </summary>
        private void ApplyResource()
        {
            // Resources are applied by control name, so each control's Name must match its key in
            // the resources.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A12DForm));
            // The form's direct children are updated first. Panel and group-box children are
            // handled in the loops below, since Controls lists only one level.
            foreach (Control ctl in this.Controls)
            {
                resources.ApplyResources(ctl, ctl.Name);
            }

            // On the panels only labels, buttons, group boxes and check boxes get localized text.
            // Combo boxes and text boxes are skipped, which keeps their item lists and values.
            for (Int32 i = 1; i < PANEL_MAX_NUM; i++)
            {
                foreach (Control p_ctl in panels[i].Controls)
                {
                    if (p_ctl is Label)
                    {
                        Label lbl = p_ctl as Label;
                        // Label height is reset to 17 before each apply, so every label starts the
                        // apply at height 17.
                        lbl.Height = 17;
                        resources.ApplyResources(p_ctl, p_ctl.Name);
                    }
                    if (p_ctl is Button || p_ctl is GroupBox || p_ctl is CheckBox)
                    {
                        resources.ApplyResources(p_ctl, p_ctl.Name);
                    }

                }
            }
            // Group boxes hold their own Controls collections, so each one that needs localized
            // labels is walked separately.
            foreach (Control p_ctl in groupBox_Tone.Controls)
            {
                if (p_ctl is Label)
                {
                    Label lbl = p_ctl as Label;
                    lbl.Height = 17;
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
                if (p_ctl is Button || p_ctl is CheckBox)
                {
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }


            }
            foreach (Control p_ctl in groupBox_Led.Controls)
            {
                if (p_ctl is Label)
                {
                    Label lbl = p_ctl as Label;
                    lbl.Height = 17;
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
                if (p_ctl is Button || p_ctl is CheckBox)
                {
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }


            }
            foreach (Control p_ctl in groupBox_ShortPress.Controls)
            {
                if (p_ctl is Label)
                {
                    Label lbl = p_ctl as Label;
                    lbl.Height = 17;
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
                if (p_ctl is Button || p_ctl is CheckBox)
                {
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
            }
            foreach (Control p_ctl in groupBox_LongPress.Controls)
            {
                if (p_ctl is Label)
                {
                    Label lbl = p_ctl as Label;
                    lbl.Height = 17;
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                    
                }
                if (p_ctl is Button || p_ctl is CheckBox)
                {
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
            }
            foreach (Control p_ctl in groupBox_GeneralData.Controls)
            {
                if (p_ctl is Label)
                {
                    Label lbl = p_ctl as Label;
                    lbl.Height = 17;
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
                if (p_ctl is Button || p_ctl is CheckBox)
                {
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
            }
            foreach (Control p_ctl in groupBox_AnalogData.Controls)
            {
                if (p_ctl is Label)
                {
                    Label lbl = p_ctl as Label;
                    lbl.Height = 17;
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
                if (p_ctl is Button || p_ctl is CheckBox)
                {
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
            }
            foreach (Control p_ctl in groupBox_DigitalData.Controls)
            {
                if (p_ctl is Label)
                {
                    Label lbl = p_ctl as Label;
                    lbl.Height = 17;
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
                if (p_ctl is Button || p_ctl is CheckBox)
                {
                    resources.ApplyResources(p_ctl, p_ctl.Name);
                }
            }
            // Tree nodes are localized four levels deep: root, group, frequency and the node under
            // that. Nodes any deeper are not updated.
            foreach (TreeNode dataNode in treeView1.Nodes)
            {
                resources.ApplyResources(dataNode, dataNode.Name);
                foreach (TreeNode groupNode in dataNode.Nodes)
                {
                    resources.ApplyResources(groupNode, groupNode.Name);
                    foreach (TreeNode FreqNode in groupNode.Nodes)
                    {
                        resources.ApplyResources(FreqNode, FreqNode.Name);
                        foreach (TreeNode DmrNode in FreqNode.Nodes)
                        {
                            resources.ApplyResources(DmrNode, DmrNode.Name);
                        }
                    }
                }
            }

            // "$this" is the resource key for the form's own properties, such as its caption. It
            // is applied last, after all the child controls.
            resources.ApplyResources(this, "$this");
            
        }
        #endregion

    }
}
