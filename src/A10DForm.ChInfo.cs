/*
 * Connects the form's controls to three model objects: the digital basic settings in
 * A10D_CFBasicSet, the current channel in A10D_Chinfo, and the user-defined tones in
 * A10D_CustomDLDPL. Each edit box follows the same path. KeyPress and KeyDown filter keys and set
 * the shared flags g_KeyPress (an edit happened) and g_CombKeyPress (Ctrl+V or Ctrl+C is pending).
 * TextChanged repairs the text as it changes. Leave checks the text with a *_valid_assert helper,
 * which also normalizes it through its ref argument, then either stores it or puts the stored
 * value back. Combo boxes block typing and write their SelectedIndex into the channel chosen by
 * g_A10D_CurrentChIndex. The *_UIDis and UpdateUIDis methods push model values back into the
 * controls, rebuilding dependent combo items before they select an index.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using PublicClass;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region CF/BasicSetting 默认值与显示

        /// <summary>
        /// Inclusive bounds used by RadioID_valid_assert, so "0000000" is rejected and "0000001" is
        /// the smallest ID accepted.
        /// </summary>
        private const int A10D_RADIOID_MIN = 1;              //对讲机ID/联系人ID 最小值
        private const int A10D_RADIOID_MAX = 16776415;       //对讲机ID/联系人ID 最大值 (0xFFFCDF)
        /// <summary>
        /// After trimming, anything longer than this is rejected. Accepted IDs are zero-padded to
        /// exactly this width, so 42 becomes "0000042".
        /// </summary>
        private const int A10D_RADIOID_LEN = 7;              //ID 固定7个数字, 不足前面补0
        /// <summary>
        /// The limit counts bytes as Encoding.Default encodes them, not characters.
        /// </summary>
        private const int A10D_RADIOALIAS_MAXBYTE = 16;      //对讲机别名最多16个字节

        /// <summary>
        /// 数字基本设置 默认值
        /// </summary>
        private void A10D_CFBasicSet_DefaultValue()
        {
            // The ints below are combo box indexes and 0/1 flags that A10D_CFBasicSet_UIDis passes
            // straight to SelectedIndex or compares with 1. Each index must therefore stay inside
            // the item count of its combo box.
            A10D_CFBasicSet.str_RadioAlias = "A10D";            //对讲机别名
            A10D_CFBasicSet.str_RadioID = "0000001";            //对讲机ID
            // Seven asterisks is the same form that RadioID_valid_assert returns for any
            // all-asterisk entry.
            A10D_CFBasicSet.str_AllCallID = "*******";          //全呼码, 与默认联系人"CALL ALL"一致
            A10D_CFBasicSet.int_PreambleTime = 0;               //发射预载波时间 = 0ms
            A10D_CFBasicSet.int_VoiceDelTime = 0;               //话音延迟时间 = 0ms
            A10D_CFBasicSet.int_GroCallTime = 3;                //组呼保持时间 = 3s
            A10D_CFBasicSet.int_PriCallTime = 3;                //个呼保持时间 = 3s
            A10D_CFBasicSet.int_MixModeTime = 3;                //混合模式复位时间 = 3s
            A10D_CFBasicSet.int_ACKWaitTime = 1;                //通讯确认等待时间 = 1s
            A10D_CFBasicSet.int_ACKRetriesTime = 3;             //通讯失败重传次数 = 3
            A10D_CFBasicSet.int_ACKReplyTime = 0;               //通讯确认回复延迟时间 = 0.1s
            A10D_CFBasicSet.int_TxDelTime = 0;                  //发射延迟时间 = 0.1s
            A10D_CFBasicSet.int_StunType = 0;                   //遥毙类型 = 遥晕
            A10D_CFBasicSet.int_WakeupHead = 0;                 //唤醒头 = 无
            A10D_CFBasicSet.int_RepeatMode = 0;                 //中继模式 = 直接模式
            A10D_CFBasicSet.int_VocoderType = 0;                //声码器类型
            A10D_CFBasicSet.int_SMSDataType = 0;                //短信息数据类型
            A10D_CFBasicSet.int_AllCallPermi = 1;               //全呼允许 (默认联系人中有"CALL ALL")
            A10D_CFBasicSet.int_StunDecode = 1;                 //遥毙/激活解码
            A10D_CFBasicSet.int_OACSU = 0;                      //OACSU机制
            A10D_CFBasicSet.int_DisConnect = 0;                 //优先挂机
        }

        /// <summary>
        /// 数字基本设置 界面显示
        /// </summary>
        private void A10D_CFBasicSet_UIDis()
        {
            textBox_RadioAlias.Text = A10D_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A10D_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A10D_CFBasicSet.str_AllCallID;

            // Each assignment raises that combo's SelectedIndexChanged handler, and an index
            // outside the item list throws here.
            comboBox_PreambleTime.SelectedIndex = A10D_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A10D_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A10D_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A10D_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A10D_CFBasicSet.int_MixModeTime;
            comboBox_ACKWaitTime.SelectedIndex = A10D_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A10D_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A10D_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A10D_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A10D_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A10D_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A10D_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex = A10D_CFBasicSet.int_VocoderType;
            comboBox_SMSData.SelectedIndex = A10D_CFBasicSet.int_SMSDataType;

            // Flags are stored as ints, and any value other than 1 shows as unchecked.
            checkBox_AllCallPermi.Checked = (A10D_CFBasicSet.int_AllCallPermi == 1);
            checkBox_StunDecode.Checked = (A10D_CFBasicSet.int_StunDecode == 1);
            checkBox_OACSU.Checked = (A10D_CFBasicSet.int_OACSU == 1);
            checkBox_DisConnect.Checked = (A10D_CFBasicSet.int_DisConnect == 1);

            //复选框状态没有变化时不会触发事件, 这里再设置一次相关控件
            SetStunType();
            SetOACSUPara();
        }
        #endregion

        #region RadioAlias
        /// <summary>
        /// Refuses further characters once the alias fills the byte limit. Typing is still allowed
        /// while text is selected, because the key then replaces the selection instead of adding to
        /// it.
        /// </summary>
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            //回车, 退格, Ctrl+C 不受长度限制
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
            {
                // The count follows Encoding.Default, so a character outside the single-byte range
                // can count as more than one byte. With a 16-byte alias, one more letter is
                // refused here.
                int count = Encoding.Default.GetByteCount(textBox_RadioAlias.Text);
                if (count >= A10D_RADIOALIAS_MAXBYTE && textBox_RadioAlias.SelectionLength == 0)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Catches what KeyPress cannot, such as pasted text, or a multi-byte character typed when
        /// the alias is one byte below the limit.
        /// </summary>
        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            string str = textBox_RadioAlias.Text;
            int count = Encoding.Default.GetByteCount(str);

            if (count > A10D_RADIOALIAS_MAXBYTE)
            {
                //超出最大长度: 提示后截取前16个字节
                MessageBox.Show(A10D_LanValue_Array[37], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Assigning Text raises this handler again with the shorter string. Once it fits,
                // no second warning is shown. The caret is then placed at the end of the kept
                // text.
                textBox_RadioAlias.Text = GetString(str, A10D_RADIOALIAS_MAXBYTE);
                textBox_RadioAlias.SelectionStart = textBox_RadioAlias.Text.Length;
            }
        }

        /// <summary>
        /// The alias is stored only on leaving, with no further check; its length is already held
        /// by TextChanged.
        /// </summary>
        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            A10D_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }
        #endregion

        #region RadioID / AllCallID 检查

        /// <summary>
        /// Any key other than a digit, Enter or Backspace becomes the null character and is not
        /// inserted. An accepted key sets g_KeyPress so the box counts as edited.
        /// </summary>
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

        /// <summary>
        /// 对讲机ID/全呼码/联系人ID 检查:
        /// 1 ~ 16776415 的数字, 成功时补足7位(前面补0);
        /// 全部为'*'时表示全呼码"*******".
        /// </summary>
        private bool RadioID_valid_assert(ref string radio_id)
        {
            if (radio_id == null)
            {
                return false;
            }

            // The trimmed form is checked, so surrounding spaces do not count toward the
            // 7-character limit.
            string str = radio_id.Trim();
            if (str.Length == 0 || str.Length > A10D_RADIOID_LEN)
            {
                return false;
            }

            //全呼码: "*******"
            if (str.Replace("*", "") == "")
            {
                // Any run of 1 to 7 asterisks, such as "**", is widened to the full seven.
                radio_id = new string('*', A10D_RADIOID_LEN);
                return true;
            }

            for (int i = 0; i < str.Length; i++)
            {
                // Char.IsDigit also accepts digits from other scripts. The extra comparison with
                // '9' keeps only ASCII 0-9, so Convert.ToInt32 below gets a plain number.
                if (!Char.IsDigit(str[i]) || str[i] > '9')
                {
                    return false;
                }
            }

            // At most 7 digits remain, so the value is at most 9999999 and cannot overflow an int.
            int value = Convert.ToInt32(str);
            if (value < A10D_RADIOID_MIN || value > A10D_RADIOID_MAX)
            {
                return false;
            }

            // Example: "  123 " trims to "123", parses to 123 and comes back as "0000123".
            // "9999999" fails the upper bound, returns false and leaves radio_id as it was.
            radio_id = value.ToString("D" + A10D_RADIOID_LEN);
            return true;
        }

        /// <summary>
        /// 全呼码是否与联系人(非全呼类型)的ID重复
        /// </summary>
        /// <returns>true = 重复</returns>
        private bool CheckCallAllID(string all_call_id)
        {
            // Scans every digital contact and returns true at the first contact whose stored ID
            // string equals all_call_id exactly. Both strings must therefore be in the same
            // 7-character padded form.
            for (int i = 0; i < A10D_DigitalContact.Count; i++)
            {
                if (A10D_DigitalContact[i].int_ContactType == 2)
                {
                    continue;   //"全呼"联系人的ID就是全呼码
                }
                if (A10D_DigitalContact[i].str_ContactID == all_call_id)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Stun / OACSU
        /// <summary>
        /// 遥毙类型只在"遥毙/激活解码"打开时可选
        /// </summary>
        private void SetStunType()
        {
            // Reads the model flag, not the check box, so int_StunDecode must be updated before
            // this is called.
            comboBox_StunType.Enabled = (A10D_CFBasicSet.int_StunDecode == 1);
        }

        /// <summary>
        /// OACSU机制打开时, 通讯确认的等待时间,重传次数,回复延迟时间才可设置
        /// </summary>
        private void SetOACSUPara()
        {
            // The three ACK combo boxes are enabled or disabled together from the one model flag.
            bool enable = (A10D_CFBasicSet.int_OACSU == 1);
            comboBox_ACKWaitTime.Enabled = enable;
            comboBox_ACKRetriesTimes.Enabled = enable;
            comboBox_ACKReplyTime.Enabled = enable;
        }
        #endregion

        #region ChInfo 显示

        /// <summary>
        /// 显示当前信道(g_A10D_CurrentChIndex)的信道信息
        /// </summary>
        private void A10D_ChInfo_UpdateUIDis()
        {
            // Values are read from this channel. Setting SelectedIndex and Checked below raises
            // the handlers that write the same values back into
            // A10D_Chinfo[g_A10D_CurrentChIndex].
            PublicClass.ChannelInfo chinfo = A10D_Chinfo[g_A10D_CurrentChIndex];

            //自定义亚音在下拉框中的显示
            A10D_CustomPL_ComboItemsUpdate();

            #region 常规数据
            // Shows the default name when the stored name is empty, so the box is never blank for
            // an unnamed channel.
            textBox_CHName.Text = A10D_ChInfo_DisName(g_A10D_CurrentChIndex);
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
            // Items 124 to 129 were just relabelled by A10D_CustomPL_ComboItemsUpdate, so the
            // selection shows the current custom frequency.
            comboBox_RxPL.SelectedIndex = chinfo.int_RxPL;
            comboBox_TxPL.SelectedIndex = chinfo.int_TxPL;
            comboBox_BandWidth.SelectedIndex = chinfo.int_BandWidth;
            comboBox_PTTID.SelectedIndex = chinfo.int_PTTID;
            comboBox_SquelchModel.SelectedIndex = chinfo.int_SquelchMode;
            comboBox_AnaLock.SelectedIndex = chinfo.int_AnalogLock;
            #endregion

            #region 数字数据
            //发射联系人: 按当前数字联系人重建下拉项
            A10D_ChInfo_ComboBox_TxNameUpdate();
            // The TxName items were rebuilt just above; selecting before the rebuild could point
            // at a stale or missing item.
            comboBox_TxName.SelectedIndex = chinfo.int_TxName;
            comboBox_CHRxGroList.SelectedIndex = chinfo.int_CHRxGroList;
            comboBox_RxColourCode.SelectedIndex = chinfo.int_RxColourCode;
            comboBox_TxColourCode.SelectedIndex = chinfo.int_TxColourCode;
            comboBox_DigLock.SelectedIndex = chinfo.int_DigitalLock;
            #endregion

            // Called after the CHType selection so the enabled group matches the channel type even
            // when the index did not change and no event fired.
            A10D_ChInfo_TypeEnable();

            //树形菜单中的信道名称
            for (int i = 0; i < A10D_Chinfo.Count; i++)
            {
                // Refreshes every channel node, not only the current one, so names changed by
                // other paths also appear.
                A10D_ChInfo_TreeNodeUpdate(i);
            }
            label_TreeName.Text = A10D_ChInfo_DisName(g_A10D_CurrentChIndex);
        }

        /// <summary>
        /// 信道类型: 模拟信道只能设置模拟数据, 数字信道只能设置数字数据
        /// </summary>
        private void A10D_ChInfo_TypeEnable()
        {
            // Type index 1 means digital; any other index enables the analog group instead.
            bool digital = (A10D_Chinfo[g_A10D_CurrentChIndex].int_CHType == 1);
            groupBox_AnalogData.Enabled = !digital;
            groupBox_DigitalData.Enabled = digital;
        }

        /// <summary>
        /// 信道显示的名称: 名称为空时显示默认名称"信道 NN"
        /// </summary>
        private string A10D_ChInfo_DisName(int ch_index)
        {
            // A null or empty name falls back to ChInfo_GetChName with the 1-based channel number,
            // so index 0 asks for name 1.
            string name = A10D_Chinfo[ch_index].str_CHName;
            if (name == null || name == "")
            {
                name = ChInfo_GetChName(ch_index + 1);
            }
            return name;
        }

        /// <summary>
        /// 树形菜单中信道节点(CH1 ~ CH16)的文字跟随信道名称
        /// </summary>
        private void A10D_ChInfo_TreeNodeUpdate(int ch_index)
        {
            // Node keys are "CH" plus the 1-based number, so index 4 looks up "CH5". Searching all
            // children finds the node at any depth, and every match is updated.
            TreeNode[] nodes = treeView1.Nodes.Find("CH" + (ch_index + 1).ToString(), true);
            string name = A10D_ChInfo_DisName(ch_index);
            for (int i = 0; i < nodes.Length; i++)
            {
                // The text is written only when it differs from the shown name.
                if (nodes[i].Text != name)
                {
                    nodes[i].Text = name;
                }
            }
        }
        #endregion

        #region ChInfo 信道名称
        /// <summary>
        /// Any character key marks the name as edited. Delete raises no KeyPress, so a deletion
        /// alone is caught only by the text comparison in Leave.
        /// </summary>
        private void textBox_CHName_KeyPress(object sender, KeyPressEventArgs e)
        {
            g_KeyPress = true;
        }

        private void textBox_CHName_Leave(object sender, EventArgs e)
        {
            string name = textBox_CHName.Text;
            // Returns when nothing was typed and the text equals the displayed name. That name may
            // be the default one, so leaving a box that shows the default name does not copy it
            // into str_CHName.
            if (!g_KeyPress && name == A10D_ChInfo_DisName(g_A10D_CurrentChIndex))
            {
                return;
            }
            // The flag is cleared before validation, so a rejected name does not make the next
            // Leave think an edit happened.
            g_KeyPress = false;

            //名称不能为空: 提示并恢复原名称
            if (name.Trim() == "")
            {
                // A name made only of spaces counts as empty and is refused the same way.
                MessageBox.Show(A10D_LanValue_Array[67], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_CHName.Text = A10D_ChInfo_DisName(g_A10D_CurrentChIndex);
                return;
            }
            textBox_CHName.Text = name;
            A10D_Chinfo[g_A10D_CurrentChIndex].str_CHName = name;

            //树形菜单和标题跟随
            A10D_ChInfo_TreeNodeUpdate(g_A10D_CurrentChIndex);
            // The title label follows the new name only while the channel info panel is showing.
            if (panels[Tree_ChannelInfo].Visible)
            {
                label_TreeName.Text = name;
            }
        }
        #endregion

        #region ChInfo 频率

        /// <summary>
        /// All frequencies are kept as strings with exactly this many decimals, in MHz.
        /// </summary>
        private const int A10D_FREQ_DECIMALS = 6;                //频率保存格式: 6位小数, 如 "403.525000"
        /// <summary>
        /// Stored for an unused channel. A10D_Freq_IsNone treats this value, an empty string and
        /// any zero value alike.
        /// </summary>
        private const string A10D_FREQ_NONE = "0.000000";        //未使用信道的频率

        /// <summary>
        /// 频率检查: A10D_RadioInfo.str_FreqLow ~ str_FreqUp (MHz),
        /// 成功时转换为6位小数的格式
        /// </summary>
        private bool A10D_Freq_valid_assert(ref string freq)
        {
            decimal value;
            // AllowDecimalPoint alone rejects signs, thousands separators and surrounding spaces,
            // so the text is trimmed first. InvariantCulture fixes '.' as the separator whatever
            // the system locale.
            if (!decimal.TryParse(freq.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }

            decimal low, up;
            // If the radio's band limits cannot be parsed, 403.0 to 470.0 MHz is used instead.
            if (!decimal.TryParse(A10D_RadioInfo.str_FreqLow, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out low))
            {
                low = 403.0m;
            }
            if (!decimal.TryParse(A10D_RadioInfo.str_FreqUp, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out up))
            {
                up = 470.0m;
            }

            // Both bounds are inclusive, so a value exactly at the lower or upper limit is
            // accepted.
            if (value < low || value > up)
            {
                return false;
            }

            // Example: "430.1" becomes "430.100000", and "403" becomes "403.000000". Longer
            // fractions would be rounded by F6, but A10D_Freq_TextCheck already cuts the box to
            // six decimals.
            freq = value.ToString("F" + A10D_FREQ_DECIMALS, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// 频率为空或为0: 信道不使用
        /// </summary>
        private bool A10D_Freq_IsNone(string freq)
        {
            if (freq == null || freq.Trim() == "")
            {
                return true;
            }
            decimal value;
            // Text that is not a number returns false. The caller then treats it as a used
            // frequency, and the range check rejects it.
            if (decimal.TryParse(freq.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return value == 0;
            }
            return false;
        }

        /// <summary>
        /// 频率输入框: 只允许数字和一个小数点, 小数最多6位
        /// </summary>
        private void A10D_Freq_TextCheck(TextBox textBox, string str_saved)
        {
            // Runs on every TextChanged. Both corrections assign Text, which re-enters this method
            // with text that then passes unchanged.
            string str = textBox.Text;

            // Any other character, for example from a paste, reverts the whole box to the stored
            // frequency.
            if (!Regex.IsMatch(str, @"^[0-9.]*$"))
            {
                textBox.Text = str_saved;
                return;
            }

            int point = str.IndexOf('.');
            if (point >= 0)
            {
                // Later dots are dropped and the fraction is cut to six digits. "430.1234567"
                // gives "430.123456", and "4.3.5" gives "4.35".
                string tail = str.Substring(point + 1).Replace(".", "");
                if (tail.Length > A10D_FREQ_DECIMALS)
                {
                    tail = tail.Substring(0, A10D_FREQ_DECIMALS);
                }
                string newStr = str.Substring(0, point + 1) + tail;
                if (newStr != str)
                {
                    // Assigning Text moves the caret, so its old position is restored, clamped to
                    // the new length.
                    int caret = textBox.SelectionStart;
                    textBox.Text = newStr;
                    textBox.SelectionStart = Math.Min(caret, newStr.Length);
                }
            }
        }

        private void A10D_Freq_KeyPress(TextBox textBox, KeyPressEventArgs e)
        {
            // g_CombKeyPress, set by A10D_Freq_KeyDown for Ctrl+V or Ctrl+C, lets the control
            // character of that shortcut through. Character 3 (Ctrl+C) is always allowed.
            if (!g_CombKeyPress && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                // A second dot is refused unless the selected text contains the existing dot,
                // since typing would then replace it.
                if (e.KeyChar == '.')
                {
                    //小数点只能输入一个
                    if (textBox.Text.IndexOf(".") >= 0 && textBox.SelectedText.IndexOf(".") < 0)
                    {
                        e.KeyChar = '\0';
                    }
                    else
                    {
                        g_KeyPress = true;
                    }
                }
                else
                {
                    // Any accepted character other than a dot uses up the pending Ctrl flag and
                    // marks the box as edited, so a paste is validated on Leave.
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        private void A10D_Freq_KeyDown(KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            // Delete raises no KeyPress, so it is marked as an edit here.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        #region RxFreq
        private void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            A10D_Freq_KeyPress(textBox_RxFreq, e);
        }

        private void textBox_RxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            A10D_Freq_KeyDown(e);
        }

        private void textBox_RxFreq_TextChanged(object sender, EventArgs e)
        {
            // Invalid characters revert the box to the current channel's stored receive frequency.
            A10D_Freq_TextCheck(textBox_RxFreq, A10D_Chinfo[g_A10D_CurrentChIndex].str_RxFreq);
        }

        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            PublicClass.ChannelInfo chinfo = A10D_Chinfo[g_A10D_CurrentChIndex];
            string strTemp = textBox_RxFreq.Text;

            // Unchanged text with no key pressed skips validation and the availability event.
            if (!g_KeyPress && strTemp == chinfo.str_RxFreq)
            {
                return;
            }
            g_KeyPress = false;
            g_CombKeyPress = false;

            string oldFreq = chinfo.str_RxFreq;
            // Whether the channel was unused before this edit decides how the transmit frequency
            // is treated below.
            bool oldNone = A10D_Freq_IsNone(oldFreq);

            // Empty, blank or zero input marks the channel unused instead of being range-checked.
            if (A10D_Freq_IsNone(strTemp))
            {
                //接收频率清空: 信道不使用, 原来使用的信道同时清空发射频率
                chinfo.str_RxFreq = A10D_FREQ_NONE;
                if (!oldNone)
                {
                    chinfo.str_TxFreq = A10D_FREQ_NONE;
                }
            }
            else if (!A10D_Freq_valid_assert(ref strTemp))
            {
                //超出频率范围: 提示并恢复原值
                MessageBox.Show(A10D_LanValue_Array[65], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Example: old Rx and Tx are both "0.000000" and the entry is "430.5", so both
                // become "430.500000". If the channel already had a receive frequency, Tx keeps
                // its own value.
                chinfo.str_RxFreq = strTemp;
                //新使用的信道: 发射频率跟随接收频率
                if (oldNone && A10D_Freq_IsNone(chinfo.str_TxFreq))
                {
                    chinfo.str_TxFreq = strTemp;
                }
            }

            // Both boxes are reloaded from the model in every case. This shows the normalized form
            // and also puts back the old values after a rejection.
            textBox_RxFreq.Text = chinfo.str_RxFreq;
            textBox_TxFreq.Text = chinfo.str_TxFreq;

            //可用信道变化: 通知扫描列表和可编程按键 (接收频率为0表示信道不可用)
            if (chinfo.str_RxFreq != oldFreq)
            {
                // Raised only when the stored Rx string changed, and passes the new string;
                // "0.000000" means the channel has become unavailable.
                A10D_CpsControl.UpdataAvailableChEvent(chinfo.str_RxFreq);
            }
        }
        #endregion

        #region TxFreq
        private void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            A10D_Freq_KeyPress(textBox_TxFreq, e);
        }

        private void textBox_TxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            A10D_Freq_KeyDown(e);
        }

        private void textBox_TxFreq_TextChanged(object sender, EventArgs e)
        {
            A10D_Freq_TextCheck(textBox_TxFreq, A10D_Chinfo[g_A10D_CurrentChIndex].str_TxFreq);
        }

        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            PublicClass.ChannelInfo chinfo = A10D_Chinfo[g_A10D_CurrentChIndex];
            string strTemp = textBox_TxFreq.Text;

            if (!g_KeyPress && strTemp == chinfo.str_TxFreq)
            {
                return;
            }
            g_KeyPress = false;
            g_CombKeyPress = false;

            // Unlike Rx, an empty or zero transmit frequency gets no special case: it fails the
            // check and the old value returns.
            if (!A10D_Freq_valid_assert(ref strTemp))
            {
                //超出频率范围: 提示并恢复原值
                MessageBox.Show(A10D_LanValue_Array[65], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                chinfo.str_TxFreq = strTemp;
            }
            // Reloading from the model shows either the normalized new value or the restored old
            // one.
            textBox_TxFreq.Text = chinfo.str_TxFreq;
        }
        #endregion
        #endregion

        #region ChInfo 常规数据
        private void comboBox_CHType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CHType.SelectedIndex >= 0)
            {
                // Changing the type also switches which of the analog or digital groups is
                // enabled.
                A10D_Chinfo[g_A10D_CurrentChIndex].int_CHType = comboBox_CHType.SelectedIndex;
                A10D_ChInfo_TypeEnable();
            }
        }

        /// <summary>
        /// Both key events are marked handled so keyboard input cannot change the selection; only
        /// the drop-down list can.
        /// </summary>
        private void comboBox_CHType_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CHType_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }


        private void comboBox_TxPW_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxPW.SelectedIndex >= 0)
            {
                // The index is stored as-is; its range is set by the combo box items.
                A10D_Chinfo[g_A10D_CurrentChIndex].int_TxPower = comboBox_TxPW.SelectedIndex;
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
                // Like the other channel combo boxes, this writes into the channel picked by
                // g_A10D_CurrentChIndex at the moment of the change.
                A10D_Chinfo[g_A10D_CurrentChIndex].int_CHScanList = comboBox_CHScanList.SelectedIndex;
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
        /// Checked maps to 1 and unchecked to 0, which is the form A10D_ChInfo_UpdateUIDis compares
        /// with 1.
        /// </summary>
        private void checkBox_AutoSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AutoSwitch.Checked)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_AutoSwitch = 1;
            }
            else
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_AutoSwitch = 0;
            }
        }

        private void checkBox_TalkAround_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TalkAround.Checked)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_TalkAround = 1;
            }
            else
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_TalkAround = 0;
            }
        }

        private void checkBox_AutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AutoScan.Checked)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_AutoScan = 1;
            }
            else
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_AutoScan = 0;
            }
        }
        #endregion

        #region ChInfo 模拟数据 - 亚音
        private void comboBox_RxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxPL.SelectedIndex >= 0)
            {
                // Indexes 124 to 129 select the user-defined tones whose values live in
                // A10D_CustomDLDPL.
                A10D_Chinfo[g_A10D_CurrentChIndex].int_RxPL = comboBox_RxPL.SelectedIndex;
            }
        }

        private void comboBox_TxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxPL.SelectedIndex >= 0)
            {
                A10D_Chinfo[g_A10D_CurrentChIndex].int_TxPL = comboBox_TxPL.SelectedIndex;
            }
        }
        #endregion

        #region CTCSS 检查

        /// <summary>
        /// Both bounds are inclusive.
        /// </summary>
        private const decimal A10D_CTCSS_MIN = 60.0m;     //自定义亚音频率下限[Hz]
        private const decimal A10D_CTCSS_MAX = 260.0m;    //自定义亚音频率上限[Hz]

        /// <summary>
        /// 自定义亚音频率检查: 60.0 ~ 260.0 Hz, 成功时转换为1位小数的格式, 如 "67.0"
        /// </summary>
        private bool ctcss_valid_assert(ref string ctcss)
        {
            if (ctcss == null)
            {
                return false;
            }

            decimal value;
            // Same parse rules as the frequencies: trimmed, invariant '.', with no sign or
            // grouping allowed.
            if (!decimal.TryParse(ctcss.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }

            if (value < A10D_CTCSS_MIN || value > A10D_CTCSS_MAX)
            {
                return false;
            }

            // Example: "67" becomes "67.0" and "88.5" stays "88.5". "59.9" fails the lower bound
            // and leaves ctcss unchanged.
            ctcss = value.ToString("F1", CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// 小数点检查: 只保留第一个小数点, 小数点后最多1位
        /// </summary>
        private string point_check(string str)
        {
            // Used on every TextChanged of the custom tone boxes. It truncates without rounding.
            int point = str.IndexOf('.');
            if (point < 0)
            {
                return str;
            }

            // Example: "67.55" becomes "67.5", and "6.7.8" gives the tail "78", cut to "6.7".
            // Applied to its own output, it returns the same string.
            string tail = str.Substring(point + 1).Replace(".", "");
            if (tail.Length > 1)
            {
                tail = tail.Substring(0, 1);
            }
            return str.Substring(0, point + 1) + tail;
        }
        #endregion

        #region 自定义 PL / DPL 显示

        /// <summary>
        /// 用户自设PL 界面显示
        /// </summary>
        private void A10D_CustomPL_UpdateUIDis()
        {
            textBox_UDef124.Text = A10D_CustomDLDPL.str_UDef124;
            textBox_UDef125.Text = A10D_CustomDLDPL.str_UDef125;
            textBox_UDef126.Text = A10D_CustomDLDPL.str_UDef126;
            textBox_UDef127.Text = A10D_CustomDLDPL.str_UDef127;
            textBox_UDef128.Text = A10D_CustomDLDPL.str_UDef128;
            textBox_UDef129.Text = A10D_CustomDLDPL.str_UDef129;
            // Clears g_KeyPress so the next Leave of a custom tone box does not validate the text
            // that was loaded here.
            g_KeyPress = false;
        }

        /// <summary>
        /// 用户自设DPL 界面显示
        /// </summary>
        private void A10D_CustomDPL_UpdateUIDis()
        {
            // These DPL boxes are only filled; unlike the PL method, g_KeyPress is left as it is.
            textBox_DPL214.Text = A10D_CustomDLDPL.str_UDef214;
            textBox_DPL215.Text = A10D_CustomDLDPL.str_UDef215;
            textBox_DPL216.Text = A10D_CustomDLDPL.str_UDef216;
            textBox_DPL217.Text = A10D_CustomDLDPL.str_UDef217;
            textBox_DPL218.Text = A10D_CustomDLDPL.str_UDef218;
            textBox_DPL219.Text = A10D_CustomDLDPL.str_UDef219;
        }

        /// <summary>
        /// 接收/发射亚音下拉框中 124 ~ 129 项显示自定义的频率
        /// </summary>
        private void A10D_CustomPL_ComboItemsUpdate()
        {
            string[] udef = new string[] {
                A10D_CustomDLDPL.str_UDef124, A10D_CustomDLDPL.str_UDef125, A10D_CustomDLDPL.str_UDef126,
                A10D_CustomDLDPL.str_UDef127, A10D_CustomDLDPL.str_UDef128, A10D_CustomDLDPL.str_UDef129 };

            for (int i = 0; i < udef.Length; i++)
            {
                // A10D_CUSTOM_CTCSS_124 is the item index of the first custom tone, and the six
                // values fill consecutive items.
                int index = A10D_CUSTOM_CTCSS_124 + i;
                // Example: value "67.0" at index 124 gives "124 - (" + A10D_LanValue_Array[26] +
                // ")67.0". The number in the label is the item index itself.
                string str = index.ToString() + " - (" + A10D_LanValue_Array[26] + ")" + udef[i];
                // Indexes past the end of the list are skipped, and only items whose text differs
                // are replaced.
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
        #endregion

        #region 自定义 PL 124 ~ 127
        private void textBox_UDef124_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Refuses non-digit keys unless a Ctrl+V or Ctrl+C is pending. Setting the character
            // to null keeps it out of the box.
            if (!g_CombKeyPress && g_CombKeyPress != true && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                // An accepted dot does not set g_KeyPress here; the KeyDown handler marks it
                // instead.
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

        private void textBox_UDef124_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            // KeyValue 46 is the Delete key. The period keys are also marked here because an
            // accepted dot does not set g_KeyPress in KeyPress.
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_UDef124_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            // Invalid characters revert the box to the stored tone; otherwise point_check trims
            // the dots and decimals. Either assignment re-enters this handler, where the text then
            // passes unchanged.
            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef124.Text = A10D_CustomDLDPL.str_UDef124;
            }
            else
            {
                textBox_UDef124.Text = point_check(textBox_UDef124.Text);
            }
        }

        private void textBox_UDef124_Leave(object sender, EventArgs e)
        {
            // Only a marked edit is validated; leaving an untouched box does nothing.
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef124.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A10D_LanValue_Array[58], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef124.Text = A10D_CustomDLDPL.str_UDef124;
                }
                else
                {
                    textBox_UDef124.Text = strTemp;
                    A10D_CustomDLDPL.str_UDef124 = textBox_UDef124.Text;
                }
                // Both combo boxes are relabelled whether the value was accepted or restored,
                // using the box text. The label format matches A10D_CustomPL_ComboItemsUpdate.
                comboBox_RxPL.Items[A10D_CUSTOM_CTCSS_124] = "124 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                comboBox_TxPL.Items[A10D_CUSTOM_CTCSS_124] = "124 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                // Cleared so the next box's Leave starts with no pending edit.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same key rules as the 124 box, bound to textBox_UDef125; the two must be changed
        /// together to behave alike.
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

        /// <summary>
        /// Marks a pending Ctrl+V or Ctrl+C for the 125 box, and marks Delete and the period keys
        /// as edits.
        /// </summary>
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

        /// <summary>
        /// Reverts to str_UDef125 on invalid characters, otherwise applies point_check.
        /// </summary>
        private void textBox_UDef125_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef125.Text = A10D_CustomDLDPL.str_UDef125;
            }
            else
            {
                textBox_UDef125.Text = point_check(textBox_UDef125.Text);
            }
        }

        /// <summary>
        /// Validates only after a marked edit, stores the normalized tone in str_UDef125 or
        /// restores it, then relabels item A10D_CUSTOM_CTCSS_125 in both combo boxes.
        /// </summary>
        private void textBox_UDef125_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef125.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A10D_LanValue_Array[58], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef125.Text = A10D_CustomDLDPL.str_UDef125;
                }
                else
                {
                    textBox_UDef125.Text = strTemp;
                    A10D_CustomDLDPL.str_UDef125 = textBox_UDef125.Text;
                }
                comboBox_RxPL.Items[A10D_CUSTOM_CTCSS_125] = "125 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                comboBox_TxPL.Items[A10D_CUSTOM_CTCSS_125] = "125 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same key rules for the 126 box, using textBox_UDef126.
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

        /// <summary>
        /// Pending-shortcut and edit marking for the 126 box, as in the other tone boxes.
        /// </summary>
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

        /// <summary>
        /// Reverts to str_UDef126 on invalid characters, otherwise applies point_check.
        /// </summary>
        private void textBox_UDef126_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef126.Text = A10D_CustomDLDPL.str_UDef126;
            }
            else
            {
                textBox_UDef126.Text = point_check(textBox_UDef126.Text);
            }
        }

        /// <summary>
        /// Accepted values go to str_UDef126; either way, item A10D_CUSTOM_CTCSS_126 is relabelled
        /// in both combo boxes from the box text.
        /// </summary>
        private void textBox_UDef126_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef126.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A10D_LanValue_Array[58], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef126.Text = A10D_CustomDLDPL.str_UDef126;
                }
                else
                {
                    textBox_UDef126.Text = strTemp;
                    A10D_CustomDLDPL.str_UDef126 = textBox_UDef126.Text;
                }
                comboBox_RxPL.Items[A10D_CUSTOM_CTCSS_126] = "126 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                comboBox_TxPL.Items[A10D_CUSTOM_CTCSS_126] = "126 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same key rules for the 127 box, using textBox_UDef127.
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

        /// <summary>
        /// Pending-shortcut and edit marking for the 127 box.
        /// </summary>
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

        /// <summary>
        /// Reverts to str_UDef127 on invalid characters, otherwise applies point_check.
        /// </summary>
        private void textBox_UDef127_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef127.Text = A10D_CustomDLDPL.str_UDef127;
            }
            else
            {
                textBox_UDef127.Text = point_check(textBox_UDef127.Text);
            }
        }

        /// <summary>
        /// Validates after a marked edit, stores the tone in str_UDef127 or restores it, and
        /// relabels item A10D_CUSTOM_CTCSS_127 in both combo boxes.
        /// </summary>
        private void textBox_UDef127_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef127.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A10D_LanValue_Array[58], A10D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef127.Text = A10D_CustomDLDPL.str_UDef127;
                }
                else
                {
                    textBox_UDef127.Text = strTemp;
                    A10D_CustomDLDPL.str_UDef127 = textBox_UDef127.Text;
                }
                comboBox_RxPL.Items[A10D_CUSTOM_CTCSS_127] = "127 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                comboBox_TxPL.Items[A10D_CUSTOM_CTCSS_127] = "127 - (" + A10D_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                g_KeyPress = false;
            }
        }
        #endregion
    }
}
