/*
 * Draws bar charts that set one student's per-test results beside an average and a top result, all
 * read from text files, and prepares the panel's controls when the form loads. Every chart method
 * follows the same path: call LoadPath, take the Avg and Topper file paths from the current
 * directory, move the process's current directory to its parent to reach the user file under
 * ln\Performance, read one separated line from each file at a fixed line offset, turn each token
 * into a double with "a" counted as zero, then add red, blue and green bar series on a text x axis
 * and redraw. The methods share the process-wide current directory, the separator field arr1 and
 * the form's ZedGraph controls. Which Avg and Topper files are found depends on the directory
 * LoadPath leaves current. The user, Avg and Topper files are read at the same row index in each
 * method, so their bars line up test by test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// Plots chemistry accuracy from the FT files on zedGraphControl1's pane: the user's values
        /// in red and, only when draw is 1, the average and topper values in blue and green. A
        /// missing file or directory ends the method silently after zc's curves are cleared. A file
        /// that ends early, or a token that is neither "a" nor a number, throws out of the method.
        /// </summary>
        public void AccuracyChemistryFT(ZedGraph.ZedGraphControl zc,int draw)
        {
            LoadPath();
            string[] labels1 = { "C1","C2","C3","C4","C5","C6" };
            // Both reference paths are fixed here, before the directory change below, so they
            // point into the directory LoadPath left current and not into its parent.
            string getcurrentdirct = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string getcurrentdirct1 = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string getdirectory = Directory.GetCurrentDirectory();
            DirectoryInfo infodirect = Directory.GetParent(getdirectory);
            // The process's current directory moves up one level and this method never moves it
            // back, so all later relative paths in the process resolve from the parent.
            Directory.SetCurrentDirectory(infodirect.FullName);
            // Example: if the current directory was D\bin, averages come from D\bin\FTAvg.txt,
            // toppers from D\bin\FTTopper.txt, and the user file is D\ln\Performance\FTUser.txt.
            string getcurrentdirect = infodirect.FullName + "\\ln\\Performance\\FTUser.txt";
            // Clearing happens before the try, so zc's old curves are gone even when a file is
            // missing and nothing new gets drawn.
            zc.GraphPane.CurveList.Clear();
            try{
            ZedGraph.GraphPane myPane = zc.GraphPane;
            // The pane is swapped for zedGraphControl1's, so every setting and bar below lands on
            // that control. zc itself only gets its curves cleared and its axes recalculated and
            // repainted.
            myPane = zedGraphControl1.GraphPane;
            zedGraphControl1.Visible = true;
            myPane.XAxis.Scale.BaseTic = 1.0;
            myPane.XAxis.Scale.MinorStep = 1.0;
            myPane.XAxis.Scale.MajorStep = 1.0;
            myPane.Title.Text = "Accuracy Graph for chemistry";
            myPane.XAxis.Title.Text = "Test";
            myPane.YAxis.Title.Text = "Accuracy";

            // All three files are opened before any is read, so a missing Avg or Topper file
            // raises FileNotFoundException before any bar is added.
            FileStream fstudent = new FileStream(getcurrentdirect, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent = new StreamReader(fstudent);

            FileStream fstudent1 = new FileStream(getcurrentdirct, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent1 = new StreamReader(fstudent1);

            FileStream fstudent2 = new FileStream(getcurrentdirct1, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent2 = new StreamReader(fstudent2);

            
            // The first line of the user file becomes the legend name of the red bars. Four
            // skipped lines put the data read at index 5, the sixth line. If the file ends early,
            // ReadLine returns null and Trim or Split throws a NullReferenceException that the
            // catches below do not handle.
            string strname = sfstudent.ReadLine().Trim();
            for (int j = 0; j < 4; j++)
            {
                sfstudent.ReadLine();
            }
            string str = sfstudent.ReadLine();
            // Split uses the separator set held in arr1 and drops empty entries, so doubled
            // separators add no extra bars. The token count sets the length of the value array.
            string[] s = str.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            int l = s.Length;
            double[] newarr1 = new double[l];
            sfstudent.Close();
            fstudent.Close();

            // Five skipped lines put the Avg read at index 5, the same row as the user file's data
            // line (one name line plus four skipped).
            for (int i = 0; i < 5; i++)
            {
                sfstudent1.ReadLine();
            }
            string str1 = sfstudent1.ReadLine();
            string[] s1 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            l = s1.Length;

            // The three value arrays are sized independently, so the series may hold different
            // numbers of bars.
            double[] newarr2 = new double[l];
            sfstudent1.Close();
            fstudent1.Close();

            for (int i = 0; i < 5; i++)
            {
                sfstudent2.ReadLine();
            }
            string str2 = sfstudent2.ReadLine();
            string[] s2 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            l = s2.Length;

            double[] newarr3 = new double[l];
            sfstudent2.Close();
            fstudent2.Close();

            int k = 0;
            // A token "a" plots as zero, and any other token goes through double.Parse with the
            // current culture. Example: tokens 8, a, 6.5 become 8, 0, 6.5. A non-numeric token
            // throws FormatException, which is not caught.
            foreach (string userValue in s)
            {
                if(userValue.Equals("a"))
                {
                    newarr1[k] = 0;
                }
                else
                {
                    newarr1[k] = double.Parse(userValue);
                }
                k++;
            }
            k = 0;
            foreach (string avgValue in s1)
            {
                if(avgValue.Equals("a"))
                {
                    newarr2[k] = 0;
                }
                else
                {
                    newarr2[k] = double.Parse(avgValue);
                }
                k++;
            }
            k = 0;
            foreach (string topValue in s2)
            {
                if(topValue.Equals("a"))
                {
                    newarr3[k] = 0;
                }
                else
                {
                    newarr3[k] = double.Parse(topValue);
                }
                k++;
            }
            {
                // With null x values, ZedGraph places the k-th value at ordinal position k+1, so
                // the first value sits under C1, the second under C2, and so on.
                ZedGraph.BarItem mycur1 = myPane.AddBar(strname, null, newarr1, Color.Red);
                // The three-colour Fill shades each bar from red through white back to red.
                mycur1.Bar.Fill = new ZedGraph.Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    ZedGraph.BarItem mycur2 = myPane.AddBar("Average", null, newarr2, Color.Blue);
                    mycur2.Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.White, Color.Blue);
                    ZedGraph.BarItem mycur3 = myPane.AddBar("Topper", null, newarr3, Color.Green);
                    mycur3.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Two one-element zero series with empty labels keep the pane at three bar
                    // series. The red bars are then clustered and sized as in the full comparison,
                    // while no average or topper values show.
                    double[] avg = new double[1];
                    double[] top = new double[1];
                    ZedGraph.BarItem mycur2 = myPane.AddBar("", null, avg, Color.Blue);
                    mycur2.Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.White, Color.Blue);
                    ZedGraph.BarItem mycur3 = myPane.AddBar("", null, top, Color.Green);
                    mycur3.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.White, Color.Green);
                }
                // IsBetweenLabels puts major tics between category labels rather than on them, and
                // AxisType.Text maps the ordinal positions onto labels1.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels1;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;
                myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                // The chart area gets a gradient from white to pale yellow at a 90 degree angle.
                myPane.Chart.Fill = new ZedGraph.Fill(Color.White,
                    Color.FromArgb(255, 255, 166), 90F);
                // AxisChange recomputes scale ranges from the current curves, so it has to follow
                // the AddBar calls. Refresh then repaints. Both calls target zc, not
                // zedGraphControl1.
                zc.AxisChange();
                zc.Refresh();
            }
        }
        catch(FileNotFoundException)
            {
                // A missing file or directory ends the method with no message, and no bars are
                // added.
                ;
           }
        catch (DirectoryNotFoundException)
            {
                ;
            }
        }

        /// <summary>
        /// Fills the test-type combo with three fixed entries and selects the first. Clearing first
        /// prevents duplicates when this runs again. Setting SelectedIndex raises
        /// SelectedIndexChanged for any attached handler.
        /// </summary>
        private void AddTestType()
        {
            cmbTest.Items.Clear();
            cmbTest.Items.Add("Part Test");
            cmbTest.Items.Add("Cumulative Test");
            cmbTest.Items.Add("Full Test");
            cmbTest.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the parameter combo with Accuracy and Score and selects Accuracy. Clearing first
        /// keeps repeated calls from duplicating entries.
        /// </summary>
        private void AddParameter()
        {
            cmbitem.Items.Clear();
            cmbitem.Items.Add("Accuracy");
            cmbitem.Items.Add("Score");
            cmbitem.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs when the form loads. It reads the first line of DrawAvgandTopper.txt into the
        /// performance field, then prepares the host and the controls. A missing file leaves
        /// performance unchanged. A missing directory, an empty file (ReadLine gives null) or
        /// non-integer text throws out of the handler.
        /// </summary>
        private void PerformancePanel_Load(object sender, EventArgs e)
        {
            lblPerformance.Location = new Point(0, 140);
            LoadPath();

            try
            {
                // The file is looked up in whatever directory LoadPath leaves current, the same
                // place the Avg and Topper files are read from.
                FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "\\DrawAvgandTopper.txt", FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                String str = sr.ReadLine();
                sr.Close();
                fs.Close();
                performance = int.Parse(str);
            }
            catch (FileNotFoundException)
            {
            }
            // The form has to sit two levels inside an MdiMenu. Otherwise the cast throws
            // InvalidCastException, and a missing parent throws NullReferenceException.
            MdiMenu ld = (MdiMenu)this.Parent.Parent;
            ld.InvisibleWebControl();
            Setting();
            // The charts are disabled before anything is drawn, so they still display but take no
            // mouse input such as zoom or pan.
            DisableBar();
            AddTestType();
            // The parameter label and combo start hidden, even though AddParameter fills and
            // selects the combo right after.
            lblParameter.Visible = false;
            cmbitem.Visible = false;
            AddParameter();
        }
        /// <summary>
        /// Disables all three chart controls, including zedGraphControl3, which none of the chart
        /// methods here draw on.
        /// </summary>
        private void DisableBar()
        {
            zedGraphControl1.Enabled = false;
            zedGraphControl2.Enabled = false;
            zedGraphControl3.Enabled = false;
        }
        /// <summary>
        /// Plots physics scores from the PT files on zedGraphControl2's pane, always with all three
        /// series. The PT files hold one row per subject chart: physics at index 2 here, chemistry
        /// at 4 and maths at 6 in the methods below.
        /// </summary>
        private void ScorePhysicsPT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            string[] labels1 = { "P1", "P2", "P3", "P4", "P5", "P6" };
            string getcurrentdirct = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string getcurrentdirct1 = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string getdirectory = Directory.GetCurrentDirectory();
            DirectoryInfo infodirect = Directory.GetParent(getdirectory);
            // As in the accuracy chart, the current directory moves to the parent and stays there.
            // The Avg and Topper paths above were taken before the move.
            Directory.SetCurrentDirectory(infodirect.FullName);
            string getcurrentdirect = infodirect.FullName + "\\ln\\Performance\\PTUser.txt";
            // zc is cleared, but the bars below go to zedGraphControl2's pane. zc only gets
            // AxisChange and Refresh at the end.
            zc.GraphPane.CurveList.Clear();

            try{
            ZedGraph.GraphPane myPane = zc.GraphPane;
            myPane = zedGraphControl2.GraphPane;
            zedGraphControl2.Visible = true;
            myPane.XAxis.Scale.BaseTic = 1.0;
            myPane.XAxis.Scale.MinorStep = 1.0;
            myPane.XAxis.Scale.MajorStep = 1.0;
            myPane.Title.Text = "Score graph for Physics";
            myPane.XAxis.Title.Text = "Test";
            myPane.YAxis.Title.Text = "Score";
 

            // All three files open before any read, so any missing one jumps to the catch before
            // parsing starts.
            FileStream fstudent = new FileStream(getcurrentdirect, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent = new StreamReader(fstudent);
            
            FileStream fstudent1 = new FileStream(getcurrentdirct, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent1 = new StreamReader(fstudent1);

            FileStream fstudent2 = new FileStream(getcurrentdirct1, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent2 = new StreamReader(fstudent2);

            // The name line is trimmed for the legend. One skipped line puts the data read at
            // index 2, the third line.
            string strname = sfstudent.ReadLine().Trim();
            for (int j = 0; j < 1; j++)
            {
                sfstudent.ReadLine();
            }
            string str = sfstudent.ReadLine();
            string[] s = str.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr1 = new double[s.Length];

            sfstudent.Close();
            fstudent.Close();

            // Two skipped lines put the Avg read at index 2, matching the user file's data row.
            for (int i = 0; i < 2; i++)
            {
                sfstudent1.ReadLine();
            }
            string str1 = sfstudent1.ReadLine();
            string[] s1 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr2 = new double[s1.Length];

            sfstudent1.Close();
            fstudent1.Close();

            // The Topper file uses the same offset as Avg, index 2.
            for (int i = 0; i < 2; i++)
            {
                sfstudent2.ReadLine();
            }
            string str2 = sfstudent2.ReadLine();
            string[] s2 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr3 = new double[s2.Length];

            sfstudent2.Close();
            fstudent2.Close();

            int k = 0;
            // "a" becomes 0 and anything else is parsed as a double. For example, "a 12 9" gives
            // 0, 12, 9. Bad tokens throw FormatException outside the handled cases.
            foreach (string userValue in s)
            {
                if (userValue.Equals("a"))
                {
                    newarr1[k] = 0;
                }
                else
                {
                    newarr1[k] = double.Parse(userValue);
                }
                k++;
            }
            k = 0;
            foreach (string avgValue in s1)
            {
                if (avgValue.Equals("a"))
                {
                    newarr2[k] = 0;
                }
                else
                {
                    newarr2[k] = double.Parse(avgValue);
                }
                k++;
            }
            k = 0;
            foreach (string topValue in s2)
            {
                if (topValue.Equals("a"))
                {
                    newarr3[k] = 0;
                }
                else
                {
                    newarr3[k] = double.Parse(topValue);
                }
                k++;
            }
            {
                // Red, blue and green series are added in this order, which sets their
                // left-to-right order within each test's cluster and in the legend.
                ZedGraph.BarItem mycur1 = myPane.AddBar(strname, null, newarr1, Color.Red);
                mycur1.Bar.Fill = new ZedGraph.Fill(Color.Red, Color.White, Color.Red);
                ZedGraph.BarItem mycur2 = myPane.AddBar("Average", null, newarr2, Color.Blue);
                mycur2.Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.White, Color.Blue);
                ZedGraph.BarItem mycur3 = myPane.AddBar("Topper", null, newarr3, Color.Green);
                mycur3.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                // Labels P1 to P6 name the first six ordinal positions.
                myPane.XAxis.Scale.TextLabels = labels1;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;
                myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new ZedGraph.Fill(Color.White,
                    Color.FromArgb(255, 255, 166), 90F);
                // Scales are recomputed after all bars exist, then zc is repainted.
                zc.AxisChange();
                zc.Refresh();
            }
        }
      catch(FileNotFoundException)
            {
                // A missing file or directory is ignored without a message, and the chart keeps
                // its cleared state.
                ;
            }
	catch(DirectoryNotFoundException)
            {
                ;
            }
        }
        /// <summary>
        /// Same pipeline as the physics score chart, on zedGraphControl2 with the same PT files,
        /// but it reads index 4 of each file. Unlike the physics version, the legend name is not
        /// trimmed, so spaces around the user file's first line appear in the legend.
        /// </summary>
        public void ScoreChemistryPT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            string[] labels1 = { "C1", "C2", "C3", "C4", "C5", "C6" };
            string getcurrentdirct = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string getcurrentdirct1 = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string getdirectory = Directory.GetCurrentDirectory();
            DirectoryInfo infodirect = Directory.GetParent(getdirectory);
            // The current directory climbs one level here and is not restored.
            Directory.SetCurrentDirectory(infodirect.FullName);
            string getcurrentdirect = infodirect.FullName + "\\ln\\Performance\\PTUser.txt";
            // The clear runs before the try, so zc loses its curves even when the files are
            // missing.
            zc.GraphPane.CurveList.Clear();
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Score Graph for Chemistry";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";


                // The user file is opened from the parent's ln\Performance folder, and the Avg and
                // Topper files from the original directory.
                FileStream fstudent = new FileStream(getcurrentdirect, FileMode.Open, FileAccess.Read);
                StreamReader sfstudent = new StreamReader(fstudent);

                FileStream fstudent1 = new FileStream(getcurrentdirct, FileMode.Open, FileAccess.Read);
                StreamReader sfstudent1 = new StreamReader(fstudent1);

                FileStream fstudent2 = new FileStream(getcurrentdirct1, FileMode.Open, FileAccess.Read);
                StreamReader sfstudent2 = new StreamReader(fstudent2);

                // The name line is used as read, without Trim. Three skipped lines then put the
                // data read at index 4.
                string strname = sfstudent.ReadLine();
                for (int j = 0; j < 3; j++)
                {
                    sfstudent.ReadLine();
                }
                string str = sfstudent.ReadLine();
                string[] s = str.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] newarr1 = new double[s.Length];

                sfstudent.Close();
                fstudent.Close();
                // Four skipped lines put the Avg read at index 4, the same row as the user data.
                for (int i = 0; i < 4; i++)
                {
                    sfstudent1.ReadLine();
                }
                string str1 = sfstudent1.ReadLine();
                string[] s1 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] newarr2 = new double[s1.Length];

                sfstudent1.Close();
                fstudent1.Close();

                // The Topper file skips the same four lines, reading index 4.
                for (int i = 0; i < 4; i++)
                {
                    sfstudent2.ReadLine();
                }
                string str2 = sfstudent2.ReadLine();
                string[] s2 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] newarr3 = new double[s2.Length];

                sfstudent2.Close();
                fstudent2.Close();

                int k = 0;
                // "a" maps to 0, and other tokens go through culture-dependent double.Parse, which
                // throws on text it cannot read.
                foreach (string userValue in s)
                {
                    if (userValue.Equals("a"))
                    {
                        newarr1[k] = 0;
                    }
                    else
                    {
                        newarr1[k] = double.Parse(userValue);
                    }
                    k++;
                }
                k = 0;
                foreach (string avgValue in s1)
                {
                    if (avgValue.Equals("a"))
                    {
                        newarr2[k] = 0;
                    }
                    else
                    {
                        newarr2[k] = double.Parse(avgValue);
                    }
                    k++;
                }
                k = 0;
                foreach (string topValue in s2)
                {
                    if (topValue.Equals("a"))
                    {
                        newarr3[k] = 0;
                    }
                    else
                    {
                        newarr3[k] = double.Parse(topValue);
                    }
                    k++;
                }
                {
                    // The user series takes the untrimmed name as its legend label, and the
                    // average and topper series take fixed labels.
                    ZedGraph.BarItem mycur1 = myPane.AddBar(strname, null, newarr1, Color.Red);
                    mycur1.Bar.Fill = new ZedGraph.Fill(Color.Red, Color.White, Color.Red);
                    ZedGraph.BarItem mycur2 = myPane.AddBar("Average", null, newarr2, Color.Blue);
                    mycur2.Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.White, Color.Blue);
                    ZedGraph.BarItem mycur3 = myPane.AddBar("Topper", null, newarr3, Color.Green);
                    mycur3.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.White, Color.Green);

                    myPane.XAxis.MajorTic.IsBetweenLabels = true;
                    // C1 to C6 label the ordinal bar positions 1 to 6 in order.
                    myPane.XAxis.Scale.TextLabels = labels1;
                    myPane.XAxis.Type = ZedGraph.AxisType.Text;
                    myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                    myPane.Chart.Fill = new ZedGraph.Fill(Color.White,
                        Color.FromArgb(255, 255, 166), 90F);
                    // AxisChange must follow the bars so the scale fits the new values, then
                    // Refresh repaints zc.
                    zc.AxisChange();
                    zc.Refresh();
                }
            }
            catch(FileNotFoundException)
            {
                // A missing file or directory ends the method silently.
                ;
            }
            catch(DirectoryNotFoundException)
            {
                ;
            }
        }

        /// <summary>
        /// Maths version of the PT score chart on zedGraphControl2, reading index 6 of each PT
        /// file. As in the chemistry version, the legend name is not trimmed.
        /// </summary>
        public void ScoreMathPT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            string[] labels1 = { "M1", "M2", "M3", "M4", "M5", "M6" };
            string getcurrentdirct = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string getcurrentdirct1 = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string getdirectory = Directory.GetCurrentDirectory();
            DirectoryInfo infodirect = Directory.GetParent(getdirectory);
            // The current directory moves up and stays moved, as in the other charts.
            Directory.SetCurrentDirectory(infodirect.FullName);
            string getcurrentdirect = infodirect.FullName + "\\ln\\Performance\\PTUser.txt";
            // zc's curves are cleared before the try, so a missing file still leaves zc empty.
            zc.GraphPane.CurveList.Clear();
            try{
            ZedGraph.GraphPane myPane = zc.GraphPane;
            myPane = zedGraphControl2.GraphPane;
            zedGraphControl2.Visible = true;
            myPane.XAxis.Scale.BaseTic = 1.0;
            myPane.XAxis.Scale.MinorStep = 1.0;
            myPane.XAxis.Scale.MajorStep = 1.0;
            myPane.Title.Text = "Score graph for Maths";
            myPane.XAxis.Title.Text = "Test";
            myPane.YAxis.Title.Text = "Score";


            // Opening all three files first means a missing one throws before any parsing.
            FileStream fstudent = new FileStream(getcurrentdirect, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent = new StreamReader(fstudent);
            
            FileStream fstudent1 = new FileStream(getcurrentdirct, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent1 = new StreamReader(fstudent1);

            FileStream fstudent2 = new FileStream(getcurrentdirct1, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent2 = new StreamReader(fstudent2);


            // Five skipped lines after the name line put the data read at index 6, the seventh
            // line.
            string strname = sfstudent.ReadLine();
            for (int j = 0; j < 5; j++)
            {
                sfstudent.ReadLine();
            }
            string str = sfstudent.ReadLine();
            string[] s = str.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr1 = new double[s.Length];

            sfstudent.Close();
            fstudent.Close();

            // Six skipped lines put the Avg read at index 6, matching the user row.
            for (int i = 0; i < 6; i++)
            {
                sfstudent1.ReadLine();
            }
            string str1 = sfstudent1.ReadLine();
            string[] s1 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr2 = new double[s1.Length];

            sfstudent1.Close();
            fstudent1.Close();

            // The Topper read also lands on index 6.
            for (int i = 0; i < 6; i++)
            {
                sfstudent2.ReadLine();
            }
            string str2 = sfstudent2.ReadLine();
            string[] s2 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr3 = new double[s2.Length];

            sfstudent2.Close();
            fstudent2.Close();

            int k = 0;
            // Example: tokens 15, a, 18 become 15, 0, 18. An unparsable token throws
            // FormatException, which is not caught.
            foreach (string userValue in s)
            {
                if (userValue.Equals("a"))
                {
                    newarr1[k] = 0;
                }
                else
                {
                    newarr1[k] = double.Parse(userValue);
                }
                k++;
            }
            k = 0;
            foreach (string avgValue in s1)
            {
                if (avgValue.Equals("a"))
                {
                    newarr2[k] = 0;
                }
                else
                {
                    newarr2[k] = double.Parse(avgValue);
                }
                k++;
            }
            k = 0;
            foreach (string topValue in s2)
            {
                if (topValue.Equals("a"))
                {
                    newarr3[k] = 0;
                }
                else
                {
                    newarr3[k] = double.Parse(topValue);
                }
                k++;
            }
            {
                // Bars are laid out by ordinal position under M1 to M6, with the user, average and
                // topper values side by side for each test.
                ZedGraph.BarItem mycur1 = myPane.AddBar(strname, null, newarr1, Color.Red);
                mycur1.Bar.Fill = new ZedGraph.Fill(Color.Red, Color.White, Color.Red);
                ZedGraph.BarItem mycur2 = myPane.AddBar("Average", null, newarr2, Color.Blue);
                mycur2.Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.White, Color.Blue);
                ZedGraph.BarItem mycur3 = myPane.AddBar("Topper", null, newarr3, Color.Green);
                mycur3.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels1;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;
                myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new ZedGraph.Fill(Color.White,
                    Color.FromArgb(255, 255, 166), 90F);
                // Scales are recomputed after the bars are added, then zc is repainted.
                zc.AxisChange();
                zc.Refresh();
            }
             }
        catch(FileNotFoundException)
        {
             // A missing file or directory is swallowed without a message.
             ;
        }
        catch(DirectoryNotFoundException)
        {
             ;
        }
        }
        /// <summary>
        /// Physics score chart from the CT files on zedGraphControl2. It matches the PT physics
        /// chart line for line except for the file names, reading index 2 of each file and trimming
        /// the legend name.
        /// </summary>
        private void ScorePhysicsCT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            string[] labels1 = { "P1", "P2", "P3", "P4", "P5", "P6" };
            string getcurrentdirct = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string getcurrentdirct1 = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string getdirectory = Directory.GetCurrentDirectory();
            DirectoryInfo infodirect = Directory.GetParent(getdirectory);
            // The current directory moves to its parent, where the CT user file is found under
            // ln\Performance. The move is not undone.
            Directory.SetCurrentDirectory(infodirect.FullName);
            string getcurrentdirect = infodirect.FullName + "\\ln\\Performance\\CTUser.txt";
            // Clearing zc before the try means a failed load still leaves it without curves.
            zc.GraphPane.CurveList.Clear();
            try{
            ZedGraph.GraphPane myPane = zc.GraphPane;
            myPane = zedGraphControl2.GraphPane;
            zedGraphControl2.Visible = true;
            myPane.XAxis.Scale.BaseTic = 1.0;
            myPane.XAxis.Scale.MinorStep = 1.0;
            myPane.XAxis.Scale.MajorStep = 1.0;
            myPane.Title.Text = "Score graph for Physics";
            myPane.XAxis.Title.Text = "Test";
            myPane.YAxis.Title.Text = "Score";
 

            // The user file opens first, then Avg and Topper. Any missing file aborts before any
            // data is read.
            FileStream fstudent = new FileStream(getcurrentdirect, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent = new StreamReader(fstudent);
            
            FileStream fstudent1 = new FileStream(getcurrentdirct, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent1 = new StreamReader(fstudent1);

            FileStream fstudent2 = new FileStream(getcurrentdirct1, FileMode.Open, FileAccess.Read);
            StreamReader sfstudent2 = new StreamReader(fstudent2);

            // The trimmed first line names the red series. One skipped line sets the data read at
            // index 2.
            string strname = sfstudent.ReadLine().Trim();
            for (int j = 0; j < 1; j++)
            {
                sfstudent.ReadLine();
            }
            string str = sfstudent.ReadLine();
            string[] s = str.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr1 = new double[s.Length];

            sfstudent.Close();
            fstudent.Close();

            // Two skipped lines align the Avg read with the user row at index 2.
            for (int i = 0; i < 2; i++)
            {
                sfstudent1.ReadLine();
            }
            string str1 = sfstudent1.ReadLine();
            string[] s1 = str1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr2 = new double[s1.Length];

            sfstudent1.Close();
            fstudent1.Close();

            // The Topper file is read at index 2 as well.
            for (int i = 0; i < 2; i++)
            {
                sfstudent2.ReadLine();
            }
            string str2 = sfstudent2.ReadLine();
            string[] s2 = str2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            double[] newarr3 = new double[s2.Length];

            sfstudent2.Close();
            fstudent2.Close();

            // "a" becomes zero, and other tokens are parsed as doubles in the current culture. For
            // example, "10 a 4.5" gives 10, 0, 4.5.
            int k = 0;
            foreach (string userValue in s)
            {
                if (userValue.Equals("a"))
                {
                    newarr1[k] = 0;
                }
                else
                {
                    newarr1[k] = double.Parse(userValue);
                }
                k++;
            }
            k = 0;
            foreach (string avgValue in s1)
            {
                if (avgValue.Equals("a"))
                {
                    newarr2[k] = 0;
                }
                else
                {
                    newarr2[k] = double.Parse(avgValue);
                }
                k++;
            }
            k = 0;
            foreach (string topValue in s2)
            {
                if (topValue.Equals("a"))
                {
                    newarr3[k] = 0;
                }
                else
                {
                    newarr3[k] = double.Parse(topValue);
                }
                k++;
            }
            {
                // The three series are added in fixed order: user, then average, then topper.
                ZedGraph.BarItem mycur1 = myPane.AddBar(strname, null, newarr1, Color.Red);
                mycur1.Bar.Fill = new ZedGraph.Fill(Color.Red, Color.White, Color.Red);
                ZedGraph.BarItem mycur2 = myPane.AddBar("Average", null, newarr2, Color.Blue);
                mycur2.Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.White, Color.Blue);
                ZedGraph.BarItem mycur3 = myPane.AddBar("Topper", null, newarr3, Color.Green);
                mycur3.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels1;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;
                myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new ZedGraph.Fill(Color.White,
                    Color.FromArgb(255, 255, 166), 90F);
                // AxisChange runs after the bars so the axis range covers them, and Refresh
                // repaints zc.
                zc.AxisChange();
                zc.Refresh();
            }
            }
                    catch(FileNotFoundException)
                    {
                        // A missing file or directory leaves the method quietly with no bars
                        // drawn.
                        ;
                    }
            catch(DirectoryNotFoundException)
                    {
                        ;
                    }
        }
    }
}
