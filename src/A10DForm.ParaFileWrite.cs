/*
 * Turns the A10D form's in-memory settings into an ordered list of text lines, and loads a saved
 * parameter file back after checking its length and XOR checksum. A10D_Get_DefPara walks every
 * settings group (product info, basic parameters, tones, scan list, keys, digital settings,
 * contacts, receive groups, messages, 16 channels, custom values) and stores one label-plus-value
 * string per setting in A10D_GetPara, recording the count in DataTotal. A10D_Read_DataFile reads
 * A10D_DefaultParameters.txt from the startup folder into A10D_SetPara line by line and checks the
 * last two entries. Only then does it pass the array to A10D_Set_DefPara; every failure path calls
 * A10D_default_parameters instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;



namespace SyveTro
{
  public partial class A10DForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// 编辑参数初始化加载
        /// </summary>
        public void A10D_Get_DefPara()
        {
            // i is the running write position in A10D_GetPara, and each store below advances it.
            // The position of every setting therefore depends on how many lines came before it,
            // including the variable-length lists further down.
            int i = 0;
            string str;
            //产品信息
            str = SerialNo + A10D_RadioInfo.str_SerialNo;//序列号
            // Text fields are appended as they stand: the label string comes first (SerialNo
            // here), followed directly by the value, with no separator added by this code.
            A10D_GetPara[i++] = str;
            str = ModeName + A10D_RadioInfo.str_ModeName;//机型名称
            A10D_GetPara[i++] = str;
            str = FimVersion + A10D_RadioInfo.str_FimVersion;//固件版本
            A10D_GetPara[i++] = str;
            str = DSPVersion + A10D_RadioInfo.str_DSPVersion;//DSP版本
            A10D_GetPara[i++] = str;
            str = FreqRange + A10D_RadioInfo.str_FreqRange;//频段范围
            A10D_GetPara[i++] = str;
            str = RadioDataVersion + A10D_RadioInfo.str_RadioDataVersion;//数据版本
            A10D_GetPara[i++] = str;
            str = LastProgramData + A10D_RadioInfo.str_LastProgramData;//上次编程日期
            A10D_GetPara[i++] = str;
            str = ServicePassWd + A10D_RadioInfo.str_ServicePassWd;//服务密码
            A10D_GetPara[i++] = str;
            str = ServiceInfo + A10D_RadioInfo.str_ServiceInfo;//服务信息
            A10D_GetPara[i++] = str;
            str = FreqLow + A10D_RadioInfo.str_FreqLow;//显示频率下限
            A10D_GetPara[i++] = str;
            str = FreqUp + A10D_RadioInfo.str_FreqUp;//显示频率上限
            A10D_GetPara[i++] = str;
            // Each group ends with three NONEDATA lines. These count toward i and DataTotal like
            // any other line, so adding or removing one shifts every later entry.
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //基本参数
            str = CodeplugPW + A10D_BasicPara.str_CodeplugPW;//编程软件密码
            // Basic-parameter text fields come first in this group, then the int fields converted
            // to text.
            A10D_GetPara[i++] = str;
            str = VerifyPW + A10D_BasicPara.str_VerifyPW;//验证密码
            A10D_GetPara[i++] = str;
            str = ConfirmPW + A10D_BasicPara.str_ConfirmPW;//确认密码
            A10D_GetPara[i++] = str;
            str = PwrOnContent + A10D_BasicPara.str_PwrOnContent;//開機提示
            A10D_GetPara[i++] = str;
            str = VOXDelayTime + A10D_BasicPara.str_VOXDelayTime;//VOX延長時間
            A10D_GetPara[i++] = str;

            // Numeric settings go through Convert.ToString and become plain decimal text; an
            // int_SQLevel of 5 becomes the label followed by "5".
            str = SQLevel + Convert.ToString(A10D_BasicPara.int_SQLevel);//静噪等级
            A10D_GetPara[i++] = str;
            str = BatteryMode + Convert.ToString(A10D_BasicPara.int_BatteryMode);//省電池模式
            A10D_GetPara[i++] = str;
            str = SaveModeDelay + Convert.ToString(A10D_BasicPara.int_SaveModeDelay);//省電池模式延遲
            A10D_GetPara[i++] = str;
            str = BackLight + Convert.ToString(A10D_BasicPara.int_BackLight);//背景亮度
            A10D_GetPara[i++] = str;
            str = BackLightTime + Convert.ToString(A10D_BasicPara.int_BackLightTime);//背光捕获时间
            A10D_GetPara[i++] = str;
            str = KeyLock + Convert.ToString(A10D_BasicPara.int_KeyLock);//按键锁定时间
            A10D_GetPara[i++] = str;
            str = ReverseBurst + Convert.ToString(A10D_BasicPara.int_ReverseBurst);//嘟聲開關
            A10D_GetPara[i++] = str;
            str = MenuReset + Convert.ToString(A10D_BasicPara.int_MenuReset);//功能選單超時重設
            A10D_GetPara[i++] = str;
            str = Language + Convert.ToString(A10D_BasicPara.int_Language);//顯示語言
            A10D_GetPara[i++] = str;
            str = RemoteMonitor + Convert.ToString(A10D_BasicPara.int_RemoteMonitor);//遠程監控
            A10D_GetPara[i++] = str;
            str = RecordingStandby + Convert.ToString(A10D_BasicPara.int_RecordingStandby);//錄音
            A10D_GetPara[i++] = str;
            str = ESCAlert + Convert.ToString(A10D_BasicPara.int_ESCAlert);//急話通報
            A10D_GetPara[i++] = str;
            str = InterferenceSuppressor + Convert.ToString(A10D_BasicPara.int_InterferenceSuppressor);//抗噪选择
            A10D_GetPara[i++] = str;
            str = OnDisplay + Convert.ToString(A10D_BasicPara.int_OnDisplay);//開機圖片顯示
            A10D_GetPara[i++] = str;

            //超時
            str = TOT + Convert.ToString(A10D_BasicPara.int_TOT);//发射持续时间
            // The timeout group follows the basic parameters with no blank lines between them. The
            // VOX and zone groups do the same, and the three NONEDATA lines only come after the
            // zone group.
            A10D_GetPara[i++] = str;
            str = TOTWaming + Convert.ToString(A10D_BasicPara.int_TOTWaming);//发射持续警示时间
            A10D_GetPara[i++] = str;
            str = TOTReKey + Convert.ToString(A10D_BasicPara.int_TOTReKey);//禁止内容
            A10D_GetPara[i++] = str;
            str = TOTReset + Convert.ToString(A10D_BasicPara.int_TOTReset);//禁止重复发射等待时间
            A10D_GetPara[i++] = str;

            //VOX
            str = VOX + Convert.ToString(A10D_BasicPara.int_VOX);//VOX開關
            A10D_GetPara[i++] = str;
            str = Sensitivity + Convert.ToString(A10D_BasicPara.int_Sensitivity);//VOX灵敏度
            A10D_GetPara[i++] = str;

            //Zone
            str = SelectZone + Convert.ToString(A10D_BasicPara.int_SelectZone);//Select区域
            A10D_GetPara[i++] = str;
            str = MRMode + Convert.ToString(A10D_BasicPara.int_MRMode);//MR频道区
            A10D_GetPara[i++] = str;
            str = HomeChMode + Convert.ToString(A10D_BasicPara.int_HomeChMode);//开机频率区
            A10D_GetPara[i++] = str;
            str = PWRChIndex + Convert.ToString(A10D_BasicPara.int_PWRChIndex);//开机频道Index
            A10D_GetPara[i++] = str;
            str = PWRZone + Convert.ToString(A10D_BasicPara.int_PWRZone);//开机Zone
            A10D_GetPara[i++] = str;
            str = WorkZone + Convert.ToString(A10D_BasicPara.int_WorkZone);//开机工作Zone(0：开机Zone，1：上次开机Zone)
            A10D_GetPara[i++] = str;

            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //提示音 LED
            str = Tone + Convert.ToString(A10D_Tone_LED.int_EnableTone);//尋呼提示音
            // Tone and LED values come from A10D_Tone_LED, and the labels do not always match the
            // field names: ToneMode carries int_TalkPermitTone and AllOn carries int_LEDEnableAll.
            A10D_GetPara[i++] = str;
            str = VoicePrompt + Convert.ToString(A10D_Tone_LED.int_VoicePromptLanguage);//语音提示语言设置
            A10D_GetPara[i++] = str;
            str = PowerOn + Convert.ToString(A10D_Tone_LED.int_PowerOnVoicePromptType);//开机语音提示类型
            A10D_GetPara[i++] = str;
            str = BatteryLowTone + Convert.ToString(A10D_Tone_LED.int_EnableBatteryLowTone);//电池电量低提示音
            A10D_GetPara[i++] = str;
            str = KeyTone + Convert.ToString(A10D_Tone_LED.int_EnableKeyTone);//按键音
            A10D_GetPara[i++] = str;
            str = ToneMode + Convert.ToString(A10D_Tone_LED.int_TalkPermitTone);//允许发射音
            A10D_GetPara[i++] = str;
            str = PrivateCall + Convert.ToString(A10D_Tone_LED.int_EnablePrivateCall);//响铃提示
            A10D_GetPara[i++] = str;
            str = GroupCall + Convert.ToString(A10D_Tone_LED.int_EnableGroupCall);//群呼提示
            A10D_GetPara[i++] = str;
            str = CallEnd + Convert.ToString(A10D_Tone_LED.int_EnableCallEnd);//掛線結束音
            A10D_GetPara[i++] = str;
            str = ConversationEnd + Convert.ToString(A10D_Tone_LED.int_EnableConversationEnd);//留空持續提示音
            A10D_GetPara[i++] = str;
            str = SMSTone + Convert.ToString(A10D_Tone_LED.int_EnableSMSTone);//短信音
            A10D_GetPara[i++] = str;
            str = AllOn + Convert.ToString(A10D_Tone_LED.int_LEDEnableAll);//全局LED
            A10D_GetPara[i++] = str;
            str = TxLED + Convert.ToString(A10D_Tone_LED.int_TxLED);//发射指示灯
            A10D_GetPara[i++] = str;
            str = RxLED + Convert.ToString(A10D_Tone_LED.int_RxLED);//接收指示灯
            A10D_GetPara[i++] = str;
            str = ScanStatus + Convert.ToString(A10D_Tone_LED.int_LEDScanStatus);//扫描状态指示
            A10D_GetPara[i++] = str;
            str = BatteryLowLED + Convert.ToString(A10D_Tone_LED.int_LEDBatteryLow);//电池电量低警示指示
            A10D_GetPara[i++] = str;

            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //扫描列表
            for (int k = 0; k < 1; k++)
            {
                // Only entry 0 of A10D_ScanList is written, because the loop bound is 1.
                str = AvailableCHlist;//可用频道列表
                for (int m = 0; m < A10D_ScanList[k].int_AvailableCH_List.Count; m++)
                {
                    // Each channel number is padded to at least three digits and joined with no
                    // separator, so a list {1, 12, 105} gives "001012105" after the label. Values
                    // of 1000 or more keep all their digits. An empty list leaves the label on its
                    // own.
                    str += Convert.ToString(A10D_ScanList[k].int_AvailableCH_List[m]).PadLeft(3, '0');
                }
                A10D_GetPara[i++] = str;

                str = CHMemberlist;//扫描列表频道组
                for (int m = 0; m < A10D_ScanList[k].int_CHMember_List.Count; m++)
                {
                    // The scan member list uses the same three-digit padding.
                    str += Convert.ToString(A10D_ScanList[k].int_CHMember_List[m]).PadLeft(3, '0');
                }
                A10D_GetPara[i++] = str;

                str = SpecifiedCHlist;//指定频道
                for (int m = 0; m < A10D_ScanList[k].int_SpecifiedCH_List.Count; m++)
                {
                    str += Convert.ToString(A10D_ScanList[k].int_SpecifiedCH_List[m]).PadLeft(3, '0');
                }
                A10D_GetPara[i++] = str;

                // After the three list lines come nine single-value scan settings, giving 12 lines
                // for the scan-list entry.
                str = ScanMode + Convert.ToString(A10D_ScanList[k].int_ScanMode);//扫描模式
                A10D_GetPara[i++] = str;
                str = TxDesigCH + Convert.ToString(A10D_ScanList[k].int_TxDesigCH);//发射指定频道
                A10D_GetPara[i++] = str;
                str = PriorityCH + Convert.ToString(A10D_ScanList[k].int_PriorityCH);//优先频道
                A10D_GetPara[i++] = str;
                str = SpecifiedCH + Convert.ToString(A10D_ScanList[k].int_SpecifiedCH);//指定频道
                A10D_GetPara[i++] = str;
                str = StayTime + Convert.ToString(A10D_ScanList[k].int_StayTime);//扫描停留时间
                A10D_GetPara[i++] = str;
                str = PriorityScanTime + Convert.ToString(A10D_ScanList[k].int_PriorityScanTime);//指定扫描间隔时间
                A10D_GetPara[i++] = str;
                str = ResumeDelayTime + Convert.ToString(A10D_ScanList[k].int_ResumeDelayTime);//扫描恢复时间
                A10D_GetPara[i++] = str;
                str = ComPriorityCHIndex + Convert.ToString(A10D_ScanList[k].ComPriorityCH_Index);//优先频道Index
                A10D_GetPara[i++] = str;
                str = ComSpecifiedCHIndex + Convert.ToString(A10D_ScanList[k].ComSpecifiedCH_Index);//指定频道Index
                A10D_GetPara[i++] = str;       
            }

            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //按鍵&單操作
            str = LongKeyTime + Convert.ToString(A10D_ProgramKey.int_LongKeyTime);//长按时间
            // The key group writes the long-press time, the home and two set-key values, and their
            // three combo positions. Then come five short-press slots and five long-press slots,
            // 17 lines in all, followed directly by the one-key-call entries.
            A10D_GetPara[i++] = str;
            str = HomeKey + Convert.ToString(A10D_ProgramKey.int_HomeKey);//首頁鍵功能
            A10D_GetPara[i++] = str;
            str = SetKey1 + Convert.ToString(A10D_ProgramKey.int_SetKey1);//可編程按鍵1
            A10D_GetPara[i++] = str;
            str = SetKey2 + Convert.ToString(A10D_ProgramKey.int_SetKey2);//可編程按鍵2
            A10D_GetPara[i++] = str;
            str = ComHomeKeyIndex + Convert.ToString(A10D_ProgramKey.ComHomeKey_Index);//首页键下拉框值
            A10D_GetPara[i++] = str;
            str = ComSetKey1Index + Convert.ToString(A10D_ProgramKey.ComSetKey1_Index);//可编程按键1下拉框值
            A10D_GetPara[i++] = str;
            str = ComSetKey2Index + Convert.ToString(A10D_ProgramKey.ComSetKey2_Index);//可编程按键2下拉框值
            A10D_GetPara[i++] = str;

            str = SPSB1 + Convert.ToString(A10D_ProgramKey.int_SP_SB1);//单操侧键1
            A10D_GetPara[i++] = str;
            str = SPSB2 + Convert.ToString(A10D_ProgramKey.int_SP_SB2);//单操侧键2
            A10D_GetPara[i++] = str;
            str = SPA + Convert.ToString(A10D_ProgramKey.int_SP_A);//单操A
            A10D_GetPara[i++] = str;
            str = SPB + Convert.ToString(A10D_ProgramKey.int_SP_B);//单操B
            A10D_GetPara[i++] = str;
            str = SPC + Convert.ToString(A10D_ProgramKey.int_SP_C);//单操C
            A10D_GetPara[i++] = str;

            str = LPSB1 + Convert.ToString(A10D_ProgramKey.int_LP_SB1);//LP侧键1
            A10D_GetPara[i++] = str;
            str = LPSB2 + Convert.ToString(A10D_ProgramKey.int_LP_SB2);//LP侧键2
            A10D_GetPara[i++] = str;
            str = LPA + Convert.ToString(A10D_ProgramKey.int_LP_A);//LP_A
            A10D_GetPara[i++] = str;
            str = LPB + Convert.ToString(A10D_ProgramKey.int_LP_B);//LP_B
            A10D_GetPara[i++] = str;
            str = LPC + Convert.ToString(A10D_ProgramKey.int_LP_C);//LP_C
            A10D_GetPara[i++] = str;

            //一鍵式通訊
            for (int j = 0; j < 6; j++)
            {
                // Six one-key-call entries are written with four lines each (mode, table, type,
                // SMS), 24 lines with no separator between entries.
                str = callmode + Convert.ToString(A10D_OneKeySet[j].int_CallMode);//CallMode
                A10D_GetPara[i++] = str;
                str = calltable + Convert.ToString(A10D_OneKeySet[j].int_CallTable);//CallTable
                A10D_GetPara[i++] = str;
                str = calltype + Convert.ToString(A10D_OneKeySet[j].int_CallType);//CallType
                A10D_GetPara[i++] = str;
                str = sms + Convert.ToString(A10D_OneKeySet[j].int_SMS);//SMS
                A10D_GetPara[i++] = str;
            }

            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //數位功能參數
            str = RadioAlias + A10D_CFBasicSet.str_RadioAlias;
            // Alias, radio ID and all-call ID are already strings and are appended as is; the
            // timing and switch values that follow are ints.
            A10D_GetPara[i++] = str;
            str = RadioID + A10D_CFBasicSet.str_RadioID;//本机ID
            A10D_GetPara[i++] = str;
            str = AllCallID + A10D_CFBasicSet.str_AllCallID;//全呼ID
            A10D_GetPara[i++] = str;

            str = PreambleTime + Convert.ToString(A10D_CFBasicSet.int_PreambleTime);//幀前導碼延時
            A10D_GetPara[i++] = str;
            str = VoiceDelTime + Convert.ToString(A10D_CFBasicSet.int_VoiceDelTime);//語音尾延時
            A10D_GetPara[i++] = str;
            str = GroCallTime + Convert.ToString(A10D_CFBasicSet.int_GroCallTime);//群呼監聽時間
            A10D_GetPara[i++] = str;
            str = PriCallTime + Convert.ToString(A10D_CFBasicSet.int_PriCallTime);//私呼監聽時間
            A10D_GetPara[i++] = str;
            str = MixModeTime + Convert.ToString(A10D_CFBasicSet.int_MixModeTime);//混合模式監聽時間
            A10D_GetPara[i++] = str;
            str = ACKWaitTime + Convert.ToString(A10D_CFBasicSet.int_ACKWaitTime);//無線電確認限時發送等待時間
            A10D_GetPara[i++] = str;
            str = ACKRetriesTime + Convert.ToString(A10D_CFBasicSet.int_ACKRetriesTime);//無線電確認限時未獲得回复重試延時時間
            A10D_GetPara[i++] = str;
            str = ACKReplyTime + Convert.ToString(A10D_CFBasicSet.int_ACKReplyTime);//無線電確認發送延時回复時間
            A10D_GetPara[i++] = str;
            str = TxDelTime + Convert.ToString(A10D_CFBasicSet.int_TxDelTime);//无线电发射延时时间
            A10D_GetPara[i++] = str;
            str = StunType + Convert.ToString(A10D_CFBasicSet.int_StunType);//遥禁类型
            A10D_GetPara[i++] = str;
            str = WakeupHead + Convert.ToString(A10D_CFBasicSet.int_WakeupHead);//唤醒头
            A10D_GetPara[i++] = str;
            str = RepeatMode + Convert.ToString(A10D_CFBasicSet.int_RepeatMode);//数字中继模式
            A10D_GetPara[i++] = str;
            str = VocoderType + Convert.ToString(A10D_CFBasicSet.int_VocoderType);//声码器模式
            A10D_GetPara[i++] = str;
            str = SMSDataType + Convert.ToString(A10D_CFBasicSet.int_SMSDataType);//短數據類型
            A10D_GetPara[i++] = str;
            str = AllCallPermi + Convert.ToString(A10D_CFBasicSet.int_AllCallPermi);//全呼權限
            A10D_GetPara[i++] = str;
            str = StunDecode + Convert.ToString(A10D_CFBasicSet.int_StunDecode);//遥晕/遥毙解码开关
            A10D_GetPara[i++] = str;
            str = OACSU + Convert.ToString(A10D_CFBasicSet.int_OACSU);//現場監聽遙毙
            A10D_GetPara[i++] = str;

            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //通訊錄 1
            str = ContactNo + Convert.ToString(A10D_DigitalContact.Count);
            // Variable-length sections start with a count line giving the number of entries that
            // follow. Each contact adds three lines, so 4 contacts produce 1 + 12 = 13 lines.
            A10D_GetPara[i++] = str;

            // The loop runs over the list's current Count, the same value written in the count
            // line just above.
            for (int j = 0; j < A10D_DigitalContact.Count; j++)
            {
                str = ContactName + A10D_DigitalContact[j].str_ContactName;
                A10D_GetPara[i++] = str;
                str = ContactType + Convert.ToString(A10D_DigitalContact[j].int_ContactType);
                A10D_GetPara[i++] = str;
                str = ContactID + A10D_DigitalContact[j].str_ContactID;
                A10D_GetPara[i++] = str;
            }

            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //接收群組列表
            str = RxGroListNo + Convert.ToString(A10D_CFRXGRPList.Count);
            // Each receive group writes its index and name, then a count-plus-entries block for
            // available contacts, then another for members. A group with 2 available contacts and
            // 1 member produces 2 + 1 + 2 + 1 + 1 = 7 lines.
            A10D_GetPara[i++] = str;

            for (int j = 0; j < A10D_CFRXGRPList.Count; j++)
            {
                str = RxGroNameIndex + Convert.ToString(A10D_CFRXGRPList[j].int_RxGroNameIndex);
                A10D_GetPara[i++] = str;
                str = RxGroName + A10D_CFRXGRPList[j].str_RxGroName;
                A10D_GetPara[i++] = str;

                str = AvailableContactNo + Convert.ToString(A10D_CFRXGRPList[j].str_AvailableContact.Count);
                A10D_GetPara[i++] = str;
                // Available contacts are written one string per line after their count.
                for (int k = 0; k < A10D_CFRXGRPList[j].str_AvailableContact.Count; k++)
                {
                    str = AvailableContact + A10D_CFRXGRPList[j].str_AvailableContact[k];
                    A10D_GetPara[i++] = str;
                }
                str = GroupMemberNo + Convert.ToString(A10D_CFRXGRPList[j].str_GroupMember.Count);
                A10D_GetPara[i++] = str;
                for (int k = 0; k < A10D_CFRXGRPList[j].str_GroupMember.Count; k++)
                {
                    str = GroupMember + A10D_CFRXGRPList[j].str_GroupMember[k];
                    A10D_GetPara[i++] = str;
                }             
            }
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //信息
            str = OutSMSNo + A10D_SMS_OutBox.Count;
            // The outbox count is joined to its label by string concatenation, which gives the
            // same decimal text as Convert.ToString. Outbox messages then take one line each.
            A10D_GetPara[i++] = str;
            for (int j = 0; j < A10D_SMS_OutBox.Count; j++)
            {
                str = OutSMSContent + A10D_SMS_OutBox[j].str_OutSMSContent;
                A10D_GetPara[i++] = str;
            }

            str = InSMSNo + A10D_SMS_InBox.Count;
            A10D_GetPara[i++] = str;
            // Inbox messages take three lines each: content, sender ID and status, after their own
            // count line.
            for (int j = 0; j < A10D_SMS_InBox.Count; j++)
            {
                str = InSMSContent + A10D_SMS_InBox[j].str_InSMSContent;
                A10D_GetPara[i++] = str;
                str = InSenderID + A10D_SMS_InBox[j].str_InSenderID;
                A10D_GetPara[i++] = str;
                str = InSMSStatus + A10D_SMS_InBox[j].str_InSMSStatus;
                A10D_GetPara[i++] = str;
            }

            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行
            A10D_GetPara[i++] = NONEDATA;//空一行

            //频道数据
            for (int j = 0; j < 16; j++)
            {
                // Exactly 16 channels are written, each with 22 value lines followed by three
                // NONEDATA lines. This block always adds 16 × 25 = 400 lines, whatever the channel
                // contents.
                str = CHName + A10D_Chinfo[j].str_CHName;//频道名称
                A10D_GetPara[i++] = str;
                // Frequencies are copied as the strings already held in A10D_Chinfo, with no
                // conversion here.
                str = RxFreq + A10D_Chinfo[j].str_RxFreq;//接收频率
                A10D_GetPara[i++] = str;
                str = TxFreq + A10D_Chinfo[j].str_TxFreq;//发射频率
                A10D_GetPara[i++] = str;

                str = CHType + Convert.ToString(A10D_Chinfo[j].int_CHType);//频道类型
                A10D_GetPara[i++] = str;
                str = TxPower + Convert.ToString(A10D_Chinfo[j].int_TxPower);//发射功率
                A10D_GetPara[i++] = str;
                str = CHScanList + Convert.ToString(A10D_Chinfo[j].int_CHScanList);//频道扫描列表
                A10D_GetPara[i++] = str;
                str = AutoSwitch + Convert.ToString(A10D_Chinfo[j].int_AutoSwitch);//发射自动换频开关
                A10D_GetPara[i++] = str;
                str = TalkAround + Convert.ToString(A10D_Chinfo[j].int_TalkAround);//发射直接开关
                A10D_GetPara[i++] = str;
                str = AutoScan + Convert.ToString(A10D_Chinfo[j].int_AutoScan);//发射时暂停扫描开关
                A10D_GetPara[i++] = str;

                str = RxPL + Convert.ToString(A10D_Chinfo[j].int_RxPL);//接收亚音
                A10D_GetPara[i++] = str;
                str = TxPL + Convert.ToString(A10D_Chinfo[j].int_TxPL);//发射亚音
                A10D_GetPara[i++] = str;
                str = BandWidth + Convert.ToString(A10D_Chinfo[j].int_BandWidth);//带宽
                A10D_GetPara[i++] = str;
                str = PTTID + Convert.ToString(A10D_Chinfo[j].int_PTTID);//PTTID
                A10D_GetPara[i++] = str;
                str = SquelchMode + Convert.ToString(A10D_Chinfo[j].int_SquelchMode);//静噪方式
                A10D_GetPara[i++] = str;
                str = AnalogLock + Convert.ToString(A10D_Chinfo[j].int_AnalogLock);//模拟频道信令锁定
                A10D_GetPara[i++] = str;

                // The group-call contact and the receive group list are each stored twice: once as
                // the int index and once as the name string.
                str = TxNameIndex + Convert.ToString(A10D_Chinfo[j].int_TxName);//组呼联系人
                A10D_GetPara[i++] = str;
                str = TxName + A10D_Chinfo[j].str_TxName;//组呼联系人
                A10D_GetPara[i++] = str;

                str = CHRxGroListIndex + Convert.ToString(A10D_Chinfo[j].int_CHRxGroList);//CHRxGroList
                A10D_GetPara[i++] = str;
                str = CHRxGroList + A10D_Chinfo[j].str_CHRxGroListName;//CHRxGroList
                A10D_GetPara[i++] = str;

                str = RxColourCode + Convert.ToString(A10D_Chinfo[j].int_RxColourCode);//接收色码
                A10D_GetPara[i++] = str;
                str = TxColourCode + Convert.ToString(A10D_Chinfo[j].int_TxColourCode);//发射色码
                A10D_GetPara[i++] = str;
                str = DigitalLock + Convert.ToString(A10D_Chinfo[j].int_DigitalLock);//数字频道信令锁定
                A10D_GetPara[i++] = str;

                // The blank lines sit inside the loop, so they follow every channel, the last one
                // included.
                A10D_GetPara[i++] = NONEDATA;//空一行
                A10D_GetPara[i++] = NONEDATA;//空一行
                A10D_GetPara[i++] = NONEDATA;//空一行
            }

            //自定義要件
            str = UDef124 + A10D_CustomDLDPL.str_UDef124;
            // The six custom values close the list, and no NONEDATA lines follow them.
            A10D_GetPara[i++] = str;
            str = UDef125 + A10D_CustomDLDPL.str_UDef125;
            A10D_GetPara[i++] = str;
            str = UDef126 + A10D_CustomDLDPL.str_UDef126;
            A10D_GetPara[i++] = str;
            str = UDef127 + A10D_CustomDLDPL.str_UDef127;
            A10D_GetPara[i++] = str;
            str = UDef128 + A10D_CustomDLDPL.str_UDef128;
            A10D_GetPara[i++] = str;
            str = UDef129 + A10D_CustomDLDPL.str_UDef129;
            A10D_GetPara[i++] = str;

            // DataTotal ends as the number of lines filled. If A10D_GetPara is shorter than the
            // lines generated, an array write throws IndexOutOfRangeException before this point
            // and DataTotal keeps its previous value.
            DataTotal = i;
        }





        /// <summary>
        /// 初始化读取数据信息
        /// </summary>
        private void A10D_Read_DataFile()
        {
            // checkSUM starts at 255, the same seed the XOR loop uses. If that loop is skipped,
            // this seed is the value compared with the stored checksum.
            checkSUM = 255;
            // One empty receive group with fresh contact and member lists is appended first, so
            // A10D_CFRXGRPList gains that entry on both the default path and the file path. Each
            // call adds another.
            A10D_CFRXGRPList.Add(new PublicClass.Rec_GroList());
            A10D_CFRXGRPList[0].str_AvailableContact = new List<string>();
            A10D_CFRXGRPList[0].str_GroupMember = new List<string>();
            //读取数据文件
            string openname = System.Windows.Forms.Application.StartupPath + "\\A10D_DefaultParameters.txt";

            // The file is skipped in favour of defaults when it does not exist or when
            // MainForm.isOpenParaFile is set.
            if (!File.Exists(openname) || MainForm.isOpenParaFile)             //判断数据文件是否存在
            {
                A10D_default_parameters();//打开默认参数
                return;
            }

            StreamReader sr = new StreamReader(openname);//实例化一个对象
            string line = string.Empty;//初始化一个对象，用于保存每行数据。
            // ReadLine returns null at end of file, which ends the loop, and the returned strings
            // do not include the line breaks.
            while ((line = sr.ReadLine()) != null)  //文本全部以行（回车为换行符）为单位
            {
                // Each line goes through Split and is stored at SetIndex, which advances once per
                // line.
                A10D_SetPara[SetIndex++] = Split(line);//压缩数据存入数组
            }
            sr.Close();

            try
            {
                // The last two stored entries are read as the checked byte length and the stored
                // checksum, in that order. A non-numeric value makes int.Parse throw, and a
                // SetIndex below 2 makes the index negative. Either exception lands in the catch
                // below.
                Bytelength = int.Parse(A10D_SetPara[SetIndex - 2]);//最后校验数据长度
                Rd_FileCheckSUM = int.Parse(A10D_SetPara[SetIndex - 1]);//最后校验文件存储校验位
            }
            catch
            {

                // A parse failure shows the warning and falls back to defaults; the entries
                // already read stay in A10D_SetPara.
                System.Windows.Forms.MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                A10D_default_parameters();
                return;
            }

            // FileInfo supplies the file size, which decides whether Bytelength lies inside the
            // file.
            FileInfo fl = new FileInfo(openname);
            byte[] WRInfo = new byte[Bytelength];
            WRInfo = System.IO.File.ReadAllBytes(openname);
            byte[] sum = new byte[1] { Convert.ToByte(255) };
            // The XOR is computed only when Bytelength is strictly less than the file size.
            // Otherwise checkSUM stays 255, and the file passes only if its stored checksum is
            // 255. Bytes at or past Bytelength are never part of the sum.
            if (Bytelength < fl.Length)//数据长度小于文件长度时计算校验
            {
                for (int i = 0; i < Bytelength; i++)//校验数据
                {
                    // This is a running XOR from the 255 seed: bytes 0x01 then 0x02 take the sum
                    // 255 → 254 → 252. Byte order does not change the result.
                    sum[0] ^= WRInfo[i];
                }
                // The computed XOR replaces the seed only on this path.
                checkSUM = sum[0];
            }
            // str_checkSUM holds the decimal text of whichever sum was used, computed or seed.
            str_checkSUM = checkSUM.ToString();

            // A mismatch between the computed and stored sums rejects the whole file with the same
            // warning and loads defaults.
            if (checkSUM != Rd_FileCheckSUM)
            {
                System.Windows.Forms.MessageBox.Show("启动的参数文件可能被修改，打开失败！", Warning, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                A10D_default_parameters();
                return;
            }


            // The line array is applied to the settings only after both the parse and the checksum
            // have succeeded.
            A10D_Set_DefPara(A10D_SetPara);//赋值给配置结构体
        }
    }
}
