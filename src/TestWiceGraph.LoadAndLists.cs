/*
 * Backs a form that plots a user's test performance with ZedGraph controls, filling its pickers
 * and rank label from text files. On load it reads a number from DrawAvgandTopper.txt into the
 * shared performance field, hides the parent MDI window's web control, disables the four graph
 * controls and fills the test and parameter lists. Picking a test kind refills the test numbers
 * and, on the fourth tab only, draws a trend graph or shows a message when no user file exists for
 * that kind. LoadRank, IsTrend and IsTestPresent locate folders three levels above the startup
 * path by changing the process-wide current directory, which stays changed after they return.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;

namespace SelmeLor
{
	public partial class TestWiceGraph : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set rank
		/// </summary>
		private void LoadRank()
		{
			// A rank is read only in "ON" mode; any other mode just clears the label.
			if (Global.GetMode == "ON")
			{
				string testno = cmbTestNo.SelectedItem.ToString().Trim();
				// Climbs three parent folders from the startup path, so C:\A\B\C\D ends at C:\A,
				// the root that holds the ln folder.
				Directory.SetCurrentDirectory(Application.StartupPath);
				string path = Directory.GetCurrentDirectory();
				DirectoryInfo dInfo = Directory.GetParent(path);
				dInfo = Directory.GetParent(dInfo.FullName);
				dInfo = Directory.GetParent(dInfo.FullName);
				try
				{
					// Moves the process current directory into that test's answer folder and
					// leaves it there, e.g. "PT1" gives ...\ln\Answer\_PT1; only a missing folder
					// or file is handled below, by clearing the label.
					Directory.SetCurrentDirectory(dInfo.FullName + "\\ln\\Answer\\_" + testno);
					FileStream f1 = new FileStream(Directory.GetCurrentDirectory() + "\\Rank.txt", FileMode.Open, FileAccess.Read);
					StreamReader s1 = new StreamReader(f1);
					// Only the first line is used and it must hold a number, since it is converted
					// before any of the checks below.
					string f11 = s1.ReadLine();
					// The shown range is the value minus and plus 50, e.g. "120" gives 70 To 170.
					double minimum = Convert.ToDouble(f11) - 50.0;
					double maximum = Convert.ToDouble(f11) + 50.0;
					// For "-1" the later else-if also skips it, so the label stays empty.
					if (f11.Trim() == "-1")
					{
						lblRank.Text = "";
					}
					if (f11.Trim() == "250000")
					{
						lblRank.Text = Global.GetUserName + " Your National Rank Range is:" + (Convert.ToInt32(f11) - 50) + " To " + f11;
					}
					// Except for a rank of -1, this if/else assigns the label, so its text replaces
					// whatever the 250000 check above set.
					if (Convert.ToDouble(f11) > 50)
					{
						lblRank.Text = Global.GetUserName + " Your National Rank Range is:" + minimum.ToString() + " To " + maximum.ToString();
					}
					else if (f11.Trim() != "-1")
					{
						// Values of 50 or less use the value itself as the lower bound so the
						// range never starts below it, e.g. "30" gives 30 To 80 and "50" gives 50
						// To 100.
						lblRank.Text = Global.GetUserName + " Your National Rank Range is:" + f11 + " To " + maximum.ToString();
					}
					s1.Close();
					f1.Close();
				}
				catch (FileNotFoundException)
				{
					// A missing Rank.txt leaves the label empty instead of failing.
					lblRank.Text = "";
				}
				catch (DirectoryNotFoundException)
				{
					// A missing answer folder for this test also leaves the label empty.
					lblRank.Text = "";
				}
			}
			else
			{
				lblRank.Text = "";
			}
		}

		/// <summary>
		/// To load both graph at the time of loading form
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TestWiceGraph_Load(object sender, System.EventArgs e)
        {
            #region Load Default Directory Path Of Database
            // LoadPath runs first because the next file is opened in whatever directory is current
            // once it returns.
            LoadPath();
            lblPerformance.Location = new Point(0, 650);
            FileStream f1 = new FileStream(Directory.GetCurrentDirectory() + "\\DrawAvgandTopper.txt", FileMode.Open, FileAccess.Read);
            StreamReader s1 = new StreamReader(f1);
            string a = s1.ReadLine();
            s1.Close();
            f1.Close();
            // The first line must parse as an int; this value is passed to the speed and accuracy
            // trend drawers but not to the score ones.
            performance = int.Parse(a);
            #endregion

            // REMOVE WEB BROWSER FROM TOP FOR THIS FORM
            MdiMenu m = ((MdiMenu)this.Parent.Parent);
            // The cast on the line above needs the form's parent's parent to be an MdiMenu, as
            // with an MDI child inside its container; any other host throws InvalidCastException.
            m.InvisibleWebControl();
            #region Normal Settings
            // The lists are filled after the graphs are disabled; AddTest is expected to fill
            // cmbTest, whose change handler refills cmbTestNo.
            Setting();
            DisableBar();
            AddTest();
            AddParameter();
            // The load shows fixed rank text; it does not call LoadRank.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            #endregion
        }
        /// <summary>
        /// All four graph controls are disabled here, and nothing in this file enables them again.
        /// </summary>
        private void DisableBar()
		{
			zedGraphControl1.Enabled = false;
			zedGraphControl2.Enabled = false;
			zedGraphControl3.Enabled = false;
			zedGraphControl4.Enabled = false;
		}
		/// <summary>
		/// Index 0 makes Accuracy the default parameter.
		/// </summary>
		private void AddParameter()
		{
			cmbParameter.Items.Clear();
			cmbParameter.Items.Add("Accuracy");
			cmbParameter.Items.Add("Speed");
			cmbParameter.Items.Add("Score");
			cmbParameter.SelectedIndex = 0;
		}
		/// <summary>
		/// Each of the three list fillers clears cmbTestNo before adding its codes and then selects
		/// the first, so old codes never mix with new ones.
		/// </summary>
		private void AddPartTestNo()
		{
			cmbTestNo.Items.Clear();
			cmbTestNo.Items.Add("PT1");
			cmbTestNo.Items.Add("PT2");
			cmbTestNo.Items.Add("PT3");
			cmbTestNo.SelectedIndex = 0;
		}
		private void AddFullTestNo()
		{
			cmbTestNo.Items.Clear();
			cmbTestNo.Items.Add("FT1");
			cmbTestNo.Items.Add("FT2");
			cmbTestNo.Items.Add("FT3");
			cmbTestNo.Items.Add("FT4");
			cmbTestNo.Items.Add("FT5");
			cmbTestNo.Items.Add("FT6");
			cmbTestNo.SelectedIndex = 0;
		}
		private void AddCumTestNo()
		{
			cmbTestNo.Items.Clear();
			cmbTestNo.Items.Add("CT1");
			cmbTestNo.Items.Add("CT2");
			cmbTestNo.Items.Add("CT3");
			cmbTestNo.Items.Add("CT4");
			cmbTestNo.Items.Add("CT5");
			cmbTestNo.SelectedIndex = 0;
		}
		private void cmbTest_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			// Runs LoadPath again because the helpers below may have moved the current directory.
			LoadPath();
			#region Part Test
			// The three blocks are separate ifs matched on exact trimmed text, so any other item
			// text changes nothing.
			if ((cmbTest.SelectedItem.ToString()).Trim() == "Part Test")
			{
                // The test numbers are refilled for every tab; only the graph work below depends
                // on the tab.
                AddPartTestNo();
                #region TrendAnalysis
                // Trend graphs are drawn only when the fourth tab (index 3) is selected.
                if (tabControl1.SelectedTab == tabControl1.TabPages[3])
				{
					#region Speed
					if((cmbParameter.SelectedItem.ToString()).Trim()=="Speed")
					{
                        lblTabInfo.Text = "This graph shows your Speed trend in all Part tests (PTs) that you have taken till now. ";
                        // In the Part Test block the user-file check is repeated inside each
                        // parameter branch.
                        if (IsTrend("PT") == true)
						{
							lblTrendInfo.Visible = false;
							// Speed and accuracy trends also take the performance value read at
							// load.
							TrendSpeedPT(zedGraphControl4,performance);
						}
						else
						{
							// With no user file the graph is hidden, the rank cleared and a
							// message shown in its place.
							zedGraphControl4.Visible = false;
							lblTrendInfo.Visible = true;
							lblRank.Text = "";
							lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Part Test";
						}
					}
					#endregion
					#region Accuracy
					else if((cmbParameter.SelectedItem.ToString()).Trim()=="Accuracy")
					{
                        lblTabInfo.Text = "This graph shows your Accuracy trend in all Part tests (PTs) that you have taken till now. ";
                        if (IsTrend("PT") == true)
						{
							lblTrendInfo.Visible = false;
							TrendAccuracyPT(zedGraphControl4,performance);
						}
						else
						{
							zedGraphControl4.Visible = false;
							lblTrendInfo.Visible = true;
							lblRank.Text = "";
							lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Part Test";
						}
					}
					#endregion
					#region Score
					else if((cmbParameter.SelectedItem.ToString()).Trim()=="Score")
					{
                        lblTabInfo.Text = "This graph shows your Score trend in all Part tests (PTs) that you have taken till now. ";
                        if (IsTrend("PT") == true)
						{
							lblTrendInfo.Visible = false;
							TrendScorePT(zedGraphControl4);
						}
						else
						{
							zedGraphControl4.Visible = false;
							lblTrendInfo.Visible = true;
							lblRank.Text = "";
							lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Part Test";
						}
					}
					#endregion
				}
				#endregion
			}
			#endregion	
			#region Cummulative Test
			if ((cmbTest.SelectedItem.ToString()).Trim() == "Cumulative Test")
			{
				AddCumTestNo();
                #region TrendAnalysis
                if (tabControl1.SelectedTab == tabControl1.TabPages[3])
				{
					// Cumulative and Full blocks check for the user file once, then choose the
					// parameter.
					if (IsTrend("CT") == true)
					{
						lblTrendInfo.Visible = false;
						#region Speed
						if ((cmbParameter.SelectedItem.ToString()).Trim() == "Speed")
						{
                        lblTabInfo.Text = "This graph shows your Speed trend in all Cumulative tests (CTs) that you have taken till now. ";
                        TrendSpeedCT(zedGraphControl4,performance);
						}
							#endregion 
							#region Accuracy
						else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Accuracy")
						{
                        lblTabInfo.Text = "This graph shows your Accuracy trend in all Cumulative tests (CTs) that you have taken till now. ";
                        TrendAccuracyCT(zedGraphControl4, performance);
						}
							#endregion
							#region Score
						else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Score")
						{
                        lblTabInfo.Text = "This graph shows your Score trend in all Cumulative tests (CTs) that you have taken till now. ";
                        TrendScoreCT(zedGraphControl4);
						}
							#endregion
					}
					else
					{
						#region Text For TrendAnalysis
						// The tab text is still set by parameter even when there is no data to
						// plot.
						if ((cmbParameter.SelectedItem.ToString()).Trim() == "Speed")
                            lblTabInfo.Text = "This graph shows your Speed trend in all Cumulative tests (CTs) that you have taken till now. ";
                        else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Accuracy")
                            lblTabInfo.Text = "This graph shows your Accuracy trend in all Cumulative tests (CTs) that you have taken till now. ";
                        else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Score")
                            lblTabInfo.Text = "This graph shows your Score trend in all Cumulative tests (CTs) that you have taken till now. ";
                        #endregion

                        zedGraphControl4.Visible = false;
						lblTrendInfo.Visible = true;
						lblRank.Text = "";
						lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Cumulative Test";
					}
				}
				#endregion

			}
			#endregion
			#region Full Test
			if ((cmbTest.SelectedItem.ToString()).Trim() == "Full Test")
			{
				AddFullTestNo();
                #region TrendAnalysis
                if (tabControl1.SelectedTab == tabControl1.TabPages[3])
				{
					// FTUser.txt must exist in the performance folder for a full-test trend to be
					// drawn.
					if (IsTrend("FT") == true)
					{
						lblTrendInfo.Visible = false;
						#region Speed
						if ((cmbParameter.SelectedItem.ToString()).Trim() == "Speed")
						{
                            lblTabInfo.Text = "This graph shows your Speed trend in all Full tests (FTs) that you have taken till now. ";
                            TrendSpeedFT(zedGraphControl4,performance);
						}
						#endregion
						#region Accuracy
						else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Accuracy")
						{
                            lblTabInfo.Text = "This graph shows your Accuracy trend in all Full tests (FTs) that you have taken till now. ";
							TrendAccuracyFT(zedGraphControl4,performance);
						}
							#endregion
							#region Score
						else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Score")
						{
                            lblTabInfo.Text = "This graph shows your Score trend in all Full tests (FTs) that you have taken till now. ";
							TrendScoreFT(zedGraphControl4);
						}
							#endregion
					}
					else
					{
						#region Text For TrendAnalysis
						if ((cmbParameter.SelectedItem.ToString()).Trim() == "Speed")
                            lblTabInfo.Text = "This graph shows your Speed trend in all Full tests (CTs) that you have taken till now. ";
                        else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Accuracy")
                            lblTabInfo.Text = "This graph shows your Accuracy trend in all Full tests (CTs) that you have taken till now. ";
                        else if ((cmbParameter.SelectedItem.ToString()).Trim() == "Score")
                            lblTabInfo.Text = "This graph shows your Score trend in all Full tests (CTs) that you have taken till now. ";
                        #endregion

                        zedGraphControl4.Visible = false;
						lblTrendInfo.Visible = true;
						lblRank.Text = "";
						lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Part Test";
					}
				}
				#endregion

			}
			#endregion
		}
		/// <summary>
		/// Reports whether a user performance file exists for a test-kind prefix, e.g. "CT" checks
		/// ln\Performance\CTUser.txt.
		/// </summary>
		private bool IsTrend(string test_type)
		{
			Directory.SetCurrentDirectory(Application.StartupPath);
			string path = Directory.GetCurrentDirectory();
			DirectoryInfo dInfo = Directory.GetParent(path);
			dInfo = Directory.GetParent(dInfo.FullName);
			dInfo = Directory.GetParent(dInfo.FullName);
			try
			{
				Directory.SetCurrentDirectory(dInfo.FullName + "\\ln\\Performance");
				// The name is relative, so File.Exists resolves it against the folder just made
				// current above.
				if (File.Exists(test_type + "User.txt"))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (DirectoryNotFoundException)
			{
				// A missing performance folder counts as no data rather than an error.
				return false;
			}
		}
		private bool IsTestPresent(string test_type)
		{
			Directory.SetCurrentDirectory(Application.StartupPath);
			string path = Directory.GetCurrentDirectory();
			DirectoryInfo dInfo = Directory.GetParent(path);
			dInfo = Directory.GetParent(dInfo.FullName);
			dInfo = Directory.GetParent(dInfo.FullName);
			// Keeps only the first two characters, so "FT3" checks FTUser.txt; the argument needs
			// at least two characters or Substring throws.
			string test_typ = test_type.Substring(0, 2);
			try
			{
				Directory.SetCurrentDirectory(dInfo.FullName + "\\ln\\Performance");
				if (File.Exists(test_typ + "User.txt"))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (DirectoryNotFoundException)
			{
				return false;
			}
		}
	}
}
