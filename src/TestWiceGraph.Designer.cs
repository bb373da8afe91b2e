namespace SelmeLor
{
    partial class TestWiceGraph
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelMain = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblPerformance = new System.Windows.Forms.Label();
            this.lblTabInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblRank = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTest = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbTest = new System.Windows.Forms.ComboBox();
            this.lblTestNo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbTestNo = new System.Windows.Forms.ComboBox();
            this.lblparameter = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbParameter = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblAccInfo = new System.Windows.Forms.Label();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblScoreInfo = new System.Windows.Forms.Label();
            this.zedGraphControl2 = new ZedGraph.ZedGraphControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblSpeedInfo = new System.Windows.Forms.Label();
            this.zedGraphControl3 = new ZedGraph.ZedGraphControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lblTrendInfo = new System.Windows.Forms.Label();
            this.zedGraphControl4 = new ZedGraph.ZedGraphControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTabInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTestNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblparameter)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.lblPerformance);
            this.PanelMain.Controls.Add(this.lblTabInfo);
            this.PanelMain.Controls.Add(this.lblRank);
            this.PanelMain.Controls.Add(this.kryptonLabel1);
            this.PanelMain.Controls.Add(this.pictureBox2);
            this.PanelMain.Controls.Add(this.lblTest);
            this.PanelMain.Controls.Add(this.cmbTest);
            this.PanelMain.Controls.Add(this.lblTestNo);
            this.PanelMain.Controls.Add(this.cmbTestNo);
            this.PanelMain.Controls.Add(this.lblparameter);
            this.PanelMain.Controls.Add(this.cmbParameter);
            this.PanelMain.Controls.Add(this.tabControl1);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.PanelMain.Size = new System.Drawing.Size(790, 700);
            this.PanelMain.TabIndex = 0;
            // 
            // lblPerformance
            // 
            this.lblPerformance.AutoSize = true;
            this.lblPerformance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerformance.ForeColor = System.Drawing.Color.Maroon;
            this.lblPerformance.Location = new System.Drawing.Point(0, 650);
            this.lblPerformance.Name = "lblPerformance";
            this.lblPerformance.Size = new System.Drawing.Size(419, 20);
            this.lblPerformance.TabIndex = 34;
            this.lblPerformance.Text = "PERFORMANCE ANALYSIS DEMO - NOT ACTUAL";
            // 
            // lblTabInfo
            // 
            this.lblTabInfo.Location = new System.Drawing.Point(90, 150);
            this.lblTabInfo.Name = "lblTabInfo";
            this.lblTabInfo.Size = new System.Drawing.Size(6, 2);
            this.lblTabInfo.TabIndex = 33;
            this.lblTabInfo.Values.ExtraText = "";
            this.lblTabInfo.Values.Image = null;
            this.lblTabInfo.Values.Text = "";
            // 
            // lblRank
            // 
            this.lblRank.Location = new System.Drawing.Point(220, 125);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(6, 2);
            this.lblRank.TabIndex = 32;
            this.lblRank.Values.ExtraText = "";
            this.lblRank.Values.Image = null;
            this.lblRank.Values.Text = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 125);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(6, 2);
            this.kryptonLabel1.TabIndex = 31;
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Image = global::SelmeLor.Properties.Resources.BelriNor;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(790, 120);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 30;
            this.pictureBox2.TabStop = false;
            // 
            // lblTest
            // 
            this.lblTest.Location = new System.Drawing.Point(200, 190);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(64, 16);
            this.lblTest.TabIndex = 7;
            this.lblTest.Text = "Select Test";
            this.lblTest.Values.ExtraText = "";
            this.lblTest.Values.Image = null;
            this.lblTest.Values.Text = "Select Test";
            // 
            // cmbTest
            // 
            this.cmbTest.FormattingEnabled = true;
            this.cmbTest.Location = new System.Drawing.Point(270, 190);
            this.cmbTest.Name = "cmbTest";
            this.cmbTest.Size = new System.Drawing.Size(100, 21);
            this.cmbTest.TabIndex = 6;
            this.cmbTest.SelectedIndexChanged += new System.EventHandler(this.cmbTest_SelectedIndexChanged_1);
            // 
            // lblTestNo
            // 
            this.lblTestNo.Location = new System.Drawing.Point(390, 190);
            this.lblTestNo.Name = "lblTestNo";
            this.lblTestNo.Size = new System.Drawing.Size(104, 16);
            this.lblTestNo.TabIndex = 5;
            this.lblTestNo.Text = "Select Test Number";
            this.lblTestNo.Values.ExtraText = "";
            this.lblTestNo.Values.Image = null;
            this.lblTestNo.Values.Text = "Select Test Number";
            // 
            // cmbTestNo
            // 
            this.cmbTestNo.FormattingEnabled = true;
            this.cmbTestNo.Location = new System.Drawing.Point(500, 190);
            this.cmbTestNo.Name = "cmbTestNo";
            this.cmbTestNo.Size = new System.Drawing.Size(90, 21);
            this.cmbTestNo.TabIndex = 4;
            this.cmbTestNo.SelectedIndexChanged += new System.EventHandler(this.cmbTestNo_SelectedIndexChanged);
            // 
            // lblparameter
            // 
            this.lblparameter.Location = new System.Drawing.Point(390, 190);
            this.lblparameter.Name = "lblparameter";
            this.lblparameter.Size = new System.Drawing.Size(104, 16);
            this.lblparameter.TabIndex = 3;
            this.lblparameter.Text = "Select the Parameter";
            this.lblparameter.Values.ExtraText = "";
            this.lblparameter.Values.Image = null;
            this.lblparameter.Values.Text = "Select the Parameter";
            // 
            // cmbParameter
            // 
            this.cmbParameter.FormattingEnabled = true;
            this.cmbParameter.Location = new System.Drawing.Point(500, 190);
            this.cmbParameter.Name = "cmbParameter";
            this.cmbParameter.Size = new System.Drawing.Size(90, 21);
            this.cmbParameter.TabIndex = 2;
            this.cmbParameter.SelectedIndexChanged += new System.EventHandler(this.cmbParameter_SelectedIndexChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 200);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(790, 490);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblAccInfo);
            this.tabPage1.Controls.Add(this.zedGraphControl1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(782, 464);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Accuracy";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lblAccInfo
            // 
            this.lblAccInfo.AutoSize = true;
            this.lblAccInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblAccInfo.Location = new System.Drawing.Point(260, 165);
            this.lblAccInfo.Name = "lblAccInfo";
            this.lblAccInfo.Size = new System.Drawing.Size(60, 24);
            this.lblAccInfo.TabIndex = 1;
            this.lblAccInfo.Text = "label1";
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Location = new System.Drawing.Point(3, 5);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(750, 400);
            this.zedGraphControl1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblScoreInfo);
            this.tabPage2.Controls.Add(this.zedGraphControl2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(782, 464);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Score";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblScoreInfo
            // 
            this.lblScoreInfo.AutoSize = true;
            this.lblScoreInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScoreInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblScoreInfo.Location = new System.Drawing.Point(260, 170);
            this.lblScoreInfo.Name = "lblScoreInfo";
            this.lblScoreInfo.Size = new System.Drawing.Size(60, 24);
            this.lblScoreInfo.TabIndex = 1;
            this.lblScoreInfo.Text = "label1";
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
            this.zedGraphControl2.Size = new System.Drawing.Size(750, 400);
            this.zedGraphControl2.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblSpeedInfo);
            this.tabPage3.Controls.Add(this.zedGraphControl3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(782, 464);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Speed";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lblSpeedInfo
            // 
            this.lblSpeedInfo.AutoSize = true;
            this.lblSpeedInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeedInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblSpeedInfo.Location = new System.Drawing.Point(260, 170);
            this.lblSpeedInfo.Name = "lblSpeedInfo";
            this.lblSpeedInfo.Size = new System.Drawing.Size(60, 24);
            this.lblSpeedInfo.TabIndex = 1;
            this.lblSpeedInfo.Text = "label1";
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
            this.zedGraphControl3.Size = new System.Drawing.Size(750, 400);
            this.zedGraphControl3.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lblTrendInfo);
            this.tabPage4.Controls.Add(this.zedGraphControl4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(782, 464);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Trend";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // lblTrendInfo
            // 
            this.lblTrendInfo.AutoSize = true;
            this.lblTrendInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrendInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblTrendInfo.Location = new System.Drawing.Point(260, 171);
            this.lblTrendInfo.Name = "lblTrendInfo";
            this.lblTrendInfo.Size = new System.Drawing.Size(60, 24);
            this.lblTrendInfo.TabIndex = 1;
            this.lblTrendInfo.Text = "label1";
            // 
            // zedGraphControl4
            // 
            this.zedGraphControl4.Location = new System.Drawing.Point(3, 5);
            this.zedGraphControl4.Name = "zedGraphControl4";
            this.zedGraphControl4.ScrollGrace = 0D;
            this.zedGraphControl4.ScrollMaxX = 0D;
            this.zedGraphControl4.ScrollMaxY = 0D;
            this.zedGraphControl4.ScrollMaxY2 = 0D;
            this.zedGraphControl4.ScrollMinX = 0D;
            this.zedGraphControl4.ScrollMinY = 0D;
            this.zedGraphControl4.ScrollMinY2 = 0D;
            this.zedGraphControl4.Size = new System.Drawing.Size(750, 400);
            this.zedGraphControl4.TabIndex = 0;
            // 
            // TestWiceGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 700);
            this.Controls.Add(this.PanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.Name = "TestWiceGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TestWiceGraph_FormClosed);
            this.Load += new System.EventHandler(this.TestWiceGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTabInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTestNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblparameter)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
