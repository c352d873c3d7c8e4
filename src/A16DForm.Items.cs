/*
 * Fills this form's setting lists and a label table with texts from the language table
 * A16D_Lan.SetLan_CN_EN, and lets the user ask the parent window to read recorded data from the
 * radio. A16D_Com_Items_Updata takes every visible text from that one table, so the table must
 * already hold the chosen language when the method runs. The method handles lists in two ways:
 * some are cleared and fully rebuilt, and others keep their designer items and only have one fixed
 * literal swapped for the localized text at position 0. Last, it fills A16D_LanValue_Array, which
 * other code of the form reads by index. button1_Click hands the checkbox choice to the MDI parent
 * and then starts the read, and Dispose releases the designer components.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;

#endregion
namespace SyveTro
{
    public partial class A16DForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds or patches each setting list in the current language, then rewrites the
        /// localized label table. Everything is read from A16D_Lan.SetLan_CN_EN by fixed index, so
        /// every index used here, literal or constant, must lie inside that array. The order of
        /// items handed to each AddRange fixes the item positions, so a list's SelectedIndex refers
        /// to the order written here.
        /// </summary>
        private void A16D_Com_Items_Updata()
        {
            //共通选项写入
            this.comboBox_SBatModel.Items.Remove("关");
            // Remove takes out only an item equal to the exact literal, and the other designer
            // items stay as they are. Inserting at 0 then puts the localized text first, and every
            // later item keeps its position.
            this.comboBox_SBatModel.Items.Insert(0, A16D_Lan.SetLan_CN_EN[7]);


            // Clearing before AddRange makes the list hold exactly these four entries, with text 0
            // at position 0 through text 3 at position 3.
            this.comboBox_ReverseBurst.Items.Clear();
            this.comboBox_ReverseBurst.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[1], 
                A16D_Lan.SetLan_CN_EN[2], 
                A16D_Lan.SetLan_CN_EN[3]});

            // The swap works like the one above: the fixed literal is removed and the localized
            // entry takes position 0, while the designer's later entries are kept.
            this.comboBox_MenuReTime.Items.Remove("无限制");
            this.comboBox_MenuReTime.Items.Insert(0, this.A16D_Lan.SetLan_CN_EN[4]);

            // Gives a two-entry list built from texts 5 and 6.
            this.comboBox_MenuLanguage.Items.Clear();
            this.comboBox_MenuLanguage.Items.AddRange(new object[] { this.A16D_Lan.SetLan_CN_EN[5], this.A16D_Lan.SetLan_CN_EN[6]});


            // Text 7 followed by text 8 is the two-entry pattern that this list, the Interfer
            // list, the BackLight list and the VOX list share.
            this.comboBox_ESCAlert.Items.Clear();
            this.comboBox_ESCAlert.Items.AddRange(new object[] { this.A16D_Lan.SetLan_CN_EN[7], this.A16D_Lan.SetLan_CN_EN[8] });


            this.comboBox_Interfer.Items.Clear();
            this.comboBox_Interfer.Items.AddRange(new object[] { A16D_Lan.SetLan_CN_EN[7], A16D_Lan.SetLan_CN_EN[8]});

            // Gives three entries, with text 7 first and then texts 9 and 10.
            this.comboBox_OnDisplay.Items.Clear();
            this.comboBox_OnDisplay.Items.AddRange(new object[] { this.A16D_Lan.SetLan_CN_EN[7], this.A16D_Lan.SetLan_CN_EN[9], this.A16D_Lan.SetLan_CN_EN[10]});

            this.comboBox_BackLight.Items.Clear();
            this.comboBox_BackLight.Items.AddRange(new object[] { A16D_Lan.SetLan_CN_EN[7], A16D_Lan.SetLan_CN_EN[8]});

            // The key-lock list takes its three entries from texts 168 to 170, well above the
            // block used by the other lists.
            this.comboBox_KeyLock.Items.Clear();
            this.comboBox_KeyLock.Items.AddRange(new object[] { A16D_Lan.SetLan_CN_EN[168], A16D_Lan.SetLan_CN_EN[169], A16D_Lan.SetLan_CN_EN[170] });

            // TOT and TOTWarning both swap the same literal for text 7 at position 0, as the
            // SBatModel list does.
            this.comboBox_TOT.Items.Remove("关");
            this.comboBox_TOT.Items.Insert(0, A16D_Lan.SetLan_CN_EN[7]);

            this.comboBox_TOTWarning.Items.Remove("关");
            this.comboBox_TOTWarning.Items.Insert(0, A16D_Lan.SetLan_CN_EN[7]);

            this.comboBox_VOX.Items.Clear();
            this.comboBox_VOX.Items.AddRange(new object[] { A16D_Lan.SetLan_CN_EN[7], A16D_Lan.SetLan_CN_EN[8]});


            // Pairs text 7 with text 6, so this list shares its second entry with the second entry
            // of the MenuLanguage list.
            this.comboBox_VoicePrompt.Items.Clear();
            this.comboBox_VoicePrompt.Items.AddRange(new object[] { A16D_Lan.SetLan_CN_EN[7], A16D_Lan.SetLan_CN_EN[6] });

            this.comboBox_ToneModel.Items.Clear();
            // The second to fourth entries are indexed by the constants Tree_UserDefPL,
            // Tree_UserDefDPL and PANEL_MAX_NUM, so the texts shown depend on those constants'
            // values. Changing a constant also changes which text appears here, and which slot of
            // A16D_LanValue_Array is written further down.
            this.comboBox_ToneModel.Items.AddRange(new object[] { A16D_Lan.SetLan_CN_EN[7], A16D_Lan.SetLan_CN_EN[Tree_UserDefPL], 
                A16D_Lan.SetLan_CN_EN[Tree_UserDefDPL], A16D_Lan.SetLan_CN_EN[PANEL_MAX_NUM] });

            // Gives three entries from texts 15, 16 and 17, in that order.
            this.comboBox_TxDesCH.Items.Clear();
            this.comboBox_TxDesCH.Items.AddRange(new object[] { 
            A16D_Lan.SetLan_CN_EN[15], 
            A16D_Lan.SetLan_CN_EN[16],
            A16D_Lan.SetLan_CN_EN[17]});

            // Gives two entries from texts 18 and 19.
            this.comboBox_ScanModel.Items.Clear();
            this.comboBox_ScanModel.Items.AddRange(new object[] { 
            A16D_Lan.SetLan_CN_EN[18], 
            A16D_Lan.SetLan_CN_EN[19]});

            // The ten key lists (SPSB1, SPSB2, SPA, SPB, SPC, LPSB1, LPSB2, LPA, LPB and LPC) are
            // each given the same 25 entries in the same order. The order is text 0, texts 20 and
            // 21, the three texts indexed by HomeKey_Index, SetKey1_Index and SetKey2_Index, and
            // then texts 25 through 43. To keep one position meaning the same choice in every key
            // list, any change here has to be repeated in all ten.
            this.comboBox_SPSB1.Items.Clear();
            this.comboBox_SPSB1.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});

            // This list gets the same 25 entries as SPSB1, so both lists share positions; position
            // 6, for example, is text 25 in each of them.
            this.comboBox_SPSB2.Items.Clear();
            this.comboBox_SPSB2.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});


            // This list gets the same 25-entry list as the other key lists.
            this.comboBox_SPA.Items.Clear();
            this.comboBox_SPA.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});


            // This list gets the same 25-entry list as the other key lists.
            this.comboBox_SPB.Items.Clear();
            this.comboBox_SPB.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});

            // This list gets the same 25-entry list as the other key lists.
            this.comboBox_SPC.Items.Clear();
            this.comboBox_SPC.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});


            // This list gets the same 25-entry list as the other key lists.
            this.comboBox_LPSB1.Items.Clear();
            this.comboBox_LPSB1.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});


            // This list gets the same 25-entry list as the other key lists.
            this.comboBox_LPSB2.Items.Clear();
            this.comboBox_LPSB2.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});


            // This list gets the same 25-entry list as the other key lists, and its display style
            // is changed right below.
            this.comboBox_LPA.Items.Clear();
            this.comboBox_LPA.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});
            // With ComboBoxStyle.Simple the list part is never dropped down and the text part can
            // be typed into. The height set next only takes effect after this style is applied,
            // because Simple-style combo boxes allow their height to be set.
            this.comboBox_LPA.DropDownStyle = ComboBoxStyle.Simple;
            // A height of 18 pixels leaves room for about one line, so the list part of this
            // Simple-style box is mostly out of view.
            this.comboBox_LPA.Height = 18;

            // This list gets the same 25-entry list as the other key lists.
            this.comboBox_LPB.Items.Clear();
            this.comboBox_LPB.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});

            // This list gets the same 25-entry list as the other key lists.
            this.comboBox_LPC.Items.Clear();
            this.comboBox_LPC.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[20],
                A16D_Lan.SetLan_CN_EN[21],
                A16D_Lan.SetLan_CN_EN[HomeKey_Index], 
                A16D_Lan.SetLan_CN_EN[SetKey1_Index],
                A16D_Lan.SetLan_CN_EN[SetKey2_Index],
                A16D_Lan.SetLan_CN_EN[25],
                A16D_Lan.SetLan_CN_EN[26],
                A16D_Lan.SetLan_CN_EN[27],
                A16D_Lan.SetLan_CN_EN[28],
                A16D_Lan.SetLan_CN_EN[29],
                A16D_Lan.SetLan_CN_EN[30],
                A16D_Lan.SetLan_CN_EN[31],
                A16D_Lan.SetLan_CN_EN[32],
                A16D_Lan.SetLan_CN_EN[33],
                A16D_Lan.SetLan_CN_EN[34],
                A16D_Lan.SetLan_CN_EN[35],
                A16D_Lan.SetLan_CN_EN[36],
                A16D_Lan.SetLan_CN_EN[37],
                A16D_Lan.SetLan_CN_EN[38],
                A16D_Lan.SetLan_CN_EN[39],
                A16D_Lan.SetLan_CN_EN[40],
                A16D_Lan.SetLan_CN_EN[41],
                A16D_Lan.SetLan_CN_EN[42],
                A16D_Lan.SetLan_CN_EN[43]});

            //UserSet用
            this.comboBox_StunType.Items.Clear();
            // Gives two entries from texts 52 and 53.
            this.comboBox_StunType.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[52], 
                A16D_Lan.SetLan_CN_EN[53] });


            // WakeupHead, RxPL and TxPL all swap the same literal for text 0, which is also the
            // first entry of every key list.
            this.comboBox_WakeupHead.Items.Remove("无");
            this.comboBox_WakeupHead.Items.Insert(0, A16D_Lan.SetLan_CN_EN[0]);


            // Gives two entries from texts 54 and 55.
            this.comboBox_RepeatModel.Items.Clear();
            this.comboBox_RepeatModel.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[54], 
                A16D_Lan.SetLan_CN_EN[55]});


            // Text 60 goes first and text 44 second, so the order differs from the index order of
            // the table.
            this.comboBox_CHType.Items.Clear();
            this.comboBox_CHType.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[60], 
                A16D_Lan.SetLan_CN_EN[44]});

            // Gives two entries from texts 61 and 62.
            this.comboBox_TxPW.Items.Clear();
            this.comboBox_TxPW.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[61], 
                A16D_Lan.SetLan_CN_EN[62]});


            this.comboBox_RxPL.Items.Remove("无");
            this.comboBox_RxPL.Items.Insert(0, A16D_Lan.SetLan_CN_EN[0]);

            this.comboBox_TxPL.Items.Remove("无");
            this.comboBox_TxPL.Items.Insert(0, A16D_Lan.SetLan_CN_EN[0]);


            // Gives two entries from texts 64 and 65.
            this.comboBox_BandWidth.Items.Clear();
            this.comboBox_BandWidth.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[64], 
                A16D_Lan.SetLan_CN_EN[65]});

            // Text 0 goes at position 0 and text 66 at position 1.
            this.comboBox_PTTID.Items.Clear();
            this.comboBox_PTTID.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[0], 
                A16D_Lan.SetLan_CN_EN[66]});

            // Only this exact literal is swapped for text 67, and the designer's other squelch
            // entries stay where they are.
            this.comboBox_SquelchModel.Items.Remove("载波");
            this.comboBox_SquelchModel.Items.Insert(0, A16D_Lan.SetLan_CN_EN[67]);

            // Gives four entries: text 7, then texts 67, 68 and 69. Text 67 also heads the
            // SquelchModel list.
            this.comboBox_AnaLock.Items.Clear();
            this.comboBox_AnaLock.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[7], 
                A16D_Lan.SetLan_CN_EN[67], 
                A16D_Lan.SetLan_CN_EN[68],
                A16D_Lan.SetLan_CN_EN[69]});



        
            // The receive and transmit colour-code lists both swap the same literal for text 70 at
            // position 0, and the numbered entries after it keep their positions.
            this.comboBox_RxColourCode.Items.Remove("自动");
            this.comboBox_RxColourCode.Items.Insert(0, A16D_Lan.SetLan_CN_EN[70]);

            this.comboBox_TxColourCode.Items.Remove("自动");
            this.comboBox_TxColourCode.Items.Insert(0, A16D_Lan.SetLan_CN_EN[70]);

            // Gives three entries: text 7, text 67 and then text 71, which replaces the 68 and 69
            // used in the AnaLock list.
            this.comboBox_DigLock.Items.Clear();
            this.comboBox_DigLock.Items.AddRange(new object[] { 
                A16D_Lan.SetLan_CN_EN[7], 
                A16D_Lan.SetLan_CN_EN[67], 
                A16D_Lan.SetLan_CN_EN[71]});

          
            // Fills the label table by position, and the source index often differs from the slot
            // (slot 7 takes text 44, slot 26 takes text 63). Index 67 is written at the end, so
            // the array needs at least 68 slots. Because some slots are indexed by constants, a
            // later write to the same slot replaces an earlier one, and the order of these lines
            // decides the result.
            A16D_LanValue_Array[0] = A16D_Lan.SetLan_CN_EN[0];
            // Slot 1 reads the text at index A16D_PowOnContent_MAXBYTE, and the slot of that same
            // index is filled with text 51 further down. Both lines therefore depend on that one
            // constant.
            A16D_LanValue_Array[1] = A16D_Lan.SetLan_CN_EN[A16D_PowOnContent_MAXBYTE];
            A16D_LanValue_Array[2] = A16D_Lan.SetLan_CN_EN[72];
            A16D_LanValue_Array[3] = A16D_Lan.SetLan_CN_EN[73];
            A16D_LanValue_Array[4] = A16D_Lan.SetLan_CN_EN[74];
            A16D_LanValue_Array[5] = A16D_Lan.SetLan_CN_EN[75];
            A16D_LanValue_Array[6] = A16D_Lan.SetLan_CN_EN[76];
            A16D_LanValue_Array[7] = A16D_Lan.SetLan_CN_EN[44];
            A16D_LanValue_Array[8] = A16D_Lan.SetLan_CN_EN[45];
            A16D_LanValue_Array[9] = A16D_Lan.SetLan_CN_EN[46];
            // Slots 10 to 14 are given by the constants Tree_ChannelInfo, Tree_UserDefPL,
            // Tree_UserDefDPL, PANEL_MAX_NUM and A16D_PowOnContent_MAXBYTE, with texts 47 to 51 in
            // that order.
            A16D_LanValue_Array[Tree_ChannelInfo] = A16D_Lan.SetLan_CN_EN[47];
            A16D_LanValue_Array[Tree_UserDefPL] = A16D_Lan.SetLan_CN_EN[48];
            A16D_LanValue_Array[Tree_UserDefDPL] = A16D_Lan.SetLan_CN_EN[49];
            A16D_LanValue_Array[PANEL_MAX_NUM] = A16D_Lan.SetLan_CN_EN[50];
            A16D_LanValue_Array[A16D_PowOnContent_MAXBYTE] = A16D_Lan.SetLan_CN_EN[51];
            A16D_LanValue_Array[15] = A16D_Lan.SetLan_CN_EN[56];
            A16D_LanValue_Array[16] = A16D_Lan.SetLan_CN_EN[57];
            A16D_LanValue_Array[17] = A16D_Lan.SetLan_CN_EN[58];
            A16D_LanValue_Array[18] = A16D_Lan.SetLan_CN_EN[59];
            A16D_LanValue_Array[19] = A16D_Lan.SetLan_CN_EN[77];

            A16D_LanValue_Array[20] = A16D_Lan.SetLan_CN_EN[78];
            A16D_LanValue_Array[21] = A16D_Lan.SetLan_CN_EN[79];
            // The three key-related constant slots take texts 80, 81 and 82. The same constants
            // index the key lists above, but here they pick slots in the label table instead of
            // texts.
            A16D_LanValue_Array[HomeKey_Index] = A16D_Lan.SetLan_CN_EN[80];
            A16D_LanValue_Array[SetKey1_Index] = A16D_Lan.SetLan_CN_EN[81];
            A16D_LanValue_Array[SetKey2_Index] = A16D_Lan.SetLan_CN_EN[82];
            A16D_LanValue_Array[25] = A16D_Lan.SetLan_CN_EN[83];

            // Slots 26 to 37 take texts 63 and 122 to 132, five of them through the
            // A16D_CUSTOM_CTCSS_ constants, so those constants decide which texts land in slots 29
            // to 32 and 34.
            A16D_LanValue_Array[26] = A16D_Lan.SetLan_CN_EN[63];
            A16D_LanValue_Array[27] = A16D_Lan.SetLan_CN_EN[122];
            A16D_LanValue_Array[28] = A16D_Lan.SetLan_CN_EN[123];
            A16D_LanValue_Array[29] = A16D_Lan.SetLan_CN_EN[A16D_CUSTOM_CTCSS_124];
            A16D_LanValue_Array[30] = A16D_Lan.SetLan_CN_EN[A16D_CUSTOM_CTCSS_125];
            A16D_LanValue_Array[31] = A16D_Lan.SetLan_CN_EN[A16D_CUSTOM_CTCSS_126];
            A16D_LanValue_Array[32] = A16D_Lan.SetLan_CN_EN[A16D_CUSTOM_CTCSS_127];
            A16D_LanValue_Array[33] = A16D_Lan.SetLan_CN_EN[128];
            A16D_LanValue_Array[34] = A16D_Lan.SetLan_CN_EN[A16D_CUSTOM_CTCSS_129];
            A16D_LanValue_Array[35] = A16D_Lan.SetLan_CN_EN[130];
            A16D_LanValue_Array[36] = A16D_Lan.SetLan_CN_EN[131];
            A16D_LanValue_Array[37] = A16D_Lan.SetLan_CN_EN[132];

            // Slot 38 takes text 171, out of the otherwise running sequence. Slots 39 to 64 then
            // go back to texts 134 to 159 in step.
            A16D_LanValue_Array[38] = A16D_Lan.SetLan_CN_EN[171];

            A16D_LanValue_Array[39] = A16D_Lan.SetLan_CN_EN[134];
            A16D_LanValue_Array[40] = A16D_Lan.SetLan_CN_EN[135];
            A16D_LanValue_Array[41] = A16D_Lan.SetLan_CN_EN[136];
            A16D_LanValue_Array[42] = A16D_Lan.SetLan_CN_EN[137];
            A16D_LanValue_Array[43] = A16D_Lan.SetLan_CN_EN[138];
            A16D_LanValue_Array[44] = A16D_Lan.SetLan_CN_EN[139];
            A16D_LanValue_Array[45] = A16D_Lan.SetLan_CN_EN[140];
            A16D_LanValue_Array[46] = A16D_Lan.SetLan_CN_EN[141];
            A16D_LanValue_Array[47] = A16D_Lan.SetLan_CN_EN[142];
            A16D_LanValue_Array[48] = A16D_Lan.SetLan_CN_EN[143];
            A16D_LanValue_Array[49] = A16D_Lan.SetLan_CN_EN[144];
            A16D_LanValue_Array[50] = A16D_Lan.SetLan_CN_EN[145];
            A16D_LanValue_Array[51] = A16D_Lan.SetLan_CN_EN[146];  
            A16D_LanValue_Array[52] = A16D_Lan.SetLan_CN_EN[147];
            A16D_LanValue_Array[53] = A16D_Lan.SetLan_CN_EN[148];
            A16D_LanValue_Array[54] = A16D_Lan.SetLan_CN_EN[149];
            A16D_LanValue_Array[55] = A16D_Lan.SetLan_CN_EN[150];
            A16D_LanValue_Array[56] = A16D_Lan.SetLan_CN_EN[151];
            A16D_LanValue_Array[57] = A16D_Lan.SetLan_CN_EN[152];
            A16D_LanValue_Array[58] = A16D_Lan.SetLan_CN_EN[153];

            A16D_LanValue_Array[59] = A16D_Lan.SetLan_CN_EN[154];
            A16D_LanValue_Array[60] = A16D_Lan.SetLan_CN_EN[155];
            A16D_LanValue_Array[61] = A16D_Lan.SetLan_CN_EN[156];
            A16D_LanValue_Array[62] = A16D_Lan.SetLan_CN_EN[157];
            A16D_LanValue_Array[63] = A16D_Lan.SetLan_CN_EN[158];
            A16D_LanValue_Array[64] = A16D_Lan.SetLan_CN_EN[159];

            // The last three slots, 65 to 67, take texts 116, 166 and 167.
            A16D_LanValue_Array[65] = A16D_Lan.SetLan_CN_EN[116];
            A16D_LanValue_Array[66] = A16D_Lan.SetLan_CN_EN[166];
            A16D_LanValue_Array[67] = A16D_Lan.SetLan_CN_EN[167];
        }

        /// <summary>
        /// Starts a read of recorded data through the parent window. The form has to be shown as an
        /// MDI child of MainForm: any other parent makes the cast fail, and with no parent the
        /// property write below fails.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            MainForm f = (MainForm)this.MdiParent;
            // The flag is set before READRECORDDATA is called, so the read sees the checkbox state
            // as it is at the moment of the click.
            f.RemoveRECORDDataHead = this.checkBox1.Checked;
            f.READRECORDDATA();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing is true only on an explicit Dispose call. In that case the designer's
            // components container is released along with everything it holds, and the null check
            // covers a form that never created the container.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs in both cases, so the base Form frees its window and controls whether or not
            // components existed.
            base.Dispose(disposing);
        }
    }
}
