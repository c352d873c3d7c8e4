/*
 * Runs the main window that holds one child window per machine model and stores each child's
 * parameters in a text file. Each New*Form method creates a child inside this window and adds it
 * to the list for its type; LanguageChanged walks those lists so every open child follows a
 * language switch. Saving writes a child's parameter lines and then two trailer lines: the UTF-8
 * byte length of those lines and an XOR checksum. Opening checks that trailer, picks the model
 * from the ModeName line and builds a matching child from the file's values. The static
 * isOpenParaFile flag is true only while OpenParaFile builds that child.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using PublicClass;

namespace SyveTro
{
    public partial class MainForm : Form
    {
        // 主窗口关闭时为 true, 子窗口关闭时不再询问是否保存
        public static bool isMainFormExits = false;
        // 打开参数文件时为 true, 新建的机型窗口不读默认参数文件
        public static bool isOpenParaFile = false;

        /// <summary>
        /// One list per child type. A form is added when it is created, and LanguageChanged reaches
        /// only the forms held here.
        /// </summary>
        public List<A12DForm> A12DFormArry = new List<A12DForm>();
        public List<A1DForm> A1DFormArry = new List<A1DForm>();
        public List<A10DForm> A10DFormArry = new List<A10DForm>();
        public List<A2DForm> A2DFormArry = new List<A2DForm>();
        public List<A5DForm> A5DFormArry = new List<A5DForm>();
        public List<A9DAForm> A9DAFormArry = new List<A9DAForm>();
        public List<A2DAForm> A2DAFormArry = new List<A2DAForm>();
        public List<A16DForm> A16DFormArry = new List<A16DForm>();
        public List<A9DForm> A9DFormArry = new List<A9DForm>();

        private const string Warning = "警告";
        private const string FileFilter = "参数文件 (*.Rce)|*.Rce|所有文件 (*.*)|*.*";

        public MainForm()
        {
            // MainForm_LanguageSel sets menu texts, so it has to run after InitializeComponent has
            // created the menu items.
            InitializeComponent();
            MainForm_LanguageSel();
        }

        #region 新建
        private void ToolItem_NewA12D_Click(object sender, EventArgs e)
        {
            NewA12DForm();
        }

        public A12DForm NewA12DForm()
        {
            A12DForm form = new A12DForm();
            // MdiParent must be set before Show so the child opens inside this window. Every
            // New*Form method below follows this order.
            form.MdiParent = this;
            A12DFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA1D_Click(object sender, EventArgs e)
        {
            NewA1DForm();
        }

        public A1DForm NewA1DForm()
        {
            A1DForm form = new A1DForm();
            form.MdiParent = this;
            A1DFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA10D_Click(object sender, EventArgs e)
        {
            NewA10DForm();
        }

        public A10DForm NewA10DForm()
        {
            A10DForm form = new A10DForm();
            form.MdiParent = this;
            A10DFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA2D_Click(object sender, EventArgs e)
        {
            NewA2DForm();
        }

        public A2DForm NewA2DForm()
        {
            A2DForm form = new A2DForm();
            form.MdiParent = this;
            A2DFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA5D_Click(object sender, EventArgs e)
        {
            NewA5DForm();
        }

        public A5DForm NewA5DForm()
        {
            A5DForm form = new A5DForm();
            form.MdiParent = this;
            A5DFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA9DA_Click(object sender, EventArgs e)
        {
            NewA9DAForm();
        }

        public A9DAForm NewA9DAForm()
        {
            A9DAForm form = new A9DAForm();
            form.MdiParent = this;
            A9DAFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA2DA_Click(object sender, EventArgs e)
        {
            NewA2DAForm();
        }

        public A2DAForm NewA2DAForm()
        {
            A2DAForm form = new A2DAForm();
            form.MdiParent = this;
            A2DAFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA16D_Click(object sender, EventArgs e)
        {
            NewA16DForm();
        }

        public A16DForm NewA16DForm()
        {
            A16DForm form = new A16DForm();
            form.MdiParent = this;
            A16DFormArry.Add(form);
            form.Show();
            return form;
        }

        private void ToolItem_NewA9D_Click(object sender, EventArgs e)
        {
            NewA9DForm();
        }

        public A9DForm NewA9DForm()
        {
            A9DForm form = new A9DForm();
            form.MdiParent = this;
            A9DFormArry.Add(form);
            form.Show();
            return form;
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存参数文件: sender 为关闭中的机型窗口时保存该窗口, 否则保存当前活动窗口
        /// </summary>
        public void ToolItem_Save_Click(object sender, EventArgs e)
        {
            // A menu click passes a ToolStripMenuItem as sender, so the cast gives null and the
            // active child is saved instead. If no child is open, nothing happens.
            Form form = sender as Form;
            if (form == null)
            {
                form = ActiveMdiChild;
            }
            if (form == null)
            {
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = FileFilter;
            // The dialog suggests the child's title as the default file name.
            dialog.FileName = form.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                SaveParaFile(form, dialog.FileName);
            }
        }

        public void SaveParaFile(Form form, string FilePath)
        {
            // Each parameter line ends with CRLF, and the checksum is taken over exactly these
            // bytes before the trailer lines are added.
            StringBuilder content = new StringBuilder();
            foreach (string line in GetParaLines(form))
            {
                content.Append(line).Append("\r\n");
            }

            byte[] bytes = Encoding.UTF8.GetBytes(content.ToString());
            // The XOR starts from 0xff. For the content "A\r\n" (0x41, 0x0D, 0x0A) it goes
            // 0xFF→0xBE→0xB3→0xB9, giving the trailer "Bytelength_3" and "checkSUM_185".
            byte checkSUM = 0xff;
            foreach (byte b in bytes)
            {
                checkSUM ^= b;
            }
            // The checksum is a byte, so it is written as a decimal number from 0 to 255.
            content.Append("Bytelength_" + bytes.Length + "\r\n");
            content.Append("checkSUM_" + checkSUM + "\r\n");
            // UTF8Encoding(false) writes no BOM. This keeps the first Bytelength bytes of the file
            // equal to the bytes that were summed, which OpenParaFile relies on.
            File.WriteAllText(FilePath, content.ToString(), new UTF8Encoding(false));
        }

        private string[] GetParaLines(Form form)
        {
            if (form is A12DForm)
            {
                A12DForm a12d = (A12DForm)form;
                // For each type the steps run in the same order: SetFocusCancel, then the
                // _Get_DefPara call, then the first DataTotal entries of the _GetPara array are
                // copied.
                a12d.SetFocusCancel();
                a12d.A12D_Get_DefPara();
                return SubArray(a12d.A12D_GetPara, a12d.DataTotal);
            }
            if (form is A1DForm)
            {
                A1DForm a1d = (A1DForm)form;
                a1d.SetFocusCancel();
                a1d.A1D_Get_DefPara();
                return SubArray(a1d.A1D_GetPara, a1d.DataTotal);
            }
            if (form is A10DForm)
            {
                A10DForm a10d = (A10DForm)form;
                a10d.SetFocusCancel();
                a10d.A10D_Get_DefPara();
                return SubArray(a10d.A10D_GetPara, a10d.DataTotal);
            }
            if (form is A2DForm)
            {
                A2DForm a2d = (A2DForm)form;
                a2d.SetFocusCancel();
                a2d.A2D_Get_DefPara();
                return SubArray(a2d.A2D_GetPara, a2d.DataTotal);
            }
            if (form is A5DForm)
            {
                A5DForm a5d = (A5DForm)form;
                a5d.SetFocusCancel();
                a5d.A5D_Get_DefPara();
                return SubArray(a5d.A5D_GetPara, a5d.DataTotal);
            }
            if (form is A9DAForm)
            {
                A9DAForm a9da = (A9DAForm)form;
                a9da.SetFocusCancel();
                a9da.A9DA_Get_DefPara();
                return SubArray(a9da.A9DA_GetPara, a9da.DataTotal);
            }
            if (form is A2DAForm)
            {
                A2DAForm a2da = (A2DAForm)form;
                a2da.SetFocusCancel();
                a2da.A2DA_Get_DefPara();
                return SubArray(a2da.A2DA_GetPara, a2da.DataTotal);
            }
            if (form is A16DForm)
            {
                A16DForm a16d = (A16DForm)form;
                a16d.SetFocusCancel();
                a16d.A16D_Get_DefPara();
                return SubArray(a16d.A16D_GetPara, a16d.DataTotal);
            }
            if (form is A9DForm)
            {
                A9DForm a9d = (A9DForm)form;
                a9d.SetFocusCancel();
                a9d.A9D_Get_DefPara();
                return SubArray(a9d.A9D_GetPara, a9d.DataTotal);
            }
            // An unknown form type gives no lines, so the file holds only "Bytelength_0".
            // OpenParaFile then rejects it because Bytelength is not positive.
            return new string[0];
        }

        private static string[] SubArray(string[] array, int count)
        {
            // Array.Copy throws if count is larger than the source array, so DataTotal must not
            // exceed the length of the _GetPara array.
            string[] lines = new string[count];
            Array.Copy(array, lines, count);
            return lines;
        }
        #endregion

        #region 打开
        private void ToolItem_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = FileFilter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                OpenParaFile(dialog.FileName);
            }
        }

        /// <summary>
        /// 读参数文件, 按 ModeName 打开对应机型窗口并显示文件中的参数
        /// </summary>
        public Form OpenParaFile(string FilePath)
        {
            // The file is read twice: as raw bytes to rebuild the checksum, and as lines to pull
            // out the values.
            byte[] bytes = File.ReadAllBytes(FilePath);
            string[] lines = File.ReadAllLines(FilePath);
            string[] para = new string[lines.Length];
            string model = "";
            for (int i = 0; i < lines.Length; i++)
            {
                // Only the text between the first underscore and the next one is kept in para. A
                // line with no underscore gives an empty entry, and para keeps the same indexes as
                // lines, trailer lines included.
                string[] SplitData = lines[i].Split('_');
                para[i] = SplitData.Length > 1 ? SplitData[1] : "";
                // If several lines start with "ModeName_", the last one decides the model.
                if (lines[i].StartsWith("ModeName_"))
                {
                    model = para[i];
                }
            }

            /* check SUM */
            int Bytelength = -1;
            int Rd_FileCheckSUM = -1;
            if (lines.Length >= 2)
            {
                // int.TryParse sets the value to 0 when parsing fails, so a damaged trailer ends
                // up at 0 and is rejected below. The -1 start value stays only when the file has
                // fewer than two lines.
                int.TryParse(para[lines.Length - 2], out Bytelength);
                int.TryParse(para[lines.Length - 1], out Rd_FileCheckSUM);
            }
            byte checkSUM = 0xff;
            // Only the first Bytelength bytes are summed. The bytes.Length bound stops the loop
            // from reading past the end when the stored length is too large.
            for (int i = 0; i < Bytelength && i < bytes.Length; i++)
            {
                checkSUM ^= bytes[i];
            }
            // A valid file is always longer than Bytelength because the two trailer lines follow
            // the content. So a length equal to or past the end of the file, a zero length, or a
            // checksum mismatch all reject the file.
            if (Bytelength <= 0 || Bytelength >= bytes.Length || checkSUM != Rd_FileCheckSUM)
            {
                MessageBox.Show("打开的参数文件可能被修改，打开失败！", Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // The finally block clears the flag even when OpenParaForm throws or returns null for
            // an unknown model. This way later child windows created by New*Form are not affected.
            isOpenParaFile = true;
            try
            {
                return OpenParaForm(model, para);
            }
            finally
            {
                isOpenParaFile = false;
            }
        }

        /// <summary>
        /// Matches the model text exactly, including case. "A9D+" and "A2D+" map to A9DAForm and
        /// A2DAForm. The child is created, listed and shown before its _OpenPara call gets the full
        /// para array.
        /// </summary>
        private Form OpenParaForm(string model, string[] para)
        {
            switch (model)
            {
                case "A12D":
                    A12DForm a12d = NewA12DForm();
                    a12d.A12D_OpenPara(para);
                    return a12d;
                case "A1D":
                    A1DForm a1d = NewA1DForm();
                    a1d.A1D_OpenPara(para);
                    return a1d;
                case "A10D":
                    A10DForm a10d = NewA10DForm();
                    a10d.A10D_OpenPara(para);
                    return a10d;
                case "A2D":
                    A2DForm a2d = NewA2DForm();
                    a2d.A2D_OpenPara(para);
                    return a2d;
                case "A5D":
                    A5DForm a5d = NewA5DForm();
                    a5d.A5D_OpenPara(para);
                    return a5d;
                case "A9D+":
                    A9DAForm a9da = NewA9DAForm();
                    a9da.A9DA_OpenPara(para);
                    return a9da;
                case "A2D+":
                    A2DAForm a2da = NewA2DAForm();
                    a2da.A2DA_OpenPara(para);
                    return a2da;
                case "A16D":
                    A16DForm a16d = NewA16DForm();
                    a16d.A16D_OpenPara(para);
                    return a16d;
                case "A9D":
                    A9DForm a9d = NewA9DForm();
                    a9d.A9D_OpenPara(para);
                    return a9d;
                default:
                    MessageBox.Show("不支持的机型: " + model, Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning null lets OpenParaFile's callers tell a failed open from a
                    // successful one. A checksum failure returns null as well.
                    return null;
            }
        }
        #endregion

        #region 语言
        private void ToolItem_Chinese_Click(object sender, EventArgs e)
        {
            // The new language is stored in the shared Lan_Select setting before the windows
            // re-read it.
            Lan_Select.LANGUAGE_SEL = (int)Lan_Select.LANGUAGE.CHINESE;
            LanguageChanged();
        }

        private void ToolItem_English_Click(object sender, EventArgs e)
        {
            Lan_Select.LANGUAGE_SEL = (int)Lan_Select.LANGUAGE.ENGLISH;
            LanguageChanged();
        }

        private void LanguageChanged()
        {
            // The main window is updated first, then each list in turn. A child in none of the
            // lists keeps its old texts.
            MainForm_LanguageSel();
            foreach (A12DForm form in A12DFormArry)
            {
                form.A12D_LanguageSel();
            }
            foreach (A1DForm form in A1DFormArry)
            {
                form.A1D_LanguageSel();
            }
            foreach (A10DForm form in A10DFormArry)
            {
                form.A10D_LanguageSel();
            }
            foreach (A2DForm form in A2DFormArry)
            {
                form.A2D_LanguageSel();
            }
            foreach (A5DForm form in A5DFormArry)
            {
                form.A5D_LanguageSel();
            }
            foreach (A9DAForm form in A9DAFormArry)
            {
                form.A9DA_LanguageSel();
            }
            foreach (A2DAForm form in A2DAFormArry)
            {
                form.A2DA_LanguageSel();
            }
            foreach (A16DForm form in A16DFormArry)
            {
                form.A16D_LanguageSel();
            }
            foreach (A9DForm form in A9DFormArry)
            {
                form.A9D_LanguageSel();
            }
        }

        private void MainForm_LanguageSel()
        {
            // Any setting other than ENGLISH shows the Chinese texts.
            bool en = Lan_Select.LANGUAGE_SEL == (int)Lan_Select.LANGUAGE.ENGLISH;
            ToolItem_File.Text = en ? "File" : "文件";
            ToolItem_New.Text = en ? "New" : "新建";
            ToolItem_Open.Text = en ? "Open..." : "打开...";
            ToolItem_Save.Text = en ? "Save" : "保存";
            ToolItem_Exit.Text = en ? "Exit" : "退出";
            ToolItem_Language.Text = en ? "Language" : "语言";
            // The two language items are kept mutually exclusive so the menu always marks exactly
            // one of them.
            ToolItem_Chinese.Checked = !en;
            ToolItem_English.Checked = en;
        }
        #endregion

        private void ToolItem_Exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which sets the static flag checked by the child windows.
            Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is never reset in this class, so after the first close request it stays
            // true for the rest of the process.
            isMainFormExits = true;
        }
    }
}
