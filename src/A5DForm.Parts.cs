/*
 * Drives the A5D settings form. It swaps combo-box item lists to the current language and keeps
 * per-channel, scan-list, tone and LED, program-key and one-touch settings in the form's shared
 * lists in step with their controls. It also handles SMS outbox and inbox editing.
 * A5D_Com_Items_Updata fills A5D_LanValue_Array from the language source, and most other members
 * read their display strings from that array by fixed position, so it must run before them.
 * Selection handlers write a combo's SelectedIndex into the record chosen by g_A5D_CurrentChIndex
 * or g_A5D_CurrentScanIndex, and the UIDis methods push stored values back into the controls.
 * Contact, group and SMS changes arrive as CpsControlEventArgs events that rebuild combo items and
 * re-map stored indices by name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class A5DForm : Form
    {
        /// <summary>
        /// Rebuilds the language-dependent items of the form's combo boxes and then fills
        /// A5D_LanValue_Array. Two patterns are used. Clear plus AddRange replaces the whole item
        /// list. Remove of a built-in literal followed by Insert at position 0 swaps only the first
        /// item and leaves the later numeric or fixed items in place. In both cases an item's
        /// position is what the settings store, so the order of entries here defines the stored
        /// values.
        /// </summary>
        private void A5D_Com_Items_Updata()
        {
            // The language source supplies SetLan_CN_EN, a table of strings read by fixed
            // position. Every index used below must exist in that table, or the lookup throws.
            LanguageClass languageSource = A5D_Lan;
            //基本
            comboBox_SBatModel.Items.Remove("关");
            // The localized label is inserted at position 0, where the literal was removed, so a
            // stored value of 0 still selects the first entry and the other positions do not
            // shift.
            comboBox_SBatModel.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_ReverseBurst.Items.Clear();
            // The order of the AddRange arguments defines the stored index. Here position 0 is
            // SetLan_CN_EN[0] and position 3 is SetLan_CN_EN[3], so a reverse-burst value of 2
            // selects the third label.
            comboBox_ReverseBurst.Items.AddRange(new object[]{//反转脉冲
                                                     languageSource.SetLan_CN_EN[0],
                                                     languageSource.SetLan_CN_EN[1],
                                                     languageSource.SetLan_CN_EN[2],
                                                     languageSource.SetLan_CN_EN[3]});
            comboBox_MenuReTime.Items.Remove("无限制");
            // Only the first menu-return item is replaced. The later fixed entries keep their
            // positions and so keep their stored indices.
            comboBox_MenuReTime.Items.Insert(0, languageSource.SetLan_CN_EN[4]);
            comboBox_MenuLanguage.Items.Clear();
            // The language list has two entries, taken from table positions 5 and 6, so the stored
            // language value is 0 or 1.
            comboBox_MenuLanguage.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[5],
                                                    languageSource.SetLan_CN_EN[6]});
            
            comboBox_ESCAlert.Items.Clear();
            // The ESC alert, interference, backlight, key lock and VOX combos all share the pair
            // SetLan_CN_EN[7] and [8], which makes 0 and 1 their only stored values.
            comboBox_ESCAlert.Items.AddRange(new object[] {//ESC报警
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            comboBox_Interfer.Items.Clear();
            comboBox_Interfer.Items.AddRange(new object[] {//抗干扰
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});


            comboBox_OnDisplay.Items.Clear();
            // The power-on display combo has three choices. Its first entry shares position 7 with
            // the two-state combos, and the others come from positions 9 and 10.
            comboBox_OnDisplay.Items.AddRange(new object[] {//开机显示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[9],
                                                    languageSource.SetLan_CN_EN[10]});

            //显示
            comboBox_BackLight.Items.Clear();
            comboBox_BackLight.Items.AddRange(new object[] {//背光
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            comboBox_KeyLock.Items.Clear();
            comboBox_KeyLock.Items.AddRange(new object[] {//按键锁定
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //audio
            comboBox_TOT.Items.Remove("关");
            // The timeout combos keep their existing numeric items and only relabel the first one
            // from the language table.
            comboBox_TOT.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_TOTWarning.Items.Remove("关");
            comboBox_TOTWarning.Items.Insert(0, languageSource.SetLan_CN_EN[7]);
            comboBox_VOX.Items.Clear();
            comboBox_VOX.Items.AddRange(new object[] {//VOX
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[8]});
            //public
            comboBox_VoicePrompt.Items.Clear();
            // The voice prompt list reuses table positions 7 and 6, so int_VoicePromptLanguage is
            // limited to 0 or 1.
            comboBox_VoicePrompt.Items.AddRange(new object[] {//语音提示
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[6]});
            comboBox_ToneModel.Items.Clear();
            // Tree_UserDefPL, Tree_UserDefDPL and PANEL_MAX_NUM are used here as positions into
            // the language table, so their values decide which labels appear as tone-mode items 1
            // to 3. Changing any of those constants changes these labels too.
            comboBox_ToneModel.Items.AddRange(new object[] {//铃音模式
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefPL],
                                                    languageSource.SetLan_CN_EN[Tree_UserDefDPL],
                                                    languageSource.SetLan_CN_EN[PANEL_MAX_NUM]});
            comboBox_TxDesCH.Items.Clear();
            // The transmit-designated-channel list has three entries. SetSpecifiedCH enables the
            // specified-channel combo only when the third one, index 2, is chosen.
            comboBox_TxDesCH.Items.AddRange(new object[] {//发射目的信道
                                                    languageSource.SetLan_CN_EN[15],
                                                    languageSource.SetLan_CN_EN[16],
                                                    languageSource.SetLan_CN_EN[17]});
            comboBox_ScanModel.Items.Clear();
            // The scan mode list has two entries. SetStayTime enables the stay-time combo only
            // when index 0 is selected.
            comboBox_ScanModel.Items.AddRange(new object[] {//扫描模式
                                                    languageSource.SetLan_CN_EN[18],
                                                    languageSource.SetLan_CN_EN[19]});
            //sbutton1
            comboBox_SPSB1.Items.Clear();
            // All ten key-function combos receive the same 25 items: table entry 0 followed by
            // entries 20 to 43. The stored int_SP_* and int_LP_* values are therefore positions 0
            // to 24 in this list and mean the same function on every key.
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
            // This list matches the first short-press key item for item, so a function value moved
            // between keys keeps its meaning.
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
            // The same 25-item function list again. A5D_ProgramKey_UIDis sets SelectedIndex
            // directly from int_SP_A, which must be below 25.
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
            // Same function list; int_SP_B indexes it directly.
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
            // Same function list; int_SP_C indexes it directly.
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
            // The long-press combos use the same list as the short-press ones.
            // HomeKey_SetKey_ComEN compares these values against HomeKey_Index, SetKey1_Index and
            // SetKey2_Index.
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
            // Same function list for the second long-press key.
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
            // Same function list; int_LP_A indexes it directly.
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
            // Same function list; int_LP_B indexes it directly.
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
            // Same function list; int_LP_C indexes it directly.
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
            // The stun type has two choices, taken from language positions 52 and 53.
            comboBox_StunType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[52],
                                                    languageSource.SetLan_CN_EN[53]});
            comboBox_WakeupHead.Items.Remove("无");
            // Only the first wake-up item is relabelled, so the items after it keep their
            // positions.
            comboBox_WakeupHead.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_RepeatModel.Items.Clear();
            comboBox_RepeatModel.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[54],
                                                    languageSource.SetLan_CN_EN[55]});

            //channel
            comboBox_CHType.Items.Clear();
            // The channel type's position 0 comes from table entry 60 and position 1 from entry
            // 44. The int_CHType values of 0 and 1 set in A5D_ChInfo_DefaultValue select these
            // two.
            comboBox_CHType.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[60],
                                                    languageSource.SetLan_CN_EN[44]});
            comboBox_TxPW.Items.Clear();
            // There are two transmit power labels, so int_TxPower must be 0 or 1 when this list is
            // shown.
            comboBox_TxPW.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[61],
                                                    languageSource.SetLan_CN_EN[62]});
            comboBox_RxPL.Items.Remove("无");
            // Only item 0 of the receive and transmit tone lists is relabelled. The later items
            // include the custom tone entries at fixed positions, such as 128, which the UDef
            // Leave handlers overwrite in place.
            comboBox_RxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_TxPL.Items.Remove("无");
            comboBox_TxPL.Items.Insert(0, languageSource.SetLan_CN_EN[0]);
            comboBox_BandWidth.Items.Clear();
            comboBox_BandWidth.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[64],
                                                    languageSource.SetLan_CN_EN[65]});
            comboBox_PTTID.Items.Clear();
            // The PTT ID list has two entries, so int_PTTID is 0 or 1.
            comboBox_PTTID.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[0],
                                                    languageSource.SetLan_CN_EN[66]});
            comboBox_SquelchModel.Items.Remove("载波");
            // Only the first squelch item is relabelled, so its other entries keep their
            // positions.
            comboBox_SquelchModel.Items.Insert(0, languageSource.SetLan_CN_EN[67]);

            comboBox_AnaLock.Items.Clear();
            // The analog lock list has four entries, giving stored values 0 to 3. Its first entry
            // shares table position 7 with the other off-style combos.
            comboBox_AnaLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[68],
                                                    languageSource.SetLan_CN_EN[69]});

            comboBox_RxColourCode.Items.Remove("自动");
            // The first colour-code item in both the receive and transmit lists is swapped for the
            // localized label. The numeric codes after it keep their positions.
            comboBox_RxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            comboBox_TxColourCode.Items.Remove("自动");
            comboBox_TxColourCode.Items.Insert(0, languageSource.SetLan_CN_EN[70]);
            
            //lock
            comboBox_DigLock.Items.Clear();
            // The digital lock list has three entries, giving stored values 0 to 2.
            comboBox_DigLock.Items.AddRange(new object[] { 
                                                    languageSource.SetLan_CN_EN[7],
                                                    languageSource.SetLan_CN_EN[67],
                                                    languageSource.SetLan_CN_EN[71]});

            //声明Other的下拉列表中存储的字符串在语言列表中的对应位置 汉语
            A5D_LanValue_Array[0] = languageSource.SetLan_CN_EN[0];      // 反转脉冲 单音 汉语 索引
            // A5D_LanValue_Array is a second lookup table that the rest of the form reads by fixed
            // position. Slot 0 is used throughout as the empty "none" choice. Several slots and
            // sources here are named constants (A5D_PowOnContent_MAXBYTE, Tree_ChannelInfo,
            // Tree_UserDefPL, Tree_UserDefDPL, PANEL_MAX_NUM), so those constants act as positions
            // in both tables.
            A5D_LanValue_Array[1] = languageSource.SetLan_CN_EN[A5D_PowOnContent_MAXBYTE];     // 反转脉冲 04 汉语 索引
            A5D_LanValue_Array[2] = languageSource.SetLan_CN_EN[72];     // 反转脉冲 08 汉语 索引 
            A5D_LanValue_Array[3] = languageSource.SetLan_CN_EN[73];     // 反转脉冲 12 汉语 索引
            A5D_LanValue_Array[4] = languageSource.SetLan_CN_EN[74];     // 反转脉冲 单频呼 汉语 索引
            A5D_LanValue_Array[5] = languageSource.SetLan_CN_EN[75];     // 反转脉冲 双音 汉语 索引
            A5D_LanValue_Array[6] = languageSource.SetLan_CN_EN[76];     // 反转脉冲 双音暂停 汉语 索引

            // Slots 7 to 9 and the Tree_ChannelInfo slot hold the labels that
            // GetOneKeySet_CallMode and GetOneKeySet_CallType return. Slot 7 is the second call
            // mode, and slots 8 and 9 are the first two call types.
            A5D_LanValue_Array[7] = languageSource.SetLan_CN_EN[44];     // 菜单返回时长 05秒 汉语 索引
            A5D_LanValue_Array[8] = languageSource.SetLan_CN_EN[45];     // 菜单返回时长 10秒 汉语 索引
            A5D_LanValue_Array[9] = languageSource.SetLan_CN_EN[46];     // 菜单返回时长 15秒 汉语 索引
            // Tree_ChannelInfo is the slot for call type 2 in GetOneKeySet_CallType and
            // Com_Type_Change.
            A5D_LanValue_Array[Tree_ChannelInfo] = languageSource.SetLan_CN_EN[47];   // 菜单返回时长 20秒 汉语 索引

            A5D_LanValue_Array[Tree_UserDefPL] = languageSource.SetLan_CN_EN[48];     // 铃音模式 用户自定义单音 汉语 索引
            A5D_LanValue_Array[Tree_UserDefDPL] = languageSource.SetLan_CN_EN[49];     // 铃音模式 用户自定义双音 汉语 索引
            A5D_LanValue_Array[PANEL_MAX_NUM] = languageSource.SetLan_CN_EN[50];     // 铃音模式 循环 汉语 索引
            // A5D_PowOnContent_MAXBYTE is both a source position (read into slot 1 above) and a
            // target slot here. Slot A5D_PowOnContent_MAXBYTE is the label for call type 6.
            A5D_LanValue_Array[A5D_PowOnContent_MAXBYTE] = languageSource.SetLan_CN_EN[51];     //20秒_ESC报警_开机内容 汉语 索引

            // Slots 15 to 21 fill the gap between the constant-addressed slots. Each copies the
            // language table entry that these assignments name.
            A5D_LanValue_Array[15] = languageSource.SetLan_CN_EN[56];     // 发射目的信道 A 汉语 索引

            A5D_LanValue_Array[16] = languageSource.SetLan_CN_EN[57];     // 发射目的信道 B 汉语 索引

            A5D_LanValue_Array[17] = languageSource.SetLan_CN_EN[58];     // 发射目的信道 C 汉语 索引

            A5D_LanValue_Array[18] = languageSource.SetLan_CN_EN[59];     // 扫描模式 关闭 汉语 索引

            A5D_LanValue_Array[19] = languageSource.SetLan_CN_EN[77];     // 扫描模式 存储信道 汉语 索引
            A5D_LanValue_Array[20] = languageSource.SetLan_CN_EN[78];     // 扫描模式 优先信道 汉语 索引
            A5D_LanValue_Array[21] = languageSource.SetLan_CN_EN[79];     // 扫描模式 高级优先信道 汉语 索引

            // HomeKey_Index, SetKey1_Index and SetKey2_Index name slots here, and
            // HomeKey_SetKey_ComEN compares them against stored key-function values. The same
            // constants therefore serve as array positions and as function codes.
            A5D_LanValue_Array[HomeKey_Index] = languageSource.SetLan_CN_EN[80];     //SBtton HOME 汉语 索引
            A5D_LanValue_Array[SetKey1_Index] = languageSource.SetLan_CN_EN[81];     //SBtton 设置键1 汉语 索引
            A5D_LanValue_Array[SetKey2_Index] = languageSource.SetLan_CN_EN[82];     //SBtton 设置键2 汉语 索引
            A5D_LanValue_Array[25] = languageSource.SetLan_CN_EN[83];                //SBtton 侧键 汉语 索引

            A5D_LanValue_Array[26] = languageSource.SetLan_CN_EN[63];                //Wake-Up音效 单音 汉语 索引
            A5D_LanValue_Array[27] = languageSource.SetLan_CN_EN[122];     //CT/CS解码时间 关闭 汉语 索引
            A5D_LanValue_Array[28] = languageSource.SetLan_CN_EN[123];  //Wake-Up音效 白噪音
            // The A5D_CUSTOM_CTCSS_* constants and the plain numbers 128 and 130 onward are
            // positions in the language table. Slots 29 to 64 take one entry each, in ascending
            // source order.
            A5D_LanValue_Array[29] = languageSource.SetLan_CN_EN[A5D_CUSTOM_CTCSS_124];  //Wake-Up音效 CTCSS 124
            A5D_LanValue_Array[30] = languageSource.SetLan_CN_EN[A5D_CUSTOM_CTCSS_125];  //Wake-Up音效 CTCSS 125
            A5D_LanValue_Array[31] = languageSource.SetLan_CN_EN[A5D_CUSTOM_CTCSS_126];  //Wake-Up音效 CTCSS 126
            A5D_LanValue_Array[32] = languageSource.SetLan_CN_EN[A5D_CUSTOM_CTCSS_127];  //Wake-Up音效 CTCSS 127
            A5D_LanValue_Array[33] = languageSource.SetLan_CN_EN[128];  //Wake-Up音效 CTCSS 128                   
            A5D_LanValue_Array[34] = languageSource.SetLan_CN_EN[A5D_CUSTOM_CTCSS_129];  //Wake-Up音效 CTCSS 129  
            A5D_LanValue_Array[35] = languageSource.SetLan_CN_EN[130];  //Wake-Up音效 CTCSS 130 
            A5D_LanValue_Array[36] = languageSource.SetLan_CN_EN[131];  //Wake-Up音效 CTCSS 131 
            A5D_LanValue_Array[37] = languageSource.SetLan_CN_EN[132];  //Wake-Up音效 CTCSS 132 
            A5D_LanValue_Array[38] = languageSource.SetLan_CN_EN[133];  //Wake-Up音效 CTCSS 133 
            A5D_LanValue_Array[39] = languageSource.SetLan_CN_EN[134];  //Wake-Up音效 CTCSS 134 
            A5D_LanValue_Array[40] = languageSource.SetLan_CN_EN[135];  //Wake-Up音效 CTCSS 135 
            A5D_LanValue_Array[41] = languageSource.SetLan_CN_EN[136];  //Wake-Up音效 CTCSS 136 
            A5D_LanValue_Array[42] = languageSource.SetLan_CN_EN[137];  //Wake-Up音效 CTCSS 137 
            A5D_LanValue_Array[43] = languageSource.SetLan_CN_EN[138];  //Wake-Up音效 CTCSS 138 
            A5D_LanValue_Array[44] = languageSource.SetLan_CN_EN[139];  //Wake-Up音效 CTCSS 139 
            A5D_LanValue_Array[45] = languageSource.SetLan_CN_EN[140];  //Wake-Up音效 CTCSS 140 
            A5D_LanValue_Array[46] = languageSource.SetLan_CN_EN[141];  //Wake-Up音效 CTCSS 141 
            A5D_LanValue_Array[47] = languageSource.SetLan_CN_EN[142];  //Wake-Up音效 CTCSS 142 
            A5D_LanValue_Array[48] = languageSource.SetLan_CN_EN[143];  //Wake-Up音效 CTCSS 143 
            A5D_LanValue_Array[49] = languageSource.SetLan_CN_EN[144];  //Wake-Up音效 CTCSS 144 
            A5D_LanValue_Array[50] = languageSource.SetLan_CN_EN[145];  //Wake-Up音效 CTCSS 145         
            A5D_LanValue_Array[51] = languageSource.SetLan_CN_EN[146];  //Wake-Up音效 CTCSS 146     
            A5D_LanValue_Array[52] = languageSource.SetLan_CN_EN[147];  //Wake-Up音效 CTCSS 147     
            A5D_LanValue_Array[53] = languageSource.SetLan_CN_EN[148];  //Wake-Up音效 CTCSS 148           
            A5D_LanValue_Array[54] = languageSource.SetLan_CN_EN[149];  //Wake-Up音效 CTCSS 149          
            A5D_LanValue_Array[55] = languageSource.SetLan_CN_EN[150];  //Wake-Up音效 CTCSS 150             
            A5D_LanValue_Array[56] = languageSource.SetLan_CN_EN[151];  //Wake-Up音效 CTCSS 151                  
            A5D_LanValue_Array[57] = languageSource.SetLan_CN_EN[152];  //Wake-Up音效 CTCSS 152                 
            A5D_LanValue_Array[58] = languageSource.SetLan_CN_EN[153];  //Wake-Up音效 CTCSS 153                 
            A5D_LanValue_Array[59] = languageSource.SetLan_CN_EN[154];  //Wake-Up音效 CTCSS 154                  
            A5D_LanValue_Array[60] = languageSource.SetLan_CN_EN[155];  //Wake-Up音效 CTCSS 155                 
            A5D_LanValue_Array[61] = languageSource.SetLan_CN_EN[156];  //Wake-Up音效 CTCSS 156                  
            A5D_LanValue_Array[62] = languageSource.SetLan_CN_EN[157];  //Wake-Up音效 CTCSS 157                  
            A5D_LanValue_Array[63] = languageSource.SetLan_CN_EN[158];  //Wake-Up音效 CTCSS 158                    
            A5D_LanValue_Array[64] = languageSource.SetLan_CN_EN[159];  //Wake-Up音效 CTCSS 159       
            // The last three slots come from table entries 116, 166 and 167. Other handlers use
            // slots up to 62, such as the scan-member limit warning, so this array must hold at
            // least 68 entries.
            A5D_LanValue_Array[65] = languageSource.SetLan_CN_EN[116];     //RX限定呼号ID 关闭 汉语 索引  
            A5D_LanValue_Array[66] = languageSource.SetLan_CN_EN[166];     //RX限定呼号ID 本机呼号 汉语 索引 
            A5D_LanValue_Array[67] = languageSource.SetLan_CN_EN[167];     //CT/CS解码时间 0.1秒 汉语 索引   
        }

        /// <summary>
        /// The Delete key produces no KeyPress character, so it is caught here to set the same
        /// g_KeyPress flag that the KeyPress handler sets for accepted characters.
        /// </summary>
        private void textBox_RadioID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                g_KeyPress = true;
            }
        }

        private void textBox_RadioID_KeyPress(object sender, KeyPressEventArgs e)
        {           
            // Only digits, Enter and Backspace (character 8) get through. Any other character is
            // replaced by the null character, so nothing is inserted and g_KeyPress stays
            // unchanged.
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
        /// This runs only when group grp_index has no members. It removes that group's name from
        /// the combo, then finds each channel's stored group name again to get its new position.
        /// Channels whose name has gone fall back to item 0 and take its text. Example: items
        /// [none, G1, G2, G3] with G2 removed: a channel on G3 moves from 3 to 2, and a channel on
        /// G2 becomes 0.
        /// </summary>
        private void A5D_ChInfo_ComboBox_CHRxGroListRemove(int grp_index)
        {

            if (A5D_CFRXGRPList[grp_index].str_GroupMember.Count == 0)
            {
                //Combox Remove
                comboBox_CHRxGroList.Items.Remove(A5D_CFRXGRPList[grp_index].str_RxGroName);

                //通道信息界面表变更
                string str_temp;  //该特定项所在的Items中的索引
                // Matching is done by name, not by the old index, because removing an item shifts
                // every later position down by one.
                for (int i = 0; i < A5D_Chinfo.Count; i++)  //遍历64个通道
                {
                    str_temp = A5D_Chinfo[i].str_CHRxGroListName;   //当前界面能匹配到的索引
                    //遍历Combox所有项
                    int j = 0;
                    // This is a linear search over the current items. If the name is not found, j
                    // ends equal to Items.Count, which the next check detects.
                    for (; j < comboBox_CHRxGroList.Items.Count; j++)
                    {
                        if (str_temp == (string)comboBox_CHRxGroList.Items[j])
                        {
                            A5D_Chinfo[i].int_CHRxGroList = j;		//赋予表内数据
                            break;
                        }
                    }

                    //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                    if (j >= comboBox_CHRxGroList.Items.Count)
                    {
                        //判断是否存在多余索引项

                        A5D_Chinfo[i].int_CHRxGroList = 0;   //初始化选择“无”

                        //处理信道信息中的Item
                        A5D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[0];
                    }
                }

                // After every channel has been remapped, the current channel's combo selection and
                // stored name are refreshed from its new index.
                A5D_ChInfo_ComboBox_CHRxGroListSetIndex();
            }
        }

        /// <summary>
        /// Item 0 is the "none" label from slot 0, and groups follow in list order, so group i
        /// appears at position i + 1. A stored int_CHRxGroList of 0 means no group, and 1 means the
        /// first group.
        /// </summary>
        private void A5D_ChInfo_ComboBox_CHRxGroListUpdate()
        {
            //按顺序命名Items
            comboBox_CHRxGroList.Items.Clear();
            comboBox_CHRxGroList.Items.Add(A5D_LanValue_Array[0]); //"无"
            ////	Item显示变化项：A12_CFRXGRPList.Count：接收组呼叫项数量
            ////	A12_CFRXGRPList：接收组呼叫列表
            for (int i = 0; i < A5D_CFRXGRPList.Count; i++)
            {
                comboBox_CHRxGroList.Items.Add(A5D_CFRXGRPList[i].str_RxGroName);
            }
        }

        /// <summary>
        /// The new name is appended at the end, so no existing position changes and no channel
        /// needs remapping.
        /// </summary>
        private void A5D_ChInfo_ComboBox_TxNameAdd(object sender, CpsControlEventArgs e)
        {
            ////	新增加的Item插入到Items的最后位置
            string str = e.Text1;
            comboBox_TxName.Items.Add(str);
        }

        /// <summary>
        /// The removed name's item is deleted by text. Each channel's str_TxName is then looked up
        /// again so its int_TxName matches the shifted positions. Example: items [none, A, B, C]
        /// with A removed: a channel on C moves from 3 to 2.
        /// </summary>
        private void A5D_ChInfo_ComboBox_TxNameRemove(object sender, CpsControlEventArgs e)
        {
            //Combox 删除处理
            string str = e.Text1;
            comboBox_TxName.Items.Remove(str); //Delete the one

            //如果删除多余的Item，需要重设通道值

            //通道信息界面表删除操作 - 信道模数锁
            string str_temp;  //该特定项所在的Items中的索引
            // All channel records are visited, not only the one on screen, because any channel may
            // reference the removed name.
            for (int i = 0; i < A5D_Chinfo.Count; i++)  //遍历64个通道
            {
                str_temp = A5D_Chinfo[i].str_TxName;   //当前界面能匹配到的索引

                //遍历Combox所有项
                int j = 0;
                for (; j < comboBox_TxName.Items.Count; j++)
                {
                    if (str_temp == (string)comboBox_TxName.Items[j])
                    {
                        A5D_Chinfo[i].int_TxName = j;		//赋予表内数据
                        break;
                    }
                }

                //判断是否是索引现有的项:如果没有找到索引就重新赋值通道
                if (j >= comboBox_TxName.Items.Count)
                {
                    if (A5D_Chinfo[i].int_TxName >= comboBox_TxName.Items.Count)
                    {
                        //判断是否存在多余索引项

                        //条件成立，给表赋值
                        if (comboBox_TxName.Items.Count > 1)
                        {
                            A5D_Chinfo[i].int_TxName = 1;   //初始化选择“通道01”
                        }
                        else
                        {
                            A5D_Chinfo[i].int_TxName = 0;   //初始化选择“无”
                        }
                    }
                    // A channel whose transmit name no longer appears in the list ends up at index
                    // 0 and takes item 0's text.
                    A5D_Chinfo[i].int_TxName = 0;   //初始化选择“无”

                    //处理信道信息中的Item
                    A5D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A5D_Chinfo[i].int_TxName];
                }
            }

            //索引恢复方式关键:置当前索引到界面 
            comboBox_TxName.SelectedIndex = A5D_Chinfo[g_A5D_CurrentChIndex].int_TxName;
        }

        /// <summary>
        /// Renaming keeps every position, so only the text changes: first in the channel records,
        /// then in the combo items. Every channel and every item that equals the old text is
        /// updated, including duplicates.
        /// </summary>
        private void A5D_ChInfo_ComboBox_TxNameRename(object sender, CpsControlEventArgs e)
        {
            //需要修改的文本
            string str_src = e.Text1;
            string str_temp = e.Text2;

            //先判断所有通道信息中哪些符合要修改条件
            for (int i = 0; i < A5D_Chinfo.Count; i++)
            {
                if (A5D_Chinfo[i].str_TxName == str_src)
                {
                    A5D_Chinfo[i].str_TxName = str_temp;
                }
            }

            //再判断Combox中哪些符合要修改条件
            string str;
            for (int i = 0; i < comboBox_TxName.Items.Count; i++)
            {
                str = (string)comboBox_TxName.Items[i];
                if (str == str_src)
                {
                    // Assigning to Items[i] replaces the entry in place. The selected index, and
                    // the int_TxName values that mirror it, therefore stay valid.
                    comboBox_TxName.Items[i] = str_temp;
                }
            }

        }

        /// <summary>
        /// Both combos are rebuilt first, and each channel's display names are then taken from the
        /// items at its stored indices. That order matters, because the names are read from the
        /// rebuilt lists. A stored index beyond the item count throws.
        /// </summary>
        public void A5D_ChInfo_ComponentInit()
        {
            #region Combox and 通道信息设置

            // Combox TxName的Items显示项
            A5D_ChInfo_ComboBox_TxNameUpdate();
            // Combox CHRxGroList的Items显示项
            A5D_ChInfo_ComboBox_CHRxGroListUpdate();
            // 初始化信道信息中的TxName和CHRxGroListName
            for (int i = 0; i < A5D_Chinfo.Count; i++)
            {
                // The stored text is overwritten from the combo, so any name set earlier, such as
                // the defaults, is replaced by whatever item sits at int_TxName.
                A5D_Chinfo[i].str_TxName = (string)comboBox_TxName.Items[A5D_Chinfo[i].int_TxName];
                A5D_Chinfo[i].str_CHRxGroListName = (string)comboBox_CHRxGroList.Items[A5D_Chinfo[i].int_CHRxGroList];
            }

            #endregion
        }

        /// <summary>
        /// Fills the A5D_MAX_CH_NUM channel records with defaults. The records must already exist,
        /// as A5D_ChInfo_Init creates them. Channels 0 and 1 get their own presets, and every later
        /// channel gets the same zero-frequency preset.
        /// </summary>
        private void A5D_ChInfo_DefaultValue()
        {


            for (int i = 0; i < A5D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                // Names come from ChInfo_GetChName with i + 1, so the first channel is numbered 01
                // and channel 10 is numbered 10.
                A5D_Chinfo[i].str_CHName = ChInfo_GetChName(i + 1);//信道01	CHName							

                #endregion
            }

            A5D_Chinfo[0].str_RxFreq = "403.525000";		//接收频率
            A5D_Chinfo[0].str_TxFreq = "403.525000";		//发射频率
            A5D_Chinfo[0].int_CHType = 1;								//信道类型 = 数字
            A5D_Chinfo[0].int_TxPower = 1;								//发射功率索引 = 中功率
            A5D_Chinfo[0].int_CHScanList = 0;								//扫描表索引 = 无
            A5D_Chinfo[0].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A5D_Chinfo[0].int_TalkAround = 0;								//OC State = 关闭
            A5D_Chinfo[0].int_AutoScan = 0;								//自动扫描 = 关闭
            A5D_Chinfo[0].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
            A5D_Chinfo[0].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
            A5D_Chinfo[0].int_BandWidth = 0;								//带宽设置 = 关闭
            A5D_Chinfo[0].int_PTTID = 0;										//PTTID = 关闭
            A5D_Chinfo[0].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
            A5D_Chinfo[0].int_AnalogLock = 0;								//模拟锁 = OFF
            // The name literal here is kept only until A5D_ChInfo_ComponentInit runs. That method
            // sets str_TxName from the combo item at index 2, and str_CHRxGroListName from the
            // item at index 1.
            A5D_Chinfo[0].int_TxName = 2;							        //标识
            A5D_Chinfo[0].str_TxName = "CALL ALL";
            A5D_Chinfo[0].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A5D_Chinfo[0].str_CHRxGroListName = "GroupList1";
            A5D_Chinfo[0].int_RxColourCode = 1;                        //接收色码 = 通道 
            A5D_Chinfo[0].int_TxColourCode = 1;                    //发送色码 = 通道 
            A5D_Chinfo[0].int_DigitalLock = 1;                        //数字信道 = 通道                              

            #region 频率初始化信息

            A5D_Chinfo[1].str_RxFreq = "403.525000";		//接收频率
            A5D_Chinfo[1].str_TxFreq = "403.525000";		//发射频率
            A5D_Chinfo[1].int_CHType = 0;								//信道类型
            A5D_Chinfo[1].int_TxPower = 1;								//发射功率索引 = 中功率
            A5D_Chinfo[1].int_CHScanList = 0;								//扫描表索引 = 无
            A5D_Chinfo[1].int_AutoSwitch = 0;								//自动切换 = 关闭 
            A5D_Chinfo[1].int_TalkAround = 0;								//OC State = 关闭
            A5D_Chinfo[1].int_AutoScan = 0;								//自动扫描 = 关闭
            A5D_Chinfo[1].int_RxPL = 1;										  	//模拟接收哑音-步进
            A5D_Chinfo[1].int_TxPL = 1;										    //模拟发射哑音-步进
            A5D_Chinfo[1].int_BandWidth = 0;								//带宽设置 = 关闭
            A5D_Chinfo[1].int_PTTID = 0;										//PTTID = 关闭
            A5D_Chinfo[1].int_SquelchMode = 1;							//静噪灵敏度
            A5D_Chinfo[1].int_AnalogLock = 0;								//模拟锁 = OFF
            A5D_Chinfo[1].int_TxName = 1;							        //标识
            A5D_Chinfo[1].str_TxName = "GRP-123";
            A5D_Chinfo[1].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
            A5D_Chinfo[1].str_CHRxGroListName = "GroupList1";
            A5D_Chinfo[1].int_RxColourCode = 0;                        //接收色码 = 通道 
            A5D_Chinfo[1].int_TxColourCode = 0;                    //发送色码 = 通道 
            A5D_Chinfo[1].int_DigitalLock = 0;                        //数字信道 = 通道                      
            #endregion


            // Channels from index 2 up to A5D_MAX_CH_NUM - 1 all get frequency "0.000000" and
            // otherwise the same field values as channel 0, except for the colour codes.
            for (int i = 2; i < A5D_MAX_CH_NUM; i++)
            {

                #region 频率初始化信息

                A5D_Chinfo[i].str_RxFreq = "0.000000";		//接收频率
                A5D_Chinfo[i].str_TxFreq = "0.000000";		//发射频率
                A5D_Chinfo[i].int_CHType = 1;								//信道类型 = 数字
                A5D_Chinfo[i].int_TxPower = 1;								//发射功率索引 = 中功率
                A5D_Chinfo[i].int_CHScanList = 0;								//扫描表索引 = 无
                A5D_Chinfo[i].int_AutoSwitch = 0;								//自动切换 = 关闭 
                A5D_Chinfo[i].int_TalkAround = 0;								//OC State = 关闭
                A5D_Chinfo[i].int_AutoScan = 0;								//自动扫描 = 关闭
                A5D_Chinfo[i].int_RxPL = 0;											//模拟接收哑音-步进 = OFF
                A5D_Chinfo[i].int_TxPL = 0;										    //模拟发射哑音-步进 = OFF
                A5D_Chinfo[i].int_BandWidth = 0;								//带宽设置 = 关闭
                A5D_Chinfo[i].int_PTTID = 0;										//PTTID = 关闭
                A5D_Chinfo[i].int_SquelchMode = 0;							//静噪灵敏度 = 关闭
                A5D_Chinfo[i].int_AnalogLock = 0;								//模拟锁 = OFF
                A5D_Chinfo[i].int_TxName = 2;							        //标识
                A5D_Chinfo[i].str_TxName = "CALL ALL";
                A5D_Chinfo[i].int_CHRxGroList = 1;								//接收组呼叫 = 通道 
                A5D_Chinfo[i].str_CHRxGroListName = "GroupList1";
                A5D_Chinfo[i].int_RxColourCode = 0;                  //接收色码 = 通道 
                A5D_Chinfo[i].int_TxColourCode = 0;                  //发送色码 = 通道 
                A5D_Chinfo[i].int_DigitalLock = 1;                   //数字信道 = 通道 

                #endregion

            }
        }

        /// <summary>
        /// Discards all existing channel records and creates A5D_MAX_CH_NUM new ones. This must run
        /// before A5D_ChInfo_DefaultValue, which indexes into the list.
        /// </summary>
        private void A5D_ChInfo_Init()
        {
            //通道信息界面
            A5D_Chinfo.Clear();
            //创建新元素
            for (int i = 0; i < A5D_MAX_CH_NUM; i++)
            {
                A5D_Chinfo.Add(new PublicClass.ChannelInfo());
            }
        }

        /// <summary>
        /// Sets all six custom tone values to "67.0" and all six custom code values to "023". These
        /// lengths fit the MaxLength limits of 5 and 3 set in A5D_DLDPL_ComponentInit.
        /// </summary>
        private void A5D_CustomPLDPL_DefaultValue()
        {
            //自定义×10 - PL/DPL
            A5D_CustomDLDPL.str_UDef124 = "67.0";
            A5D_CustomDLDPL.str_UDef125 = "67.0";
            A5D_CustomDLDPL.str_UDef126 = "67.0";
            A5D_CustomDLDPL.str_UDef127 = "67.0";
            A5D_CustomDLDPL.str_UDef128 = "67.0";
            A5D_CustomDLDPL.str_UDef129 = "67.0";

            //自定义×10 - Udef DPL
            A5D_CustomDLDPL.str_UDef214 = "023";
            A5D_CustomDLDPL.str_UDef215 = "023";
            A5D_CustomDLDPL.str_UDef216 = "023";
            A5D_CustomDLDPL.str_UDef217 = "023";
            A5D_CustomDLDPL.str_UDef218 = "023";
            A5D_CustomDLDPL.str_UDef219 = "023";
        }

        /// <summary>
        /// MaxLength limits only what the user can type. Values assigned in code, such as the
        /// defaults, are not cut to these lengths.
        /// </summary>
        public void A5D_DLDPL_ComponentInit()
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
        /// Copies message text into rows that already exist. dt_OutBox and dt_InBox must hold at
        /// least as many rows as their lists, because no rows are added here.
        /// </summary>
        private void A5D_SMSSetting_UIDis()
        {
            //输出信息一般是由一个列表传到程序的
            //Out SMS info.
            for (int i = 0; i < A5D_SMS_OutBox.Count; i++)
            {
                string str = A5D_SMS_OutBox[i].str_OutSMSContent;
                dt_OutBox.Rows[i][0] = str;
            }

            //In SMS info.
            for (int i = 0; i < A5D_SMS_InBox.Count; i++)
            {
                dt_InBox.Rows[i][0] = A5D_SMS_InBox[i].str_InSMSContent;
                dt_InBox.Rows[i][1] = A5D_SMS_InBox[i].str_InSenderID;
                dt_InBox.Rows[i][2] = A5D_SMS_InBox[i].str_InSMSStatus;
            }

        }

        /// <summary>
        /// Shortens str so that its width fits len units, counting any character above code 255 as
        /// two units and the rest as one. Example: "ab中" with len 3: a gives 1, b gives 2, 中 gives
        /// 4 &gt; 3, so m = 2 and "ab" is returned. With len 4 the whole string is kept.
        /// </summary>
        private string GetString(string str, int len)
        {
            string result = string.Empty;
            int length = str.Length;
            // m starts at the full length, so a string that never reaches len is returned whole.
            int n = 0, m = length;
            for (int i = 0; i < length; i++)
            {
                if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                    n += 2;
                else
                    n++;

                if (n > len)
                {
                    // When a double-width character overshoots the limit, it is excluded by
                    // cutting before position i.
                    m = i;
                    break;
                }
                else if (n == len)
                {
                    // When the count lands exactly on len, the current character is included.
                    m = i + 1;
                    break;
                }
            }

            if (m >= 0) { result = str.Substring(0, m); }

            return result;
        }

        /// <summary>
        /// Adds an outbox message only while there are fewer than A5D_SMS_MAXNUM rows. The grid
        /// row, the list entry and the change notification are all created together, so their
        /// indices stay aligned.
        /// </summary>
        private void button_SMSAdd_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count < A5D_SMS_MAXNUM)
            {
                dt_OutBox.Rows.Add();	//add a new row
                A5D_SMS_OutBox.Add(new PublicClass.OutBox());
                int cnt = A5D_SMS_OutBox.Count;
                string str = cnt.ToString();
                // The new message's placeholder text is its 1-based position. With two messages
                // already present, the new one is the third and reads "3".
                A5D_SMS_OutBox[cnt - 1].str_OutSMSContent = str;
                dt_OutBox.Rows[cnt - 1][0] = str;
                //UI更新通知程序:通知界面列表添加
                A5D_CpsControl.OutBox_SMSAddEvent(A5D_SMS_OutBox, str);
            }
            else
            {
                // At the limit, no row is added and a warning built from slots 53 and 27 is shown.
                MessageBox.Show(A5D_LanValue_Array[53], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// After confirmation, the outbox is emptied one message at a time through
        /// Del_OutBoxMessage, so a delete notification goes out for each message.
        /// </summary>
        private void button_SMSClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A5D_LanValue_Array[54],   //你确定要清除全部的消息吗?
                A5D_LanValue_Array[55],   //清除信息
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //Out box clear
                if (dt_OutBox.Rows.Count > 0)
                {
                    int n = dt_OutBox.Rows.Count - 1;
                    // Deleting from the last row down to row 0 means that no removal shifts a row
                    // that has not yet been visited.
                    for (int i = n; i >= 0; i--)
                    {
                        Del_OutBoxMessage(i);
                    }
                }
            }
        }

        private void button_SMSDelete_Click(object sender, EventArgs e)
        {
            if (dt_OutBox.Rows.Count > 0)
            {
                // The grid's current row is the one deleted. CurrentRow is assumed to be set
                // whenever rows exist.
                int i = dataGridView_OutBox.CurrentRow.Index;
                Del_OutBoxMessage(i);
            }
        }

        /// <summary>
        /// After confirmation, clears the inbox grid and list together. Going from the last index
        /// to the first keeps each row and its list entry at the same index until both are removed.
        /// </summary>
        private void button_inboxclear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(A5D_LanValue_Array[54], A5D_LanValue_Array[55],
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (dt_InBox.Rows.Count > 0)
                {
                    int n = dt_InBox.Rows.Count - 1;
                    for (int i = n; i >= 0; i--)
                    {
                        dt_InBox.Rows.Remove(dt_InBox.Rows[i]);
                        A5D_SMS_InBox.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Also attached to CellValueChanged. It passes the old text and the new text to
        /// OutBox_SMSChangeEvent before overwriting the stored content, so listeners receive the
        /// value being replaced.
        /// </summary>
        private void dataGridView_OutBox_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex;
            string str = dt_OutBox.Rows[e.RowIndex][e.ColumnIndex].ToString();
            string str_temp = A5D_SMS_OutBox[e.RowIndex].str_OutSMSContent;
            //UI更新通知程序:通知界面
            A5D_CpsControl.OutBox_SMSChangeEvent(A5D_SMS_OutBox, str_temp, str, i);
            //更新UI内部数据信息:程序界面只加载数据
            A5D_SMS_OutBox[e.RowIndex].str_OutSMSContent = str;
            // g_KeyPress is cleared once the edit has been taken into the list.
            g_KeyPress = false;
        }

        /// <summary>
        /// Runs each time a cell editor is shown. Every handler is removed before it is added, so
        /// the editing control, which the grid can reuse, never ends up with more than one
        /// subscription per event.
        /// </summary>
        private void dataGridView_OutBox_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //记录短信编辑框:DataGridView修改事件。由于DataGridView内置编辑功能比较弱，
            //如需进一步验证，需扩展其功能 - 比较好的方法就是为特定列添加DataGridViewTextBoxEditingControl类型。
            //DataGridViewTextBoxEditingControl支持的事件可参考:
            //http://msdn.microsoft.com/zh-cn/library/system.windows.forms.datagridviewtextboxeditingcontrol_events.aspx
            A5D_SMSContentEditingControl = (DataGridViewTextBoxEditingControl)e.Control;
            A5D_SMSContentEditingControl.KeyPress -= new KeyPressEventHandler(SMSEditControl_KeyPress);
            A5D_SMSContentEditingControl.KeyPress += new KeyPressEventHandler(SMSEditControl_KeyPress);
            A5D_SMSContentEditingControl.KeyUp -= new KeyEventHandler(SMSEditControl_KeyUp);
            A5D_SMSContentEditingControl.KeyUp += new KeyEventHandler(SMSEditControl_KeyUp);
            // MouseUp goes to the same handler as KeyUp, so the byte limit is also checked after
            // mouse actions such as a context-menu paste.
            A5D_SMSContentEditingControl.MouseUp -= new MouseEventHandler(SMSEditControl_KeyUp);
            A5D_SMSContentEditingControl.MouseUp += new MouseEventHandler(SMSEditControl_KeyUp);

            //使用CellValueChanged事件同步内部存储数据
            dataGridView_OutBox.CellValueChanged -= new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
            // CellValueChanged uses the same remove-then-add pattern, so repeated edits do not
            // stack extra calls to dataGridView_OutBox_CellEndEdit.
            dataGridView_OutBox.CellValueChanged += new DataGridViewCellEventHandler(dataGridView_OutBox_CellEndEdit);
        }

        /// <summary>
        /// Reads the current channel's stored group index, selects that combo item and writes the
        /// item's text back as the channel's group name. An index at or above the item count
        /// throws.
        /// </summary>
        private void A5D_ChInfo_ComboBox_CHRxGroListSetIndex()
        {
            string str;
            int index = A5D_Chinfo[g_A5D_CurrentChIndex].int_CHRxGroList;
            str = (string)comboBox_CHRxGroList.Items[index];
            comboBox_CHRxGroList.SelectedIndex = index;
            A5D_Chinfo[g_A5D_CurrentChIndex].str_CHRxGroListName = str;
        }

        /// <summary>
        /// Item 0 is the "none" label from slot 0, and contacts follow in list order, so contact i
        /// is at position i + 1. That is why int_TxName 0 means no contact.
        /// </summary>
        private void A5D_ChInfo_ComboBox_TxNameUpdate()
        {
            //按顺序命名Items
            comboBox_TxName.Items.Clear();
            comboBox_TxName.Items.Add(A5D_LanValue_Array[0]); //"无"

            ////	Item显示变化项：A12_DigitalContact.Count：数字通讯项数量
            ////	A12_DigitalContact：数字通讯项
            for (int i = 0; i < A5D_DigitalContact.Count; i++)
            {
                comboBox_TxName.Items.Add(A5D_DigitalContact[i].str_ContactName);
            }
        }

        private string ChInfo_GetChName(int ch_index)
        {
            // Zero-pads the number to at least two digits: 5 gives "05", 12 gives "12" and 100
            // gives "100".
            string str = "信道 " + ch_index.ToString("D2");	//"信道"
            return str;
        }

        /// <summary>
        /// The delete event is raised first, while the message is still in the list, so listeners
        /// see it with its content. The grid row and the list entry at the same index are removed
        /// afterwards.
        /// </summary>
        private void Del_OutBoxMessage(int index)
        {
            string str = A5D_SMS_OutBox[index].str_OutSMSContent;
            //更新界面:通知界面列表删除
            A5D_CpsControl.OutBox_SMSDelEvent(A5D_SMS_OutBox, str);
            //更新界面:界面Remove
            dt_OutBox.Rows.Remove(dt_OutBox.Rows[index]);
            //更新界面:List数组Remove
            A5D_SMS_OutBox.RemoveAt(index);
        }

        /// <summary>
        /// Limits typed SMS text by its byte count in the system default encoding. A key is blocked
        /// when the text already fills A5D_SMS_MAXBYTE and nothing is selected. b_PromptMSG keeps
        /// repeated keys from opening more than one warning, and PromptClearTimerEnable is called
        /// once the warning is closed.
        /// </summary>
        private void SMSEditControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, Backspace and the Cancel key value always pass, so the user can still finish
            // or shorten a message at the limit.
            if ((e.KeyChar != (char)Keys.Return) && (e.KeyChar != (char)Keys.Back) && (e.KeyChar != (char)Keys.Cancel))
            {
                string str = A5D_SMSContentEditingControl.Text;
                // The count is taken before the new character is inserted. With a limit of 140 and
                // 140 bytes used, the key is blocked. At 139 bytes a two-byte character is still
                // accepted and brings the text to 141, which SMSEditControl_KeyUp then catches.
                int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

                //判断是否已选择需要修改的短信
                if (A5D_SMSContentEditingControl.SelectedText.Length > 0)
                {
                    // With text selected, the typed character replaces the selection instead of
                    // growing the text, so the length check is skipped.
                    g_CannelKeyPress = true;
                }
                //判断是否有输入内容
                else
                {
                    g_CannelKeyPress = false;
                }

                if (!g_CannelKeyPress && (SmsTextBytes >= A5D_SMS_MAXBYTE))
                {
                    e.Handled = true;
                    if (b_PromptMSG == false)
                    {
                        b_PromptMSG = true;
                        if (MessageBox.Show(A5D_LanValue_Array[52], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.OK)
                        {
                            PromptClearTimerEnable();
                            return;
                        }
                    }
                }
                else
                {
                    g_KeyPress = true;
                    return;
                }
            }
            else
            {
                g_KeyPress = true;
                return;
            }
        }

        /// <summary>
        /// Runs after each key or mouse release. At exactly A5D_SMS_MAXBYTE - 1 bytes it stores a
        /// snapshot in MSG_Temp. At A5D_SMS_MAXBYTE + 1 bytes or more it warns and puts that
        /// snapshot back into the row. Example with a limit of 140: text at 139 bytes is saved, and
        /// a two-byte character reaching 141 shows warning slot 37 and restores the 139-byte text.
        /// </summary>
        private void SMSEditControl_KeyUp(object sender, EventArgs e)
        {
            int n = dataGridView_OutBox.CurrentRow.Index;

            string str = A5D_SMSContentEditingControl.Text;
            int SmsTextBytes = Encoding.Default.GetByteCount(str);//结果与Encoding.GetEncoding("gb2312")相同

            if (SmsTextBytes == A5D_SMS_MAXBYTE - 1)
            {
                // GetString cuts by width units, counting characters above 255 as two, and the cut
                // length matches the byte count at this point.
                MSG_Temp = GetString(str, A5D_SMS_MAXBYTE - 1);
            }

            if (SmsTextBytes == A5D_SMS_MAXBYTE + 1)
            {
                MessageBox.Show(A5D_LanValue_Array[37], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            // Larger overshoots, such as a multi-character paste, get a different warning slot
            // (52) but the same rollback to MSG_Temp.
            if (SmsTextBytes > (A5D_SMS_MAXBYTE + 1))
            {
                MessageBox.Show(A5D_LanValue_Array[52], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_OutBox.Rows[n][0] = MSG_Temp;
            }

            // Only a real KeyUp with Delete sets g_KeyPress. A MouseUp passes MouseEventArgs,
            // which fails the type test.
            if ((e is KeyEventArgs) && ((KeyEventArgs)e).KeyCode == Keys.Delete)
                g_KeyPress = true;
        }

        /// <summary>
        /// Each key is marked handled here and in the matching KeyPress handler. Keys are consumed
        /// in this handler, and the stored value changes only through SelectedIndexChanged.
        /// </summary>
        private void comboBox_AnaLock_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AnaLock_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The index is checked because clearing the items or setting SelectedIndex to -1 also
        /// raises this event. The value goes to the channel chosen by g_A5D_CurrentChIndex.
        /// </summary>
        private void comboBox_AnaLock_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_AnaLock.SelectedIndex >= 0)
            {
                A5D_Chinfo[g_A5D_CurrentChIndex].int_AnalogLock = comboBox_AnaLock.SelectedIndex;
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

        /// <summary>
        /// The bandwidth position is stored as it is, so it matches the order of the two labels
        /// added in A5D_Com_Items_Updata.
        /// </summary>
        private void comboBox_BandWidth_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_BandWidth.SelectedIndex >= 0)
            {
                A5D_Chinfo[g_A5D_CurrentChIndex].int_BandWidth = comboBox_BandWidth.SelectedIndex;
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

        /// <summary>
        /// The PTT ID position is stored directly. Only 0 and 1 exist in the two-item list.
        /// </summary>
        private void comboBox_PTTID_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_PTTID.SelectedIndex >= 0)
            {
                A5D_Chinfo[g_A5D_CurrentChIndex].int_PTTID = comboBox_PTTID.SelectedIndex;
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

        /// <summary>
        /// The squelch mode is stored as its position in the squelch list.
        /// </summary>
        private void comboBox_SquelchModel_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_SquelchModel.SelectedIndex >= 0)
            {
                A5D_Chinfo[g_A5D_CurrentChIndex].int_SquelchMode = comboBox_SquelchModel.SelectedIndex;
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
        /// Both the position and the text are stored, so A5D_ChInfo_ComboBox_TxNameRemove can later
        /// find the channel again by name after positions shift.
        /// </summary>
        private void comboBox_TxName_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (comboBox_TxName.SelectedIndex >= 0)
            {
                A5D_Chinfo[g_A5D_CurrentChIndex].int_TxName = comboBox_TxName.SelectedIndex;
                A5D_Chinfo[g_A5D_CurrentChIndex].str_TxName = comboBox_TxName.Text;
            }
        }

        /// <summary>
        /// Ctrl+V and Ctrl+C set g_CombKeyPress so that the control character the following
        /// KeyPress receives gets through the filter. Delete (key value 46) and both period keys
        /// set g_KeyPress, because the Delete key sends no KeyPress.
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

        private void textBox_UDef128_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, Enter, Backspace (8), '.' and Ctrl+C (character 3) pass. Ctrl+V arrives as
            // character 22 and passes only because KeyDown set g_CombKeyPress. Anything else
            // becomes the null character and is not inserted.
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
                    // Any accepted non-period key clears the copy/paste flag and marks the box as
                    // edited. An accepted period relies on KeyDown to set g_KeyPress.
                    g_CombKeyPress = false;
                    g_KeyPress = true;
                }
            }
        }

        /// <summary>
        /// Acts only when the box was edited. ctcss_valid_assert receives the text by ref and may
        /// rewrite it. On failure the stored value is put back, and on success the possibly
        /// rewritten text is stored. Either way, item 128 of both tone lists is then rebuilt from
        /// the box text.
        /// </summary>
        private void textBox_UDef128_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {        
                string strTemp = textBox_UDef128.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A5D_LanValue_Array[58], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef128.Text = A5D_CustomDLDPL.str_UDef128;
                }                 
                else
                {
                    textBox_UDef128.Text = strTemp;
                    A5D_CustomDLDPL.str_UDef128 = textBox_UDef128.Text;
                }
                // Example: with stored text "67.0", item 128 becomes "128 - (" + slot 26 +
                // ")67.0". The position 128 must exist in both tone combos.
                comboBox_RxPL.Items[128] = "128 - (" + A5D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                comboBox_TxPL.Items[128] = "128 - (" + A5D_LanValue_Array[26] + ")" + textBox_UDef128.Text;
                // Clearing the flag means a later Leave without an edit skips validation and
                // leaves the tone lists untouched.
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Text containing anything other than digits and '.', for example after a paste, is
        /// replaced by the stored value. Otherwise point_check produces the text that is shown.
        /// </summary>
        private void textBox_UDef128_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef128.Text = A5D_CustomDLDPL.str_UDef128;
            }
            else
            {
                textBox_UDef128.Text = point_check(textBox_UDef128.Text);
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
            if (e.KeyValue == 46 || e.KeyCode == Keys.OemPeriod || e.KeyCode == Keys.Decimal)
            {
                g_KeyPress = true;
            }
        }

        /// <summary>
        /// Same filter as the custom tone 128 box. A second decimal point is refused by checking
        /// this box's own text.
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
        /// Same validation and rollback as for custom tone 128. The tone list position comes from
        /// A5D_CUSTOM_CTCSS_129 rather than a literal.
        /// </summary>
        private void textBox_UDef129_Leave(object sender, EventArgs e)
        {
            if (true == g_KeyPress)
            {       
                string strTemp = textBox_UDef129.Text;

                if (!ctcss_valid_assert(ref strTemp))
                {
                    MessageBox.Show(A5D_LanValue_Array[58], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBox_UDef129.Text = A5D_CustomDLDPL.str_UDef129;
                }
                else
                {
                    textBox_UDef129.Text = strTemp;
                    A5D_CustomDLDPL.str_UDef129 = textBox_UDef129.Text;
                }
                comboBox_RxPL.Items[A5D_CUSTOM_CTCSS_129] = "129 - (" + A5D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                comboBox_TxPL.Items[A5D_CUSTOM_CTCSS_129] = "129 - (" + A5D_LanValue_Array[26] + ")" + textBox_UDef129.Text;
                g_KeyPress = false;
            }
        }

        /// <summary>
        /// Same character check as for tone 128, restoring str_UDef129 when the text does not
        /// match.
        /// </summary>
        private void textBox_UDef129_TextChanged(object sender, EventArgs e)
        {
            string temp_str = ((TextBox)sender).Text;

            if (!Regex.IsMatch(temp_str, @"^[0-9.]*$"))
            {
                textBox_UDef129.Text = A5D_CustomDLDPL.str_UDef129;
            }
            else
            {
                textBox_UDef129.Text = point_check(textBox_UDef129.Text);
            }
        }

		/// <summary>
		/// Appends the new contact name to CallTable_Contact, then rebuilds the combo from that
		/// list. Combo positions therefore always equal list indices, which is what int_CallTable
		/// stores.
		/// </summary>
		private void A5D_OneKeySet_Com_CallTableAdd(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1;

			// 新增後Combobox同步到OneKeySet的CallTable
			this.A5D_ProgramKey.CallTable_Contact.Add(text1);

			this.comboBox_CallTable.Items.Clear();
			this.comboBox_CallTable.Items.AddRange(this.A5D_ProgramKey.CallTable_Contact.ToArray());

		}

		/// <summary>
		/// Removes the first entry equal to the removed name, rebuilds the combo and then rechecks
		/// all six one-touch rows. A row whose name is still listed takes the name's new position.
		/// A row whose name has gone is reset to call mode 0, with 255 as its table value and the
		/// "none" label in its three value columns.
		/// </summary>
		private void A5D_OneKeySet_Com_CallTableRemove(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1;

			this.A5D_ProgramKey.CallTable_Contact.Remove(text1);

			this.comboBox_CallTable.Items.Clear();
			this.comboBox_CallTable.Items.AddRange(this.A5D_ProgramKey.CallTable_Contact.ToArray());

			// 目前DataGridView所有欄位的是否有符合Remove掉的CallTable
			for (int i = 0; i < 6; i++)
			{
				// The row's current call-table text comes from the grid's second column. The
				// cell's Value must not be null for ToString to succeed.
				string cellValue = dataGridView_OneKeySet.Rows[i].Cells[1].Value.ToString();

				// ChangeComboBoxValue selects the item whose text matches exactly and leaves
				// SelectedIndex at -1 when nothing matches, which is how removed names are
				// detected.
				this.ChangeComboBoxValue(comboBox_CallTable, cellValue);

				if (comboBox_CallTable.SelectedIndex >= 0)
				{
					this.A5D_OneKeySet[i].int_CallTable = this.comboBox_CallTable.SelectedIndex;
				}
				else
				{
					// 符合時Call Type初始化為0（Normal）
					this.A5D_OneKeySet[i].int_CallType = 0;
					
					// 超出時把CallTable指到最後一筆
					if (this.A5D_OneKeySet[i].int_CallTable >= this.comboBox_CallTable.Items.Count)
					{
						this.A5D_OneKeySet[i].int_CallTable = this.comboBox_CallTable.Items.Count - 1;
					}
					
					// 255 is the no-table marker. A5D_ProgramKey_UIDis and
					// comboBox_CallMode_SelectedIndexChanged both turn 255 into 0 before indexing
					// CallTable_Contact.
					this.A5D_OneKeySet[i].int_CallTable = 255;
					this.A5D_OneKeySet[i].int_CallMode = 0;
					this.dt_OneKeySet.Rows[i][0] = this.GetOneKeySet_CallMode(0);
					this.dt_OneKeySet.Rows[i][1] = this.A5D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][2] = this.A5D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][3] = this.A5D_LanValue_Array[0];
				}
			}
		}

		/// <summary>
		/// Replaces only the first entry equal to the old name and returns at once. Positions do
		/// not change, so the stored int_CallTable values stay valid.
		/// </summary>
		private void A5D_OneKeySet_Com_CallTableRename(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1; //Old
			string text2 = e.Text2;	// New

			for (int i = 0; i < this.A5D_ProgramKey.CallTable_Contact.Count; i++)
			{
				if (this.A5D_ProgramKey.CallTable_Contact[i] == text1)
				{
					this.A5D_ProgramKey.CallTable_Contact[i] = text2;

					this.comboBox_CallTable.Items.Clear();
					this.comboBox_CallTable.Items.AddRange(this.A5D_ProgramKey.CallTable_Contact.ToArray());
					
					return;
				}
			}
		}

		/// <summary>
		/// Appends to SMS_Content and rebuilds comboBox_SMS, so the new text sits at the last
		/// position in both.
		/// </summary>
		private void A5D_OneKeySet_Com_SMSAdd(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1;

			this.A5D_ProgramKey.SMS_Content.Add(text1);

			this.comboBox_SMS.Items.Clear();
			this.comboBox_SMS.Items.AddRange(this.A5D_ProgramKey.SMS_Content.ToArray());
		}

		/// <summary>
		/// e.index is an outbox row. SMS_Content[0] holds the "none" placeholder added in
		/// A5D_ProgramKey_DefaultValue, so outbox row n is SMS_Content[n + 1]. Example: editing
		/// outbox row 0 changes SMS_Content[1], and only if its text still equals the old value.
		/// </summary>
		private void A5D_OneKeySet_Com_SMSChange(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1; //Old
			string text2 = e.Text2;	// New
			int index = e.index;

			// index + 1因為分機把第一個字串存放"-"
			for (int i = 0; i < this.A5D_ProgramKey.SMS_Content.Count; i++)
			{
				if (i == index + 1)
				{
					if (A5D_ProgramKey.SMS_Content[i] == text1)
					{
						this.A5D_ProgramKey.SMS_Content[i] = text2;
						
						this.comboBox_SMS.Items.Clear();
						this.comboBox_SMS.Items.AddRange(this.A5D_ProgramKey.SMS_Content.ToArray());
						
						return;
					}
				}
				
			}
		}

		/// <summary>
		/// Removes the first matching text, rebuilds the combo and then finds each row's SMS cell
		/// again by text. A row whose text has gone falls back to 0, which is the placeholder
		/// entry.
		/// </summary>
		private void A5D_OneKeySet_Com_SMSDel(object sender, CpsControlEventArgs e)
		{
			string text1 = e.Text1;

			A5D_ProgramKey.SMS_Content.Remove(text1);

			this.comboBox_SMS.Items.Clear();
			this.comboBox_SMS.Items.AddRange(this.A5D_ProgramKey.SMS_Content.ToArray());

			for (int i = 0; i < 6; i++)
			{
				string cellValue = this.dataGridView_OneKeySet.Rows[i].Cells[3].Value.ToString();

				ChangeComboBoxValue(this.comboBox_SMS, cellValue);

				if (this.comboBox_SMS.SelectedIndex >= 0)
				{
					this.A5D_OneKeySet[i].int_SMS = this.comboBox_SMS.SelectedIndex;
				}
				else
				{
					this.A5D_OneKeySet[i].int_SMS = 0;
				}
			}
		}

		/// <summary>
		/// Replaces the one-touch list with exactly six new entries. The six grid rows and every
		/// loop bound of 6 in this class depend on that count.
		/// </summary>
		private void A5D_OneKeySet_Init()
		{
			this.A5D_OneKeySet.Clear();
			
			for (int i = 0; i < 6; i++)
			{
				this.A5D_OneKeySet.Add(new OneTouch());
			}
		}

		/// <summary>
		/// Builds the one-touch grid. Four string columns are titled from slots 3 to 6, and four
		/// hidden combos become child controls of the grid. Columns are added unconditionally, so
		/// this runs once per table. A second call would try to add columns whose names already
		/// exist, which DataTable rejects.
		/// </summary>
		private void A5D_OneKeySet_InitComponent()
		{
			RecSelKeyMSG = A5D_LanValue_Array[59];
			Hint = A5D_LanValue_Array[28];
			CancelFnMSG = A5D_LanValue_Array[60];

			// System.Type.GetType("System.String") resolves to the string type, so every cell
			// holds text.
			dt_OneKeySet.Columns.Add(A5D_LanValue_Array[3], System.Type.GetType("System.String"));
			dt_OneKeySet.Columns.Add(A5D_LanValue_Array[4], System.Type.GetType("System.String"));
			dt_OneKeySet.Columns.Add(A5D_LanValue_Array[5], System.Type.GetType("System.String"));
			dt_OneKeySet.Columns.Add(A5D_LanValue_Array[6], System.Type.GetType("System.String"));

			// The call mode combo holds two items, "none" from slot 0 and slot 7.
			// GetOneKeySet_CallMode maps 0 and 1 to the same slots.
			comboBox_CallMode.Items.AddRange(new string[] {
			                                 	A5D_LanValue_Array[0],
			                                 	A5D_LanValue_Array[7]
			                                 });
			comboBox_CallMode.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_CallMode.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox_CallMode.DropDownStyle = ComboBoxStyle.DropDownList;
			// The combos stay hidden until dataGridView_OneKeySet_CellEnter places one over the
			// entered cell.
			comboBox_CallMode.Visible = false;

			// 在CallTable MouseHover時用（改Owner Draw）
			comboBox_CallTable.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_CallTable.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox_CallTable.DropDownStyle = ComboBoxStyle.DropDownList;
			// 在CallTable MouseHover時用（改Owner Draw）
			comboBox_CallTable.Visible = false;

			comboBox_CallType.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_CallType.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox_CallType.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_CallType.Visible = false;
			
			comboBox_SMS.AutoCompleteMode = AutoCompleteMode.Suggest;
			comboBox_SMS.AutoCompleteSource = AutoCompleteSource.ListItems;
			comboBox_SMS.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox_SMS.Visible = false;
			
			/* DataTable OneKeySet 初始化 */
			// 寫死6Row（OneKeySet 1~6）
			for(int i = 0; i < 6; i++)
			{
				// Six fixed rows, one for each A5D_OneKeySet entry.
				dt_OneKeySet.Rows.Add();
			}

			dataGridView_OneKeySet.DataSource = dt_OneKeySet;
			// As child controls of the grid, the combos are positioned in the grid's own
			// coordinates, which GetCellDisplayRectangle returns.
			dataGridView_OneKeySet.Controls.Add(comboBox_CallMode);
			dataGridView_OneKeySet.Controls.Add(comboBox_CallTable);
			dataGridView_OneKeySet.Controls.Add(comboBox_CallType);
			
			dataGridView_OneKeySet.Controls.Add(comboBox_SMS);

			dataGridView_OneKeySet.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridView_OneKeySet.BackgroundColor = Color.White;
			dataGridView_OneKeySet.Columns[1].Width = 135;
			dataGridView_OneKeySet.Columns[2].Width = 120;
			dataGridView_OneKeySet.Columns[3].Width = 310;
			
			dataGridView_OneKeySet.TopLeftHeaderCell.Value = A5D_LanValue_Array[2];
			dataGridView_OneKeySet.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView_OneKeySet.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView_OneKeySet.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView_OneKeySet.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridView_OneKeySet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			
			dataGridView_OneKeySet.AllowUserToAddRows = false;
			dataGridView_OneKeySet.AllowUserToDeleteRows = false;
			dataGridView_OneKeySet.AllowUserToOrderColumns = false;
			dataGridView_OneKeySet.AllowUserToResizeColumns = false;
			dataGridView_OneKeySet.AllowUserToResizeRows = false;
			// DataGridView 的 MultiSelect 屬性設为 false。以避免选择行。
			dataGridView_OneKeySet.MultiSelect = false;
			// The grid is read-only, so values change only through the overlaid combos and the
			// handlers that write the cells.
			dataGridView_OneKeySet.ReadOnly = true;

			for (int j = 0; j < dataGridView_OneKeySet.Columns.Count; j++)
				dataGridView_OneKeySet.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;

			// The three lists are created here, empty. A5D_ProgramKey_DefaultValue adds to
			// CallTable_Contact and SMS_Content, so it must run after this method.
			A5D_ProgramKey.int_AvailChannel_NO = new List<int>();
			A5D_ProgramKey.CallTable_Contact = new List<string>();
			A5D_ProgramKey.SMS_Content = new List<string>();
			

			// The available-channel list starts as [255, 1, 2]. A5D_ProgramKey_UIDis shows 255 as
			// "none" because it is above A5D_MAX_CH_NUM.
			A5D_ProgramKey.int_AvailChannel_NO.AddRange(new int[]{255, 1, 2});
			
			// 20130709 add event in A5D cps
			this.A5D_CpsControl.UpdataAvailableCh += new CpsControlEventHandler(A5D_ProgramKey_AvailableCH);
		}

		/// <summary>
		/// Default key assignments. int_HomeKey 255 and SetKey values 1 and 2 match positions 0, 1
		/// and 2 of the starting available-channel list, which is why the Com*_Index defaults are
		/// 0, 1 and 2.
		/// </summary>
		private void A5D_ProgramKey_DefaultValue()
		{
			A5D_ProgramKey.int_LongKeyTime = 0;

			A5D_ProgramKey.int_HomeKey = 255;
			A5D_ProgramKey.int_SetKey1 = 1;
			A5D_ProgramKey.int_SetKey2 = 2;

			A5D_ProgramKey.ComHomeKey_Index = 0;
			A5D_ProgramKey.ComSetKey1_Index = 1;
			A5D_ProgramKey.ComSetKey2_Index = 2;

			A5D_ProgramKey.int_SP_SB1 = 3;
			A5D_ProgramKey.int_SP_SB2 = 18;
			A5D_ProgramKey.int_SP_A = 0;
			A5D_ProgramKey.int_SP_B = 0;
			A5D_ProgramKey.int_SP_C = 0;

			A5D_ProgramKey.int_LP_SB1 = 17;
			A5D_ProgramKey.int_LP_SB2 = 1;
			A5D_ProgramKey.int_LP_A = 0;
			A5D_ProgramKey.int_LP_B = 0;
			A5D_ProgramKey.int_LP_C = 0;

			// 20120509 - 預設語系中的「群 123」
			A5D_ProgramKey.CallTable_Contact.AddRange(new string[]{"GRP_123", "CALL ALL"});
			
			// The placeholder at SMS_Content[0] is the entry that int_SMS 0 selects, and the
			// reason A5D_OneKeySet_Com_SMSChange adds 1 to the outbox index.
			A5D_ProgramKey.SMS_Content.Add(this.A5D_LanValue_Array[0]);

			for (int i = 0; i < 6; i++)
			{
				this.A5D_OneKeySet[i].int_CallMode = 0;
				this.A5D_OneKeySet[i].int_CallTable = 0;
				this.A5D_OneKeySet[i].int_CallType = 0;
				this.A5D_OneKeySet[i].int_SMS = 0;
			}
		}

		/// <summary>
		/// Pushes program-key and one-touch data into the controls. It rebuilds the three channel
		/// combos from int_AvailChannel_NO, derives their positions from the stored channel numbers
		/// and selects them, then sets the ten function combos and redraws the six one-touch rows.
		/// </summary>
		private void A5D_ProgramKey_UIDis()
		{
			comboBox_LongKeyTime.SelectedIndex = this.A5D_ProgramKey.int_LongKeyTime;
			
			this.comboBox_HomeKey.Items.Clear();
			this.comboBox_SetKeyOne.Items.Clear();
			this.comboBox_SetKeyTwo.Items.Clear();

			// AvailCH_MAX_NUM is a shared field that A5D_Scan_UIDis also overwrites, so it
			// reflects whichever page was refreshed last.
			this.AvailCH_MAX_NUM = this.A5D_ProgramKey.int_AvailChannel_NO.Count;

			for (int i = 0; i < this.AvailCH_MAX_NUM; i++)
			{
				int val = this.A5D_ProgramKey.int_AvailChannel_NO[i];

				// A value of 0 or above A5D_MAX_CH_NUM, such as the 255 marker, is shown as the
				// "none" label. Channel n is shown with the name of record n - 1.
				if (val == 0 || val > A5D_MAX_CH_NUM)
				{
					this.comboBox_HomeKey.Items.Add(this.A5D_LanValue_Array[0]);
					this.comboBox_SetKeyOne.Items.Add(this.A5D_LanValue_Array[0]);
					this.comboBox_SetKeyTwo.Items.Add(this.A5D_LanValue_Array[0]);
				}
				else
				{
					this.comboBox_HomeKey.Items.Add(this.A5D_Chinfo[val - 1].str_CHName);
					this.comboBox_SetKeyOne.Items.Add(this.A5D_Chinfo[val - 1].str_CHName);
					this.comboBox_SetKeyTwo.Items.Add(this.A5D_Chinfo[val - 1].str_CHName);
				}
			}

			// The positions are recomputed after the items are rebuilt and before they are
			// selected. Stale indices from a different list could otherwise point past the end.
			ChangeComHomeKeyCH();
			ChangeComSetKeyOneCH();
			ChangeComSetKeyTwoCH();
			comboBox_HomeKey.SelectedIndex = A5D_ProgramKey.ComHomeKey_Index;
			
			comboBox_SetKeyOne.SelectedIndex = A5D_ProgramKey.ComSetKey1_Index;
			comboBox_SetKeyTwo.SelectedIndex = A5D_ProgramKey.ComSetKey2_Index;
			// The channel combos are enabled or disabled from the current function values.
			// HomeKey_SetKey_ComEN runs again when those values change.
			HomeKey_SetKey_ComEN();

			this.comboBox_SPSB1.SelectedIndex = this.A5D_ProgramKey.int_SP_SB1;
			this.comboBox_SPSB2.SelectedIndex = this.A5D_ProgramKey.int_SP_SB2;
			this.comboBox_SPA.SelectedIndex = this.A5D_ProgramKey.int_SP_A;
			this.comboBox_SPB.SelectedIndex = this.A5D_ProgramKey.int_SP_B;
			this.comboBox_SPC.SelectedIndex = this.A5D_ProgramKey.int_SP_C;
			
			this.comboBox_LPSB1.SelectedIndex = this.A5D_ProgramKey.int_LP_SB1;
			this.comboBox_LPSB2.SelectedIndex = this.A5D_ProgramKey.int_LP_SB2;
			this.comboBox_LPA.SelectedIndex = this.A5D_ProgramKey.int_LP_A;
			this.comboBox_LPB.SelectedIndex = this.A5D_ProgramKey.int_LP_B;
			this.comboBox_LPC.SelectedIndex = this.A5D_ProgramKey.int_LP_C;

			// The one-touch combos are refilled before the rows are written, so the call-type
			// items match each row's contact.
			Com_Add_Value();
			
			for (int i = 0; i < 6; i++)
			{
				// Clearing both flags keeps the Text assignments below from being treated as user
				// picks by the SelectedIndexChanged handlers, which check these flags.
				g_CallTableComSel = false;
				g_SMSComSel = false;
				
				int Mode = this.A5D_OneKeySet[i].int_CallMode;
				int TableIndex = this.A5D_OneKeySet[i].int_CallTable;
				int Type = this.A5D_OneKeySet[i].int_CallType;
				int SMS = this.A5D_OneKeySet[i].int_SMS;

				this.dt_OneKeySet.Rows[i][0] = this.GetOneKeySet_CallMode(Mode);

				// A row in call mode 0 shows "none" in all three value columns, whatever its
				// stored table, type and SMS values are.
				if (this.A5D_OneKeySet[i].int_CallMode == 0)
				{
					this.dt_OneKeySet.Rows[i][1] = this.A5D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][2] = this.A5D_LanValue_Array[0];
					this.dt_OneKeySet.Rows[i][3] = this.A5D_LanValue_Array[0];
				}
				else
				{
					// 20130619 - 一組DGT重複結果
					if (TableIndex == 255)
					{
						// The 255 marker is displayed as entry 0. Only the local copy changes, so
						// the stored value stays 255 until the user picks an entry.
						TableIndex = 0;
					}
					this.dt_OneKeySet.Rows[i][1] = this.A5D_ProgramKey.CallTable_Contact[TableIndex];
					this.comboBox_CallTable.Text = this.A5D_ProgramKey.CallTable_Contact[TableIndex];
					
					this.dt_OneKeySet.Rows[i][2] = this.GetOneKeySet_CallType(Type);
					// int_SMS is used directly as an index, so it must be below SMS_Content.Count.
					this.dt_OneKeySet.Rows[i][3] = this.A5D_ProgramKey.SMS_Content[SMS];
					this.comboBox_SMS.Text = this.A5D_ProgramKey.SMS_Content[SMS];

				}
			}
			
		}

		/// <summary>
		/// Rebuilds CallTable_Contact from contact names, one for each row of the contact grid in
		/// grid order. A5D_DigitalContact must have at least as many entries as the grid has rows.
		/// </summary>
		private void UpdataCallTableContact()
		{
			this.A5D_ProgramKey.CallTable_Contact.Clear();

			for (int i = 0; i < this.dataGridView_DigitalContact.RowCount; i++)
			{
				this.A5D_ProgramKey.CallTable_Contact.Add(this.A5D_DigitalContact[i].str_ContactName);
			}
		}

		/// <summary>
		/// Runs Com_Type_Change for all six rows in turn. Each call replaces comboBox_CallType's
		/// items, so afterwards they fit row 5. dataGridView_OneKeySet_CellEnter rebuilds them for
		/// whichever row is entered.
		/// </summary>
		private void Updata_onekeyset_calltype()
		{
			for (int i = 0; i < 6; i++)
			{
				int rowindex = i;
				Com_Type_Change(rowindex);
			}
		}

		/// <summary>
		/// Owner-draws an item with the icon from A5D_GetContactTypeIcon on the left and the text
		/// to its right, offset by the image list width plus one pixel. The four branches differ
		/// only in background and text colours.
		/// </summary>
		private void comboBox_CallTable_DrawItem(object sender, DrawItemEventArgs e)
		{
			ComboBox lst = (ComboBox)sender;
			Graphics g = e.Graphics;
			Size I_temp = this.imageList2.ImageSize;
			Rectangle DrawRect = e.Bounds;
			Rectangle rect = new Rectangle(e.Bounds.X + I_temp.Width + 1, e.Bounds.Y,
			                               e.Bounds.Width - I_temp.Width - 1, e.Bounds.Height);
			if(e.Index >= 0)
			{
				String Items = (String)lst.Items[e.Index];
				Image itemIcon = A5D_GetContactTypeIcon(e.Index, false);
				// The icon is copied into a Bitmap so the source image can be disposed at once.
				// The copy is disposed at the end of the block.
				Bitmap bm = new Bitmap(itemIcon);
				itemIcon.Dispose();
				StringFormat drawformat = new StringFormat();
				drawformat.Alignment = StringAlignment.Near;
				drawformat.LineAlignment = StringAlignment.Center;
				// Set the transparent color of the icon
				bm.MakeTransparent(Color.White);

				// Disabled items are painted with the combo's own background and foreground
				// colours.
				if ((e.State & DrawItemState.Disabled) != 0)
				{
					using (Brush br = new SolidBrush(base.BackColor)) e.Graphics.FillRectangle(br, DrawRect);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(base.ForeColor)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();
				}
				else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.Focus |
				                     DrawItemState.NoAccelerator | DrawItemState.NoFocusRect |
				                     DrawItemState.Selected))
				{
					// This state comparison uses == on the whole flag set, so it matches only this
					// exact mix of edit-area, focus and selected flags. Any extra flag falls
					// through to the later branches.
					using (Brush br = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(br, e.Bounds);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();

				}
				else if (e.State == (DrawItemState.ComboBoxEdit | DrawItemState.NoAccelerator | DrawItemState.NoFocusRect))
				{
					// The edit area without focus or selection gets the same light background as
					// the focused case.
					using (Brush br = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(br, e.Bounds);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(SystemColors.WindowText)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();
				}
				else
				{
					// Any other state, including list items in the dropdown, uses the colours the
					// event supplies. The system gives these the usual highlight when the item is
					// selected.
					using (Brush br = new SolidBrush(e.BackColor)) e.Graphics.FillRectangle(br, DrawRect);
					e.Graphics.DrawImage(bm, DrawRect.Left, DrawRect.Top);
					using (Brush br = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(Items, e.Font, br, rect, drawformat);
					e.DrawFocusRectangle();
				}
				bm.Dispose();
				drawformat.Dispose();
			}
			
		}

		/// <summary>
		/// Switches back to normal drawing and commits the picked entry to the current grid row.
		/// The row's call-type choices are then rebuilt for the new contact.
		/// </summary>
		private void comboBox_CallTable_DropDownClosed(object sender, EventArgs e)
		{
			this.comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.Normal;
			
			// 20120509 改成Cellvalue
			int dgv_SelectIndex = this.dataGridView_OneKeySet.CurrentRow.Index;
			
			// SelectedIndex is -1 when the dropdown closes without a pick, and then nothing is
			// stored.
			if (this.comboBox_CallTable.SelectedIndex < 0)
				return;
			
			A5D_OneKeySet[dgv_SelectIndex].int_CallTable = this.comboBox_CallTable.SelectedIndex;

			dt_OneKeySet.Rows[dgv_SelectIndex][1] = this.A5D_ProgramKey.CallTable_Contact[this.A5D_OneKeySet[dgv_SelectIndex].int_CallTable];
			Com_Type_Change(dgv_SelectIndex);
		}

		private void comboBox_CallTable_MouseLeave(object sender, EventArgs e)
		{
			this.comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.Normal;
		}

		/// <summary>
		/// Owner drawing, with its icons, is on only while the mouse moves over the combo.
		/// MouseLeave and DropDownClosed switch it back to normal.
		/// </summary>
		private void comboBox_CallTable_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.comboBox_CallTable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		}

		/// <summary>
		/// When the grid takes focus, this decides which columns are editable for the row, lays the
		/// matching hidden combo over the entered cell, copies the cell text into it and shows it.
		/// </summary>
		private void dataGridView_OneKeySet_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Focus() returns false when focus cannot be set, and then no combo is shown.
			if (this.dataGridView_OneKeySet.Focus())
			{
				// 動態啟動或關閉Combobox語系檔欄位
				CheckComEnable(e.RowIndex);

				// Col == 0
				if (e.ColumnIndex == 0)
				{
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					// 避免Combobox所在位置有小方塊顯示
					DGVcell.Style.SelectionBackColor = Color.White;
					
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_CallMode.Location = rectangle.Location;
					comboBox_CallMode.Size = rectangle.Size;

					// The combo is synced to the cell text before it becomes visible, so it opens
					// on the row's current value.
					ChangeComboBoxValue(this.comboBox_CallMode, (string)DGVcell.Value);
					comboBox_CallMode.Visible = true;
				}
				// Col == 1
				else if (e.ColumnIndex == 1 && g_CallTableComEnable)
				{
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					DGVcell.Style.SelectionBackColor = Color.White;
					
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_CallTable.Location = rectangle.Location;
					comboBox_CallTable.Size = rectangle.Size;
					
					ChangeComboBoxValue(this.comboBox_CallTable, (string)DGVcell.Value);
					comboBox_CallTable.Visible = true;
					// The selection flag is set only after ChangeComboBoxValue has synced the
					// combo. The programmatic selection therefore does not write back, and the
					// next user pick does.
					g_CallTableComSel = true;
				}
				// Col == 2
				else if (e.ColumnIndex == 2 && g_CallTypeComEnable)
				{
					// 20120702 此段為處理當Contact內容非Group ID時
					// 對應Call Type內容（Channel Info、User define PL、User define DPL、Power On Content）
					// 會導致開機後值為空白（combo.index = -1）
					int dgv_SelectIndex = this.dataGridView_OneKeySet.CurrentRow.Index;
					
					// The call-type items depend on the row's contact, so they are rebuilt for
					// this row before the cell's value is matched against them.
					Com_Type_Change(dgv_SelectIndex);
					
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					DGVcell.Style.SelectionBackColor = Color.White;
					// 依出現欄位設定Combobox位置
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_CallType.Location = rectangle.Location;
					comboBox_CallType.Size = rectangle.Size;
					// 單鍵撥號Call Type區塊Combobox與datatable內容一致
					ChangeComboBoxValue(this.comboBox_CallType, (string)DGVcell.Value);
					comboBox_CallType.Visible = true;
				}
				// Col == 3
				else if (e.ColumnIndex == 3 && g_SMSComEnable)
				{
					DataGridViewCell DGVcell = this.dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
					DGVcell.Style.SelectionBackColor = Color.White;
					Rectangle rectangle = this.dataGridView_OneKeySet.GetCellDisplayRectangle(DGVcell.ColumnIndex, DGVcell.RowIndex, false);
					comboBox_SMS.Location = rectangle.Location;
					comboBox_SMS.Size = rectangle.Size;
					
					ChangeComboBoxValue(this.comboBox_SMS, (string)DGVcell.Value);
					comboBox_SMS.Visible = true;
					// As with the call table, the SMS flag is set only after the combo is synced,
					// so only a later user selection is stored.
					g_SMSComSel = true;
				}
			}
		}

		/// <summary>
		/// Wraps A5D_ProgramKey in a new ProgramKey and forwards the current channel index and the
		/// event text to updata_programkey.
		/// </summary>
		private void A5D_ProgramKey_AvailableCH(object sender, CpsControlEventArgs e)
		{
			string availableChIndex = e.Text1;
			PublicClass.ProgramKey programKey = new ProgramKey(A5D_ProgramKey);
			programKey.updata_programkey(g_A5D_CurrentChIndex, availableChIndex);
		}

		/// <summary>
		/// Finds the position of int_HomeKey in the available-channel list and returns at the first
		/// match. With no match in a non-empty list, the index ends at 0; with an empty list it is
		/// not changed. Example: list [255, 1, 2] and HomeKey 2 give position 2.
		/// </summary>
		private void ChangeComHomeKeyCH()
		{
			for (int i = 0, j = this.A5D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
			{
				if (this.A5D_ProgramKey.int_AvailChannel_NO[i] == this.A5D_ProgramKey.int_HomeKey)
				{
					this.A5D_ProgramKey.ComHomeKey_Index = i;
					return;
				}

				this.A5D_ProgramKey.ComHomeKey_Index = 0;
			}
		}

		/// <summary>
		/// Same search as for the home key, applied to int_SetKey1.
		/// </summary>
		private void ChangeComSetKeyOneCH()
		{
			for (int i = 0, j = this.A5D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
			{
				if (this.A5D_ProgramKey.int_AvailChannel_NO[i] == this.A5D_ProgramKey.int_SetKey1)
				{
					this.A5D_ProgramKey.ComSetKey1_Index = i;
					return;
				}

				this.A5D_ProgramKey.ComSetKey1_Index = 0;
			}
		}

		/// <summary>
		/// Same search as for the home key, applied to int_SetKey2.
		/// </summary>
		private void ChangeComSetKeyTwoCH()
		{
			for (int i = 0, j = this.A5D_ProgramKey.int_AvailChannel_NO.Count; i < j; i++)
			{
				if (this.A5D_ProgramKey.int_AvailChannel_NO[i] == this.A5D_ProgramKey.int_SetKey2)
				{
					this.A5D_ProgramKey.ComSetKey2_Index = i;
					return;
				}

				this.A5D_ProgramKey.ComSetKey2_Index = 0;
			}
		}

		/// <summary>
		/// Resets the selection to -1 first, so a previous choice cannot survive a value that is
		/// not in the list. It then sets the text and selects every item whose text equals
		/// cellValue, so with duplicates the last one wins. A null value only clears the text.
		/// </summary>
		private void ChangeComboBoxValue(ComboBox com, string cellValue)
		{
			com.SelectedIndex = -1;

			if (cellValue == null)
			{
				com.Text = "";
				return;
			}

			com.Text = cellValue;

			foreach (object item in com.Items)
			{
				if (((string)item) == cellValue)
					com.SelectedItem = item;
			}
		}

		/// <summary>
		/// In call mode 0 all three value columns are locked. Otherwise the table and type columns
		/// open, and the SMS column opens only when the row's call type is 1.
		/// </summary>
		private void CheckComEnable(int RowIndex)
		{
			if (A5D_OneKeySet[RowIndex].int_CallMode == 0)
			{
				g_CallTableComEnable = false;
				g_CallTypeComEnable = false;
				g_SMSComEnable = false;

				return;
			}
			
			g_CallTableComEnable = true;
			g_CallTypeComEnable = true;

			if (A5D_OneKeySet[RowIndex].int_CallType == 1)
			{
				g_SMSComEnable = true;
			}
			else
			{
				g_SMSComEnable = false;
			}

		}

		/// <summary>
		/// Refills the one-touch combos in a fixed order: call modes, call table from
		/// CallTable_Contact, then call types per row (which read each row's contact cell), then
		/// SMS texts.
		/// </summary>
		private void Com_Add_Value()
		{
			comboBox_CallMode.Items.Clear();
			comboBox_CallMode.Items.AddRange(new string[] {
			                                 	A5D_LanValue_Array[0],
			                                 	A5D_LanValue_Array[7]
			                                 });
			
			// 更新名稱或GID時
			comboBox_CallTable.Items.Clear();
			comboBox_CallTable.Items.AddRange(this.A5D_ProgramKey.CallTable_Contact.ToArray());
			
			// 更新名稱或GID時，Contact là GroupType、Contact in GrounpID內容更改後
			Updata_onekeyset_calltype();
			
			// 更新SMS Content後，OneKeySet佔用的資料都要更新
			comboBox_SMS.Items.Clear();
			comboBox_SMS.Items.AddRange(this.A5D_ProgramKey.SMS_Content.ToArray());

		}

		/// <summary>
		/// If the row's contact has a type above 0, only the first two call types are offered. A
		/// stored call type above 1 is then reset to 0 and its cell updated. Other contacts get all
		/// seven types. Example: a call type of 4 on such a contact becomes 0 and shows slot 8.
		/// </summary>
		private void Com_Type_Change(int rowindex)
		{
			comboBox_CallType.Items.Clear();
			if (Check_ContactType(rowindex))
			{
				comboBox_CallType.Items.AddRange(new string[]{A5D_LanValue_Array[8], A5D_LanValue_Array[9]});

				// 20120702
				// 此段為處理當Contact內容非Group ID、Contact in GrounpID時
				// 對應Call Type內容（Channel Info、User define PL、User define DPL、POWER ON CONTENT）
				// 會導致開機後值為空白（combo.index = -1）
				if (this.A5D_OneKeySet[rowindex].int_CallType > 1)
				{
					this.A5D_OneKeySet[rowindex].int_CallType = 0;
					this.dataGridView_OneKeySet.Rows[rowindex].Cells[2].Value = this.GetOneKeySet_CallType(A5D_OneKeySet[rowindex].int_CallType);
				}
			}
			else
			{
				comboBox_CallType.Items.AddRange(new string[]{A5D_LanValue_Array[8], A5D_LanValue_Array[9],A5D_LanValue_Array[Tree_ChannelInfo],
					A5D_LanValue_Array[Tree_UserDefPL], A5D_LanValue_Array[Tree_UserDefDPL], A5D_LanValue_Array[PANEL_MAX_NUM],
					A5D_LanValue_Array[A5D_PowOnContent_MAXBYTE]});
			}
		}

		/// <summary>
		/// Mode 1 maps to slot 7. Mode 0 and every other value map to the "none" label in slot 0.
		/// </summary>
		private string GetOneKeySet_CallMode(int Mode)
		{
			string ingret;
			switch (Mode)
			{
				case 0:
					ingret = A5D_LanValue_Array[0];
					break;
				case 1:
					ingret = A5D_LanValue_Array[7];
					break;
				
				default:
					ingret = A5D_LanValue_Array[0];
					break;
			}
			return ingret;
		}

		/// <summary>
		/// Call types 0 to 6 map to slots 8, 9 and the five constant-addressed slots. Any other
		/// value shows the same label as type 0.
		/// </summary>
		private string GetOneKeySet_CallType(int Type)
		{
			string ingret;
			switch (Type)
			{
				case 0:
					ingret = A5D_LanValue_Array[8];
					break;
				case 1:
					ingret = A5D_LanValue_Array[9];
					break;
				case 2:
					ingret = A5D_LanValue_Array[Tree_ChannelInfo];
					break;
				case 3:
					ingret = A5D_LanValue_Array[Tree_UserDefPL];
					break;
				case 4:
					ingret = A5D_LanValue_Array[Tree_UserDefDPL];
					break;
				case 5:
					ingret = A5D_LanValue_Array[PANEL_MAX_NUM];
					break;
				case 6:
					ingret = A5D_LanValue_Array[A5D_PowOnContent_MAXBYTE];
					break;

				default:
					ingret = A5D_LanValue_Array[8];
					break;
			}
			return ingret;
		}

		/// <summary>
		/// Returns true when any contact whose name equals the row's contact cell has a type above
		/// 0. The scan does not stop early, so with duplicate names any one match is enough.
		/// </summary>
		private bool Check_ContactType(int rowindex)
		{
			bool ingret = false;
			for (int i = 0, j = A5D_DigitalContact.Count; i < j; i++)
			{
				if (A5D_DigitalContact[i].str_ContactName == this.dt_OneKeySet.Rows[rowindex][1].ToString() &&
				    A5D_DigitalContact[i].int_ContactType > 0)
				{
					ingret = true;
				}
			}
			return ingret;
		}

        private void comboBox_CallMode_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_CallMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Applies a new call mode to the current row. Switching to 0 from a non-zero mode blanks
        /// the row's cells if CallModeSelectedChanged returns true. Switching to mode 1 fills the
        /// cells from the stored table, type and SMS indices, turning the 255 marker into 0. The
        /// mode is stored last, so the checks above see the previous mode.
        /// </summary>
        private void comboBox_CallMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallMode.SelectedIndex >= 0)
            {
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                if (comboBox_CallMode.SelectedIndex == 0)
                {
                    if (A5D_OneKeySet[Row].int_CallMode != 0)
                    {
                        if (CallModeSelectedChanged(Row))
                        {
                            dataGridView_OneKeySet.Rows[Row].Cells[1].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[Row].Cells[2].Value = A5D_LanValue_Array[0];
                            dataGridView_OneKeySet.Rows[Row].Cells[3].Value = A5D_LanValue_Array[0];
                        }
                    }
                }
                else
                {
                    if (A5D_OneKeySet[Row].int_CallTable == 255)
                    {
                        A5D_OneKeySet[Row].int_CallTable = 0;
                    }
                    dataGridView_OneKeySet.Rows[Row].Cells[1].Value = A5D_ProgramKey.CallTable_Contact[A5D_OneKeySet[Row].int_CallTable];
                    dataGridView_OneKeySet.Rows[Row].Cells[2].Value = GetOneKeySet_CallType(A5D_OneKeySet[Row].int_CallType);
                    dataGridView_OneKeySet.Rows[Row].Cells[3].Value = A5D_ProgramKey.SMS_Content[A5D_OneKeySet[Row].int_SMS];
                }
                A5D_OneKeySet[Row].int_CallMode = comboBox_CallMode.SelectedIndex;
            }
        }

        private void comboBox_CallTable_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Acts only when g_CallTableComSel is set, and clears it straight away. Each CellEnter
        /// allows one user selection to be stored, and programmatic selections are ignored.
        /// </summary>
        private void comboBox_CallTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallTable.SelectedIndex >= 0 && g_CallTableComSel == true)
            {
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                A5D_OneKeySet[Row].int_CallTable = comboBox_CallTable.SelectedIndex;
                g_CallTableComSel = false;
                dt_OneKeySet.Rows[Row][1] = A5D_ProgramKey.CallTable_Contact[A5D_OneKeySet[Row].int_CallTable];
                this.Com_Type_Change(Row);
            }
        }

        /// <summary>
        /// Any call type other than 1 clears the row's SMS to the placeholder, in both the cell and
        /// the stored index, because the SMS column is open only for type 1.
        /// </summary>
        private void comboBox_CallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CallType.SelectedIndex >= 0)
            {
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                A5D_OneKeySet[Row].int_CallType = comboBox_CallType.SelectedIndex;

                if (comboBox_CallType.SelectedIndex != 1)
                {
                    dataGridView_OneKeySet.Rows[Row].Cells[3].Value = A5D_LanValue_Array[0];
                    A5D_OneKeySet[Row].int_SMS = 0;
                }
            }
        }

        /// <summary>
        /// Uses the same one-shot flag pattern as the call table. The chosen position is stored as
        /// an index into SMS_Content.
        /// </summary>
        private void comboBox_SMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SMS.SelectedIndex >= 0 && g_SMSComSel == true)
            {
                int Row = dataGridView_OneKeySet.CurrentRow.Index;
                A5D_OneKeySet[Row].int_SMS = comboBox_SMS.SelectedIndex;
                g_SMSComSel = false;
            }
        }

        private void dataGridView_OneKeySet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// When a cell is left, the combo's text goes back into the cell and the combo is hidden.
        /// For the table, type and SMS columns, a row whose mode cell shows the "none" label only
        /// has its combo text reset. The SMS column also requires call type 1 before it copies
        /// anything.
        /// </summary>
        private void dataGridView_OneKeySet_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            string Name = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[0].Value.ToString();

            if (e.ColumnIndex == 0)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                cell.Value = comboBox_CallMode.Text;
                //把选中背景颜色改成表格缺省值
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallMode.Visible = false;
                g_CallTableComSel = false;
            }
            else if (e.ColumnIndex == 1)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (Name == A5D_LanValue_Array[0])
                {
                    comboBox_CallTable.Text = A5D_LanValue_Array[0];/*清空，退出*/
                    return;
                }

                cell.Value = comboBox_CallTable.Text;
                //把选中背景颜色改成表格缺省值
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallTable.Visible = false;
            }
            else if (e.ColumnIndex == 2)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (Name == A5D_LanValue_Array[0])
                {
                    comboBox_CallType.Text = A5D_LanValue_Array[0];/*清空，退出*/
                    return;
                }

                cell.Value = comboBox_CallType.Text;
                //把选中背景颜色改成表格缺省值
                cell.Style.SelectionBackColor = Color.Empty;
                comboBox_CallType.Visible = false;
            }
            else if (e.ColumnIndex == 3)
            {
                DataGridViewCell cell = dataGridView_OneKeySet.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (Name != A5D_LanValue_Array[0] && A5D_OneKeySet[e.RowIndex].int_CallType == 1)
                {
                    cell.Value = comboBox_SMS.Text;
                    cell.Style.SelectionBackColor = Color.Empty;
                    comboBox_SMS.Visible = false;
                    g_SMSComSel = false;
                }
                else
                {
                    comboBox_SMS.Text = A5D_LanValue_Array[0];/*清空，退出*/
                    return;
                }
            }
        }

        private void dataGridView_OneKeySet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

        }

        /// <summary>
        /// Each of the home, set-key-1 and set-key-2 channel combos is enabled only when at least
        /// one of the ten short- or long-press function values equals that combo's function code.
        /// </summary>
        private void HomeKey_SetKey_ComEN()
        {
            if (A5D_ProgramKey.int_SP_SB1 == HomeKey_Index || A5D_ProgramKey.int_SP_SB2 == HomeKey_Index || A5D_ProgramKey.int_SP_A == HomeKey_Index || A5D_ProgramKey.int_SP_B == HomeKey_Index || A5D_ProgramKey.int_SP_C == HomeKey_Index || A5D_ProgramKey.int_LP_SB1 == HomeKey_Index || A5D_ProgramKey.int_LP_SB2 == HomeKey_Index || A5D_ProgramKey.int_LP_A == HomeKey_Index || A5D_ProgramKey.int_LP_B == HomeKey_Index || A5D_ProgramKey.int_LP_C == HomeKey_Index)
            {
                comboBox_HomeKey.Enabled = true;
            }
            else
            {
                comboBox_HomeKey.Enabled = false;
            }

            if (A5D_ProgramKey.int_SP_SB1 == SetKey1_Index || A5D_ProgramKey.int_SP_SB2 == SetKey1_Index || A5D_ProgramKey.int_SP_A == SetKey1_Index || A5D_ProgramKey.int_SP_B == SetKey1_Index || A5D_ProgramKey.int_SP_C == SetKey1_Index || A5D_ProgramKey.int_LP_SB1 == SetKey1_Index || A5D_ProgramKey.int_LP_SB2 == SetKey1_Index || A5D_ProgramKey.int_LP_A == SetKey1_Index || A5D_ProgramKey.int_LP_B == SetKey1_Index || A5D_ProgramKey.int_LP_C == SetKey1_Index)
            {
                comboBox_SetKeyOne.Enabled = true;
            }
            else
            {
                comboBox_SetKeyOne.Enabled = false;
            }

            if (A5D_ProgramKey.int_SP_SB1 == SetKey2_Index || A5D_ProgramKey.int_SP_SB2 == SetKey2_Index || A5D_ProgramKey.int_SP_A == SetKey2_Index || A5D_ProgramKey.int_SP_B == SetKey2_Index || A5D_ProgramKey.int_SP_C == SetKey2_Index || A5D_ProgramKey.int_LP_SB1 == SetKey2_Index || A5D_ProgramKey.int_LP_SB2 == SetKey2_Index || A5D_ProgramKey.int_LP_A == SetKey2_Index || A5D_ProgramKey.int_LP_B == SetKey2_Index || A5D_ProgramKey.int_LP_C == SetKey2_Index)
            {
                comboBox_SetKeyTwo.Enabled = true;
            }
            else
            {
                comboBox_SetKeyTwo.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds the scan page for g_A5D_CurrentScanIndex. It lists the available channels,
        /// skipping 0, lists the members, showing 0 as the slot 1 label, brings the remembered
        /// selections back into range, rebuilds the priority and specified-channel combos, then
        /// selects the stored positions and updates which controls are enabled.
        /// </summary>
        private void A5D_Scan_UIDis()
        {
            listBox_AvaildCH.Items.Clear();
            listBox_CHMember.Items.Clear();

            AvailCH_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Count;
            for (int i = 0; i < AvailCH_MAX_NUM; i++)
            {
                int CH_Index = A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List[i];
                if (CH_Index != 0)
                {
                    string CH_IndexName = string.Empty;
                    // Channel n takes its name from record n - 1. An empty name is replaced by the
                    // generated numbered name, so no list entry is blank.
                    CH_IndexName = A5D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }

                    listBox_AvaildCH.Items.Add(CH_IndexName);
                }
            }

            // The remembered selection is brought back into range. A value below zero becomes 0,
            // and one past the end becomes the last position, which happens after the last item is
            // moved out.
            if (listBox_AvaildCH.Items.Count > 0)
            {
                if (AvaildCH_SelNo < 0)
                {
                    AvaildCH_SelNo = 0;
                }
                else if (AvaildCH_SelNo >= AvailCH_MAX_NUM)
                {
                    AvaildCH_SelNo = AvailCH_MAX_NUM - 1;
                }
                listBox_AvaildCH.SelectedIndex = AvaildCH_SelNo;
            }

            CHMember_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Count;
            for (int i = 0; i < CHMember_MAX_NUM; i++)
            {
                int CH_Index = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List[i];
                if (CH_Index == 0)
                {
                    listBox_CHMember.Items.Add(A5D_LanValue_Array[1]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A5D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    listBox_CHMember.Items.Add(CH_IndexName);
                }
            }

            // With an empty member list, this check sets CHMember_SelNo to -1, and SelectedIndex
            // -1 clears the selection without an error.
            if (CHMember_SelNo < 0)
            {
                CHMember_SelNo = 0;
            }
            else if (CHMember_SelNo >= CHMember_MAX_NUM)
            {
                CHMember_SelNo = CHMember_MAX_NUM - 1;
            }
            listBox_CHMember.SelectedIndex = CHMember_SelNo;

            // These two rebuild the combo items and recompute ComPriorityCH_Index and
            // ComSpecifiedCH_Index, so they must run before those indices are used below.
            A5D_PrioCH_Updata();
            A5D_SpecifiedCH_Updata();

            comboBox_ScanModel.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_ScanMode;
            comboBox_TxDesCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_TxDesigCH;
            comboBox_PriorityCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].ComPriorityCH_Index;
            comboBox_SpecifiedCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].ComSpecifiedCH_Index;
            comboBox_StayTime.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_StayTime;
            comboBox_PrioScanTime.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityScanTime;
            comboBox_ResumeDelay.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].int_ResumeDelayTime;
            //自动扫描信道 (A5D)
            comboBox_AutoScanCH.SelectedIndex = A5D_ScanList[g_A5D_CurrentScanIndex].ComAutoScanCH_Index;
            // The auto-scan channel combo is usable only while the auto-scan box is ticked.
            checkBox_SAutoScan.Checked = (A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScancheck == 1);
            comboBox_AutoScanCH.Enabled = checkBox_SAutoScan.Checked;

            // These three run after the combos are set, because they enable or disable controls
            // based on the current selections.
            SetSpecifiedCH();
            SetStayTime();
            SetPrioScanTime();
        }

        /// <summary>
        /// Sets every tone and LED flag to 1. A5D_Tone_LED_UIDis turns each 1 into a ticked box.
        /// </summary>
        private void A5D_Tone_LED_DefaultValue()
        {
            A5D_Tone_LED.int_EnableTone = 1;
            A5D_Tone_LED.int_VoicePromptLanguage = 1;
            A5D_Tone_LED.int_PowerOnVoicePromptType = 1;
            A5D_Tone_LED.int_EnableBatteryLowTone = 1;
            A5D_Tone_LED.int_EnableKeyTone = 1;
            A5D_Tone_LED.int_TalkPermitTone = 1;
            A5D_Tone_LED.int_EnablePrivateCall = 1;
            A5D_Tone_LED.int_EnableGroupCall = 1;
            A5D_Tone_LED.int_EnableCallEnd = 1;
            A5D_Tone_LED.int_EnableConversationEnd = 1;
            A5D_Tone_LED.int_EnableSMSTone = 1;
            A5D_Tone_LED.int_LEDEnableAll = 1;
            A5D_Tone_LED.int_TxLED = 1;
            A5D_Tone_LED.int_RxLED = 1;
            A5D_Tone_LED.int_LEDScanStatus = 1;
            A5D_Tone_LED.int_LEDBatteryLow = 1;
        }

        /// <summary>
        /// Selects the two combos, then runs each Set* method to tick boxes from the stored flags.
        /// SetTone and SetAllLed also enable or disable their dependent controls.
        /// </summary>
        private void A5D_Tone_LED_UIDis()
        {
            comboBox_VoicePrompt.SelectedIndex = A5D_Tone_LED.int_VoicePromptLanguage;
            comboBox_ToneModel.SelectedIndex = A5D_Tone_LED.int_TalkPermitTone;

            SetTone();
            SetPwOnTone();
            SetBatLowTone();
            SetKeyTone();
            SetPriCallTone();
            SetGroCallTone();
            SetCallEndTone();
            SetConvEndTone();
            SetSMSTone();
            SetAllLed();
            SetTxLed();
            SetRxLed();
            SetScanStatuLed();
            SetBatLowLed();
        }

        /// <summary>
        /// Moves the selected available channel into the member list, keeps both lists sorted and
        /// redraws the page. The check allows an add while there are 15 members or fewer, so a list
        /// can reach 16 and the seventeenth add is refused with warning slot 62.
        /// </summary>
        private void button_ScanAdd_Click(object sender, EventArgs e)
        {
            CHMember_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Count;
            if (listBox_AvaildCH.SelectedItem != null)
            {
                if (CHMember_MAX_NUM <= 15)
                {
                    int selectedIndex = listBox_AvaildCH.SelectedIndex;
                    // When the last item is taken, the remembered selection moves up one, so the
                    // refreshed list still has an item selected.
                    if (selectedIndex == (listBox_AvaildCH.Items.Count - 1))
                    {
                        AvaildCH_SelNo = (selectedIndex - 1);
                    }
                    else
                    {
                        AvaildCH_SelNo = selectedIndex;
                    }
                    CH_NO = A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List[selectedIndex];
                    // Remove takes out the first element equal to CH_NO, so if a channel number
                    // appeared twice, only one copy moves.
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Remove(CH_NO);//移除可用信道列表的已选中项
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Sort();//移除之后，对可用信道列表重新进行排序。
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Add(CH_NO);//增加到成员列表。
                    A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Sort();//增加到成员列表，对成员列表重新进行排序。
                    A5D_Scan_UIDis();
                }
                else
                {
                    MessageBox.Show(A5D_LanValue_Array[62], A5D_LanValue_Array[27], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Moves the selected member back to the available list, keeping both lists sorted. The
        /// selection position is handled as in button_ScanAdd_Click.
        /// </summary>
        private void button_ScanRemove_Click(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedItem != null)
            {
                int selectedIndex = listBox_CHMember.SelectedIndex;
                if (selectedIndex == (listBox_CHMember.Items.Count - 1))
                {
                    CHMember_SelNo = (selectedIndex - 1);
                }
                else
                {
                    CHMember_SelNo = selectedIndex;
                }

                CH_NO = A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List[selectedIndex];
                A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Remove(CH_NO);//已成员列表中移除已选中项。
                A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.Sort();//移除之后，对成员列表重新进行排序。
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Add(CH_NO);//增加到可用信道列表。
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AvailableCH_List.Sort();//增加到可用列表，对可用信道列表重新进行排序。
                A5D_Scan_UIDis();
            }
        }

        private void checkBox_PwOn_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PwOn.Checked)
            {
                A5D_Tone_LED.int_PowerOnVoicePromptType = 1;
            }
            else
            {
                A5D_Tone_LED.int_PowerOnVoicePromptType = 0;
            }
        }

        /// <summary>
        /// After the flag is stored, SetTone ticks the box to the same state and enables or
        /// disables every tone control. Since the checked state does not change, CheckedChanged is
        /// not raised again.
        /// </summary>
        private void checkBox_Tone_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tone.Checked)
            {
                A5D_Tone_LED.int_EnableTone = 1;
            }
            else
            {
                A5D_Tone_LED.int_EnableTone = 0;
            }
            SetTone();
        }

        private void comboBox_PrioScanTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PrioScanTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PrioScanTime.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityScanTime = comboBox_PrioScanTime.SelectedIndex;
            }
        }

        private void comboBox_PriorityCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_PriorityCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The combo position is mapped to a channel through int_PriorityCH_List, where position 0
        /// is the 255 placeholder. The scan-time combo is then enabled or disabled to match.
        /// </summary>
        private void comboBox_PriorityCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_PriorityCH.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List[comboBox_PriorityCH.SelectedIndex];
            }
            SetPrioScanTime();
        }

        private void comboBox_ResumeDelay_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ResumeDelay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ResumeDelay.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_ResumeDelayTime = comboBox_ResumeDelay.SelectedIndex;
            }
        }

        private void comboBox_ScanModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ScanModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// The stay-time combo is enabled only for scan mode 0, so SetStayTime runs after each
        /// change.
        /// </summary>
        private void comboBox_ScanModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ScanModel.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_ScanMode = comboBox_ScanModel.SelectedIndex;
            }
            SetStayTime();
        }

        private void comboBox_SpecifiedCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_SpecifiedCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Like the priority channel, the specified channel is stored as a channel value looked up
        /// from its list, not as the combo position.
        /// </summary>
        private void comboBox_SpecifiedCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_SpecifiedCH.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH = A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_SpecifiedCH.SelectedIndex];
            }
        }

        private void comboBox_StayTime_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_StayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_StayTime.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_StayTime = comboBox_StayTime.SelectedIndex;
            }
        }

        private void comboBox_ToneModel_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_ToneModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_ToneModel.SelectedIndex >= 0)
            {
                A5D_Tone_LED.int_TalkPermitTone = comboBox_ToneModel.SelectedIndex;
            }
        }

        private void comboBox_TxDesCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_TxDesCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Changing the transmit-designated channel decides whether the specified-channel combo can
        /// be used.
        /// </summary>
        private void comboBox_TxDesCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_TxDesCH.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_TxDesigCH = comboBox_TxDesCH.SelectedIndex;
            }
            SetSpecifiedCH();
        }

        private void comboBox_VoicePrompt_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoicePrompt_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_VoicePrompt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_VoicePrompt.SelectedIndex >= 0)
            {
                A5D_Tone_LED.int_VoicePromptLanguage = comboBox_VoicePrompt.SelectedIndex;
            }
        }

        /// <summary>
        /// Remove stays disabled while the first member is selected, so the member at position 0
        /// cannot be taken out with the button.
        /// </summary>
        private void listBox_CHMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_CHMember.SelectedIndex == 0)
            {
                button_ScanRemove.Enabled = false;
            }
            else
            {
                button_ScanRemove.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the priority list as [255] followed by the current members and labels each
        /// entry. 255 and anything above A5D_MAX_CH_NUM show "none", 0 shows slot 1, and channels
        /// show their names. The position of int_PriorityCH is then found. Example: members [0, 3,
        /// 7] with PriorityCH 7 give list [255, 0, 3, 7] and position 3.
        /// </summary>
        private void A5D_PrioCH_Updata()
        {
            comboBox_PriorityCH.Items.Clear();
            A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.Clear();
            A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.Add(255);//为了满足要求我放置一个非法值。
            A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.AddRange(A5D_ScanList[g_A5D_CurrentScanIndex].int_CHMember_List.ToArray());

            PrioCH_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List.Count;
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                int CH_Index = A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List[i];
                if (CH_Index > A5D_MAX_CH_NUM)
                {
                    comboBox_PriorityCH.Items.Add(A5D_LanValue_Array[0]);
                }
                else if (CH_Index == 0)
                {
                    comboBox_PriorityCH.Items.Add(A5D_LanValue_Array[1]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A5D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    comboBox_PriorityCH.Items.Add(CH_IndexName);
                }
            }

            // The loop returns at the first match, and sets the position to 0 for every entry that
            // does not match. If nothing matches, the placeholder is selected.
            for (int i = 0; i < PrioCH_MAX_NUM; i++)
            {
                if (A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH_List[i] == A5D_ScanList[g_A5D_CurrentScanIndex].int_PriorityCH)
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComPriorityCH_Index = i;
                    return ;
                }
                else
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComPriorityCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// Fills the specified-channel and auto-scan combos with the same items from
        /// int_SpecifiedCH_List, then finds the positions of int_AutoScanCH and int_SpecifiedCH in
        /// that list. Either position defaults to 0 when no entry matches.
        /// </summary>
        private void A5D_SpecifiedCH_Updata()
        {
            comboBox_SpecifiedCH.Items.Clear();
            comboBox_AutoScanCH.Items.Clear();

            SpeciCH_MAX_NUM = A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List.Count;
            for (int i = 0; i < SpeciCH_MAX_NUM; i++)
            {
                int CH_Index = A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[i];
                if (CH_Index > A5D_MAX_CH_NUM || (CH_Index == 0))
                {
                    comboBox_SpecifiedCH.Items.Add(A5D_LanValue_Array[0]);
                    comboBox_AutoScanCH.Items.Add(A5D_LanValue_Array[0]);
                }
                else
                {
                    string CH_IndexName = string.Empty;
                    CH_IndexName = A5D_Chinfo[CH_Index - 1].str_CHName;
                    if (CH_IndexName == "")
                    {
                        CH_IndexName = ChInfo_GetChName(CH_Index);
                    }
                    comboBox_SpecifiedCH.Items.Add(CH_IndexName);
                    comboBox_AutoScanCH.Items.Add(CH_IndexName);
                }
            }

            //自动扫描信道 (A5D)
            A5D_ScanList[g_A5D_CurrentScanIndex].ComAutoScanCH_Index = 0;
            // The auto-scan position is reset to 0 before the search, so a channel missing from
            // the list selects the first item.
            for (int j = 0; j < SpeciCH_MAX_NUM; j++)
            {
                if (A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[j] == A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScanCH)
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComAutoScanCH_Index = j;
                    break;
                }
            }

            for (int j = 0; j < SpeciCH_MAX_NUM; j++)
            {
                if (A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[j] == A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH)
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComSpecifiedCH_Index = j;
                    return;
                }
                else
                {
                    A5D_ScanList[g_A5D_CurrentScanIndex].ComSpecifiedCH_Index = 0;
                }
            }
        }

        /// <summary>
        /// The all-LED flag drives the all-LED box and whether the four individual LED boxes can be
        /// used. Their own ticks are left as they are.
        /// </summary>
        private void SetAllLed()
        {
            if (A5D_Tone_LED.int_LEDEnableAll == 1)
            {
                checkBox_AllLed.Checked = true;
                checkBox_TxLed.Enabled = true;
                checkBox_RxLed.Enabled = true;
                checkBox_ScanLed.Enabled = true;
                checkBox_BatLowLed.Enabled = true;
            }
            else
            {
                checkBox_AllLed.Checked = false;
                checkBox_TxLed.Enabled = false;
                checkBox_RxLed.Enabled = false;
                checkBox_ScanLed.Enabled = false;
                checkBox_BatLowLed.Enabled = false;
            }
        }

        private void SetBatLowLed()
        {
            if (A5D_Tone_LED.int_LEDBatteryLow == 1)
            {
                checkBox_BatLowLed.Checked = true;
            }
            else
            {
                checkBox_BatLowLed.Checked = false;
            }
        }

        private void SetBatLowTone()
        {
            if (A5D_Tone_LED.int_EnableBatteryLowTone == 1)
            {
                checkBox_BatLowTone.Checked = true;
            }
            else
            {
                checkBox_BatLowTone.Checked = false;
            }
        }

        private void SetCallEndTone()
        {
            if (A5D_Tone_LED.int_EnableCallEnd == 1)
            {
                checkBox_CallEndTone.Checked = true;
            }
            else
            {
                checkBox_CallEndTone.Checked = false;
            }
        }

        private void SetConvEndTone()
        {
            if (A5D_Tone_LED.int_EnableConversationEnd == 1)
            {
                checkBox_ConvEndTone.Checked = true;
            }
            else
            {
                checkBox_ConvEndTone.Checked = false;
            }
        }

        private void SetGroCallTone()
        {
            if (A5D_Tone_LED.int_EnableGroupCall == 1)
            {
                checkBox_GroCall.Checked = true;
            }
            else
            {
                checkBox_GroCall.Checked = false;
            }
        }

        private void SetKeyTone()
        {
            if (A5D_Tone_LED.int_EnableKeyTone == 1)
            {
                checkBox_KeyTone.Checked = true;
            }
            else
            {
                checkBox_KeyTone.Checked = false;
            }
        }

        private void SetPriCallTone()
        {
            if (A5D_Tone_LED.int_EnablePrivateCall == 1)
            {
                checkBox_PriCall.Checked = true;
            }
            else
            {
                checkBox_PriCall.Checked = false;
            }
        }

        /// <summary>
        /// The scan time applies only to a real priority channel, so it is disabled while position
        /// 0, the 255 placeholder, is selected.
        /// </summary>
        private void SetPrioScanTime()
        {
            if (comboBox_PriorityCH.SelectedIndex == 0)
            {
                comboBox_PrioScanTime.Enabled = false;
            }
            else
            {
                comboBox_PrioScanTime.Enabled = true;
            }
        }

        private void SetPwOnTone()
        {
            if (A5D_Tone_LED.int_PowerOnVoicePromptType == 1)
            {
                checkBox_PwOn.Checked = true;
            }
            else
            {
                checkBox_PwOn.Checked = false;
            }
        }

        private void SetRxLed()
        {
            if (A5D_Tone_LED.int_RxLED == 1)
            {
                checkBox_RxLed.Checked = true;
            }
            else
            {
                checkBox_RxLed.Checked = false;
            }
        }

        private void SetSMSTone()
        {
            if (A5D_Tone_LED.int_EnableSMSTone == 1)
            {
                checkBox_SMSTone.Checked = true;
            }
            else
            {
                checkBox_SMSTone.Checked = false;
            }
        }

        private void SetScanStatuLed()
        {
            if (A5D_Tone_LED.int_LEDScanStatus == 1)
            {
                checkBox_ScanLed.Checked = true;
            }
            else
            {
                checkBox_ScanLed.Checked = false;
            }
        }

        /// <summary>
        /// The specified channel can be chosen only when the transmit-designated channel is the
        /// third option, index 2.
        /// </summary>
        private void SetSpecifiedCH()
        {
            if (comboBox_TxDesCH.SelectedIndex == 2)
            {
                comboBox_SpecifiedCH.Enabled = true;
            }
            else
            {
                comboBox_SpecifiedCH.Enabled = false;
            }
        }

        /// <summary>
        /// The stay time is editable only for scan mode 0.
        /// </summary>
        private void SetStayTime()
        {
            if (comboBox_ScanModel.SelectedIndex == 0)
            {
                comboBox_StayTime.Enabled = true;
            }
            else
            {
                comboBox_StayTime.Enabled = false;
            }
        }

        /// <summary>
        /// The master tone flag ticks its box and enables or disables every tone option together.
        /// The individual flags are not changed.
        /// </summary>
        private void SetTone()
        {
            if (A5D_Tone_LED.int_EnableTone == 1)
            {
                checkBox_Tone.Checked = true;
                comboBox_VoicePrompt.Enabled = true;
                checkBox_PwOn.Enabled = true;
                checkBox_BatLowTone.Enabled = true;
                checkBox_KeyTone.Enabled = true;
                comboBox_ToneModel.Enabled = true;
                checkBox_PriCall.Enabled = true;
                checkBox_GroCall.Enabled = true;
                checkBox_CallEndTone.Enabled = true;
                checkBox_ConvEndTone.Enabled = true;
                checkBox_SMSTone.Enabled = true;
            }
            else
            {
                checkBox_Tone.Checked = false;
                comboBox_VoicePrompt.Enabled = false;
                checkBox_PwOn.Enabled = false;
                checkBox_BatLowTone.Enabled = false;
                checkBox_KeyTone.Enabled = false;
                comboBox_ToneModel.Enabled = false;
                checkBox_PriCall.Enabled = false;
                checkBox_GroCall.Enabled = false;
                checkBox_CallEndTone.Enabled = false;
                checkBox_ConvEndTone.Enabled = false;
                checkBox_SMSTone.Enabled = false;
            }
        }

        private void SetTxLed()
        {
            if (A5D_Tone_LED.int_TxLED == 1)
            {
                checkBox_TxLed.Checked = true;
            }
            else
            {
                checkBox_TxLed.Checked = false;
            }
        }

        /// <summary>
        /// Deletes the current inbox row and the list entry at the same index, keeping the grid and
        /// list aligned.
        /// </summary>
        private void button_inboxdel_Click(object sender, EventArgs e)
        {
            if (dt_InBox.Rows.Count > 0)
            {
                int index = dataGridView_InBox.CurrentRow.Index;
                dt_InBox.Rows.Remove(dt_InBox.Rows[index]);
                A5D_SMS_InBox.RemoveAt(index);
            }
        }

        /// <summary>
        /// Both the channel value taken from int_SpecifiedCH_List and the combo position are
        /// stored, so A5D_SpecifiedCH_Updata can find the position again from the channel after a
        /// rebuild.
        /// </summary>
        private void comboBox_AutoScanCH_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_AutoScanCH.SelectedIndex >= 0)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScanCH = (int)A5D_ScanList[g_A5D_CurrentScanIndex].int_SpecifiedCH_List[comboBox_AutoScanCH.SelectedIndex];
                A5D_ScanList[g_A5D_CurrentScanIndex].ComAutoScanCH_Index = comboBox_AutoScanCH.SelectedIndex;
            }
        }

        private void comboBox_AutoScanCH_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void comboBox_AutoScanCH_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the tick as 1 or 0 and enables the auto-scan channel combo to match, the same
        /// pairing that A5D_Scan_UIDis applies when the page is refreshed.
        /// </summary>
        private void checkBox_SAutoScan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_SAutoScan.Checked)
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScancheck = 1;
            }
            else
            {
                A5D_ScanList[g_A5D_CurrentScanIndex].int_AutoScancheck = 0;
            }
            comboBox_AutoScanCH.Enabled = checkBox_SAutoScan.Checked;
        }
    }
}
