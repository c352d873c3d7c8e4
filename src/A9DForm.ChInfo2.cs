using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {           
            if ((!Char.IsDigit(e.KeyChar)) && e.KeyChar != '\r' && e.KeyChar != 8)	//Backspace
            {
                e.KeyChar = (char)0;
            }
            else
            {
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void A9D_ChInfo_Init()
        {
            //通道信息界面
            A9D_Chinfo.Clear();
            //创建新元素
            for (int i = 0; i < A9D_MAX_CH_NUM; i++)
            {
                A9D_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        public void A9D_ChInfo_ComponentInit()
        {
            #region Combox and 通道信息设置

            // Combox TxName的Items显示项
            A9D_ChInfo_ComboBox_TxNameUpdate();
            // Combox CHRxGroList的Items显示项
            A9D_ChInfo_ComboBox_CHRxGroListUpdate();
            // 初始化信道信息中的TxName和CHRxGroListName
            for (int i = 0; i < A9D_Chinfo.Count; i++)
            {
                A9D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A9D_Chinfo[i].int_TxName];
                A9D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A9D_Chinfo[i].int_CHRxGroList];
            }

            #endregion
        }

        public void A9D_DLDPL_ComponentInit()
        {
            //自定义频偏,DPL,UDEF控件的属性
            textBox_UDef124.MaxLength = 5;
            textBox_UDef125.MaxLength = 5;
            textBox_UDef126.MaxLength = 5;
            textBox_UDef127.MaxLength = 5;
            textBox_UDef128.MaxLength = 5;
            textBox_UDef129.MaxLength = 5;

            textBox_DPL214.MaxLength = 3;
            textBox_DPL215.MaxLength = 3;
            textBox_DPL216.MaxLength = 3;
            textBox_DPL217.MaxLength = 3;
            textBox_DPL218.MaxLength = 3;
            textBox_DPL219.MaxLength = 3;

        }

        private void A9D_ChInfo_ComboBox_TxNameUpdate()
        {
            //按顺序命名Items
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A9D_LanValue_Array[0]); //"无"

            ////	Item显示变化项：A9D_DigitalContact.Count：数字通讯项数量
            ////	A9D_DigitalContact：数字通讯项
            for (int i = 0; i < A9D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A9D_DigitalContact[i].str_ContactName);
            }
        }

        private void A9D_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            //需要修改的文本
            string str_src = e.Text1;
            string str_temp = e.Text2;

            //先判断所有通道信息中哪些符合要修改条件
            for (int i = 0; i < A9D_Chinfo.Count; i++)
            {
                if (A9D_Chinfo[i].str_TxName == str_src)
                {
                    A9D_Chinfo[i].str_TxName = str_temp;
                }
            }

            //再判断Combox中哪些符合要修改条件
            string str;
            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                str = (string)comboBox_TxName.Items[i];
                if (str == str_src)
                {
                    comboBox_TxName.Items[i] = str_temp;
                }
            }

        }

        private void A9D_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            ////	新增加的Item插入到Items的最后位置
            string str = e.Text1;
            comboBox_TxName.Items.Add(str);
        }

        private void A9D_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            //Combox 删除处理
            string str = e.Text1;
            comboBox_TxName.Items.Remove(str); //Delete the one

            //如果删除多余的Item，需要重设通道值

            //通道信息界面表删除操作 - 信道模数锁
            string str_temp;  //该特定项所在的Items中的索引
            for (int i = 0; i < A9D_Chinfo.Count; i++)  //遍历64个通道
            {
                str_temp = A9D_Chinfo[i].str_TxName;   //当前界面能匹配到的索引

                //遍历Combox所有项
                int j = 0;
                for (; j < comboBox_TxName.Items.Count; j++)
                {
                    if (str_temp == (string)comboBox_TxName.Items[j])
                    {
                        A9D_Chinfo[i].int_TxName = j;		//赋予表内数据
                        break;
                    }
                }

                //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                if (j >= comboBox_TxName.Items.Count)
                {
                    if (A9D_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        //判断是否存在多余索引项

                        //条件成立，给表赋值
                        if (comboBox_TxName.Items.Count > 1)
                        {
                            A9D_Chinfo[i].int_TxName = 1;   //初始化选择“通道01”
                        }
                        else
                        {
                            A9D_Chinfo[i].int_TxName = 0;   //初始化选择“无”
                        }
                    }
                    A9D_Chinfo[i].int_TxName = 0;   //初始化选择“无”

                    //处理信道信息中的Item
                    A9D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A9D_Chinfo[i].int_TxName];
                }
            }

            //索引恢复方式关键:置当前索引到界面 
            comboBox_TxName.SelectedIndex = A9D_Chinfo[g_A9D_CurrentChIndex].int_TxName;
        }

        private void A9D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            //按顺序命名Items
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A9D_LanValue_Array[0]); //"无"
            ////	Item显示变化项：A9D_CFRXGRPList.Count：接收组呼叫项数量
            ////	A9D_CFRXGRPList：接收组呼叫列表
            for (int i = 0; i < A9D_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A9D_CFRXGRPList[i].str_RxGroName);
            }
        }

        private void A9D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string str;
            int index = A9D_Chinfo[g_A9D_CurrentChIndex].int_CHRxGroList;
            str = (string)comboBox_CHRxGroList.Items[index];
            comboBox_CHRxGroList.SelectedIndex = index;
            A9D_Chinfo[g_A9D_CurrentChIndex].str_CHRxGroListName = str;
        }

        private void A9D_ChInfo_ComboBox_CHRxGroListAdd(int grp_index)
        {

            if ((A9D_CFRXGRPList[grp_index].str_GroupMember.Count > 0) && (comboBox_CHRxGroList.Items.IndexOf(A9D_CFRXGRPList[grp_index].str_RxGroName) < 0))
            {

                int itemCount = comboBox_CHRxGroList.Items.Count;
                A9D_ChInfo_ComboBox_CHRxGroListUpdate();

                //通道信息界面表项变更
                string str_temp;
                // 接收组呼叫
                for (int i = 0; i < A9D_Chinfo.Count; i++)
                {
                    str_temp = A9D_Chinfo[i].str_CHRxGroListName;   //当前界面能匹配到的索引
                    //遍历Combox所有项
                    int j = 0;
                    for (; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (str_temp == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A9D_Chinfo[i].int_CHRxGroList = j;		//赋予表内数据
                            break;
                        }
                    }

                    //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        //判断是否存在多余索引项

                        //条件成立，给表赋值
                        if (comboBox_CHRxGroList.Items.Count > 1)
                        {
                            A9D_Chinfo[i].int_CHRxGroList = 1;   //初始化选择“RxGroup1”
                        }
                        else
                        {
                            A9D_Chinfo[i].int_CHRxGroList = 0;   //初始化选择“无”
                        }
                        //处理信道信息中的Item
                        A9D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A9D_Chinfo[i].int_CHRxGroList];
                    }
                }
                if (comboBox_CHRxGroList.Items.Count > 1)
                {
                    for (int i = 0; i < A9D_Chinfo.Count; i++)
                    {
                        if (itemCount == 1 && A9D_Chinfo[i].int_CHRxGroList == 0)
                        {
                            A9D_Chinfo[i].int_CHRxGroList = 1;
                            //处理信道信息中的Item
                            A9D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A9D_Chinfo[i].int_CHRxGroList];
                        }
                    }
                }


                A9D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        private void A9D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {

            if (A9D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                //Combox Remove
                comboBox_CHRxGroList.Items.Remove(A9D_CFRXGRPList[grp_index].str_RxGroName);

                //通道信息界面表变更
                string str_temp;  //该特定项所在的Items中的索引
                for (int i = 0; i < A9D_Chinfo.Count; i++)  //遍历64个通道
                {
                    str_temp = A9D_Chinfo[i].str_CHRxGroListName;   //当前界面能匹配到的索引
                    //遍历Combox所有项
                    int j = 0;
                    for (; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (str_temp == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A9D_Chinfo[i].int_CHRxGroList = j;		//赋予表内数据
                            break;
                        }
                    }

                    //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        //判断是否存在多余索引项

                        A9D_Chinfo[i].int_CHRxGroList = 0;   //初始化选择“无”

                        //处理信道信息中的Item
                        A9D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[0];
                    }
                }

                A9D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        private string ChInfo_GetChName(int ch_index)
        {
            string str = "信道 " + ch_index.ToString("D2");	//"信道"
            return str;
        }

        private void A9D_ChInfo_DefaultValue()
        {


            for (int i = 0; i < A9D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                A9D_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);//信道01	CHName							

                #endregion
            }

            A9D_Chinfo[0].str_RxFreq = "403.525000";		//接收频率
            A9D_Chinfo[0].str_TxFreq = "403.525000";		//发射频率
            A9D_Chinfo[0].int_CHType = 1;								//信道类型 = 数字
            A9D_Chinfo[0].int_TxPower = 1;								//发射功率索引 = 中功率
            A9D_Chinfo[0].int_CHScanList = 0;								//扫描表索引 = 无
            A9D_Chinfo[0].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A9D_Chinfo[0].int_TalkAround = 0;								//OC State = 关闭
            A9D_Chinfo[0].int_AutoScan = 0;								//自动扫描 = 关闭
            A9D_Chinfo[0].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
            A9D_Chinfo[0].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
            A9D_Chinfo[0].int_BandWidth = 0;								//带宽设置 = 关闭
            A9D_Chinfo[0].int_PTTID = 0;										//PTTID = 关闭
            A9D_Chinfo[0].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
            A9D_Chinfo[0].int_AnalogLock = 0;								//模拟锁 = OFF
            A9D_Chinfo[0].int_TxName = 2;							        //标识
            A9D_Chinfo[0].str_TxName = "CALL ALL";
            A9D_Chinfo[0].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A9D_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A9D_Chinfo[0].int_RxColourCode = 1;                        //接收色码 = 通道 
            A9D_Chinfo[0].int_TxColourCode = 1;                    //发送色码 = 通道 
            A9D_Chinfo[0].int_DigitalLock = 1;                        //数字信道 = 通道                              

            #region 频率初始化信息

            A9D_Chinfo[1].str_RxFreq = "403.525000";		//接收频率
            A9D_Chinfo[1].str_TxFreq = "403.525000";		//发射频率
            A9D_Chinfo[1].int_CHType = 0;								//信道类型
            A9D_Chinfo[1].int_TxPower = 1;								//发射功率索引 = 中功率
            A9D_Chinfo[1].int_CHScanList = 0;								//扫描表索引 = 无
            A9D_Chinfo[1].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A9D_Chinfo[1].int_TalkAround = 0;								//OC State = 关闭
            A9D_Chinfo[1].int_AutoScan = 0;								//自动扫描 = 关闭
            A9D_Chinfo[1].int_RxPL = 1;										  	//模拟接收哑音-步进
            A9D_Chinfo[1].int_TxPL = 1;										    //模拟发射哑音-步进
            A9D_Chinfo[1].int_BandWidth = 0;								//带宽设置 = 关闭
            A9D_Chinfo[1].int_PTTID = 0;										//PTTID = 关闭
            A9D_Chinfo[1].int_SquelchMode = 1;							//静噪灵敏度
            A9D_Chinfo[1].int_AnalogLock = 0;								//模拟锁 = OFF
            A9D_Chinfo[1].int_TxName = 1;							        //标识
            A9D_Chinfo[1].str_TxName = "GRP-123";
            A9D_Chinfo[1].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A9D_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A9D_Chinfo[1].int_RxColourCode = 0;                        //接收色码 = 通道 
            A9D_Chinfo[1].int_TxColourCode = 0;                    //发送色码 = 通道 
            A9D_Chinfo[1].int_DigitalLock = 0;                        //数字信道 = 通道                      
            #endregion


            for (int i = 2; i < A9D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                A9D_Chinfo[i].str_RxFreq = "0.000000";		//接收频率
                A9D_Chinfo[i].str_TxFreq = "0.000000";		//发射频率
                A9D_Chinfo[i].int_CHType = 1;								//信道类型 = 数字
                A9D_Chinfo[i].int_TxPower = 1;								//发射功率索引 = 中功率
                A9D_Chinfo[i].int_CHScanList = 0;								//扫描表索引 = 无
                A9D_Chinfo[i].int_AutoSwitch = 0;								//自动切换 = 关闭 
                A9D_Chinfo[i].int_TalkAround = 0;								//OC State = 关闭
                A9D_Chinfo[i].int_AutoScan = 0;								//自动扫描 = 关闭
                A9D_Chinfo[i].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
                A9D_Chinfo[i].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
                A9D_Chinfo[i].int_BandWidth = 0;								//带宽设置 = 关闭
                A9D_Chinfo[i].int_PTTID = 0;										//PTTID = 关闭
                A9D_Chinfo[i].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
                A9D_Chinfo[i].int_AnalogLock = 0;								//模拟锁 = OFF
                A9D_Chinfo[i].int_TxName = 2;							        //标识
                A9D_Chinfo[i].str_TxName = "CALL ALL";
                A9D_Chinfo[i].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
                A9D_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A9D_Chinfo[i].int_RxColourCode = 0;                  //接收色码 = 通道 
                A9D_Chinfo[i].int_TxColourCode = 0;                  //发送色码 = 通道 
                A9D_Chinfo[i].int_DigitalLock = 1;                   //数字信道 = 通道 

                #endregion

            }
        }

        private void A9D_CustomPLDPL_DefaultValue()
        {
            //自定义×10 - PL/DPL
            A9D_CustomDLDPL.str_UDef124 = "67.0";
            A9D_CustomDLDPL.str_UDef125 = "67.0";
            A9D_CustomDLDPL.str_UDef126 = "67.0";
            A9D_CustomDLDPL.str_UDef127 = "67.0";
            A9D_CustomDLDPL.str_UDef128 = "67.0";
            A9D_CustomDLDPL.str_UDef129 = "67.0";

            //自定义×10 - Udef DPL
            A9D_CustomDLDPL.str_UDef214 = "023";
            A9D_CustomDLDPL.str_UDef215 = "023";
            A9D_CustomDLDPL.str_UDef216 = "023";
            A9D_CustomDLDPL.str_UDef217 = "023";
            A9D_CustomDLDPL.str_UDef218 = "023";
            A9D_CustomDLDPL.str_UDef219 = "023";
        }

        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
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
                    if (textBox_UDef128.Text.IndexOf(".") >= 0)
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

        private void textBox_UDef128_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef128.Text = A9D_CustomDLDPL.str_UDef128;
            }
            else
            {
                textBox_UDef128.Text = point_check(textBox_UDef128.Text);
            }
        }

        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {        
                string strTemp = textBox_UDef128.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef128.Text = A9D_CustomDLDPL.str_UDef128;
                }                 
                else
                {
                    textBox_UDef128.Text = strTemp;
                    A9D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                comboBox_RxPL.Items[128] = "128 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                g_KeyPress = false;
            }
        }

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

        private void textBox_UDef129_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }
            if (e.KeyValue == 46)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = A9D_CustomDLDPL.str_UDef129;
            }
            else
            {
                textBox_UDef129.Text = point_check(textBox_UDef129.Text);
            }
        }

        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {       
                string strTemp = textBox_UDef129.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9D_LanValue_Array[58], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef129.Text = A9D_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = strTemp;
                    A9D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                comboBox_RxPL.Items[A9D_CUSTOM_CTCSS_129] = "129 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A9D_CUSTOM_CTCSS_129] = "129 - (" + A9D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }

        private void comboBox_BandWidth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
            }
        }

        private void comboBox_BandWidth_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_BandWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PTTID_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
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

        private void comboBox_SquelchModel_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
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

        private void comboBox_AnaLock_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;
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

        private void comboBox_TxName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                A9D_Chinfo[g_A9D_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A9D_Chinfo[g_A9D_CurrentChIndex].str_TxName = comboBox_TxName.Text;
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
    }
}
