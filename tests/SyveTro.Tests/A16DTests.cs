/*
 * Drives the A16D editing window the way a user would, through the main window. It checks that
 * values entered on its screens reach the saved parameter file and come back when that file is
 * opened. The constructor gives each test a new MainForm in Chinese and one new A16D form, and
 * Dispose closes the window and deletes the test's temporary folder. The helpers work in a set
 * order: Show selects a tree node so that node's screen is built, Type and C act on controls of
 * the current form, and Save or SaveAndReopen writes the fixed file and can replace the form field
 * with the reopened window. Refused entries and closing prompts are checked through the list that
 * Ui.Answering returns. File dialogs read the paths queued in Ui.FileNames beforehand.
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
    /// The A16D model as a user meets it: File ▸ New ▸ A16D in the main window, then the tree.
    /// A value changed on a screen must reach Save's file, and Open must bring it back.
    /// </summary>
    public class A16DTests : IDisposable
    {
        /// <summary>
        /// Stays the same window for the whole test, so the File and Language menu items and
        /// A16DFormArry are always read from it.
        /// </summary>
        MainForm main;
        /// <summary>
        /// Holds the form that every C, Show and Type call searches. SaveAndReopen, the
        /// default-file test and the menu test point it at another form, and all later lookups then
        /// go to that form.
        /// </summary>
        A16DForm form;
        /// <summary>
        /// Uses a new GUID per instance, so each test gets its own folder and fixed names like
        /// a16d.Rce never meet another test's files. xUnit builds a new instance for every test.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "syvetro-" + Guid.NewGuid().ToString("N"));

        public A16DTests()
        {
            // Creates the folder before any test saves to it, because Save and the other tests
            // write into it without creating it.
            Directory.CreateDirectory(dir);
            Ui.Run(() =>
            {
                // Sets the language before MainForm is built, because
                // LanguageSwitchRelabelsTheForm reads this Chinese text as its starting point. The
                // Chinese default channel name checked in ZoneNodeChosenInTheTreeIsSaved also
                // depends on it.
                Lan_Select.LANGUAGE_SEL = (int)Lan_Select.LANGUAGE.CHINESE;
                // Set to false here and back to true in Dispose before Close. Keep the two in step
                // if the way the window starts or closes changes.
                MainForm.isMainFormExits = false;
                main = new MainForm();
                main.Show();
                // Opens one A16D form and makes it the form under test, so no test has to go
                // through File ▸ New.
                form = main.NewA16DForm();
            });
        }

        public void Dispose()
        {
            // Closes and disposes the main window inside Ui.Run, as its controls were created
            // there. Open child forms are not closed one by one.
            Ui.Run(() =>
            {
                MainForm.isMainFormExits = true;
                main.Close();
                main.Dispose();
            });
            // Deletes the folder recursively after the window is gone, including every .Rce file
            // the test wrote into it.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Looks a control up by name in the current form only. After SaveAndReopen, controls
        /// fetched earlier still belong to the old window, which is why the tests fetch them again.
        /// </summary>
        T C<T>(string name) where T : Control { return Ui.Find<T>(form, name); }

        void Show(string node)
        {
            // Several screens share control names, so selecting a node must come before looking up
            // the controls of the screen it shows.
            TreeView tree = C<TreeView>("treeView1");
            tree.SelectedNode = Ui.Node(tree, node);
        }

        // Types into a text box and leaves it, as a user does.
        void Type(string box, string text)
        {
            // Asks for TextBoxBase so the same helper also serves RichTextBox, as used for the
            // service information.
            TextBoxBase t = C<TextBoxBase>(box);
            t.Focus();
            // Selects all first so the keys replace the old text rather than adding to it. For
            // example, typing "2.5" over "0.5" leaves "2.5".
            t.SelectAll();
            Ui.Keys(t, text);
            // Moves focus to label_Focus so the box loses focus and runs its leave or validation
            // checks, as a user tabbing away would. Otherwise a refused value would not be
            // answered inside the Ui.Answering call.
            form.Controls.Find("label_Focus", true)[0].Focus();
            // Handles pending window messages so the focus change and anything it triggers are
            // done before the caller asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Saves through MainForm, not the form, and returns the lines of the written file so a
        /// test can check keys such as "SQLevel_5" exactly.
        /// </summary>
        List<string> Save()
        {
            // Each call overwrites the same file, so a test sees only its latest save.
            string path = Path.Combine(dir, "a16d.Rce");
            main.SaveParaFile(form, path);
            return File.ReadAllLines(path).ToList();
        }

        // Saves, opens the file in a new window and makes that the form under test.
        void SaveAndReopen()
        {
            Save();
            // Opens the saved file as a second window and points form at it. The earlier window
            // stays open; SaveAndOpenFromTheFileMenu expects two forms in A16DFormArry after an
            // open.
            form = (A16DForm)main.OpenParaFile(Path.Combine(dir, "a16d.Rce"));
            // Fails here if opening returned null, rather than at a later control lookup.
            Assert.NotNull(form);
        }

        [Fact]
        public void RadioInformationShowsModelAndKeepsServiceInformation()
        {
            Ui.Run(() =>
            {
                // Checks the model name and frequency range shown on a new form; the range written
                // here is 403 to 470.
                Assert.Equal("A16D", C<TextBox>("textBox_ModelName").Text);
                Assert.Equal("403.00000\u3000～\u3000470.00000", C<TextBox>("textBox_FreqRange").Text);
                // The service information stays disabled until the password below has been typed.
                Assert.False(C<RichTextBox>("richTextBox_ServiceInfo").Enabled);

                Type("textBox_ServicePWd", "MAGA16D");
                Assert.True(C<RichTextBox>("richTextBox_ServiceInfo").Enabled);
                Type("richTextBox_ServiceInfo", "serviced 2026");

                // After reopening, the tree shows no node until Show, so RadioInfo is selected
                // again before reading.
                SaveAndReopen();
                Show("RadioInfo");
                Assert.Equal("serviced 2026", C<RichTextBox>("richTextBox_ServiceInfo").Text);
                Assert.Equal("MAGA16D", C<TextBox>("textBox_ServicePWd").Text);
            });
        }

        [Fact]
        public void BasicSettingsAreSavedAndWrongEntriesAnswered()
        {
            Ui.Run(() =>
            {
                Show("BasicPra");
                C<ComboBox>("comboBox_SQLevel").SelectedIndex = 5;
                C<ComboBox>("comboBox_TOT").SelectedIndex = 3;
                // Typing 30 must bring up exactly one message, and the box is then set to 0.5.
                // Typing 2.5 afterwards is accepted and must survive the reopen.
                List<string> shown = Ui.Answering(() => Type("textBox_VoxDelayTime", "30"));
                Assert.Single(shown);
                Assert.Equal("0.5", C<TextBox>("textBox_VoxDelayTime").Text);
                Type("textBox_VoxDelayTime", "2.5");

                // A three-digit code plug password is answered with one message; nothing else
                // about it is checked.
                shown = Ui.Answering(() => Type("textBox_CodePlugPWd", "123"));
                Assert.Single(shown);

                // Index 5 of the squelch list is stored as the number after the underscore, as
                // "SQLevel_5".
                Assert.Contains("SQLevel_5", Save());
                SaveAndReopen();
                Show("BasicPra");
                Assert.Equal(5, C<ComboBox>("comboBox_SQLevel").SelectedIndex);
                Assert.Equal(3, C<ComboBox>("comboBox_TOT").SelectedIndex);
                Assert.Equal("2.5", C<TextBox>("textBox_VoxDelayTime").Text);
            });
        }

        [Fact]
        public void ToneAndLedAreSaved()
        {
            Ui.Run(() =>
            {
                Show("Tone_Led");
                CheckBox key = C<CheckBox>("checkBox_KeyTone");
                // Flips whatever the default is, so the test holds whether the key tone starts on
                // or off.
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
                Show("ScanList2");
                ListBox available = C<ListBox>("listBox_AvaildCH");
                ListBox members = C<ListBox>("listBox_CHMember");
                // Counts members first, because a new form may already list some.
                int before = members.Items.Count;
                Assert.NotEmpty(available.Items.Cast<object>());
                // Keeps the item itself, so it can be looked for among the members and, after
                // reopening, compared again by value.
                object channel = available.Items[0];
                available.SelectedIndex = 0;
                C<Button>("button_ScanAdd").PerformClick();
                Assert.Equal(before + 1, members.Items.Count);
                Assert.Contains(channel, members.Items.Cast<object>());
                C<ComboBox>("comboBox_ScanModel").SelectedIndex = 1;

                SaveAndReopen();
                Show("ScanList2");
                // Fetched again, because the reopened window has its own list box.
                members = C<ListBox>("listBox_CHMember");
                Assert.Contains(channel, members.Items.Cast<object>());
                Assert.Equal(1, C<ComboBox>("comboBox_ScanModel").SelectedIndex);

                // Removal acts on the selected item, so the channel is selected first.
                members.SelectedItem = channel;
                C<Button>("button_ScanRemove").PerformClick();
                Assert.DoesNotContain(channel, members.Items.Cast<object>());

                // channels of two or three digits come back as saved
                ScanList list = form.A16D_ScanList[0];
                // Writes to the scan list data directly, without the screen, adding channels of
                // two and three digits. ToList takes copies so the reopened form's lists can be
                // compared with them.
                list.int_CHMember_List.AddRange(new[] { 10, 100 });
                list.int_AvailableCH_List.Add(128);
                List<int> memberCH = list.int_CHMember_List.ToList(), availableCH = list.int_AvailableCH_List.ToList(), specifiedCH = list.int_SpecifiedCH_List.ToList();
                SaveAndReopen();
                Show("ScanList1");
                // Reads list 0 of the reopened form and expects the same members, available and
                // specified channels, in the same order.
                list = form.A16D_ScanList[0];
                Assert.Equal(memberCH, list.int_CHMember_List);
                Assert.Equal(availableCH, list.int_AvailableCH_List);
                Assert.Equal(specifiedCH, list.int_SpecifiedCH_List);
                // The ScanList1 screen must show as many members as list 0 holds, so the data and
                // the screen agree after opening.
                Assert.Equal(memberCH.Count, C<ListBox>("listBox_CHMember").Items.Count);
            });
        }
        [Fact]
        public void KeyFunctionTakenByAnotherKeyIsRefused()
        {
            Ui.Run(() =>
            {
                Show("programKey");
                // SPA takes function 5 first, so choosing 5 for SPB must be refused with one
                // message and SPB must keep its earlier index.
                C<ComboBox>("comboBox_SPA").SelectedIndex = 5;
                ComboBox spb = C<ComboBox>("comboBox_SPB");
                int before = spb.SelectedIndex;
                List<string> shown = Ui.Answering(() => spb.SelectedIndex = 5);
                Assert.Single(shown);
                Assert.Equal(before, spb.SelectedIndex);

                // The SPA choice is saved as "SPA_5" and must be there after reopening.
                Assert.Contains("SPA_5", Save());
                SaveAndReopen();
                Show("programKey");
                Assert.Equal(5, C<ComboBox>("comboBox_SPA").SelectedIndex);
            });
        }

        // Picks a value in the one-touch table the way the screen does: enter the cell, choose in its list.
        void OneTouch(int row, int column, string list, int index)
        {
            // The combo box for a cell is looked up by name on the form, and the next line sets
            // its index once the cell is current.
            DataGridView grid = C<DataGridView>("dataGridView_OneKeySet");
            grid.CurrentCell = grid[column, row];
            C<ComboBox>(list).SelectedIndex = index;
            // Leaves the cell so the choice is written into the grid. For example, column 1 moves
            // to 2 and column 3 wraps to 0, so the row never changes.
            grid.CurrentCell = grid[column == 3 ? 0 : column + 1, row];
        }

        [Fact]
        public void OneTouchCallWithContactAndSms()
        {
            Ui.Run(() =>
            {
                Show("CF12.5SMS");
                // Adds an outbox message first, so the SMS list on the keys screen has more than
                // its first entry to choose from.
                C<Button>("button_SMSAdd").PerformClick();
                Show("programKey");
                OneTouch(0, 0, "comboBox_CallMode", 1);
                OneTouch(0, 1, "comboBox_CallTable", 0);
                OneTouch(0, 2, "comboBox_CallType", 1);
                ComboBox sms = C<ComboBox>("comboBox_SMS");
                Assert.True(sms.Items.Count > 1);
                // Column 3 takes the SMS choice; its text is read back from cell [3, 0] below.
                OneTouch(0, 3, "comboBox_SMS", 1);

                List<string> lines = Save();
                // First throws if no line has the prefix, so a missing key fails the test here.
                Assert.Equal("CallMode_1", lines.First(l => l.StartsWith("CallMode_")));
                Assert.Equal("CallType_1", lines.First(l => l.StartsWith("CallType_")));
                Assert.Equal("SMS_1", lines.First(l => l.StartsWith("SMS_")));
                // The message text in the grid is kept so it can be compared after reopening.
                string smsText = (string)C<DataGridView>("dataGridView_OneKeySet")[3, 0].Value;

                SaveAndReopen();
                Show("programKey");
                DataGridView grid = C<DataGridView>("dataGridView_OneKeySet");
                Assert.Equal(smsText, grid[3, 0].Value);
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
                // A radio ID of 0 is refused with one message, so the saved value stays the 1234
                // typed before.
                List<string> shown = Ui.Answering(() => Type("textBox_RadioID", "0"));
                Assert.Single(shown);

                SaveAndReopen();
                Show("CF12.5BasicSet");
                // The reopened ID is shown as seven digits, so "1234" comes back as "0001234".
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
                // The new row's index equals the row count before the add, which the following
                // lines use for the new contact.
                int rows = grid.Rows.Count;
                C<Button>("button_ContactAdd").PerformClick();
                Assert.Equal(rows + 1, grid.Rows.Count);
                // Reads the new contact's name from column 0 and expects it in the receive-group
                // list and the channel TX-name list.
                string added = (string)grid[0, rows].Value;

                Show("CF12.5RxGrpList");
                Assert.Contains(added, C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Show("CH1");
                Assert.Contains(added, C<ComboBox>("comboBox_TxName").Items.Cast<object>().Select(o => o.ToString()));

                Show("CF12.5Contact");
                // The grid takes focus before editing, as when the user clicks a cell.
                grid.Focus();
                grid.CurrentCell = grid[0, rows];
                // BeginEdit(true) selects the cell's text, so the typed "Boss" replaces the name
                // instead of being added to it.
                grid.BeginEdit(true);
                Ui.Keys(grid.EditingControl, "Boss");
                // The rename is committed only by EndEdit; only after it must the other screens
                // show "Boss" and drop the old name.
                grid.EndEdit();
                Assert.Equal("Boss", grid[0, rows].Value);
                Show("CF12.5RxGrpList");
                Assert.Contains("Boss", C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Assert.DoesNotContain(added, C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Show("CH1");
                Assert.Contains("Boss", C<ComboBox>("comboBox_TxName").Items.Cast<object>().Select(o => o.ToString()));
                Show("programKey");
                Assert.Contains("Boss", C<ComboBox>("comboBox_CallTable").Items.Cast<object>().Select(o => o.ToString()));
                Show("CF12.5Contact");

                grid.CurrentCell = grid[1, rows];
                // Sets the contact type through the combo box placed over column 1.
                C<ComboBox>("comboBox_ContactType").SelectedIndex = 0;
                grid.CurrentCell = grid[2, rows];
                grid.BeginEdit(true);
                // Clears the editing text so the ID becomes 555 alone, which is saved as
                // "ContactID_0000555".
                grid.EditingControl.Text = "";
                Ui.Keys(grid.EditingControl, "555");
                grid.EndEdit();

                SaveAndReopen();
                Show("CF12.5Contact");
                grid = C<DataGridView>("dataGridView_DigitalContact");
                Assert.Equal("Boss", grid[0, rows].Value);
                List<string> lines = Save();
                // The saved contact lines must follow in the order name, type, ID, so the two
                // lines after "ContactName_Boss" are checked.
                int boss = lines.IndexOf("ContactName_Boss");
                Assert.Equal("ContactType_0", lines[boss + 1]);
                Assert.Equal("ContactID_0000555", lines[boss + 2]);

                grid.CurrentCell = grid[0, rows];
                // Deleting a contact needs two Yes answers; the row count then returns to what it
                // was before the add.
                Ui.Answering(() => C<Button>("button_ContactDel").PerformClick(), DialogResult.Yes, DialogResult.Yes);
                Assert.Equal(rows, grid.Rows.Count);
                Show("CF12.5RxGrpList");
                Assert.DoesNotContain("Boss", C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Show("CH1");
                Assert.DoesNotContain("Boss", C<ComboBox>("comboBox_TxName").Items.Cast<object>().Select(o => o.ToString()));

                Show("CF12.5Contact");
                // Clearing after one Yes leaves a single row.
                Ui.Answering(() => C<Button>("button_ContactClear").PerformClick(), DialogResult.Yes);
                Assert.Equal(1, grid.Rows.Count);
            });
        }

        [Fact]
        public void ContactsScreenOpensAfterTheKeysScreen()
        {
            Ui.Run(() =>
            {
                Show("programKey");
                // Lets the keys screen finish its pending messages before the contacts screen
                // opens. Two rows are expected, the number a new form starts with.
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
                // Adding a group list makes it the last item, at index count, which is then
                // selected.
                C<Button>("button_RxListAdd").PerformClick();
                Assert.Equal(count + 1, lists.Items.Count);
                lists.SelectedIndex = count;
                ListBox available = C<ListBox>("listBox_ContactAvaila");
                ListBox members = C<ListBox>("listBox_ContactMember");
                Assert.NotEmpty(available.Items.Cast<object>());
                // The first available contact is added and must be a member after reopening;
                // removing it must take it out again.
                string contact = (string)available.Items[0];
                available.SelectedIndex = 0;
                C<Button>("button_RxGroAdd").PerformClick();
                Assert.Contains(contact, members.Items.Cast<string>());

                SaveAndReopen();
                Show("CF12.5RxGrpList");
                lists = C<ComboBox>("comboBox_RxGroName");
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
                // The new message is in the row at index rows; its text goes in the last column.
                int rows = outbox.Rows.Count;
                C<Button>("button_SMSAdd").PerformClick();
                Assert.Equal(rows + 1, outbox.Rows.Count);
                outbox.Focus();
                outbox.CurrentCell = outbox[outbox.ColumnCount - 1, rows];
                outbox.BeginEdit(true);
                Ui.Keys(outbox.EditingControl, "Meet at gate");
                // After the edit is committed, the message text must be offered in the SMS list on
                // the keys screen.
                outbox.EndEdit();
                Show("programKey");
                Assert.Contains("Meet at gate", C<ComboBox>("comboBox_SMS").Items.Cast<object>().Select(o => o.ToString()));

                SaveAndReopen();
                Show("CF12.5SMS");
                outbox = C<DataGridView>("dataGridView_OutBox");
                Assert.Equal("Meet at gate", outbox[outbox.ColumnCount - 1, rows].Value);
                outbox.CurrentCell = outbox[0, rows];
                // One Yes deletes the message, and it must also be gone from the keys screen's SMS
                // list.
                Ui.Answering(() => C<Button>("button_SMSDelete").PerformClick(), DialogResult.Yes);
                Assert.Equal(rows, outbox.Rows.Count);
                Show("programKey");
                Assert.DoesNotContain("Meet at gate", C<ComboBox>("comboBox_SMS").Items.Cast<object>().Select(o => o.ToString()));
            });
        }

        [Fact]
        public void InboxEntriesOfAFileAreShownAndKept()
        {
            Ui.Run(() =>
            {
                // Starts from a file written by Save and edits it into a file holding one inbox
                // entry.
                List<string> lines = Save();
                // Drops the two trailer lines, byte count and checksum, so WithChecksum can
                // compute them again over the edited lines.
                lines.RemoveRange(lines.Count - 2, 2);
                // Sets the inbox count from 0 to 1 and puts the entry's content, sender ID and
                // status right after it.
                int inbox = lines.IndexOf("InSMSNo_0");
                lines[inbox] = "InSMSNo_1";
                lines.InsertRange(inbox + 1, new[] { "InSMSContent_Arrived", "InSenderID_0000123", "InSMSStatus_1" });
                string path = Path.Combine(dir, "inbox.Rce");
                WithChecksum(path, lines);

                // Opens the edited file directly. One inbox row with "Arrived" must appear, and a
                // fresh save must keep the content line.
                form = (A16DForm)main.OpenParaFile(path);
                Show("CF12.5SMS");
                DataGridView grid = C<DataGridView>("dataGridView_InBox");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("Arrived", grid[0, 0].Value);
                Assert.Contains("InSMSContent_Arrived", Save());
            });
        }

        // A parameter file as Save writes it: the lines, their byte count and XOR from 0xFF.
        static void WithChecksum(string path, List<string> lines)
        {
            // The count and the XOR both run over the UTF-8 bytes of the lines, each ending in
            // CRLF. For the single line "A" that is 3 bytes, and 0xFF^0x41^0x0D^0x0A gives 185, so
            // the file ends "Bytelength_3" and "checkSUM_185".
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(string.Join("\r\n", lines) + "\r\n");
            byte sum = 0xff;
            foreach (byte b in bytes) sum ^= b;
            // The sum is a byte, so it is written in decimal, from 0 to 255.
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
                // A TX frequency of 500 is above the 403–470 range shown on a new form and must be
                // answered with one message.
                List<string> shown = Ui.Answering(() => Type("textBox_TxFreq", "500.00000"));
                Assert.Single(shown);
                C<ComboBox>("comboBox_TxPW").SelectedIndex = 1;
                C<ComboBox>("comboBox_BandWidth").SelectedIndex = 1;

                SaveAndReopen();
                Show("CH2");
                Assert.Equal("Base", C<TextBox>("textBox_CHName").Text);
                // Only the leading "431.125" is checked, so the number of decimals shown may vary.
                Assert.StartsWith("431.125", C<TextBox>("textBox_RxFreq").Text);
                Assert.Equal(1, C<ComboBox>("comboBox_TxPW").SelectedIndex);
                Assert.Equal(1, C<ComboBox>("comboBox_BandWidth").SelectedIndex);
                // The channel's tree node takes the channel name, so CH2 is found by its key and
                // shows "Base".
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
                // 100.0 is accepted and 900.0 is refused with one message; the accepted value is
                // saved as "UDef124_100.0".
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
                // Cancel keeps the form open and still listed in A16DFormArry.
                List<string> shown = Ui.Answering(() => form.Close(), DialogResult.Cancel);
                Assert.Single(shown);
                Assert.False(form.IsDisposed);
                Assert.Contains(form, main.A16DFormArry);

                // No closes the form without saving and removes it from the list.
                Ui.Answering(() => form.Close(), DialogResult.No);
                Assert.True(form.IsDisposed);
                Assert.Empty(main.A16DFormArry);

                form = main.NewA16DForm();
                string path = Path.Combine(dir, "closed.Rce");
                // Yes saves before closing; the path is queued for the save dialog, and the
                // written file must name the A16D model.
                Ui.FileNames.Enqueue(path);
                Ui.Answering(() => form.Close(), DialogResult.Yes);
                Assert.True(form.IsDisposed);
                Assert.Contains("ModeName_A16D", File.ReadAllLines(path));
            });
        }

        [Fact]
        public void SaveAndOpenFromTheFileMenu()
        {
            Ui.Run(() =>
            {
                Show("BasicPra");
                C<ComboBox>("comboBox_KeyLock").SelectedIndex = 1;
                // The File menu is taken by position: its item 2 saves and item 1 opens.
                // Reordering the menu changes what these clicks do.
                ToolStripMenuItem file = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
                string path = Path.Combine(dir, "menu.Rce");
                Ui.FileNames.Enqueue(path);
                file.DropDownItems[2].PerformClick();
                Assert.True(File.Exists(path));

                Ui.FileNames.Enqueue(path);
                file.DropDownItems[1].PerformClick();
                // Opening adds a second form; the opened one is at index 1 and must show the
                // KeyLock choice that was saved.
                Assert.Equal(2, main.A16DFormArry.Count);
                form = main.A16DFormArry[1];
                Show("BasicPra");
                Assert.Equal(1, C<ComboBox>("comboBox_KeyLock").SelectedIndex);
            });
        }

        [Fact]
        public void ChannelGivenAFrequencyBecomesAvailableToKeysAndScan()
        {
            Ui.Run(() =>
            {
                Show("ScanList2");
                // Records how many channels are available before CH5 gets a frequency.
                int available = C<ListBox>("listBox_AvaildCH").Items.Count;
                Show("CH5");
                Type("textBox_RxFreq", "440.00000");
                Show("ScanList2");
                Assert.Equal(available + 1, C<ListBox>("listBox_AvaildCH").Items.Count);
                // Giving CH5 a receive frequency adds one available channel. The saved
                // AvailableCHlist line must contain "5", checked as a substring.
                Assert.Contains("5", Save().First(l => l.StartsWith("AvailableCHlist_")));

                Show("CH5");
                // Typing this key into the receive frequency must make CH5 unavailable again,
                // bringing the count back to what it was.
                Type("textBox_RxFreq", "\u007f");
                Show("ScanList2");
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
                // The home key list must include the channel named "Yard" once it has a frequency.
                List<object> homeChannels = C<ComboBox>("comboBox_HomeKey").Items.Cast<object>().ToList();
                Assert.Contains("Yard", homeChannels);

                SaveAndReopen();
                Show("programKey");
                // After reopening, both the home key and the SetKeyOne lists must match the list
                // taken before saving, item by item.
                Assert.Equal(homeChannels, C<ComboBox>("comboBox_HomeKey").Items.Cast<object>().ToList());
                Assert.Equal(homeChannels, C<ComboBox>("comboBox_SetKeyOne").Items.Cast<object>().ToList());
            });
        }

        [Fact]
        public void SavedFileOpenedAndSavedAgainIsTheSame()
        {
            Ui.Run(() =>
            {
                Show("ScanList2");
                // Adds a scan member so the round trip includes a changed list.
                C<ListBox>("listBox_AvaildCH").SelectedIndex = 0;
                C<Button>("button_ScanAdd").PerformClick();
                List<string> first = Save();
                SaveAndReopen();
                // Saving the reopened form must give the same lines as the first save.
                Assert.Equal(first, Save());
            });
        }

        [Fact]
        public void LanguageSwitchRelabelsTheForm()
        {
            Ui.Run(() =>
            {
                // Keeps the Chinese label text, the starting point from the constructor, so the
                // switch to English can be checked against it.
                Label label = C<Label>("label_serialno");
                string chinese = label.Text;
                ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[1].PerformClick();
                // In English the label must change and contain Latin letters, the File menu reads
                // "File", and the open form's title changes too.
                Assert.NotEqual(chinese, label.Text);
                Assert.Matches("[A-Za-z]", label.Text);
                Assert.Equal("File", main.MainMenuStrip.Items[0].Text);
                Assert.Equal("A16D UHF", form.Text);
                // A form created after the switch must already show the English label.
                A16DForm english = main.NewA16DForm();
                Assert.Equal(label.Text, Ui.Find<Label>(english, "label_serialno").Text);
                ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[0].PerformClick();
                Assert.Equal(chinese, label.Text);
            });
        }

        [Fact]
        public void DefaultParametersFileBesideTheProgram()
        {
            // A defaults file placed in the program folder is loaded into every new form. The
            // finally block deletes it so other tests start from the built-in defaults.
            string beside = Path.Combine(Application.StartupPath, "A16D_DefaultParameters.Rce");
            try
            {
                Ui.Run(() =>
                {
                    Show("CH3");
                    Type("textBox_CHName", "Depot");
                    Save();
                    // Copies a saved file with CH3 named "Depot" into place, so the next new form
                    // must show that name.
                    File.Copy(Path.Combine(dir, "a16d.Rce"), beside, true);

                    form = main.NewA16DForm();
                    Show("CH3");
                    Assert.Equal("Depot", C<TextBox>("textBox_CHName").Text);

                    string saved = File.ReadAllText(beside);
                    // Changes one letter and keeps the trailer as it was, so the byte count still
                    // fits but the content no longer matches the file as saved. A new form must
                    // then answer with a message and not show "Depoz".
                    File.WriteAllText(beside, saved.Replace("Depot", "Depoz"));
                    List<string> shown = Ui.Answering(() => form = main.NewA16DForm());
                    Assert.NotEmpty(shown);
                    Show("CH3");
                    Assert.NotEqual("Depoz", C<TextBox>("textBox_CHName").Text);

                    // Cuts the file in half, which removes the trailer lines. A message is
                    // expected and the saved name must not load.
                    File.WriteAllText(beside, saved.Substring(0, saved.Length / 2));
                    shown = Ui.Answering(() => form = main.NewA16DForm());
                    Assert.NotEmpty(shown);
                    Show("CH3");
                    Assert.NotEqual("Depot", C<TextBox>("textBox_CHName").Text);
                });
            }
            finally { File.Delete(beside); }
        }

        [Fact]
        public void ZoneNodeChosenInTheTreeIsSaved()
        {
            Ui.Run(() =>
            {
                TreeView tree = C<TreeView>("treeView1");
                TreeNode zone3 = Ui.Node(tree, "Zone3");
                // Setting Checked in code does not report a mouse action, so OnAfterCheck is
                // called through reflection with ByMouse, as a click would report it.
                zone3.Checked = true;
                afterCheck.Invoke(tree, new object[] { new TreeViewEventArgs(zone3, TreeViewAction.ByMouse) });
                // Choosing Zone3 clears Zone1, and the zone is saved counting from zero: Zone3 is
                // stored as "WorkZone_2".
                Assert.False(Ui.Node(tree, "Zone1").Checked);
                Assert.Contains("WorkZone_2", Save());

                SaveAndReopen();
                tree = C<TreeView>("treeView1");
                Assert.True(Ui.Node(tree, "Zone3").Checked);
                Assert.False(Ui.Node(tree, "Zone1").Checked);
                Show("CH70");
                // CH70 must keep its default name under the Chinese language set in the
                // constructor.
                Assert.Equal("信道 70", C<TextBox>("textBox_CHName").Text);
            });
        }

        // A click on a tree node's check box, as the tree reports it.
        static readonly System.Reflection.MethodInfo afterCheck = typeof(TreeView).GetMethod("OnAfterCheck", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

        [Fact]
        public void ReadRecordButtonGoesThroughTheMainWindow()
        {
            Ui.Run(() =>
            {
                Show("BasicPra");
                CheckBox box = C<CheckBox>("checkBox1");
                Button button = C<Button>("button1");
                // Both controls are made visible before use, so the click goes through the button
                // on screen.
                box.Visible = button.Visible = true;
                box.Checked = true;
                string saved = Path.Combine(dir, "rec.pcm");
                // Queues a path for the save dialog. The test then expects one message,
                // RemoveRECORDDataHead set on the main window, and no file at that path.
                Ui.FileNames.Enqueue(saved);
                List<string> shown = Ui.Answering(() => button.PerformClick());
                Assert.Single(shown);
                Assert.True(main.RemoveRECORDDataHead);
                Assert.False(File.Exists(saved));
            });
        }

        [Fact]
        public void LongPressSb3KeyCanBeSwitchedOff()
        {
            Ui.Run(() =>
            {
                Show("programKey");
                CheckBox on = C<CheckBox>("checkBox2");
                Assert.True(on.Checked);
                // Turning off the long-press switch disables the LPA list, and the file then holds
                // "LPA_255".
                on.Checked = false;
                Assert.False(C<ComboBox>("comboBox_LPA").Enabled);
                Assert.Contains("LPA_255", Save());

                SaveAndReopen();
                Show("programKey");
                on = C<CheckBox>("checkBox2");
                Assert.False(on.Checked);
                // Turning it back on enables the list, and the saved value becomes "LPA_13".
                on.Checked = true;
                Assert.True(C<ComboBox>("comboBox_LPA").Enabled);
                Assert.Contains("LPA_13", Save());
            });
        }

        [Fact]
        public void ListsRefuseEntriesPastTheirLimits()
        {
            Ui.Run(() =>
            {
                Show("CF12.5RxGrpList");
                ComboBox lists = C<ComboBox>("comboBox_RxGroName");
                while (lists.Items.Count < 16) C<Button>("button_RxListAdd").PerformClick();
                // Once there are 16 group lists, another add must be answered with one message and
                // the count must stay 16.
                Assert.Single(Ui.Answering(() => C<Button>("button_RxListAdd").PerformClick()));
                Assert.Equal(16, lists.Items.Count);

                Show("CF12.5Contact");
                // Adds eight contacts first, so list 1 has enough available contacts to reach its
                // limit of eight members.
                for (int i = 0; i < 8; i++) C<Button>("button_ContactAdd").PerformClick();
                Show("CF12.5RxGrpList");
                // Selects group list 1 before filling its members up to the limit.
                lists.SelectedIndex = 1;
                ListBox members = C<ListBox>("listBox_ContactMember");
                while (members.Items.Count < 8) C<Button>("button_RxGroAdd").PerformClick();
                // The ninth member is refused with one message and the count stays at eight.
                Assert.Single(Ui.Answering(() => C<Button>("button_RxGroAdd").PerformClick()));
                Assert.Equal(8, members.Items.Count);

                Show("CF12.5SMS");
                DataGridView outbox = C<DataGridView>("dataGridView_OutBox");
                while (outbox.Rows.Count < 16) C<Button>("button_SMSAdd").PerformClick();
                // The outbox stops at 16 messages, and a further add is answered with one message.
                Assert.Single(Ui.Answering(() => C<Button>("button_SMSAdd").PerformClick()));
                Assert.Equal(16, outbox.Rows.Count);
            });
        }

        [Fact]
        public void RadioAliasTooLongAndAllCallIdOfAContactAreRefused()
        {
            Ui.Run(() =>
            {
                Show("CF12.5BasicSet");
                TextBox alias = C<TextBox>("textBox_RadioAlias");
                // Fifteen letters are accepted by typing. Setting 17 or 20 letters directly must
                // be refused with one message, leaving the text as it was.
                Type("textBox_RadioAlias", "ABCDEFGHIJKLMNO");
                List<string> shown = Ui.Answering(() => alias.Text = "ABCDEFGHIJKLMNOPQ");
                Assert.Single(shown);
                Assert.Equal("ABCDEFGHIJKLMNO", alias.Text);
                Type("textBox_RadioAlias", "ABC");
                Assert.Single(Ui.Answering(() => alias.Text = new string('Z', 20)));
                Assert.Equal("ABC", alias.Text);

                // This All Call ID is refused with one message. The box then shows seven
                // asterisks, which is also the value saved.
                shown = Ui.Answering(() => Type("textBox_AllCallID", "123000"));
                Assert.Single(shown);
                Assert.Equal("*******", C<TextBox>("textBox_AllCallID").Text);
                Assert.Contains("AllCallID_*******", Save());
            });
        }

        [Fact]
        public void ServiceInformationLongerThan128IsCut()
        {
            Ui.Run(() =>
            {
                // The password is typed first, because the service information box is disabled
                // until then.
                Type("textBox_ServicePWd", "MAGA16D");
                RichTextBox info = C<RichTextBox>("richTextBox_ServiceInfo");
                // Setting 200 characters brings one message and keeps only the first 128.
                List<string> shown = Ui.Answering(() => info.Text = new string('x', 200));
                Assert.Single(shown);
                Assert.Equal(new string('x', 128), info.Text);
            });
        }

        [Fact]
        public void AlertToneSwitchTurnsTheOtherTonesOff()
        {
            Ui.Run(() =>
            {
                Show("Tone_Led");
                // Turning the alert tone off disables the key tone, saves "Tone_0", and after
                // reopening the SMS tone is disabled as well.
                C<CheckBox>("checkBox_Tone").Checked = false;
                Assert.False(C<CheckBox>("checkBox_KeyTone").Enabled);
                Assert.Contains("Tone_0", Save());

                SaveAndReopen();
                Show("Tone_Led");
                Assert.False(C<CheckBox>("checkBox_Tone").Checked);
                Assert.False(C<CheckBox>("checkBox_SMSTone").Enabled);
            });
        }

        [Fact]
        public void ContactsDeletedAndClearedWhileATypeIsBeingChosen()
        {
            Ui.Run(() =>
            {
                Show("CF12.5Contact");
                DataGridView grid = C<DataGridView>("dataGridView_DigitalContact");
                C<Button>("button_ContactAdd").PerformClick();
                C<Button>("button_ContactAdd").PerformClick();
                grid.Focus();
                // Starts from four rows, the two a new form has plus the two added, and deletes
                // from the type column while its combo box is in use.
                grid.CurrentCell = grid[1, 3];
                Ui.Answering(() => C<Button>("button_ContactDel").PerformClick(), DialogResult.Yes, DialogResult.Yes);
                Assert.Equal(3, grid.Rows.Count);

                // Moving through another row to the type cell of row 2 brings the type combo box
                // up again before the clear.
                grid.CurrentCell = grid[0, 1];
                grid.CurrentCell = grid[1, 2];
                Assert.True(C<ComboBox>("comboBox_ContactType").Visible);
                // Clearing must hide the combo box and leave one row, so the saved file holds
                // exactly one ContactName line.
                Ui.Answering(() => C<Button>("button_ContactClear").PerformClick(), DialogResult.Yes);
                Assert.Equal(1, grid.Rows.Count);
                Assert.False(C<ComboBox>("comboBox_ContactType").Visible);
                Assert.Single(Save().Where(l => l.StartsWith("ContactName_")));
            });
        }

        [Fact]
        public void AllCallTypeRefusedWhenTakenOrNotPermitted()
        {
            Ui.Run(() =>
            {
                Show("CF12.5Contact");
                DataGridView grid = C<DataGridView>("dataGridView_DigitalContact");
                C<Button>("button_ContactAdd").PerformClick();
                grid.Focus();
                grid.CurrentCell = grid[1, 2];
                ComboBox type = C<ComboBox>("comboBox_ContactType");
                int before = type.SelectedIndex;
                // Choosing type 2 here brings one message, and the type keeps its previous index.
                Assert.Single(Ui.Answering(() => type.SelectedIndex = 2));
                Assert.Equal(before, type.SelectedIndex);

                Show("CF12.5BasicSet");
                // Turns off the All Call permission on the basic settings screen before trying
                // type 2 again on row 1.
                C<CheckBox>("checkBox_AllCallPermi").Checked = false;
                Show("CF12.5Contact");
                grid.CurrentCell = grid[0, 1];
                // Row 1 is deleted after two Yes answers, and the type cell of row 1 is then
                // selected again.
                Ui.Answering(() => C<Button>("button_ContactDel").PerformClick(), DialogResult.Yes, DialogResult.Yes);
                grid.CurrentCell = grid[1, 1];
                Assert.Single(Ui.Answering(() => type.SelectedIndex = 2));
                Assert.Equal(before, type.SelectedIndex);
                // Neither refused choice may reach the file, so no line reads "ContactType_2".
                Assert.DoesNotContain("ContactType_2", Save());
            });
        }
    }
}
