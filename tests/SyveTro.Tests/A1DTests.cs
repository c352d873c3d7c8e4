/*
 * Drives an A1D parameter window through its own controls as a user would, then checks that each
 * value reaches the saved parameter file and comes back when that file is opened again. xUnit
 * builds a fresh main window and A1D form in the constructor for each test, and Dispose closes the
 * main window and deletes the test's temporary folder. The helpers share the mutable form field. C
 * looks controls up on it, Show selects a tree node to switch screens, and Type edits a box and
 * then leaves it. SaveAndReopen replaces form with the window opened from the file, so every
 * lookup after it goes to the new window. Saved files are read back as lists of name_value lines
 * that end with a byte count and a checksum line, which WithChecksum rebuilds for files edited by
 * hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PublicClass;
using Xunit;

namespace SyveTro.Tests
{
    /// <summary>
    /// The A1D model as a user meets it: File ▸ New ▸ A1D in the main window, then the tree.
    /// A value changed on a screen must reach Save's file, and Open must bring it back.
    /// </summary>
    public class A1DTests : IDisposable
    {
        /// <summary>
        /// The main window every test works through; its SaveParaFile, OpenParaFile and NewA1DForm
        /// calls produce the files and the forms under test.
        /// </summary>
        MainForm main;
        /// <summary>
        /// Reassigned by SaveAndReopen, by opening other files and by later NewA1DForm calls.
        /// Controls found before such a call belong to the old window, which is why tests look them
        /// up again afterwards.
        /// </summary>
        A1DForm form;
        /// <summary>
        /// A folder per test instance under the temp path, made unique by a GUID in N format (32
        /// hex digits, no dashes), so separate tests never share saved files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "syvetro-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit creates one instance per fact, so each test starts from a new main window and a
        /// new A1D form with its default values.
        /// </summary>
        public A1DTests()
        {
            Directory.CreateDirectory(dir);
            Ui.Run(() =>
            {
                // Chinese is selected before the window is built. The key screen test asserts
                // Chinese item texts, and the language test compares English against the Chinese
                // label text.
                Lan_Select.LANGUAGE_SEL = (int)Lan_Select.LANGUAGE.CHINESE;
                // The flag is static, so it carries from test to test. It is set false here before
                // the window exists and true in Dispose before Close.
                MainForm.isMainFormExits = false;
                main = new MainForm();
                main.Show();
                // The form returned here is the same kind File ▸ New ▸ A1D makes, and it becomes
                // the default target of C.
                form = main.NewA1DForm();
            });
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                MainForm.isMainFormExits = true;
                main.Close();
                main.Dispose();
            });
            // Deleted recursively after the UI is closed, taking every file the test saved into
            // the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// The lookup is done again on each call against the current form, so after a reopen it
        /// finds the new window's controls.
        /// </summary>
        T C<T>(string name) where T : Control { return Ui.Find<T>(form, name); }

        /// <summary>
        /// Switches screens by setting the tree's SelectedNode to the node found for the given key,
        /// such as "CH2" or "Scan".
        /// </summary>
        void Show(string node)
        {
            TreeView tree = C<TreeView>("treeView1");
            tree.SelectedNode = Ui.Node(tree, node);
        }

        // Types into a text box and leaves it, as a user does.
        void Type(string box, string text)
        {
            // TextBoxBase lets one helper drive both TextBox and RichTextBox controls.
            TextBoxBase t = C<TextBoxBase>(box);
            t.Focus();
            // Selecting everything first means the typed text replaces the old value instead of
            // joining it.
            t.SelectAll();
            Ui.Keys(t, text);
            // The search for label_Focus is recursive through nested containers. Moving focus
            // there is what makes the box lose focus, as a user's leave does.
            form.Controls.Find("label_Focus", true)[0].Focus();
            // Lets the messages queued by the focus change be handled before the test reads any
            // result.
            Application.DoEvents();
        }

        /// <summary>
        /// Every call writes to the same file name, so each save overwrites the previous one and
        /// Save's result always reflects the current form.
        /// </summary>
        List<string> Save()
        {
            string path = Path.Combine(dir, "a1d.Rce");
            main.SaveParaFile(form, path);
            return File.ReadAllLines(path).ToList();
        }

        // Saves, opens the file in a new window and makes that the form under test.
        void SaveAndReopen()
        {
            Save();
            // The cast requires OpenParaFile to return an A1DForm. The saved window stays open
            // while form now points at the opened one.
            form = (A1DForm)main.OpenParaFile(Path.Combine(dir, "a1d.Rce"));
            // OpenParaFile gives null for a file it refuses, as OpenRefusesATamperedFile shows, so
            // this catches a save that cannot be read back.
            Assert.NotNull(form);
        }

        [Fact]
        public void RadioInformationShowsModelAndKeepsServiceInformation()
        {
            Ui.Run(() =>
            {
                Assert.Equal("A1D", C<TextBox>("textBox_ModelName").Text);
                Assert.Equal("403.00000\u3000～\u3000470.00000", C<TextBox>("textBox_FreqRange").Text);
                // The service box starts disabled and is enabled only once the password box has
                // received the value typed below.
                Assert.False(C<RichTextBox>("richTextBox_ServiceInfo").Enabled);

                Type("textBox_ServicePWd", "MAGA1D");
                Assert.True(C<RichTextBox>("richTextBox_ServiceInfo").Enabled);
                Type("richTextBox_ServiceInfo", "serviced 2026");

                // After reopening, form is the new window, so the screen is shown again before
                // reading it. Both the service text and the password itself come back.
                SaveAndReopen();
                Show("RadioInfo");
                Assert.Equal("serviced 2026", C<RichTextBox>("richTextBox_ServiceInfo").Text);
                Assert.Equal("MAGA1D", C<TextBox>("textBox_ServicePWd").Text);
            });
        }

        [Fact]
        public void BasicSettingsAreSavedAndWrongEntriesAnswered()
        {
            Ui.Run(() =>
            {
                Show("BasicPra");
                // Setting SelectedIndex directly changes the selection the same way a pick in the
                // list does, with no typing.
                C<ComboBox>("comboBox_SQLevel").SelectedIndex = 5;
                C<ComboBox>("comboBox_TOT").SelectedIndex = 3;
                // A three-character code plug password is refused: exactly one entry comes back in
                // the list and the box is emptied.
                List<string> shown = Ui.Answering(() => Type("textBox_CodePlugPWd", "123"));
                Assert.Single(shown);
                Assert.Equal("", C<TextBox>("textBox_CodePlugPWd").Text);

                // The saved line is name_index, so SQ level index 5 appears as SQLevel_5.
                Assert.Contains("SQLevel_5", Save());
                SaveAndReopen();
                Show("BasicPra");
                Assert.Equal(5, C<ComboBox>("comboBox_SQLevel").SelectedIndex);
                Assert.Equal(3, C<ComboBox>("comboBox_TOT").SelectedIndex);
            });
        }

        [Fact]
        public void ToneAndLedAreSaved()
        {
            Ui.Run(() =>
            {
                Show("Tone_Led");
                CheckBox key = C<CheckBox>("checkBox_KeyTone");
                // The box is flipped from whatever its default is, so the test does not depend on
                // that default.
                bool keyTone = !key.Checked;
                key.Checked = keyTone;
                C<ComboBox>("comboBox_ToneModel").SelectedIndex = 2;

                SaveAndReopen();
                Show("Tone_Led");
                Assert.Equal(keyTone, C<CheckBox>("checkBox_KeyTone").Checked);
                Assert.Equal(2, C<ComboBox>("comboBox_ToneModel").SelectedIndex);
            });
        }

        

        [Fact]
        public void ScanMembersAreAddedAndRemoved()
        {
            Ui.Run(() =>
            {
                Show("Scan");
                ListBox available = C<ListBox>("listBox_AvaildCH");
                ListBox members = C<ListBox>("listBox_CHMember");
                // before is kept so that, after reopening, the member count can be checked as one
                // less.
                int before = members.Items.Count;
                object channel = members.Items[before - 1];
                members.SelectedItem = channel;
                C<Button>("button_ScanRemove").PerformClick();
                // The removed channel leaves the members and shows up among the available
                // channels.
                Assert.DoesNotContain(channel, members.Items.Cast<object>());
                Assert.Contains(channel, available.Items.Cast<object>());
                C<ComboBox>("comboBox_ScanModel").SelectedIndex = 0;
                C<ComboBox>("comboBox_StayTime").SelectedIndex = 2;

                SaveAndReopen();
                Show("Scan");
                // Found again because the reopened window has its own list boxes.
                members = C<ListBox>("listBox_CHMember");
                available = C<ListBox>("listBox_AvaildCH");
                Assert.Equal(before - 1, members.Items.Count);
                Assert.Equal(0, C<ComboBox>("comboBox_ScanModel").SelectedIndex);
                Assert.Equal(2, C<ComboBox>("comboBox_StayTime").SelectedIndex);

                // Selecting the same channel item in the new window and pressing Add moves it back
                // into the members.
                available.SelectedItem = channel;
                C<Button>("button_ScanAdd").PerformClick();
                Assert.Contains(channel, members.Items.Cast<object>());

                // channels of two or three digits come back as saved
                ScanList list = form.A1D_ScanList[0];
                // Channels 10, 12 and 16 go straight into the model's lists, bypassing the screen.
                list.int_CHMember_List.AddRange(new[] { 10, 12 });
                list.int_AvailableCH_List.Add(16);
                // Copied with ToList before the reopen so the expected values are separate lists,
                // not the same lists compared with themselves.
                List<int> memberCH = list.int_CHMember_List.ToList(), availableCH = list.int_AvailableCH_List.ToList(), specifiedCH = list.int_SpecifiedCH_List.ToList();
                SaveAndReopen();
                Show("Scan");
                list = form.A1D_ScanList[0];
                // Compared element by element and in order; the member list box must also show one
                // line per saved member.
                Assert.Equal(memberCH, list.int_CHMember_List);
                Assert.Equal(availableCH, list.int_AvailableCH_List);
                Assert.Equal(specifiedCH, list.int_SpecifiedCH_List);
                Assert.Equal(memberCH.Count, C<ListBox>("listBox_CHMember").Items.Count);
            });
        }
        [Fact]
        public void KeyFunctionTakenByAnotherKeyIsRefused()
        {
            Ui.Run(() =>
            {
                Show("programKey");
                ComboBox sb1 = C<ComboBox>("comboBox_SPSB1"), spb = C<ComboBox>("comboBox_SPSB2");
                // The Chinese texts are the default items shown by three of the key combo boxes
                // under the language set in the constructor.
                Assert.Equal("混合扫描键", spb.Text);
                Assert.Equal("电池电量指示键", C<ComboBox>("comboBox_LPSB1").Text);
                Assert.Equal("监听键", C<ComboBox>("comboBox_LPSB2").Text);
                sb1.SelectedIndex = sb1.Items.IndexOf("信道号播报键");
                int before = spb.SelectedIndex;
                // Giving the second side key the index just chosen for the first is refused.
                // Exactly one entry comes back, and the second key keeps its earlier index.
                List<string> shown = Ui.Answering(() => spb.SelectedIndex = sb1.SelectedIndex);
                Assert.Single(shown);
                Assert.Equal(before, spb.SelectedIndex);

                // The first side key's choice is written as SPSB1_17, and after reopening its
                // combo box shows the same item text.
                Assert.Contains("SPSB1_17", Save());
                SaveAndReopen();
                Show("programKey");
                Assert.Equal("信道号播报键", C<ComboBox>("comboBox_SPSB1").Text);
            });
        }

        // Picks a value in the one-touch table the way the screen does: enter the cell, choose in its list.
        void OneTouch(int row, int column, string list, int index)
        {
            DataGridView grid = C<DataGridView>("dataGridView_OneKeySet");
            // The grid indexer takes column first, then row.
            grid.CurrentCell = grid[column, row];
            C<ComboBox>(list).SelectedIndex = index;
            // Moving the current cell afterwards leaves the edited cell so the choice is taken.
            // Column 2 is the last column, so from it the helper wraps to column 0 of the same
            // row; for example, (row 0, column 2) moves to grid[0, 0].
            grid.CurrentCell = grid[column == 2 ? 0 : column + 1, row];
        }

        [Fact]
        public void OneTouchCallWithContact()
        {
            Ui.Run(() =>
            {
                Show("programKey");
                OneTouch(0, 0, "comboBox_CallMode", 1);
                OneTouch(0, 1, "comboBox_CallTable", 1);
                OneTouch(0, 2, "comboBox_CallType", 0);
                DataGridView grid = C<DataGridView>("dataGridView_OneKeySet");
                // The cell texts are captured before saving because the reopened grid is compared
                // by text, while the file is checked by index lines.
                string contact = (string)grid[1, 0].Value;
                string type = (string)grid[2, 0].Value;

                List<string> lines = Save();
                // First takes the earliest line with the prefix, which the test expects to belong
                // to row 0, the row edited.
                Assert.Equal("CallMode_1", lines.First(l => l.StartsWith("CallMode_")));
                Assert.Equal("CallTable_1", lines.First(l => l.StartsWith("CallTable_")));

                SaveAndReopen();
                Show("programKey");
                grid = C<DataGridView>("dataGridView_OneKeySet");
                Assert.Equal(contact, grid[1, 0].Value);
                Assert.Equal(type, grid[2, 0].Value);
            });
        }

        [Fact]
        public void DigitalBasicSettingsAreSavedAndAWrongRadioIdRefused()
        {
            Ui.Run(() =>
            {
                Show("CF12.5BasicSet");
                Type("textBox_RadioID", "1234");
                Type("textBox_RadioAlias", "Patrol");
                C<ComboBox>("comboBox_PreambleTime").SelectedIndex = 2;
                // A radio ID of 0 is refused with one returned entry, so the earlier 1234 is kept.
                // On reopen it appears padded with zeros to seven digits: 1234 becomes 0001234.
                List<string> shown = Ui.Answering(() => Type("textBox_RadioID", "0"));
                Assert.Single(shown);

                SaveAndReopen();
                Show("CF12.5BasicSet");
                Assert.Equal("0001234", C<TextBox>("textBox_RadioID").Text);
                Assert.Equal("Patrol", C<TextBox>("textBox_RadioAlias").Text);
                Assert.Equal(2, C<ComboBox>("comboBox_PreambleTime").SelectedIndex);
            });
        }

        [Fact]
        public void ContactAddedRenamedAndRemovedFollowsIntoOtherScreens()
        {
            Ui.Run(() =>
            {
                Show("CF12.5Contact");
                DataGridView grid = C<DataGridView>("dataGridView_DigitalContact");
                int rows = grid.Rows.Count;
                C<Button>("button_ContactAdd").PerformClick();
                Assert.Equal(rows + 1, grid.Rows.Count);
                // The new contact's default name is read from its row, then looked for in the
                // receive group list and in channel 1's transmit name list, which all share the
                // contact list.
                string added = (string)grid[0, rows].Value;

                Show("CF12.5RxGrpList");
                Assert.Contains(added, C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Show("CH1");
                Assert.Contains(added, C<ComboBox>("comboBox_TxName").Items.Cast<object>().Select(o => o.ToString()));

                Show("CF12.5Contact");
                grid.Focus();
                grid.CurrentCell = grid[0, rows];
                // BeginEdit(true) selects the cell's text, so the typed name replaces the default,
                // and EndEdit commits it.
                grid.BeginEdit(true);
                Ui.Keys(grid.EditingControl, "Boss");
                grid.EndEdit();
                Assert.Equal("Boss", grid[0, rows].Value);
                Show("CF12.5RxGrpList");
                Assert.Contains("Boss", C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                // Renaming replaces the old name in the other screen rather than adding a second
                // entry.
                Assert.DoesNotContain(added, C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());

                grid.CurrentCell = grid[1, rows];
                C<ComboBox>("comboBox_ContactType").SelectedIndex = 0;
                grid.CurrentCell = grid[2, rows];
                grid.BeginEdit(true);
                // The ID cell is emptied first so the typed 555 is the whole value.
                grid.EditingControl.Text = "";
                Ui.Keys(grid.EditingControl, "555");
                grid.EndEdit();

                SaveAndReopen();
                Show("CF12.5Contact");
                grid = C<DataGridView>("dataGridView_DigitalContact");
                Assert.Equal("Boss", grid[0, rows].Value);
                // Saved from the reopened window. A contact is three consecutive lines (name,
                // type, then ID), with the ID zero-padded to seven digits: 555 becomes 0000555.
                List<string> lines = Save();
                int boss = lines.IndexOf("ContactName_Boss");
                Assert.Equal("ContactType_0", lines[boss + 1]);
                Assert.Equal("ContactID_0000555", lines[boss + 2]);

                grid.CurrentCell = grid[0, rows];
                // Delete is given DialogResult.Yes twice. The row count returns to rows, and the
                // name also leaves the receive group's available list.
                Ui.Answering(() => C<Button>("button_ContactDel").PerformClick(), DialogResult.Yes, DialogResult.Yes);
                Assert.Equal(rows, grid.Rows.Count);
                Show("CF12.5RxGrpList");
                Assert.DoesNotContain("Boss", C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());

                Show("CF12.5Contact");
                Ui.Answering(() => C<Button>("button_ContactClear").PerformClick(), DialogResult.Yes);
                // The grid still holds one row after Clear, not zero.
                Assert.Equal(1, grid.Rows.Count);
            });
        }

        [Fact]
        public void ContactsScreenOpensAfterTheKeysScreen()
        {
            Ui.Run(() =>
            {
                // The keys screen is shown first and the contacts screen second, with DoEvents
                // after each so pending work from the first screen is done. The contacts grid must
                // then hold its two rows.
                Show("programKey");
                Application.DoEvents();
                Show("CF12.5Contact");
                Application.DoEvents();
                Assert.Equal(2, C<DataGridView>("dataGridView_DigitalContact").Rows.Count);
            });
        }

        [Fact]
        public void RxGroupListsAndMembers()
        {
            Ui.Run(() =>
            {
                Show("CF12.5RxGrpList");
                ComboBox lists = C<ComboBox>("comboBox_RxGroName");
                int count = lists.Items.Count;
                C<Button>("button_RxListAdd").PerformClick();
                Assert.Equal(count + 1, lists.Items.Count);
                // The new list is appended last, at index count, so this selects the list just
                // added.
                lists.SelectedIndex = count;
                ListBox available = C<ListBox>("listBox_ContactAvaila");
                ListBox members = C<ListBox>("listBox_ContactMember");
                // At least one available contact is needed for Items[0] to exist; that first
                // contact is moved into the new list.
                Assert.NotEmpty(available.Items.Cast<object>());
                string contact = (string)available.Items[0];
                available.SelectedIndex = 0;
                C<Button>("button_RxGroAdd").PerformClick();
                Assert.Contains(contact, members.Items.Cast<string>());

                SaveAndReopen();
                Show("CF12.5RxGrpList");
                lists = C<ComboBox>("comboBox_RxGroName");
                // After reopening, the added list and its member are both present, and removing
                // the member works on the reopened window.
                Assert.Equal(count + 1, lists.Items.Count);
                lists.SelectedIndex = count;
                members = C<ListBox>("listBox_ContactMember");
                Assert.Contains(contact, members.Items.Cast<string>());
                members.SelectedIndex = 0;
                C<Button>("button_RxGroRemove").PerformClick();
                Assert.DoesNotContain(contact, members.Items.Cast<string>());
            });
        }

        [Fact]
        public void OutboxMessagesFollowIntoOneTouchList()
        {
            Ui.Run(() =>
            {
                Show("CF12.5SMS");
                DataGridView outbox = C<DataGridView>("dataGridView_OutBox");
                int rows = outbox.Rows.Count;
                C<Button>("button_SMSAdd").PerformClick();
                Assert.Equal(rows + 1, outbox.Rows.Count);
                outbox.Focus();
                // The message text is in the last column, reached through ColumnCount - 1.
                outbox.CurrentCell = outbox[outbox.ColumnCount - 1, rows];
                outbox.BeginEdit(true);
                Ui.Keys(outbox.EditingControl, "Meet at gate");
                outbox.EndEdit();
                Show("programKey");
                // The key screen's SMS list carries the new text before any save.
                Assert.Contains("Meet at gate", C<ComboBox>("comboBox_SMS").Items.Cast<object>().Select(o => o.ToString()));

                SaveAndReopen();
                Show("CF12.5SMS");
                outbox = C<DataGridView>("dataGridView_OutBox");
                Assert.Equal("Meet at gate", outbox[outbox.ColumnCount - 1, rows].Value);
                outbox.CurrentCell = outbox[0, rows];
                Ui.Answering(() => C<Button>("button_SMSDelete").PerformClick(), DialogResult.Yes);
                // Deleting the row also removes its text from the key screen's SMS list.
                Assert.Equal(rows, outbox.Rows.Count);
                Show("programKey");
                Assert.DoesNotContain("Meet at gate", C<ComboBox>("comboBox_SMS").Items.Cast<object>().Select(o => o.ToString()));
            });
        }

        // A1D's SMS screen hides the inbox (its grid and buttons): the entries a file holds are kept.
        [Fact]
        public void InboxEntriesOfAFileAreKept()
        {
            Ui.Run(() =>
            {
                List<string> lines = Save();
                // The default save is edited by hand. The last two lines, the byte count and the
                // checksum, are dropped. InSMSNo_0 becomes InSMSNo_1, and one three-line inbox
                // entry is inserted right after it, so the count matches the entries.
                lines.RemoveRange(lines.Count - 2, 2);
                int inbox = lines.IndexOf("InSMSNo_0");
                lines[inbox] = "InSMSNo_1";
                lines.InsertRange(inbox + 1, new[] { "InSMSContent_Arrived", "InSenderID_0000123", "InSMSStatus_1" });
                string path = Path.Combine(dir, "inbox.Rce");
                // A fresh byte count and checksum are appended so that Open accepts the edited
                // file.
                WithChecksum(path, lines);

                form = (A1DForm)main.OpenParaFile(path);
                Show("CF12.5SMS");
                DataGridView grid = C<DataGridView>("dataGridView_InBox");
                // The hidden inbox grid holds one row with the inserted content, and saving again
                // writes that entry back.
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Arrived", grid[0, 0].Value);
                Assert.Contains("InSMSContent_Arrived", Save());
            });
        }

        // A parameter file as Save writes it: the lines, their byte count and XOR from 0xFF.
        static void WithChecksum(string path, List<string> lines)
        {
            // The count covers the UTF-8 bytes of the lines joined by CRLF, plus a final CRLF, so
            // it spans every line before the count line. For example, lines "A" and "B" give bytes
            // 41 0D 0A 42 0D 0A, length 6. The CRLF pairs cancel under XOR, so the sum is 0xFF ^
            // 0x41 ^ 0x42 = 0xFC, that is 252.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(string.Join("\r\n", lines) + "\r\n");
            byte sum = 0xff;
            foreach (byte b in bytes) sum ^= b;
            // The byte's ToString is decimal, so the line reads checkSUM_252 in the example.
            // WriteAllText writes UTF-8 without a byte order mark, matching the bytes counted.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\nBytelength_" + bytes.Length + "\r\ncheckSUM_" + sum + "\r\n");
        }

        [Fact]
        public void ChannelInformationWithRangeCheck()
        {
            Ui.Run(() =>
            {
                Show("CH2");
                Type("textBox_CHName", "Base");
                Type("textBox_RxFreq", "431.12500");
                // 500.00000 lies above the 470.00000 end of the range shown on the radio
                // information screen, and the test expects it refused with one returned entry.
                List<string> shown = Ui.Answering(() => Type("textBox_TxFreq", "500.00000"));
                Assert.Single(shown);
                C<ComboBox>("comboBox_TxPW").SelectedIndex = 1;
                C<ComboBox>("comboBox_BandWidth").SelectedIndex = 1;

                SaveAndReopen();
                Show("CH2");
                Assert.Equal("Base", C<TextBox>("textBox_CHName").Text);
                // StartsWith allows the reopened text to carry more digits after 431.125. The last
                // assertion shows that the CH2 tree node takes the channel name.
                Assert.StartsWith("431.125", C<TextBox>("textBox_RxFreq").Text);
                Assert.Equal(1, C<ComboBox>("comboBox_TxPW").SelectedIndex);
                Assert.Equal(1, C<ComboBox>("comboBox_BandWidth").SelectedIndex);
                Assert.Equal("Base", Ui.Node(C<TreeView>("treeView1"), "CH2").Text);
            });
        }

        [Fact]
        public void UserDefinedPlCodes()
        {
            Ui.Run(() =>
            {
                Show("UseDef");
                Type("textBox_UDef124", "100.0");
                // 900.0 is refused with one returned entry. 100.0 is written unchanged as
                // UDef124_100.0.
                List<string> shown = Ui.Answering(() => Type("textBox_UDef125", "900.0"));
                Assert.Single(shown);

                Assert.Contains("UDef124_100.0", Save());
                SaveAndReopen();
                Show("UseDef");
                Assert.Equal("100.0", C<TextBox>("textBox_UDef124").Text);
            });
        }

        [Fact]
        public void ClosingAsksWhetherToSave()
        {
            Ui.Run(() =>
            {
                // Cancel keeps the form open and still listed in A1DFormArry. No then disposes it
                // and leaves the list empty, since it was the only A1D form.
                List<string> shown = Ui.Answering(() => form.Close(), DialogResult.Cancel);
                Assert.Single(shown);
                Assert.False(form.IsDisposed);
                Assert.Contains(form, main.A1DFormArry);

                Ui.Answering(() => form.Close(), DialogResult.No);
                Assert.True(form.IsDisposed);
                Assert.Empty(main.A1DFormArry);

                // A new form is needed because the old one is disposed. The path is queued before
                // Close with Yes, and the file at that path must then hold ModeName_A1D.
                form = main.NewA1DForm();
                string path = Path.Combine(dir, "closed.Rce");
                Ui.FileNames.Enqueue(path);
                Ui.Answering(() => form.Close(), DialogResult.Yes);
                Assert.True(form.IsDisposed);
                Assert.Contains("ModeName_A1D", File.ReadAllLines(path));
            });
        }

        [Fact]
        public void SaveAndOpenFromTheFileMenu()
        {
            Ui.Run(() =>
            {
                Show("BasicPra");
                C<ComboBox>("comboBox_KeyLock").SelectedIndex = 1;
                // Items[0] of the main menu is File. Per the assertions, its DropDownItems[2]
                // writes the queued path and DropDownItems[1] opens it.
                ToolStripMenuItem file = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
                string path = Path.Combine(dir, "menu.Rce");
                Ui.FileNames.Enqueue(path);
                file.DropDownItems[2].PerformClick();
                Assert.True(File.Exists(path));

                Ui.FileNames.Enqueue(path);
                file.DropDownItems[1].PerformClick();
                // Opening adds a second A1D window at index 1 beside the one under test, and form
                // switches to it.
                Assert.Equal(2, main.A1DFormArry.Count);
                form = main.A1DFormArry[1];
                Show("BasicPra");
                Assert.Equal(1, C<ComboBox>("comboBox_KeyLock").SelectedIndex);
            });
        }

        [Fact]
        public void ChannelGivenAFrequencyBecomesAvailableToKeysAndScan()
        {
            Ui.Run(() =>
            {
                Show("Scan");
                int available = C<ListBox>("listBox_AvaildCH").Items.Count;
                Show("CH5");
                Type("textBox_RxFreq", "440.00000");
                Show("Scan");
                Assert.Equal(available + 1, C<ListBox>("listBox_AvaildCH").Items.Count);
                // The AvailableCHlist_ line must contain 5 once channel 5 has a receive frequency.
                // Contains on a string also matches a 5 inside 15, so this check is loose.
                Assert.Contains("5", Save().First(l => l.StartsWith("AvailableCHlist_")));

                Show("CH5");
                // Typing the DEL character (U+007F) into the receive frequency box is expected to
                // take channel 5 out of the available list again.
                Type("textBox_RxFreq", "\u007f");
                Show("Scan");
                Assert.Equal(available, C<ListBox>("listBox_AvaildCH").Items.Count);
            });
        }

        [Fact]
        public void KeysChannelListsFollowTheOpenedChannels()
        {
            Ui.Run(() =>
            {
                Show("CH5");
                Type("textBox_CHName", "Yard");
                Type("textBox_RxFreq", "440.00000");
                Show("programKey");
                // Captured after channel 5 is named and given a frequency. After reopening, both
                // the home key list and the set-key-one list must equal it item for item, in
                // order.
                List<object> homeChannels = C<ComboBox>("comboBox_HomeKey").Items.Cast<object>().ToList();
                Assert.Contains("Yard", homeChannels);

                SaveAndReopen();
                Show("programKey");
                Assert.Equal(homeChannels, C<ComboBox>("comboBox_HomeKey").Items.Cast<object>().ToList());
                Assert.Equal(homeChannels, C<ComboBox>("comboBox_SetKeyOne").Items.Cast<object>().ToList());
            });
        }

        [Fact]
        public void SavedFileOpenedAndSavedAgainIsTheSame()
        {
            Ui.Run(() =>
            {
                Show("Scan");
                // Removing one scan member makes the file differ from the defaults. A second save
                // from the reopened window must then give identical lines, count and checksum
                // included.
                C<ListBox>("listBox_CHMember").SelectedIndex = 0;
                C<Button>("button_ScanRemove").PerformClick();
                List<string> first = Save();
                SaveAndReopen();
                Assert.Equal(first, Save());
            });
        }

        [Fact]
        public void LanguageSwitchRelabelsTheForm()
        {
            Ui.Run(() =>
            {
                Label label = C<Label>("label_serialno");
                string chinese = label.Text;
                ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[1].PerformClick();
                // Main menu item 1 holds the languages: DropDownItems[1] switches to English and
                // DropDownItems[0] back to Chinese, as the assertions show.
                Assert.NotEqual(chinese, label.Text);
                Assert.Matches("[A-Za-z]", label.Text);
                Assert.Equal("File", main.MainMenuStrip.Items[0].Text);
                Assert.Equal("A1D UHF", form.Text);
                Show("Scan");
                // After relabelling, these two scan labels must not overlap.
                Assert.False(C<Label>("label_ResumeDel").Bounds.IntersectsWith(C<Label>("label_SAutoScan").Bounds));
                // A form created after the switch starts in English, with the same label text as
                // the relabelled one.
                A1DForm english = main.NewA1DForm();
                Assert.Equal(label.Text, Ui.Find<Label>(english, "label_serialno").Text);
                ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[0].PerformClick();
                Assert.Equal(chinese, label.Text);
            });
        }

        [Fact]
        public void DefaultParametersFileBesideTheProgram()
        {
            // This file sits beside the program, outside the temp folder, and new forms read it,
            // so finally deletes it.
            string beside = Path.Combine(Application.StartupPath, "A1D_DefaultParameters.txt");
            try
            {
                Ui.Run(() =>
                {
                    Show("CH3");
                    Type("textBox_CHName", "Depot");
                    Save();
                    File.Copy(Path.Combine(dir, "a1d.Rce"), beside, true);

                    // A new form now starts with CH3 named Depot, read from the copied file.
                    form = main.NewA1DForm();
                    Show("CH3");
                    Assert.Equal("Depot", C<TextBox>("textBox_CHName").Text);

                    string saved = File.ReadAllText(beside);
                    // Changing one letter without a new checksum makes the new form return entries
                    // and ignore the changed name.
                    File.WriteAllText(beside, saved.Replace("Depot", "Depoz"));
                    List<string> shown = Ui.Answering(() => form = main.NewA1DForm());
                    Assert.NotEmpty(shown);
                    Show("CH3");
                    Assert.NotEqual("Depoz", C<TextBox>("textBox_CHName").Text);

                    // The file is cut one character before the first underscore in its second
                    // half, found by IndexOf from Length / 2. That drops its count and checksum
                    // lines, so the new form does not load Depot.
                    File.WriteAllText(beside, saved.Substring(0, saved.IndexOf('_', saved.Length / 2) - 1));
                    shown = Ui.Answering(() => form = main.NewA1DForm());
                    Assert.NotEmpty(shown);
                    Show("CH3");
                    Assert.NotEqual("Depot", C<TextBox>("textBox_CHName").Text);
                });
            }
            finally { File.Delete(beside); }
        }

        [Fact]
        public void ContactRulesAndDeletingWhileATypeIsChosen()
        {
            Ui.Run(() =>
            {
                Show("CF12.5Contact");
                DataGridView grid = C<DataGridView>("dataGridView_DigitalContact");
                grid.Focus();
                grid.CurrentCell = grid[0, 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "";
                Ui.Keys(grid.EditingControl, "CALL ALL");
                // Renaming the first contact to CALL ALL is refused with one returned entry, and
                // the cell shows GRP-123 afterwards.
                List<string> shown = Ui.Answering(() => grid.EndEdit());
                Assert.Single(shown);
                Assert.Equal("GRP-123", grid[0, 0].Value);

                C<Button>("button_ContactAdd").PerformClick();
                int added = grid.Rows.Count - 1;
                string id = (string)grid[2, added].Value;
                grid.CurrentCell = grid[2, added];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "";
                Ui.Keys(grid.EditingControl, "123000");
                // An ID of 123000 is refused, and the earlier ID stays both in the cell and in the
                // saved file.
                shown = Ui.Answering(() => grid.EndEdit());
                Assert.Single(shown);
                Assert.Equal(id, grid[2, added].Value);
                Assert.Contains("ContactID_" + id, Save());

                // deleting, then clearing, while a contact's type is being chosen
                grid.Focus();
                // With the type cell current, Delete removes the row with no DialogResult passed.
                // Then, with a new row's type cell current, Clear with Yes leaves one row and the
                // type combo box hidden.
                grid.CurrentCell = grid[1, added];
                C<Button>("button_ContactDel").PerformClick();
                Assert.Equal(added, grid.Rows.Count);
                C<Button>("button_ContactAdd").PerformClick();
                grid.CurrentCell = grid[1, added];
                Ui.Answering(() => C<Button>("button_ContactClear").PerformClick(), DialogResult.Yes);
                Assert.Equal(1, grid.Rows.Count);
                Assert.False(C<ComboBox>("comboBox_ContactType").Visible);
            });
        }

        [Fact]
        public void ConfirmPasswordMustMatch()
        {
            Ui.Run(() =>
            {
                Show("BasicPra");
                Type("textBox_CodePlugPWd", "12345678");
                // A confirmation that differs is refused and emptied. Once it matches, both
                // passwords are saved as CodeplugPW_ and ConfirmPW_ lines.
                List<string> shown = Ui.Answering(() => Type("textBox_VerifyPWd", "87654321"));
                Assert.Single(shown);
                Assert.Equal("", C<TextBox>("textBox_VerifyPWd").Text);
                Type("textBox_VerifyPWd", "12345678");

                List<string> lines = Save();
                Assert.Contains("CodeplugPW_12345678", lines);
                Assert.Contains("ConfirmPW_12345678", lines);
            });
        }

        [Fact]
        public void OpenRefusesATamperedFile()
        {
            Ui.Run(() =>
            {
                Save();
                string path = Path.Combine(dir, "a1d.Rce");
                // Inserting a 9 after SQLevel_ changes that line while the byte count and checksum
                // lines stay the same, so OpenParaFile returns null and exactly one entry comes
                // back.
                File.WriteAllText(path, File.ReadAllText(path).Replace("SQLevel_", "SQLevel_9"));
                Form opened = null;
                List<string> shown = Ui.Answering(() => opened = main.OpenParaFile(path));
                Assert.Single(shown);
                Assert.Null(opened);
            });
        }
    }
}
