/*
 * Refills the settings screen's drop-down lists with texts taken by index from
 * languageSource.SetLan_CN_EN, so every visible choice follows whichever language that table holds
 * when A12D_Com_Items_Updata runs. Lists made only of words are cleared and rebuilt. Lists that
 * also hold designer-filled values only swap their first entry: a Chinese literal is removed and
 * the translated text is inserted at position 0. The same method then writes a fixed-slot table
 * field, A12D_LanValue_Array, with more translated texts. A button passes a checkbox state to the
 * MDI parent window and asks it to read record data, and Dispose releases the designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyveTro
{
    public partial class A12DForm : Form
    {
        #region 语言配置

        /// <summary>
        /// 语言选项
        /// </summary>
        private void A12D_Com_Items_Updata()
        {
            LanguageClass languageSource = A12D_Lan;
            //基本
            comboBox_SBatModel.Items.Remove("关");
            // Together with the Remove just above, this swaps only the first entry of the
            // battery-saving list. Remove drops the item equal to the Chinese literal if the list
            // holds it, and does nothing otherwise. Insert then places text 7 at index 0. If the
            // literal sat at index 0, every other entry ends where it started, because Remove
            // shifts them down one and Insert shifts them back. Text 7 also heads most two-state
            // lists below, so changing it in the language table changes all of them.
            comboBox_SBatModel.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            // Clearing also leaves the list with no selected entry, so any code that sets the
            // current choice from stored data has to run after this method rather than before it.
            comboBox_ReverseBurst.Items.Clear();
            // Rebuilt with four entries whose positions 0 to 3 show texts 0 to 3. Text 0 also
            // heads every key-function list and is inserted into the wake-up and PL lists further
            // down.
            comboBox_ReverseBurst.Items.AddRange(new object[]{//反转脉冲
                                                     languageSource.SetLan_CN_EN[0],
                                                     languageSource.SetLan_CN_EN[1],
                                                     languageSource.SetLan_CN_EN[2],
                                                     languageSource.SetLan_CN_EN[3]});
            // Uses the same swap as the battery-saving list, but removes a different literal and
            // inserts text 4, so the designer-filled time values behind the first entry are left
            // as they are.
            comboBox_MenuReTime.Items.Remove("无限制");
            comboBox_MenuReTime.Items.Insert(0, languageSource.SetLan_CN_EN[4]);
            comboBox_MenuLanguage.Items.Clear();
            // Two choices, texts 5 and 6. Text 6 is reused as the second entry of
            // comboBox_VoicePrompt below, so both lists show the same wording for it.
            comboBox_MenuLanguage.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[5],
                                                    languageSource.SetLan_CN_EN[6]});
            
            // The ESC alert, anti-interference, backlight, key-lock and VOX lists are all rebuilt
            // from the same pair, text 7 then text 8. In each of them position 0 shows text 7 and
            // position 1 shows text 8.
            comboBox_ESCAlert.Items.Clear();
            comboBox_ESCAlert.Items.AddRange(new object[] {//ESC报警
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            comboBox_Interfer.Items.Clear();
            // Built from a fresh array like every list here; AddRange copies the items into the
            // list, so a later edit to one list does not reach the others that show the same
            // texts.
            comboBox_Interfer.Items.AddRange(new object[] {//抗干扰
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});


            comboBox_OnDisplay.Items.Clear();
            // Three entries: text 7 first, then texts 9 and 10. No other list in this method uses
            // 9 or 10 as a literal index.
            comboBox_OnDisplay.Items.AddRange(new object[] {//开机显示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[9],
                                                    languageSource.SetLan_CN_EN[10]});

            //显示
            comboBox_BackLight.Items.Clear();
            // Same two entries as comboBox_ESCAlert, so if text 7 or 8 changes, both lists change
            // together.
            comboBox_BackLight.Items.AddRange(new object[] {//背光
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            comboBox_KeyLock.Items.Clear();
            // Rebuilt rather than swapped, so after this line the list holds exactly two entries,
            // whatever it held before.
            comboBox_KeyLock.Items.AddRange(new object[] {//按键锁定
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //audio
            comboBox_TOT.Items.Remove("关");
            // The first transmit-timer list swaps the Chinese literal for text 7 at index 0. The
            // numeric entries after it are not touched by this method.
            comboBox_TOT.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            // The second timer list takes the same swap with the same literal and the same text 7,
            // so both timer lists start with identical wording.
            comboBox_TOTWarning.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_VOX.Items.Clear();
            // Rebuilt like the display lists above, unlike the two timer lists just before it, so
            // its entry count is fixed at two here.
            comboBox_VOX.Items.AddRange(new object[] {//VOX
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //public
            comboBox_VoicePrompt.Items.Clear();
            // Text 7 then text 6. The second entry borrows the wording of the menu-language list
            // instead of text 8, which the other two-state lists use.
            comboBox_VoicePrompt.Items.AddRange(new object[] {//语音提示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[6]});
            comboBox_ToneModel.Items.Clear();
            // Entries 1 to 3 are looked up through the named constants Tree_UserDefPL,
            // Tree_UserDefDPL and PANEL_MAX_NUM rather than literal numbers. The same three
            // constants serve below as slots of A12D_LanValue_Array, so changing one of them moves
            // both this list's text and that table slot.
            comboBox_ToneModel.Items.AddRange(new object[] {//铃音模式
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefPL],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefDPL],
                                                    languageSource.SetLan_CN_EN[PANEL_MAX_NUM]});
            comboBox_TxDesCH.Items.Clear();
            // Three destination-channel entries in order. Position p shows text 15 + p, so
            // position 2 shows text 17.
            comboBox_TxDesCH.Items.AddRange(new object[] {//发射目的信道
                                                    languageSource.SetLan_CN_EN[15],
                                                    languageSource.SetLan_CN_EN[16],
                                                    languageSource.SetLan_CN_EN[17]});
            comboBox_ScanModel.Items.Clear();
            // Two scan-mode entries; position p shows text 18 + p, for example position 1 shows
            // text 19.
            comboBox_ScanModel.Items.AddRange(new object[] {//扫描模式
                                                    languageSource.SetLan_CN_EN[18],
                                                    languageSource.SetLan_CN_EN[19]});
            //sbutton1
            comboBox_SPSB1.Items.Clear();
            // Each of the ten key-function lists gets the same 25 entries: text 0 at position 0,
            // then texts 20 to 43 in order. For p from 1 to 24, position p shows text 19 + p, so
            // position 1 shows text 20 and position 24 shows text 43. The ten arrays are written
            // out separately, so an entry added or moved here must be added or moved in all ten to
            // keep their positions alike.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //sbutton2
            comboBox_SPSB2.Items.Clear();
            // comboBox_SPSB2 gets the same 25 entries in the same order as comboBox_SPSB1, so a
            // given position shows the same text in both lists.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //sbuttonAB
            comboBox_SPA.Items.Clear();
            // comboBox_SPA repeats that array. Position 0 is text 0 here as well, the same text
            // that heads comboBox_ReverseBurst and comboBox_PTTID.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //sbuttonB
            comboBox_SPB.Items.Clear();
            // comboBox_SPB gets the same entries; its last position, 24, shows text 43, the
            // highest text index any key list uses.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //sbuttonC
            comboBox_SPC.Items.Clear();
            // comboBox_SPC closes the first group of five key lists, all rebuilt with identical
            // entries.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //lsbutton1
            comboBox_LPSB1.Items.Clear();
            // comboBox_LPSB1 opens the second group of five key lists. It uses the same 25 entries
            // as the first group, with position p again showing text 19 + p for p from 1 to 24.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //lsbutton2
            comboBox_LPSB2.Items.Clear();
            // comboBox_LPSB2 mirrors comboBox_SPSB2 entry for entry.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //lsbuttonAB
            comboBox_LPA.Items.Clear();
            // comboBox_LPA holds the same 25 entries. Clearing first keeps the count at 25 on
            // every call rather than adding 25 more each time.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //lsbuttonC
            comboBox_LPC.Items.Clear();
            // comboBox_LPC is the last of the ten key lists, and it too ends with text 43 at
            // position 24.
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
                                                    languageSource.SetLan_CN_EN[31],
                                                    languageSource.SetLan_CN_EN[32],
                                                    languageSource.SetLan_CN_EN[33],
                                                    languageSource.SetLan_CN_EN[34],
                                                    languageSource.SetLan_CN_EN[35],
                                                    languageSource.SetLan_CN_EN[36],
                                                    languageSource.SetLan_CN_EN[37],
                                                    languageSource.SetLan_CN_EN[38],
                                                    languageSource.SetLan_CN_EN[39],
                                                    languageSource.SetLan_CN_EN[40],
                                                    languageSource.SetLan_CN_EN[41],
                                                    languageSource.SetLan_CN_EN[42],
                                                    languageSource.SetLan_CN_EN[43]});
            //signaling
            comboBox_StunType.Items.Clear();
            // Two entries, texts 52 and 53, in that order.
            comboBox_StunType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[52],
                                                    languageSource.SetLan_CN_EN[53]});
            // Same swap pattern, but with a different literal and text 0, the same text that heads
            // the key-function lists, at index 0.
            comboBox_WakeupHead.Items.Remove("无");
            comboBox_WakeupHead.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_RepeatModel.Items.Clear();
            // Two entries, texts 54 and 55; position p shows text 54 + p.
            comboBox_RepeatModel.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[54],
                                                    languageSource.SetLan_CN_EN[55]});

            //channel
            comboBox_CHType.Items.Clear();
            // Text 60 first and text 44 second. Text 44 is also what slot 7 of A12D_LanValue_Array
            // receives below.
            comboBox_CHType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[60],
                                                    languageSource.SetLan_CN_EN[44]});
            comboBox_TxPW.Items.Clear();
            // Two entries, texts 61 and 62, in that order.
            comboBox_TxPW.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[61],
                                                    languageSource.SetLan_CN_EN[62]});
            // Both tone lists swap the same literal for text 0 at index 0. Their remaining
            // designer-filled entries stay in place rather than being rebuilt.
            comboBox_RxPL.Items.Remove("无");
            comboBox_RxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_BandWidth.Items.Clear();
            // The first entry is looked up through the constant A12D_MAX_CH_NUM, the same constant
            // used below as a slot of A12D_LanValue_Array; the second entry is text 65.
            comboBox_BandWidth.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[A12D_MAX_CH_NUM],
                                                    languageSource.SetLan_CN_EN[65]});
            comboBox_PTTID.Items.Clear();
            // Text 0 then text 66, so position 0 here shows the same text as position 0 of the key
            // lists.
            comboBox_PTTID.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[66]});
            // Swaps a different literal for text 67 at index 0. Text 67 is also the second entry
            // of both comboBox_AnaLock and comboBox_DigLock below.
            comboBox_SquelchModel.Items.Remove("载波");
            comboBox_SquelchModel.Items.Insert(0, languageSource.SetLan_CN_EN[67]);

            comboBox_AnaLock.Items.Clear();
            // Four entries: text 7, then 67, 68 and 69. The first two match comboBox_DigLock,
            // which differs only in its third entry, text 71, and has no fourth.
            comboBox_AnaLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[68],
                                                    languageSource.SetLan_CN_EN[69]});

            // Both colour-code lists swap the same literal for text 70 at index 0, leaving the
            // designer-filled code values after it where they were.
            comboBox_RxColourCode.Items.Remove("自动");
            comboBox_RxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            
            //lock
            comboBox_DigLock.Items.Clear();
            // Three entries. Positions 0 and 1 show the same texts as in comboBox_AnaLock, so both
            // lock lists word those two choices alike.
            comboBox_DigLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[71]});

            //声明Other的下拉列表中存储的字符串在语言列表中的对应位置 汉语
            A12D_LanValue_Array[0] = languageSource.SetLan_CN_EN[0];      // 反转脉冲 单音 汉语 索引
            // Slot numbers in this table do not match the text numbers they take. Slot 0 takes
            // text 0, this slot takes the text at the constant A12D_PowOnContent_MAXBYTE, and
            // slots 2 to 6 take texts 72 to 76, so for s from 2 to 6 slot s holds text 70 + s.
            // Every slot written here is overwritten on each call, so the table holds the language
            // in effect at the last call.
            A12D_LanValue_Array[1] = languageSource.SetLan_CN_EN[A12D_PowOnContent_MAXBYTE];     // 反转脉冲 04 汉语 索引
            A12D_LanValue_Array[2] = languageSource.SetLan_CN_EN[72];     // 反转脉冲 08 汉语 索引 
            A12D_LanValue_Array[3] = languageSource.SetLan_CN_EN[73];     // 反转脉冲 12 汉语 索引
            // By the 70 + s rule, slot 4 takes text 74 and slot 6, two lines down, takes text 76.
            A12D_LanValue_Array[4] = languageSource.SetLan_CN_EN[74];     // 反转脉冲 单频呼 汉语 索引
            A12D_LanValue_Array[5] = languageSource.SetLan_CN_EN[75];     // 反转脉冲 双音 汉语 索引
            A12D_LanValue_Array[6] = languageSource.SetLan_CN_EN[76];     // 反转脉冲 双音暂停 汉语 索引

            // Slots 7 to 9 take texts 44 to 46, so slot s holds text 37 + s; for example slot 9
            // takes text 46.
            A12D_LanValue_Array[7] = languageSource.SetLan_CN_EN[44];     // 菜单返回时长 05秒 汉语 索引
            A12D_LanValue_Array[8] = languageSource.SetLan_CN_EN[45];     // 菜单返回时长 10秒 汉语 索引
            A12D_LanValue_Array[9] = languageSource.SetLan_CN_EN[46];     // 菜单返回时长 15秒 汉语 索引
            // This slot is named by Tree_ChannelInfo rather than a number, and it takes text 47,
            // which continues the run of texts 44 to 46.
            A12D_LanValue_Array[Tree_ChannelInfo] = languageSource.SetLan_CN_EN[47];   // 菜单返回时长 20秒 汉语 索引

            // These three slots use the constants that picked entries 1 to 3 of
            // comboBox_ToneModel, but they take texts 48 to 50. A table slot and the list entry
            // chosen through the same constant therefore need not hold the same text.
            A12D_LanValue_Array[Tree_UserDefPL] = languageSource.SetLan_CN_EN[48];     // 铃音模式 用户自定义单音 汉语 索引
            A12D_LanValue_Array[Tree_UserDefDPL] = languageSource.SetLan_CN_EN[49];     // 铃音模式 用户自定义双音 汉语 索引
            A12D_LanValue_Array[PANEL_MAX_NUM] = languageSource.SetLan_CN_EN[50];     // 铃音模式 循环 汉语 索引
            // The slot named by A12D_PowOnContent_MAXBYTE is written here with text 51. The same
            // constant served above as the text index for slot 1.
            A12D_LanValue_Array[A12D_PowOnContent_MAXBYTE] = languageSource.SetLan_CN_EN[51];     //20秒_ESC报警_开机内容 汉语 索引

            // Slots 15 to 18 take texts 56 to 59, slot s holding text 41 + s. Slot 15 takes text
            // 56 while position 0 of comboBox_TxDesCH shows text 15, so table slots and list texts
            // are separate numberings.
            A12D_LanValue_Array[15] = languageSource.SetLan_CN_EN[56];     // 发射目的信道 A 汉语 索引

            A12D_LanValue_Array[16] = languageSource.SetLan_CN_EN[57];     // 发射目的信道 B 汉语 索引

            A12D_LanValue_Array[17] = languageSource.SetLan_CN_EN[58];     // 发射目的信道 C 汉语 索引

            // By the 41 + s rule, slot 18 takes text 59.
            A12D_LanValue_Array[18] = languageSource.SetLan_CN_EN[59];     // 扫描模式 关闭 汉语 索引

            // Slots 19 to 21 take texts 77 to 79, slot s holding text 58 + s; for example slot 20
            // takes text 78.
            A12D_LanValue_Array[19] = languageSource.SetLan_CN_EN[77];     // 扫描模式 存储信道 汉语 索引
            A12D_LanValue_Array[20] = languageSource.SetLan_CN_EN[78];     // 扫描模式 优先信道 汉语 索引
            A12D_LanValue_Array[21] = languageSource.SetLan_CN_EN[79];     // 扫描模式 高级优先信道 汉语 索引

            // The three slots named by HomeKey_Index, SetKey1_Index and SetKey2_Index take texts
            // 80 to 82 in that order, and literal slot 25 follows with text 83.
            A12D_LanValue_Array[HomeKey_Index] = languageSource.SetLan_CN_EN[80];     //SBtton HOME 汉语 索引
            A12D_LanValue_Array[SetKey1_Index] = languageSource.SetLan_CN_EN[81];     //SBtton 设置键1 汉语 索引
            A12D_LanValue_Array[SetKey2_Index] = languageSource.SetLan_CN_EN[82];     //SBtton 设置键2 汉语 索引
            A12D_LanValue_Array[25] = languageSource.SetLan_CN_EN[83];                //SBtton 侧键 汉语 索引

            // Slot 26 takes text 63. From slot 27 on, the table switches to a run that starts at
            // text 122.
            A12D_LanValue_Array[26] = languageSource.SetLan_CN_EN[63];                //Wake-Up音效 单音 汉语 索引
            // For the slots from 27 to 63 written with a literal text index, slot s holds text s +
            // 95: slot 27 takes text 122, slot 28 takes 123, slot 33 takes 128, and slot 63 takes
            // 158.
            A12D_LanValue_Array[27] = languageSource.SetLan_CN_EN[122];     //CT/CS解码时间 关闭 汉语 索引
            A12D_LanValue_Array[28] = languageSource.SetLan_CN_EN[123];  //Wake-Up音效 白噪音
            // Slots 29 to 32 and slot 34 take their text index from the constants
            // A12D_CUSTOM_CTCSS_124 to A12D_CUSTOM_CTCSS_127 and A12D_CUSTOM_CTCSS_129 instead of
            // literals. The text they hold depends on those constants' values.
            A12D_LanValue_Array[29] = languageSource.SetLan_CN_EN[A12D_CUSTOM_CTCSS_124];  //Wake-Up音效 CTCSS 124
            A12D_LanValue_Array[30] = languageSource.SetLan_CN_EN[A12D_CUSTOM_CTCSS_125];  //Wake-Up音效 CTCSS 125
            A12D_LanValue_Array[31] = languageSource.SetLan_CN_EN[A12D_CUSTOM_CTCSS_126];  //Wake-Up音效 CTCSS 126
            A12D_LanValue_Array[32] = languageSource.SetLan_CN_EN[A12D_CUSTOM_CTCSS_127];  //Wake-Up音效 CTCSS 127
            A12D_LanValue_Array[33] = languageSource.SetLan_CN_EN[128];  //Wake-Up音效 CTCSS 128                   
            A12D_LanValue_Array[34] = languageSource.SetLan_CN_EN[A12D_CUSTOM_CTCSS_129];  //Wake-Up音效 CTCSS 129  
            // From slot 35 the literal run has no gaps through slot 63, covering 29 slots and
            // texts 130 to 158 under the s + 95 rule.
            A12D_LanValue_Array[35] = languageSource.SetLan_CN_EN[130];  //Wake-Up音效 CTCSS 130 
            A12D_LanValue_Array[36] = languageSource.SetLan_CN_EN[131];  //Wake-Up音效 CTCSS 131 
            A12D_LanValue_Array[37] = languageSource.SetLan_CN_EN[132];  //Wake-Up音效 CTCSS 132 
            A12D_LanValue_Array[38] = languageSource.SetLan_CN_EN[133];  //Wake-Up音效 CTCSS 133 
            A12D_LanValue_Array[39] = languageSource.SetLan_CN_EN[134];  //Wake-Up音效 CTCSS 134 
            A12D_LanValue_Array[40] = languageSource.SetLan_CN_EN[135];  //Wake-Up音效 CTCSS 135 
            A12D_LanValue_Array[41] = languageSource.SetLan_CN_EN[136];  //Wake-Up音效 CTCSS 136 
            A12D_LanValue_Array[42] = languageSource.SetLan_CN_EN[137];  //Wake-Up音效 CTCSS 137 
            A12D_LanValue_Array[43] = languageSource.SetLan_CN_EN[138];  //Wake-Up音效 CTCSS 138 
            A12D_LanValue_Array[44] = languageSource.SetLan_CN_EN[139];  //Wake-Up音效 CTCSS 139 
            A12D_LanValue_Array[45] = languageSource.SetLan_CN_EN[140];  //Wake-Up音效 CTCSS 140 
            A12D_LanValue_Array[46] = languageSource.SetLan_CN_EN[141];  //Wake-Up音效 CTCSS 141 
            A12D_LanValue_Array[47] = languageSource.SetLan_CN_EN[142];  //Wake-Up音效 CTCSS 142 
            A12D_LanValue_Array[48] = languageSource.SetLan_CN_EN[143];  //Wake-Up音效 CTCSS 143 
            A12D_LanValue_Array[49] = languageSource.SetLan_CN_EN[144];  //Wake-Up音效 CTCSS 144 
            // Midway through the run, slot 50 takes text 145, again slot plus 95.
            A12D_LanValue_Array[50] = languageSource.SetLan_CN_EN[145];  //Wake-Up音效 CTCSS 145         
            A12D_LanValue_Array[51] = languageSource.SetLan_CN_EN[146];  //Wake-Up音效 CTCSS 146     
            A12D_LanValue_Array[52] = languageSource.SetLan_CN_EN[147];  //Wake-Up音效 CTCSS 147     
            A12D_LanValue_Array[53] = languageSource.SetLan_CN_EN[148];  //Wake-Up音效 CTCSS 148           
            A12D_LanValue_Array[54] = languageSource.SetLan_CN_EN[149];  //Wake-Up音效 CTCSS 149          
            A12D_LanValue_Array[55] = languageSource.SetLan_CN_EN[150];  //Wake-Up音效 CTCSS 150             
            A12D_LanValue_Array[56] = languageSource.SetLan_CN_EN[151];  //Wake-Up音效 CTCSS 151                  
            A12D_LanValue_Array[57] = languageSource.SetLan_CN_EN[152];  //Wake-Up音效 CTCSS 152                 
            A12D_LanValue_Array[58] = languageSource.SetLan_CN_EN[153];  //Wake-Up音效 CTCSS 153                 
            A12D_LanValue_Array[59] = languageSource.SetLan_CN_EN[154];  //Wake-Up音效 CTCSS 154                  
            A12D_LanValue_Array[60] = languageSource.SetLan_CN_EN[155];  //Wake-Up音效 CTCSS 155                 
            A12D_LanValue_Array[61] = languageSource.SetLan_CN_EN[156];  //Wake-Up音效 CTCSS 156                  
            A12D_LanValue_Array[62] = languageSource.SetLan_CN_EN[157];  //Wake-Up音效 CTCSS 157                  
            A12D_LanValue_Array[63] = languageSource.SetLan_CN_EN[158];  //Wake-Up音效 CTCSS 158                    
            // The slot named by A12D_MAX_CH_NUM takes text 159, the text after slot 63's 158. The
            // same constant picked the first comboBox_BandWidth entry above.
            A12D_LanValue_Array[A12D_MAX_CH_NUM] = languageSource.SetLan_CN_EN[159];  //Wake-Up音效 CTCSS 159       
            // Slots 65 to 67 leave the s + 95 run: slot 65 takes text 116, and slots 66 and 67
            // take texts 166 and 167.
            A12D_LanValue_Array[65] = languageSource.SetLan_CN_EN[116];     //RX限定呼号ID 关闭 汉语 索引  
            A12D_LanValue_Array[66] = languageSource.SetLan_CN_EN[166];     //RX限定呼号ID 本机呼号 汉语 索引 
            // This line uses the highest literal indexes in the method. A12D_LanValue_Array must
            // therefore have at least 68 slots and SetLan_CN_EN at least 168 texts. Otherwise
            // indexing throws and ends the method partway, with the lists above already rebuilt
            // but the table only partly written.
            A12D_LanValue_Array[67] = languageSource.SetLan_CN_EN[167];     //CT/CS解码时间 0.1秒 汉语 索引   
        }
        #endregion

        /// <summary>
        /// Works only when the form's MdiParent is a MainForm. With no MDI parent the cast yields
        /// null and setting the property throws NullReferenceException; with a parent of another
        /// type the cast itself throws InvalidCastException.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MainForm mainform = (MainForm)MdiParent;
            // The checkbox state is copied into the main window before the read starts. Swapping
            // this line with the next would leave the flag at its previous value while the read
            // runs.
            mainform.RemoveRECORDDataHead = checkBox1.Checked;
            // The read runs on the main window's object, not on this form. Nothing here catches an
            // exception from it, so any failure passes up to the Windows Forms event loop.
            mainform.READRECORDDATA();
        }

        /// <summary>
        /// This is the standard Windows Forms pattern. disposing is true when the call comes
        /// through Dispose() and false when it comes from the finalizer. The designer components
        /// are released only in the first case, because in the second their managed objects may
        /// already have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no container, so it is checked
            // before use.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the Form still releases its window handle and
            // child controls even when components is null.
            base.Dispose(disposing);
        }
        
    }
}
