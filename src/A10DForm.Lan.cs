/*
 * Relabels the option lists of a Windows Forms configuration form from a language table, and
 * records in a second array which table strings stand for which stored options. One method reads
 * every label from the SetLan_CN_EN table of the A10D_Lan object. Most lists are rebuilt wholesale
 * with Clear and AddRange. Others keep their existing items and only have one leading entry,
 * matched by its literal Chinese text, swapped for the table's string. The method then fills
 * A10D_LanValue_Array slot by slot with further table strings. Dispose releases the designer's
 * component container on an explicit dispose, then hands off to the base form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A10DForm : Form
    {
        #region 语言配置

        /// <summary>
        /// 语言选项
        /// </summary>
        private void A10D_Com_Items_Updata()
        {
            // Every label comes from the one language object in A10D_Lan, read once into a local,
            // so all lists and the value array are filled from the same table. Labels are picked
            // by fixed index, which makes the table's order a contract: moving an entry changes
            // the text of every list that names that index. The highest literal index read is 167,
            // so the table needs at least 168 entries, plus whatever the named constants used
            // below require.
            LanguageClass languageSource = A10D_Lan;
            //基本
            comboBox_SBatModel.Items.Remove("关");
            // The Remove on the line above drops the item only if the list holds exactly that
            // string, compared by value. The Insert runs either way, so position 0 always ends up
            // holding table entry 7. When the literal is absent, nothing is removed and the list
            // grows by one, pushing every existing item down a place.
            comboBox_SBatModel.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            // Clear followed by AddRange rebuilds the list from scratch, so only the four entries
            // below remain and any current selection is lost. Positions 0 to 3 map straight onto
            // table entries 0 to 3.
            comboBox_ReverseBurst.Items.Clear();
            comboBox_ReverseBurst.Items.AddRange(new object[]{//反转脉冲
                                                     languageSource.SetLan_CN_EN[0],
                                                     languageSource.SetLan_CN_EN[1],
                                                     languageSource.SetLan_CN_EN[2],
                                                     languageSource.SetLan_CN_EN[3]});
            // This is the same partial swap as for comboBox_SBatModel. Only the leading "无限制" item
            // is replaced, by table entry 4. Whatever other items the list already holds stay in
            // place.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, languageSource.SetLan_CN_EN[4]);
            // The language list gets entries 5 and 6. Entry 6 is reused further down as the second
            // choice of comboBox_VoicePrompt.
            comboBox_MenuLanguage.Items.Clear();
            comboBox_MenuLanguage.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[5],
                                                    languageSource.SetLan_CN_EN[6]});
            
            // Entries 7 and 8 form a two-choice pair shared by five lists here: this one,
            // comboBox_Interfer, comboBox_BackLight, comboBox_KeyLock and comboBox_VOX. Editing
            // either table entry relabels all five at once.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] {//ESC报警
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            // This takes the identical 7 and 8 pair, so positions 0 and 1 carry the same table
            // strings as in comboBox_ESCAlert.
            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] {//抗干扰
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});


            // There are three choices: entry 7 first, then entries 9 and 10. Entry 8 is skipped,
            // so position 1 of this list is table entry 9, not 8, and position 2 is entry 10.
            comboBox_OnDisplay.Items.Clear();
            comboBox_OnDisplay.Items.AddRange(new object[] {//开机显示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[9],
                                                    languageSource.SetLan_CN_EN[10]});

            //显示
            comboBox_BackLight.Items.Clear();
            // The display group reuses the entry 7 and 8 pair for comboBox_BackLight and, just
            // below, comboBox_KeyLock.
            comboBox_BackLight.Items.AddRange(new object[] {//背光
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] {//按键锁定
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //audio
            comboBox_TOT.Items.Remove("关");
            // comboBox_TOT here and comboBox_TOTWarning next both get the partial swap. A leading
            // "关" item gives way to entry 7, the same entry that opens most of the rebuilt two-
            // and three-choice lists in this method.
            comboBox_TOT.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            // comboBox_VOX is rebuilt with the entry 7 and 8 pair, like comboBox_ESCAlert.
            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] {//VOX
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //public
            comboBox_VoicePrompt.Items.Clear();
            // This pairs entry 7 with entry 6 rather than 8, so its second label is the same
            // string as the second choice of comboBox_MenuLanguage.
            comboBox_VoicePrompt.Items.AddRange(new object[] {//语音提示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[6]});
            comboBox_ToneModel.Items.Clear();
            // Three of the four label indices are named constants rather than literals, so the
            // text shown follows whatever values those constants hold. Tree_UserDefPL,
            // Tree_UserDefDPL and PANEL_MAX_NUM also serve as slots of A10D_LanValue_Array further
            // down, where they receive table entries 48, 49 and 50. The slot number and the label
            // index coincide, but the stored strings differ.
            comboBox_ToneModel.Items.AddRange(new object[] {//铃音模式
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefPL],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefDPL],
                                                    languageSource.SetLan_CN_EN[PANEL_MAX_NUM]});
            // Entries 15, 16 and 17 become positions 0, 1 and 2 in that order.
            comboBox_TxDesCH.Items.Clear();
            comboBox_TxDesCH.Items.AddRange(new object[] {//发射目的信道
                                                    languageSource.SetLan_CN_EN[15],
                                                    languageSource.SetLan_CN_EN[16],
                                                    languageSource.SetLan_CN_EN[17]});
            // There are two choices, entries 18 and 19. Position 0 is entry 18 and position 1 is
            // entry 19.
            comboBox_ScanModel.Items.Clear();
            comboBox_ScanModel.Items.AddRange(new object[] {//扫描模式
                                                    languageSource.SetLan_CN_EN[18],
                                                    languageSource.SetLan_CN_EN[19]});
            //sbutton1
            comboBox_SPSB1.Items.Clear();
            // All ten key-function lists, comboBox_SPSB1 through comboBox_LPC, receive the same
            // twenty entries in the same order: 0, 20 through 30, 32, 33, and 35 through 40.
            // Entries 31 and 34 are skipped, so list position and table index drift apart.
            // Position 1 is entry 20, position 11 is entry 30, position 12 is entry 32, position
            // 14 is entry 35 and position 19 is entry 40.
            comboBox_SPSB1.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbutton2
            comboBox_SPSB2.Items.Clear();
            // This is an exact copy of comboBox_SPSB1's entry set. Any change to the set has to be
            // made in all ten copies to keep the positions of the key lists aligned.
            comboBox_SPSB2.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbuttonAB
            comboBox_SPA.Items.Clear();
            comboBox_SPA.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbuttonB
            comboBox_SPB.Items.Clear();
            comboBox_SPB.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //sbuttonC
            comboBox_SPC.Items.Clear();
            // Like every other key list, this one ends at position 19 with entry 40. A stored
            // position of 20 or more has no label in any of them.
            comboBox_SPC.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbutton1
            comboBox_LPSB1.Items.Clear();
            // comboBox_LPSB1 starts a second group of five lists. They are filled with exactly the
            // same twenty entries as the first five, so a position means the same string in either
            // group.
            comboBox_LPSB1.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbutton2
            comboBox_LPSB2.Items.Clear();
            comboBox_LPSB2.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbuttonAB
            comboBox_LPA.Items.Clear();
            comboBox_LPA.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbuttonB
            comboBox_LPB.Items.Clear();
            comboBox_LPB.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //lsbuttonC
            comboBox_LPC.Items.Clear();
            // This is the last of the ten key lists. After it, the mapping where position 12 is
            // entry 32 and position 14 is entry 35 holds for every one of them.
            comboBox_LPC.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[20],
                                                    languageSource.SetLan_CN_EN[21],
                                                    languageSource.SetLan_CN_EN[22],
                                                    languageSource.SetLan_CN_EN[23],
                                                    languageSource.SetLan_CN_EN[24],
                                                    languageSource.SetLan_CN_EN[25],
                                                    languageSource.SetLan_CN_EN[26],
                                                    languageSource.SetLan_CN_EN[27],
                                                    languageSource.SetLan_CN_EN[28],
                                                    languageSource.SetLan_CN_EN[29],
                                                    languageSource.SetLan_CN_EN[30],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40]});
            //signaling
            comboBox_StunType.Items.Clear();
            // There are two choices, entries 52 and 53, at positions 0 and 1.
            comboBox_StunType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[52],
                                                    languageSource.SetLan_CN_EN[53]});
            // A leading "无" item gives way to entry 0, the same entry that opens
            // comboBox_ReverseBurst, comboBox_PTTID and every key list. The list's other existing
            // items are kept.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            // There are two choices, entries 54 and 55.
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[54],
                                                    languageSource.SetLan_CN_EN[55]});

            //channel
            comboBox_CHType.Items.Clear();
            // The second choice is entry 44, which is also stored in A10D_LanValue_Array slot 7
            // below. One table string therefore serves both as this label and as a mapped value.
            comboBox_CHType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[60],
                                                    languageSource.SetLan_CN_EN[44]});
            // There are two choices, entries 61 and 62, at positions 0 and 1.
            comboBox_TxPW.Items.Clear();
            comboBox_TxPW.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[61],
                                                    languageSource.SetLan_CN_EN[62]});
            // comboBox_RxPL and comboBox_TxPL both get the partial swap of a leading "无" for entry
            // 0. All the tone items already after position 0 are left untouched.
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            // The first label's index is the constant A10D_MAX_CH_NUM, which also appears as a
            // slot index of A10D_LanValue_Array below. The second label is the literal entry 65.
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[A10D_MAX_CH_NUM],
                                                    languageSource.SetLan_CN_EN[65]});
            // There are two choices: entry 0, shared with many lists here, and entry 66.
            comboBox_PTTID.Items.Clear();
            comboBox_PTTID.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[66]});
            // A leading "载波" item is swapped for entry 67, the same string that forms the second
            // choice of comboBox_AnaLock and comboBox_DigLock.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, languageSource.SetLan_CN_EN[67]);

            // There are four choices: entries 7, 67, 68 and 69. comboBox_DigLock below shares the
            // first two but ends with entry 71 instead of 68 and 69.
            comboBox_AnaLock.Items.Clear();
            comboBox_AnaLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[68],
                                                    languageSource.SetLan_CN_EN[69]});

            // comboBox_RxColourCode and comboBox_TxColourCode both swap a leading "自动" for entry
            // 70. Their numeric items after position 0 stay as they are.
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            
            //lock
            comboBox_DigLock.Items.Clear();
            // There are three choices: entries 7, 67 and 71. Position 2 here is entry 71, while
            // position 2 of comboBox_AnaLock is entry 68.
            comboBox_DigLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[71]});

            //声明Other的下拉列表中存储的字符串在语言列表中的对应位置 汉语
            A10D_LanValue_Array[0] = languageSource.SetLan_CN_EN[0];      // 反转脉冲 单音 汉语 索引
            // Slot 1 takes its table index from the constant A10D_PowOnContent_MAXBYTE. That same
            // constant is used again further down as a slot index, where it receives entry 51.
            // Slots 2 to 6 then follow a fixed offset, slot n getting entry n plus 70; for
            // example, slot 2 gets entry 72 and slot 6 gets entry 76.
            A10D_LanValue_Array[1] = languageSource.SetLan_CN_EN[A10D_PowOnContent_MAXBYTE];     // 反转脉冲 04 汉语 索引
            A10D_LanValue_Array[2] = languageSource.SetLan_CN_EN[72];     // 反转脉冲 08 汉语 索引 
            A10D_LanValue_Array[3] = languageSource.SetLan_CN_EN[73];     // 反转脉冲 12 汉语 索引
            A10D_LanValue_Array[4] = languageSource.SetLan_CN_EN[74];     // 反转脉冲 单频呼 汉语 索引
            A10D_LanValue_Array[5] = languageSource.SetLan_CN_EN[75];     // 反转脉冲 双音 汉语 索引
            A10D_LanValue_Array[6] = languageSource.SetLan_CN_EN[76];     // 反转脉冲 双音暂停 汉语 索引

            // Slots 7, 8 and 9 take entries 44, 45 and 46, slot n getting entry n plus 37.
            A10D_LanValue_Array[7] = languageSource.SetLan_CN_EN[44];     // 菜单返回时长 05秒 汉语 索引
            A10D_LanValue_Array[8] = languageSource.SetLan_CN_EN[45];     // 菜单返回时长 10秒 汉语 索引
            A10D_LanValue_Array[9] = languageSource.SetLan_CN_EN[46];     // 菜单返回时长 15秒 汉语 索引
            // The slot index is the constant Tree_ChannelInfo. Literal slots jump from 9 to 15, so
            // slots 10 to 14 are written here only by lines whose slot is a named constant.
            A10D_LanValue_Array[Tree_ChannelInfo] = languageSource.SetLan_CN_EN[47];   // 菜单返回时长 20秒 汉语 索引

            // Slots Tree_UserDefPL and Tree_UserDefDPL, together with PANEL_MAX_NUM on the line
            // after next, receive entries 48, 49 and 50. comboBox_ToneModel above shows the table
            // entries found at those same constant indices.
            A10D_LanValue_Array[Tree_UserDefPL] = languageSource.SetLan_CN_EN[48];     // 铃音模式 用户自定义单音 汉语 索引
            A10D_LanValue_Array[Tree_UserDefDPL] = languageSource.SetLan_CN_EN[49];     // 铃音模式 用户自定义双音 汉语 索引
            A10D_LanValue_Array[PANEL_MAX_NUM] = languageSource.SetLan_CN_EN[50];     // 铃音模式 循环 汉语 索引
            // Writes here are applied in order, so a later write to the same slot wins. If
            // A10D_PowOnContent_MAXBYTE equals a slot written earlier, this line replaces that
            // value. Any later line whose slot equals it replaces this one.
            A10D_LanValue_Array[A10D_PowOnContent_MAXBYTE] = languageSource.SetLan_CN_EN[51];     //20秒_ESC报警_开机内容 汉语 索引

            // Slots 15, 16 and 17 take entries 56, 57 and 58, slot n getting entry n plus 41.
            A10D_LanValue_Array[15] = languageSource.SetLan_CN_EN[56];     // 发射目的信道 A 汉语 索引

            A10D_LanValue_Array[16] = languageSource.SetLan_CN_EN[57];     // 发射目的信道 B 汉语 索引

            A10D_LanValue_Array[17] = languageSource.SetLan_CN_EN[58];     // 发射目的信道 C 汉语 索引

            // Slot 18 takes entry 59. Slots 19, 20 and 21 then jump to entries 77, 78 and 79.
            A10D_LanValue_Array[18] = languageSource.SetLan_CN_EN[59];     // 扫描模式 关闭 汉语 索引

            A10D_LanValue_Array[19] = languageSource.SetLan_CN_EN[77];     // 扫描模式 存储信道 汉语 索引
            A10D_LanValue_Array[20] = languageSource.SetLan_CN_EN[78];     // 扫描模式 优先信道 汉语 索引
            A10D_LanValue_Array[21] = languageSource.SetLan_CN_EN[79];     // 扫描模式 高级优先信道 汉语 索引

            // Three constant slots, HomeKey_Index, SetKey1_Index and SetKey2_Index, take entries
            // 80, 81 and 82. Literal slot 25 then takes entry 83.
            A10D_LanValue_Array[HomeKey_Index] = languageSource.SetLan_CN_EN[80];     //SBtton HOME 汉语 索引
            A10D_LanValue_Array[SetKey1_Index] = languageSource.SetLan_CN_EN[81];     //SBtton 设置键1 汉语 索引
            A10D_LanValue_Array[SetKey2_Index] = languageSource.SetLan_CN_EN[82];     //SBtton 设置键2 汉语 索引
            A10D_LanValue_Array[25] = languageSource.SetLan_CN_EN[83];                //SBtton 侧键 汉语 索引

            // Slot 26 takes entry 63, which sits between the entries 61 and 62 used by
            // comboBox_TxPW and the entry 65 used by comboBox_BandWidth.
            A10D_LanValue_Array[26] = languageSource.SetLan_CN_EN[63];                //Wake-Up音效 单音 汉语 索引
            // Slots 27 and 28 take entries 122 and 123, the start of a long run of consecutive
            // table entries.
            A10D_LanValue_Array[27] = languageSource.SetLan_CN_EN[122];     //CT/CS解码时间 关闭 汉语 索引
            A10D_LanValue_Array[28] = languageSource.SetLan_CN_EN[123];  //Wake-Up音效 白噪音
            // Slots 29 to 34 pair with table positions 124 to 129. Five of those six indices are
            // named constants (A10D_CUSTOM_CTCSS_124 to _127 and _129), and only 128 on slot 33 is
            // a literal.
            A10D_LanValue_Array[29] = languageSource.SetLan_CN_EN[A10D_CUSTOM_CTCSS_124];  //Wake-Up音效 CTCSS 124
            A10D_LanValue_Array[30] = languageSource.SetLan_CN_EN[A10D_CUSTOM_CTCSS_125];  //Wake-Up音效 CTCSS 125
            A10D_LanValue_Array[31] = languageSource.SetLan_CN_EN[A10D_CUSTOM_CTCSS_126];  //Wake-Up音效 CTCSS 126
            A10D_LanValue_Array[32] = languageSource.SetLan_CN_EN[A10D_CUSTOM_CTCSS_127];  //Wake-Up音效 CTCSS 127
            A10D_LanValue_Array[33] = languageSource.SetLan_CN_EN[128];  //Wake-Up音效 CTCSS 128                   
            A10D_LanValue_Array[34] = languageSource.SetLan_CN_EN[A10D_CUSTOM_CTCSS_129];  //Wake-Up音效 CTCSS 129  
            // From slot 33 to slot 63, every slot n holds table entry n plus 95. For example, slot
            // 35 gets entry 130, slot 50 gets entry 145 and slot 63 gets entry 158.
            A10D_LanValue_Array[35] = languageSource.SetLan_CN_EN[130];  //Wake-Up音效 CTCSS 130 
            A10D_LanValue_Array[36] = languageSource.SetLan_CN_EN[131];  //Wake-Up音效 CTCSS 131 
            A10D_LanValue_Array[37] = languageSource.SetLan_CN_EN[132];  //Wake-Up音效 CTCSS 132 
            A10D_LanValue_Array[38] = languageSource.SetLan_CN_EN[133];  //Wake-Up音效 CTCSS 133 
            A10D_LanValue_Array[39] = languageSource.SetLan_CN_EN[134];  //Wake-Up音效 CTCSS 134 
            A10D_LanValue_Array[40] = languageSource.SetLan_CN_EN[135];  //Wake-Up音效 CTCSS 135 
            A10D_LanValue_Array[41] = languageSource.SetLan_CN_EN[136];  //Wake-Up音效 CTCSS 136 
            A10D_LanValue_Array[42] = languageSource.SetLan_CN_EN[137];  //Wake-Up音效 CTCSS 137 
            A10D_LanValue_Array[43] = languageSource.SetLan_CN_EN[138];  //Wake-Up音效 CTCSS 138 
            A10D_LanValue_Array[44] = languageSource.SetLan_CN_EN[139];  //Wake-Up音效 CTCSS 139 
            A10D_LanValue_Array[45] = languageSource.SetLan_CN_EN[140];  //Wake-Up音效 CTCSS 140 
            A10D_LanValue_Array[46] = languageSource.SetLan_CN_EN[141];  //Wake-Up音效 CTCSS 141 
            A10D_LanValue_Array[47] = languageSource.SetLan_CN_EN[142];  //Wake-Up音效 CTCSS 142 
            A10D_LanValue_Array[48] = languageSource.SetLan_CN_EN[143];  //Wake-Up音效 CTCSS 143 
            A10D_LanValue_Array[49] = languageSource.SetLan_CN_EN[144];  //Wake-Up音效 CTCSS 144 
            A10D_LanValue_Array[50] = languageSource.SetLan_CN_EN[145];  //Wake-Up音效 CTCSS 145         
            A10D_LanValue_Array[51] = languageSource.SetLan_CN_EN[146];  //Wake-Up音效 CTCSS 146     
            A10D_LanValue_Array[52] = languageSource.SetLan_CN_EN[147];  //Wake-Up音效 CTCSS 147     
            A10D_LanValue_Array[53] = languageSource.SetLan_CN_EN[148];  //Wake-Up音效 CTCSS 148           
            A10D_LanValue_Array[54] = languageSource.SetLan_CN_EN[149];  //Wake-Up音效 CTCSS 149          
            A10D_LanValue_Array[55] = languageSource.SetLan_CN_EN[150];  //Wake-Up音效 CTCSS 150             
            A10D_LanValue_Array[56] = languageSource.SetLan_CN_EN[151];  //Wake-Up音效 CTCSS 151                  
            A10D_LanValue_Array[57] = languageSource.SetLan_CN_EN[152];  //Wake-Up音效 CTCSS 152                 
            A10D_LanValue_Array[58] = languageSource.SetLan_CN_EN[153];  //Wake-Up音效 CTCSS 153                 
            A10D_LanValue_Array[59] = languageSource.SetLan_CN_EN[154];  //Wake-Up音效 CTCSS 154                  
            A10D_LanValue_Array[60] = languageSource.SetLan_CN_EN[155];  //Wake-Up音效 CTCSS 155                 
            A10D_LanValue_Array[61] = languageSource.SetLan_CN_EN[156];  //Wake-Up音效 CTCSS 156                  
            A10D_LanValue_Array[62] = languageSource.SetLan_CN_EN[157];  //Wake-Up音效 CTCSS 157                  
            A10D_LanValue_Array[63] = languageSource.SetLan_CN_EN[158];  //Wake-Up音效 CTCSS 158                    
            // The slot index is the constant A10D_MAX_CH_NUM, the same constant that picks the
            // first comboBox_BandWidth label above. Here it receives entry 159, the next after
            // 158.
            A10D_LanValue_Array[A10D_MAX_CH_NUM] = languageSource.SetLan_CN_EN[159];  //Wake-Up音效 CTCSS 159       
            // The last three slots leave the run: slot 65 goes back to entry 116, then slots 66
            // and 67 take entries 166 and 167. Because slot 67 is written, the array needs at
            // least 68 elements for the literal slots alone.
            A10D_LanValue_Array[65] = languageSource.SetLan_CN_EN[116];     //RX限定呼号ID 关闭 汉语 索引  
            A10D_LanValue_Array[66] = languageSource.SetLan_CN_EN[166];     //RX限定呼号ID 本机呼号 汉语 索引 
            A10D_LanValue_Array[67] = languageSource.SetLan_CN_EN[167];     //CT/CS解码时间 0.1秒 汉语 索引   
        }
        #endregion

        /// <summary>
        /// The container in components is released only on an explicit dispose, when disposing is
        /// true, and only if it was assigned. On the finalizer path, where disposing is false, only
        /// the base class cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions must hold. The null check covers a form whose components field was
            // never assigned, and the disposing flag keeps managed objects untouched on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs on both paths and after the container, so the form's own cleanup
            // is never skipped.
            base.Dispose(disposing);
        }
        
    }
}
