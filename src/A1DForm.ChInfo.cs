using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    /// <summary>
    /// A1D: 数字基本设置、数字联系人、接收组、短信、信道信息、用户自设PL的界面部分 (按 A12D 的同名部分写成)
    /// </summary>
    public partial class A1DForm : Form
    {
        /// <summary>
        /// Runs before each contact row is painted and locks the ID cell of a 'Call All' (type 2)
        /// contact. It never unlocks a cell; unlocking happens only when another type is passed to
        /// A1D_DigitalContact_CallAllDis, as A1D_DigitalContact_UIDis does. e.RowIndex indexes
        /// A1D_DigitalContact directly, so grid rows must line up one-to-one with that list.
        /// </summary>
        private void dataGridView_DigitalContact_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (A1D_DigitalContact[e.RowIndex].int_ContactType == 2)
            {
                A1D_DigitalContact_CallAllDis(2, e.RowIndex);
            }
        }

        /// <summary>
        /// DataGridView reuses one editing control for cells of the same type, so this runs every
        /// time a contact cell enters edit mode and hands back that same text box.
        /// </summary>
        private void dgvDetails_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // The cast assumes every editable column uses a text-box editor, which holds for the
            // string columns of dt_DigitalContact; the control is kept in a field so the key
            // handlers can read the text while it is being typed.
            A1D_DigitalContactEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // Replaces the text box's built-in context menu with an empty strip; the null check
            // means the strip is created on the first edit only and reused afterwards.
            if (A1D_DigitalContactEditingControl.ContextMenuStrip == null)
                A1D_DigitalContactEditingControl.ContextMenuStrip = new ContextMenuStrip();
            // Each handler is removed before it is added; removing a handler that is not attached
            // does nothing, so no matter how often editing starts, each handler stays attached
            // exactly once.
            A1D_DigitalContactEditingControl.KeyPress -= new KeyPressEventHandler(EditingControl_KeyPress);
            A1D_DigitalContactEditingControl.KeyUp -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyUp);
            A1D_DigitalContactEditingControl.KeyDown -= new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);
            A1D_DigitalContactEditingControl.KeyPress += new KeyPressEventHandler(EditingControl_KeyPress);
            A1D_DigitalContactEditingControl.KeyUp += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyUp);
            A1D_DigitalContactEditingControl.KeyDown += new System.Windows.Forms.KeyEventHandler(EditingControl_KeyDown);

        }

        /// <summary>
        /// After each key release in a contact cell, measures the edited text in default-encoding
        /// bytes against PANEL_MAX_NUM. At exactly the limit it keeps a trimmed copy in MSG_Temp;
        /// at two or more bytes over it warns and writes a copy cut to PANEL_MAX_NUM into column 0,
        /// the name column, of the current row.
        /// </summary>
        private void EditingControl_KeyUp(object sender, KeyEventArgs e)
        {
            int RowIndex;
            String s_NowValue;
            Int32 Total_Num;

            // CurrentRow is the row being edited, and its index is used as the dt_DigitalContact
            // row; this holds because A1D_DigitalContact_InitComponent makes every column
            // NotSortable and forbids user row insertion and deletion.
            RowIndex = dataGridView_DigitalContact.CurrentRow.Index;
            s_NowValue = A1D_DigitalContactEditingControl.Text;
            // Counts bytes rather than characters so that wide characters weigh more; GetString
            // trims with its own rule, treating a character code above 255 as two.
            Total_Num = System.Text.Encoding.Default.GetByteCount(s_NowValue);

            // MSG_Temp is also written by SMSEditControl_KeyUp for the outbox grid, so it holds
            // whichever snapshot was taken last.
            if (Total_Num == PANEL_MAX_NUM)
            {
                MSG_Temp = GetString(s_NowValue, PANEL_MAX_NUM);
            }
            // A two-byte character typed when the text already sits at PANEL_MAX_NUM brings the
            // count to PANEL_MAX_NUM + 2 and lands here.
            if (Total_Num >= (PANEL_MAX_NUM + 2))
            {
                MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                MSG_Temp = GetString(s_NowValue, PANEL_MAX_NUM);
                // The trimmed text is recomputed from the current text and written into the bound
                // DataTable, from which the grid cell takes its value.
                dt_DigitalContact.Rows[RowIndex][0] = MSG_Temp;
            }
            // Delete removes text without raising KeyPress, so it is flagged here;
            // dataGridView_DigitalContact_CellEndEdit commits name and ID edits only when
            // g_KeyPress is set.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        //Ctrl KeyDown
        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // The flag is cleared on every key-down and set again only for Ctrl+X, Ctrl+C or
            // Ctrl+V, so it always describes the latest key alone.
            A1D_DigitalContact_PressCtrl_FLAG = false;

            if ((e.Control && (e.KeyCode == System.Windows.Forms.Keys.X)) || (e.Control && (e.KeyCode == System.Windows.Forms.Keys.C)) || (e.Control && (e.KeyCode == System.Windows.Forms.Keys.V)))
            {
                A1D_DigitalContact_PressCtrl_FLAG = true;
            }
        }

        /// <summary>
        /// Copies the SMS lists into their grid tables by position; dt_OutBox and dt_InBox must
        /// already have at least as many rows as A1D_SMS_OutBox and A1D_SMS_InBox, or Rows[i]
        /// throws.
        /// </summary>
        private void A1D_SMSSetting_UIDis()
        {
            //输出信息一般是由一个列表传到程序的
            //Out SMS info.
            for (int i = 0; i < A1D_SMS_OutBox.Count; i++)
            {
                string str = A1D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str;
            }

            //In SMS info.
            for (int i = 0; i < A1D_SMS_InBox.Count; i++)
            {
                // Inbox rows carry three columns in order: message text, sender ID and status,
                // each copied straight from the list entry.
                dt_InBox.Rows[i][0] = A1D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A1D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A1D_SMS_InBox[i].str_InSMSStatus;
            }

        }

        /// <summary>
        /// Runs each time an outbox cell enters edit mode; like the contact grid, the editing text
        /// box is reused, so every handler is detached before being attached again to keep one
        /// subscription.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //记录短信编辑框:DataGridView修改事件。由于DataGridView内置编辑功能比较弱，
            //如需进一步验证，需扩展其功能 - 比较好的方法就是为特定列添加DataGridViewTextBoxEditingControl类型。
            //DataGridViewTextBoxEditingControl支持的事件可参考:
            //http://msdn.microsoft.com/zh-cn/library/system.windows.forms.datagridviewtextboxeditingcontrol_events.aspx
            A1D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            // The cast requires the outbox content column to use a text-box editor; the stored
            // control is read by SMSEditControl_KeyPress and SMSEditControl_KeyUp.
            A1D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A1D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A1D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A1D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            // MouseUp can be routed to SMSEditControl_KeyUp because that handler takes a plain
            // EventArgs, which a MouseEventHandler accepts; mouse actions such as a menu paste
            // therefore re-run the length check too.
            A1D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A1D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);

            //使用CellValueChanged事件同步内部存储数据
            dataGridView_OutBox.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            // CellValueChanged, not CellEndEdit, drives dataGridView_OutBox_CellEndEdit, so each
            // committed change of an outbox cell is synchronized into A1D_SMS_OutBox.
            dataGridView_OutBox.CellValueChanged += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
        }

        /// <summary>
        /// Synchronizes one edited outbox cell. The old text comes from A1D_SMS_OutBox and the new
        /// from the table, and OutBox_SMSChangeEvent is raised before the list entry is
        /// overwritten, so listeners receive the list still holding the old text along with both
        /// strings.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            // Reading through ToString turns a DBNull cell into an empty string instead of
            // throwing on a cast.
            string str = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string str_temp = A1D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
            //UI更新通知程序:通知界面
            A1D_CpsControl.OutBox_SMSChangeEvent(A1D_SMS_OutBox, str_temp, str, i);
            //更新UI内部数据信息:程序界面只加载数据
            A1D_SMS_OutBox[e.RowIndex].str_OutSMSContent = str;
            // Clears the edit flag set by the SMS key handlers once the new text is stored.
            g_KeyPress = false;
        }

        /// <summary>
        /// Returns the longest prefix of str that fits in len units, counting any character with a
        /// code above 255 as two and all others as one. Example with len 4: "ab中文" gives a=1, b=2,
        /// 中=4, which hits len exactly, so m=3 and the result is "ab中"; "a中文" gives a=1, 中=3, 文=5,
        /// which passes len, so m=2 and the result is "a中" — a wide character that would straddle
        /// the limit is dropped whole. Text that fits keeps m at its full length; empty input
        /// returns "".
        /// </summary>
        private string GetString(string str, int len)
        {
            string result = string.Empty;
            int length = str.Length;
            int n = 0, m = length;
            for (int i = 0; i < length; i++)
            {
                // A code above 255 stands for a character that takes two bytes in the byte counts
                // used by the callers.
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                    n += 2;
                else
                    n++;

                // Going past len means the current character does not fit, so the cut is before
                // it; landing exactly on len keeps it.
                if (n > len)
                {
                    m = i;
                    break;
                }
                else if (n == len)
                {
                    m = i + 1;
                    break;
                }
            }

            // m starts at the length and is only ever set to i or i + 1, so it is never negative
            // and the prefix is always taken.
            if (m >= 0) { result = str.Substring(0, m); }

            return result;
        }

        /// <summary>
        /// Adds an outbox message while the table holds fewer than A1D_SMS_MAXNUM rows. The table
        /// row and list entry are added together so index cnt-1 names the new message in both; its
        /// placeholder text is its 1-based position, so adding to a box of two messages gives "3".
        /// Listeners are then told through OutBox_SMSAddEvent; at the limit only a warning is
        /// shown.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A1D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();	//add a new row
                A1D_SMS_OutBox.Add(new PublicClass.OutBox());
                int cnt = A1D_SMS_OutBox.Count;
                string str = cnt.ToString();
                // cnt comes from the list, but the same index is used for the new table row, which
                // requires the table and list to have the same count before the add.
                A1D_SMS_OutBox[cnt - 1].str_OutSMSContent = str;
                dt_OutBox.Rows[cnt - 1][0] = str;
                //UI更新通知程序:通知界面列表添加
                A1D_CpsControl.OutBox_SMSAddEvent(A1D_SMS_OutBox, str);
            }
            else
            {
                MessageBox.Show(A1D_LanValue_Array[53], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // CurrentRow indexes both dt_OutBox and A1D_SMS_OutBox, so the grid order, the
                // table order and the list order must agree.
                int i = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(i);
            }
        }

        /// <summary>
        /// After confirmation, deletes every outbox message through Del_OutBoxMessage, so each
        /// deletion is announced the same way as a single delete.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A1D_LanValue_Array[54],   //你确定要清除全部的消息吗?
                A1D_LanValue_Array[55],   //清除信息
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Out box clear
                if (dt_OutBox.Rows.Count > 0)
                {
                    int n = dt_OutBox.Rows.Count - 1;
                    // Walks from the last row to the first so each removal leaves the indexes
                    // still to be visited unchanged; walking forward would shift later rows down
                    // under the loop.
                    for (int i = n; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the inbox after the same confirmation as the outbox, removing table rows and list
        /// entries together; inbox removals raise no A1D_CpsControl event.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A1D_LanValue_Array[54], A1D_LanValue_Array[55],
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    int n = dt_InBox.Rows.Count - 1;
                    for (int i = n; i >= 0; i--)
                    {
                        // The table row and list entry at the same index are removed together to
                        // keep the two aligned.
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A1D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds A1D_Chinfo as A1D_MAX_CH_NUM fresh ChannelInfo objects; A1D_ChInfo_DefaultValue
        /// indexes this list directly and must run after it.
        /// </summary>
        private void A1D_ChInfo_Init()
        {
            //通道信息界面
            A1D_Chinfo.Clear();
            //创建新元素
            for (int i = 0; i < A1D_MAX_CH_NUM; i++)
            {
                A1D_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        //在窗口初始化界面，进行控件的初始化
        public void A1D_ChInfo_ComponentInit()
        {
            #region Combox and 通道信息设置

            // Combox TxName的Items显示项
            A1D_ChInfo_ComboBox_TxNameUpdate();
            // Combox CHRxGroList的Items显示项
            A1D_ChInfo_ComboBox_CHRxGroListUpdate();
            // 初始化信道信息中的TxName和CHRxGroListName
            for (int i = 0; i < A1D_Chinfo.Count; i++)
            {
                // Fills the TxName and receive-group combo boxes first, then derives each
                // channel's stored names from its stored indexes, so each int index must be below
                // its combo's item count or Items[] throws. Example: with the default contacts
                // "GRP-123" and "CALL ALL" the TxName items are [A1D_LanValue_Array[0], "GRP-123",
                // "CALL ALL"], so the default int_TxName of 2 gives "CALL ALL", the same string
                // A1D_ChInfo_DefaultValue stores.
                A1D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A1D_Chinfo[i].int_TxName];
                A1D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A1D_Chinfo[i].int_CHRxGroList];
            }

            #endregion
        }

        //在窗口初始化界面，进行控件的初始化
        public void A1D_DLDPL_ComponentInit()
        {
            //自定义频偏,DPL,UDEF控件的属性
            textBox_UDef124.MaxLength = 5;
            // MaxLength limits only what the user types; text set by code, as in
            // A1D_CustomPL_UpdateUIDis, is not cut. Five characters fit a one-decimal tone such as
            // "250.3", the form ctcss_valid_assert produces.
            textBox_UDef125.MaxLength = 5;
            textBox_UDef126.MaxLength = 5;
            textBox_UDef127.MaxLength = 5;
            textBox_UDef128.MaxLength = 5;
            textBox_UDef129.MaxLength = 5;

            // Three characters fit a DPL code written like the default "023".
            textBox_DPL214.MaxLength = 3;
            textBox_DPL215.MaxLength = 3;
            textBox_DPL216.MaxLength = 3;
            textBox_DPL217.MaxLength = 3;
            textBox_DPL218.MaxLength = 3;
            textBox_DPL219.MaxLength = 3;

        }

        //接收组呼叫选择下拉窗中Items的变化项
        private void A1D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            //按顺序命名Items
            comboBox_CHRxGroList.Items.Clear();
            // Item 0 is the fixed first entry and item k is receive group k-1, so a channel's
            // int_CHRxGroList is one more than its group's list index, with 0 meaning no group.
            comboBox_CHRxGroList.Items.Add(A1D_LanValue_Array[0]); //"无"
            ////	Item显示变化项：A1D_CFRXGRPList.Count：接收组呼叫项数量
            ////	A1D_CFRXGRPList：接收组呼叫列表
            for (int i = 0; i < A1D_CFRXGRPList.Count; i++)
            {
                // Names are added in list order, which is the order channel indexes rely on.
                comboBox_CHRxGroList.Items.Add(A1D_CFRXGRPList[i].str_RxGroName);
            }
        }

        //接收组呼叫下拉窗中Items的改变事件:RemoveItem
        private void A1D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {

            // Acts only when the group at grp_index has no members; otherwise the combo and the
            // channels are left untouched. It reads the group's name from A1D_CFRXGRPList, so it
            // must be called while the group is still at that index in the list.
            if (A1D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                //Combox Remove
                comboBox_CHRxGroList.Items.Remove(A1D_CFRXGRPList[grp_index].str_RxGroName);

                //通道信息界面表变更
                string str_temp;  //该特定项所在的Items中的索引
                // Each channel's index is re-derived from its stored group name, since indexes of
                // items after the removed one have shifted. Example: items [none, A, B, C] with B
                // removed become [none, A, C]; a channel on C had index 3 and is found again at 2,
                // while a channel on B finds no match and is reset to item 0 together with that
                // item's name.
                for (int i = 0; i < A1D_Chinfo.Count; i++)  //遍历64个通道
                {
                    str_temp = A1D_Chinfo[i].str_CHRxGroListName;   //当前界面能匹配到的索引
                    //遍历Combox所有项
                    int j = 0;
                    // j stops at the first item whose text equals the channel's stored name; if
                    // the loop runs out, j equals the item count and the fallback to item 0
                    // applies.
                    for (; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (str_temp == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A1D_Chinfo[i].int_CHRxGroList = j;		//赋予表内数据
                            break;
                        }
                    }

                    //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        //判断是否存在多余索引项

                        A1D_Chinfo[i].int_CHRxGroList = 0;   //初始化选择“无”

                        //处理信道信息中的Item
                        A1D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[0];
                    }
                }

                // Reselects the current channel's value so the combo shows the remapped index and
                // its stored name follows it.
                A1D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// Sets factory values for all channels: every channel gets a generated name, index 0 is a
        /// digital channel and index 1 an analog one on the same frequency, and all others are
        /// digital with "0.000000" frequencies, which A1D_Freq_IsNone treats as unused. Index 1
        /// requires A1D_MAX_CH_NUM of at least 2 and A1D_ChInfo_Init to have run. The TxName and
        /// receive-group pairs store an index and a name that must agree with the combo lists built
        /// in A1D_ChInfo_ComponentInit.
        /// </summary>
        private void A1D_ChInfo_DefaultValue()
        {


            for (int i = 0; i < A1D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                // Display numbers are 1-based, so index 0 is named "信道 01".
                A1D_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);//信道01	CHName							

                #endregion
            }

            // Frequencies are kept as strings with six decimals, the same shape
            // A1D_Freq_valid_assert produces.
            A1D_Chinfo[0].str_RxFreq = "403.525000";		//接收频率
            A1D_Chinfo[0].str_TxFreq = "403.525000";		//发射频率
            A1D_Chinfo[0].int_CHType = 1;								//信道类型 = 数字
            A1D_Chinfo[0].int_TxPower = 1;								//发射功率索引 = 中功率
            A1D_Chinfo[0].int_CHScanList = 0;								//扫描表索引 = 无
            A1D_Chinfo[0].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A1D_Chinfo[0].int_TalkAround = 0;								//OC State = 关闭
            A1D_Chinfo[0].int_AutoScan = 0;								//自动扫描 = 关闭
            A1D_Chinfo[0].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
            A1D_Chinfo[0].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
            A1D_Chinfo[0].int_BandWidth = 0;								//带宽设置 = 关闭
            A1D_Chinfo[0].int_PTTID = 0;										//PTTID = 关闭
            A1D_Chinfo[0].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
            A1D_Chinfo[0].int_AnalogLock = 0;								//模拟锁 = OFF
            // Index 2 selects the third TxName item, which with the default contacts is "CALL
            // ALL", matching the name stored next to it.
            A1D_Chinfo[0].int_TxName = 2;							        //标识
            A1D_Chinfo[0].str_TxName = "CALL ALL";
            A1D_Chinfo[0].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A1D_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A1D_Chinfo[0].int_RxColourCode = 1;                        //接收色码 = 通道 
            A1D_Chinfo[0].int_TxColourCode = 1;                    //发送色码 = 通道 
            A1D_Chinfo[0].int_DigitalLock = 1;                        //数字信道 = 通道                              

            #region 频率初始化信息

            A1D_Chinfo[1].str_RxFreq = "403.525000";		//接收频率
            A1D_Chinfo[1].str_TxFreq = "403.525000";		//发射频率
            // Type 0 is not 1, so A1D_ChInfo_TypeEnable enables the analog group for this channel;
            // its tone indexes of 1 only take effect there.
            A1D_Chinfo[1].int_CHType = 0;								//信道类型
            A1D_Chinfo[1].int_TxPower = 1;								//发射功率索引 = 中功率
            A1D_Chinfo[1].int_CHScanList = 0;								//扫描表索引 = 无
            A1D_Chinfo[1].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A1D_Chinfo[1].int_TalkAround = 0;								//OC State = 关闭
            A1D_Chinfo[1].int_AutoScan = 0;								//自动扫描 = 关闭
            A1D_Chinfo[1].int_RxPL = 1;										  	//模拟接收哑音-步进
            A1D_Chinfo[1].int_TxPL = 1;										    //模拟发射哑音-步进
            A1D_Chinfo[1].int_BandWidth = 0;								//带宽设置 = 关闭
            A1D_Chinfo[1].int_PTTID = 0;										//PTTID = 关闭
            A1D_Chinfo[1].int_SquelchMode = 1;							//静噪灵敏度
            A1D_Chinfo[1].int_AnalogLock = 0;								//模拟锁 = OFF
            // Index 1 selects "GRP-123", the first default contact, matching the name stored next
            // to it.
            A1D_Chinfo[1].int_TxName = 1;							        //标识
            A1D_Chinfo[1].str_TxName = "GRP-123";
            A1D_Chinfo[1].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A1D_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A1D_Chinfo[1].int_RxColourCode = 0;                        //接收色码 = 通道 
            A1D_Chinfo[1].int_TxColourCode = 0;                    //发送色码 = 通道 
            A1D_Chinfo[1].int_DigitalLock = 0;                        //数字信道 = 通道                      
            #endregion


            // All remaining channels share one template and start unused because of their zero
            // frequencies.
            for (int i = 2; i < A1D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                // A zero frequency marks the channel unused; textBox_RxFreq_Leave copies the first
                // valid receive frequency into the transmit frequency while both are still unused.
                A1D_Chinfo[i].str_RxFreq = "0.000000";		//接收频率
                A1D_Chinfo[i].str_TxFreq = "0.000000";		//发射频率
                A1D_Chinfo[i].int_CHType = 1;								//信道类型 = 数字
                A1D_Chinfo[i].int_TxPower = 1;								//发射功率索引 = 中功率
                A1D_Chinfo[i].int_CHScanList = 0;								//扫描表索引 = 无
                A1D_Chinfo[i].int_AutoSwitch = 0;								//自动切换 = 关闭 
                A1D_Chinfo[i].int_TalkAround = 0;								//OC State = 关闭
                A1D_Chinfo[i].int_AutoScan = 0;								//自动扫描 = 关闭
                A1D_Chinfo[i].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
                A1D_Chinfo[i].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
                A1D_Chinfo[i].int_BandWidth = 0;								//带宽设置 = 关闭
                A1D_Chinfo[i].int_PTTID = 0;										//PTTID = 关闭
                A1D_Chinfo[i].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
                A1D_Chinfo[i].int_AnalogLock = 0;								//模拟锁 = OFF
                A1D_Chinfo[i].int_TxName = 2;							        //标识
                A1D_Chinfo[i].str_TxName = "CALL ALL";
                A1D_Chinfo[i].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
                A1D_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A1D_Chinfo[i].int_RxColourCode = 0;                  //接收色码 = 通道 
                A1D_Chinfo[i].int_TxColourCode = 0;                  //发送色码 = 通道 
                A1D_Chinfo[i].int_DigitalLock = 1;                   //数字信道 = 通道 

                #endregion

            }
        }

        //自定义×10 DPL&Udef 初值
        private void A1D_CustomPLDPL_DefaultValue()
        {
            //自定义×10 - PL/DPL
            A1D_CustomDLDPL.str_UDef124 = "67.0";
            // The six CTCSS slots 124–129 share one starting tone, already in the one-decimal form
            // ctcss_valid_assert returns, so loading them needs no normalizing.
            A1D_CustomDLDPL.str_UDef125 = "67.0";
            A1D_CustomDLDPL.str_UDef126 = "67.0";
            A1D_CustomDLDPL.str_UDef127 = "67.0";
            A1D_CustomDLDPL.str_UDef128 = "67.0";
            A1D_CustomDLDPL.str_UDef129 = "67.0";

            //自定义×10 - Udef DPL
            A1D_CustomDLDPL.str_UDef214 = "023";
            // The six DPL slots 214–219 share one three-character starting code, matching the
            // MaxLength of 3 set in A1D_DLDPL_ComponentInit.
            A1D_CustomDLDPL.str_UDef215 = "023";
            A1D_CustomDLDPL.str_UDef216 = "023";
            A1D_CustomDLDPL.str_UDef217 = "023";
            A1D_CustomDLDPL.str_UDef218 = "023";
            A1D_CustomDLDPL.str_UDef219 = "023";
        }

        /// <summary>
        /// Filters characters typed into an SMS cell. Enter, Backspace and character 3 (the value
        /// of Keys.Cancel, also produced by Ctrl+C) pass straight through and mark an edit. Any
        /// other key is blocked when nothing is selected and the text already reaches
        /// A1D_SMS_MAXBYTE bytes; with a selection the key replaces selected text and is let
        /// through.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and Ctrl+C never grow the text, so they skip the length test.
            if ((e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
            {
                string str = A1D_SMSContentEditingControl.Text;
                // The count is taken before the new character is inserted, so a wide character at
                // one byte under the limit still passes and is caught by SMSEditControl_KeyUp.
                int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

                //判断是否已选择需要修改的短信
                if (A1D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    // Typing over a selection replaces it, so the limit check is suspended for
                    // this key.
                    g_CannelKeyPress = true;
                }
                //判断是否有输入内容
                else
                {
                    g_CannelKeyPress = false;
                }

                // Setting Handled drops the character when the text is already full.
                if (!g_CannelKeyPress && (SmsTextBytes >= A1D_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    // b_PromptMSG keeps a run of blocked keys from stacking message boxes; further
                    // blocked keys are dropped silently until PromptClearTimerEvent clears the
                    // flag.
                    if (b_PromptMSG == false)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A1D_LanValue_Array[52], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            // The timer starts only after the box is dismissed, so the flag clears
                            // about 500 ms later.
                            PromptClearTimerEnable();
                            return;
                        }
                    }
                }
                else
                {
                    // An accepted character marks the cell as edited.
                    g_KeyPress = true;
                    return;
                }
            }
            else
            {
                g_KeyPress = true;
                return;
            }
        }

        /// <summary>
        /// After a key or mouse release in an SMS cell, re-measures the text. With N =
        /// A1D_SMS_MAXBYTE: text of N-1 bytes is saved in MSG_Temp; a two-byte character then
        /// brings it to N+1, which warns and puts the saved N-1 text back into column 0 of the
        /// current row; a larger jump, such as a paste, warns with a different message and also
        /// restores MSG_Temp, whatever snapshot it holds last.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            // The current row index is used for dt_OutBox, which assumes grid and table rows are
            // in the same order.
            int n = dataGridView_OutBox.CurrentRow.Index;

            string str = A1D_SMSContentEditingControl.Text;
            int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

            // The snapshot is taken one byte under the limit, so it is the last version that a
            // two-byte character could push over.
            if (SmsTextBytes == A1D_SMS_MAXBYTE - 1)
            {
                MSG_Temp = GetString(str, A1D_SMS_MAXBYTE - 1);
            }

            // Exactly one byte over shows A1D_LanValue_Array[37], the same warning the contact and
            // alias editors use for overlength text.
            if (SmsTextBytes == A1D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            // More than one byte over shows A1D_LanValue_Array[52], the same message
            // SMSEditControl_KeyPress shows when a key is blocked.
            if (SmsTextBytes > (A1D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A1D_LanValue_Array[52], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            // The type test is needed because MouseUp also arrives here with a MouseEventArgs;
            // only a real key event is checked for Delete, which produces no KeyPress.
            if ((e is KeyEventArgs) && ((KeyEventArgs)e).KeyCode == Keys.Delete)
                g_KeyPress = true;
        }

        /// <summary>
        /// Removes one outbox message: OutBox_SMSDelEvent is raised first, while the list still
        /// contains the message, and then the table row and the list entry at the same index are
        /// removed.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            // The text is read before removal because the event identifies the message by its
            // content.
            string str = A1D_SMS_OutBox[index].str_OutSMSContent;
            //更新界面:通知界面列表删除
            A1D_CpsControl.OutBox_SMSDelEvent(A1D_SMS_OutBox, str);
            //更新界面:界面Remove
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            //更新界面:List数组Remove
            A1D_SMS_OutBox.RemoveAt(index);
        }

        //可用字段下拉窗中Items的变化项
        private void A1D_ChInfo_ComboBox_TxNameUpdate()
        {
            //按顺序命名Items
            comboBox_TxName.Items.Clear();
            // Rebuilds the TxName items with the fixed entry at 0 and contact k at item k+1; each
            // channel's int_TxName uses this numbering.
            comboBox_TxName.Items.Add(A1D_LanValue_Array[0]); //"无"

            ////	Item显示变化项：A1D_DigitalContact.Count：数字通讯项数量
            ////	A1D_DigitalContact：数字通讯项
            for (int i = 0; i < A1D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A1D_DigitalContact[i].str_ContactName);
            }
        }

        //可用字段下拉窗中Items的改变事件:RenameItem
        private void A1D_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            //需要修改的文本
            string str_src = e.Text1;
            // Handles A1D_CpsControl.DigitalContactRename with Text1 as the old contact name and
            // Text2 as the new one. Channels whose str_TxName equals the old name take the new
            // one, and each equal combo item is replaced in place; item positions do not move, so
            // every int_TxName stays valid.
            string str_temp = e.Text2;

            //先判断所有通道信息中哪些符合要修改条件
            for (int i = 0; i < A1D_Chinfo.Count; i++)
            {
                // Matching is by exact string, so a channel is renamed only if it stored the
                // contact's old name exactly.
                if (A1D_Chinfo[i].str_TxName == str_src)
                {
                    A1D_Chinfo[i].str_TxName = str_temp;
                }
            }

            //再判断Combox中哪些符合要修改条件
            string str;
            // Every combo item equal to the old name is replaced, so duplicates are all renamed.
            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                str = (string)comboBox_TxName.Items[i];
                if (str == str_src)
                {
                    comboBox_TxName.Items[i] = str_temp;
                }
            }

        }

        //可用字段下拉窗中Items的改变事件:AddItem
        private void A1D_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            ////	新增加的Item插入到Items的最后位置
            string str = e.Text1;
            // Handles DigitalContactAdd by appending the name as the last item; item k+1 still
            // matches contact k only when the contact was also appended at the end of
            // A1D_DigitalContact.
            comboBox_TxName.Items.Add(str);
        }

        //可用字段下拉窗中Items的改变事件:RemoveItem
        private void A1D_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            //Combox 删除处理
            string str = e.Text1;
            // Handles DigitalContactRemove: removes the first item equal to Text1, then re-derives
            // each channel's index from its stored name, in the same way as
            // A1D_ChInfo_ComboBox_CHRxGroListRemove. Example: contacts [A, B, C] give items [none,
            // A, B, C]; after removing B, a channel on C moves from 3 to 2. The current channel's
            // index is reselected at the end so the combo shows the shifted value.
            comboBox_TxName.Items.Remove(str); //Delete the one

            //如果删除多余的Item，需要重设通道值

            //通道信息界面表删除操作 - 信道模数锁
            string str_temp;  //该特定项所在的Items中的索引
            // Every channel is checked, not only the one on screen, because any of them may name
            // the removed contact.
            for (int i = 0; i < A1D_Chinfo.Count; i++)  //遍历64个通道
            {
                str_temp = A1D_Chinfo[i].str_TxName;   //当前界面能匹配到的索引

                //遍历Combox所有项
                int j = 0;
                // j stops at the first item whose text equals the channel's stored name; running
                // out means the contact is gone.
                for (; j < comboBox_TxName.Items.Count; j++)
                {
                    if (str_temp == (string)comboBox_TxName.Items[j])
                    {
                        A1D_Chinfo[i].int_TxName = j;		//赋予表内数据
                        break;
                    }
                }

                //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                if (j >= comboBox_TxName.Items.Count)
                {
                    if (A1D_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        //判断是否存在多余索引项

                        //条件成立，给表赋值
                        if (comboBox_TxName.Items.Count > 1)
                        {
                            A1D_Chinfo[i].int_TxName = 1;   //初始化选择“通道01”
                        }
                        else
                        {
                            A1D_Chinfo[i].int_TxName = 0;   //初始化选择“无”
                        }
                    }
                    // Whatever the branch above chose, a channel whose contact is no longer listed
                    // ends on item 0, and its stored name is taken from that item.
                    A1D_Chinfo[i].int_TxName = 0;   //初始化选择“无”

                    //处理信道信息中的Item
                    A1D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A1D_Chinfo[i].int_TxName];
                }
            }

            //索引恢复方式关键:置当前索引到界面 
            comboBox_TxName.SelectedIndex = A1D_Chinfo[g_A1D_CurrentChIndex].int_TxName;
        }

        //接收组呼叫下拉窗中Items的改变事件：设置当前选中项
        private void A1D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            // Selects the current channel's receive group and refreshes the channel's stored name
            // from that item, so the name follows the index; the index must be below the item
            // count.
            string str;
            int index = A1D_Chinfo[g_A1D_CurrentChIndex].int_CHRxGroList;
            str = (string)comboBox_CHRxGroList.Items[index];
            comboBox_CHRxGroList.SelectedIndex = index;
            A1D_Chinfo[g_A1D_CurrentChIndex].str_CHRxGroListName = str;
        }

        //通道信息界面表赋初值
        private string ChInfo_GetChName(int ch_index)
        {
            // "D2" pads to at least two digits: 5 gives "信道 05" and 100 gives "信道 100".
            string str = "信道 " + ch_index.ToString("D2");	//"信道"
            return str;
        }

        /// <summary>
        /// Filters characters typed into custom tone 128: digits, Enter, Backspace, '.' and
        /// character 3 (Ctrl+C) are accepted; anything else is replaced by '\0', which the text box
        /// does not insert. While g_CombKeyPress is set by a Ctrl+V or Ctrl+C key-down, every
        /// character is let through.
        /// </summary>
        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Testing g_CombKeyPress twice gives the same result as testing it once; the remaining
            // terms list the accepted characters.
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                // Replacing the character with '\0' rather than setting Handled is how this filter
                // discards a key.
                e.KeyChar = '\0';
            }
            else
            {
                // A second decimal point is dropped; the first one is accepted but does not mark
                // an edit here, since textBox_UDef128_KeyDown already does so for period keys.
                if (e.KeyChar == '.')
                {
                    /**
                     * 소수점은 한개만 입력가능
                     */
                    if (textBox_UDef128.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    // Any other accepted character ends the paste allowance and marks the box as
                    // edited for textBox_UDef128_Leave.
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Ctrl+V or Ctrl+C lifts the character filter for the next KeyPress. Key code 46 is
        /// Keys.Delete, which changes text without a KeyPress, and the period keys are flagged here
        /// because the '.' branch of KeyPress leaves g_KeyPress alone.
        /// </summary>
        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Keeps the tone box to digits and one decimal digit after a single point, whatever the
        /// source of the change, pasting included.
        /// </summary>
        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            // Text containing anything besides digits and '.' — for example a pasted "67a" — is
            // replaced by the last committed value from A1D_CustomDLDPL, not by the previous text.
            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef128.Text = A1D_CustomDLDPL.str_UDef128;
            }
            else
            {
                // point_check keeps the first point with one digit after it: "67.25" becomes
                // "67.2" and "6.7.5" becomes "6.7".
                textBox_UDef128.Text = point_check(textBox_UDef128.Text);
            }
        }

        /// <summary>
        /// Commits the tone on focus loss, but only after a real edit. ctcss_valid_assert parses
        /// and range-checks the text and returns it with one decimal, so "100" is stored as
        /// "100.0"; invalid or out-of-range input warns and restores the saved value.
        /// </summary>
        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {        
                string strTemp = textBox_UDef128.Text;

                // strTemp is passed by reference so it comes back normalized when valid.
                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A1D_LanValue_Array[58], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On failure the model is left as it was; only the text box is reset.
                    textBox_UDef128.Text = A1D_CustomDLDPL.str_UDef128;
                }                 
                else
                {
                    textBox_UDef128.Text = strTemp;
                    A1D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                // Item 128 of both tone combos is relabelled on either outcome, in the same "index
                // - (label)value" format A1D_CustomPL_ComboItemsUpdate builds, so both combos must
                // hold at least 129 items.
                comboBox_RxPL.Items[128] = "128 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                // Clearing the flag stops a later focus loss without typing from validating again.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same character filter as textBox_UDef128_KeyPress, applied to custom tone 129.
        /// </summary>
        private void textBox_UDef129_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    /**
                     * 소수점은 한개만 입력가능
                     */
                    if (textBox_UDef129.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Same key-down flags as textBox_UDef128_KeyDown: Ctrl+V/Ctrl+C lift the filter, and
        /// Delete and the period keys mark an edit.
        /// </summary>
        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Same clean-up as textBox_UDef128_TextChanged: invalid characters restore the saved
        /// value, otherwise one decimal digit is kept.
        /// </summary>
        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = A1D_CustomDLDPL.str_UDef129;
            }
            else
            {
                textBox_UDef129.Text = point_check(textBox_UDef129.Text);
            }
        }

        /// <summary>
        /// Same commit as textBox_UDef128_Leave for tone 129, with the combo item located through
        /// A1D_CUSTOM_CTCSS_129.
        /// </summary>
        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {       
                string strTemp = textBox_UDef129.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A1D_LanValue_Array[58], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef129.Text = A1D_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = strTemp;
                    A1D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                // The label uses the same format as A1D_CustomPL_ComboItemsUpdate, so both paths
                // produce identical item text.
                comboBox_RxPL.Items[A1D_CUSTOM_CTCSS_129] = "129 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A1D_CUSTOM_CTCSS_129] = "129 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Stores the selected index into the current channel; -1, meaning nothing is selected, is
        /// ignored. This also runs when A1D_ChInfo_UpdateUIDis sets SelectedIndex, writing back the
        /// value it just read.
        /// </summary>
        private void comboBox_BandWidth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
            }
        }

        /// <summary>
        /// Marks every key-down on this combo as handled; with the KeyPress twin below, typed keys
        /// are not passed on as input. The same two handlers repeat for each settings combo in this
        /// form.
        /// </summary>
        private void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Handling KeyPress as well stops typed characters from being processed by the combo.
        /// </summary>
        private void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern as the bandwidth combo: a valid index goes into the current channel's PTT
        /// ID setting.
        /// </summary>
        private void comboBox_PTTID_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
            }
        }

        private void comboBox_PTTID_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PTTID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern: the squelch combo's index goes into the current channel.
        /// </summary>
        private void comboBox_SquelchModel_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
            }
        }

        private void comboBox_SquelchModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SquelchModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same pattern: the analog lock combo's index goes into the current channel.
        /// </summary>
        private void comboBox_AnaLock_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;
            }
        }

        private void comboBox_AnaLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AnaLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores both the index and the displayed text, so the channel's name stays in step with
        /// its index for the name-based remapping done by A1D_ChInfo_ComboBox_TxNameRemove and
        /// A1D_ChInfo_ComboBox_TxNameRename.
        /// </summary>
        private void comboBox_TxName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                // Text is read after the selection changes, so it holds the newly selected item's
                // text.
                A1D_Chinfo[g_A1D_CurrentChIndex].str_TxName = comboBox_TxName.Text;
            }
        }

        private void comboBox_TxName_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Radio ID accepts only digits, Enter and Backspace; unlike the all-call box, '*' is
        /// refused here.
        /// </summary>
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {           
            // Character 8 is Backspace, as the trailing comment notes; dropped characters are
            // replaced with character 0.
            if ((!Char.IsDigit(e.KeyChar)) && e.KeyChar != '\r' && e.KeyChar != 8)	//Backspace
            {
                e.KeyChar = (char)0;
            }
            else
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Delete produces no KeyPress, so it marks an edit here.
        /// </summary>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// On focus loss after an edit, RadioID_valid_assert trims, checks and zero-pads the ID;
        /// invalid input warns and restores the saved value.
        /// </summary>
        private void textBox_RadioID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string radio = textBox_RadioID.Text;
                // radio is passed by reference so the padded form comes back, for example "42"
                // becomes "0000042" when A1D_RADIOID_LEN is 7.
                if (RadioID_valid_assert(ref radio) == false)
                {
                    MessageBox.Show(A1D_LanValue_Array[31], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_RadioID.Text = A1D_CFBasicSet.str_RadioID;

                }
                else
                {
                    textBox_RadioID.Text = radio;
                }
                // Runs on both branches: after a rejection it writes back the value just restored,
                // so the saved ID changes only on valid input.
                A1D_CFBasicSet.str_RadioID = textBox_RadioID.Text;
            }
        }

        /// <summary>
        /// The all-call box also accepts '*', because RadioID_valid_assert turns an all-star entry
        /// into the full-length star code.
        /// </summary>
        private void textBox_AllCallID_KeyPress(object sender, KeyPressEventArgs e)
        {       
            if ((!Char.IsDigit(e.KeyChar)) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '*')	//Backspace
            {
                e.KeyChar = (char)0;
            }
            else
            {
                g_KeyPress = true;
            }
        }

        private void textBox_AllCallID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Three outcomes on focus loss after an edit: invalid input is rejected; a valid code that
        /// equals a regular contact's ID, as reported by CheckCallAllID, is rejected with its own
        /// message; anything else is stored in normalized form. Example: typing "*" normalizes to
        /// A1D_RADIOID_LEN stars.
        /// </summary>
        private void textBox_AllCallID_Leave(object sender, EventArgs e)
        {
            if (g_KeyPress)
            {
                string radio = textBox_AllCallID.Text;

                // Validation runs first so that CheckCallAllID compares the normalized code with
                // the stored contact IDs, which are normalized the same way.
                if (RadioID_valid_assert(ref radio) == false)
                {
                    MessageBox.Show(A1D_LanValue_Array[31], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_AllCallID.Text = A1D_CFBasicSet.str_AllCallID;
                }
                else if (CheckCallAllID(radio))
                {
                    // A code shared with a normal contact would make that contact and the all-call
                    // indistinguishable, so it is refused.
                    MessageBox.Show(A1D_LanValue_Array[32], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBox_AllCallID.Text = A1D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    textBox_AllCallID.Text = radio;
                }
                // Like the radio ID, the store runs on every branch and only changes the saved
                // code when the input was accepted.
                A1D_CFBasicSet.str_AllCallID = textBox_AllCallID.Text;
                 
            }       

        }

        /// <summary>
        /// Basic-setting combos store the selected index itself in A1D_CFBasicSet; the value is a
        /// position in the combo's items, not a time, and A1D_CFBasicSet_UIDis pushes it back as
        /// SelectedIndex. The handlers below follow the same pattern.
        /// </summary>
        private void comboBox_PreambleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PreambleTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_PreambleTime = comboBox_PreambleTime.SelectedIndex;
            }
        }

        private void comboBox_PreambleTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PreambleTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoiceDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoiceDelTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_VoiceDelTime = comboBox_VoiceDelTime.SelectedIndex;
            }
        }

        private void comboBox_VoiceDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoiceDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_GroupCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_GroupCallTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_GroCallTime = comboBox_GroupCallTime.SelectedIndex;
            }
        }

        private void comboBox_GroupCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_GroupCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrivateCallTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrivateCallTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_PriCallTime = comboBox_PrivateCallTime.SelectedIndex;
            }
        }

        private void comboBox_PrivateCallTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrivateCallTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MixModelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MixModelTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_MixModeTime = comboBox_MixModelTime.SelectedIndex;
            }
        }

        private void comboBox_MixModelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_MixModelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// This combo and the two ACK combos after it are enabled only while OACSU is on, as set by
        /// SetOACSUPara.
        /// </summary>
        private void comboBox_ACKWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKWaitTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_ACKWaitTime = comboBox_ACKWaitTime.SelectedIndex;
            }
        }

        private void comboBox_ACKWaitTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKWaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKRetriesTimes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKRetriesTimes.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_ACKRetriesTime = comboBox_ACKRetriesTimes.SelectedIndex;
            }
        }

        private void comboBox_ACKRetriesTimes_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKRetriesTimes_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKReplyTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ACKReplyTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_ACKReplyTime = comboBox_ACKReplyTime.SelectedIndex;
            }
        }

        private void comboBox_ACKReplyTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ACKReplyTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDelTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDelTime.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_TxDelTime = comboBox_TxDelTime.SelectedIndex;
            }
        } 

        private void comboBox_TxDelTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDelTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The stun type combo is enabled only while stun decoding is on, as set by SetStunType.
        /// </summary>
        private void comboBox_StunType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StunType.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_StunType = comboBox_StunType.SelectedIndex;
            }
        }

        private void comboBox_StunType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StunType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_WakeupHead_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_WakeupHead.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_WakeupHead = comboBox_WakeupHead.SelectedIndex;
            }
        }

        private void comboBox_WakeupHead_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_WakeupHead_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RepeatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RepeatModel.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_RepeatMode = comboBox_RepeatModel.SelectedIndex;
            }
        }

        private void comboBox_RepeatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_RepeatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VocodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VocodeType.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_VocoderType = comboBox_VocodeType.SelectedIndex;
            }
        }

        private void comboBox_VocodeType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VocodeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMSData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMSData.SelectedIndex >= 0)
            {
                A1D_CFBasicSet.int_SMSDataType = comboBox_SMSData.SelectedIndex;
            }
        }

        private void comboBox_SMSData_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SMSData_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Check boxes are stored as 1 for checked and 0 for unchecked, the encoding
        /// A1D_CFBasicSet_UIDis reads back.
        /// </summary>
        private void checkBox_AllCallPermi_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllCallPermi.Checked)
            {
                A1D_CFBasicSet.int_AllCallPermi = 1;
            }
            else
            {
                A1D_CFBasicSet.int_AllCallPermi = 0;
            }
        }

        /// <summary>
        /// Stores the flag before calling SetStunType, which reads it from A1D_CFBasicSet rather
        /// than from the check box.
        /// </summary>
        private void checkBox_StunDecode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_StunDecode.Checked)
            {
                A1D_CFBasicSet.int_StunDecode = 1;
            }
            else
            {
                A1D_CFBasicSet.int_StunDecode = 0;
            }

            // Re-enables or disables the stun type combo to follow the new setting.
            SetStunType();
        }

        /// <summary>
        /// Stores the flag before SetOACSUPara reads it to switch the three ACK combos.
        /// </summary>
        private void checkBox_OACSU_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OACSU.Checked)
            {
                A1D_CFBasicSet.int_OACSU = 1;
            }
            else
            {
                A1D_CFBasicSet.int_OACSU = 0;
            }
            // Runs after the store so the combos follow the new state.
            SetOACSUPara();
        }

        /// <summary>
        /// Stored as 1 or 0 with no dependent controls.
        /// </summary>
        private void checkBox_DisConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DisConnect.Checked)
            {
                A1D_CFBasicSet.int_DisConnect = 1;
            }
            else
            {
                A1D_CFBasicSet.int_DisConnect = 0;
            }
        }

        /// <summary>
        ///   Digital Contact initial
        /// </summary>
         private void A1D_DigitalContact_InitComponent()
        {
            // Sets up the digital contact editor once per form: the prompt timer, the hidden type
            // combo, the three columns and two rows of dt_DigitalContact, the grid's fixed layout
            // and the contact event subscriptions. The timer is created disabled with a 500 ms
            // interval; PromptClearTimerEnable starts it and PromptClearTimerEvent stops it after
            // its first tick.
            PromptClearTimer = new System.Timers.Timer(500);
            PromptClearTimer.Enabled = false;

            // No SynchronizingObject is set, so the timer's Elapsed handler runs on a thread-pool
            // thread; PromptClearTimerEvent only changes fields.
            PromptClearTimer.Elapsed += new System.Timers.ElapsedEventHandler(PromptClearTimerEvent);

            ///  Contact type 
            comboBox_ContactType.Items.AddRange(new object[] {
                        A1D_LanValue_Array[15],A1D_LanValue_Array[16],A1D_LanValue_Array[17]});
            // Items are added in the order whose positions match int_ContactType 0, 1 and 2, the
            // same mapping GetDigitalContactType uses.
            comboBox_ContactType.AutoCompleteMode = AutoCompleteMode.Suggest;
            comboBox_ContactType.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList allows only the listed types, so the combo's Text always matches an
            // item when something is selected.
            comboBox_ContactType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The combo stays hidden until dataGridView_DigitalContact_CellEnter moves it over a
            // Type cell.
            comboBox_ContactType.Visible = false;

            ///  dt_DigitalContact 
            dt_DigitalContact.Columns.Add(A1D_LanValue_Array[19], Type.GetType("System.String"));
            // The three columns hold, in order, the contact name, the type text and the contact
            // ID; handlers address them as columns 0, 1 and 2.
            dt_DigitalContact.Columns.Add(A1D_LanValue_Array[20], Type.GetType("System.String"));
            dt_DigitalContact.Columns.Add(A1D_LanValue_Array[21], Type.GetType("System.String"));

            // Two rows match the two contacts created by A1D_DigitalContact_Init;
            // A1D_DigitalContact_UIDis writes by row index and needs at least as many rows as
            // contacts.
            for (int i = 0; i < 2; i++)
            {
                dt_DigitalContact.Rows.Add();
            }
            // Binding happens after the rows exist so the grid opens with both rows.
            dataGridView_DigitalContact.DataSource = dt_DigitalContact;

            dataGridView_DigitalContact.TopLeftHeaderCell.Value = A1D_LanValue_Array[2];
            dataGridView_DigitalContact.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView_DigitalContact.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridView_DigitalContact.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Users cannot add or delete rows, so grid row i stays table row i and list entry i,
            // which the edit handlers rely on.
            dataGridView_DigitalContact.AllowUserToAddRows = false;
            dataGridView_DigitalContact.AllowUserToDeleteRows = false;
            dataGridView_DigitalContact.AllowUserToOrderColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeColumns = false;
            dataGridView_DigitalContact.AllowUserToResizeRows = false;
            dataGridView_DigitalContact.MultiSelect = false;
            dataGridView_DigitalContact.BackgroundColor = Color.White;

            for (int i = 0; i < dataGridView_DigitalContact.Columns.Count; i++)
            {
                // Columns are made unsortable for the same reason: sorting would break the
                // row-to-list alignment.
                dataGridView_DigitalContact.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Making the combo a child of the grid puts its Location in the grid's client
            // coordinates, the same coordinates GetCellDisplayRectangle returns.
            dataGridView_DigitalContact.Controls.Add(comboBox_ContactType);

            // Delegates run in the order they were added, so on each contact event the
            // receive-group handlers run before the channel TxName handler and the one-key call
            // table handler.
            A1D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A1D_CFRXGRPList_AvailableAddAll);
            A1D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A1D_ChInfo_ComboBox_TxNameAdd);
            A1D_CpsControl.DigitalContactAdd += new CpsControlEventHandler(A1D_OneKeySet_Com_CallTableAdd);
            // On removal, receive-group lists and group members are updated before
            // A1D_ChInfo_ComboBox_TxNameRemove remaps the channels.
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_CFRXGRPList_AvailableRemoveAll);
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_CFRXGRPList_GrpMenRemoveAll);
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_ChInfo_ComboBox_TxNameRemove);
            A1D_CpsControl.DigitalContactRemove += new CpsControlEventHandler(A1D_OneKeySet_Com_CallTableRemove);
            // Rename handlers update receive groups, the channel TxName combo and the one-key call
            // table.
            A1D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A1D_CFRXGRPList_ContactRenameAll);
            A1D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A1D_ChInfo_ComboBox_TxNameRename);
            A1D_CpsControl.DigitalContactRename += new CpsControlEventHandler(A1D_OneKeySet_Com_CallTableRename);
        }

        /// <summary>
        /// Starts the one-shot prompt timer; PromptClearTimerEvent disables it again when it fires.
        /// </summary>
        private void PromptClearTimerEnable () 
        {
            PromptClearTimer.Enabled = true;
            PromptClearTimer.Interval = 500;
        }

        /// <summary>
        /// Creates exactly two empty contacts, matching the two rows added to dt_DigitalContact in
        /// A1D_DigitalContact_InitComponent.
        /// </summary>
        private void A1D_DigitalContact_Init()
        {
            A1D_DigitalContact.Clear();
            for (int i = 0; i < 2; i++)
            {
                A1D_DigitalContact.Add(new PublicClass.DigitalContact());
            }
        }

        /// <summary>
        /// Factory contacts: a type 1 group named "GRP-123" and a 'Call All' (type 2) contact.
        /// </summary>
        private void A1D_DigitalContact_DefaultValue()
        {
            A1D_DigitalContact[0].str_ContactName = "GRP-123";
            A1D_DigitalContact[0].int_ContactType = 1;
            A1D_DigitalContact[0].str_ContactID = "0123000";

            // The 'Call All' ID is all stars, equal to the default A1D_CFBasicSet.str_AllCallID,
            // so the two agree out of the box.
            A1D_DigitalContact[1].str_ContactName = "CALL ALL";
            A1D_DigitalContact[1].int_ContactType = 2;
            A1D_DigitalContact[1].str_ContactID = "*******";
        }

        /// <summary>
        /// Writes each contact into its table row: the name, the localized type text, and the ID,
        /// then locks or unlocks the ID cell to match the type.
        /// </summary>
        private void A1D_DigitalContact_UIDis()
        {
            int contact_cnt = 0;
            for (contact_cnt = 0; contact_cnt < A1D_DigitalContact.Count; contact_cnt++)
            {
                int type = A1D_DigitalContact[contact_cnt].int_ContactType;
                dt_DigitalContact.Rows[contact_cnt][0] = A1D_DigitalContact[contact_cnt].str_ContactName;
                dt_DigitalContact.Rows[contact_cnt][1] = GetDigitalContactType(type);
                // For a type 2 contact the ID column shows the basic setting's all-call code
                // rather than the contact's stored ID, so a changed all-call code is what the grid
                // displays.
                if (type == 2)
                {
                    dt_DigitalContact.Rows[contact_cnt][2] = A1D_CFBasicSet.str_AllCallID;
                }
                else
                {
                    dt_DigitalContact.Rows[contact_cnt][2] = A1D_DigitalContact[contact_cnt].str_ContactID;
                }
                A1D_DigitalContact_CallAllDis(type, contact_cnt);
            }
        }

        /// <summary>
        /// For type 2 the ID cell becomes read-only and is highlighted; for any other type the cell
        /// is made editable again and its colours reset to Color.Empty, which lets the grid's
        /// default style apply.
        /// </summary>
        private void A1D_DigitalContact_CallAllDis(int contact_type, int row_index)
        {
            if (contact_type == 2)
            {
                // The ReadOnly check turns repeated calls from RowPrePaint, which runs on every
                // repaint, into no-ops once the cell is locked.
                if (!dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly)
                {
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = true;// prohibit edit 'Contact ID' as 'Call All' chosen
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Blue;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.LawnGreen;
                    dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Blue;
                }
            }
            else
            {
                // Unlocking runs unconditionally, so calling it on an editable cell changes
                // nothing.
                dataGridView_DigitalContact.Rows[row_index].Cells[2].ReadOnly = false;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.BackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.ForeColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionBackColor = Color.Empty;
                dataGridView_DigitalContact.Rows[row_index].Cells[2].Style.SelectionForeColor = Color.Empty;
            }
        }

        /// <summary>
        /// Maps a contact type code to its localized text: 0, 1 and 2 use entries 15, 16 and 17.
        /// </summary>
        private string GetDigitalContactType(int contact_type)
        {
            switch(contact_type)
            {
                case 0: return A1D_LanValue_Array[15];
                case 1: return A1D_LanValue_Array[16];
                case 2: return A1D_LanValue_Array[17];
                // Any other code, including -1 from an empty selection, shows the type 1 text.
                default: return A1D_LanValue_Array[16];
            }
        }

        /// <summary>
        ///   Input and 'Call All' Type
        /// </summary>
        /// <param name="contact_type">checking type</param>
        /// <param name="row_index">changing row</param>
        /// <returns> whether found</returns>
        private bool CheckContactCallAllType(int contact_type, int row_index)
        {
            // Returns true only when contact_type is 2 and another row already has type 2; for
            // every other type it returns false. The row being changed is skipped so it never
            // conflicts with itself.
            bool found = false;
            for (int ii = 0; ii < A1D_DigitalContact.Count; ii++)
            {
                if (ii != row_index)
                {
                    // Testing contact_type == 2 inside the loop makes the whole search false for
                    // non-'Call All' types.
                    if (contact_type == 2 && contact_type == A1D_DigitalContact[ii].int_ContactType)
                    {
                        found = true; // means only one "Call All" is allowed
                        break;
                    }
                }
            }

            return found;
        }

        /// <summary>
        ///   Event handlers
        /// </summary>
        private void dataGridView_DigitalContact_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // While a contact is being deleted, cell-enter events are ignored so the overlay is
            // not positioned on rows that are disappearing.
            if (A1D_DeleteContact_FLAG)
                return;

            // Only the Type column gets the overlay combo; other columns use the text-box editor.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];

                //Set the selection background color for the 'Type' column.
                cell.Style.SelectionBackColor = Color.White;
                // With cutOverflow false the rectangle covers the whole cell even if it is partly
                // scrolled out of view, and it is given in grid client coordinates, matching the
                // combo's parent.
                Rectangle cellArea = dataGridView_DigitalContact.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                
                /// Update the Location and Size of comboBox_ContactType as per the location and size of the current cell. 
                /// This will move the comboBox_ContactType to the current cell location.//
                /// 
                comboBox_ContactType.Location = cellArea.Location;
                // Size and position are both copied so the combo covers the cell exactly;
                // comfirmComboBoxValue then selects the item equal to the cell's text before the
                // combo is shown.
                comboBox_ContactType.Size = cellArea.Size;

                /// Update the ComboBox Text as per the current cell value. 
                comfirmComboBoxValue(comboBox_ContactType, (string)cell.Value);

                /// Finally make the comboBox_ContactType visible.
                comboBox_ContactType.Visible = true;
            }
               
        }

        /// <summary>
        /// On leaving the Type column, copies the combo's text into the cell and its SelectedIndex
        /// into int_ContactType, then hides the combo. If nothing is selected, -1 is stored, which
        /// GetDigitalContactType displays as type 1.
        /// </summary>
        private void dataGridView_DigitalContact_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // During a deletion the overlay is hidden without writing anything back.
            if (A1D_DeleteContact_FLAG)
            {
                comboBox_ContactType.Visible = false;
                return;
            }
            if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_DigitalContact.Rows[e.RowIndex].Cells[e.ColumnIndex];
                //Update the currrent cell value.
                cell.Value = comboBox_ContactType.Text;
                // The stored type is the combo position, which matches the type code because of
                // the item order set in A1D_DigitalContact_InitComponent.
                A1D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;
                cell.Style.SelectionBackColor = Color.Empty;

                // The combo is hidden after every Type-column leave so it never floats over
                // another cell.
                comboBox_ContactType.Visible = false;
            }
        }

        /// <summary>
        /// Commits a finished contact cell edit by column: 0 is the name, 1 the type, 2 the ID.
        /// Name and ID are checked only after a real edit (g_KeyPress), and rejected values are put
        /// back from A1D_DigitalContact, which is updated only when a value passes.
        /// </summary>
        private void dataGridView_DigitalContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    //if press enter to confirm  || left to change
                    if (g_KeyPress)
                    {
                        // A cleared cell holds DBNull, and a name made only of spaces becomes ""
                        // after removing them; both are rejected. Only space characters are
                        // stripped.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value ||
                            ((string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex]).Replace(" ", "") == "")
                        {
                            MessageBox.Show(A1D_LanValue_Array[33], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Restoring from the list puts back the last accepted name.
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactName;
                        }
                        else
                        {
                            string name = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            // CheckContactName compares exactly, case included, against every
                            // other row.
                            if (CheckContactName(name, e.RowIndex))
                            {
                                MessageBox.Show(A1D_LanValue_Array[34], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactName;
                            }
                            else
                            {
                                // The rename is announced with the old name still in
                                // A1D_DigitalContact, so subscribers such as
                                // A1D_ChInfo_ComboBox_TxNameRename can find entries by the old
                                // name; the list is updated only afterwards.
                                A1D_CpsControl.DigitalContactRenameEvent(A1D_DigitalContact, A1D_DigitalContact[e.RowIndex].str_ContactName, name);
                                A1D_DigitalContact[e.RowIndex].str_ContactName = name;
                            }
                        }
                        // The flag is cleared only after a checked edit, so a later edit starts
                        // fresh.
                        g_KeyPress = false;
                    }
                    // g_CannelKeyPress is reset after every name or ID edit, whether or not the
                    // value changed.
                    g_CannelKeyPress = false;
                    break;
                // Same write-back as dataGridView_DigitalContact_CellLeave: the combo's text goes
                // to the cell and its position to the contact type.
                case 1:
                    dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = comboBox_ContactType.Text;
                    A1D_DigitalContact[e.RowIndex].int_ContactType = comboBox_ContactType.SelectedIndex;

                    break;
                // ID column: a cleared cell is rejected; otherwise RadioID_valid_assert normalizes
                // the text, and the result must not match another contact's ID or the all-call
                // code. Example: typing "*" normalizes to all stars, which equals the default
                // all-call code "*******" when A1D_RADIOID_LEN is 7, so CheckContactID rejects it.
                case 2:
                    if (g_KeyPress)
                    {
                        // A cleared cell holds DBNull rather than an empty string, hence this
                        // test.
                        if (dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] == DBNull.Value)
                        {
                            MessageBox.Show(A1D_LanValue_Array[41], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactID;
                        }
                        else
                        {
                            // radio is passed by reference, so a valid ID comes back zero-padded.
                            string radio = (string)dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex];
                            if (RadioID_valid_assert(ref radio) == false)
                            {
                                MessageBox.Show(A1D_LanValue_Array[35], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactID;
                                // After a rejection radio holds the old ID, so the duplicate check
                                // and the store below work on the unchanged value.
                                radio = A1D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = radio;
                            }
                            // Checks run on the normalized form, so "42" and "0000042" count as
                            // the same ID.
                            if (CheckContactID(radio, e.RowIndex))
                            {
                                MessageBox.Show(A1D_LanValue_Array[36], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                dt_DigitalContact.Rows[e.RowIndex][e.ColumnIndex] = A1D_DigitalContact[e.RowIndex].str_ContactID;
                            }
                            else
                            {
                                // Only an ID that passed both checks reaches the list.
                                A1D_DigitalContact[e.RowIndex].str_ContactID = radio;
                            }
                        }
                        g_KeyPress = false;
                    }
                    g_CannelKeyPress = false;
                    break;
            }
        }

        /// <summary>
        /// Timer callback: disables the timer so it fires once per start, and clears the prompt
        /// flags so the next blocked key can warn again.
        /// </summary>
        private void PromptClearTimerEvent(object source, ElapsedEventArgs e)
        {
            // Disabling first keeps the timer from ticking again while the flags are reset.
            PromptClearTimer.Enabled = false;
            g_IsPromptOn = false;

            // Once cleared, SMSEditControl_KeyPress may show its warning again.
            b_PromptMSG = false;
        }

        /// <summary>
        /// Shows cellValue in the combo. Clearing the selection first means a value that matches no
        /// item leaves nothing selected; a null value also empties the text.
        /// </summary>
        private void comfirmComboBoxValue(ComboBox com, string cellValue)
        {
            // Starting from -1 discards the previous cell's selection.
            com.SelectedIndex = -1;
            if (cellValue == null)
            {
                com.Text = "";
                return;
            }
            // The text is set before the item search.
            com.Text = cellValue;
            // Every item is compared, so if several items equal the value the last one stays
            // selected.
            foreach (string item in com.Items)
            {
                if (item == cellValue)
                    com.SelectedItem = item;
            }
        }

        /// <summary>
        ///   Input Digital Contact Name Check
        /// </summary>
        /// <param name="contact_name">checking name</param>
        /// <param name="row_index">changing row</param>
        /// <returns> whether found</returns>
        private bool CheckContactName(string contact_name, int row_index)
        {
            // Returns true when another row already uses the same name; the comparison is exact,
            // so "Team" and "TEAM" are different names.
            bool found = false;
            for (int ii = 0; ii < A1D_DigitalContact.Count; ii++)
            {
                if (ii != row_index)
                {
                    // The changed row is skipped so a contact keeps its own name without conflict.
                    if (contact_name == A1D_DigitalContact[ii].str_ContactName)
                    {
                        found = true;
                        break;
                    }
                }
            }

            return found;
        }

        /// <summary>
        ///   Input Contact ID number Check
        /// </summary>
        /// <param name="contact_id">checking ID</param>
        /// <param name="row_index">changing row</param>
        /// <returns> whether found</returns>
        private bool CheckContactID(string contact_id, int row_index)
        {
            // Returns true when the ID equals the all-call code or another contact's ID. Starting
            // with the all-call comparison means the loop does not run at all for that case.
            bool found = (contact_id == A1D_CFBasicSet.str_AllCallID);
            for (int ii = 0; ii < A1D_DigitalContact.Count & !found; ii++)
            {
                if (ii != row_index)
                {
                    // The all-call test is repeated here but was already settled before the loop;
                    // the row being changed is skipped.
                    if (contact_id == A1D_DigitalContact[ii].str_ContactID || contact_id == A1D_CFBasicSet.str_AllCallID)
                    {
                        found = true;
                        break;
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// 数字基本设置 默认值
        /// </summary>
        private void A1D_CFBasicSet_DefaultValue()
        {
            // Every int field here is a position in the matching combo, which A1D_CFBasicSet_UIDis
            // assigns directly to SelectedIndex, so each value must be below that combo's item
            // count; check-box fields use 1 for on and 0 for off.
            A1D_CFBasicSet.str_RadioAlias = "A1D";            //对讲机别名
            A1D_CFBasicSet.str_RadioID = "0000001";            //对讲机ID
            A1D_CFBasicSet.str_AllCallID = "*******";          //全呼码, 与默认联系人"CALL ALL"一致
            A1D_CFBasicSet.int_PreambleTime = 0;               //发射预载波时间 = 0ms
            A1D_CFBasicSet.int_VoiceDelTime = 0;               //话音延迟时间 = 0ms
            // Index 3 selects the fourth item of the group call time combo.
            A1D_CFBasicSet.int_GroCallTime = 3;                //组呼保持时间 = 3s
            A1D_CFBasicSet.int_PriCallTime = 3;                //个呼保持时间 = 3s
            A1D_CFBasicSet.int_MixModeTime = 3;                //混合模式复位时间 = 3s
            A1D_CFBasicSet.int_ACKWaitTime = 1;                //通讯确认等待时间 = 1s
            A1D_CFBasicSet.int_ACKRetriesTime = 3;             //通讯失败重传次数 = 3
            A1D_CFBasicSet.int_ACKReplyTime = 0;               //通讯确认回复延迟时间 = 0.1s
            A1D_CFBasicSet.int_TxDelTime = 0;                  //发射延迟时间 = 0.1s
            A1D_CFBasicSet.int_StunType = 0;                   //遥毙类型 = 遥晕
            A1D_CFBasicSet.int_WakeupHead = 0;                 //唤醒头 = 无
            A1D_CFBasicSet.int_RepeatMode = 0;                 //中继模式 = 直接模式
            A1D_CFBasicSet.int_VocoderType = 0;                //声码器类型
            A1D_CFBasicSet.int_SMSDataType = 0;                //短信息数据类型
            A1D_CFBasicSet.int_AllCallPermi = 1;               //全呼允许 (默认联系人中有"CALL ALL")
            A1D_CFBasicSet.int_StunDecode = 1;                 //遥毙/激活解码
            A1D_CFBasicSet.int_OACSU = 0;                      //OACSU机制
            A1D_CFBasicSet.int_DisConnect = 0;                 //优先挂机
        }

        /// <summary>
        /// 数字基本设置 界面显示
        /// </summary>
        private void A1D_CFBasicSet_UIDis()
        {
            // Pushes A1D_CFBasicSet into the controls. Assigning SelectedIndex fires the
            // SelectedIndexChanged handlers above, which write the same values back, and setting
            // Checked to an unchanged value fires nothing.
            textBox_RadioAlias.Text = A1D_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A1D_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A1D_CFBasicSet.str_AllCallID;

            // Each index must be valid for its combo, or the assignment throws.
            comboBox_PreambleTime.SelectedIndex = A1D_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A1D_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A1D_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A1D_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A1D_CFBasicSet.int_MixModeTime;
            comboBox_ACKWaitTime.SelectedIndex = A1D_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A1D_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A1D_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A1D_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A1D_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A1D_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A1D_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex = A1D_CFBasicSet.int_VocoderType;
            comboBox_SMSData.SelectedIndex = A1D_CFBasicSet.int_SMSDataType;

            // A value other than 1 shows as unchecked.
            checkBox_AllCallPermi.Checked = (A1D_CFBasicSet.int_AllCallPermi == 1);
            checkBox_StunDecode.Checked = (A1D_CFBasicSet.int_StunDecode == 1);
            checkBox_OACSU.Checked = (A1D_CFBasicSet.int_OACSU == 1);
            checkBox_DisConnect.Checked = (A1D_CFBasicSet.int_DisConnect == 1);

            //复选框状态没有变化时不会触发事件, 这里再设置一次相关控件
            SetStunType();
            // The dependent enable states are set explicitly because a check box whose state did
            // not change raises no event.
            SetOACSUPara();
        }

        /// <summary>
        /// Character 3 is Ctrl+C; these three never add text.
        /// </summary>
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            //回车, 退格, Ctrl+C 不受长度限制
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
            {
                // The count is taken before the new character arrives, so a wide character at one
                // byte under A1D_RADIOALIAS_MAXBYTE still passes and is trimmed in
                // textBox_RadioAlias_TextChanged.
                int count = Encoding.Default.GetByteCount(textBox_RadioAlias.Text);
                // With a selection the new character replaces selected text, so it is not blocked.
                if (count >= A1D_RADIOALIAS_MAXBYTE && textBox_RadioAlias.SelectionLength == 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Catches alias text that ends up over the byte limit, typed or pasted.
        /// </summary>
        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            string str = textBox_RadioAlias.Text;
            int count = Encoding.Default.GetByteCount(str);

            // Example with limit N: text at N-1 bytes plus a character with a code above 255 gives
            // N+1, so the warning shows and GetString(str, N) drops that character whole, leaving
            // the N-1 text.
            if (count > A1D_RADIOALIAS_MAXBYTE)
            {
                //超出最大长度: 提示后截取前16个字节
                MessageBox.Show(A1D_LanValue_Array[37], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Writing Text raises this handler again with text inside the limit.
                textBox_RadioAlias.Text = GetString(str, A1D_RADIOALIAS_MAXBYTE);
                // Replacing Text moves the caret to the start, so it is moved back to the end.
                textBox_RadioAlias.SelectionStart = textBox_RadioAlias.Text.Length;
            }
        }

        /// <summary>
        /// The alias is saved on every focus loss without a g_KeyPress check; its length is already
        /// held by the two handlers above.
        /// </summary>
        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            A1D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }

        /// <summary>
        /// 显示当前信道(g_A1D_CurrentChIndex)的信道信息
        /// </summary>
        private void A1D_ChInfo_UpdateUIDis()
        {
            // Shows channel g_A1D_CurrentChIndex, which must be set before the call: the
            // SelectedIndex and Checked assignments fire the per-channel handlers, which write
            // back into that channel. Custom tone labels are refreshed before the tone combos
            // select, and the TxName items are rebuilt before their index is selected. The
            // receive-group combo is not rebuilt here.
            PublicClass.ChannelInfo chinfo = A1D_Chinfo[g_A1D_CurrentChIndex];

            //自定义亚音在下拉框中的显示
            A1D_CustomPL_ComboItemsUpdate();

            #region 常规数据
            // A1D_ChInfo_DisName falls back to the generated name when the stored one is empty.
            textBox_CHName.Text = A1D_ChInfo_DisName(g_A1D_CurrentChIndex);
            textBox_RxFreq.Text = chinfo.str_RxFreq;
            textBox_TxFreq.Text = chinfo.str_TxFreq;
            comboBox_CHType.SelectedIndex = chinfo.int_CHType;
            comboBox_TxPW.SelectedIndex = chinfo.int_TxPower;
            comboBox_CHScanList.SelectedIndex = chinfo.int_CHScanList;
            checkBox_AutoSwitch.Checked = (chinfo.int_AutoSwitch == 1);
            checkBox_TalkAround.Checked = (chinfo.int_TalkAround == 1);
            checkBox_AutoScan.Checked = (chinfo.int_AutoScan == 1);
            #endregion

            #region 模拟数据
            // Tone indexes 124–129 select the custom tones whose labels were just refreshed.
            comboBox_RxPL.SelectedIndex = chinfo.int_RxPL;
            comboBox_TxPL.SelectedIndex = chinfo.int_TxPL;
            comboBox_BandWidth.SelectedIndex = chinfo.int_BandWidth;
            comboBox_PTTID.SelectedIndex = chinfo.int_PTTID;
            comboBox_SquelchModel.SelectedIndex = chinfo.int_SquelchMode;
            comboBox_AnaLock.SelectedIndex = chinfo.int_AnalogLock;
            #endregion

            #region 数字数据
            //发射联系人: 按当前数字联系人重建下拉项
            A1D_ChInfo_ComboBox_TxNameUpdate();
            // int_TxName must be below the rebuilt item count, one more than the number of
            // contacts, or the assignment throws; a -1 index passed through while the list is
            // rebuilt is ignored by the >= 0 guard in comboBox_TxName_SelectedIndexChanged.
            comboBox_TxName.SelectedIndex = chinfo.int_TxName;
            // The receive-group items come from A1D_ChInfo_ComboBox_CHRxGroListUpdate and are used
            // as they stand.
            comboBox_CHRxGroList.SelectedIndex = chinfo.int_CHRxGroList;
            comboBox_RxColourCode.SelectedIndex = chinfo.int_RxColourCode;
            comboBox_TxColourCode.SelectedIndex = chinfo.int_TxColourCode;
            comboBox_DigLock.SelectedIndex = chinfo.int_DigitalLock;
            #endregion

            // Enables the analog or digital group after the channel type has been shown.
            A1D_ChInfo_TypeEnable();

            //树形菜单中的信道名称
            for (int i = 0; i < A1D_Chinfo.Count; i++)
            {
                // All channel nodes are refreshed, not only the current one, so names changed
                // elsewhere show in the tree too.
                A1D_ChInfo_TreeNodeUpdate(i);
            }
            // The title shows the same display name as the tree node.
            label_TreeName.Text = A1D_ChInfo_DisName(g_A1D_CurrentChIndex);
        }

        /// <summary>
        /// Any key counts as an edit of the channel name.
        /// </summary>
        private void textBox_CHName_KeyPress(object sender, KeyPressEventArgs e)
        {
            g_KeyPress = true;
        }

        /// <summary>
        /// Commits the channel name on focus loss. An empty or whitespace-only name warns and
        /// brings back the previous display name; any other text is stored as typed, untrimmed, and
        /// the tree node is renamed.
        /// </summary>
        private void textBox_CHName_Leave(object sender, EventArgs e)
        {
            string name = textBox_CHName.Text;
            // Nothing happens when nothing was typed and the text still equals the display name,
            // so leaving a channel with a generated name does not store it.
            if (!g_KeyPress && name == A1D_ChInfo_DisName(g_A1D_CurrentChIndex))
            {
                return;
            }
            // The flag is cleared before any return below, so a rejected name does not leave it
            // set.
            g_KeyPress = false;

            //名称不能为空: 提示并恢复原名称
            if (name.Trim() == "")
            {
                // Trim is used only for the emptiness test; "  A " is stored with its spaces.
                MessageBox.Show(A1D_LanValue_Array[67], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_CHName.Text = A1D_ChInfo_DisName(g_A1D_CurrentChIndex);
                return;
            }
            // The name is written into the current channel only.
            textBox_CHName.Text = name;
            A1D_Chinfo[g_A1D_CurrentChIndex].str_CHName = name;

            //树形菜单和标题跟随
            A1D_ChInfo_TreeNodeUpdate(g_A1D_CurrentChIndex);
            // The title label changes only while the channel information panel is visible.
            if (panels[Tree_ChannelInfo].Visible)
            {
                label_TreeName.Text = name;
            }
        }

        /// <summary>
        /// Receive and transmit frequency boxes share the filters A1D_Freq_KeyPress,
        /// A1D_Freq_KeyDown and A1D_Freq_TextCheck.
        /// </summary>
        private void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            A1D_Freq_KeyPress(textBox_RxFreq, e);
        }

        private void textBox_RxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            A1D_Freq_KeyDown(e);
        }

        /// <summary>
        /// Invalid characters bring back the current channel's stored receive frequency.
        /// </summary>
        private void textBox_RxFreq_TextChanged(object sender, EventArgs e)
        {
            A1D_Freq_TextCheck(textBox_RxFreq, A1D_Chinfo[g_A1D_CurrentChIndex].str_RxFreq);
        }

        /// <summary>
        /// Commits the receive frequency. Blank or zero marks the channel unused and, if it had
        /// been in use, clears its transmit frequency too. Out-of-range or unparsable text warns
        /// and leaves the model unchanged. A valid value is stored normalized, and if the channel
        /// had been unused and the transmit frequency is also unused, the transmit frequency copies
        /// it. Example: both at "0.000000", typing "430.5" with A1D_FREQ_DECIMALS of 6 and 430
        /// inside the limits stores "430.500000" for both and raises the event.
        /// </summary>
        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            PublicClass.ChannelInfo chinfo = A1D_Chinfo[g_A1D_CurrentChIndex];
            string strTemp = textBox_RxFreq.Text;

            // Leaving without typing, with the text still equal to the stored value, changes
            // nothing.
            if (!g_KeyPress && strTemp == chinfo.str_RxFreq)
            {
                return;
            }
            // Both flags are cleared before validation, so every path below starts the next edit
            // fresh.
            g_KeyPress = false;
            g_CombKeyPress = false;

            string oldFreq = chinfo.str_RxFreq;
            // oldNone is taken before anything changes so the code can tell a channel being put
            // into use from one being edited.
            bool oldNone = A1D_Freq_IsNone(oldFreq);

            // Blank or zero is handled before range checking, because zero would otherwise fail
            // the lower limit.
            if (A1D_Freq_IsNone(strTemp))
            {
                //接收频率清空: 信道不使用, 原来使用的信道同时清空发射频率
                chinfo.str_RxFreq = A1D_FREQ_NONE;
                // A channel going from used to unused loses both frequencies; one that was already
                // unused keeps its transmit value.
                if (!oldNone)
                {
                    chinfo.str_TxFreq = A1D_FREQ_NONE;
                }
            }
            else if (!A1D_Freq_valid_assert(ref strTemp))
            {
                //超出频率范围: 提示并恢复原值
                MessageBox.Show(A1D_LanValue_Array[65], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // strTemp holds the normalized form returned by A1D_Freq_valid_assert.
                chinfo.str_RxFreq = strTemp;
                //新使用的信道: 发射频率跟随接收频率
                if (oldNone && A1D_Freq_IsNone(chinfo.str_TxFreq))
                {
                    // The transmit frequency follows only while it is unused too, so a value
                    // already set there is kept.
                    chinfo.str_TxFreq = strTemp;
                }
            }

            // Reloading both boxes from the model shows the normalized value, reverts rejected
            // input and shows a transmit frequency that was copied or cleared.
            textBox_RxFreq.Text = chinfo.str_RxFreq;
            textBox_TxFreq.Text = chinfo.str_TxFreq;

            //可用信道变化: 通知扫描列表和可编程按键 (接收频率为0表示信道不可用)
            if (chinfo.str_RxFreq != oldFreq)
            {
                // Compared as strings, so retyping the same frequency in another form, such as
                // "430.5" for "430.500000", normalizes to the stored text and raises nothing.
                A1D_CpsControl.UpdataAvailableChEvent(chinfo.str_RxFreq);
            }
        }

        /// <summary>
        /// Same key filter as the receive box.
        /// </summary>
        private void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            A1D_Freq_KeyPress(textBox_TxFreq, e);
        }

        private void textBox_TxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            A1D_Freq_KeyDown(e);
        }

        private void textBox_TxFreq_TextChanged(object sender, EventArgs e)
        {
            A1D_Freq_TextCheck(textBox_TxFreq, A1D_Chinfo[g_A1D_CurrentChIndex].str_TxFreq);
        }

        /// <summary>
        /// Commits the transmit frequency. There is no unused path here: blank text fails parsing
        /// and is rejected, so the transmit frequency is cleared only through the receive
        /// frequency.
        /// </summary>
        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            PublicClass.ChannelInfo chinfo = A1D_Chinfo[g_A1D_CurrentChIndex];
            string strTemp = textBox_TxFreq.Text;

            if (!g_KeyPress && strTemp == chinfo.str_TxFreq)
            {
                return;
            }
            g_KeyPress = false;
            g_CombKeyPress = false;

            // A rejected value warns and leaves the model as it was; the reload below puts the
            // stored text back.
            if (!A1D_Freq_valid_assert(ref strTemp))
            {
                //超出频率范围: 提示并恢复原值
                MessageBox.Show(A1D_LanValue_Array[65], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                chinfo.str_TxFreq = strTemp;
            }
            // Shows either the normalized new value or the previous one.
            textBox_TxFreq.Text = chinfo.str_TxFreq;
        }

        /// <summary>
        /// Changing the channel type immediately re-enables the analog or digital group for the
        /// current channel.
        /// </summary>
        private void comboBox_CHType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHType.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_CHType = comboBox_CHType.SelectedIndex;
                // A1D_ChInfo_TypeEnable reads the type from the model, so the store must come
                // first.
                A1D_ChInfo_TypeEnable();
            }
        }

        private void comboBox_CHType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same index-to-channel pattern as the other channel combos.
        /// </summary>
        private void comboBox_TxPW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxPW.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_TxPower = comboBox_TxPW.SelectedIndex;
            }
        }

        private void comboBox_TxPW_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxPW_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHScanList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHScanList.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_CHScanList = comboBox_CHScanList.SelectedIndex;
            }
        }

        private void comboBox_CHScanList_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHScanList_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Channel check boxes are stored as 1 or 0 on the current channel, the encoding
        /// A1D_ChInfo_UpdateUIDis reads.
        /// </summary>
        private void checkBox_AutoSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AutoSwitch.Checked)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_AutoSwitch = 1;
            }
            else
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_AutoSwitch = 0;
            }
        }

        private void checkBox_TalkAround_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TalkAround.Checked)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_TalkAround = 1;
            }
            else
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_TalkAround = 0;
            }
        }

        private void checkBox_AutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AutoScan.Checked)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_AutoScan = 1;
            }
            else
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_AutoScan = 0;
            }
        }

        /// <summary>
        /// Tone combos store the index; positions 124–129 refer to the custom tones relabelled by
        /// A1D_CustomPL_ComboItemsUpdate.
        /// </summary>
        private void comboBox_RxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxPL.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_RxPL = comboBox_RxPL.SelectedIndex;
            }
        }

        private void comboBox_TxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxPL.SelectedIndex >= 0)
            {
                A1D_Chinfo[g_A1D_CurrentChIndex].int_TxPL = comboBox_TxPL.SelectedIndex;
            }
        }

        /// <summary>
        /// 用户自设PL 界面显示
        /// </summary>
        private void A1D_CustomPL_UpdateUIDis()
        {
            // Loads the six custom tones into their boxes. Each assignment raises the box's
            // TextChanged handler, which only filters characters.
            textBox_UDef124.Text = A1D_CustomDLDPL.str_UDef124;
            textBox_UDef125.Text = A1D_CustomDLDPL.str_UDef125;
            textBox_UDef126.Text = A1D_CustomDLDPL.str_UDef126;
            textBox_UDef127.Text = A1D_CustomDLDPL.str_UDef127;
            textBox_UDef128.Text = A1D_CustomDLDPL.str_UDef128;
            textBox_UDef129.Text = A1D_CustomDLDPL.str_UDef129;
            // Clearing the flag keeps a later focus loss from treating the loaded values as user
            // edits.
            g_KeyPress = false;
        }

        /// <summary>
        /// 用户自设DPL 界面显示
        /// </summary>
        private void A1D_CustomDPL_UpdateUIDis()
        {
            // Loads the six DPL codes as stored, without checking them.
            textBox_DPL214.Text = A1D_CustomDLDPL.str_UDef214;
            textBox_DPL215.Text = A1D_CustomDLDPL.str_UDef215;
            textBox_DPL216.Text = A1D_CustomDLDPL.str_UDef216;
            textBox_DPL217.Text = A1D_CustomDLDPL.str_UDef217;
            textBox_DPL218.Text = A1D_CustomDLDPL.str_UDef218;
            textBox_DPL219.Text = A1D_CustomDLDPL.str_UDef219;
        }

        /// <summary>
        /// Same character filter as textBox_UDef128_KeyPress, applied to custom tone 124.
        /// </summary>
        private void textBox_UDef124_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if (textBox_UDef124.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Same key-down flags as textBox_UDef128_KeyDown.
        /// </summary>
        private void textBox_UDef124_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Same clean-up as textBox_UDef128_TextChanged: invalid characters restore the saved tone,
        /// otherwise one decimal digit is kept.
        /// </summary>
        private void textBox_UDef124_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef124.Text = A1D_CustomDLDPL.str_UDef124;
            }
            else
            {
                textBox_UDef124.Text = point_check(textBox_UDef124.Text);
            }
        }

        /// <summary>
        /// Same commit as textBox_UDef128_Leave for tone 124.
        /// </summary>
        private void textBox_UDef124_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef124.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A1D_LanValue_Array[58], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef124.Text = A1D_CustomDLDPL.str_UDef124;
                }
                else
                {
                    textBox_UDef124.Text = strTemp;
                    A1D_CustomDLDPL.str_UDef124 = textBox_UDef124.Text;
                }
                // The combo item is found through A1D_CUSTOM_CTCSS_124, the base index
                // A1D_CustomPL_ComboItemsUpdate also counts from.
                comboBox_RxPL.Items[A1D_CUSTOM_CTCSS_124] = "124 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                comboBox_TxPL.Items[A1D_CUSTOM_CTCSS_124] = "124 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as the other custom tone boxes, for tone 125.
        /// </summary>
        private void textBox_UDef125_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if (textBox_UDef125.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        private void textBox_UDef125_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef125_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef125.Text = A1D_CustomDLDPL.str_UDef125;
            }
            else
            {
                textBox_UDef125.Text = point_check(textBox_UDef125.Text);
            }
        }

        /// <summary>
        /// Same commit as the other custom tone boxes, for tone 125 at A1D_CUSTOM_CTCSS_125.
        /// </summary>
        private void textBox_UDef125_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef125.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A1D_LanValue_Array[58], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef125.Text = A1D_CustomDLDPL.str_UDef125;
                }
                else
                {
                    textBox_UDef125.Text = strTemp;
                    A1D_CustomDLDPL.str_UDef125 = textBox_UDef125.Text;
                }
                comboBox_RxPL.Items[A1D_CUSTOM_CTCSS_125] = "125 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                comboBox_TxPL.Items[A1D_CUSTOM_CTCSS_125] = "125 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as the other custom tone boxes, for tone 126.
        /// </summary>
        private void textBox_UDef126_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if (textBox_UDef126.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        private void textBox_UDef126_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef126_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef126.Text = A1D_CustomDLDPL.str_UDef126;
            }
            else
            {
                textBox_UDef126.Text = point_check(textBox_UDef126.Text);
            }
        }

        /// <summary>
        /// Same commit as the other custom tone boxes, for tone 126 at A1D_CUSTOM_CTCSS_126.
        /// </summary>
        private void textBox_UDef126_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef126.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A1D_LanValue_Array[58], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef126.Text = A1D_CustomDLDPL.str_UDef126;
                }
                else
                {
                    textBox_UDef126.Text = strTemp;
                    A1D_CustomDLDPL.str_UDef126 = textBox_UDef126.Text;
                }
                comboBox_RxPL.Items[A1D_CUSTOM_CTCSS_126] = "126 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                comboBox_TxPL.Items[A1D_CUSTOM_CTCSS_126] = "126 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as the other custom tone boxes, for tone 127.
        /// </summary>
        private void textBox_UDef127_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if (textBox_UDef127.Text.IndexOf(".") >= 0)
                    {
                        e.KeyChar = '\0';
                    }
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        private void textBox_UDef127_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef127_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef127.Text = A1D_CustomDLDPL.str_UDef127;
            }
            else
            {
                textBox_UDef127.Text = point_check(textBox_UDef127.Text);
            }
        }

        /// <summary>
        /// Same commit as the other custom tone boxes, for tone 127 at A1D_CUSTOM_CTCSS_127.
        /// </summary>
        private void textBox_UDef127_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef127.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A1D_LanValue_Array[58], A1D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef127.Text = A1D_CustomDLDPL.str_UDef127;
                }
                else
                {
                    textBox_UDef127.Text = strTemp;
                    A1D_CustomDLDPL.str_UDef127 = textBox_UDef127.Text;
                }
                comboBox_RxPL.Items[A1D_CUSTOM_CTCSS_127] = "127 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                comboBox_TxPL.Items[A1D_CUSTOM_CTCSS_127] = "127 - (" + A1D_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// 对讲机ID/全呼码/联系人ID 检查:
        /// 1 ~ 16776415 的数字, 成功时补足7位(前面补0);
        /// 全部为'*'时表示全呼码"*******".
        /// </summary>
        private bool RadioID_valid_assert(ref string radio_id)
        {
            // Null is rejected at once.
            if (radio_id == null)
            {
                return false;
            }

            // Surrounding spaces are ignored, so " 42 " is treated as "42".
            string str = radio_id.Trim();
            // An empty ID, or one longer than A1D_RADIOID_LEN characters, is rejected before any
            // parsing.
            if (str.Length == 0 || str.Length > A1D_RADIOID_LEN)
            {
                return false;
            }

            //全呼码: "*******"
            if (str.Replace("*", "") == "")
            {
                // Any run of one to A1D_RADIOID_LEN stars becomes the full-length star code, so
                // "**" and "*******" give the same result; a mix such as "12*" falls through and
                // fails the digit test.
                radio_id = new string('*', A1D_RADIOID_LEN);
                return true;
            }

            // Every character must be a plain digit before conversion.
            for (int i = 0; i < str.Length; i++)
            {
                // Char.IsDigit also accepts decimal digits from other scripts, all of which lie
                // above '9'; the second test keeps only '0' to '9'.
                if (!Char.IsDigit(str[i]) || str[i] > '9')
                {
                    return false;
                }
            }

            // The earlier length cap keeps the digit count at A1D_RADIOID_LEN or less.
            int value = Convert.ToInt32(str);
            // The range is inclusive at both ends.
            if (value < A1D_RADIOID_MIN || value > A1D_RADIOID_MAX)
            {
                return false;
            }

            // "D" plus the length pads with leading zeros: 42 with a length of 7 becomes
            // "0000042".
            radio_id = value.ToString("D" + A1D_RADIOID_LEN);
            return true;
        }

        /// <summary>
        /// 全呼码是否与联系人(非全呼类型)的ID重复
        /// </summary>
        /// <returns>true = 重复</returns>
        private bool CheckCallAllID(string all_call_id)
        {
            // Returns true when a contact other than a 'Call All' one already uses all_call_id as
            // its ID. The comparison is exact, so the code must be normalized first, as
            // textBox_AllCallID_Leave does.
            for (int i = 0; i < A1D_DigitalContact.Count; i++)
            {
                // 'Call All' contacts are skipped because their ID column shows the all-call code
                // itself.
                if (A1D_DigitalContact[i].int_ContactType == 2)
                {
                    continue;   //"全呼"联系人的ID就是全呼码
                }
                // The first match is enough to report a clash.
                if (A1D_DigitalContact[i].str_ContactID == all_call_id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 遥毙类型只在"遥毙/激活解码"打开时可选
        /// </summary>
        private void SetStunType()
        {
            // Called from checkBox_StunDecode_CheckedChanged and A1D_CFBasicSet_UIDis, after the
            // flag is stored.
            comboBox_StunType.Enabled = (A1D_CFBasicSet.int_StunDecode == 1);
        }

        /// <summary>
        /// OACSU机制打开时, 通讯确认的等待时间,重传次数,回复延迟时间才可设置
        /// </summary>
        private void SetOACSUPara()
        {
            // One flag drives all three ACK combos, so they are always enabled or disabled
            // together.
            bool enable = (A1D_CFBasicSet.int_OACSU == 1);
            comboBox_ACKWaitTime.Enabled = enable;
            comboBox_ACKRetriesTimes.Enabled = enable;
            comboBox_ACKReplyTime.Enabled = enable;
        }

        /// <summary>
        /// 信道类型: 模拟信道只能设置模拟数据, 数字信道只能设置数字数据
        /// </summary>
        private void A1D_ChInfo_TypeEnable()
        {
            // Only type 1 counts as digital; any other value, including 0, enables the analog
            // group and disables the digital one.
            bool digital = (A1D_Chinfo[g_A1D_CurrentChIndex].int_CHType == 1);
            groupBox_AnalogData.Enabled = !digital;
            groupBox_DigitalData.Enabled = digital;
        }

        /// <summary>
        /// 信道显示的名称: 名称为空时显示默认名称"信道 NN"
        /// </summary>
        private string A1D_ChInfo_DisName(int ch_index)
        {
            // Returns the channel's stored name, or the generated name when it is null or empty.
            string name = A1D_Chinfo[ch_index].str_CHName;
            // Example: an empty name at index 4 displays as "信道 05".
            if (name == null || name == "")
            {
                name = ChInfo_GetChName(ch_index + 1);
            }
            return name;
        }

        /// <summary>
        /// 树形菜单中信道节点(CH1 ~ CH16)的文字跟随信道名称
        /// </summary>
        private void A1D_ChInfo_TreeNodeUpdate(int ch_index)
        {
            // Find matches node keys (Name), not text, and searches every level; index 0 looks for
            // "CH1". A channel without a matching node changes nothing.
            TreeNode[] nodes = treeView1.Nodes.Find("CH" + (ch_index + 1).ToString(), true);
            string name = A1D_ChInfo_DisName(ch_index);
            for (int i = 0; i < nodes.Length; i++)
            {
                // Text is written only when it differs from the display name.
                if (nodes[i].Text != name)
                {
                    nodes[i].Text = name;
                }
            }
        }

        /// <summary>
        /// 频率检查: A1D_RadioInfo.str_FreqLow ~ str_FreqUp (MHz),
        /// 成功时转换为6位小数的格式
        /// </summary>
        private bool A1D_Freq_valid_assert(ref string freq)
        {
            // Parses with AllowDecimalPoint and the invariant culture, so only digits with an
            // optional '.' are accepted: no sign, no thousands separators, no exponent, and '.' is
            // the separator whatever the user's locale. Leading and trailing spaces are removed
            // first.
            decimal value;
            // A value that fails to parse is rejected without checking the range.
            if (!decimal.TryParse(freq.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }

            decimal low, up;
            // The limits come from A1D_RadioInfo; if either limit string does not parse, 403.0 or
            // 470.0 is used in its place.
            if (!decimal.TryParse(A1D_RadioInfo.str_FreqLow, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out low))
            {
                low = 403.0m;
            }
            if (!decimal.TryParse(A1D_RadioInfo.str_FreqUp, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out up))
            {
                up = 470.0m;
            }

            // Both limits are inclusive.
            if (value < low || value > up)
            {
                return false;
            }

            // The value is written back with A1D_FREQ_DECIMALS decimals, so "430.5" becomes
            // "430.500000" when that constant is 6.
            freq = value.ToString("F" + A1D_FREQ_DECIMALS, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// 频率为空或为0: 信道不使用
        /// </summary>
        private bool A1D_Freq_IsNone(string freq)
        {
            // Null, empty or blank text counts as unused.
            if (freq == null || freq.Trim() == "")
            {
                return true;
            }
            decimal value;
            // Any spelling of zero, such as "0", "0.000000" or "000.", counts as unused.
            if (decimal.TryParse(freq.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return value == 0;
            }
            // Non-blank text that does not parse is not treated as unused; A1D_Freq_valid_assert
            // then rejects it.
            return false;
        }

        /// <summary>
        /// 频率输入框: 只允许数字和一个小数点, 小数最多6位
        /// </summary>
        private void A1D_Freq_TextCheck(TextBox textBox, string str_saved)
        {
            // Keeps a frequency box to digits and a single point with at most A1D_FREQ_DECIMALS
            // digits after it.
            string str = textBox.Text;

            // Any other character restores str_saved, which is the channel's stored frequency, so
            // a paste such as "430 MHz" also discards everything typed since the last commit.
            if (!Regex.IsMatch(str, @"^[0-9.]*$"))
            {
                textBox.Text = str_saved;
                return;
            }

            // The first point is kept as the decimal point.
            int point = str.IndexOf('.');
            if (point >= 0)
            {
                // Points after the first are removed from the tail: "43.0.5" becomes "43.05".
                string tail = str.Substring(point + 1).Replace(".", "");
                // Extra decimals are cut, not rounded: with 6 decimals, "430.1234567" becomes
                // "430.123456".
                if (tail.Length > A1D_FREQ_DECIMALS)
                {
                    tail = tail.Substring(0, A1D_FREQ_DECIMALS);
                }
                string newStr = str.Substring(0, point + 1) + tail;
                if (newStr != str)
                {
                    // Setting Text moves the caret, so its old position is restored, limited to
                    // the new length.
                    int caret = textBox.SelectionStart;
                    textBox.Text = newStr;
                    textBox.SelectionStart = Math.Min(caret, newStr.Length);
                }
            }
        }

        /// <summary>
        /// Frequency key filter: digits, Enter, Backspace, '.' and character 3 (Ctrl+C) are
        /// accepted, and anything passes while g_CombKeyPress is set after Ctrl+V or Ctrl+C. A
        /// second '.' is refused unless the selected text contains the existing point, since typing
        /// then replaces it.
        /// </summary>
        private void A1D_Freq_KeyPress(TextBox textBox, KeyPressEventArgs e)
        {
            // Rejected characters are replaced with '\0' and not inserted.
            if (!g_CombKeyPress && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if (textBox.Text.IndexOf(".") >= 0 && textBox.SelectedText.IndexOf(".") < 0)
                    {
                        // The text already has a point outside the selection, so this one is
                        // dropped.
                        e.KeyChar = '\0';
                    }
                    else
                    {
                        // Unlike the custom tone filters, an accepted '.' marks an edit here too.
                        g_KeyPress = true;
                    }
                }
                else
                {
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Ctrl+V or Ctrl+C lifts the frequency filter for the next KeyPress.
        /// </summary>
        private void A1D_Freq_KeyDown(KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            // Delete produces no KeyPress, so it marks an edit here.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// 自定义亚音频率检查: 60.0 ~ 260.0 Hz, 成功时转换为1位小数的格式, 如 "67.0"
        /// </summary>
        private bool ctcss_valid_assert(ref string ctcss)
        {
            // Null is rejected before parsing.
            if (ctcss == null)
            {
                return false;
            }

            decimal value;
            // Uses the same parsing rule as A1D_Freq_valid_assert: digits with an optional '.',
            // invariant culture, after trimming.
            if (!decimal.TryParse(ctcss.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }

            // The tone must lie between A1D_CTCSS_MIN and A1D_CTCSS_MAX, both inclusive.
            if (value < A1D_CTCSS_MIN || value > A1D_CTCSS_MAX)
            {
                return false;
            }

            // "F1" writes one decimal, so "100" becomes "100.0"; point_check already limits typed
            // text to one decimal.
            ctcss = value.ToString("F1", CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// 小数点检查: 只保留第一个小数点, 小数点后最多1位
        /// </summary>
        private string point_check(string str)
        {
            // Text without a point is returned unchanged.
            int point = str.IndexOf('.');
            if (point < 0)
            {
                return str;
            }

            // Later points are dropped from the tail: "6.7.5" gives a tail of "75".
            string tail = str.Substring(point + 1).Replace(".", "");
            if (tail.Length > 1)
            {
                tail = tail.Substring(0, 1);
            }
            // Only the first tail digit is kept, so "6.7.5" gives "6.7" and "67.25" gives "67.2".
            return str.Substring(0, point + 1) + tail;
        }

        /// <summary>
        /// 接收/发射亚音下拉框中 124 ~ 129 项显示自定义的频率
        /// </summary>
        private void A1D_CustomPL_ComboItemsUpdate()
        {
            // Relabels the six custom tone items in both tone combos from A1D_CustomDLDPL, in the
            // same "index - (label)value" format the tone Leave handlers write.
            string[] udef = new string[] {
                A1D_CustomDLDPL.str_UDef124, A1D_CustomDLDPL.str_UDef125, A1D_CustomDLDPL.str_UDef126,
                A1D_CustomDLDPL.str_UDef127, A1D_CustomDLDPL.str_UDef128, A1D_CustomDLDPL.str_UDef129 };

            for (int i = 0; i < udef.Length; i++)
            {
                // Slot i of the array sits at A1D_CUSTOM_CTCSS_124 + i, so the six slots are
                // consecutive items.
                int index = A1D_CUSTOM_CTCSS_124 + i;
                string str = index.ToString() + " - (" + A1D_LanValue_Array[26] + ")" + udef[i];
                // The bound check skips a combo that has fewer items than the slot index, and an
                // item is rewritten only when its text differs.
                if (index < comboBox_RxPL.Items.Count && (string)comboBox_RxPL.Items[index] != str)
                {
                    comboBox_RxPL.Items[index] = str;
                }
                if (index < comboBox_TxPL.Items.Count && (string)comboBox_TxPL.Items[index] != str)
                {
                    comboBox_TxPL.Items[index] = str;
                }
            }
        }

        #region SMS 收件箱
        /// <summary>
        /// Deletes the selected inbox message from the table and the list at the same index; no
        /// A1D_CpsControl event is raised for the inbox.
        /// </summary>
        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if (dt_InBox.Rows.Count > 0)
            {
                // CurrentRow indexes both dt_InBox and A1D_SMS_InBox, so their orders must match.
                int index = dataGridView_InBox.CurrentRow.Index;
                dt_InBox.Rows.Remove(dt_InBox.Rows[index]);
                A1D_SMS_InBox.RemoveAt(index);
            }
        }
        #endregion
    }
}
