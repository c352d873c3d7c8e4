/*
 * Keeps the programmable-key settings and the channel list the key screen offers. Entry 0 of
 * int_AvailChannel_NO is the "none" value and the channel numbers follow in ascending order. When
 * a channel's receive frequency changes, updata_programkey adds or removes that channel number and
 * resets any home or set key that pointed at a removed channel to "none". It then recomputes the
 * three combo indexes. A copy made with the copy constructor shares its lists with the source and
 * passes each channel change on to the source too.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PublicClass
{
    /// <summary>
    /// 可编程按键
    /// int_AvailChannel_NO 的第一项表示"无"(255 或 0), 其后是可用信道号(从1开始).
    /// </summary>
    public class ProgramKey
    {
        public List<int> int_AvailChannel_NO = new List<int>();     //主信道/设置键的信道下拉项
        public List<string> CallTable_Contact = new List<string>(); //一键呼叫的呼叫表(联系人名称)
        public List<string> SMS_Content = new List<string>();       //一键呼叫的短信内容

        public int int_LongKeyTime = 0;     //长按时间

        /// <summary>
        /// The default 255 equals a "none" entry of 255, and UpdataChannel also falls back to 255
        /// when the list is empty.
        /// </summary>
        public int int_HomeKey = 255;       //主信道
        public int int_SetKey1 = 255;       //设置键1 信道
        public int int_SetKey2 = 255;       //设置键2 信道
        public int ComHomeKey_Index = 0;    //int_HomeKey 在 int_AvailChannel_NO 中的索引
        public int ComSetKey1_Index = 0;    //int_SetKey1 在 int_AvailChannel_NO 中的索引
        public int ComSetKey2_Index = 0;    //int_SetKey2 在 int_AvailChannel_NO 中的索引

        //短按功能
        public int int_SP_SB1 = 0;
        public int int_SP_SB2 = 0;
        public int int_SP_A = 0;
        public int int_SP_B = 0;
        public int int_SP_C = 0;

        //长按功能
        public int int_LP_SB1 = 0;
        public int int_LP_SB2 = 0;
        public int int_LP_A = 0;
        public int int_LP_B = 0;
        public int int_LP_C = 0;

        /// <summary>
        /// Stays null for objects built with the parameterless constructor, so updata_programkey
        /// then changes only this object.
        /// </summary>
        private ProgramKey programKey = null;   //复制来源, updata_programkey 同时更新它

        public ProgramKey()
        {
        }

        /// <summary>
        /// 复制 programKey 的设置. 列表不复制, 与 programKey 共用;
        /// updata_programkey 也会更新 programKey 本身.
        /// </summary>
        public ProgramKey(ProgramKey programKey)
        {
            this.programKey = programKey;

            // Only the list references are copied. An insert or removal made through the copy is
            // seen by the source at once, and the reverse also holds.
            int_AvailChannel_NO = programKey.int_AvailChannel_NO;
            CallTable_Contact = programKey.CallTable_Contact;
            SMS_Content = programKey.SMS_Content;

            // The scalar settings are copied by value, so later edits to them on the copy do not
            // reach programKey. Only UpdataChannel writes to both objects.
            int_LongKeyTime = programKey.int_LongKeyTime;
            int_HomeKey = programKey.int_HomeKey;
            int_SetKey1 = programKey.int_SetKey1;
            int_SetKey2 = programKey.int_SetKey2;
            ComHomeKey_Index = programKey.ComHomeKey_Index;
            ComSetKey1_Index = programKey.ComSetKey1_Index;
            ComSetKey2_Index = programKey.ComSetKey2_Index;

            int_SP_SB1 = programKey.int_SP_SB1;
            int_SP_SB2 = programKey.int_SP_SB2;
            int_SP_A = programKey.int_SP_A;
            int_SP_B = programKey.int_SP_B;
            int_SP_C = programKey.int_SP_C;

            int_LP_SB1 = programKey.int_LP_SB1;
            int_LP_SB2 = programKey.int_LP_SB2;
            int_LP_A = programKey.int_LP_A;
            int_LP_B = programKey.int_LP_B;
            int_LP_C = programKey.int_LP_C;
        }

        /// <summary>
        /// 信道 chIndex(从0开始) 变为可用或不可用时, 更新信道下拉项以及主信道和设置键的信道.
        /// chText 为信道的接收频率: 空或 0 ("0.000000") 时表示信道不可用, 否则表示信道可用.
        /// </summary>
        public void updata_programkey(int chIndex, string chText)
        {
            // The list stores channel numbers from 1, so chIndex 4 is stored as channel 5.
            int ch_NO = chIndex + 1;
            bool available = ChannelAvailable(chText);

            UpdataChannel(ch_NO, available);
            if (programKey != null)
            {
                // The source shares the list, so the copy's insert is already there when the
                // source runs and IndexOf stops a second insert. A removal has likewise already
                // happened. The source still needs this call so that its own key fields and combo
                // indexes follow the change.
                programKey.UpdataChannel(ch_NO, available);
            }
        }

        private void UpdataChannel(int ch_NO, bool available)
        {
            if (available)
            {
                //按顺序插入到第一项("无")之后
                if (int_AvailChannel_NO.Count > 0 && int_AvailChannel_NO.IndexOf(ch_NO, 1) < 0)
                {
                    int index = 1;
                    while (index < int_AvailChannel_NO.Count && int_AvailChannel_NO[index] < ch_NO)
                    {
                        index++;
                    }
                    int_AvailChannel_NO.Insert(index, ch_NO);
                }
            }
            else
            {
                // The loop walks backwards so that RemoveAt does not shift items it has not yet
                // checked. It stops before index 0, so the "none" entry stays even if it equals
                // ch_NO.
                for (int i = int_AvailChannel_NO.Count - 1; i >= 1; i--)
                {
                    if (int_AvailChannel_NO[i] == ch_NO)
                    {
                        int_AvailChannel_NO.RemoveAt(i);
                    }
                }

                //指向此信道的按键改为"无"
                int none = (int_AvailChannel_NO.Count > 0) ? int_AvailChannel_NO[0] : 255;
                if (int_HomeKey == ch_NO)
                {
                    int_HomeKey = none;
                }
                if (int_SetKey1 == ch_NO)
                {
                    int_SetKey1 = none;
                }
                if (int_SetKey2 == ch_NO)
                {
                    int_SetKey2 = none;
                }
            }

            //列表变化后重新找下拉框索引
            ComHomeKey_Index = Math.Max(int_AvailChannel_NO.IndexOf(int_HomeKey), 0);
            ComSetKey1_Index = Math.Max(int_AvailChannel_NO.IndexOf(int_SetKey1), 0);
            ComSetKey2_Index = Math.Max(int_AvailChannel_NO.IndexOf(int_SetKey2), 0);
        }

        /// <summary>
        /// 信道的接收频率: 空或 0 表示信道不可用
        /// </summary>
        internal static bool ChannelAvailable(string chText)
        {
            double value;
            // A null or blank frequency means the channel is unused.
            if (chText == null || chText.Trim() == "")
            {
                return false;
            }
            // Only text that parses to exactly zero counts as unavailable, such as "0" or
            // "0.000000". "440.00000" parses to a non-zero value, and text that does not parse at
            // all also counts as available.
            return !double.TryParse(chText.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) || value != 0;
        }
    }
}
