using System;
using System.Globalization;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DForm : Form
    {
        #region BasicPara
        /// <summary>
        /// 基本参数控件初始化 (构造函数和打开参数文件时调用, 可重复调用)
        /// </summary>
        private void A9D_BasicPara_ComponentInit()
        {
            //CodePlug密码/确认密码: 8个数字 (见 label_CodePW 与提示信息)
            textBox_CodePlugPWd.MaxLength = 8;
            textBox_VerifyPWd.MaxLength = 8;
            //开机显示内容: 最多 A9D_PowOnContent_MAXBYTE 个字节
            textBox_PwOnContent.MaxLength = A9D_PowOnContent_MAXBYTE;
            //声控延迟时间: 0.1 ~ 25.5, 最多4个字符
            textBox_VoxDelayTime.MaxLength = 4;
        }// end private void A9D_BasicPara_ComponentInit()

        private void A9D_BasicPara_DefaultValue()
        {
            A9D_BasicPara.str_CodeplugPW = "";             //编程密码: 无
            A9D_BasicPara.str_VerifyPW = "";               //验证密码: 无
            A9D_BasicPara.str_ConfirmPW = "";              //确认密码: 无
            A9D_BasicPara.str_PwrOnContent = "";           //开机显示内容
            A9D_BasicPara.str_VOXDelayTime = "0.5";        //声控延迟时间 0.5S

            A9D_BasicPara.int_SQLevel = 0;                 //静噪等级 = 0
            A9D_BasicPara.int_BatteryMode = 0;             //省电模式 = 关
            A9D_BasicPara.int_SaveModeDelay = 0;           //省电延时 = 10
            A9D_BasicPara.int_BackLight = 0;               //背光 = 关
            A9D_BasicPara.int_BackLightTime = 0;           //背光时间 = 5
            A9D_BasicPara.int_KeyLock = 0;                 //键盘锁 = 关
            A9D_BasicPara.int_ReverseBurst = 0;            //反相爆破 = 无
            A9D_BasicPara.int_MenuReset = 0;               //菜单返回时间 = 无限制
            A9D_BasicPara.int_Language = 0;                //菜单语言 = 英文
            A9D_BasicPara.int_RemoteMonitor = 0;           //远程监听 = OFF
            A9D_BasicPara.int_RecordingStandby = 0;        //录音待机 = 10
            A9D_BasicPara.int_ESCAlert = 0;                //紧急告警 = 关
            A9D_BasicPara.int_InterferenceSuppressor = 0;  //干扰抑制 = 关
            A9D_BasicPara.int_OnDisplay = 0;               //开机显示 = 关
            A9D_BasicPara.int_TOT = 0;                     //发射限时 = 关
            A9D_BasicPara.int_TOTWaming = 0;               //发射限时预警 = 关
            A9D_BasicPara.int_TOTReKey = 0;                //发射限时再按键时间 = 0
            A9D_BasicPara.int_TOTReset = 0;                //发射限时复位时间 = 0
            A9D_BasicPara.int_VOX = 0;                     //声控 = 关
            A9D_BasicPara.int_Sensitivity = 0;             //声控灵敏度 = 0

            A9D_BasicPara.int_SelectZone = 0;
            A9D_BasicPara.int_MRMode = 0;
            A9D_BasicPara.int_HomeChMode = 0;
            A9D_BasicPara.int_PWRChIndex = 0;
            A9D_BasicPara.int_PWRZone = 0;
            A9D_BasicPara.int_WorkZone = 0;                //工作区域 = Zone1
        }// end private void A9D_BasicPara_DefaultValue()

        private void A9D_BasicPara_UIDis()
        {
            textBox_CodePlugPWd.Text = A9D_BasicPara.str_CodeplugPW;
            textBox_VerifyPWd.Text = A9D_BasicPara.str_VerifyPW;
            textBox_PwOnContent.Text = A9D_BasicPara.str_PwrOnContent;
            textBox_VoxDelayTime.Text = A9D_BasicPara.str_VOXDelayTime;

            comboBox_SQLevel.SelectedIndex = A9D_BasicPara.int_SQLevel;
            comboBox_SBatModel.SelectedIndex = A9D_BasicPara.int_BatteryMode;
            comboBox_SBatDelay.SelectedIndex = A9D_BasicPara.int_SaveModeDelay;
            comboBox_BackLight.SelectedIndex = A9D_BasicPara.int_BackLight;
            comboBox_BackLightTime.SelectedIndex = A9D_BasicPara.int_BackLightTime;
            comboBox_KeyLock.SelectedIndex = A9D_BasicPara.int_KeyLock;
            comboBox_ReverseBurst.SelectedIndex = A9D_BasicPara.int_ReverseBurst;
            comboBox_MenuReTime.SelectedIndex = A9D_BasicPara.int_MenuReset;
            comboBox_MenuLanguage.SelectedIndex = A9D_BasicPara.int_Language;
            comboBox_RemoteMonitor.SelectedIndex = A9D_BasicPara.int_RemoteMonitor;
            comboBox_RecordingStandby.SelectedIndex = A9D_BasicPara.int_RecordingStandby;
            comboBox_ESCAlert.SelectedIndex = A9D_BasicPara.int_ESCAlert;
            comboBox_Interfer.SelectedIndex = A9D_BasicPara.int_InterferenceSuppressor;
            comboBox_OnDisplay.SelectedIndex = A9D_BasicPara.int_OnDisplay;
            comboBox_TOT.SelectedIndex = A9D_BasicPara.int_TOT;
            comboBox_TOTWarning.SelectedIndex = A9D_BasicPara.int_TOTWaming;
            comboBox_TOTReKey.SelectedIndex = A9D_BasicPara.int_TOTReKey;
            comboBox_TOTReset.SelectedIndex = A9D_BasicPara.int_TOTReset;
            comboBox_VOX.SelectedIndex = A9D_BasicPara.int_VOX;
            comboBox_VOXSensit.SelectedIndex = A9D_BasicPara.int_Sensitivity;
        }// end private void A9D_BasicPara_UIDis()

        #region 密码
        private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只接收数字键, 退格, 回车
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }// end private void textBox_CodePlugPWd_KeyPress(object sender, KeyPressEventArgs e)

        private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)
        {
            string str = textBox_CodePlugPWd.Text;

            if (str == A9D_BasicPara.str_CodeplugPW)
            {
                return;     //没有修改
            }

            //空 = 不设密码; 否则必须为8个数字
            bool valid = (str.Length == 0) || (str.Length == 8);
            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsDigit(str[i]))
                {
                    valid = false;
                }
            }

            if (!valid)
            {
                //CodePlug密码必须为8个数字！
                MessageBox.Show(A9D_LanValue_Array[29], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_CodePlugPWd.Text = A9D_BasicPara.str_CodeplugPW;
                return;
            }

            A9D_BasicPara.str_CodeplugPW = str;

            //密码修改后, 需要重新输入确认密码
            textBox_VerifyPWd.Text = "";
            A9D_BasicPara.str_VerifyPW = "";
            A9D_BasicPara.str_ConfirmPW = "";
        }// end private void textBox_CodePlugPWd_Leave(object sender, EventArgs e)

        private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只接收数字键, 退格, 回车
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }// end private void textBox_VerifyPWd_KeyPress(object sender, KeyPressEventArgs e)

        private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        {
            string str = textBox_VerifyPWd.Text;

            if (str == A9D_BasicPara.str_VerifyPW)
            {
                return;     //没有修改
            }

            if (str != A9D_BasicPara.str_CodeplugPW)
            {
                //两次输入的密码不一致！ 清除确认密码
                MessageBox.Show(A9D_LanValue_Array[30], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_VerifyPWd.Text = "";
                A9D_BasicPara.str_VerifyPW = "";
                A9D_BasicPara.str_ConfirmPW = "";
                return;
            }

            A9D_BasicPara.str_VerifyPW = str;
            A9D_BasicPara.str_ConfirmPW = str;     //两次输入一致, 密码已确认
        }// end private void textBox_VerifyPWd_Leave(object sender, EventArgs e)
        #endregion 密码

        #region 开机显示内容
        private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            //回车, 退格, Ctrl+C 不受长度限制
            if (e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != 3)
            {
                //有选中的文字时, 输入会替换选中的文字
                if (textBox_PwOnContent.SelectedText.Length > 0)
                {
                    g_CannelKeyPress = true;
                }
                else
                {
                    g_CannelKeyPress = false;
                }

                //检查字节数是否已达上限 (一个汉字占2个字节, 与 GetString 相同)
                int len = 0;
                foreach (char c in textBox_PwOnContent.Text)
                {
                    len += (c > 255) ? 2 : 1;
                }

                if ((g_CannelKeyPress == false) && (len >= A9D_PowOnContent_MAXBYTE))
                {
                    e.Handled = true;

                    if (g_IsPromptOn == false)
                    {
                        g_IsPromptOn = true;
                        //输入的字符超出长度限制！
                        if (MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                        }
                    }
                }
                else
                {
                    g_KeyPress = true;
                }
            }
            else
            {
                g_KeyPress = true;
            }
        }// end private void textBox_PwOnContent_KeyPress(object sender, KeyPressEventArgs e)

        private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)
        {
            string str = textBox_PwOnContent.Text;

            int len = 0;
            foreach (char c in str)
            {
                len += (c > 255) ? 2 : 1;
            }

            if (len > A9D_PowOnContent_MAXBYTE)
            {
                //超出最大长度(粘贴或输入汉字): 提示后截取前 A9D_PowOnContent_MAXBYTE 个字节
                MessageBox.Show(A9D_LanValue_Array[37], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_PwOnContent.Text = GetString(str, A9D_PowOnContent_MAXBYTE);
                textBox_PwOnContent.SelectionStart = textBox_PwOnContent.Text.Length;
            }
        }// end private void textBox_PwOnContent_TextChanged(object sender, EventArgs e)

        private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        {
            A9D_BasicPara.str_PwrOnContent = textBox_PwOnContent.Text;
            g_KeyPress = false;
        }// end private void textBox_PwOnContent_Leave(object sender, EventArgs e)
        #endregion 开机显示内容

        #region 声控延迟时间
        private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只接收数字键, 小数点, 退格, 回车
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if ((textBox_VoxDelayTime.Text.IndexOf('.') >= 0) && (textBox_VoxDelayTime.SelectedText.IndexOf('.') < 0))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        g_KeyPress = true;
                    }
                }
                else
                {
                    g_KeyPress = true;
                }
            }
        }// end private void textBox_VoxDelayTime_KeyPress(object sender, KeyPressEventArgs e)

        private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }// end private void textBox_VoxDelayTime_KeyDown(object sender, KeyEventArgs e)

        private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        {
            const decimal VOX_TIME_MIN = 0.1m;      //声控延迟时间下限[S]
            const decimal VOX_TIME_MAX = 25.5m;     //声控延迟时间上限[S]

            string str = textBox_VoxDelayTime.Text;

            if (g_KeyPress || (str != A9D_BasicPara.str_VOXDelayTime))
            {
                decimal value;
                if (!decimal.TryParse(str.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value)
                    || (value < VOX_TIME_MIN) || (value > VOX_TIME_MAX))
                {
                    //输入的数值超出范围！ 恢复原来的值
                    MessageBox.Show(A9D_LanValue_Array[65], A9D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_VoxDelayTime.Text = A9D_BasicPara.str_VOXDelayTime;
                }
                else
                {
                    //保存为1位小数的格式, 如 "0.5"
                    textBox_VoxDelayTime.Text = value.ToString("F1", CultureInfo.InvariantCulture);
                    A9D_BasicPara.str_VOXDelayTime = textBox_VoxDelayTime.Text;
                }
                g_KeyPress = false;
            }
        }// end private void textBox_VoxDelayTime_Leave(object sender, EventArgs e)
        #endregion 声控延迟时间

        #region 下拉框
        private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SQLevel.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_SQLevel = comboBox_SQLevel.SelectedIndex;
            }
        }// end private void comboBox_SQLevel_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SQLevel_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SQLevel_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatModel.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_BatteryMode = comboBox_SBatModel.SelectedIndex;
            }
        }// end private void comboBox_SBatModel_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatModel_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatModel_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_SBatDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SBatDelay.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_SaveModeDelay = comboBox_SBatDelay.SelectedIndex;
            }
        }// end private void comboBox_SBatDelay_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatDelay_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_SBatDelay_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLight.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_BackLight = comboBox_BackLight.SelectedIndex;
            }
        }// end private void comboBox_BackLight_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_BackLight_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLight_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_BackLight_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLight_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_BackLightTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_BackLightTime.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_BackLightTime = comboBox_BackLightTime.SelectedIndex;
            }
        }// end private void comboBox_BackLightTime_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLightTime_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_BackLightTime_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_KeyLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_KeyLock.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_KeyLock = comboBox_KeyLock.SelectedIndex;
            }
        }// end private void comboBox_KeyLock_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_KeyLock_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_KeyLock_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ReverseBurst.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_ReverseBurst = comboBox_ReverseBurst.SelectedIndex;
            }
        }// end private void comboBox_ReverseBurst_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ReverseBurst_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ReverseBurst_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_MenuReTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuReTime.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_MenuReset = comboBox_MenuReTime.SelectedIndex;
            }
        }// end private void comboBox_MenuReTime_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuReTime_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuReTime_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_MenuLanguage.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_Language = comboBox_MenuLanguage.SelectedIndex;
            }
        }// end private void comboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuLanguage_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_MenuLanguage_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RemoteMonitor.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_RemoteMonitor = comboBox_RemoteMonitor.SelectedIndex;
            }
        }// end private void comboBox_RemoteMonitor_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RemoteMonitor_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RemoteMonitor_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RecordingStandby.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_RecordingStandby = comboBox_RecordingStandby.SelectedIndex;
            }
        }// end private void comboBox_RecordingStandby_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RecordingStandby_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_RecordingStandby_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_ESCAlert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ESCAlert.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_ESCAlert = comboBox_ESCAlert.SelectedIndex;
            }
        }// end private void comboBox_ESCAlert_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ESCAlert_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_ESCAlert_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_Interfer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Interfer.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_InterferenceSuppressor = comboBox_Interfer.SelectedIndex;
            }
        }// end private void comboBox_Interfer_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_Interfer_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_Interfer_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_OnDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_OnDisplay.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_OnDisplay = comboBox_OnDisplay.SelectedIndex;
            }
        }// end private void comboBox_OnDisplay_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_OnDisplay_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_OnDisplay_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOT.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_TOT = comboBox_TOT.SelectedIndex;
            }
        }// end private void comboBox_TOT_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOT_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOT_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOT_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_TOTWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTWarning.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_TOTWaming = comboBox_TOTWarning.SelectedIndex;
            }
        }// end private void comboBox_TOTWarning_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTWarning_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTWarning_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_TOTReKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReKey.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_TOTReKey = comboBox_TOTReKey.SelectedIndex;
            }
        }// end private void comboBox_TOTReKey_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReKey_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReKey_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_TOTReset_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TOTReset.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_TOTReset = comboBox_TOTReset.SelectedIndex;
            }
        }// end private void comboBox_TOTReset_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReset_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_TOTReset_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOX.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_VOX = comboBox_VOX.SelectedIndex;
            }
        }// end private void comboBox_VOX_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_VOX_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOX_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_VOX_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOX_KeyDown(object sender, KeyEventArgs e)

        private void comboBox_VOXSensit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VOXSensit.SelectedIndex >= 0)
            {
                A9D_BasicPara.int_Sensitivity = comboBox_VOXSensit.SelectedIndex;
            }
        }// end private void comboBox_VOXSensit_SelectedIndexChanged(object sender, EventArgs e)

        private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOXSensit_KeyPress(object sender, KeyPressEventArgs e)

        private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }// end private void comboBox_VOXSensit_KeyDown(object sender, KeyEventArgs e)
        #endregion 下拉框

        #region 删除录音
        private void button_DelRecord_Click(object sender, EventArgs e)
        {
            //删除对讲机中的录音: 参数数据中没有录音数据, 与对讲机的通讯协议(MainForm.Record.cs)也只有读取录音("RREC"),
            //没有删除录音的命令, 所以这里不做任何操作, 不修改任何参数.
        }// end private void button_DelRecord_Click(object sender, EventArgs e)
        #endregion 删除录音
        #endregion BasicPara

        #region Tone_LED 复选框
        private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowTone.Checked)
            {
                A9D_Tone_LED.int_EnableBatteryLowTone = 1;
            }
            else
            {
                A9D_Tone_LED.int_EnableBatteryLowTone = 0;
            }
        }// end private void checkBox_BatLowTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_KeyTone.Checked)
            {
                A9D_Tone_LED.int_EnableKeyTone = 1;
            }
            else
            {
                A9D_Tone_LED.int_EnableKeyTone = 0;
            }
        }// end private void checkBox_KeyTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PriCall.Checked)
            {
                A9D_Tone_LED.int_EnablePrivateCall = 1;
            }
            else
            {
                A9D_Tone_LED.int_EnablePrivateCall = 0;
            }
        }// end private void checkBox_PriCall_CheckedChanged(object sender, EventArgs e)

        private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_GroCall.Checked)
            {
                A9D_Tone_LED.int_EnableGroupCall = 1;
            }
            else
            {
                A9D_Tone_LED.int_EnableGroupCall = 0;
            }
        }// end private void checkBox_GroCall_CheckedChanged(object sender, EventArgs e)

        private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CallEndTone.Checked)
            {
                A9D_Tone_LED.int_EnableCallEnd = 1;
            }
            else
            {
                A9D_Tone_LED.int_EnableCallEnd = 0;
            }
        }// end private void checkBox_CallEndTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ConvEndTone.Checked)
            {
                A9D_Tone_LED.int_EnableConversationEnd = 1;
            }
            else
            {
                A9D_Tone_LED.int_EnableConversationEnd = 0;
            }
        }// end private void checkBox_ConvEndTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SMSTone.Checked)
            {
                A9D_Tone_LED.int_EnableSMSTone = 1;
            }
            else
            {
                A9D_Tone_LED.int_EnableSMSTone = 0;
            }
        }// end private void checkBox_SMSTone_CheckedChanged(object sender, EventArgs e)

        private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllLed.Checked)
            {
                A9D_Tone_LED.int_LEDEnableAll = 1;
            }
            else
            {
                A9D_Tone_LED.int_LEDEnableAll = 0;
            }
            SetAllLed();
        }// end private void checkBox_AllLed_CheckedChanged(object sender, EventArgs e)

        private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TxLed.Checked)
            {
                A9D_Tone_LED.int_TxLED = 1;
            }
            else
            {
                A9D_Tone_LED.int_TxLED = 0;
            }
        }// end private void checkBox_TxLed_CheckedChanged(object sender, EventArgs e)

        private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RxLed.Checked)
            {
                A9D_Tone_LED.int_RxLED = 1;
            }
            else
            {
                A9D_Tone_LED.int_RxLED = 0;
            }
        }// end private void checkBox_RxLed_CheckedChanged(object sender, EventArgs e)

        private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ScanLed.Checked)
            {
                A9D_Tone_LED.int_LEDScanStatus = 1;
            }
            else
            {
                A9D_Tone_LED.int_LEDScanStatus = 0;
            }
        }// end private void checkBox_ScanLed_CheckedChanged(object sender, EventArgs e)

        private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BatLowLed.Checked)
            {
                A9D_Tone_LED.int_LEDBatteryLow = 1;
            }
            else
            {
                A9D_Tone_LED.int_LEDBatteryLow = 0;
            }
        }// end private void checkBox_BatLowLed_CheckedChanged(object sender, EventArgs e)
        #endregion Tone_LED 复选框
    }// end public partial class A9DForm
}// end namespace SyveTro
