namespace SelmeLor
{
    partial class PerformancePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelMain;
        private System.Windows.Forms.ComboBox cmbitem;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblParameter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAccMath;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAccChem;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAccPhy;
        private ZedGraph.ZedGraphControl zedGraphControl1;

        private System.Windows.Forms.TabPage tabPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnScoreMath;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnScoreChe;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnScorePhy;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTrendMath;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTrendChem;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnTrendphy;
        private ZedGraph.ZedGraphControl zedGraphControl3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTest;
        private System.Windows.Forms.ComboBox cmbTest;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblScoreInfo;
        private System.Windows.Forms.Label lblTrendInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTabInfo;
        private System.Windows.Forms.Label lblPerformance;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelMain = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTabInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTest = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbTest = new System.Windows.Forms.ComboBox();
            this.lblParameter = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbitem = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnAccMath = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAccChem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAccPhy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblScoreInfo = new System.Windows.Forms.Label();
            this.btnScoreMath = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnScoreChe = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnScorePhy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblTrendInfo = new System.Windows.Forms.Label();
            this.btnTrendMath = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnTrendChem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnTrendphy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.zedGraphControl3 = new ZedGraph.ZedGraphControl();
            this.lblPerformance = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTabInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParameter)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccMath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccChem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccPhy)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnScoreMath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScoreChe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScorePhy)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrendMath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrendChem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrendphy)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.lblPerformance);
            this.PanelMain.Controls.Add(this.lblTabInfo);
            this.PanelMain.Controls.Add(this.pictureBox2);
            this.PanelMain.Controls.Add(this.lblTest);
            this.PanelMain.Controls.Add(this.cmbTest);
            this.PanelMain.Controls.Add(this.lblParameter);
            this.PanelMain.Controls.Add(this.cmbitem);
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.PanelMain.Size = new System.Drawing.Size(790, 620);
            this.PanelMain.TabIndex = 0;
            // 
            // lblTabInfo
            // 
            this.lblTabInfo.Location = new System.Drawing.Point(416, 146);
            this.lblTabInfo.Name = "lblTabInfo";
            this.lblTabInfo.Size = new System.Drawing.Size(6, 2);
            this.lblTabInfo.TabIndex = 33;
            this.lblTabInfo.Values.ExtraText = "";
            this.lblTabInfo.Values.Image = null;
            this.lblTabInfo.Values.Text = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Image = global::SelmeLor.Properties.Resources.BelriNor;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(790, 139);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 32;
            this.pictureBox2.TabStop = false;
            // 
            // lblTest
            // 
            this.lblTest.Location = new System.Drawing.Point(188, 148);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(76, 16);
            this.lblTest.TabIndex = 7;
            this.lblTest.Text = "Select a Test";
            this.lblTest.Values.ExtraText = "";
            this.lblTest.Values.Image = null;
            this.lblTest.Values.Text = "Select a Test";
            // 
            // cmbTest
            // 
            this.cmbTest.FormattingEnabled = true;
            this.cmbTest.Location = new System.Drawing.Point(298, 143);
            this.cmbTest.Name = "cmbTest";
            this.cmbTest.Size = new System.Drawing.Size(79, 21);
            this.cmbTest.TabIndex = 6;
            this.cmbTest.SelectedIndexChanged += new System.EventHandler(this.cmbTest_SelectedIndexChanged);
            // 
            // lblParameter
            // 
            this.lblParameter.Location = new System.Drawing.Point(422, 126);
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.Size = new System.Drawing.Size(116, 16);
            this.lblParameter.TabIndex = 5;
            this.lblParameter.Text = "Select the Parameter";
            this.lblParameter.Values.ExtraText = "";
            this.lblParameter.Values.Image = null;
            this.lblParameter.Values.Text = "Select the Parameter";
            // 
            // cmbitem
            // 
            this.cmbitem.FormattingEnabled = true;
            this.cmbitem.Location = new System.Drawing.Point(544, 141);
            this.cmbitem.Name = "cmbitem";
            this.cmbitem.Size = new System.Drawing.Size(119, 21);
            this.cmbitem.TabIndex = 4;
            this.cmbitem.SelectedIndexChanged += new System.EventHandler(this.cmbitem_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 148);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(603, 443);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblInfo);
            this.tabPage1.Controls.Add(this.btnAccMath);
            this.tabPage1.Controls.Add(this.btnAccChem);
            this.tabPage1.Controls.Add(this.btnAccPhy);
            this.tabPage1.Controls.Add(this.zedGraphControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(595, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Accuracy";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblInfo.Location = new System.Drawing.Point(260, 165);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(60, 24);
            this.lblInfo.TabIndex = 7;
            this.lblInfo.Text = "label1";
            // 
            // btnAccMath
            // 
            this.btnAccMath.Location = new System.Drawing.Point(328, 380);
            this.btnAccMath.Name = "btnAccMath";
            this.btnAccMath.Size = new System.Drawing.Size(73, 25);
            this.btnAccMath.TabIndex = 6;
            this.btnAccMath.Text = "Math";
            this.btnAccMath.Values.ExtraText = "";
            this.btnAccMath.Values.Image = null;
            this.btnAccMath.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAccMath.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAccMath.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAccMath.Values.Text = "Math";
            this.btnAccMath.Click += new System.EventHandler(this.btnAccMath_Click);
            // 
            // btnAccChem
            // 
            this.btnAccChem.Location = new System.Drawing.Point(228, 379);
            this.btnAccChem.Name = "btnAccChem";
            this.btnAccChem.Size = new System.Drawing.Size(73, 25);
            this.btnAccChem.TabIndex = 5;
            this.btnAccChem.Text = "Chem";
            this.btnAccChem.Values.ExtraText = "";
            this.btnAccChem.Values.Image = null;
            this.btnAccChem.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAccChem.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAccChem.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAccChem.Values.Text = "Chem";
            this.btnAccChem.Click += new System.EventHandler(this.btnAccChem_Click);
            // 
            // btnAccPhy
            // 
            this.btnAccPhy.Location = new System.Drawing.Point(131, 380);
            this.btnAccPhy.Name = "btnAccPhy";
            this.btnAccPhy.Size = new System.Drawing.Size(73, 25);
            this.btnAccPhy.TabIndex = 4;
            this.btnAccPhy.Text = "Physics";
            this.btnAccPhy.Values.ExtraText = "";
            this.btnAccPhy.Values.Image = null;
            this.btnAccPhy.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAccPhy.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAccPhy.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAccPhy.Values.Text = "Physics";
            this.btnAccPhy.Click += new System.EventHandler(this.btnAccPhy_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblScoreInfo);
            this.tabPage2.Controls.Add(this.btnScoreMath);
            this.tabPage2.Controls.Add(this.btnScoreChe);
            this.tabPage2.Controls.Add(this.btnScorePhy);
            this.tabPage2.Controls.Add(this.zedGraphControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(595, 417);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Score";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblScoreInfo
            // 
            this.lblScoreInfo.AutoSize = true;
            this.lblScoreInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScoreInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblScoreInfo.Location = new System.Drawing.Point(258, 170);
            this.lblScoreInfo.Name = "lblScoreInfo";
            this.lblScoreInfo.Size = new System.Drawing.Size(60, 24);
            this.lblScoreInfo.TabIndex = 10;
            this.lblScoreInfo.Text = "label1";
            // 
            // btnScoreMath
            // 
            this.btnScoreMath.Location = new System.Drawing.Point(343, 368);
            this.btnScoreMath.Name = "btnScoreMath";
            this.btnScoreMath.Size = new System.Drawing.Size(73, 25);
            this.btnScoreMath.TabIndex = 9;
            this.btnScoreMath.Text = "Math";
            this.btnScoreMath.Values.ExtraText = "";
            this.btnScoreMath.Values.Image = null;
            this.btnScoreMath.Values.ImageStates.ImageCheckedNormal = null;
            this.btnScoreMath.Values.ImageStates.ImageCheckedPressed = null;
            this.btnScoreMath.Values.ImageStates.ImageCheckedTracking = null;
            this.btnScoreMath.Values.Text = "Math";
            this.btnScoreMath.Click += new System.EventHandler(this.btnScoreMath_Click);
            // 
            // btnScoreChe
            // 
            this.btnScoreChe.Location = new System.Drawing.Point(241, 368);
            this.btnScoreChe.Name = "btnScoreChe";
            this.btnScoreChe.Size = new System.Drawing.Size(73, 25);
            this.btnScoreChe.TabIndex = 8;
            this.btnScoreChe.Text = "Chem";
            this.btnScoreChe.Values.ExtraText = "";
            this.btnScoreChe.Values.Image = null;
            this.btnScoreChe.Values.ImageStates.ImageCheckedNormal = null;
            this.btnScoreChe.Values.ImageStates.ImageCheckedPressed = null;
            this.btnScoreChe.Values.ImageStates.ImageCheckedTracking = null;
            this.btnScoreChe.Values.Text = "Chem";
            this.btnScoreChe.Click += new System.EventHandler(this.btnScoreChe_Click);
            // 
            // btnScorePhy
            // 
            this.btnScorePhy.Location = new System.Drawing.Point(142, 368);
            this.btnScorePhy.Name = "btnScorePhy";
            this.btnScorePhy.Size = new System.Drawing.Size(73, 25);
            this.btnScorePhy.TabIndex = 7;
            this.btnScorePhy.Text = "Physics";
            this.btnScorePhy.Values.ExtraText = "";
            this.btnScorePhy.Values.Image = null;
            this.btnScorePhy.Values.ImageStates.ImageCheckedNormal = null;
            this.btnScorePhy.Values.ImageStates.ImageCheckedPressed = null;
            this.btnScorePhy.Values.ImageStates.ImageCheckedTracking = null;
            this.btnScorePhy.Values.Text = "Physics";
            this.btnScorePhy.Click += new System.EventHandler(this.btnScorePhy_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblTrendInfo);
            this.tabPage3.Controls.Add(this.btnTrendMath);
            this.tabPage3.Controls.Add(this.btnTrendChem);
            this.tabPage3.Controls.Add(this.btnTrendphy);
            this.tabPage3.Controls.Add(this.zedGraphControl3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(595, 417);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Trend";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lblTrendInfo
            // 
            this.lblTrendInfo.AutoSize = true;
            this.lblTrendInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrendInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTrendInfo.Location = new System.Drawing.Point(274, 171);
            this.lblTrendInfo.Name = "lblTrendInfo";
            this.lblTrendInfo.Size = new System.Drawing.Size(60, 24);
            this.lblTrendInfo.TabIndex = 4;
            this.lblTrendInfo.Text = "label1";
            // 
            // btnTrendMath
            // 
            this.btnTrendMath.Location = new System.Drawing.Point(330, 371);
            this.btnTrendMath.Name = "btnTrendMath";
            this.btnTrendMath.Size = new System.Drawing.Size(73, 25);
            this.btnTrendMath.TabIndex = 3;
            this.btnTrendMath.Text = "Math";
            this.btnTrendMath.Values.ExtraText = "";
            this.btnTrendMath.Values.Image = null;
            this.btnTrendMath.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTrendMath.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTrendMath.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTrendMath.Values.Text = "Math";
            this.btnTrendMath.Click += new System.EventHandler(this.btnTrendMath_Click);
            // 
            // btnTrendChem
            // 
            this.btnTrendChem.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.btnTrendChem.Location = new System.Drawing.Point(236, 371);
            this.btnTrendChem.Name = "btnTrendChem";
            this.btnTrendChem.Size = new System.Drawing.Size(73, 25);
            this.btnTrendChem.TabIndex = 2;
            this.btnTrendChem.Text = "Chem";
            this.btnTrendChem.Values.ExtraText = "";
            this.btnTrendChem.Values.Image = null;
            this.btnTrendChem.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTrendChem.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTrendChem.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTrendChem.Values.Text = "Chem";
            this.btnTrendChem.Click += new System.EventHandler(this.btnTrendChem_Click);
            // 
            // btnTrendphy
            // 
            this.btnTrendphy.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.ListItem;
            this.btnTrendphy.Location = new System.Drawing.Point(139, 371);
            this.btnTrendphy.Name = "btnTrendphy";
            this.btnTrendphy.Size = new System.Drawing.Size(73, 25);
            this.btnTrendphy.TabIndex = 1;
            this.btnTrendphy.Text = "Physics";
            this.btnTrendphy.Values.ExtraText = "";
            this.btnTrendphy.Values.Image = null;
            this.btnTrendphy.Values.ImageStates.ImageCheckedNormal = null;
            this.btnTrendphy.Values.ImageStates.ImageCheckedPressed = null;
            this.btnTrendphy.Values.ImageStates.ImageCheckedTracking = null;
            this.btnTrendphy.Values.Text = "Physics";
            this.btnTrendphy.Click += new System.EventHandler(this.btnTrendphy_Click);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(3, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(589, 374);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // zedGraphControl2
            // 
            this.zedGraphControl2.Location = new System.Drawing.Point(3, 5);
            this.zedGraphControl2.Name = "zedGraphControl2";
            this.zedGraphControl2.ScrollGrace = 0D;
            this.zedGraphControl2.ScrollMaxX = 0D;
            this.zedGraphControl2.ScrollMaxY = 0D;
            this.zedGraphControl2.ScrollMaxY2 = 0D;
            this.zedGraphControl2.ScrollMinX = 0D;
            this.zedGraphControl2.ScrollMinY = 0D;
            this.zedGraphControl2.ScrollMinY2 = 0D;
            this.zedGraphControl2.Size = new System.Drawing.Size(589, 357);
            this.zedGraphControl2.TabIndex = 1;
            // 
            // zedGraphControl3
            // 
            this.zedGraphControl3.Location = new System.Drawing.Point(3, 5);
            this.zedGraphControl3.Name = "zedGraphControl3";
            this.zedGraphControl3.ScrollGrace = 0D;
            this.zedGraphControl3.ScrollMaxX = 0D;
            this.zedGraphControl3.ScrollMaxY = 0D;
            this.zedGraphControl3.ScrollMaxY2 = 0D;
            this.zedGraphControl3.ScrollMinX = 0D;
            this.zedGraphControl3.ScrollMinY = 0D;
            this.zedGraphControl3.ScrollMinY2 = 0D;
            this.zedGraphControl3.Size = new System.Drawing.Size(592, 360);
            this.zedGraphControl3.TabIndex = 1;
            // 
            // lblPerformance
            // 
            this.lblPerformance.AutoSize = true;
            this.lblPerformance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerformance.ForeColor = System.Drawing.Color.Maroon;
            this.lblPerformance.Location = new System.Drawing.Point(621, 233);
            this.lblPerformance.Name = "lblPerformance";
            this.lblPerformance.Size = new System.Drawing.Size(419, 20);
            this.lblPerformance.TabIndex = 34;
            this.lblPerformance.Text = "PERFORMANCE ANALYSIS DEMO - NOT ACTUAL";
            // 
            // PerformancePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 620);
            this.Controls.Add(this.PanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "PerformancePanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PerformancePanel_FormClosed);
            this.Load += new System.EventHandler(this.PerformancePanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTabInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblParameter)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccMath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccChem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccPhy)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnScoreMath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScoreChe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnScorePhy)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrendMath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrendChem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTrendphy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
