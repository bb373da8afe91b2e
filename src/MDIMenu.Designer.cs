namespace SelmeLor
{
    partial class MdiMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MdiMenu));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.selectTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewTest = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrevTest = new System.Windows.Forms.ToolStripMenuItem();
            this.performanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSubPer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTestPer = new System.Windows.Forms.ToolStripMenuItem();
            this.funStuffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFunStuff = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangePass = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblwelcome = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblstatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDemo = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnNewTest = new System.Windows.Forms.ToolStripButton();
            this.btnExplanation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btntest_per = new System.Windows.Forms.ToolStripButton();
            this.btnSub_per = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMessage = new System.Windows.Forms.ToolStripButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectTestToolStripMenuItem,
            this.performanceToolStripMenuItem,
            this.funStuffToolStripMenuItem,
            this.mnuHelp,
            this.mnuExit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(829, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // selectTestToolStripMenuItem
            // 
            this.selectTestToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewTest,
            this.mnuPrevTest});
            this.selectTestToolStripMenuItem.Name = "selectTestToolStripMenuItem";
            this.selectTestToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.selectTestToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.selectTestToolStripMenuItem.Text = "&Select a Test";
            // 
            // mnuNewTest
            // 
            this.mnuNewTest.Name = "mnuNewTest";
            this.mnuNewTest.Size = new System.Drawing.Size(163, 22);
            this.mnuNewTest.Text = "Take a Test";
            this.mnuNewTest.Click += new System.EventHandler(this.mnuNewTest_Click);
            // 
            // mnuPrevTest
            // 
            this.mnuPrevTest.Name = "mnuPrevTest";
            this.mnuPrevTest.Size = new System.Drawing.Size(163, 22);
            this.mnuPrevTest.Text = "View Explanations";
            this.mnuPrevTest.Click += new System.EventHandler(this.mnuPrevTest_Click);
            // 
            // performanceToolStripMenuItem
            // 
            this.performanceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSubPer,
            this.mnuTestPer});
            this.performanceToolStripMenuItem.Name = "performanceToolStripMenuItem";
            this.performanceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.performanceToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.performanceToolStripMenuItem.Text = "&Performance";
            // 
            // mnuSubPer
            // 
            this.mnuSubPer.Name = "mnuSubPer";
            this.mnuSubPer.Size = new System.Drawing.Size(197, 22);
            this.mnuSubPer.Text = "Subjectwise Performance";
            this.mnuSubPer.Click += new System.EventHandler(this.mnuSubPer_Click);
            // 
            // mnuTestPer
            // 
            this.mnuTestPer.Name = "mnuTestPer";
            this.mnuTestPer.Size = new System.Drawing.Size(197, 22);
            this.mnuTestPer.Text = "Testwise Performance";
            this.mnuTestPer.Click += new System.EventHandler(this.mnuTestPer_Click);
            // 
            // funStuffToolStripMenuItem
            // 
            this.funStuffToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFunStuff,
            this.mnuMessage,
            this.mnuChangePass});
            this.funStuffToolStripMenuItem.Name = "funStuffToolStripMenuItem";
            this.funStuffToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M)));
            this.funStuffToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.funStuffToolStripMenuItem.Text = "&Miscellaneous";
            // 
            // mnuFunStuff
            // 
            this.mnuFunStuff.Name = "mnuFunStuff";
            this.mnuFunStuff.Size = new System.Drawing.Size(163, 22);
            this.mnuFunStuff.Text = "Fun-Stuff";
            this.mnuFunStuff.Click += new System.EventHandler(this.mnuFunStuff_Click);
            // 
            // mnuMessage
            // 
            this.mnuMessage.Name = "mnuMessage";
            this.mnuMessage.Size = new System.Drawing.Size(163, 22);
            this.mnuMessage.Text = "Messages";
            this.mnuMessage.Click += new System.EventHandler(this.mnuMessage_Click);
            // 
            // mnuChangePass
            // 
            this.mnuChangePass.Name = "mnuChangePass";
            this.mnuChangePass.Size = new System.Drawing.Size(163, 22);
            this.mnuChangePass.Text = "Change Password";
            this.mnuChangePass.Click += new System.EventHandler(this.mnuChangePass_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelp.Size = new System.Drawing.Size(41, 20);
            this.mnuHelp.Text = "&Help";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.mnuExit.Size = new System.Drawing.Size(36, 20);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblwelcome,
            this.StatusTime,
            this.lblMode,
            this.lblDate,
            this.lblstatus,
            this.lblDemo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 427);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(829, 37);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblwelcome
            // 
            this.lblwelcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblwelcome.Name = "lblwelcome";
            this.lblwelcome.Size = new System.Drawing.Size(134, 32);
            this.lblwelcome.Text = "Welcome to the DALNEZA Test";
            // 
            // StatusTime
            // 
            this.StatusTime.Name = "StatusTime";
            this.StatusTime.Size = new System.Drawing.Size(0, 32);
            // 
            // lblMode
            // 
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(0, 32);
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(124, 32);
            this.lblDate.Text = "toolStripStatusLabel1";
            // 
            // lblstatus
            // 
            this.lblstatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(0, 32);
            // 
            // lblDemo
            // 
            this.lblDemo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new System.Drawing.Size(527, 32);
            this.lblDemo.Text = "DALNEZA Winner(Demo).The demo performance analysis does not represent actual performance";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewTest,
            this.btnExplanation,
            this.toolStripSeparator1,
            this.btntest_per,
            this.btnSub_per,
            this.toolStripSeparator2,
            this.btnMessage});
            this.toolStrip1.Location = new System.Drawing.Point(680, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(149, 403);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnNewTest
            // 
            this.btnNewTest.AutoSize = false;
            this.btnNewTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNewTest.Image = global::SelmeLor.Properties.Resources.Q_emulator_icon_1_;
            this.btnNewTest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNewTest.Name = "btnNewTest";
            this.btnNewTest.Size = new System.Drawing.Size(150, 121);
            this.btnNewTest.Text = "Take a Test";
            this.btnNewTest.MouseLeave += new System.EventHandler(this.btnNewTest_MouseLeave);
            this.btnNewTest.MouseEnter += new System.EventHandler(this.btnNewTest_MouseEnter);
            this.btnNewTest.Click += new System.EventHandler(this.btnNewTest_Click);
            // 
            // btnExplanation
            // 
            this.btnExplanation.AutoSize = false;
            this.btnExplanation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExplanation.Image = global::SelmeLor.Properties.Resources.Copy_of_15_1_;
            this.btnExplanation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExplanation.ImageTransparentColor = System.Drawing.Color.White;
            this.btnExplanation.Name = "btnExplanation";
            this.btnExplanation.Size = new System.Drawing.Size(170, 121);
            this.btnExplanation.Text = "View Explanation";
            this.btnExplanation.ToolTipText = "View Explanation";
            this.btnExplanation.MouseLeave += new System.EventHandler(this.btnExplanation_MouseLeave);
            this.btnExplanation.MouseEnter += new System.EventHandler(this.btnExplanation_MouseEnter);
            this.btnExplanation.Click += new System.EventHandler(this.btnExplanation_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(147, 6);
            // 
            // btntest_per
            // 
            this.btntest_per.AutoSize = false;
            this.btntest_per.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btntest_per.Image = global::SelmeLor.Properties.Resources.Copy_of_13_1_;
            this.btntest_per.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btntest_per.ImageTransparentColor = System.Drawing.Color.White;
            this.btntest_per.Name = "btntest_per";
            this.btntest_per.Size = new System.Drawing.Size(150, 121);
            this.btntest_per.Text = "Testwise Performance";
            this.btntest_per.MouseLeave += new System.EventHandler(this.btntest_per_MouseLeave);
            this.btntest_per.MouseEnter += new System.EventHandler(this.btntest_per_MouseEnter);
            this.btntest_per.Click += new System.EventHandler(this.btntest_per_Click);
            // 
            // btnSub_per
            // 
            this.btnSub_per.AutoSize = false;
            this.btnSub_per.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSub_per.Image = global::SelmeLor.Properties.Resources.Copy_of_9_1_1;
            this.btnSub_per.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSub_per.ImageTransparentColor = System.Drawing.Color.White;
            this.btnSub_per.Name = "btnSub_per";
            this.btnSub_per.Size = new System.Drawing.Size(155, 121);
            this.btnSub_per.Text = "Sujectwise Performance";
            this.btnSub_per.ToolTipText = "Subjectwise Performance";
            this.btnSub_per.MouseLeave += new System.EventHandler(this.btnSub_per_MouseLeave);
            this.btnSub_per.MouseEnter += new System.EventHandler(this.btnSub_per_MouseEnter);
            this.btnSub_per.Click += new System.EventHandler(this.btnSub_per_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 137);
            // 
            // btnMessage
            // 
            this.btnMessage.AutoSize = false;
            this.btnMessage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMessage.Image = global::SelmeLor.Properties.Resources.Copy_of_10_2_;
            this.btnMessage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMessage.ImageTransparentColor = System.Drawing.Color.White;
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.Size = new System.Drawing.Size(150, 121);
            this.btnMessage.Text = "Messages";
            this.btnMessage.ToolTipText = "Show Messages";
            this.btnMessage.MouseLeave += new System.EventHandler(this.btnMessage_MouseLeave);
            this.btnMessage.MouseEnter += new System.EventHandler(this.btnMessage_MouseEnter);
            this.btnMessage.Click += new System.EventHandler(this.btnMessage_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 24);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(680, 403);
            this.webBrowser1.TabIndex = 5;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // MdiMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 464);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MdiMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALNEZA Winner(Demo)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MdiMenu_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MdiMenu_FormClosing);
            this.Load += new System.EventHandler(this.MdiMenu_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuNewTest;
        private System.Windows.Forms.ToolStripMenuItem mnuPrevTest;
        private System.Windows.Forms.ToolStripMenuItem performanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSubPer;
        private System.Windows.Forms.ToolStripMenuItem mnuTestPer;
        private System.Windows.Forms.ToolStripMenuItem funStuffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuFunStuff;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuMessage;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblwelcome;
        private System.Windows.Forms.ToolStripStatusLabel StatusTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePass;
        private System.Windows.Forms.ToolStripStatusLabel lblMode;
        private System.Windows.Forms.ToolStripStatusLabel lblDate;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNewTest;
        private System.Windows.Forms.ToolStripButton btnExplanation;
        private System.Windows.Forms.ToolStripButton btntest_per;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel lblstatus;
        private System.Windows.Forms.ToolStripButton btnSub_per;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnMessage;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripStatusLabel lblDemo;
    }
}
