/*
 * Draws a bar chart that compares a user's four score values with matching average and topper
 * values, and fills a combo box with three test choices. Each ScoreBarCT method reads CTAvg.txt
 * and CTTopper.txt from the current directory, then moves the process to the parent directory and
 * reads ln\Performance\CTUser.txt from there. Lines from each file are split with arr1 and merged
 * by Concanate, and four numbers are picked per series: three tokens plus their sum. The three
 * methods differ only in the tag token they search for ("4", "5" or "6"), whether the first or
 * last match wins, and the start offset (0, 1 or 2) into the average and topper arrays. Every call
 * changes the process-wide current directory, so the order and number of calls matters.
 */
using System;
using System.IO;
using System.Windows.Forms;        
using ZedGraph;                 
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Fills cmbTest with three fixed entries. The entries are added without clearing the list
        /// first, so calling this twice lists each entry twice.
        /// </summary>
        private void AddTest()
        {
            cmbTest.Items.Add("Part Test");
            cmbTest.Items.Add("Cumulative Test");
            cmbTest.Items.Add("Full Test");
            // Selecting index 0 raises the combo box's selection-changed event, if one is wired,
            // so "Part Test" is active from the start.
            cmbTest.SelectedIndex = 0;
        }
        /// <summary>
        /// Reads one user, one average and one topper record and plots them as three bar series
        /// over the labels P, C, M and PCM. User values are picked by locating token "4" in the
        /// user's tag line and stepping through the merged user tokens by the tag's token count.
        /// Average and topper values come from tokens 0, 5 and 10. The fourth bar of each series is
        /// the sum of the first three. A missing file or directory is caught, but parse or
        /// short-file errors propagate to the caller.
        /// </summary>
        private void ScoreBarCT1(ZedGraphControl zc)
        {
            // The paths below are built after this call, so they follow whatever current directory
            // it leaves behind.
            LoadPath();
            // The average and topper paths are fixed before the directory change below, so they
            // point into the starting directory, not its parent.
            string pathCtAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathCtTopper = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string dirPath = Directory.GetCurrentDirectory();
            DirectoryInfo dInfo = Directory.GetParent(dirPath);
            // This changes the current directory for the whole process, and the change persists
            // after return, even when the try block fails. A second call starts one level higher
            // unless LoadPath resets the directory first.
            Directory.SetCurrentDirectory(dInfo.FullName);
            // The user file is found relative to the parent directory, e.g. a start in C:\App\bin
            // gives C:\App\ln\Performance\CTUser.txt.
            string pathCtResult = dInfo.FullName + "\\ln\\Performance\\CTUser.txt";

            // Only zc's curves are cleared; the bars below are added to zedGraphControl2's pane,
            // which is also the one made visible and titled.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                // A base tic and major and minor steps of 1 put one tic at each bar group,
                // matching the four text labels set later.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;   
                myPane.XAxis.Scale.MajorStep = 1;  
                myPane.Title.Text = "Score Graph for CT1";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                // These four labels line up by index with the four entries of y, yAve and yTopper:
                // three single values and then their sum.
                string[] labels = { "P", "C", "M", "PCM" };
                // All three files are opened before any is read, so a missing average or topper
                // file ends the method through the catch before anything is plotted.
                FileStream fs = new FileStream(pathCtResult, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                FileStream fsAverage = new FileStream(pathCtAvg, FileMode.Open, FileAccess.Read);
                StreamReader srAverage = new StreamReader(fsAverage);

                FileStream fsTopper = new FileStream(pathCtTopper, FileMode.Open, FileAccess.Read);
                StreamReader srTopper = new StreamReader(fsTopper);

                int p, j;
                string s1, s2, s3, testName, testTag;
                //test name
                testTag = sr.ReadLine().Trim();
                s1 = sr.ReadLine();//<Question Tag>
                s2 = sr.ReadLine();//<Subject Name>, //<Topic Name>
                // This loop runs once and skips exactly one line; the same holds for the loop
                // after the mark line.
                for (p = 0; p < 1; p++)
                {
                    sr.ReadLine();//<Level Name>
                }
                s3 = sr.ReadLine();//<Mark>
                for (j = 0; j < 1; j++)
                {
                    sr.ReadLine();//<Time Taken>
                }
                // Despite the variable name, this holds the total line. If the file has fewer than
                // seven lines, ReadLine returns null and the Split below throws a
                // NullReferenceException, which the catch clauses do not handle.
                testName = sr.ReadLine();//<Total>

                // arrFinal is the array the user-value loop indexes into. Its token positions are
                // what nvDiff and the stride below refer to.
                string[] arrUser1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrUser2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrUser3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrFinal = Concanate(arrUser1, arrUser2, arrUser3);

                int nlength = arrFinal.Length;

                // Each array has four slots: indices 0 to 2 take single values and index 3 takes
                // their sum. Slots left unfilled stay 0.
                double[] y = new double[4];
                double[] yAve = new double[4];
                double[] yTopper = new double[4];

                // The user reader is closed here, but the average and topper streams stay open
                // until each is read in turn.
                sr.Close(); 
                fs.Close();


                for (p = 0; p < 2; p++)
                {
                    srAverage.ReadLine();//<Question Tag>
                }
                s2 = srAverage.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    srAverage.ReadLine();//<Level Name>
                }
                s3 = srAverage.ReadLine();//<Mark>
                for (p = 0; p < 1; p++)
                {
                    srAverage.ReadLine();//<Time Taken>
                }
                testName = srAverage.ReadLine();//<Total>

                string[] arrAverage1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrAverage2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrAverage3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // Only the token positions in arrAver matter below: the CT1 values sit at indices
                // 0, 5 and 10.
                string[] arrAver = Concanate(arrAverage1, arrAverage2, arrAverage3);

                nlength = arrAver.Length;

                srAverage.Close();
                fsAverage.Close();

                // The topper file is read with the same layout as the average file. Its own tag
                // line is skipped and never used.
                for (p = 0; p < 2; p++)
                {
                    srTopper.ReadLine();//<Question Tag>
                }
                s2 = srTopper.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    srTopper.ReadLine();//<Level Name>
                }
                s3 = srTopper.ReadLine();//<Mark>
                for (p = 0; p < 1; p++)
                {
                    srTopper.ReadLine();//<Time Taken>
                }
                testName = srTopper.ReadLine();//<Total>

                string[] arrTopper1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopper2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopper3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopp = Concanate(arrTopper1, arrTopper2, arrTopper3);

                nlength = arrTopp.Length;

                srTopper.Close();
                fsTopper.Close();

                // The value 6 serves as a "not found" marker. If it stays 6, the user loop is
                // skipped and the red bars are all zero.
                int nvDiff = 6;
                // The tag tokens come from the user file only. Their count sets the stride, and
                // the position of "4" sets the starting index into arrFinal.
                string[] arrBCD = s1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // The loop breaks at the first "4". For tokens "4","5","4", nvDiff is 0, not 2.
                for (int ai = 0; ai < arrBCD.Length; ai++)
                {
                    if (arrBCD[ai] == "4")
                    {
                        nvDiff = ai;
                        break;
                    }
                }

                // The stride is one more than this value. For example, a tag line with three
                // tokens gives nValue = 2, so k steps by 3.
                int nValue = arrBCD.Length - 1;

                // The body runs once: arrFinal was already dereferenced through .Length above, so
                // it is non-null when the condition is checked.
                do
                {
                    int ni = 0;
                    double sum = 0;

                    // The user loop starts at the located tag position and takes every
                    // (nValue+1)-th token, stopping after three values or at the end of arrFinal.
                    if (nvDiff != 6)
                    {
                        int k = nvDiff;
                        // Example with three tag tokens, "4" at index 0 and arrFinal tokens
                        // 12,x,x,a,x,x,20: k visits 0, 3 and 6, so y becomes {12, 0, 20, 32}. If
                        // arrFinal ends before the third value, the loop exits with y[3] still 0.
                        while (k < arrFinal.Length)
                        {
                            // A token of "a" plots as 0 and adds nothing to the sum. Any other
                            // non-numeric token makes double.Parse throw a FormatException, which
                            // the catch clauses do not handle.
                            if (arrFinal[k].Equals("a"))
                                y[ni] = 0;

                            else
                            {
                                y[ni] = double.Parse(arrFinal[k]);
                                sum += double.Parse(arrFinal[k]);
                            }

                            ni++;
                            if (nValue == 0)
                                k += 1;
                            if (nValue == 1)
                                k += 2;
                            if (nValue == 2)
                                k += 3;
                            if (nValue == 3)
                                k += 4;
                            if (nValue >= 4)
                                k += nValue + 1;
                            // The check comes after the step, so the third value is stored before
                            // the sum lands in slot 3. ni never exceeds 3, so the four-slot arrays
                            // cannot overflow.
                            if (ni == 3)
                            {
                                y[ni] = sum; break;
                            }
                        }
                    }
                    // The counters are reset so the topper and average loops fill their arrays
                    // from slot 0 with a fresh sum.
                    ni = 0; sum = 0;

                    // The topper stride is fixed at 5 and does not use the tag line. CT1 reads
                    // tokens 0, 5 and 10, e.g. 40, a, 30 gives {40, 0, 30, 70}.
                    for (int k = 0; k < arrTopp.Length; k += 5)
                    {
                        if (arrTopp[k].Equals("a"))
                            yTopper[ni] = 0;
                        else
                        {
                            yTopper[ni] = double.Parse(arrTopp[k]);
                            sum += double.Parse(arrTopp[k]);
                        }
                        ni++;
                        if (ni == 3)
                        {
                            yTopper[ni] = sum; break;
                        }
                    }
                    ni = 0; sum = 0;

                    // The average values are picked by the same fixed rule as the topper values,
                    // so the two files must share one token layout.
                    for (int k = 0; k < arrAver.Length; k += 5)
                    {
                        if (arrAver[k].Equals("a"))
                            yAve[ni] = 0;
                        else
                        {
                            yAve[ni] = double.Parse(arrAver[k]);
                            sum += double.Parse(arrAver[k]);
                        }
                        ni++;
                        if (ni == 3)
                        {
                            yAve[ni] = sum; break;
                        }
                    }
                }
                while (arrFinal == null);
                // x is null, so ZedGraph places the points at ordinal positions 0 to 3. The text
                // axis set below turns these into the P, C, M and PCM groups. The legend entry is
                // the trimmed first line of the user file.
                BarItem myBar = myPane.AddBar(testTag, null, y, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // The three series are added in order user, average, topper, which sets their
                // left-to-right order inside each group.
                myBar = myPane.AddBar("Average", null, yAve, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                myBar = myPane.AddBar("Topper", null, yTopper, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                // Major tics go between the label groups rather than under them, so each group of
                // three bars sits between two tics.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                // Labels are matched to points by index; a fifth label would show with no bars.
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;
                // Both fills go on the pane that received the bars. The chart fill is a gradient
                // at 90 degrees, from white to light yellow.
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0F);

                // AxisChange recomputes the axis ranges from the bar data, and Refresh repaints.
                // Both are called on zc, not on zedGraphControl2.
                zc.AxisChange();
                zc.Refresh();
            }//try
            catch (FileNotFoundException)
            {
                // The rank label is cleared. The title and axis settings applied before the files
                // were opened stay on the pane.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                // This does the same as the FileNotFoundException branch; the return adds no
                // effect because nothing follows the try statement.
                lblRank.Text = "";
                return;
            }
        }

        /// <summary>
        /// Same flow as ScoreBarCT1, but the user values start at the last "5" in the tag line, and
        /// the average and topper values come from tokens 1, 6 and 11.
        /// </summary>
        private void ScoreBarCT2(ZedGraphControl zc)
        {
            LoadPath();
            string pathCtAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathCtTopper = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string dirPath = Directory.GetCurrentDirectory();
            DirectoryInfo dInfo = Directory.GetParent(dirPath);
            // As in CT1, the process directory moves one level up on every call, before any file
            // is opened.
            Directory.SetCurrentDirectory(dInfo.FullName);
            string pathCtResult = dInfo.FullName + "\\ln\\Performance\\CTUser.txt";

            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;   
                myPane.XAxis.Scale.MajorStep = 1;  
                myPane.Title.Text = "Score Graph for CT2";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string[] labels = { "P", "C", "M", "PCM" };
                FileStream fs = new FileStream(pathCtResult, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                FileStream fsAverage = new FileStream(pathCtAvg, FileMode.Open, FileAccess.Read);
                StreamReader srAverage = new StreamReader(fsAverage);

                FileStream fsTopper = new FileStream(pathCtTopper, FileMode.Open, FileAccess.Read);
                StreamReader srTopper = new StreamReader(fsTopper);

                int p, j;
                string s1, s2, s3, testName, testTag;
                //test name
                testTag = sr.ReadLine().Trim();
                s1 = sr.ReadLine();//<Question Tag>
                s2 = sr.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    sr.ReadLine();//<Level Name>
                }
                s3 = sr.ReadLine();//<Mark>
                for (j = 0; j < 1; j++)
                {
                    sr.ReadLine();//<Time Taken>
                }
                testName = sr.ReadLine();//<Total>

                string[] arrUser1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrUser2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrUser3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // The merged user tokens; the start index into them now comes from the position of
                // "5" in the tag line.
                string[] arrFinal = Concanate(arrUser1, arrUser2, arrUser3);

                int nlength = arrFinal.Length;

                double[] y = new double[4];
                double[] yAve = new double[4];
                double[] yTopper = new double[4];

                sr.Close(); 
                fs.Close();


                for (p = 0; p < 2; p++)
                {
                    srAverage.ReadLine();//<Question Tag>
                }
                s2 = srAverage.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    srAverage.ReadLine();//<Level Name>
                }
                s3 = srAverage.ReadLine();//<Mark>
                for (p = 0; p < 1; p++)
                {
                    srAverage.ReadLine();//<Time Taken>
                }
                testName = srAverage.ReadLine();//<Total>

                string[] arrAverage1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrAverage2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrAverage3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // The average file is read with the same line layout; only the token offset used
                // below differs from CT1.
                string[] arrAver = Concanate(arrAverage1, arrAverage2, arrAverage3);

                nlength = arrAver.Length;

                srAverage.Close();
                fsAverage.Close();

                for (p = 0; p < 2; p++)
                {
                    srTopper.ReadLine();//<Question Tag>
                }
                s2 = srTopper.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    srTopper.ReadLine();//<Level Name>
                }
                s3 = srTopper.ReadLine();//<Mark>
                for (p = 0; p < 1; p++)
                {
                    srTopper.ReadLine();//<Time Taken>
                }
                testName = srTopper.ReadLine();//<Total>

                string[] arrTopper1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopper2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopper3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopp = Concanate(arrTopper1, arrTopper2, arrTopper3);

                nlength = arrTopp.Length;

                srTopper.Close();
                fsTopper.Close();

                // If no "5" is found, nvDiff stays at the marker 6 and the user bars stay zero.
                int nvDiff = 6;
                string[] arrBCD = s1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // There is no break here, so the last "5" wins. For tokens "5","x","5", nvDiff is
                // 2.
                for (int ai = 0; ai < arrBCD.Length; ai++)
                {
                    if (arrBCD[ai] == "5")
                    {
                        nvDiff = ai;
                    }
                }

                // The stride is the tag token count. Four tokens give nValue 3 and a step of 4.
                int nValue = arrBCD.Length - 1;

                do
                {
                    int ni = 0;
                    double sum = 0;

                    if (nvDiff != 6)
                    {
                        int k = nvDiff;
                        // Example with four tag tokens and "5" at index 1: k visits 1, 5 and 9, so
                        // y holds arrFinal[1], [5] and [9], then their sum.
                        while (k < arrFinal.Length)
                        {
                            // As in CT1, "a" counts as 0, and other non-numeric text throws an
                            // exception that is not caught.
                            if (arrFinal[k].Equals("a"))
                                y[ni] = 0;
                            else
                            {
                                y[ni] = double.Parse(arrFinal[k]);
                                sum += double.Parse(arrFinal[k]);
                            }
                            ni++;

                            if (nValue == 0)
                                k += 1;
                            if (nValue == 1)
                                k += 2;
                            if (nValue == 2)
                                k += 3;
                            if (nValue == 3)
                                k += 4;
                            if (nValue >= 4)
                                k += nValue + 1;
                            if (ni == 3)
                            {
                                y[ni] = sum; break;
                            }
                        }
                    }
                    ni = 0; sum = 0;

                    // The start is offset by 1, so the CT2 topper values are tokens 1, 6 and 11.
                    // Fewer than 12 tokens leave later slots and the sum slot at 0.
                    for (int k = 1; k < arrTopp.Length; k += 5)
                    {
                        if (arrTopp[k].Equals("a"))
                            yTopper[ni] = 0;
                        else
                        {
                            yTopper[ni] = double.Parse(arrTopp[k]);
                            sum += double.Parse(arrTopp[k]);
                        }
                        ni++;
                        if (ni == 3)
                        {
                            yTopper[ni] = sum; break;
                        }
                    }
                    ni = 0; sum = 0;

                    // The average values use the same offset of 1 and stride of 5 as the topper
                    // values.
                    for (int k = 1; k < arrAver.Length; k += 5)
                    {
                        if (arrAver[k].Equals("a"))
                            yAve[ni] = 0;
                        else
                        {
                            yAve[ni] = double.Parse(arrAver[k]);
                            sum += double.Parse(arrAver[k]);
                        }
                        ni++;
                        if (ni == 3)
                        {
                            yAve[ni] = sum; break;
                        }
                    }
                }
                while (arrFinal == null);
                // The user series is labelled with the file's first line, followed by the average
                // and topper series, all on zedGraphControl2's pane.
                BarItem myBar = myPane.AddBar(testTag, null, y, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                myBar = myPane.AddBar("Average", null, yAve, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                myBar = myPane.AddBar("Topper", null, yTopper, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0F);

                // The axes are rescaled and redrawn on zc, as in CT1.
                zc.AxisChange();
                zc.Refresh();
            }//try
            catch (FileNotFoundException)
            {
                // The rank label is cleared on a missing file, and the chart keeps its new titles.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
                return;
            }
        }

        /// <summary>
        /// Same flow as ScoreBarCT2, with the user values starting at the last "6" in the tag line
        /// and the average and topper values taken from tokens 2, 7 and 12.
        /// </summary>
        private void ScoreBarCT3(ZedGraphControl zc)
        {
            LoadPath();
            string pathCtAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathCtTopper = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string dirPath = Directory.GetCurrentDirectory();
            DirectoryInfo dInfo = Directory.GetParent(dirPath);
            // Each of the three methods moves the process directory up, so calling CT1, then CT2,
            // then CT3 walks three levels upward unless LoadPath resets it.
            Directory.SetCurrentDirectory(dInfo.FullName);
            string pathCtResult = dInfo.FullName + "\\ln\\Performance\\CTUser.txt";

            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;   
                myPane.XAxis.Scale.MajorStep = 1;  
                myPane.Title.Text = "Score Graph for CT3";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string[] labels = { "P", "C", "M", "PCM" };
                FileStream fs = new FileStream(pathCtResult, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                FileStream fsAverage = new FileStream(pathCtAvg, FileMode.Open, FileAccess.Read);
                StreamReader srAverage = new StreamReader(fsAverage);

                FileStream fsTopper = new FileStream(pathCtTopper, FileMode.Open, FileAccess.Read);
                StreamReader srTopper = new StreamReader(fsTopper);

                int p, j;
                string s1, s2, s3, testName, testTag;
                //test name
                testTag = sr.ReadLine().Trim();
                s1 = sr.ReadLine();//<Question Tag>
                s2 = sr.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    sr.ReadLine();//<Level Name>
                }
                s3 = sr.ReadLine();//<Mark>
                for (j = 0; j < 1; j++)
                {
                    sr.ReadLine();//<Time Taken>
                }
                testName = sr.ReadLine();//<Total>

                string[] arrUser1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrUser2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrUser3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // These are the merged user tokens; the position of "6" in the tag line selects
                // the first one read.
                string[] arrFinal = Concanate(arrUser1, arrUser2, arrUser3);

                int nlength = arrFinal.Length;

                double[] y = new double[4];
                double[] yAve = new double[4];
                double[] yTopper = new double[4];

                sr.Close(); 
                fs.Close();


                for (p = 0; p < 2; p++)
                {
                    srAverage.ReadLine();//<Question Tag>
                }
                s2 = srAverage.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    srAverage.ReadLine();//<Level Name>
                }
                s3 = srAverage.ReadLine();//<Mark>
                for (p = 0; p < 1; p++)
                {
                    srAverage.ReadLine();//<Time Taken>
                }
                testName = srAverage.ReadLine();//<Total>

                string[] arrAverage1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrAverage2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrAverage3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrAver = Concanate(arrAverage1, arrAverage2, arrAverage3);

                nlength = arrAver.Length;

                srAverage.Close();
                fsAverage.Close();

                for (p = 0; p < 2; p++)
                {
                    srTopper.ReadLine();//<Question Tag>
                }
                s2 = srTopper.ReadLine();//<Subject Name>, //<Topic Name>
                for (p = 0; p < 1; p++)
                {
                    srTopper.ReadLine();//<Level Name>
                }
                s3 = srTopper.ReadLine();//<Mark>
                for (p = 0; p < 1; p++)
                {
                    srTopper.ReadLine();//<Time Taken>
                }
                testName = srTopper.ReadLine();//<Total>

                string[] arrTopper1 = s2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopper2 = s3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopper3 = testName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] arrTopp = Concanate(arrTopper1, arrTopper2, arrTopper3);

                nlength = arrTopp.Length;

                srTopper.Close();
                fsTopper.Close();

                // The search value "6" equals the not-found marker only as a string against an
                // int; nvDiff holds a token index, not the token itself.
                int nvDiff = 6;
                string[] arrBCD = s1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // There is no break, so a later "6" overrides an earlier one, as in CT2.
                for (int ai = 0; ai < arrBCD.Length; ai++)
                {
                    if (arrBCD[ai] == "6")
                    {
                        nvDiff = ai;
                    }
                }

                int nValue = arrBCD.Length - 1;

                do
                {
                    int ni = 0;
                    double sum = 0;

                    if (nvDiff != 6)
                    {
                        int k = nvDiff;
                        // Example with five tag tokens and "6" at index 2: nValue is 4, so k steps
                        // by 5 and visits 2, 7 and 12.
                        while (k < arrFinal.Length)
                        {
                            if (arrFinal[k].Equals("a"))
                                y[ni] = 0;

                            else
                            {
                                y[ni] = double.Parse(arrFinal[k]);
                                sum += double.Parse(arrFinal[k]);
                            }
                            ni++;

                            if (nValue == 0)
                                k += 1;
                            if (nValue == 1)
                                k += 2;
                            if (nValue == 2)
                                k += 3;
                            if (nValue == 3)
                                k += 4;
                            if (nValue >= 4)
                                k += nValue + 1;

                            // After the third value, the running sum goes into y[3], the PCM bar.
                            if (ni == 3)
                            {
                                y[ni] = sum; break;
                            }
                        }
                    }
                    ni = 0; sum = 0;

                    // An offset of 2 with a stride of 5 reads tokens 2, 7 and 12. For example, 15,
                    // 25 and a gives {15, 25, 0, 40}.
                    for (int k = 2; k < arrTopp.Length; k += 5)
                    {
                        if (arrTopp[k].Equals("a"))
                            yTopper[ni] = 0;
                        else
                        {
                            yTopper[ni] = double.Parse(arrTopp[k]);
                            sum += double.Parse(arrTopp[k]);
                        }
                        ni++;
                        if (ni == 3)
                        {
                            yTopper[ni] = sum; break;
                        }
                    }
                    ni = 0; sum = 0;

                    // The average values are read with the same offset and stride as the topper
                    // values.
                    for (int k = 2; k < arrAver.Length; k += 5)
                    {
                        if (arrAver[k].Equals("a"))
                            yAve[ni] = 0;
                        else
                        {
                            yAve[ni] = double.Parse(arrAver[k]);
                            sum += double.Parse(arrAver[k]);
                        }
                        ni++;
                        if (ni == 3)
                        {
                            yAve[ni] = sum; break;
                        }
                    }
                }
                while (arrFinal == null);
                // The bars are built exactly as in CT1 and CT2; only the values and the title
                // differ.
                BarItem myBar = myPane.AddBar(testTag, null, y, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                myBar = myPane.AddBar("Average", null, yAve, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                myBar = myPane.AddBar("Topper", null, yTopper, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0F);

                // zc is rescaled and refreshed after the series are added to zedGraphControl2's
                // pane.
                zc.AxisChange();
                zc.Refresh();
            }//try
            catch (FileNotFoundException)
            {
                // Errors in the user, average or topper file all end here without plotting. The
                // directory change made before the try remains.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
                return;
            }
        }
    }
}
