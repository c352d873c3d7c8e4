/*
 * Refills the settings form's drop-down lists and a table of label texts from the current language
 * table, language.SetLan_CN_EN, and releases the form's components when it is disposed. Lists
 * whose whole content is words are cleared and rebuilt. Lists that mix one word with other entries
 * only swap that first entry. A9DA_Com_Items_Updata reads only from the language table, so that
 * table must already hold the chosen language when it runs. Running it again with the other
 * language puts each text back at the same list position and the same table slot.
 */
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A9DAForm : Form
    {
        #region A9DA_Functions

        /// <summary>
        /// Rebuilds every text-bearing combo box, then fills A9DA_LanValue_Array, in two passes
        /// that share no state. It uses two patterns. Clear plus AddRange replaces a whole list,
        /// and SelectedIndex is -1 afterwards until something selects again. Remove plus Insert(0,
        /// ...) swaps only the leading entry and leaves the rest alone. Each text's position in its
        /// list is the SelectedIndex it reports, so changing the argument order changes which index
        /// each option carries. The highest literal table index read is 167, so SetLan_CN_EN needs
        /// at least 168 entries or an IndexOutOfRangeException stops the refresh partway.
        /// </summary>
        private void A9DA_Com_Items_Updata()
        {
            LanguageClass language = A9DA_Lan;
            // Remove drops the Chinese literal only if an item equal to it is present, and Insert
            // then puts table entry 7 at position 0. The rest of the list is untouched. With the
            // literal at 0 and N other items, the count goes from N+1 to N and back to N+1, and
            // those items keep positions 1 to N.
            comboBox_SBatModel.Items.Remove("关");
            comboBox_SBatModel.Items.Insert(0, language.SetLan_CN_EN[7]);
            // Four entries here, so SelectedIndex runs 0 to 3: entry 0 at position 0, then entries
            // 1, 2 and 3.
            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[1],
                                                                language.SetLan_CN_EN[2],
                                                                language.SetLan_CN_EN[3]});
            // Same swap as the battery list. Only the leading item is language-dependent, so only
            // it is replaced with table entry 4, and the other items keep their positions after
            // it.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, language.SetLan_CN_EN[4]);
            // Two choices, table entries 5 and 6, at positions 0 and 1. Entry 6 is also the second
            // item of comboBox_VoicePrompt below, so editing that table entry changes both lists.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] {   language.SetLan_CN_EN[5],
                                                                language.SetLan_CN_EN[6]});
            // This list and the next, along with BackLight, KeyLock and VOX further down, are the
            // same pair: entry 7 at position 0 and entry 8 at position 1. Changing either table
            // entry changes all five lists together.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[8]});
            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[8]});
            // Three positions: entry 7 at 0, entry 9 at 1 and entry 10 at 2.
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[9],
                                                                language.SetLan_CN_EN[10]});
            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[8]});
            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[8]});
            // The timeout list and its warning list both swap their leading literal for table
            // entry 7, the same text that opens the two-choice lists above, and keep their
            // remaining entries in place.
            comboBox_TOT.Items.Remove("关");
            comboBox_TOT.Items.Insert(0, language.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, language.SetLan_CN_EN[7]);
            // Entry 7 at position 0 and entry 8 at position 1, the same pair as the earlier
            // two-choice lists.
            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[8]});
            // Pairs entry 7 with entry 6 rather than entry 8, so its second text is the one that
            // also appears in comboBox_MenuLanguage.
            comboBox_VoicePrompt.Items.Clear();
            comboBox_VoicePrompt.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[6]});
            // The three table indexes after entry 7 are the named constants Tree_UserDefPL,
            // Tree_UserDefDPL and PANEL_MAX_NUM, not literals. Whatever values those constants
            // hold decides which texts land at positions 1 to 3, and the same constants also pick
            // slots in A9DA_LanValue_Array below.
            comboBox_ToneModel.Items.Clear();
            comboBox_ToneModel.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[Tree_UserDefPL],
                                                                language.SetLan_CN_EN[Tree_UserDefDPL],
                                                                language.SetLan_CN_EN[PANEL_MAX_NUM]});
            // Three texts, entries 15 to 17, at positions 0 to 2.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] {   language.SetLan_CN_EN[15],
                                                                language.SetLan_CN_EN[16],
                                                                language.SetLan_CN_EN[17]});
            // Two texts, entries 18 and 19, at positions 0 and 1.
            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[] {   language.SetLan_CN_EN[18],
                                                                language.SetLan_CN_EN[19]});
            // The ten key-function lists from here to comboBox_LPC are built from one identical
            // sequence of 19 table reads, giving positions 0 to 18. Entry 0 comes first, then 20
            // and 21, then the three named-constant indexes HomeKey_Index, SetKey1_Index and
            // SetKey2_Index, then 25 to 30, then 34 to 40. Entries 31 to 33 are not read. For
            // example, entry 34 lands at position 12: six items come before 25 to 30, those six
            // take positions 6 to 11, and 34 follows them. Entry 40 ends at position 18. All ten
            // lists share this order, so an edit to one copy has to go into every copy to keep
            // their indexes matching.
            comboBox_SPSB1.Items.Clear();
            comboBox_SPSB1.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1, so each function sits at the same position
            // here.
            comboBox_SPSB2.Items.Clear();
            comboBox_SPSB2.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1.
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1.
            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1, the last of the five lists prefixed SP.
            comboBox_SPC.Items.Clear();
            comboBox_SPC.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // The five lists prefixed LP repeat the same 19-item sequence as the SP lists, so both
            // groups agree on every position.
            comboBox_LPSB1.Items.Clear();
            comboBox_LPSB1.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1.
            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1.
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1.
            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Same 19-item sequence as comboBox_SPSB1, the last key-function list.
            comboBox_LPC.Items.Clear();
            comboBox_LPC.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[20],
                                                                language.SetLan_CN_EN[21],
                                                                language.SetLan_CN_EN[HomeKey_Index], 
                                                                language.SetLan_CN_EN[SetKey1_Index],
                                                                language.SetLan_CN_EN[SetKey2_Index],
                                                                language.SetLan_CN_EN[25], 
                                                                language.SetLan_CN_EN[26], 
                                                                language.SetLan_CN_EN[27], 
                                                                language.SetLan_CN_EN[28], 
                                                                language.SetLan_CN_EN[29], 
                                                                language.SetLan_CN_EN[30], 
                                                                language.SetLan_CN_EN[34], 
                                                                language.SetLan_CN_EN[35], 
                                                                language.SetLan_CN_EN[36], 
                                                                language.SetLan_CN_EN[37], 
                                                                language.SetLan_CN_EN[38], 
                                                                language.SetLan_CN_EN[39], 
                                                                language.SetLan_CN_EN[40]});
            // Two texts, entries 52 and 53, at positions 0 and 1.
            comboBox_StunType.Items.Clear();
            comboBox_StunType.Items.AddRange(new object[] {   language.SetLan_CN_EN[52],
                                                                language.SetLan_CN_EN[53]});
            // Like the other partial swaps, this removes a Chinese literal if present and inserts
            // table entry 0 at position 0, leaving the remaining items where they were.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, language.SetLan_CN_EN[0]);
            // Entries 54 and 55 at positions 0 and 1.
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] {   language.SetLan_CN_EN[54],
                                                                language.SetLan_CN_EN[55]});
            // Entry 60 at position 0 and entry 44 at position 1. Entry 44 is also copied into slot
            // 7 of A9DA_LanValue_Array below.
            comboBox_CHType.Items.Clear();
            comboBox_CHType.Items.AddRange(new object[] {   language.SetLan_CN_EN[60],
                                                                language.SetLan_CN_EN[44]});
            // Entries 61 and 62 at positions 0 and 1.
            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] {   language.SetLan_CN_EN[61],
                                                                language.SetLan_CN_EN[62]});
            // The receive and transmit tone lists both swap their leading literal for table entry
            // 0 and keep every other entry at its existing position.
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, language.SetLan_CN_EN[0]);
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, language.SetLan_CN_EN[0]);
            // Entries 64 and 65 at positions 0 and 1.
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] {   language.SetLan_CN_EN[64],
                                                                language.SetLan_CN_EN[65]});
            // Entry 0 at position 0 and entry 66 at position 1.
            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] {   language.SetLan_CN_EN[0],
                                                                language.SetLan_CN_EN[66]});
            // Swaps only the leading literal for table entry 67. The same entry is the second item
            // of both lock lists below.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, language.SetLan_CN_EN[67]);
            // Four texts: entry 7 at 0, then 67, 68 and 69 at positions 1 to 3.
            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[67],
                                                                language.SetLan_CN_EN[68],
                                                                language.SetLan_CN_EN[69]});
            // The receive and transmit colour-code lists both swap their leading literal for table
            // entry 70. Their other entries stay in place.
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, language.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, language.SetLan_CN_EN[70]);
            // Shares its first two texts with comboBox_AnaLock, entries 7 and 67 at positions 0
            // and 1. Position 2 is entry 71, where the other list has entry 68, so index 2 names
            // different texts in the two lock lists.
            comboBox_DigLock.Items.Clear();
            comboBox_DigLock.Items.AddRange(new object[] {   language.SetLan_CN_EN[7],
                                                                language.SetLan_CN_EN[67],
                                                                language.SetLan_CN_EN[71]});

            //LanguageChange List
            A9DA_LanValue_Array[0] = language.SetLan_CN_EN[0];
            // Slots 0 to 67 of A9DA_LanValue_Array are written, so the array needs at least 68
            // elements. The writes run in order, so if two index expressions name the same slot,
            // the later one wins. Slot 1 reads the table at A9DA_PowOnContent_MAXBYTE, and the
            // same constant is used again as a slot index further down.
            A9DA_LanValue_Array[1] = language.SetLan_CN_EN[A9DA_PowOnContent_MAXBYTE];
            A9DA_LanValue_Array[2] = language.SetLan_CN_EN[72];
            A9DA_LanValue_Array[3] = language.SetLan_CN_EN[73];
            A9DA_LanValue_Array[4] = language.SetLan_CN_EN[74];
            A9DA_LanValue_Array[5] = language.SetLan_CN_EN[75];
            A9DA_LanValue_Array[6] = language.SetLan_CN_EN[76];
            A9DA_LanValue_Array[7] = language.SetLan_CN_EN[44];
            A9DA_LanValue_Array[8] = language.SetLan_CN_EN[45];
            A9DA_LanValue_Array[9] = language.SetLan_CN_EN[46];
            // These slot indexes are the named constants Tree_ChannelInfo, Tree_UserDefPL,
            // Tree_UserDefDPL and PANEL_MAX_NUM. Their values, not anything here, decide which
            // slots receive entries 47 to 50. Changing one of those constants elsewhere moves the
            // text to a different slot.
            A9DA_LanValue_Array[Tree_ChannelInfo] = language.SetLan_CN_EN[47];
            A9DA_LanValue_Array[Tree_UserDefPL] = language.SetLan_CN_EN[48];
            A9DA_LanValue_Array[Tree_UserDefDPL] = language.SetLan_CN_EN[49];
            A9DA_LanValue_Array[PANEL_MAX_NUM] = language.SetLan_CN_EN[50];
            // A9DA_PowOnContent_MAXBYTE is used here as a slot index, while at slot 1 it is used
            // as a table index. One change to that constant therefore shifts both the text stored
            // in slot 1 and the slot that receives entry 51.
            A9DA_LanValue_Array[A9DA_PowOnContent_MAXBYTE] = language.SetLan_CN_EN[51];
            // Slots 15 to 18 take entries 56 to 59 in step, and slots 19 to 21 then jump to
            // entries 77 to 79.
            A9DA_LanValue_Array[15] = language.SetLan_CN_EN[56];
            A9DA_LanValue_Array[16] = language.SetLan_CN_EN[57];
            A9DA_LanValue_Array[17] = language.SetLan_CN_EN[58];
            A9DA_LanValue_Array[18] = language.SetLan_CN_EN[59];
            A9DA_LanValue_Array[19] = language.SetLan_CN_EN[77];
            A9DA_LanValue_Array[20] = language.SetLan_CN_EN[78];
            A9DA_LanValue_Array[21] = language.SetLan_CN_EN[79];
            // The key-index constants also act as slot indexes here. They choose which slots
            // receive entries 80 to 82, just as they chose which texts appear in the key-function
            // lists above.
            A9DA_LanValue_Array[HomeKey_Index] = language.SetLan_CN_EN[80];
            A9DA_LanValue_Array[SetKey1_Index] = language.SetLan_CN_EN[81];
            A9DA_LanValue_Array[SetKey2_Index] = language.SetLan_CN_EN[82];
            A9DA_LanValue_Array[25] = language.SetLan_CN_EN[83];
            // Slot 26 breaks the run and takes entry 63. Slot 27 then jumps to entry 122.
            A9DA_LanValue_Array[26] = language.SetLan_CN_EN[63];
            A9DA_LanValue_Array[27] = language.SetLan_CN_EN[122];
            A9DA_LanValue_Array[28] = language.SetLan_CN_EN[123];
            // Slots 29 to 32 and slot 34 read the table through the named constants
            // A9DA_CUSTOM_CTCSS_124 to _127 and _129, so their source entries follow those
            // constants' values. Slot 33 in between reads literal entry 128.
            A9DA_LanValue_Array[29] = language.SetLan_CN_EN[A9DA_CUSTOM_CTCSS_124];
            A9DA_LanValue_Array[30] = language.SetLan_CN_EN[A9DA_CUSTOM_CTCSS_125];
            A9DA_LanValue_Array[31] = language.SetLan_CN_EN[A9DA_CUSTOM_CTCSS_126];
            // The slot index here is A9DA_MAX_CH_NUM, not a literal, so the slot that receives
            // this text depends on that constant's value.
            A9DA_LanValue_Array[A9DA_MAX_CH_NUM] = language.SetLan_CN_EN[A9DA_CUSTOM_CTCSS_127];
            A9DA_LanValue_Array[33] = language.SetLan_CN_EN[128];
            A9DA_LanValue_Array[34] = language.SetLan_CN_EN[A9DA_CUSTOM_CTCSS_129];
            A9DA_LanValue_Array[35] = language.SetLan_CN_EN[130];
            A9DA_LanValue_Array[36] = language.SetLan_CN_EN[131];
            A9DA_LanValue_Array[37] = language.SetLan_CN_EN[132];
            A9DA_LanValue_Array[38] = language.SetLan_CN_EN[133];
            A9DA_LanValue_Array[39] = language.SetLan_CN_EN[134];
            A9DA_LanValue_Array[40] = language.SetLan_CN_EN[135];
            A9DA_LanValue_Array[41] = language.SetLan_CN_EN[136];
            A9DA_LanValue_Array[42] = language.SetLan_CN_EN[137];
            A9DA_LanValue_Array[43] = language.SetLan_CN_EN[138];
            A9DA_LanValue_Array[44] = language.SetLan_CN_EN[139];

            // Slots 45 to 64 map to entries 140 to 159 in step, each slot reading the entry 95
            // higher; for example, slot 50 reads entry 145.
            A9DA_LanValue_Array[45] = language.SetLan_CN_EN[140];
            A9DA_LanValue_Array[46] = language.SetLan_CN_EN[141];
            A9DA_LanValue_Array[47] = language.SetLan_CN_EN[142];
            A9DA_LanValue_Array[48] = language.SetLan_CN_EN[143];
            A9DA_LanValue_Array[49] = language.SetLan_CN_EN[144];
            A9DA_LanValue_Array[50] = language.SetLan_CN_EN[145];
            A9DA_LanValue_Array[51] = language.SetLan_CN_EN[146];
            A9DA_LanValue_Array[52] = language.SetLan_CN_EN[147];
            A9DA_LanValue_Array[53] = language.SetLan_CN_EN[148];
            A9DA_LanValue_Array[54] = language.SetLan_CN_EN[149];
            A9DA_LanValue_Array[55] = language.SetLan_CN_EN[150];
            A9DA_LanValue_Array[56] = language.SetLan_CN_EN[151];
            A9DA_LanValue_Array[57] = language.SetLan_CN_EN[152];
            A9DA_LanValue_Array[58] = language.SetLan_CN_EN[153];
            A9DA_LanValue_Array[59] = language.SetLan_CN_EN[154];
            A9DA_LanValue_Array[60] = language.SetLan_CN_EN[155];
            A9DA_LanValue_Array[61] = language.SetLan_CN_EN[156];
            A9DA_LanValue_Array[62] = language.SetLan_CN_EN[157];
            A9DA_LanValue_Array[63] = language.SetLan_CN_EN[158];
            A9DA_LanValue_Array[64] = language.SetLan_CN_EN[159];
            // Slot 65 breaks the run with entry 116. Slots 66 and 67 then take entries 166 and
            // 167, and entry 167 is the highest table index this method reads.
            A9DA_LanValue_Array[65] = language.SetLan_CN_EN[116];
            A9DA_LanValue_Array[66] = language.SetLan_CN_EN[166];
            A9DA_LanValue_Array[67] = language.SetLan_CN_EN[167];
        }
        #endregion

        /// <summary>
        /// Releases the form's resources. When disposing is true, the call came through Dispose()
        /// and the components container is released with it. When it is false, only base.Dispose
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null, and the check avoids a NullReferenceException in that case.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component it holds.
                components.Dispose();
            }
            // Called in both cases and called last, so the base Form still releases its own
            // controls and handle after the container.
            base.Dispose(disposing);
        }

    }
}
