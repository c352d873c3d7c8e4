/*
 * Holds one scan list's settings and the four channel lists its screen shows. updata_scanlist runs
 * when a channel's receive frequency changes. An object built with the list-taking constructor
 * applies the change to every scan list in that list; any other object applies it only to itself.
 * A channel that becomes available joins the available list and, in order, the specified-channel
 * dropdown. An unavailable channel leaves all four lists, and any priority, specified or auto-scan
 * setting that pointed at it falls back to entry 0. The combo indexes are then looked up again.
 */
using System;
using System.Collections.Generic;

namespace PublicClass
{
    /// <summary>
    /// 扫描表
    /// 信道号从1开始; 成员列表中的0表示"选定信道";
    /// 优先信道和指定信道列表的第一项表示"无"(255 或 0); 自动扫入信道也从指定信道列表中选.
    /// </summary>
    public class ScanList
    {
        public List<int> int_AvailableCH_List = new List<int>();    //可用信道(不在成员列表中的信道)
        public List<int> int_CHMember_List = new List<int>();       //成员信道
        /// <summary>
        /// Entry 0 holds "none", so only positions from 1 onward are channels. Nothing in this
        /// class adds to this list when a channel becomes available.
        /// </summary>
        public List<int> int_PriorityCH_List = new List<int>();     //优先信道下拉项: "无" + 成员信道
        public List<int> int_SpecifiedCH_List = new List<int>();    //指定信道下拉项: "无" + 可用信道

        public int int_ScanMode = 0;            //扫描方式
        public int int_TxDesigCH = 0;           //发射指定信道方式
        public int int_PriorityCH = 255;        //优先信道
        public int int_SpecifiedCH = 255;       //指定信道
        public int int_StayTime = 0;            //停留时间
        public int int_PriorityScanTime = 0;    //优先扫描时间
        public int int_ResumeDelayTime = 0;     //恢复延时
        public int ComPriorityCH_Index = 0;     //优先信道在 int_PriorityCH_List 中的索引
        public int ComSpecifiedCH_Index = 0;    //指定信道在 int_SpecifiedCH_List 中的索引
        public int int_AutoScancheck = 0;       //自动扫入信道: 1 = 开
        public int int_AutoScanCH = 0;          //自动扫入信道
        public int ComAutoScanCH_Index = 0;     //自动扫入信道在 int_SpecifiedCH_List 中的索引

        private List<ScanList> scanLists = null;    //updata_scanlist 要更新的扫描表

        public ScanList()
        {
        }

        /// <summary>
        /// 用来更新一组扫描表: 不复制, updata_scanlist 直接修改 scanLists 中的各个扫描表
        /// </summary>
        public ScanList(List<ScanList> scanLists)
        {
            // The caller's list is kept by reference, so scan lists added to it later are also
            // updated.
            this.scanLists = scanLists;
        }

        /// <summary>
        /// 信道 chIndex(从0开始) 变为可用或不可用时, 更新扫描表中与信道有关的设置.
        /// chText 为信道的接收频率: 空或 0 ("0.000000") 时表示信道不可用, 否则表示信道可用.
        /// </summary>
        public void updata_scanlist(int chIndex, string chText)
        {
            int ch_NO = chIndex + 1;
            bool available = ProgramKey.ChannelAvailable(chText);

            if (scanLists == null)
            {
                UpdataChannel(ch_NO, available);
                return;
            }

            // This object changes only if it is itself an element of scanLists.
            for (int i = 0; i < scanLists.Count; i++)
            {
                scanLists[i].UpdataChannel(ch_NO, available);
            }
        }

        private void UpdataChannel(int ch_NO, bool available)
        {
            if (available)
            {
                //新的可用信道: 加入可用信道列表和指定信道下拉项
                if (!int_AvailableCH_List.Contains(ch_NO) && !int_CHMember_List.Contains(ch_NO))
                {
                    int_AvailableCH_List.Add(ch_NO);
                    int_AvailableCH_List.Sort();
                }
                InsertChannel(int_SpecifiedCH_List, ch_NO);
            }
            else
            {
                //不可用的信道: 从所有列表中移除, 指向它的设置改为"无"
                int_AvailableCH_List.RemoveAll(delegate(int ch) { return ch == ch_NO; });
                int_CHMember_List.RemoveAll(delegate(int ch) { return ch == ch_NO; });
                RemoveChannel(int_PriorityCH_List, ch_NO);
                RemoveChannel(int_SpecifiedCH_List, ch_NO);

                if (int_PriorityCH == ch_NO)
                {
                    // The fallback is entry 0 of the dropdown, or 255 when the list is empty. The
                    // index is reset here because the recompute below is skipped for an empty
                    // list.
                    int_PriorityCH = (int_PriorityCH_List.Count > 0) ? int_PriorityCH_List[0] : 255;
                    ComPriorityCH_Index = 0;
                }
                if (int_SpecifiedCH == ch_NO)
                {
                    int_SpecifiedCH = (int_SpecifiedCH_List.Count > 0) ? int_SpecifiedCH_List[0] : 255;
                    ComSpecifiedCH_Index = 0;
                }
                if (int_AutoScanCH == ch_NO)
                {
                    // The auto-scan channel is picked from the specified-channel list, but its
                    // empty-list fallback is 0, not 255.
                    int_AutoScanCH = (int_SpecifiedCH_List.Count > 0) ? int_SpecifiedCH_List[0] : 0;
                    ComAutoScanCH_Index = 0;
                }
            }

            //列表变化后重新找下拉框索引
            if (int_PriorityCH_List.Count > 0)
            {
                ComPriorityCH_Index = Math.Max(int_PriorityCH_List.IndexOf(int_PriorityCH), 0);
            }
            if (int_SpecifiedCH_List.Count > 0)
            {
                ComSpecifiedCH_Index = Math.Max(int_SpecifiedCH_List.IndexOf(int_SpecifiedCH), 0);
                ComAutoScanCH_Index = Math.Max(int_SpecifiedCH_List.IndexOf(int_AutoScanCH), 0);
            }
        }

        //按顺序插入到第一项("无")之后
        private static void InsertChannel(List<int> list, int ch_NO)
        {
            // An empty list is skipped because there is no "none" entry yet to insert after. A
            // channel already present from position 1 onward is skipped too, which prevents
            // duplicates.
            if (list.Count == 0 || list.IndexOf(ch_NO, 1) >= 0)
            {
                return;
            }

            int index = 1;
            while (index < list.Count && list[index] < ch_NO)
            {
                index++;
            }
            list.Insert(index, ch_NO);
        }

        //移除第一项("无")之后的信道
        private static void RemoveChannel(List<int> list, int ch_NO)
        {
            // The loop walks backwards so that removals do not skip items, and it never touches
            // entry 0.
            for (int i = list.Count - 1; i >= 1; i--)
            {
                if (list[i] == ch_NO)
                {
                    list.RemoveAt(i);
                }
            }
        }
    }
}
