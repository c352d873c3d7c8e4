namespace SyveTro
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_New = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA12D = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA1D = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA10D = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA2D = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA5D = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA9DA = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA2DA = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA16D = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_NewA9D = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolItem_English = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_File,
            this.ToolItem_Language});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // ToolItem_File
            // 
            this.ToolItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_New,
            this.ToolItem_Open,
            this.ToolItem_Save,
            this.ToolItem_Exit});
            this.ToolItem_File.Name = "ToolItem_File";
            this.ToolItem_File.Text = "文件";
            // 
            // ToolItem_New
            // 
            this.ToolItem_New.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_NewA1D,
            this.ToolItem_NewA2D,
            this.ToolItem_NewA2DA,
            this.ToolItem_NewA5D,
            this.ToolItem_NewA9D,
            this.ToolItem_NewA9DA,
            this.ToolItem_NewA10D,
            this.ToolItem_NewA12D,
            this.ToolItem_NewA16D});
            this.ToolItem_New.Name = "ToolItem_New";
            this.ToolItem_New.Text = "新建";
            // 
            // ToolItem_NewA12D
            // 
            this.ToolItem_NewA12D.Name = "ToolItem_NewA12D";
            this.ToolItem_NewA12D.Text = "A12D";
            this.ToolItem_NewA12D.Click += new System.EventHandler(this.ToolItem_NewA12D_Click);
            // 
            // ToolItem_NewA1D
            // 
            this.ToolItem_NewA1D.Name = "ToolItem_NewA1D";
            this.ToolItem_NewA1D.Text = "A1D";
            this.ToolItem_NewA1D.Click += new System.EventHandler(this.ToolItem_NewA1D_Click);
            // 
            // ToolItem_NewA10D
            // 
            this.ToolItem_NewA10D.Name = "ToolItem_NewA10D";
            this.ToolItem_NewA10D.Text = "A10D";
            this.ToolItem_NewA10D.Click += new System.EventHandler(this.ToolItem_NewA10D_Click);
            // 
            // ToolItem_NewA2D
            // 
            this.ToolItem_NewA2D.Name = "ToolItem_NewA2D";
            this.ToolItem_NewA2D.Text = "A2D";
            this.ToolItem_NewA2D.Click += new System.EventHandler(this.ToolItem_NewA2D_Click);
            // 
            // ToolItem_NewA5D
            // 
            this.ToolItem_NewA5D.Name = "ToolItem_NewA5D";
            this.ToolItem_NewA5D.Text = "A5D";
            this.ToolItem_NewA5D.Click += new System.EventHandler(this.ToolItem_NewA5D_Click);
            // 
            // ToolItem_NewA9DA
            // 
            this.ToolItem_NewA9DA.Name = "ToolItem_NewA9DA";
            this.ToolItem_NewA9DA.Text = "A9DA";
            this.ToolItem_NewA9DA.Click += new System.EventHandler(this.ToolItem_NewA9DA_Click);
            // 
            // ToolItem_NewA2DA
            // 
            this.ToolItem_NewA2DA.Name = "ToolItem_NewA2DA";
            this.ToolItem_NewA2DA.Text = "A2DA";
            this.ToolItem_NewA2DA.Click += new System.EventHandler(this.ToolItem_NewA2DA_Click);
            // 
            // ToolItem_NewA16D
            // 
            this.ToolItem_NewA16D.Name = "ToolItem_NewA16D";
            this.ToolItem_NewA16D.Text = "A16D";
            this.ToolItem_NewA16D.Click += new System.EventHandler(this.ToolItem_NewA16D_Click);
            // 
            // ToolItem_NewA9D
            // 
            this.ToolItem_NewA9D.Name = "ToolItem_NewA9D";
            this.ToolItem_NewA9D.Text = "A9D";
            this.ToolItem_NewA9D.Click += new System.EventHandler(this.ToolItem_NewA9D_Click);
            // 
            // ToolItem_Open
            // 
            this.ToolItem_Open.Name = "ToolItem_Open";
            this.ToolItem_Open.Text = "打开";
            this.ToolItem_Open.Click += new System.EventHandler(this.ToolItem_Open_Click);
            // 
            // ToolItem_Save
            // 
            this.ToolItem_Save.Name = "ToolItem_Save";
            this.ToolItem_Save.Text = "保存";
            this.ToolItem_Save.Click += new System.EventHandler(this.ToolItem_Save_Click);
            // 
            // ToolItem_Exit
            // 
            this.ToolItem_Exit.Name = "ToolItem_Exit";
            this.ToolItem_Exit.Text = "退出";
            this.ToolItem_Exit.Click += new System.EventHandler(this.ToolItem_Exit_Click);
            // 
            // ToolItem_Language
            // 
            this.ToolItem_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolItem_Chinese,
            this.ToolItem_English});
            this.ToolItem_Language.Name = "ToolItem_Language";
            this.ToolItem_Language.Text = "语言";
            // 
            // ToolItem_Chinese
            // 
            this.ToolItem_Chinese.Name = "ToolItem_Chinese";
            this.ToolItem_Chinese.Text = "中文";
            this.ToolItem_Chinese.Click += new System.EventHandler(this.ToolItem_Chinese_Click);
            // 
            // ToolItem_English
            // 
            this.ToolItem_English.Name = "ToolItem_English";
            this.ToolItem_English.Text = "English";
            this.ToolItem_English.Click += new System.EventHandler(this.ToolItem_English_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1600, 790);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "SyveTro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_File;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_New;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA12D;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA1D;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA10D;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA2D;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA5D;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA9DA;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA2DA;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA16D;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_NewA9D;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Open;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Save;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Exit;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Language;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_Chinese;
        private System.Windows.Forms.ToolStripMenuItem ToolItem_English;
    }
}
