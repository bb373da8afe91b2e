namespace SelmeLor
{
    partial class TakeTest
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TakeTest));
            this.btnFT6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCT3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnFT5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCT2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnFT4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCT4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnFT3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCT1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnFT2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCT5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFT1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeader4 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.btnPT3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPT2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPT1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.TimeProgress = new System.Windows.Forms.ProgressBar();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblConnect = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.btnPT5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPT4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnbuy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblMoreInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblpartner = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeader4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnbuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoreInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFT6
            // 
            this.btnFT6.Enabled = false;
            this.btnFT6.Location = new System.Drawing.Point(655, 275);
            this.btnFT6.Name = "btnFT6";
            this.btnFT6.Size = new System.Drawing.Size(48, 40);
            this.btnFT6.TabIndex = 26;
            this.btnFT6.Text = "FT6";
            this.btnFT6.Values.ExtraText = "";
            this.btnFT6.Values.Image = null;
            this.btnFT6.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFT6.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFT6.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFT6.Values.Text = "FT6";
            // 
            // btnCT3
            // 
            this.btnCT3.Enabled = false;
            this.btnCT3.Location = new System.Drawing.Point(291, 412);
            this.btnCT3.Name = "btnCT3";
            this.btnCT3.Size = new System.Drawing.Size(47, 40);
            this.btnCT3.TabIndex = 17;
            this.btnCT3.Text = "CT3";
            this.btnCT3.Values.ExtraText = "";
            this.btnCT3.Values.Image = null;
            this.btnCT3.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCT3.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCT3.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCT3.Values.Text = "CT3";
            // 
            // btnFT5
            // 
            this.btnFT5.Enabled = false;
            this.btnFT5.Location = new System.Drawing.Point(647, 412);
            this.btnFT5.Name = "btnFT5";
            this.btnFT5.Size = new System.Drawing.Size(48, 40);
            this.btnFT5.TabIndex = 25;
            this.btnFT5.Text = "FT5";
            this.btnFT5.Values.ExtraText = "";
            this.btnFT5.Values.Image = null;
            this.btnFT5.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFT5.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFT5.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFT5.Values.Text = "FT5";
            // 
            // btnCT2
            // 
            this.btnCT2.Enabled = false;
            this.btnCT2.Location = new System.Drawing.Point(212, 490);
            this.btnCT2.Name = "btnCT2";
            this.btnCT2.Size = new System.Drawing.Size(47, 40);
            this.btnCT2.TabIndex = 16;
            this.btnCT2.Text = "CT2";
            this.btnCT2.Values.ExtraText = "";
            this.btnCT2.Values.Image = null;
            this.btnCT2.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCT2.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCT2.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCT2.Values.Text = "CT2";
            // 
            // btnFT4
            // 
            this.btnFT4.Enabled = false;
            this.btnFT4.Location = new System.Drawing.Point(483, 412);
            this.btnFT4.Name = "btnFT4";
            this.btnFT4.Size = new System.Drawing.Size(48, 40);
            this.btnFT4.TabIndex = 24;
            this.btnFT4.Text = "FT4";
            this.btnFT4.Values.ExtraText = "";
            this.btnFT4.Values.Image = null;
            this.btnFT4.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFT4.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFT4.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFT4.Values.Text = "FT4";
            // 
            // btnCT4
            // 
            this.btnCT4.Enabled = false;
            this.btnCT4.Location = new System.Drawing.Point(422, 529);
            this.btnCT4.Name = "btnCT4";
            this.btnCT4.Size = new System.Drawing.Size(47, 40);
            this.btnCT4.TabIndex = 18;
            this.btnCT4.Text = "CT4";
            this.btnCT4.Values.ExtraText = "";
            this.btnCT4.Values.Image = null;
            this.btnCT4.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCT4.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCT4.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCT4.Values.Text = "CT4";
            // 
            // btnFT3
            // 
            this.btnFT3.Enabled = false;
            this.btnFT3.Location = new System.Drawing.Point(551, 199);
            this.btnFT3.Name = "btnFT3";
            this.btnFT3.Size = new System.Drawing.Size(48, 40);
            this.btnFT3.TabIndex = 23;
            this.btnFT3.Text = "FT3";
            this.btnFT3.Values.ExtraText = "";
            this.btnFT3.Values.Image = null;
            this.btnFT3.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFT3.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFT3.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFT3.Values.Text = "FT3";
            // 
            // btnCT1
            // 
            this.btnCT1.Enabled = false;
            this.btnCT1.Location = new System.Drawing.Point(113, 412);
            this.btnCT1.Name = "btnCT1";
            this.btnCT1.Size = new System.Drawing.Size(47, 40);
            this.btnCT1.TabIndex = 15;
            this.btnCT1.Text = "CT1";
            this.btnCT1.Values.ExtraText = "";
            this.btnCT1.Values.Image = null;
            this.btnCT1.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCT1.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCT1.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCT1.Values.Text = "CT1";
            // 
            // btnFT2
            // 
            this.btnFT2.Enabled = false;
            this.btnFT2.Location = new System.Drawing.Point(460, 276);
            this.btnFT2.Name = "btnFT2";
            this.btnFT2.Size = new System.Drawing.Size(48, 40);
            this.btnFT2.TabIndex = 22;
            this.btnFT2.Text = "FT2";
            this.btnFT2.Values.ExtraText = "";
            this.btnFT2.Values.Image = null;
            this.btnFT2.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFT2.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFT2.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFT2.Values.Text = "FT2";
            // 
            // btnCT5
            // 
            this.btnCT5.Enabled = false;
            this.btnCT5.Location = new System.Drawing.Point(576, 490);
            this.btnCT5.Name = "btnCT5";
            this.btnCT5.Size = new System.Drawing.Size(47, 40);
            this.btnCT5.TabIndex = 19;
            this.btnCT5.Text = "CT5";
            this.btnCT5.Values.ExtraText = "";
            this.btnCT5.Values.Image = null;
            this.btnCT5.Values.ImageStates.ImageCheckedNormal = null;
            this.btnCT5.Values.ImageStates.ImageCheckedPressed = null;
            this.btnCT5.Values.ImageStates.ImageCheckedTracking = null;
            this.btnCT5.Values.Text = "CT5";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 60000;
            this.toolTip1.AutoPopDelay = 600000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true;
            // 
            // btnFT1
            // 
            this.btnFT1.Enabled = false;
            this.btnFT1.Location = new System.Drawing.Point(398, 162);
            this.btnFT1.Name = "btnFT1";
            this.btnFT1.Size = new System.Drawing.Size(48, 40);
            this.btnFT1.TabIndex = 21;
            this.btnFT1.Text = "FT1";
            this.btnFT1.Values.ExtraText = "";
            this.btnFT1.Values.Image = null;
            this.btnFT1.Values.ImageStates.ImageCheckedNormal = null;
            this.btnFT1.Values.ImageStates.ImageCheckedPressed = null;
            this.btnFT1.Values.ImageStates.ImageCheckedTracking = null;
            this.btnFT1.Values.Text = "FT1";
            // 
            // kryptonHeader4
            // 
            this.kryptonHeader4.AutoSize = false;
            this.kryptonHeader4.Location = new System.Drawing.Point(79, 351);
            this.kryptonHeader4.Name = "kryptonHeader4";
            this.kryptonHeader4.Size = new System.Drawing.Size(631, 30);
            this.kryptonHeader4.TabIndex = 34;
            this.kryptonHeader4.Values.Description = "";
            this.kryptonHeader4.Values.Heading = "";
            this.kryptonHeader4.Values.Image = null;
            // 
            // btnPT3
            // 
            this.btnPT3.Enabled = false;
            this.btnPT3.Location = new System.Drawing.Point(261, 277);
            this.btnPT3.Name = "btnPT3";
            this.btnPT3.Size = new System.Drawing.Size(47, 38);
            this.btnPT3.TabIndex = 11;
            this.btnPT3.Text = "PT3";
            this.btnPT3.Values.ExtraText = "";
            this.btnPT3.Values.Image = null;
            this.btnPT3.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPT3.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPT3.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPT3.Values.Text = "PT3";
            // 
            // btnPT2
            // 
            this.btnPT2.Enabled = false;
            this.btnPT2.Location = new System.Drawing.Point(184, 201);
            this.btnPT2.Name = "btnPT2";
            this.btnPT2.Size = new System.Drawing.Size(47, 38);
            this.btnPT2.TabIndex = 10;
            this.btnPT2.Text = "PT2";
            this.btnPT2.Values.ExtraText = "";
            this.btnPT2.Values.Image = null;
            this.btnPT2.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPT2.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPT2.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPT2.Values.Text = "PT2";
            // 
            // btnPT1
            // 
            this.btnPT1.Location = new System.Drawing.Point(88, 277);
            this.btnPT1.Name = "btnPT1";
            this.btnPT1.Size = new System.Drawing.Size(47, 38);
            this.btnPT1.TabIndex = 9;
            this.btnPT1.Text = "PT1";
            this.btnPT1.Values.ExtraText = "";
            this.btnPT1.Values.Image = null;
            this.btnPT1.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPT1.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPT1.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPT1.Values.Text = "PT1";
            this.btnPT1.Click += new System.EventHandler(this.btnPT1_Click);
            // 
            // TimeProgress
            // 
            this.TimeProgress.Location = new System.Drawing.Point(365, 145);
            this.TimeProgress.Maximum = 45;
            this.TimeProgress.Name = "TimeProgress";
            this.TimeProgress.Size = new System.Drawing.Size(259, 12);
            this.TimeProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.TimeProgress.TabIndex = 30;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox2.Image = global::SelmeLor.Properties.Resources.BelriNor;
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(677, 139);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 29;
            this.pictureBox2.TabStop = false;
            // 
            // lblConnect
            // 
            this.lblConnect.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblConnect.Location = new System.Drawing.Point(179, 145);
            this.lblConnect.Name = "lblConnect";
            this.lblConnect.Size = new System.Drawing.Size(138, 16);
            this.lblConnect.TabIndex = 28;
            this.lblConnect.Text = "Test is being downloaded";
            this.lblConnect.Values.ExtraText = "";
            this.lblConnect.Values.Image = null;
            this.lblConnect.Values.Text = "Test is being downloaded";
            this.lblConnect.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(205, 239);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 112);
            this.panel1.TabIndex = 35;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Black;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Location = new System.Drawing.Point(392, 381);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(2, 78);
            this.panel16.TabIndex = 53;
            this.panel16.Visible = false;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Black;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Location = new System.Drawing.Point(365, 279);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(2, 73);
            this.panel15.TabIndex = 52;
            this.panel15.Visible = false;
            // 
            // btnPT5
            // 
            this.btnPT5.Enabled = false;
            this.btnPT5.Location = new System.Drawing.Point(365, 459);
            this.btnPT5.Name = "btnPT5";
            this.btnPT5.Size = new System.Drawing.Size(48, 40);
            this.btnPT5.TabIndex = 51;
            this.btnPT5.Text = "PT5";
            this.btnPT5.Values.ExtraText = "";
            this.btnPT5.Values.Image = null;
            this.btnPT5.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPT5.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPT5.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPT5.Values.Text = "PT5";
            this.btnPT5.Visible = false;
            // 
            // btnPT4
            // 
            this.btnPT4.Enabled = false;
            this.btnPT4.Location = new System.Drawing.Point(342, 239);
            this.btnPT4.Name = "btnPT4";
            this.btnPT4.Size = new System.Drawing.Size(48, 40);
            this.btnPT4.TabIndex = 50;
            this.btnPT4.Text = "PT4";
            this.btnPT4.Values.ExtraText = "";
            this.btnPT4.Values.Image = null;
            this.btnPT4.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPT4.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPT4.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPT4.Values.Text = "PT4";
            this.btnPT4.Visible = false;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.AutoSize = false;
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader1.Location = new System.Drawing.Point(3, 167);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(184, 26);
            this.kryptonHeader1.TabIndex = 49;
            this.kryptonHeader1.Text = "Click on a button to take a test";
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Click on a button to take a test";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Black;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Location = new System.Drawing.Point(667, 380);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(2, 34);
            this.panel14.TabIndex = 48;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Black;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Location = new System.Drawing.Point(131, 380);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(2, 34);
            this.panel13.TabIndex = 47;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Black;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Location = new System.Drawing.Point(314, 380);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(2, 34);
            this.panel12.TabIndex = 46;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Location = new System.Drawing.Point(678, 316);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(2, 33);
            this.panel11.TabIndex = 45;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pictureBox1);
            this.kryptonPanel1.Controls.Add(this.lblpartner);
            this.kryptonPanel1.Controls.Add(this.btnbuy);
            this.kryptonPanel1.Controls.Add(this.lblLink);
            this.kryptonPanel1.Controls.Add(this.lblMoreInfo);
            this.kryptonPanel1.Controls.Add(this.panel16);
            this.kryptonPanel1.Controls.Add(this.panel15);
            this.kryptonPanel1.Controls.Add(this.btnPT5);
            this.kryptonPanel1.Controls.Add(this.btnPT4);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.panel14);
            this.kryptonPanel1.Controls.Add(this.panel13);
            this.kryptonPanel1.Controls.Add(this.panel12);
            this.kryptonPanel1.Controls.Add(this.panel11);
            this.kryptonPanel1.Controls.Add(this.panel10);
            this.kryptonPanel1.Controls.Add(this.panel9);
            this.kryptonPanel1.Controls.Add(this.panel8);
            this.kryptonPanel1.Controls.Add(this.panel7);
            this.kryptonPanel1.Controls.Add(this.panel6);
            this.kryptonPanel1.Controls.Add(this.panel5);
            this.kryptonPanel1.Controls.Add(this.panel4);
            this.kryptonPanel1.Controls.Add(this.panel3);
            this.kryptonPanel1.Controls.Add(this.panel2);
            this.kryptonPanel1.Controls.Add(this.panel1);
            this.kryptonPanel1.Controls.Add(this.btnFT6);
            this.kryptonPanel1.Controls.Add(this.btnCT3);
            this.kryptonPanel1.Controls.Add(this.btnFT5);
            this.kryptonPanel1.Controls.Add(this.btnCT2);
            this.kryptonPanel1.Controls.Add(this.btnFT4);
            this.kryptonPanel1.Controls.Add(this.btnCT4);
            this.kryptonPanel1.Controls.Add(this.btnFT3);
            this.kryptonPanel1.Controls.Add(this.btnCT1);
            this.kryptonPanel1.Controls.Add(this.btnFT2);
            this.kryptonPanel1.Controls.Add(this.btnCT5);
            this.kryptonPanel1.Controls.Add(this.btnFT1);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader4);
            this.kryptonPanel1.Controls.Add(this.btnPT3);
            this.kryptonPanel1.Controls.Add(this.btnPT2);
            this.kryptonPanel1.Controls.Add(this.btnPT1);
            this.kryptonPanel1.Controls.Add(this.TimeProgress);
            this.kryptonPanel1.Controls.Add(this.pictureBox2);
            this.kryptonPanel1.Controls.Add(this.lblConnect);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.kryptonPanel1.Size = new System.Drawing.Size(677, 572);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // btnbuy
            // 
            this.btnbuy.Location = new System.Drawing.Point(55, 515);
            this.btnbuy.Name = "btnbuy";
            this.btnbuy.Size = new System.Drawing.Size(151, 24);
            this.btnbuy.TabIndex = 56;
            this.btnbuy.Text = "BUY FULL CD ONLINE !";
            this.btnbuy.Values.ExtraText = "";
            this.btnbuy.Values.Image = null;
            this.btnbuy.Values.ImageStates.ImageCheckedNormal = null;
            this.btnbuy.Values.ImageStates.ImageCheckedPressed = null;
            this.btnbuy.Values.ImageStates.ImageCheckedTracking = null;
            this.btnbuy.Values.Text = "BUY FULL CD ONLINE !";
            this.btnbuy.Click += new System.EventHandler(this.btnbuy_Click);
            // 
            // lblLink
            // 
            this.lblLink.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblLink.Location = new System.Drawing.Point(380, 545);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(146, 16);
            this.lblLink.TabIndex = 55;
            this.lblLink.Text = "Click here to buy BelriNor";
            this.lblLink.Values.ExtraText = "";
            this.lblLink.Values.Image = null;
            this.lblLink.Values.Text = "Click here to buy BelriNor";
            this.lblLink.LinkClicked += new System.EventHandler(this.lblLink_LinkClicked);
            // 
            // lblMoreInfo
            // 
            this.lblMoreInfo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.lblMoreInfo.Location = new System.Drawing.Point(176, 546);
            this.lblMoreInfo.Name = "lblMoreInfo";
            this.lblMoreInfo.Size = new System.Drawing.Size(127, 24);
            this.lblMoreInfo.TabIndex = 54;
            this.lblMoreInfo.Text = "kryptonLabel1";
            this.lblMoreInfo.Values.ExtraText = "";
            this.lblMoreInfo.Values.Image = null;
            this.lblMoreInfo.Values.Text = "kryptonLabel1";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Location = new System.Drawing.Point(506, 379);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(2, 34);
            this.panel10.TabIndex = 44;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Location = new System.Drawing.Point(109, 314);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(2, 36);
            this.panel9.TabIndex = 43;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Location = new System.Drawing.Point(483, 316);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(2, 36);
            this.panel8.TabIndex = 42;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(282, 315);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(2, 36);
            this.panel7.TabIndex = 41;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(599, 380);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(2, 110);
            this.panel6.TabIndex = 40;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(574, 239);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(2, 112);
            this.panel5.TabIndex = 39;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Black;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(422, 202);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(2, 150);
            this.panel4.TabIndex = 38;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(439, 380);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2, 150);
            this.panel3.TabIndex = 37;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(236, 381);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2, 110);
            this.panel2.TabIndex = 36;
            // 
            // lblpartner
            // 
            this.lblpartner.AutoSize = true;
            this.lblpartner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpartner.ForeColor = System.Drawing.Color.Maroon;
            this.lblpartner.Location = new System.Drawing.Point(465, 160);
            this.lblpartner.Name = "lblpartner";
            this.lblpartner.Size = new System.Drawing.Size(104, 15);
            this.lblpartner.TabIndex = 57;
            this.lblpartner.Text = "Academic Partner";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(591, 164);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(250, 60);
            this.pictureBox1.TabIndex = 58;
            this.pictureBox1.TabStop = false;
            // 
            // TakeTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 572);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TakeTest";
            this.Text = "TakeTest";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TakeTest_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TakeTest_FormClosing);
            this.Load += new System.EventHandler(this.TakeTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnFT6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeader4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnbuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMoreInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFT6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCT3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFT5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCT2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFT4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCT4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFT3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCT1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFT2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCT5;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFT1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPT3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPT2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPT1;
        private System.Windows.Forms.ProgressBar TimeProgress;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblConnect;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPT5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPT4;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMoreInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lblLink;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnbuy;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblpartner;
    }
}
