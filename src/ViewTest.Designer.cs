namespace SelmeLor
{
    partial class ViewTest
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewTest));
            this.PanelMain = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.PanelAnswer = new System.Windows.Forms.Panel();
            this.PanelQuestion = new System.Windows.Forms.Panel();
            this.QuestionBrowser = new System.Windows.Forms.WebBrowser();
            this.btnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPrev = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cmbTest = new System.Windows.Forms.ComboBox();
            this.lblTest = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.PanelQuestion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTest)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.PanelAnswer);
            this.PanelMain.Controls.Add(this.PanelQuestion);
            this.PanelMain.Controls.Add(this.btnNext);
            this.PanelMain.Controls.Add(this.btnPrev);
            this.PanelMain.Controls.Add(this.cmbTest);
            this.PanelMain.Controls.Add(this.lblTest);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.PanelMain.Size = new System.Drawing.Size(827, 605);
            this.PanelMain.TabIndex = 0;
            this.PanelMain.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelMain_Paint);
            // 
            // PanelAnswer
            // 
            this.PanelAnswer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelAnswer.Location = new System.Drawing.Point(415, 147);
            this.PanelAnswer.Name = "PanelAnswer";
            this.PanelAnswer.Size = new System.Drawing.Size(165, 392);
            this.PanelAnswer.TabIndex = 7;
            // 
            // PanelQuestion
            // 
            this.PanelQuestion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelQuestion.Controls.Add(this.QuestionBrowser);
            this.PanelQuestion.Location = new System.Drawing.Point(20, 145);
            this.PanelQuestion.Name = "PanelQuestion";
            this.PanelQuestion.Size = new System.Drawing.Size(379, 396);
            this.PanelQuestion.TabIndex = 6;
            // 
            // QuestionBrowser
            // 
            this.QuestionBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuestionBrowser.IsWebBrowserContextMenuEnabled = false;
            this.QuestionBrowser.Location = new System.Drawing.Point(0, 0);
            this.QuestionBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.QuestionBrowser.Name = "QuestionBrowser";
            this.QuestionBrowser.Size = new System.Drawing.Size(375, 392);
            this.QuestionBrowser.TabIndex = 0;
            this.QuestionBrowser.ContextMenuStripChanged += new System.EventHandler(this.QuestionBrowser_ContextMenuStripChanged);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(246, 562);
            this.btnNext.Name = "btnNext";
            this.btnNext.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btnNext.Size = new System.Drawing.Size(61, 33);
            this.btnNext.TabIndex = 5;
            this.btnNext.Text = ">>";
            this.btnNext.Values.ExtraText = "";
            this.btnNext.Values.Image = null;
            this.btnNext.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNext.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNext.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNext.Values.Text = ">>";
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(128, 562);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.btnPrev.Size = new System.Drawing.Size(56, 33);
            this.btnPrev.TabIndex = 4;
            this.btnPrev.Text = "<<";
            this.btnPrev.Values.ExtraText = "";
            this.btnPrev.Values.Image = null;
            this.btnPrev.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPrev.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPrev.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPrev.Values.Text = "<<";
            this.btnPrev.Visible = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // cmbTest
            // 
            this.cmbTest.FormattingEnabled = true;
            this.cmbTest.Location = new System.Drawing.Point(264, 3);
            this.cmbTest.Name = "cmbTest";
            this.cmbTest.Size = new System.Drawing.Size(80, 21);
            this.cmbTest.TabIndex = 3;
            this.cmbTest.SelectedIndexChanged += new System.EventHandler(this.cmbTest_SelectedIndexChanged);
            // 
            // lblTest
            // 
            this.lblTest.Location = new System.Drawing.Point(117, 8);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(67, 16);
            this.lblTest.TabIndex = 2;
            this.lblTest.Text = "Select Test";
            this.lblTest.Values.ExtraText = "";
            this.lblTest.Values.Image = null;
            this.lblTest.Values.Text = "Select Test";
            // 
            // ViewTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 605);
            this.Controls.Add(this.PanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewTest";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ViewTest_FormClosed);
            this.Load += new System.EventHandler(this.ViewTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.PanelQuestion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTest)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelMain;
        private System.Windows.Forms.WebBrowser QuestionBrowser;
        private System.Windows.Forms.ComboBox cmbTest;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTest;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNext;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPrev;
        private System.Windows.Forms.Panel PanelQuestion;
        private System.Windows.Forms.Panel PanelAnswer;
    }
}
