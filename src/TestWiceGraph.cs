/*
 * Reads a user file and separate average and topper files of comma-separated scores, picks the
 * per-subject values for one test, and draws them as grouped bars labelled P, C, M and PCM on a
 * ZedGraph pane. LoadPath points the process's current directory at a Common folder three levels
 * above the startup folder. Each chart method calls it first, reads the average and topper files
 * there, then moves one level up to reach the user file under ln\Performance, and leaves the
 * current directory at that level. The two chart methods differ in the test number they look up,
 * the column they take from the average and topper files, the Y axis title and what they do when a
 * file is missing. Setting only positions, sizes and hides controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using ZedGraph;
namespace SelmeLor
{
    public partial class TestWiceGraph : System.Windows.Forms.Form
    {
        int j, performance;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private ZedGraph.ZedGraphControl zedGraphControl2;
        private ZedGraph.ZedGraphControl zedGraphControl3;
        private ZedGraph.ZedGraphControl zedGraphControl4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelMain;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTestNo;
        private System.Windows.Forms.ComboBox cmbTestNo;
        private System.Windows.Forms.ComboBox cmbTest;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTest;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblparameter;
        private System.Windows.Forms.ComboBox cmbParameter;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblRank;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblAccInfo;
        private System.Windows.Forms.Label lblScoreInfo;
        private System.Windows.Forms.Label lblSpeedInfo;
        private System.Windows.Forms.Label lblTrendInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTabInfo;
        private System.Windows.Forms.Label lblPerformance;
        /// <summary>
        /// Separator for every Split call; with RemoveEmptyEntries, doubled or trailing commas
        /// produce no empty items, so "40,,50," yields two values.
        /// </summary>
        char[] arr1 = { ',' };
        public TestWiceGraph()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs at construction so the current directory already points at the Common folder;
            // it is process-wide, so every relative path in the process resolves against it
            // afterwards.
            LoadPath();
        }
        #region settings
        /// <summary>
        /// Fixed layout for the form: the tab control sits below the header area, the combos line
        /// up on one row, and the optional parameter and info labels start hidden.
        /// </summary>
        private void Setting()
        {
            // The tab control takes the picture box's width, so the picture box should already
            // have its final size when this runs.
            int pictureSize = pictureBox2.Width;
            this.tabControl1.Location = new System.Drawing.Point(3, 200);
            this.tabControl1.Size = new System.Drawing.Size(pictureSize, 490);
            this.lblTest.Location = new System.Drawing.Point(200, 190);
            this.cmbTest.Location = new System.Drawing.Point(270, 190);
            this.lblTestNo.Location = new System.Drawing.Point(390, 190);
            this.cmbTestNo.Location = new System.Drawing.Point(500, 190);
            // The parameter pair reuses the test-number pair's coordinates; it is hidden below, so
            // the two never show at that spot together.
            this.lblparameter.Location = new System.Drawing.Point(390, 190);
            this.cmbParameter.Location = new System.Drawing.Point(500, 190);
            this.lblRank.Location = new System.Drawing.Point(220, 125);
            this.PanelMain.Dock = DockStyle.Fill;
            this.zedGraphControl1.Size = new System.Drawing.Size(750, 400);
            this.zedGraphControl2.Size = new System.Drawing.Size(750, 400);
            this.zedGraphControl3.Size = new System.Drawing.Size(750, 400);
            this.zedGraphControl4.Size = new System.Drawing.Size(750, 400);
            this.lblparameter.Visible = false;
            this.cmbParameter.Visible = false;
            this.lblAccInfo.Visible = false;
            this.lblScoreInfo.Visible = false;
            this.lblSpeedInfo.Visible = false;
            this.lblTrendInfo.Visible = false;
            this.lblTabInfo.Location = new Point(90, 150);
        }
        #endregion
        /// <summary>
        /// Example: a startup folder W\X\Y\Z gives parents W\X\Y, W\X and W, so the current
        /// directory becomes W\Common.
        /// </summary>
        private void LoadPath()
        {
            // Starting from the startup folder rather than the current one makes repeated calls
            // land in the same place, whatever an earlier call left behind.
            Directory.SetCurrentDirectory(Application.StartupPath);
            string curPath = Directory.GetCurrentDirectory();
            DirectoryInfo dirInfo = Directory.GetParent(curPath);
            dirInfo = Directory.GetParent(dirInfo.FullName);
            dirInfo = Directory.GetParent(dirInfo.FullName);
            // SetCurrentDirectory throws DirectoryNotFoundException if W\Common does not exist;
            // both chart methods call LoadPath before their try block.
            Directory.SetCurrentDirectory(dirInfo.FullName + @"\Common");
           
        }
        #region PT2
        /// <summary>
        /// Draws the user's test-2 values for three subjects plus their average, and when draw is 1
        /// the matching average and topper bars as well.
        /// </summary>
        private void AccuracyBarPT2(ZedGraphControl zc, int draw)
        {
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            // Rerun because an earlier chart call leaves the current directory one level above
            // Common; without it the average and topper paths below would point at the wrong
            // folder.
            LoadPath();
            string AvgFilePath = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string TopFilePath = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string curPath = Directory.GetCurrentDirectory();
            DirectoryInfo dirInfo = Directory.GetParent(curPath);
            Directory.SetCurrentDirectory(dirInfo.FullName);
            // With Common at W\Common, this is W\ln\Performance\PTUser.txt; the current directory
            // stays at W when the method returns.
            string UserFilePath = dirInfo.FullName + "\\ln" + "\\Performance" + "\\PTUser.txt";
            // Clears zc's curves so a redraw replaces the bars rather than adding to them.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane pane = zc.GraphPane;
                // The bars below go onto zedGraphControl1's pane whichever control is passed; zc
                // itself is only cleared, rescaled and refreshed.
                pane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                // Steps of 1 give one tick per bar group once the axis switches to text labels
                // below.
                pane.XAxis.Scale.BaseTic = 1;
                pane.XAxis.Scale.MinorStep = 1;
                pane.XAxis.Scale.MajorStep = 1;
                pane.Title.Text = "Accuracy Graph for PT2";
                pane.XAxis.Title.Text = "Test";
                pane.YAxis.Title.Text = "Score";
                // One label per slot of the four-value arrays: three subject values, then their
                // average in slot 3.
                string[] sub = new string[4]{
                    "P",
                    "C",
                    "M",
                    "PCM"
                };
                // All three files are opened before any reading, so a missing one of them raises
                // FileNotFoundException before any data is read.
                FileStream fsUser = new FileStream(UserFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader reader1 = new StreamReader(fsUser);
                FileStream fsAvg = new FileStream(AvgFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader readerAvg = new StreamReader(fsAvg);
                FileStream fsTop = new FileStream(TopFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader readerTop = new StreamReader(fsTop);

                string test = reader1.ReadLine().Trim();
                string str4 = reader1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    reader1.ReadLine();
                }

                string str1 = reader1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    reader1.ReadLine();
                }
                string str2 = reader1.ReadLine();

                for (int i = 0; i < 1; i++)
                {
                    reader1.ReadLine();
                }
                string str3 = reader1.ReadLine();

                string[] str1array = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str2array = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str3array = str3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] finalUserArray = Concanate(str1array, str2array, str3array);

                int UserArraylength = finalUserArray.Length;
                // Slots 0 to 2 hold the three subject values and slot 3 their average; all start
                // at zero, so the user's bars stay at zero when the test is not listed.
                double[] physics = new double[4];

                reader1.Close();
                fsUser.Close();
                //Average File
                for (int i = 0; i < 3; i++)
                {
                    readerAvg.ReadLine();
                }

                str1 = readerAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    readerAvg.ReadLine();
                }
                str2 = readerAvg.ReadLine();

                for (int i = 0; i < 1; i++)
                {
                    readerAvg.ReadLine();
                }
                str3 = readerAvg.ReadLine();
                string[] str11 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str22 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str33 = str3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] finalAvgArray = Concanate(str11, str22, str33);

                int AvgArraylength = finalAvgArray.Length;
                double[] Avg = new double[4];

                readerAvg.Close();
                fsAvg.Close();

                //Topper File
                for (int i = 0; i < 3; i++)
                {
                    // The topper file is read with the same layout as the average file.
                    readerTop.ReadLine();
                }

                str1 = readerTop.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    readerTop.ReadLine();
                }
                str2 = readerTop.ReadLine();

                for (int i = 0; i < 1; i++)
                {
                    readerTop.ReadLine();
                }
                str3 = readerTop.ReadLine();
                string[] str111 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str222 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str333 = str3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] finalTopArray = Concanate(str111, str222, str333);

                int TopArraylength = finalTopArray.Length;
                double[] Top = new double[4];

                readerTop.Close();
                fsTop.Close();

                // 6 marks "not found"; it is replaced by the test's index in the list when one
                // matches.
                int position = 6;
                string[] strTest = str4.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strTest.Length; i++)
                {
                    // Exact string equality with no trimming, so an entry such as " 2" does not
                    // match.
                    if (strTest[i] == "2")
                    {
                        position = i;
                        break;
                    }
                }
                // One less than the number of tests listed; the user loop steps by that many plus
                // one, so each step lands on the same test's column for the next subject. Example:
                // tests "1,2,3" give subPosition 2, a stride of 3, and test 2 is read at indices
                // 1, 4 and 7.
                int subPosition = strTest.Length - 1;
                int length1;
                length1 = finalUserArray.Length;

                // finalUserArray is never null here, so the body runs exactly once.
                do
                {
                    int count = 0;
                    double total = 0;

                    // Skipped when the test is not listed; an empty list also leaves position at
                    // 6, so the stride of subPosition -1 never reaches the loop.
                    if (position != 6)
                    {
                        for (int i = position; i < finalUserArray.Length; )
                        {
                            // An "a" entry becomes 0 and adds nothing to the total, but still
                            // counts toward the division by 3. Example: "40", "a", "50" give 40,
                            // 0, 50 and an average of 30.
                            if (finalUserArray[i].Equals("a"))
                                physics[count] = 0;
                            else
                            {
                                physics[count] = double.Parse(finalUserArray[i]);
                                total = total + double.Parse(finalUserArray[i]);
                            }
                            count++;
                            if (subPosition == 0)
                                i++;
                            if (subPosition == 1)
                                i = i + 2;
                            if (subPosition == 2)
                                i = i + 3;
                            if (subPosition == 3)
                                i = i + 4;
                            if (subPosition >= 4)
                                i = i + subPosition + 1;
                            // Stops after three subjects and stores their mean in slot 3. If the
                            // array ends before three values, the loop exits first and slot 3
                            // stays 0.
                            if (count == 3)
                            {
                                physics[count] = total / 3;
                                break;
                            }
                        }
                    }

                    count = 0;
                    total = 0;
                    // Fixed start of 1 and stride of 3, whatever the user's test list says:
                    // indices 1, 4 and 7, the second entry of each group of three.
                    for (int i = 1; i < finalAvgArray.Length; i = i + 3)
                    {
                        if (finalAvgArray[i].Equals("a"))
                            Avg[count] = 0;
                        else
                        {
                            Avg[count] = double.Parse(finalAvgArray[i]);
                            total = total + double.Parse(finalAvgArray[i]);
                        }
                        count++;
                        if (count == 3)
                        {
                            Avg[count] = total / 3;
                            break;
                        }
                    }
                    count = 0;
                    total = 0;
                    // Same selection as the average loop: indices 1, 4 and 7 of the topper data.
                    for (int i = 1; i < finalTopArray.Length; i = i + 3)
                    {
                        if (finalTopArray[i].Equals("a"))
                            Top[count] = 0;
                        else
                        {
                            Top[count] = double.Parse(finalTopArray[i]);
                            total = total + double.Parse(finalTopArray[i]);
                        }
                        count++;
                        if (count == 3)
                        {
                            Top[count] = total / 3;
                            break;
                        }
                    }

                }
                while (finalUserArray == null);
                // Null X values let ZedGraph place the four values at ordinal positions, which the
                // text axis below labels P, C, M and PCM.
                BarItem bi = pane.AddBar(test, null, physics, Color.Red);
                bi.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // With draw not 1, two unlabelled one-point zero series are added instead, so the
                // pane still holds three bar series in both cases.
                if (draw == 1)
                {
                    bi = pane.AddBar("Average", null, Avg, Color.Blue);
                    bi.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    bi = pane.AddBar("Topper", null, Top, Color.Green);
                    bi.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] temp = new double[1];
                    double[] temp1 = new double[1];
                    bi = pane.AddBar("", null, temp, Color.Blue);
                    bi.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    bi = pane.AddBar("", null, temp1, Color.Green);
                    bi.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                // Puts major ticks between the text labels instead of under them.
                pane.XAxis.MajorTic.IsBetweenLabels = true;

                // Set the XAxis labels to the contents of the text array
                pane.XAxis.Scale.TextLabels = sub;
                // Set the XAxis to Text type
                pane.XAxis.Type = AxisType.Text;

                pane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // Vertical gradient from white to a pale yellow behind the bars.
                pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // AxisChange recomputes the scale ranges from the new bars before Refresh repaints
                // the control.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // The rank text set at the start is cleared when a file or folder is missing. Only
                // these two exceptions are caught; a file with too few lines or a non-numeric
                // entry other than "a" raises an exception that reaches the caller.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        #endregion
        #region PT1
        /// <summary>
        /// Same reading and drawing as AccuracyBarPT2, but for test 1, with the first column of the
        /// average and topper data and an "Accuracy" Y axis title.
        /// </summary>
        private void AccuracyBarPT1(ZedGraphControl zc, int draw)
        {
            // Unlike the PT2 method, the empty catch blocks below leave this text in place when a
            // file or folder is missing.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            LoadPath();
            string AvgFilePath = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string TopFilePath = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string curPath = Directory.GetCurrentDirectory();
            DirectoryInfo dirInfo = Directory.GetParent(curPath);
            Directory.SetCurrentDirectory(dirInfo.FullName);
            string UserFilePath = dirInfo.FullName + "\\ln" + "\\Performance" + "\\PTUser.txt";
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane pane = zc.GraphPane;
                pane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                pane.XAxis.Scale.BaseTic = 1;
                pane.XAxis.Scale.MinorStep = 1;
                pane.XAxis.Scale.MajorStep = 1;
                pane.Title.Text = "Accuracy Graph for PT1";
                pane.XAxis.Title.Text = "Test";
                // The only title difference from the PT2 chart apart from the graph name:
                // "Accuracy" instead of "Score".
                pane.YAxis.Title.Text = "Accuracy";
                string[] sub = new string[4]{
                    "P",
                    "C",
                    "M",
                    "PCM"
                };
                FileStream fsUser = new FileStream(UserFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader reader1 = new StreamReader(fsUser);
                FileStream fsAvg = new FileStream(AvgFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader readerAvg = new StreamReader(fsAvg);
                FileStream fsTop = new FileStream(TopFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader readerTop = new StreamReader(fsTop);
                string test = reader1.ReadLine().Trim();
                string str4 = reader1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    reader1.ReadLine();
                }
                string str1 = reader1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    reader1.ReadLine();
                }
                string str2 = reader1.ReadLine();

                for (int i = 0; i < 1; i++)
                {
                    reader1.ReadLine();
                }
                string str3 = reader1.ReadLine();

                string[] str1array = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str2array = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str3array = str3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] finalUserArray = Concanate(str1array, str2array, str3array);

                int UserArraylength = finalUserArray.Length;
                double[] physics = new double[4];
                reader1.Close();
                fsUser.Close();
                //Average File
                for (int i = 0; i < 3; i++)
                {
                    readerAvg.ReadLine();
                }

                str1 = readerAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    readerAvg.ReadLine();
                }
                str2 = readerAvg.ReadLine();

                for (int i = 0; i < 1; i++)
                {
                    readerAvg.ReadLine();
                }
                str3 = readerAvg.ReadLine();
                string[] str11 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str22 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str33 = str3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] finalAvgArray = Concanate(str11, str22, str33);

                int AvgArraylength = finalAvgArray.Length;
                double[] Avg = new double[4];

                readerAvg.Close();
                fsAvg.Close();

                //Topper File
                for (int i = 0; i < 3; i++)
                {
                    readerTop.ReadLine();
                }

                str1 = readerTop.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    readerTop.ReadLine();
                }
                str2 = readerTop.ReadLine();

                for (int i = 0; i < 1; i++)
                {
                    readerTop.ReadLine();
                }
                str3 = readerTop.ReadLine();
                string[] str111 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str222 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] str333 = str3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] finalTopArray = Concanate(str111, str222, str333);

                int TopArraylength = finalTopArray.Length;
                double[] Top = new double[4];

                readerTop.Close();
                fsTop.Close();

                int position = 6;
                string[] strTest = str4.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strTest.Length; i++)
                {
                    // Looks for test "1" instead of "2"; the index found selects the column read
                    // from each data line.
                    if (strTest[i] == "1")
                    {
                        position = i;
                        break;
                    }
                }
                // Same stride rule as in the PT2 method: the number of tests listed.
                int subPosition = strTest.Length - 1;
                int length1;
                length1 = finalUserArray.Length;


                do
                {
                    int count = 0;
                    double total = 0;
                    if (position != 6)
                    {
                        for (int i = position; i < finalUserArray.Length; )
                        {
                            if (finalUserArray[i].Equals("a"))
                                physics[count] = 0;
                            else
                            {
                                physics[count] = double.Parse(finalUserArray[i]);
                                total = total + double.Parse(finalUserArray[i]);
                            }
                            count++;
                            if (subPosition == 0)
                                i++;
                            if (subPosition == 1)
                                i = i + 2;
                            if (subPosition == 2)
                                i = i + 3;
                            if (subPosition == 3)
                                i = i + 4;
                            if (subPosition >= 4)
                                i = i + subPosition + 1;
                            if (count == 3)
                            {
                                physics[count] = total / 3;
                                break;
                            }
                        }
                    }
                    count = 0;
                    total = 0;
                    // Starts at index 0 rather than 1, so indices 0, 3 and 6 are read: the first
                    // entry of each group of three.
                    for (int i = 0; i < finalAvgArray.Length; i = i + 3)
                    {
                        if (finalAvgArray[i].Equals("a"))
                            Avg[count] = 0;
                        else
                        {
                            Avg[count] = double.Parse(finalAvgArray[i]);
                            total = total + double.Parse(finalAvgArray[i]);
                        }
                        count++;
                        if (count == 3)
                        {
                            Avg[count] = total / 3;
                            break;
                        }
                    }
                    count = 0;
                    total = 0;
                    // Topper values come from indices 0, 3 and 6, matching the average loop above.
                    for (int i = 0; i < finalTopArray.Length; i = i + 3)
                    {
                        if (finalTopArray[i].Equals("a"))
                            Top[count] = 0;
                        else
                        {
                            Top[count] = double.Parse(finalTopArray[i]);
                            total = total + double.Parse(finalTopArray[i]);
                        }
                        count++;
                        if (count == 3)
                        {
                            Top[count] = total / 3;
                            break;
                        }
                    }
                }
                while (finalUserArray == null);
                // Bars, colours, placeholders and axis setup from here on match the PT2 method.
                BarItem bi = pane.AddBar(test, null, physics, Color.Red);
                bi.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    bi = pane.AddBar("Average", null, Avg, Color.Blue);
                    bi.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    bi = pane.AddBar("Topper", null, Top, Color.Green);
                    bi.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] temp = new double[1];
                    double[] temp1 = new double[1];
                    bi = pane.AddBar("", null, temp, Color.Blue);
                    bi.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    bi = pane.AddBar("", null, temp1, Color.Green);
                    bi.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                pane.XAxis.MajorTic.IsBetweenLabels = true;

                // Set the XAxis labels to the contents of the text array
                pane.XAxis.Scale.TextLabels = sub;
                // Set the XAxis to Text type
                pane.XAxis.Type = AxisType.Text;

                pane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Rescale and repaint zc after the new bars are in place.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
        }
        #endregion
    }
}
