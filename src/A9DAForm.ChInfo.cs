/*
 * Partial form logic for one radio model's basic digital settings, per-channel data and custom
 * CTCSS tones. It keeps the in-memory records (A9DA_CFBasicSet, A9DA_Chinfo, A9DA_CustomDLDPL) and
 * the WinForms controls in step. Default-value methods fill the records, display methods copy them
 * into the controls, and event handlers write edits back, with channel handlers targeting the
 * record at g_A9DA_CurrentChIndex. Free-text fields share one pattern: KeyDown and KeyPress filter
 * keys and set the shared flags g_KeyPress and g_CombKeyPress, TextChanged cleans the text, and
 * Leave stores the result or warns and restores the stored value. Transmit-contact and
 * receive-group combos are rebuilt from their lists, and each channel keeps both an item index and
 * the item text so it can be matched again by name after a rename or removal.
 */
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using PublicClass;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region CF/BasicSetting 默认值与显示

        /// <summary>
        /// RadioID_valid_assert accepts ids from A9DA_RADIOID_MIN to A9DA_RADIOID_MAX and pads
        /// accepted ids to A9DA_RADIOID_LEN digits, which is also the length of the all-call code
        /// made of stars.
        /// </summary>
        private const int A9DA_RADIOID_MIN = 1;              //对讲机ID/联系人ID 最小值
        private const int A9DA_RADIOID_MAX = 16776415;       //对讲机ID/联系人ID 最大值 (0xFFFCDF)
        private const int A9DA_RADIOID_LEN = 7;              //ID 固定7个数字, 不足前面补0
        /// <summary>
        /// Both alias handlers measure this limit in bytes of Encoding.Default, not in characters;
        /// a character outside ASCII can take more than one byte, so fewer than 16 such characters
        /// may fill the limit.
        /// </summary>
        private const int A9DA_RADIOALIAS_MAXBYTE = 16;      //对讲机别名最多16个字节

        /// <summary>
        /// 数字基本设置 默认值
        /// </summary>
        private void A9DA_CFBasicSet_DefaultValue()
        {
            // Numeric fields hold combo-box item indices rather than the times or counts named
            // beside them. A9DA_CFBasicSet_UIDis writes them straight into SelectedIndex, so each
            // value must exist in its combo's item list. The string fields use the stored formats:
            // a seven-digit id, and seven stars for the all-call code.
            A9DA_CFBasicSet.str_RadioAlias = "A9DA";            //对讲机别名
            A9DA_CFBasicSet.str_RadioID = "0000001";            //对讲机ID
            A9DA_CFBasicSet.str_AllCallID = "*******";          //全呼码, 与默认联系人"CALL ALL"一致
            A9DA_CFBasicSet.int_PreambleTime = 0;               //发射预载波时间 = 0ms
            A9DA_CFBasicSet.int_VoiceDelTime = 0;               //话音延迟时间 = 0ms
            A9DA_CFBasicSet.int_GroCallTime = 3;                //组呼保持时间 = 3s
            A9DA_CFBasicSet.int_PriCallTime = 3;                //个呼保持时间 = 3s
            A9DA_CFBasicSet.int_MixModeTime = 3;                //混合模式复位时间 = 3s
            A9DA_CFBasicSet.int_ACKWaitTime = 1;                //通讯确认等待时间 = 1s
            A9DA_CFBasicSet.int_ACKRetriesTime = 3;             //通讯失败重传次数 = 3
            A9DA_CFBasicSet.int_ACKReplyTime = 0;               //通讯确认回复延迟时间 = 0.1s
            A9DA_CFBasicSet.int_TxDelTime = 0;                  //发射延迟时间 = 0.1s
            A9DA_CFBasicSet.int_StunType = 0;                   //遥毙类型 = 遥晕
            A9DA_CFBasicSet.int_WakeupHead = 0;                 //唤醒头 = 无
            A9DA_CFBasicSet.int_RepeatMode = 0;                 //中继模式 = 直接模式
            A9DA_CFBasicSet.int_VocoderType = 0;                //声码器类型
            A9DA_CFBasicSet.int_SMSDataType = 0;                //短信息数据类型
            A9DA_CFBasicSet.int_AllCallPermi = 1;               //全呼允许 (默认联系人中有"CALL ALL")
            A9DA_CFBasicSet.int_StunDecode = 1;                 //遥毙/激活解码
            A9DA_CFBasicSet.int_OACSU = 0;                      //OACSU机制
            A9DA_CFBasicSet.int_DisConnect = 0;                 //优先挂机
        }

        /// <summary>
        /// 数字基本设置 界面显示
        /// </summary>
        private void A9DA_CFBasicSet_UIDis()
        {
            // Copies every basic-setting field into its control. Setting SelectedIndex or Checked
            // raises the controls' change events, and an index past a combo's item count makes
            // SelectedIndex throw, so the record must hold valid indices before this runs.
            textBox_RadioAlias.Text = A9DA_CFBasicSet.str_RadioAlias;
            textBox_RadioID.Text = A9DA_CFBasicSet.str_RadioID;
            textBox_AllCallID.Text = A9DA_CFBasicSet.str_AllCallID;

            comboBox_PreambleTime.SelectedIndex = A9DA_CFBasicSet.int_PreambleTime;
            comboBox_VoiceDelTime.SelectedIndex = A9DA_CFBasicSet.int_VoiceDelTime;
            comboBox_GroupCallTime.SelectedIndex = A9DA_CFBasicSet.int_GroCallTime;
            comboBox_PrivateCallTime.SelectedIndex = A9DA_CFBasicSet.int_PriCallTime;
            comboBox_MixModelTime.SelectedIndex = A9DA_CFBasicSet.int_MixModeTime;
            comboBox_ACKWaitTime.SelectedIndex = A9DA_CFBasicSet.int_ACKWaitTime;
            comboBox_ACKRetriesTimes.SelectedIndex = A9DA_CFBasicSet.int_ACKRetriesTime;
            comboBox_ACKReplyTime.SelectedIndex = A9DA_CFBasicSet.int_ACKReplyTime;
            comboBox_TxDelTime.SelectedIndex = A9DA_CFBasicSet.int_TxDelTime;
            comboBox_StunType.SelectedIndex = A9DA_CFBasicSet.int_StunType;
            comboBox_WakeupHead.SelectedIndex = A9DA_CFBasicSet.int_WakeupHead;
            comboBox_RepeatModel.SelectedIndex = A9DA_CFBasicSet.int_RepeatMode;
            comboBox_VocodeType.SelectedIndex = A9DA_CFBasicSet.int_VocoderType;
            comboBox_SMSData.SelectedIndex = A9DA_CFBasicSet.int_SMSDataType;

            // Only the value 1 shows as checked; 0 or any other value shows unchecked.
            checkBox_AllCallPermi.Checked = (A9DA_CFBasicSet.int_AllCallPermi == 1);
            checkBox_StunDecode.Checked = (A9DA_CFBasicSet.int_StunDecode == 1);
            checkBox_OACSU.Checked = (A9DA_CFBasicSet.int_OACSU == 1);
            checkBox_DisConnect.Checked = (A9DA_CFBasicSet.int_DisConnect == 1);

            //复选框状态没有变化时不会触发事件, 这里再设置一次相关控件
            SetStunType();
            SetOACSUPara();
        }
        #endregion

        #region RadioAlias
        /// <summary>
        /// Blocks a typed character once the alias already uses 16 or more bytes, except Enter,
        /// Backspace and Ctrl+C (char 3). When text is selected the key is let through, because the
        /// typed character replaces the selection and may not grow the byte count. Text arriving by
        /// other routes, such as the context-menu paste, is caught by TextChanged.
        /// </summary>
        private void textBox_RadioAlias_KeyPress(object sender, KeyPressEventArgs e)
        {
            //回车, 退格, Ctrl+C 不受长度限制
            if (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != 3)
            {
                int count = Encoding.Default.GetByteCount(textBox_RadioAlias.Text);
                if (count >= A9DA_RADIOALIAS_MAXBYTE && textBox_RadioAlias.SelectionLength == 0)
                {
                    e.Handled = true;
                }
            }
        }

        private void textBox_RadioAlias_TextChanged(object sender, EventArgs e)
        {
            // Second check for the 16-byte alias limit. Longer text triggers a warning and is
            // replaced by GetString's result for the limit. The caret is then moved to the end,
            // because assigning Text moves it back to the start.
            string str = textBox_RadioAlias.Text;
            int count = Encoding.Default.GetByteCount(str);

            if (count > A9DA_RADIOALIAS_MAXBYTE)
            {
                //超出最大长度: 提示后截取前16个字节
                MessageBox.Show(A9DA_LanValue_Array[37], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_RadioAlias.Text = GetString(str, A9DA_RADIOALIAS_MAXBYTE);
                textBox_RadioAlias.SelectionStart = textBox_RadioAlias.Text.Length;
            }
        }

        private void textBox_RadioAlias_Leave(object sender, EventArgs e)
        {
            // The alias is stored only when focus leaves, so the record lags the box while typing.
            // It is not checked again here and relies on the two handlers above for its length.
            A9DA_CFBasicSet.str_RadioAlias = textBox_RadioAlias.Text;
        }
        #endregion

        #region RadioID / AllCallID 检查

        /// <summary>
        /// 对讲机ID/全呼码/联系人ID 检查:
        /// 1 ~ 16776415 的数字, 成功时补足7位(前面补0);
        /// 全部为'*'时表示全呼码"*******".
        /// </summary>
        private bool RadioID_valid_assert(ref string radio_id)
        {
            // Normalizes a radio id in place through ref. On success radio_id is replaced with its
            // canonical form; on failure it is left untouched. Examples: " 12 " becomes "0000012"
            // and "***" becomes "*******", while "0", "", "12a" and "12345678" are rejected.
            if (radio_id == null)
            {
                return false;
            }

            // Trimming comes before the length test, so surrounding spaces do not count toward the
            // seven-character limit.
            string str = radio_id.Trim();
            if (str.Length == 0 || str.Length > A9DA_RADIOID_LEN)
            {
                return false;
            }

            //全呼码: "*******"
            if (str.Replace("*", "") == "")
            {
                // Reached when every character is '*' (the empty case has already failed), so any
                // run of one to seven stars is widened to exactly seven.
                radio_id = new string('*', A9DA_RADIOID_LEN);
                return true;
            }

            // Char.IsDigit also accepts non-ASCII decimal digits such as fullwidth ones. The extra
            // comparison with '9' rejects them, so only 0-9 reach Convert.ToInt32, and with at
            // most seven ASCII digits the conversion cannot overflow.
            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsDigit(str[i]) || str[i] > '9')
                {
                    return false;
                }
            }

            // Leading zeros are accepted and dropped by the conversion, so "0000012" and "12"
            // normalize to the same id.
            int value = Convert.ToInt32(str);
            if (value < A9DA_RADIOID_MIN || value > A9DA_RADIOID_MAX)
            {
                return false;
            }

            // The "D7" format pads to seven digits; for example, 4567 becomes "0004567".
            radio_id = value.ToString("D" + A9DA_RADIOID_LEN);
            return true;
        }

        /// <summary>
        /// 全呼码是否与联系人(非全呼类型)的ID重复
        /// </summary>
        /// <returns>true = 重复</returns>
        private bool CheckCallAllID(string all_call_id)
        {
            // Scans all digital contacts in order and returns true at the first contact that is
            // not of the all-call type and whose stored id string equals all_call_id. An empty
            // list returns false. The comparison is exact string equality, so both sides must be
            // in the same normalized seven-digit form, such as the one RadioID_valid_assert
            // produces.
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                if (A9DA_DigitalContact[i].int_ContactType == 2)
                {
                    continue;   //"全呼"联系人的ID就是全呼码
                }
                if (A9DA_DigitalContact[i].str_ContactID == all_call_id)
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
            // Reads the stored record, not the checkbox, so the record must already be updated
            // when this runs. Any value other than 1 disables the combo.
            comboBox_StunType.Enabled = (A9DA_CFBasicSet.int_StunDecode == 1);
        }

        /// <summary>
        /// OACSU机制打开时, 通讯确认的等待时间,重传次数,回复延迟时间才可设置
        /// </summary>
        private void SetOACSUPara()
        {
            // Same rule as SetStunType: only int_OACSU == 1 enables the three acknowledgement
            // combos. Their stored values are left as they are while the combos are disabled.
            bool enable = (A9DA_CFBasicSet.int_OACSU == 1);
            comboBox_ACKWaitTime.Enabled = enable;
            comboBox_ACKRetriesTimes.Enabled = enable;
            comboBox_ACKReplyTime.Enabled = enable;
        }
        #endregion

        #region ChInfo 显示

        /// <summary>
        /// 显示当前信道(g_A9DA_CurrentChIndex)的信道信息
        /// </summary>
        private void A9DA_ChInfo_UpdateUIDis()
        {
            // Refreshes every channel control from A9DA_Chinfo[g_A9DA_CurrentChIndex]. The custom
            // tone labels and the transmit-contact list are rebuilt before their SelectedIndex
            // values are set. That way the selected item shows current text and the stored index
            // exists in the list; an index beyond the items makes SelectedIndex throw.
            PublicClass.ChannelInfo chinfo = A9DA_Chinfo[g_A9DA_CurrentChIndex];

            //自定义亚音在下拉框中的显示
            A9DA_CustomPL_ComboItemsUpdate();

            #region 常规数据
            textBox_CHName.Text = A9DA_ChInfo_DisName(g_A9DA_CurrentChIndex);
            textBox_RxFreq.Text = chinfo.str_RxFreq;
            textBox_TxFreq.Text = chinfo.str_TxFreq;
            // Setting these controls raises their change handlers, which write the same values
            // back into the current channel. The >= 0 guards in those handlers absorb the -1 that
            // appears while a list is cleared.
            comboBox_CHType.SelectedIndex = chinfo.int_CHType;
            comboBox_TxPW.SelectedIndex = chinfo.int_TxPower;
            comboBox_CHScanList.SelectedIndex = chinfo.int_CHScanList;
            checkBox_AutoSwitch.Checked = (chinfo.int_AutoSwitch == 1);
            checkBox_TalkAround.Checked = (chinfo.int_TalkAround == 1);
            checkBox_AutoScan.Checked = (chinfo.int_AutoScan == 1);
            #endregion

            #region 模拟数据
            comboBox_RxPL.SelectedIndex = chinfo.int_RxPL;
            comboBox_TxPL.SelectedIndex = chinfo.int_TxPL;
            comboBox_BandWidth.SelectedIndex = chinfo.int_BandWidth;
            comboBox_PTTID.SelectedIndex = chinfo.int_PTTID;
            comboBox_SquelchModel.SelectedIndex = chinfo.int_SquelchMode;
            comboBox_AnaLock.SelectedIndex = chinfo.int_AnalogLock;
            #endregion

            #region 数字数据
            //发射联系人: 按当前数字联系人重建下拉项
            A9DA_ChInfo_ComboBox_TxNameUpdate();
            // Item 0 of comboBox_TxName is the 'none' entry and contact k of A9DA_DigitalContact
            // is item k+1, so int_TxName indexes that shifted list.
            comboBox_TxName.SelectedIndex = chinfo.int_TxName;
            comboBox_CHRxGroList.SelectedIndex = chinfo.int_CHRxGroList;
            comboBox_RxColourCode.SelectedIndex = chinfo.int_RxColourCode;
            comboBox_TxColourCode.SelectedIndex = chinfo.int_TxColourCode;
            comboBox_DigLock.SelectedIndex = chinfo.int_DigitalLock;
            #endregion

            // Enables the analog or digital group only after the values are in place, based on the
            // stored channel type.
            A9DA_ChInfo_TypeEnable();

            //树形菜单中的信道名称
            for (int i = 0; i < A9DA_Chinfo.Count; i++)
            {
                // Every channel's tree node is refreshed, not just the current one, so any node
                // whose text differs from its channel's display name is corrected in one pass.
                A9DA_ChInfo_TreeNodeUpdate(i);
            }
            // The title shows the display name, so a channel with a blank stored name shows its
            // generated name.
            label_TreeName.Text = A9DA_ChInfo_DisName(g_A9DA_CurrentChIndex);
        }

        /// <summary>
        /// 信道类型: 模拟信道只能设置模拟数据, 数字信道只能设置数字数据
        /// </summary>
        private void A9DA_ChInfo_TypeEnable()
        {
            // Channel type 1 is digital; 0 or any other value is treated as analog. Exactly one of
            // the two groups is enabled at a time.
            bool digital = (A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHType == 1);
            groupBox_AnalogData.Enabled = !digital;
            groupBox_DigitalData.Enabled = digital;
        }

        /// <summary>
        /// 信道显示的名称: 名称为空时显示默认名称"信道 NN"
        /// </summary>
        private string A9DA_ChInfo_DisName(int ch_index)
        {
            // Blank names fall back to a name generated from the 1-based channel number: index 0
            // gives "信道 01" and index 9 gives "信道 10". Only null or empty count as blank; a name
            // made of spaces is returned as it is.
            string name = A9DA_Chinfo[ch_index].str_CHName;
            if (name == null || name == "")
            {
                name = ChInfo_GetChName(ch_index + 1);
            }
            return name;
        }

        /// <summary>
        /// 树形菜单中信道节点(CH1 ~ CH64)的文字跟随信道名称
        /// </summary>
        private void A9DA_ChInfo_TreeNodeUpdate(int ch_index)
        {
            // Node keys are "CH" plus the 1-based channel number, so index 0 looks up "CH1". Find
            // searches all levels and may return several nodes or none, and each match gets the
            // display name. Assigning only when the text differs leaves unchanged nodes untouched.
            TreeNode[] nodes = treeView1.Nodes.Find("CH" + (ch_index + 1).ToString(), true);
            string name = A9DA_ChInfo_DisName(ch_index);
            for (int i = 0; i < nodes.Length; i++)
            {
                if (nodes[i].Text != name)
                {
                    nodes[i].Text = name;
                }
            }
        }
        #endregion

        #region ChInfo 信道名称
        private void textBox_CHName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any character typed into the name box marks it as edited, so the Leave handler saves
            // it even when the final text equals the display name. g_KeyPress is one flag shared
            // by several text boxes in this file.
            g_KeyPress = true;
        }

        private void textBox_CHName_Leave(object sender, EventArgs e)
        {
            string name = textBox_CHName.Text;
            // If nothing was typed and the text still equals the display name, the record is left
            // as it is. This keeps a generated default name from being written into an empty
            // str_CHName just because focus passed through the box.
            if (!g_KeyPress && name == A9DA_ChInfo_DisName(g_A9DA_CurrentChIndex))
            {
                return;
            }
            // The flag is cleared before validating, so the next field starts fresh whatever the
            // outcome here.
            g_KeyPress = false;

            //名称不能为空: 提示并恢复原名称
            if (name.Trim() == "")
            {
                MessageBox.Show(A9DA_LanValue_Array[67], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBox_CHName.Text = A9DA_ChInfo_DisName(g_A9DA_CurrentChIndex);
                return;
            }
            textBox_CHName.Text = name;
            // The name is saved without trimming, so leading or trailing spaces are kept; only an
            // all-blank name is refused above.
            A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHName = name;

            //树形菜单和标题跟随
            A9DA_ChInfo_TreeNodeUpdate(g_A9DA_CurrentChIndex);
            // The title label follows only while the channel-info panel is visible, so the title
            // of another page is not overwritten.
            if (panels[Tree_ChannelInfo].Visible)
            {
                label_TreeName.Text = name;
            }
        }
        #endregion

        #region ChInfo 频率

        private const int A9DA_FREQ_DECIMALS = 6;                //频率保存格式: 6位小数, 如 "403.525000"
        private const string A9DA_FREQ_NONE = "0.000000";        //未使用信道的频率

        /// <summary>
        /// 频率检查: A9DA_RadioInfo.str_FreqLow ~ str_FreqUp (MHz),
        /// 成功时转换为6位小数的格式
        /// </summary>
        private bool A9DA_Freq_valid_assert(ref string freq)
        {
            // Parses with the invariant culture and allows only a decimal point: no sign, no
            // thousands separators and no surrounding spaces, hence the Trim. The range comes from
            // A9DA_RadioInfo and falls back to 403.0 to 470.0 MHz when those strings do not parse.
            // Both ends are inclusive; for example, "403.5" becomes "403.500000" and "470" becomes
            // "470.000000".
            decimal value;
            if (!decimal.TryParse(freq.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }

            decimal low, up;
            if (!decimal.TryParse(A9DA_RadioInfo.str_FreqLow, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out low))
            {
                low = 403.0m;
            }
            if (!decimal.TryParse(A9DA_RadioInfo.str_FreqUp, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out up))
            {
                up = 470.0m;
            }

            if (value < low || value > up)
            {
                return false;
            }

            // "F6" rounds any digits past six decimals and pads shorter values, giving the stored
            // format such as "403.525000".
            freq = value.ToString("F" + A9DA_FREQ_DECIMALS, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// 频率为空或为0: 信道不使用
        /// </summary>
        private bool A9DA_Freq_IsNone(string freq)
        {
            // Blank text or a number equal to zero means the channel is unused, so "", "0" and
            // "0.000" all return true. Text that does not parse returns false, so the receive
            // handler passes it on to A9DA_Freq_valid_assert, which then rejects it.
            if (freq == null || freq.Trim() == "")
            {
                return true;
            }
            decimal value;
            if (decimal.TryParse(freq.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return value == 0;
            }
            return false;
        }

        /// <summary>
        /// 频率输入框: 只允许数字和一个小数点, 小数最多6位
        /// </summary>
        private void A9DA_Freq_TextCheck(TextBox textBox, string str_saved)
        {
            // Runs on every TextChanged of the two frequency boxes. Text containing any character
            // other than digits and '.' is discarded and replaced by str_saved, the channel's
            // stored value. Otherwise every dot after the first is removed and the decimals are
            // cut to six: "403.52.5000001" gives the tail "525000001", cut to "525000", with the
            // result "403.525000".
            string str = textBox.Text;

            // An empty box matches, so the user can clear the field; the Leave handlers decide
            // what empty means.
            if (!Regex.IsMatch(str, @"^[0-9.]*$"))
            {
                textBox.Text = str_saved;
                return;
            }

            int point = str.IndexOf('.');
            if (point >= 0)
            {
                string tail = str.Substring(point + 1).Replace(".", "");
                if (tail.Length > A9DA_FREQ_DECIMALS)
                {
                    tail = tail.Substring(0, A9DA_FREQ_DECIMALS);
                }
                string newStr = str.Substring(0, point + 1) + tail;
                // Text is reassigned only when it changed. The assignment raises TextChanged
                // again, but that pass finds nothing to change and stops. The caret is saved first
                // because assigning Text moves it, and it is clamped to the new length.
                if (newStr != str)
                {
                    int caret = textBox.SelectionStart;
                    textBox.Text = newStr;
                    textBox.SelectionStart = Math.Min(caret, newStr.Length);
                }
            }
        }

        private void A9DA_Freq_KeyPress(TextBox textBox, KeyPressEventArgs e)
        {
            // Shared key filter for both frequency boxes. A character is dropped by setting
            // KeyChar to '\0' unless it is a digit, Enter, Backspace (8), '.', or Ctrl+C (3). It
            // is also let through when g_CombKeyPress was set in KeyDown for Ctrl+V or Ctrl+C,
            // which allows their control character.
            if (!g_CombKeyPress && !Char.IsDigit(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != 3)
            {
                e.KeyChar = '\0';
            }
            else
            {
                // A dot is refused when the text already holds one, unless that dot lies inside
                // the selection the new dot will replace. An accepted dot marks the box as edited
                // but leaves g_CombKeyPress unchanged.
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
                    // Any other accepted character clears the paste flag, so the flag covers only
                    // the character that follows Ctrl+V or Ctrl+C. It also marks the box as edited
                    // for Leave.
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        private void A9DA_Freq_KeyDown(KeyEventArgs e)
        {
            // Ctrl+V and Ctrl+C set g_CombKeyPress before their KeyPress arrives, so the KeyPress
            // filter does not drop the control character they produce.
            if (e.Control)
            {
                if (e.KeyCode == Keys.V || e.KeyCode == Keys.C)
                {
                    g_CombKeyPress = true;
                }
            }

            // Delete raises no KeyPress event, so the edit flag is set here instead.
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        #region RxFreq
        private void textBox_RxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both frequency boxes pass their own TextBox to the shared helpers, but the flags
            // those helpers set are shared.
            A9DA_Freq_KeyPress(textBox_RxFreq, e);
        }

        private void textBox_RxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            A9DA_Freq_KeyDown(e);
        }

        private void textBox_RxFreq_TextChanged(object sender, EventArgs e)
        {
            // The stored receive frequency is the fallback when the text gets an invalid
            // character.
            A9DA_Freq_TextCheck(textBox_RxFreq, A9DA_Chinfo[g_A9DA_CurrentChIndex].str_RxFreq);
        }

        private void textBox_RxFreq_Leave(object sender, EventArgs e)
        {
            // Commits the receive frequency when focus leaves. A blank or zero entry marks the
            // channel unused: receive becomes "0.000000" and, if the channel was in use, transmit
            // is cleared too. A valid entry is normalized and stored, and an out-of-range one
            // brings a warning and keeps the old value. In every case both boxes are then reloaded
            // from the record.
            PublicClass.ChannelInfo chinfo = A9DA_Chinfo[g_A9DA_CurrentChIndex];
            string strTemp = textBox_RxFreq.Text;

            // With no key recorded and the text equal to the stored string, there was no edit, so
            // there is no validation and no event.
            if (!g_KeyPress && strTemp == chinfo.str_RxFreq)
            {
                return;
            }
            g_KeyPress = false;
            g_CombKeyPress = false;

            string oldFreq = chinfo.str_RxFreq;
            // Whether the channel was unused before the edit decides the transmit follow-up below.
            bool oldNone = A9DA_Freq_IsNone(oldFreq);

            if (A9DA_Freq_IsNone(strTemp))
            {
                //接收频率清空: 信道不使用, 原来使用的信道同时清空发射频率
                chinfo.str_RxFreq = A9DA_FREQ_NONE;
                if (!oldNone)
                {
                    chinfo.str_TxFreq = A9DA_FREQ_NONE;
                }
            }
            else if (!A9DA_Freq_valid_assert(ref strTemp))
            {
                //超出频率范围: 提示并恢复原值
                MessageBox.Show(A9DA_LanValue_Array[65], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                chinfo.str_RxFreq = strTemp;
                //新使用的信道: 发射频率跟随接收频率
                if (oldNone && A9DA_Freq_IsNone(chinfo.str_TxFreq))
                {
                    chinfo.str_TxFreq = strTemp;
                }
            }

            // Reloading both boxes shows the normalized or kept values; after a rejected entry
            // this puts the old text back.
            textBox_RxFreq.Text = chinfo.str_RxFreq;
            textBox_TxFreq.Text = chinfo.str_TxFreq;

            //可用信道变化: 通知扫描列表和可编程按键 (接收频率为0表示信道不可用)
            if (chinfo.str_RxFreq != oldFreq)
            {
                // Skipped after a rejected entry, or when an already unused channel is cleared
                // again, because the stored string is then unchanged.
                A9DA_CpsControl.UpdataAvailableChEvent(chinfo.str_RxFreq);
            }
        }
        #endregion

        #region TxFreq
        private void textBox_TxFreq_KeyPress(object sender, KeyPressEventArgs e)
        {
            A9DA_Freq_KeyPress(textBox_TxFreq, e);
        }

        private void textBox_TxFreq_KeyDown(object sender, KeyEventArgs e)
        {
            A9DA_Freq_KeyDown(e);
        }

        private void textBox_TxFreq_TextChanged(object sender, EventArgs e)
        {
            A9DA_Freq_TextCheck(textBox_TxFreq, A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxFreq);
        }

        private void textBox_TxFreq_Leave(object sender, EventArgs e)
        {
            // Transmit has no 'unused' path: blank or unparsable text fails validation, and the
            // old value is restored after the warning. Unlike the receive handler, no
            // available-channel event is raised.
            PublicClass.ChannelInfo chinfo = A9DA_Chinfo[g_A9DA_CurrentChIndex];
            string strTemp = textBox_TxFreq.Text;

            if (!g_KeyPress && strTemp == chinfo.str_TxFreq)
            {
                return;
            }
            g_KeyPress = false;
            g_CombKeyPress = false;

            if (!A9DA_Freq_valid_assert(ref strTemp))
            {
                //超出频率范围: 提示并恢复原值
                MessageBox.Show(A9DA_LanValue_Array[65], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                chinfo.str_TxFreq = strTemp;
            }
            textBox_TxFreq.Text = chinfo.str_TxFreq;
        }
        #endregion
        #endregion

        #region ChInfo 常规数据
        private void comboBox_CHType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while a combo has no selection, for example after Items.Clear,
            // and this guard keeps that value from being stored. Every combo handler below uses
            // the same guard.
            if (comboBox_CHType.SelectedIndex >= 0)
            {
                // The new type is written first because A9DA_ChInfo_TypeEnable reads the stored
                // record, not the combo.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHType = comboBox_CHType.SelectedIndex;
                A9DA_ChInfo_TypeEnable();
            }
        }

        private void comboBox_CHType_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled, so key input is not passed on to the combo. The same
            // pair of handlers is repeated for the other channel combos.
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
                // Stores the list position as the channel's power index, the same index form that
                // A9DA_ChInfo_UpdateUIDis reads back.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxPower = comboBox_TxPW.SelectedIndex;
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
                // Stores the scan-list position for the current channel only; other channels keep
                // their own values.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHScanList = comboBox_CHScanList.SelectedIndex;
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


        private void checkBox_AutoSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is stored as 1 or 0 on the current channel, and
            // A9DA_ChInfo_UpdateUIDis shows only 1 as checked. The two checkboxes below follow the
            // same rule.
            if (checkBox_AutoSwitch.Checked)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoSwitch = 1;
            }
            else
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoSwitch = 0;
            }
        }

        private void checkBox_TalkAround_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TalkAround.Checked)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TalkAround = 1;
            }
            else
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TalkAround = 0;
            }
        }

        private void checkBox_AutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AutoScan.Checked)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoScan = 1;
            }
            else
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AutoScan = 0;
            }
        }
        #endregion

        #region ChInfo 模拟数据 - 亚音
        private void comboBox_RxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_RxPL.SelectedIndex >= 0)
            {
                // Stores the list position. The custom-tone items in this list have labels that
                // A9DA_CustomPL_ComboItemsUpdate and the UDef Leave handlers rewrite, so a channel
                // on one of them keeps its index when the frequency changes.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_RxPL = comboBox_RxPL.SelectedIndex;
            }
        }

        private void comboBox_TxPL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxPL.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxPL = comboBox_TxPL.SelectedIndex;
            }
        }
        #endregion

        #region CTCSS 检查

        private const decimal A9DA_CTCSS_MIN = 60.0m;     //自定义亚音频率下限[Hz]
        private const decimal A9DA_CTCSS_MAX = 260.0m;    //自定义亚音频率上限[Hz]

        /// <summary>
        /// 自定义亚音频率检查: 60.0 ~ 260.0 Hz, 成功时转换为1位小数的格式, 如 "67.0"
        /// </summary>
        private bool ctcss_valid_assert(ref string ctcss)
        {
            // Works in place like the other *_valid_assert methods: on success ctcss becomes a
            // one-decimal string, and on failure it is unchanged. The range is inclusive: "67"
            // becomes "67.0" and "260" becomes "260.0", while "59.9", "260.1" and text with a sign
            // are rejected.
            if (ctcss == null)
            {
                return false;
            }

            decimal value;
            if (!decimal.TryParse(ctcss.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value))
            {
                return false;
            }

            if (value < A9DA_CTCSS_MIN || value > A9DA_CTCSS_MAX)
            {
                return false;
            }

            // "F1" gives exactly one decimal, so any accepted value has at most five characters,
            // such as "260.0", which fits the MaxLength set in A9DA_DLDPL_ComponentInit.
            ctcss = value.ToString("F1", CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// 小数点检查: 只保留第一个小数点, 小数点后最多1位
        /// </summary>
        private string point_check(string str)
        {
            // Keeps the first dot, drops any later dots and cuts the decimals to one. For example,
            // "67.0.5" gives the tail "05", cut to "0", with the result "67.0"; "123.45" gives
            // "123.4". Text without a dot is returned unchanged.
            int point = str.IndexOf('.');
            if (point < 0)
            {
                return str;
            }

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
        private void A9DA_CustomPL_UpdateUIDis()
        {
            // Loads the six custom tone strings into their boxes. Each assignment raises
            // TextChanged, which can reshape the text through point_check. g_KeyPress is then
            // cleared so a following Leave does not treat the loaded text as user input.
            textBox_UDef124.Text = A9DA_CustomDLDPL.str_UDef124;
            textBox_UDef125.Text = A9DA_CustomDLDPL.str_UDef125;
            textBox_UDef126.Text = A9DA_CustomDLDPL.str_UDef126;
            textBox_UDef127.Text = A9DA_CustomDLDPL.str_UDef127;
            textBox_UDef128.Text = A9DA_CustomDLDPL.str_UDef128;
            textBox_UDef129.Text = A9DA_CustomDLDPL.str_UDef129;
            g_KeyPress = false;
        }

        /// <summary>
        /// 用户自设DPL 界面显示
        /// </summary>
        private void A9DA_CustomDPL_UpdateUIDis()
        {
            // Fills the six DPL boxes from A9DA_CustomDLDPL; the values are three-character
            // strings such as the default "023", matching the MaxLength of 3.
            textBox_DPL214.Text = A9DA_CustomDLDPL.str_UDef214;
            textBox_DPL215.Text = A9DA_CustomDLDPL.str_UDef215;
            textBox_DPL216.Text = A9DA_CustomDLDPL.str_UDef216;
            textBox_DPL217.Text = A9DA_CustomDLDPL.str_UDef217;
            textBox_DPL218.Text = A9DA_CustomDLDPL.str_UDef218;
            textBox_DPL219.Text = A9DA_CustomDLDPL.str_UDef219;
        }

        /// <summary>
        /// 接收/发射亚音下拉框中 124 ~ 129 项显示自定义的频率
        /// </summary>
        private void A9DA_CustomPL_ComboItemsUpdate()
        {
            // Each custom item's label is its index, then the text at A9DA_LanValue_Array[26] in
            // parentheses, then the frequency. The bounds check skips a combo with fewer items, so
            // there is no out-of-range write, and labels that are already equal are not
            // reassigned.
            string[] udef = new string[] {
                A9DA_CustomDLDPL.str_UDef124, A9DA_CustomDLDPL.str_UDef125, A9DA_CustomDLDPL.str_UDef126,
                A9DA_CustomDLDPL.str_UDef127, A9DA_CustomDLDPL.str_UDef128, A9DA_CustomDLDPL.str_UDef129 };

            for (int i = 0; i < udef.Length; i++)
            {
                int index = A9DA_CUSTOM_CTCSS_124 + i;
                string str = index.ToString() + " - (" + A9DA_LanValue_Array[26] + ")" + udef[i];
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
        /// <summary>
        /// Key filter for custom tone box 124, repeated for boxes 125 to 129. It drops every
        /// character except digits, Enter, Backspace, '.', Ctrl+C, and the character that follows
        /// Ctrl+V or Ctrl+C. A second dot is refused whenever the text already holds one. An
        /// accepted dot does not set g_KeyPress; the period keys set it in KeyDown instead.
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
        /// Ctrl+V and Ctrl+C set the paste flag. KeyValue 46 is Keys.Delete, which raises no
        /// KeyPress; it marks the box as edited, as do the period keys.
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
        /// Text containing anything other than digits and dots is reverted to the stored tone;
        /// otherwise point_check trims extra dots and decimals. The assignment raises TextChanged
        /// again, and that pass finds the text already clean.
        /// </summary>
        private void textBox_UDef124_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef124.Text = A9DA_CustomDLDPL.str_UDef124;
            }
            else
            {
                textBox_UDef124.Text = point_check(textBox_UDef124.Text);
            }
        }

        /// <summary>
        /// Validates only when g_KeyPress shows an edit. A rejected value brings a warning and
        /// restores the stored tone. An accepted one is normalized, for example "88" to "88.0", and
        /// saved. Both tone combos then get this item's label rebuilt from the box, and the flag is
        /// cleared.
        /// </summary>
        private void textBox_UDef124_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef124.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef124.Text = A9DA_CustomDLDPL.str_UDef124;
                }
                else
                {
                    textBox_UDef124.Text = strTemp;
                    A9DA_CustomDLDPL.str_UDef124 = textBox_UDef124.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_124] = "124 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_124] = "124 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef124.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as box 124, applied to custom tone 125.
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
        /// Same key flags as box 124: paste keys set g_CombKeyPress, and Delete and the period keys
        /// set g_KeyPress.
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
        /// Invalid text falls back to the stored tone 125; valid text passes through point_check.
        /// </summary>
        private void textBox_UDef125_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef125.Text = A9DA_CustomDLDPL.str_UDef125;
            }
            else
            {
                textBox_UDef125.Text = point_check(textBox_UDef125.Text);
            }
        }

        /// <summary>
        /// Same commit rule as box 124: validate, then store or restore, then relabel both combos
        /// and clear the flag.
        /// </summary>
        private void textBox_UDef125_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef125.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef125.Text = A9DA_CustomDLDPL.str_UDef125;
                }
                else
                {
                    textBox_UDef125.Text = strTemp;
                    A9DA_CustomDLDPL.str_UDef125 = textBox_UDef125.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_125] = "125 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_125] = "125 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef125.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as box 124, applied to custom tone 126.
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
        /// Same key flags as box 124 for tone 126.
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
        /// Invalid text falls back to the stored tone 126; valid text passes through point_check.
        /// </summary>
        private void textBox_UDef126_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef126.Text = A9DA_CustomDLDPL.str_UDef126;
            }
            else
            {
                textBox_UDef126.Text = point_check(textBox_UDef126.Text);
            }
        }

        /// <summary>
        /// Same commit rule as box 124, for tone 126.
        /// </summary>
        private void textBox_UDef126_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef126.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef126.Text = A9DA_CustomDLDPL.str_UDef126;
                }
                else
                {
                    textBox_UDef126.Text = strTemp;
                    A9DA_CustomDLDPL.str_UDef126 = textBox_UDef126.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_126] = "126 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_126] = "126 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef126.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as box 124, applied to custom tone 127.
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
        /// Same key flags as box 124 for tone 127.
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
        /// Invalid text falls back to the stored tone 127; valid text passes through point_check.
        /// </summary>
        private void textBox_UDef127_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef127.Text = A9DA_CustomDLDPL.str_UDef127;
            }
            else
            {
                textBox_UDef127.Text = point_check(textBox_UDef127.Text);
            }
        }

        /// <summary>
        /// Same commit rule as box 124, for tone 127.
        /// </summary>
        private void textBox_UDef127_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {
                string strTemp = textBox_UDef127.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef127.Text = A9DA_CustomDLDPL.str_UDef127;
                }
                else
                {
                    textBox_UDef127.Text = strTemp;
                    A9DA_CustomDLDPL.str_UDef127 = textBox_UDef127.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_127] = "127 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_127] = "127 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef127.Text;
                g_KeyPress = false;
            }
        }
        #endregion

        #region ChInfo
        /// <summary>
        /// ch_index here is the 1-based channel number. "D2" pads it to two digits, so 1 gives "信道
        /// 01" and 12 gives "信道 12".
        /// </summary>
        private string ChInfo_GetChName(int ch_index)
        {
            string str = "信道 " + ch_index.ToString("D2");	//"信道"
            return str;
        }

        /// <summary>
        /// Replaces every channel record with A9DA_MAX_CH_NUM new ChannelInfo objects. It must run
        /// before A9DA_ChInfo_DefaultValue, which writes indices 0 to A9DA_MAX_CH_NUM-1, and before
        /// anything reads A9DA_Chinfo[g_A9DA_CurrentChIndex].
        /// </summary>
        private void A9DA_ChInfo_Init()
        {
            //通道信息界面
            A9DA_Chinfo.Clear();
            //创建新元素
            for (int i = 0; i < A9DA_MAX_CH_NUM; i++)
            {
                A9DA_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        /// <summary>
        /// Rebuilds the transmit-contact and receive-group lists, then derives each channel's
        /// stored names from its stored indices. Names and positions therefore agree before any
        /// rename or remove handler matches channels by name. Each stored index must exist in its
        /// list, or the item lookup throws.
        /// </summary>
        public void A9DA_ChInfo_ComponentInit()
        {
            #region Combox and 通道信息设置

            // Combox TxName的Items显示项
            A9DA_ChInfo_ComboBox_TxNameUpdate();
            // Combox CHRxGroList的Items显示项
            A9DA_ChInfo_ComboBox_CHRxGroListUpdate();
            // 初始化信道信息中的TxName和CHRxGroListName
            for (int i = 0; i < A9DA_Chinfo.Count; i++)
            {
                A9DA_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A9DA_Chinfo[i].int_TxName];
                A9DA_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A9DA_Chinfo[i].int_CHRxGroList];
            }

            #endregion
        }

        /// <summary>
        /// MaxLength 5 fits a tone such as "260.0", and 3 fits a DPL code such as "023". MaxLength
        /// limits typing but not text assigned in code.
        /// </summary>
        public void A9DA_DLDPL_ComponentInit()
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

        /// <summary>
        /// Rebuilds the list in contact order after a fixed 'none' item (A9DA_LanValue_Array[0]),
        /// so item k+1 is contact k. Clearing drops the selection to -1, which the
        /// SelectedIndexChanged guard ignores.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameUpdate()
        {
            //按顺序命名Items
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A9DA_LanValue_Array[0]); //"无"

            ////	Item显示变化项：A12_DigitalContact.Count：数字通讯项数量
            ////	A12_DigitalContact：数字通讯项
            for (int i = 0; i < A9DA_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A9DA_DigitalContact[i].str_ContactName);
            }
        }

        /// <summary>
        /// Handles a contact rename: e.Text1 is the old name and e.Text2 the new one. Every channel
        /// holding the old name takes the new one, and every matching item is renamed in place, so
        /// positions and int_TxName values stay valid. If names are duplicated, all copies are
        /// renamed.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            //需要修改的文本
            string str_src = e.Text1;
            string str_temp = e.Text2;

            //先判断所有通道信息中哪些符合要修改条件
            for (int i = 0; i < A9DA_Chinfo.Count; i++)
            {
                if (A9DA_Chinfo[i].str_TxName == str_src)
                {
                    A9DA_Chinfo[i].str_TxName = str_temp;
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

        /// <summary>
        /// New items go at the end, so existing channel indices still point to the same items.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            ////	新增加的Item插入到Items的最后位置
            string str = e.Text1;
            comboBox_TxName.Items.Add(str);
        }

        /// <summary>
        /// Handles a contact removal: Items.Remove drops the first item equal to e.Text1 and shifts
        /// later items down by one. Each channel's index is then found again by name, taking the
        /// first match. Finally the current channel's index is selected, which raises
        /// SelectedIndexChanged and rewrites its stored name from the combo.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            //Combox 删除处理
            string str = e.Text1;
            comboBox_TxName.Items.Remove(str); //Delete the one

            //如果删除多余的Item，需要重设通道值

            //通道信息界面表删除操作 - 信道模数锁
            string str_temp;  //该特定项所在的Items中的索引
            for (int i = 0; i < A9DA_Chinfo.Count; i++)  //遍历64个通道
            {
                str_temp = A9DA_Chinfo[i].str_TxName;   //当前界面能匹配到的索引

                //遍历Combox所有项
                int j = 0;
                // For example, after item 2 is removed, a channel that was on item 3 finds its
                // name at position 2 and takes index 2.
                for (; j < comboBox_TxName.Items.Count; j++)
                {
                    if (str_temp == (string)comboBox_TxName.Items[j])
                    {
                        A9DA_Chinfo[i].int_TxName = j;		//赋予表内数据
                        break;
                    }
                }

                //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                if (j >= comboBox_TxName.Items.Count)
                {
                    if (A9DA_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        //判断是否存在多余索引项

                        //条件成立，给表赋值
                        if (comboBox_TxName.Items.Count > 1)
                        {
                            A9DA_Chinfo[i].int_TxName = 1;   //初始化选择“通道01”
                        }
                        else
                        {
                            A9DA_Chinfo[i].int_TxName = 0;   //初始化选择“无”
                        }
                    }
                    A9DA_Chinfo[i].int_TxName = 0;   //初始化选择“无”

                    //处理信道信息中的Item
                    A9DA_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A9DA_Chinfo[i].int_TxName];
                }
            }

            //索引恢复方式关键:置当前索引到界面 
            comboBox_TxName.SelectedIndex = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxName;
        }

        /// <summary>
        /// Same layout as the contact list: 'none' first, then each group's name in
        /// A9DA_CFRXGRPList order, so item k+1 is group k.
        /// </summary>
        private void A9DA_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            //按顺序命名Items
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A9DA_LanValue_Array[0]); //"无"
            ////	Item显示变化项：A12_CFRXGRPList.Count：接收组呼叫项数量
            ////	A12_CFRXGRPList：接收组呼叫列表
            for (int i = 0; i < A9DA_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A9DA_CFRXGRPList[i].str_RxGroName);
            }
        }

        private void A9DA_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string str;
            // Selects the current channel's stored group index and takes its name again from the
            // item text; the index must exist in the list.
            int index = A9DA_Chinfo[g_A9DA_CurrentChIndex].int_CHRxGroList;
            str = (string)comboBox_CHRxGroList.Items[index];
            comboBox_CHRxGroList.SelectedIndex = index;
            A9DA_Chinfo[g_A9DA_CurrentChIndex].str_CHRxGroListName = str;
        }

        private void A9DA_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {

            // A group is removed from the combo only when its member list is empty; otherwise
            // nothing changes. Its name is read from A9DA_CFRXGRPList[grp_index], so the entry
            // must still be there when this runs. Channel indices are then matched again by name,
            // falling back to item 0, and the current channel's selection is refreshed.
            if (A9DA_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                //Combox Remove
                comboBox_CHRxGroList.Items.Remove(A9DA_CFRXGRPList[grp_index].str_RxGroName);

                //通道信息界面表变更
                string str_temp;  //该特定项所在的Items中的索引
                for (int i = 0; i < A9DA_Chinfo.Count; i++)  //遍历64个通道
                {
                    str_temp = A9DA_Chinfo[i].str_CHRxGroListName;   //当前界面能匹配到的索引
                    //遍历Combox所有项
                    int j = 0;
                    for (; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (str_temp == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A9DA_Chinfo[i].int_CHRxGroList = j;		//赋予表内数据
                            break;
                        }
                    }

                    //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        //判断是否存在多余索引项

                        A9DA_Chinfo[i].int_CHRxGroList = 0;   //初始化选择“无”

                        //处理信道信息中的Item
                        A9DA_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[0];
                    }
                }

                A9DA_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// Requires A9DA_Chinfo to hold A9DA_MAX_CH_NUM records, as A9DA_ChInfo_Init creates them.
        /// Every channel gets a generated name. Channel 0 is digital and channel 1 analog, both on
        /// 403.525000 MHz, and the rest are unused with "0.000000". Index fields such as int_TxName
        /// are list positions, and A9DA_ChInfo_ComponentInit takes their paired name strings again
        /// from the combo items.
        /// </summary>
        private void A9DA_ChInfo_DefaultValue()
        {


            for (int i = 0; i < A9DA_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                // Names are written out rather than left blank, so A9DA_ChInfo_DisName returns
                // them as stored.
                A9DA_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);//信道01	CHName							

                #endregion
            }

            A9DA_Chinfo[0].str_RxFreq = "403.525000";		//接收频率
            A9DA_Chinfo[0].str_TxFreq = "403.525000";		//发射频率
            A9DA_Chinfo[0].int_CHType = 1;								//信道类型 = 数字
            A9DA_Chinfo[0].int_TxPower = 1;								//发射功率索引 = 中功率
            A9DA_Chinfo[0].int_CHScanList = 0;								//扫描表索引 = 无
            A9DA_Chinfo[0].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A9DA_Chinfo[0].int_TalkAround = 0;								//OC State = 关闭
            A9DA_Chinfo[0].int_AutoScan = 0;								//自动扫描 = 关闭
            A9DA_Chinfo[0].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
            A9DA_Chinfo[0].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
            A9DA_Chinfo[0].int_BandWidth = 0;								//带宽设置 = 关闭
            A9DA_Chinfo[0].int_PTTID = 0;										//PTTID = 关闭
            A9DA_Chinfo[0].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
            A9DA_Chinfo[0].int_AnalogLock = 0;								//模拟锁 = OFF
            A9DA_Chinfo[0].int_TxName = 2;							        //标识
            A9DA_Chinfo[0].str_TxName = "CALL ALL";
            A9DA_Chinfo[0].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A9DA_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A9DA_Chinfo[0].int_RxColourCode = 1;                        //接收色码 = 通道 
            A9DA_Chinfo[0].int_TxColourCode = 1;                    //发送色码 = 通道 
            A9DA_Chinfo[0].int_DigitalLock = 1;                        //数字信道 = 通道                              

            #region 频率初始化信息

            A9DA_Chinfo[1].str_RxFreq = "403.525000";		//接收频率
            A9DA_Chinfo[1].str_TxFreq = "403.525000";		//发射频率
            A9DA_Chinfo[1].int_CHType = 0;								//信道类型
            A9DA_Chinfo[1].int_TxPower = 1;								//发射功率索引 = 中功率
            A9DA_Chinfo[1].int_CHScanList = 0;								//扫描表索引 = 无
            A9DA_Chinfo[1].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A9DA_Chinfo[1].int_TalkAround = 0;								//OC State = 关闭
            A9DA_Chinfo[1].int_AutoScan = 0;								//自动扫描 = 关闭
            A9DA_Chinfo[1].int_RxPL = 1;										  	//模拟接收哑音-步进
            A9DA_Chinfo[1].int_TxPL = 1;										    //模拟发射哑音-步进
            A9DA_Chinfo[1].int_BandWidth = 0;								//带宽设置 = 关闭
            A9DA_Chinfo[1].int_PTTID = 0;										//PTTID = 关闭
            A9DA_Chinfo[1].int_SquelchMode = 1;							//静噪灵敏度
            A9DA_Chinfo[1].int_AnalogLock = 0;								//模拟锁 = OFF
            A9DA_Chinfo[1].int_TxName = 1;							        //标识
            A9DA_Chinfo[1].str_TxName = "GRP-123";
            A9DA_Chinfo[1].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A9DA_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A9DA_Chinfo[1].int_RxColourCode = 0;                        //接收色码 = 通道 
            A9DA_Chinfo[1].int_TxColourCode = 0;                    //发送色码 = 通道 
            A9DA_Chinfo[1].int_DigitalLock = 0;                        //数字信道 = 通道                      
            #endregion


            // Unused channels get the same string as A9DA_FREQ_NONE, which A9DA_Freq_IsNone treats
            // as zero.
            for (int i = 2; i < A9DA_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                A9DA_Chinfo[i].str_RxFreq = "0.000000";		//接收频率
                A9DA_Chinfo[i].str_TxFreq = "0.000000";		//发射频率
                A9DA_Chinfo[i].int_CHType = 1;								//信道类型 = 数字
                A9DA_Chinfo[i].int_TxPower = 1;								//发射功率索引 = 中功率
                A9DA_Chinfo[i].int_CHScanList = 0;								//扫描表索引 = 无
                A9DA_Chinfo[i].int_AutoSwitch = 0;								//自动切换 = 关闭 
                A9DA_Chinfo[i].int_TalkAround = 0;								//OC State = 关闭
                A9DA_Chinfo[i].int_AutoScan = 0;								//自动扫描 = 关闭
                A9DA_Chinfo[i].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
                A9DA_Chinfo[i].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
                A9DA_Chinfo[i].int_BandWidth = 0;								//带宽设置 = 关闭
                A9DA_Chinfo[i].int_PTTID = 0;										//PTTID = 关闭
                A9DA_Chinfo[i].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
                A9DA_Chinfo[i].int_AnalogLock = 0;								//模拟锁 = OFF
                A9DA_Chinfo[i].int_TxName = 2;							        //标识
                A9DA_Chinfo[i].str_TxName = "CALL ALL";
                A9DA_Chinfo[i].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
                A9DA_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A9DA_Chinfo[i].int_RxColourCode = 0;                  //接收色码 = 通道 
                A9DA_Chinfo[i].int_TxColourCode = 0;                  //发送色码 = 通道 
                A9DA_Chinfo[i].int_DigitalLock = 1;                   //数字信道 = 通道 

                #endregion

            }
        }

        /// <summary>
        /// The default "67.0" lies inside the 60.0 to 260.0 range and is already in one-decimal
        /// form, so it passes ctcss_valid_assert unchanged.
        /// </summary>
        private void A9DA_CustomPLDPL_DefaultValue()
        {
            //自定义×10 - PL/DPL
            A9DA_CustomDLDPL.str_UDef124 = "67.0";
            A9DA_CustomDLDPL.str_UDef125 = "67.0";
            A9DA_CustomDLDPL.str_UDef126 = "67.0";
            A9DA_CustomDLDPL.str_UDef127 = "67.0";
            A9DA_CustomDLDPL.str_UDef128 = "67.0";
            A9DA_CustomDLDPL.str_UDef129 = "67.0";

            //自定义×10 - Udef DPL
            A9DA_CustomDLDPL.str_UDef214 = "023";
            A9DA_CustomDLDPL.str_UDef215 = "023";
            A9DA_CustomDLDPL.str_UDef216 = "023";
            A9DA_CustomDLDPL.str_UDef217 = "023";
            A9DA_CustomDLDPL.str_UDef218 = "023";
            A9DA_CustomDLDPL.str_UDef219 = "023";
        }

        /// <summary>
        /// Id box filter: only digits, Enter and Backspace (8) pass, and an accepted key marks the
        /// box as edited. Other characters, including those produced by Ctrl+C and Ctrl+V, are
        /// dropped.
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

        private void comboBox_SquelchModel_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Stores the squelch choice for the current channel; the combo handlers below follow
            // the same guard-and-store pattern.
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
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
                // Stores the analog lock position for the current channel.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;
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

        private void comboBox_BandWidth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                // Stores the bandwidth position for the current channel.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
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
                // Stores the PTT ID position for the current channel.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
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

        private void comboBox_TxName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                // Stores both the index and the item text, keeping the pair consistent for the
                // name-based matching done when contacts are renamed or removed.
                A9DA_Chinfo[g_A9DA_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A9DA_Chinfo[g_A9DA_CurrentChIndex].str_TxName = comboBox_TxName.Text;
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
        /// Same filter as box 124, applied to custom tone 128.
        /// </summary>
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

        /// <summary>
        /// Same key flags as box 124 for tone 128.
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
        /// Invalid text falls back to the stored tone 128; valid text passes through point_check.
        /// </summary>
        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef128.Text = A9DA_CustomDLDPL.str_UDef128;
            }
            else
            {
                textBox_UDef128.Text = point_check(textBox_UDef128.Text);
            }
        }

        /// <summary>
        /// Same commit rule as box 124, for tone 128.
        /// </summary>
        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {        
                string strTemp = textBox_UDef128.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef128.Text = A9DA_CustomDLDPL.str_UDef128;
                }                 
                else
                {
                    textBox_UDef128.Text = strTemp;
                    A9DA_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                comboBox_RxPL.Items[128] = "128 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same filter as box 124, applied to custom tone 129.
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
        /// Same key flags as box 124 for tone 129.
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
        /// Invalid text falls back to the stored tone 129; valid text passes through point_check.
        /// </summary>
        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = A9DA_CustomDLDPL.str_UDef129;
            }
            else
            {
                textBox_UDef129.Text = point_check(textBox_UDef129.Text);
            }
        }

        /// <summary>
        /// Same commit rule as box 124, for tone 129.
        /// </summary>
        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {       
                string strTemp = textBox_UDef129.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A9DA_LanValue_Array[58], A9DA_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef129.Text = A9DA_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = strTemp;
                    A9DA_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                comboBox_RxPL.Items[A9DA_CUSTOM_CTCSS_129] = "129 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A9DA_CUSTOM_CTCSS_129] = "129 - (" + A9DA_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }
        #endregion
    }
}
