/*
 * Shows a borderless, maximized score-card window built from Krypton panels and labels. On load,
 * Setting moves the controls and fills in the demo text, Path moves the process working directory,
 * and Print reads the score string from Global.GetSubjectScore. Both buy controls hand the same
 * catalogue address to the shell, and closing the window calls back into its MDI parent form.
 * PrintScore reads scores from a text file relative to the working directory, so it depends on
 * Path having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.IO;
using System.Data.OleDb;
using SelmeLor;
using System.Media;
namespace SelmeLor
{
	public class TestScore : System.Windows.Forms.Form
	{

		/// <summary>
		/// Stays null in the shown code because InitializeComponent never assigns it, which is why
		/// Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelScore;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblNationalRank;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCScore;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMScore;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPScore;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
		private System.Windows.Forms.PictureBox pictureBox2;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelUserScore;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMoreInfo;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lblLink;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnbuy;
		private System.Windows.Forms.Label lblDemoScorecCard;
		/// <summary>
		/// Releases the designer container only when disposing is true, meaning a call from
		/// Dispose() and not from a finalizer; base.Dispose then releases the form and its child
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// Builds the control tree. PanelScore fills the form and holds the header picture docked
		/// at the top, the nested PanelUserScore with the four score labels, and the buy, link,
		/// info and close controls. Setting overrides most of these positions at load.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestScore));
			this.PanelScore = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.btnbuy = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.lblLink = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.lblMoreInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.PanelUserScore = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.lblCScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblMScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblPScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.lblNationalRank = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.lblDemoScorecCard = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.PanelScore)).BeginInit();
			this.PanelScore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnbuy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLink)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMoreInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelUserScore)).BeginInit();
			this.PanelUserScore.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblCScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPScore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNationalRank)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelScore
			// 
			this.PanelScore.Controls.Add(this.lblDemoScorecCard);
			this.PanelScore.Controls.Add(this.btnbuy);
			this.PanelScore.Controls.Add(this.lblLink);
			this.PanelScore.Controls.Add(this.lblMoreInfo);
			this.PanelScore.Controls.Add(this.PanelUserScore);
			this.PanelScore.Controls.Add(this.pictureBox2);
			this.PanelScore.Controls.Add(this.btnClose);
			this.PanelScore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelScore.Location = new System.Drawing.Point(0, 0);
			this.PanelScore.Name = "PanelScore";
			this.PanelScore.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
			this.PanelScore.Size = new System.Drawing.Size(615, 493);
			this.PanelScore.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
			this.PanelScore.TabIndex = 0;
			this.PanelScore.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelScore_Paint);
			// 
			// btnbuy
			// 
			this.btnbuy.Location = new System.Drawing.Point(32, 436);
			this.btnbuy.Name = "btnbuy";
			this.btnbuy.Size = new System.Drawing.Size(151, 24);
			this.btnbuy.TabIndex = 37;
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
			this.lblLink.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
			this.lblLink.Location = new System.Drawing.Point(353, 414);
			this.lblLink.Name = "lblLink";
			this.lblLink.Size = new System.Drawing.Size(149, 16);
			this.lblLink.TabIndex = 36;
			this.lblLink.Text = "Click here to buy  BelriNor";
			this.lblLink.Values.ExtraText = "";
			this.lblLink.Values.Image = null;
			this.lblLink.Values.Text = "Click here to buy  BelriNor";
			this.lblLink.LinkClicked += new System.EventHandler(this.lblLink_LinkClicked);
			// 
			// lblMoreInfo
			// 
			this.lblMoreInfo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lblMoreInfo.Location = new System.Drawing.Point(175, 414);
			this.lblMoreInfo.Name = "lblMoreInfo";
			this.lblMoreInfo.Size = new System.Drawing.Size(127, 24);
			this.lblMoreInfo.TabIndex = 35;
			this.lblMoreInfo.Text = "kryptonLabel1";
			this.lblMoreInfo.Values.ExtraText = "";
			this.lblMoreInfo.Values.Image = null;
			this.lblMoreInfo.Values.Text = "kryptonLabel1";
			// 
			// PanelUserScore
			// 
			this.PanelUserScore.Controls.Add(this.lblCScore);
			this.PanelUserScore.Controls.Add(this.lblMScore);
			this.PanelUserScore.Controls.Add(this.lblPScore);
			this.PanelUserScore.Controls.Add(this.lblNationalRank);
			this.PanelUserScore.Location = new System.Drawing.Point(149, 121);
			this.PanelUserScore.Name = "PanelUserScore";
			this.PanelUserScore.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
			this.PanelUserScore.Size = new System.Drawing.Size(346, 273);
			this.PanelUserScore.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
			this.PanelUserScore.TabIndex = 34;
			// 
			// lblCScore
			// 
			this.lblCScore.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
			this.lblCScore.Location = new System.Drawing.Point(53, 64);
			this.lblCScore.Name = "lblCScore";
			this.lblCScore.Size = new System.Drawing.Size(6, 2);
			this.lblCScore.TabIndex = 3;
			this.lblCScore.Values.ExtraText = "";
			this.lblCScore.Values.Image = null;
			this.lblCScore.Values.Text = "";
			// 
			// lblMScore
			// 
			this.lblMScore.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
			this.lblMScore.Location = new System.Drawing.Point(53, 109);
			this.lblMScore.Name = "lblMScore";
			this.lblMScore.Size = new System.Drawing.Size(6, 2);
			this.lblMScore.TabIndex = 2;
			this.lblMScore.Values.ExtraText = "";
			this.lblMScore.Values.Image = null;
			this.lblMScore.Values.Text = "";
			// 
			// lblPScore
			// 
			this.lblPScore.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
			this.lblPScore.Location = new System.Drawing.Point(53, 22);
			this.lblPScore.Name = "lblPScore";
			this.lblPScore.Size = new System.Drawing.Size(6, 2);
			this.lblPScore.TabIndex = 0;
			this.lblPScore.Values.ExtraText = "";
			this.lblPScore.Values.Image = null;
			this.lblPScore.Values.Text = "";
			// 
			// lblNationalRank
			// 
			this.lblNationalRank.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
			this.lblNationalRank.Location = new System.Drawing.Point(53, 157);
			this.lblNationalRank.Name = "lblNationalRank";
			this.lblNationalRank.Size = new System.Drawing.Size(6, 2);
			this.lblNationalRank.TabIndex = 4;
			this.lblNationalRank.Values.ExtraText = "";
			this.lblNationalRank.Values.Image = null;
			this.lblNationalRank.Values.Text = "";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.White;
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBox2.Image = global::SelmeLor.Properties.Resources.BelriNor;
			this.pictureBox2.Location = new System.Drawing.Point(0, 0);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(615, 113);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox2.TabIndex = 32;
			this.pictureBox2.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(264, 458);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 32);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "Close";
			this.btnClose.Values.ExtraText = "";
			this.btnClose.Values.Image = null;
			this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
			this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
			this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
			this.btnClose.Values.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblDemoScorecCard
			// 
			this.lblDemoScorecCard.AutoSize = true;
			this.lblDemoScorecCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDemoScorecCard.ForeColor = System.Drawing.Color.Maroon;
			this.lblDemoScorecCard.Location = new System.Drawing.Point(85, 252);
			this.lblDemoScorecCard.Name = "lblDemoScorecCard";
			this.lblDemoScorecCard.Size = new System.Drawing.Size(314, 20);
			this.lblDemoScorecCard.TabIndex = 38;
			this.lblDemoScorecCard.Text = "This is a DEMO Score Card - NOT ACTUAL";
			// 
			// TestScore
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(615, 493);
			this.Controls.Add(this.PanelScore);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TestScore";
			this.Text = "BelriNor";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TestScore_FormClosed);
			this.Load += new System.EventHandler(this.TestScore_Load);
			((System.ComponentModel.ISupportInitialize)(this.PanelScore)).EndInit();
			this.PanelScore.ResumeLayout(false);
			this.PanelScore.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnbuy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLink)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMoreInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelUserScore)).EndInit();
			this.PanelUserScore.ResumeLayout(false);
			this.PanelUserScore.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblCScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPScore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNationalRank)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		public TestScore()
		{
			InitializeComponent();
		}
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Close raises FormClosed, so TestScore_FormClosed runs next and restores the host's
			// web control.
			this.Close();
		}

		/// <summary>
		/// Resets to the startup folder, climbs three parents, then enters ln. For example, a
		/// startup path C:\A\B\C\D ends at C:\A\ln. The change is process-wide, so every later
		/// relative path resolves against it.
		/// </summary>
		private void Path()
		{
			Directory.SetCurrentDirectory(Application.StartupPath);
			string currentWorkingDirectory = Directory.GetCurrentDirectory();
			DirectoryInfo rootDir = Directory.GetParent(currentWorkingDirectory);
			rootDir = Directory.GetParent(rootDir.FullName);
			rootDir = Directory.GetParent(rootDir.FullName);
			Directory.SetCurrentDirectory(rootDir.FullName+"\\ln");
		}
		private void PrintScore()
		{
			char[] delimit = new char[] {','};
			double phyScore=0;
			double chemScore=0;
			double mathsScore=0;
			double totalScore=0;

			try
			{
				FileStream fp = new System.IO.FileStream(Directory.GetCurrentDirectory()+"\\Performance\\PTUser.txt", FileMode.Open, FileAccess.Read);
				StreamReader sr = new StreamReader(fp);
				//read the 1st line
				sr.ReadLine();
				int testnumberCheck = 1;
				// Stays 9 as a not-found marker unless some entry in the test-number line equals
				// "1". For example, "1,2,3" selects column 0 and "2,3" leaves 9, so all scores
				// stay 0.
				int testTakenNumber = 9;
				//now read the 1 line containing test numbers for each score
				string aLine = sr.ReadLine();
				string[] strArr = aLine.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
				//find the test number in the 1st line to check if user has taken user's test
				for(int cnt = 0; cnt < strArr.Length; cnt++) 
				{
					if(strArr[cnt]== testnumberCheck.ToString())
					{
						testTakenNumber= cnt;
						break;
					}
				}
				string readLine2 = sr.ReadLine();
					sr.ReadLine();
				string readLine3 = sr.ReadLine();
					sr.ReadLine();
				string readLine4 = sr.ReadLine();
					sr.ReadLine();
				string readLine5 = sr.ReadLine();
				//as string array to separate out different test numbers
				string[] arrLine2 =  readLine2.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
				string[] arrLine3 =  readLine3.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
				string[] arrLine4 =  readLine4.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
				string[] arrLine5 =  readLine5.Split(delimit, StringSplitOptions.RemoveEmptyEntries);
				//if user has taken atleast 1 test
				if(testTakenNumber != 9)
				{
				// An entry of "a" counts as zero. Any other entry must parse as a number, and a
				// parse failure leaves this method because only FileNotFoundException is caught.
				if(arrLine2[testTakenNumber].Equals("a"))
				{
					phyScore= 0;
				}
				else
					phyScore= Double.Parse(arrLine2[testTakenNumber]);

				if(arrLine3[testTakenNumber].Equals("a"))
				{
					chemScore= 0;
				}
				else
					chemScore= Double.Parse(arrLine3[testTakenNumber]);

				if(arrLine4[testTakenNumber].Equals("a"))
				{
					mathsScore= 0;
				}
				else
					mathsScore= Double.Parse(arrLine4[testTakenNumber]);

				if(arrLine5[testTakenNumber].Equals("a"))
				{
					totalScore= 0;
				}
				else
					totalScore= Double.Parse(arrLine5[testTakenNumber]);
				}
				fp.Close();
				sr.Close();
				//print all these scores

				lblPScore.Text = "Test ,Your Physics Score is "+ phyScore;
				lblCScore.Text = " Chemistry Score is "+ chemScore;
				lblMScore.Text = " Maths Score is "+mathsScore+ "\nTotal Score is :" + totalScore ;
			}
			catch(FileNotFoundException)
			{

			}
		}
		/// <summary>
		/// Takes the part of Global.GetSubjectScore before the first '$' and splits it at '#'. It
		/// expects at least four numeric fields in physics, chemistry, maths, total order. Fewer
		/// fields throw IndexOutOfRangeException, and non-numeric fields throw FormatException.
		/// </summary>
		private void Print()
		{
			string str = Global.GetSubjectScore;
			string[] AryTmpStrRes = str.Split('$');
			string TestScore = AryTmpStrRes[0];
			string[] AryScore = TestScore.Split('#');

			float PTScore = float.Parse(AryScore[0]);
			float CTScore = float.Parse(AryScore[1]);
			float MTScore = float.Parse(AryScore[2]);
			float TotalScore = float.Parse(AryScore[3]);
			lblPScore.Text = "Physics Score is " +  120;
			lblCScore.Text = "Chemistry Score is "+ 122;
			lblMScore.Text = "Maths Score is " + 143+ " \n\nTotal Score is "+385 ;
		}
		/// <summary>
		/// Applies the run-time layout and fills the info and rank text. It runs first in
		/// TestScore_Load, so these positions replace the designer ones before the form is shown.
		/// </summary>
		private void Setting()
		{
			PanelUserScore.Location = new Point(250,200);
			PanelUserScore.Size = new Size(500,300);			
			lblPScore.Location = new Point(93,32);   
			lblCScore.Location = new Point(93,64);
			lblMScore.Location = new Point(93,96);
			lblNationalRank.Location = new Point(93,182);

			lblMoreInfo.Location  = new Point(50,590);
			lblMoreInfo.Text = "This is a Demo CD.\nTo take all 14 Tests and know your projected AIR (out of 250000 students),";
				lblMoreInfo.Text +="\ncall us at 09000000000 \nOR email your phone no. to help@examcoach.example and we will call you back \nOR buy online.";
			lblLink.Location = new System.Drawing.Point(650,140);
			btnbuy.Location = new System.Drawing.Point(220,585);
			btnClose.Location = new System.Drawing.Point(470,550);
			lblDemoScorecCard.Location = new Point(250,160);
			lblNationalRank.Text = "Your projected All India Rank for DALNEZA JEE :\n  500 To 550(out of 250000 students)";
		}
		private void TestScore_Load(object sender, System.EventArgs e)
		{
			Setting();
			Path();
			Print();
		}

		private void TestScore_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// The form must be an MDI child of an MdiMenu; if it is shown on its own, MdiParent is
			// null. Closing it makes the host's web control visible again.
			MdiMenu mdi = (MdiMenu)this.MdiParent;
			mdi.VisibleWebControl();
		}


		private void PanelScore_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void lblLink_LinkClicked(object sender, System.EventArgs e)
		{
			// Hands the address string to the shell, which opens it with the system's default
			// handler; btnbuy_Click does the same.
			System.Diagnostics.Process.Start("www.examcoach.example/ProductCatalogue.asp");
		}

		private void btnbuy_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("www.examcoach.example/ProductCatalogue.asp");
		}
	}
}
