/*
 * Drives the A9DA parameter window end to end through Windows Forms, the way a user would. xUnit
 * builds a new instance for each test, so the constructor gives every test a fresh main window, a
 * new A9DA form and its own temp directory, and Dispose tears them down. Inside Ui.Run, helpers
 * select tree nodes, type into boxes, pick grid cells and click tree check boxes. Steps that raise
 * dialogs go through Ui.Answering, whose returned list the tests count. Many tests call
 * SaveAndReopen, which replaces the form field with the window OpenParaFile builds, so later
 * lookups reach the reopened copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PublicClass;
using Xunit;

namespace SyveTro.Tests
{
    /// <summary>
    /// The A9DA model as a user meets it: File ▸ New ▸ A9DA in the main window, then the tree.
    /// A value changed on a screen must reach Save's file, and Open must bring it back.
    /// </summary>
    public class A9DATests : IDisposable
    {
        /// <summary>
        /// Main window that owns every A9DA form the test opens, and that performs Save and Open
        /// through SaveParaFile and OpenParaFile.
        /// </summary>
        MainForm main;
        /// <summary>
        /// Form under test. It is reassigned by SaveAndReopen, NewA9DAForm and OpenParaFile, and C
        /// and the other helpers always read it at call time.
        /// </summary>
        A9DAForm form;
        /// <summary>
        /// A GUID in "N" format is 32 hex digits with no hyphens, so each instance gets its own
        /// folder and saved files from different tests never collide.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "syvetro-" + Guid.NewGuid().ToString("N"));

        public A9DATests()
        {
            // The folder must exist before any Save, which writes a9da.Rce into it.
            Directory.CreateDirectory(dir);
            Ui.Run(() =>
            {
                // The language is chosen before MainForm is built, so the labels start in Chinese.
                // LanguageSwitchRelabelsTheForm records those texts as the baseline it returns to.
                Lan_Select.LANGUAGE_SEL = (int)Lan_Select.LANGUAGE.CHINESE;
                // Static flag that Dispose sets to true; it is cleared here before a new main
                // window is constructed.
                MainForm.isMainFormExits = false;
                main = new MainForm();
                main.Show();
                form = main.NewA9DAForm();
            });
        }

        public void Dispose()
        {
            // Window teardown runs through Ui.Run like the rest of the UI work, and the flag is
            // set before Close.
            Ui.Run(() =>
            {
                MainForm.isMainFormExits = true;
                main.Close();
                main.Dispose();
            });
            // Recursive delete removes every saved or hand-built .Rce file the test left behind.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Looks a control up by name and type in the current form. A control held in a local from
        /// before a reopen still belongs to the old window, which is why the tests fetch grids and
        /// lists again after SaveAndReopen.
        /// </summary>
        T C<T>(string name) where T : Control { return Ui.Find<T>(form, name); }

        /// <summary>
        /// Selecting a tree node switches the form to that node's screen. Ui.Node finds the node by
        /// the given name.
        /// </summary>
        void Show(string node)
        {
            TreeView tree = C<TreeView>("treeView1");
            // Controls of a screen are read only after this selection, so each test calls Show
            // before touching a screen's controls.
            tree.SelectedNode = Ui.Node(tree, node);
        }

        // Types into a text box and leaves it, as a user does.
        void Type(string box, string text)
        {
            // TextBoxBase covers both TextBox and RichTextBox, and both are typed into by the
            // tests.
            TextBoxBase t = C<TextBoxBase>(box);
            t.Focus();
            // Select-all first makes the typed text replace the old value instead of adding to it.
            t.SelectAll();
            Ui.Keys(t, text);
            // Moving focus to label_Focus makes the box lose focus, so its leave handling runs
            // just as when a user tabs away. Find searches all child controls, and [0] throws if
            // the label is missing.
            form.Controls.Find("label_Focus", true)[0].Focus();
            // Processes pending window messages, so handlers and any dialog fire before the caller
            // asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Always writes to the same path in dir and overwrites it. It returns the raw lines, so
        /// tests can look for entries such as "SQLevel_5".
        /// </summary>
        List<string> Save()
        {
            string path = Path.Combine(dir, "a9da.Rce");
            main.SaveParaFile(form, path);
            return File.ReadAllLines(path).ToList();
        }

        // Saves, opens the file in a new window and makes that the form under test.
        void SaveAndReopen()
        {
            Save();
            // The old window stays open in main. The cast of a null result is still null, so the
            // NotNull check catches a refused open.
            form = (A9DAForm)main.OpenParaFile(Path.Combine(dir, "a9da.Rce"));
            Assert.NotNull(form);
        }

        /// <summary>
        /// Turns combo items into their display strings for Contains and Equal checks.
        /// </summary>
        static List<string> Texts(ComboBox box) { return box.Items.Cast<object>().Select(o => o.ToString()).ToList(); }

        // A parameter file as Save writes it: the lines, their byte count and XOR from 0xFF.
        static void WithChecksum(string path, List<string> lines)
        {
            // The byte count and checksum cover the UTF-8 bytes of the content lines, each
            // followed by CRLF, trailer excluded.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(string.Join("\r\n", lines) + "\r\n");
            // Starts from 0xFF and folds in every byte by XOR. For a single byte 'A' (0x41), the
            // sum is 0xFF ^ 0x41 = 0xBE, which is written as 190.
            byte sum = 0xff;
            foreach (byte b in bytes) sum ^= b;
            // Appends the Bytelength_ and checkSUM_ lines in decimal after the content.
            // InboxEntriesOfAFileAreKept strips exactly these two lines before editing and
            // rebuilding.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\nBytelength_" + bytes.Length + "\r\ncheckSUM_" + sum + "\r\n");
        }

        [Fact]
        public void RadioInformationShowsModelAndKeepsServiceInformation()
        {
            // Read before any Show call: a new form is expected to show the model name, the
            // frequency range and today's date in the last-programmed box.
            Ui.Run(() =>
            {
                Assert.Equal("A9D+", C<TextBox>("textBox_ModelName").Text);
                Assert.Equal("403.00000\u3000～\u3000470.00000", C<TextBox>("textBox_FreqRange").Text);
                Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), C<TextBox>("textBox_LastProData").Text);
                // Service information stays disabled until the service password box receives the
                // expected text.
                Assert.False(C<RichTextBox>("richTextBox_ServiceInfo").Enabled);

                Type("textBox_ServicePWd", "MAGA9DA");
                Assert.True(C<RichTextBox>("richTextBox_ServiceInfo").Enabled);
                Type("richTextBox_ServiceInfo", "serviced 2026");

                // After the round trip, both the service text and the password must be restored.
                SaveAndReopen();
                Show("RadioInfo");
                Assert.Equal("serviced 2026", C<RichTextBox>("richTextBox_ServiceInfo").Text);
                Assert.Equal("MAGA9DA", C<TextBox>("textBox_ServicePWd").Text);
            });
        }

        [Fact]
        public void BasicSettingsAreSavedAndWrongEntriesAnswered()
        {
            Ui.Run(() =>
            {
                Show("BasicPra");
                // A combo's selected index is saved as the key plus that index, which the check on
                // "SQLevel_5" below relies on.
                C<ComboBox>("comboBox_SQLevel").SelectedIndex = 5;
                C<ComboBox>("comboBox_TOT").SelectedIndex = 3;
                C<ComboBox>("comboBox_VOX").SelectedIndex = 1;
                // A VOX delay of 30 must raise exactly one message and put the box back to 0.5.
                // The value 2.5 typed next is accepted and survives the reopen.
                List<string> shown = Ui.Answering(() => Type("textBox_VoxDelayTime", "30"));
                Assert.Single(shown);
                Assert.Equal("0.5", C<TextBox>("textBox_VoxDelayTime").Text);
                Type("textBox_VoxDelayTime", "2.5");

                // A code-plug password of "123" must also be answered with one message.
                shown = Ui.Answering(() => Type("textBox_CodePlugPWd", "123"));
                Assert.Single(shown);

                Assert.Contains("SQLevel_5", Save());
                SaveAndReopen();
                Show("BasicPra");
                Assert.Equal(5, C<ComboBox>("comboBox_SQLevel").SelectedIndex);
                Assert.Equal(3, C<ComboBox>("comboBox_TOT").SelectedIndex);
                Assert.Equal(1, C<ComboBox>("comboBox_VOX").SelectedIndex);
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
                // Each check box is flipped from whatever it starts as, so the test holds for any
                // default.
                bool keyTone = !key.Checked;
                key.Checked = keyTone;
                CheckBox rx = C<CheckBox>("checkBox_RxLed");
                bool rxLed = !rx.Checked;
                rx.Checked = rxLed;
                C<ComboBox>("comboBox_ToneModel").SelectedIndex = 2;

                SaveAndReopen();
                Show("Tone_Led");
                Assert.Equal(keyTone, C<CheckBox>("checkBox_KeyTone").Checked);
                Assert.Equal(rxLed, C<CheckBox>("checkBox_RxLed").Checked);
                Assert.Equal(2, C<ComboBox>("comboBox_ToneModel").SelectedIndex);
            });
        }

        [Fact]
        public void ScanMembersAreAddedAndRemoved()
        {
            Ui.Run(() =>
            {
                // A receive frequency is given to CH3 before the scan screen opens; the test then
                // expects at least one available channel.
                Show("CH3");
                Type("textBox_RxFreq", "440.00000");
                Show("Scan");
                ListBox available = C<ListBox>("listBox_AvaildCH");
                ListBox members = C<ListBox>("listBox_CHMember");
                int before = members.Items.Count;
                Assert.NotEmpty(available.Items.Cast<object>());
                // The item is kept so it can be found again after the reopen, by equality rather
                // than by reference.
                object channel = available.Items[0];
                available.SelectedIndex = 0;
                C<Button>("button_ScanAdd").PerformClick();
                Assert.Equal(before + 1, members.Items.Count);
                Assert.Contains(channel, members.Items.Cast<object>());
                C<ComboBox>("comboBox_ScanModel").SelectedIndex = 0;

                SaveAndReopen();
                Show("Scan");
                // Fetched again because the reopened form has new controls.
                members = C<ListBox>("listBox_CHMember");
                Assert.Equal(before + 1, members.Items.Count);
                Assert.Contains(channel, members.Items.Cast<object>());
                Assert.Equal(0, C<ComboBox>("comboBox_ScanModel").SelectedIndex);

                // Removing the member must hand the same channel back to the available list.
                members.SelectedItem = channel;
                C<Button>("button_ScanRemove").PerformClick();
                Assert.DoesNotContain(channel, members.Items.Cast<object>());
                Assert.Contains(channel, C<ListBox>("listBox_AvaildCH").Items.Cast<object>());

                // channels of two or three digits come back as saved
                ScanList list = form.A9DA_ScanList[0];
                // These edit ScanList 0 directly, without the buttons, so Save must write whatever
                // the lists hold.
                list.int_CHMember_List.AddRange(new[] { 10, 12 });
                list.int_AvailableCH_List.Add(16);
                // Snapshots are taken after the edits, so the asserts below compare lists element
                // by element and in order after a full save and reopen.
                List<int> memberCH = list.int_CHMember_List.ToList(), availableCH = list.int_AvailableCH_List.ToList(), specifiedCH = list.int_SpecifiedCH_List.ToList();
                SaveAndReopen();
                Show("Scan");
                list = form.A9DA_ScanList[0];
                Assert.Equal(memberCH, list.int_CHMember_List);
                Assert.Equal(availableCH, list.int_AvailableCH_List);
                Assert.Equal(specifiedCH, list.int_SpecifiedCH_List);
                // The member list box is rebuilt from the restored list and must show one row per
                // member.
                Assert.Equal(memberCH.Count, C<ListBox>("listBox_CHMember").Items.Count);
            });
        }

        [Fact]
        public void KeyFunctionTakenByAnotherKeyIsRefused()
        {
            Ui.Run(() =>
            {
                Show("programKey");
                // Gives SPSB1 function index 5. LPSB2 then asks for the same function, which must
                // raise one message and leave its previous index in place.
                C<ComboBox>("comboBox_SPSB1").SelectedIndex = 5;
                ComboBox sb2 = C<ComboBox>("comboBox_LPSB2");
                int before = sb2.SelectedIndex;
                List<string> shown = Ui.Answering(() => sb2.SelectedIndex = 5);
                Assert.Single(shown);
                Assert.Equal(before, sb2.SelectedIndex);

                // Only SPSB1 keeps the function in the saved file.
                Assert.Contains("SPSB1_5", Save());
                SaveAndReopen();
                Show("programKey");
                Assert.Equal(5, C<ComboBox>("comboBox_SPSB1").SelectedIndex);
            });
        }

        // Picks a value in the one-touch table the way the screen does: enter the cell, choose in its list.
        void OneTouch(int row, int column, string list, int index)
        {
            // The grid cells are edited through separate named combo boxes: entering a cell brings
            // up its combo, and the index is chosen there.
            DataGridView grid = C<DataGridView>("dataGridView_OneKeySet");
            grid.CurrentCell = grid[column, row];
            C<ComboBox>(list).SelectedIndex = index;
            // Leaving the cell commits the pick. The next cell is column + 1, and column 3 wraps
            // to column 0 of the same row, so a pick in column 1 moves on to column 2.
            grid.CurrentCell = grid[column == 3 ? 0 : column + 1, row];
        }

        [Fact]
        public void OneTouchCallWithContactAndSms()
        {
            Ui.Run(() =>
            {
                Show("CF12.5SMS");
                // Adds an outbox message first so the SMS list has more than one entry and index 1
                // exists.
                C<Button>("button_SMSAdd").PerformClick();
                Show("programKey");
                OneTouch(0, 0, "comboBox_CallMode", 1);
                OneTouch(0, 1, "comboBox_CallTable", 0);
                OneTouch(0, 2, "comboBox_CallType", 1);
                ComboBox sms = C<ComboBox>("comboBox_SMS");
                Assert.True(sms.Items.Count > 1);
                OneTouch(0, 3, "comboBox_SMS", 1);

                List<string> lines = Save();
                // The first line with each prefix must carry the chosen index, for example
                // CallMode_1.
                Assert.Equal("CallMode_1", lines.First(l => l.StartsWith("CallMode_")));
                Assert.Equal("CallType_1", lines.First(l => l.StartsWith("CallType_")));
                Assert.Equal("SMS_1", lines.First(l => l.StartsWith("SMS_")));
                // The cell text captured here is compared with the reopened form's cell.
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
                // The Radio ID 1234 is accepted and comes back zero-padded to seven digits,
                // 0001234. The 0 typed after it must be refused with one message.
                Type("textBox_RadioID", "1234");
                Type("textBox_RadioAlias", "Patrol");
                C<ComboBox>("comboBox_PreambleTime").SelectedIndex = 2;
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
                // The new contact lands at index rows, the old row count, and its name is in
                // column 0.
                int rows = grid.Rows.Count;
                C<Button>("button_ContactAdd").PerformClick();
                Assert.Equal(rows + 1, grid.Rows.Count);
                string added = (string)grid[0, rows].Value;

                Show("CF12.5RxGrpList");
                // A new contact must show up at once in the receive-group available list, in CH1's
                // TxName list and in the keys screen's CallTable list.
                Assert.Contains(added, C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Show("CH1");
                Assert.Contains(added, Texts(C<ComboBox>("comboBox_TxName")));
                Show("programKey");
                Assert.Contains(added, Texts(C<ComboBox>("comboBox_CallTable")));

                Show("CF12.5Contact");
                grid.Focus();
                grid.CurrentCell = grid[0, rows];
                // BeginEdit(true) selects the cell's text, so the typed name replaces it.
                grid.BeginEdit(true);
                Ui.Keys(grid.EditingControl, "Boss");
                grid.EndEdit();
                Assert.Equal("Boss", grid[0, rows].Value);
                Show("CF12.5RxGrpList");
                Assert.Contains("Boss", C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Assert.DoesNotContain(added, C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Show("CH1");
                Assert.Contains("Boss", Texts(C<ComboBox>("comboBox_TxName")));
                Show("programKey");
                Assert.Contains("Boss", Texts(C<ComboBox>("comboBox_CallTable")));

                Show("CF12.5Contact");
                grid.CurrentCell = grid[1, rows];
                // Entering column 1 brings up comboBox_ContactType, and index 0 sets the row's
                // type.
                C<ComboBox>("comboBox_ContactType").SelectedIndex = 0;
                grid.CurrentCell = grid[2, rows];
                grid.BeginEdit(true);
                // The editor text is cleared before typing so "555" is not appended to the old ID.
                grid.EditingControl.Text = "";
                Ui.Keys(grid.EditingControl, "555");
                grid.EndEdit();

                SaveAndReopen();
                Show("CF12.5Contact");
                grid = C<DataGridView>("dataGridView_DigitalContact");
                Assert.Equal("Boss", grid[0, rows].Value);
                List<string> lines = Save();
                // Each contact is saved as three lines in a row: name, type and seven-digit ID.
                // For example, ID 555 is written as ContactID_0000555.
                int boss = lines.IndexOf("ContactName_Boss");
                Assert.Equal("ContactType_0", lines[boss + 1]);
                Assert.Equal("ContactID_0000555", lines[boss + 2]);

                grid.CurrentCell = grid[0, rows];
                // Deleting a contact is answered Yes to two dialogs. The contact must then vanish
                // from all three screens that listed it.
                Ui.Answering(() => C<Button>("button_ContactDel").PerformClick(), DialogResult.Yes, DialogResult.Yes);
                Assert.Equal(rows, grid.Rows.Count);
                Show("CF12.5RxGrpList");
                Assert.DoesNotContain("Boss", C<ListBox>("listBox_ContactAvaila").Items.Cast<string>());
                Show("CH1");
                Assert.DoesNotContain("Boss", Texts(C<ComboBox>("comboBox_TxName")));
                Show("programKey");
                Assert.DoesNotContain("Boss", Texts(C<ComboBox>("comboBox_CallTable")));

                Show("CF12.5Contact");
                // Clear, answered Yes, is expected to leave one row in the grid.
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
                // DoEvents between the two screen changes lets pending handlers of the keys screen
                // finish. The contact grid must still show two rows when reached this way.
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
                Show("CF12.5Contact");
                // A contact is added first so the new group has something to take from the
                // available list.
                C<Button>("button_ContactAdd").PerformClick();
                Show("CF12.5RxGrpList");
                ComboBox lists = C<ComboBox>("comboBox_RxGroName");
                int count = lists.Items.Count;
                C<Button>("button_RxListAdd").PerformClick();
                Assert.Equal(count + 1, lists.Items.Count);
                // The new list is appended at index count and selected before members are added.
                lists.SelectedIndex = count;
                ListBox available = C<ListBox>("listBox_ContactAvaila");
                ListBox members = C<ListBox>("listBox_ContactMember");
                Assert.NotEmpty(available.Items.Cast<object>());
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
                // After the reopen, the list must hold exactly the one contact.
                Assert.Equal(new[] { contact }, members.Items.Cast<string>());
                members.SelectedIndex = 0;
                C<Button>("button_RxGroRemove").PerformClick();
                Assert.DoesNotContain(contact, members.Items.Cast<string>());

                // Deleting the added list brings the count back to what it was.
                C<Button>("button_RxListDel").PerformClick();
                Assert.Equal(count, lists.Items.Count);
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
                // The message text is taken from the grid's last column.
                outbox.CurrentCell = outbox[outbox.ColumnCount - 1, rows];
                outbox.BeginEdit(true);
                Ui.Keys(outbox.EditingControl, "Meet at gate");
                outbox.EndEdit();
                Show("programKey");
                // Outbox text must appear in the keys screen's SMS list, stay there after a
                // reopen, and disappear after the row is deleted.
                Assert.Contains("Meet at gate", Texts(C<ComboBox>("comboBox_SMS")));

                SaveAndReopen();
                Show("CF12.5SMS");
                outbox = C<DataGridView>("dataGridView_OutBox");
                Assert.Equal("Meet at gate", outbox[outbox.ColumnCount - 1, rows].Value);
                Show("programKey");
                Assert.Contains("Meet at gate", Texts(C<ComboBox>("comboBox_SMS")));
                Show("CF12.5SMS");
                outbox.CurrentCell = outbox[0, rows];
                Ui.Answering(() => C<Button>("button_SMSDelete").PerformClick(), DialogResult.Yes);
                Assert.Equal(rows, outbox.Rows.Count);
                Show("programKey");
                Assert.DoesNotContain("Meet at gate", Texts(C<ComboBox>("comboBox_SMS")));
            });
        }

        [Fact]
        public void InboxEntriesOfAFileAreKept()
        {
            Ui.Run(() =>
            {
                List<string> lines = Save();
                // Drops the Bytelength_ and checkSUM_ lines so the content can change.
                // WithChecksum writes them again from the edited lines.
                lines.RemoveRange(lines.Count - 2, 2);
                int inbox = lines.IndexOf("InSMSNo_0");
                // The inbox count line goes from 0 to 3. Each entry follows as three lines:
                // content, sender ID and status.
                lines[inbox] = "InSMSNo_3";
                lines.InsertRange(inbox + 1, new[] {
                    "InSMSContent_Arrived", "InSenderID_0000123", "InSMSStatus_1",
                    "InSMSContent_Leaving", "InSenderID_0000124", "InSMSStatus_0",
                    "InSMSContent_Back", "InSenderID_0000125", "InSMSStatus_1" });
                string path = Path.Combine(dir, "inbox.Rce");
                WithChecksum(path, lines);

                form = (A9DAForm)main.OpenParaFile(path);
                Show("CF12.5SMS");
                DataGridView grid = C<DataGridView>("dataGridView_InBox");
                // The opened file must give three inbox rows, with the first entry's content in
                // the first cell. Saving again must keep the entries.
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal("Arrived", grid[0, 0].Value);
                Assert.Contains("InSMSContent_Leaving", Save());

            });
        }

        [Fact]
        public void ChannelInformationWithRangeCheck()
        {
            Ui.Run(() =>
            {
                Show("CH2");
                Type("textBox_CHName", "Base");
                Type("textBox_RxFreq", "431.12500");
                // A transmit frequency of 500.00000 must raise one message. The receive frequency
                // 431.12500 is accepted.
                List<string> shown = Ui.Answering(() => Type("textBox_TxFreq", "500.00000"));
                Assert.Single(shown);
                C<ComboBox>("comboBox_CHType").SelectedIndex = 1;
                C<ComboBox>("comboBox_TxPW").SelectedIndex = 1;
                C<ComboBox>("comboBox_BandWidth").SelectedIndex = 1;
                C<ComboBox>("comboBox_RxPL").SelectedIndex = 3;
                C<ComboBox>("comboBox_TxColourCode").SelectedIndex = 4;

                SaveAndReopen();
                Show("CH2");
                Assert.Equal("Base", C<TextBox>("textBox_CHName").Text);
                // Only the leading digits are fixed, so any number of trailing zeros passes.
                Assert.StartsWith("431.125", C<TextBox>("textBox_RxFreq").Text);
                Assert.Equal(1, C<ComboBox>("comboBox_CHType").SelectedIndex);
                Assert.Equal(1, C<ComboBox>("comboBox_TxPW").SelectedIndex);
                Assert.Equal(1, C<ComboBox>("comboBox_BandWidth").SelectedIndex);
                Assert.Equal(3, C<ComboBox>("comboBox_RxPL").SelectedIndex);
                Assert.Equal(4, C<ComboBox>("comboBox_TxColourCode").SelectedIndex);
                // The tree node of a named channel takes the channel's name as its text.
                Assert.Equal("Base", Ui.Node(C<TreeView>("treeView1"), "CH2").Text);
            });
        }

        // A click on a tree node's check box, as the user gives it.
        void ClickCheckBox(string node)
        {
            TreeView tree = C<TreeView>("treeView1");
            TreeNode n = Ui.Node(tree, node);
            // EnsureVisible scrolls the node into view so its Bounds lie inside the tree.
            n.EnsureVisible();
            // The point is 28 pixels left of the node's text and halfway down it. Clicks is 1 and
            // wheel delta is 0.
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, n.Bounds.Left - 28, n.Bounds.Top + n.Bounds.Height / 2, 0);
            // OnMouseDown and OnMouseUp are protected members of Control, so they are reached by
            // reflection and called on the tree with the same event arguments.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { click });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { click });
        }

        [Fact]
        public void ZoneChosenInTheTreeIsSaved()
        {
            Ui.Run(() =>
            {
                TreeView tree = C<TreeView>("treeView1");
                // A new form starts with Zone1 checked. Checking Zone2 must uncheck Zone1, and the
                // file then holds PWRZone_1.
                Assert.True(Ui.Node(tree, "Zone1").Checked);
                Show("CH20");
                // A channel name in CH20 is set beside the zone change and must survive the same
                // reopen.
                Type("textBox_CHName", "Far");
                ClickCheckBox("Zone2");
                Assert.True(Ui.Node(tree, "Zone2").Checked);
                Assert.False(Ui.Node(tree, "Zone1").Checked);
                Assert.Contains("PWRZone_1", Save());

                SaveAndReopen();
                tree = C<TreeView>("treeView1");
                Assert.True(Ui.Node(tree, "Zone2").Checked);
                Assert.False(Ui.Node(tree, "Zone1").Checked);
                Show("CH20");
                Assert.Equal("Far", C<TextBox>("textBox_CHName").Text);
                Assert.Equal("Far", Ui.Node(tree, "CH20").Text);
            });
        }

        [Fact]
        public void UserDefinedPlCodes()
        {
            Ui.Run(() =>
            {
                Show("UseDef");
                // Values 100.0 and 200.5 are accepted and saved as typed, for example
                // UDef124_100.0. The value 900.0 in UDef125 must raise one message.
                Type("textBox_UDef124", "100.0");
                Type("textBox_UDef129", "200.5");
                List<string> shown = Ui.Answering(() => Type("textBox_UDef125", "900.0"));
                Assert.Single(shown);

                Assert.Contains("UDef124_100.0", Save());
                SaveAndReopen();
                Show("UseDef");
                Assert.Equal("100.0", C<TextBox>("textBox_UDef124").Text);
                Assert.Equal("200.5", C<TextBox>("textBox_UDef129").Text);
            });
        }

        [Fact]
        public void SaveOpenSaveGivesTheSameFile()
        {
            Ui.Run(() =>
            {
                // Visits the Scan and receive-group screens before the first save, then expects
                // the save after a reopen to match line for line, trailer included.
                Show("Scan");
                Show("CF12.5RxGrpList");
                List<string> first = Save();
                SaveAndReopen();
                List<string> second = Save();
                Assert.Equal(first, second);
            });
        }

        [Fact]
        public void KeysChannelListsFollowTheOpenedChannels()
        {
            Ui.Run(() =>
            {
                // After CH4 gets a frequency, the Home key list is expected to hold four entries,
                // and the same four after the reopen.
                Show("CH4");
                Type("textBox_RxFreq", "440.00000");
                Show("programKey");
                List<string> before = Texts(C<ComboBox>("comboBox_HomeKey"));
                Assert.Equal(4, before.Count);

                SaveAndReopen();
                Show("programKey");
                Assert.Equal(before, Texts(C<ComboBox>("comboBox_HomeKey")));
            });
        }

        [Fact]
        public void ClosingAsksWhetherToSave()
        {
            Ui.Run(() =>
            {
                // Cancel to the close question keeps the form open and still listed in
                // A9DAFormArry.
                List<string> shown = Ui.Answering(() => form.Close(), DialogResult.Cancel);
                Assert.Single(shown);
                Assert.False(form.IsDisposed);
                Assert.Contains(form, main.A9DAFormArry);

                // No closes without saving and removes the form from the list.
                Ui.Answering(() => form.Close(), DialogResult.No);
                Assert.True(form.IsDisposed);
                Assert.Empty(main.A9DAFormArry);

                form = main.NewA9DAForm();
                string path = Path.Combine(dir, "closed.Rce");
                // The queued path is taken when the Yes answer leads to saving, and the file must
                // then exist with the model line in it.
                Ui.FileNames.Enqueue(path);
                Ui.Answering(() => form.Close(), DialogResult.Yes);
                Assert.True(form.IsDisposed);
                Assert.Contains("ModeName_A9D+", File.ReadAllLines(path));
            });
        }

        [Fact]
        public void LanguageSwitchRelabelsTheForm()
        {
            Ui.Run(() =>
            {
                Label label = C<Label>("label_serialno");
                Button zoneAdd = C<Button>("button_ScanAdd2");
                string chinese = label.Text;
                string chineseZone = zoneAdd.Text;
                ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[1].PerformClick();
                Assert.NotEqual(chinese, label.Text);
                Assert.Matches("[A-Za-z]", label.Text);
                Assert.StartsWith("Add", zoneAdd.Text);
                Assert.Equal("A9D+ UHF", form.Text);
                // A form created after the switch must start with the same English label text as
                // the relabelled one.
                A9DAForm english = main.NewA9DAForm();
                Assert.Equal(label.Text, Ui.Find<Label>(english, "label_serialno").Text);
                ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[0].PerformClick();
                // Switching back must restore the Chinese texts on the form that stayed open.
                Assert.Equal(chinese, label.Text);
                Assert.Equal(chineseZone, zoneAdd.Text);
            });
        }

        [Fact]
        public void DefaultParametersFileBesideTheProgram()
        {
            // New forms load this file from the program folder when it exists. The finally block
            // removes it so later tests start from built-in defaults.
            string beside = Path.Combine(Application.StartupPath, "A9DA_DefaultParameters.txt");
            try
            {
                Ui.Run(() =>
                {
                    Show("CH3");
                    Type("textBox_CHName", "Depot");
                    Type("textBox_RxFreq", "440.00000");
                    Save();
                    File.Copy(Path.Combine(dir, "a9da.Rce"), beside, true);

                    form = main.NewA9DAForm();
                    Show("CH3");
                    Assert.Equal("Depot", C<TextBox>("textBox_CHName").Text);
                    Show("programKey");
                    // The copied file must give a new form CH3's name and the same four Home key
                    // entries.
                    Assert.Equal(4, C<ComboBox>("comboBox_HomeKey").Items.Count);

                    // Editing the content leaves the stored byte count and checksum stale.
                    // Creating a form must then raise one message and not take the edited name.
                    File.WriteAllText(beside, File.ReadAllText(beside).Replace("Depot", "Depoz"));
                    List<string> shown = Ui.Answering(() => form = main.NewA9DAForm());
                    Assert.Single(shown);
                    Show("CH3");
                    Assert.NotEqual("Depoz", C<TextBox>("textBox_CHName").Text);
                });
            }
            finally { File.Delete(beside); }
        }

        [Fact]
        public void CutShortDefaultParametersFileStartsFromDefaults()
        {
            string beside = Path.Combine(Application.StartupPath, "A9DA_DefaultParameters.txt");
            try
            {
                Ui.Run(() =>
                {
                    List<string> lines = Save();
                    // Integer division keeps the first half of the lines, so 301 lines become 150,
                    // and the trailer is lost.
                    File.WriteAllLines(beside, lines.Take(lines.Count / 2));
                    List<string> shown = Ui.Answering(() => form = main.NewA9DAForm());
                    Assert.Single(shown);
                    Show("CH1");
                    // After the one message, the new form must save exactly what the untouched
                    // default form saved.
                    Assert.Equal(Save(), lines);
                });
            }
            finally { File.Delete(beside); }
        }

        [Fact]
        public void OpenRefusesATamperedFile()
        {
            Ui.Run(() =>
            {
                Save();
                string path = Path.Combine(dir, "a9da.Rce");
                // Every SQLevel_ prefix gains a 9, so the byte count and checksum no longer fit.
                // Open must raise one message and return null.
                File.WriteAllText(path, File.ReadAllText(path).Replace("SQLevel_", "SQLevel_9"));
                Form opened = null;
                List<string> shown = Ui.Answering(() => opened = main.OpenParaFile(path));
                Assert.Single(shown);
                Assert.Null(opened);
            });
        }

        // Rules of the form's own code that the job tests above do not reach.

        [Fact]
        public void ContactRulesAllCallDeletingWhileChoosingATypeAndLastContact()
        {
            Ui.Run(() =>
            {
                Show("CF12.5Contact");
                DataGridView grid = C<DataGridView>("dataGridView_DigitalContact");
                C<Button>("button_ContactAdd").PerformClick();
                int row = grid.Rows.Count - 1;
                // The row's type is kept, so the test can show that the refused choice below
                // leaves it unchanged.
                object type = grid[1, row].Value;
                grid.CurrentCell = grid[1, row];
                List<string> shown = Ui.Answering(() => C<ComboBox>("comboBox_ContactType").SelectedIndex = 2);
                Assert.Single(shown);
                grid.CurrentCell = grid[0, row];
                Assert.Equal(type, grid[1, row].Value);

                Show("CF12.5BasicSet");
                // With all-call permission cleared, choosing type index 2 must still be refused
                // with one message, and the saved file holds AllCallPermi_0.
                C<CheckBox>("checkBox_AllCallPermi").Checked = false;
                Show("CF12.5Contact");
                grid.CurrentCell = grid[1, row];
                shown = Ui.Answering(() => C<ComboBox>("comboBox_ContactType").SelectedIndex = 2);
                Assert.Single(shown);
                Assert.Contains("AllCallPermi_0", Save());

                C<Button>("button_ContactAdd").PerformClick();
                grid.CurrentCell = grid[1, grid.Rows.Count - 1];
                // Deleting the row whose type cell is current must also hide the type combo.
                C<Button>("button_ContactDel").PerformClick();
                Assert.False(C<ComboBox>("comboBox_ContactType").Visible);
                grid.CurrentCell = grid[1, grid.Rows.Count - 1];
                Ui.Answering(() => C<Button>("button_ContactClear").PerformClick(), DialogResult.Yes);
                Assert.Equal(1, grid.Rows.Count);
                // With one row left, Delete must raise one message and keep the row.
                shown = Ui.Answering(() => C<Button>("button_ContactDel").PerformClick());
                Assert.Single(shown);
                Assert.Equal(1, grid.Rows.Count);
            });
        }

        [Fact]
        public void LastRxGroupListIsKept()
        {
            Ui.Run(() =>
            {
                Show("CF12.5RxGrpList");
                ComboBox lists = C<ComboBox>("comboBox_RxGroName");
                // A new form has one receive-group list, and deleting it must raise one message
                // and keep it.
                Assert.Equal(1, lists.Items.Count);
                List<string> shown = Ui.Answering(() => C<Button>("button_RxListDel").PerformClick());
                Assert.Single(shown);
                Assert.Equal(1, lists.Items.Count);
            });
        }

        [Fact]
        public void OutboxHoldsSixteenMessages()
        {
            Ui.Run(() =>
            {
                Show("CF12.5SMS");
                DataGridView outbox = C<DataGridView>("dataGridView_OutBox");
                // Adds messages until there are 16. The 17th Add must raise one message and leave
                // 16 rows, and the file then holds OutSMSNo_16.
                while (outbox.Rows.Count < 16)
                    C<Button>("button_SMSAdd").PerformClick();
                List<string> shown = Ui.Answering(() => C<Button>("button_SMSAdd").PerformClick());
                Assert.Single(shown);
                Assert.Equal(16, outbox.Rows.Count);
                Assert.Contains("OutSMSNo_16", Save());
            });
        }

        [Fact]
        public void ScanZoneTwoMembersAreAddedAndRemoved()
        {
            Ui.Run(() =>
            {
                Show("CH18");
                // After CH18 gets a frequency, the second available list holds one channel and the
                // first available list is empty.
                Type("textBox_RxFreq", "450.00000");
                Show("Scan");
                ListBox available = C<ListBox>("listBox_AvaildCH2");
                ListBox members = C<ListBox>("listBox_CHMember2");
                Assert.Equal(1, available.Items.Count);
                Assert.Empty(C<ListBox>("listBox_AvaildCH").Items.Cast<object>());
                available.SelectedIndex = 0;
                C<Button>("button_ScanAdd2").PerformClick();
                Assert.Equal(1, members.Items.Count);
                Assert.Empty(available.Items.Cast<object>());
                // Adding to the second member list brings the first member list to two entries.
                Assert.Equal(2, C<ListBox>("listBox_CHMember").Items.Count);

                members.SelectedIndex = 0;
                // Removing from the second member list returns the channel to the second available
                // list.
                C<Button>("button_ScanRemove2").PerformClick();
                Assert.Empty(members.Items.Cast<object>());
                Assert.Equal(1, available.Items.Count);
            });
        }
    }
}
