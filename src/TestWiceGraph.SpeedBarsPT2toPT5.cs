/*
 * Draws a speed bar chart for one of the tests PT2 to PT5, comparing a user value with an average
 * value and a topper value read from three text files. Each SpeedBarPTn method runs the same
 * steps: it calls LoadPath, builds file paths from the current directory and its parent, moves the
 * current directory to that parent, then reads the eleventh line of each file and splits it with
 * the form's arr1 separators. The user's column is found by locating a test token in the user
 * file's second line. The average and topper columns are fixed per method, from 1 for PT2 up to 4
 * for PT5. The three values become red, blue and green bars, and the blue and green bars are zero
 * unless draw is 1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using ZedGraph;

namespace SelmeLor
{
    public partial class TestWiceGraph :Form
    {
        #region Speed BarChart PT2
        /// <summary>
        /// Builds the PT2 chart; draw set to 1 shows real average and topper bars, and any other
        /// value shows zero placeholders. Bars and titles go to zedGraphControl3's pane, while the
        /// curve clear, AxisChange and Refresh act on zc, so the steps only act on the same pane
        /// when zc is zedGraphControl3.
        /// </summary>
        private void SpeedBarPT2(ZedGraphControl zc, int draw)
        {
            // Set before any file access, so a successful draw keeps this text; both not-found
            // handlers blank it again.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            #region PathValue
            // LoadPath runs first, so the directory it leaves current decides where PTAvg.txt and
            // PTTopper.txt are looked up.
            LoadPath();
            // The average and topper paths are captured before the current directory moves up, so
            // they point at the directory that was current after LoadPath, not its parent.
            string avg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string tp = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string pt = Directory.GetCurrentDirectory();
            // GetParent returns null for a root directory, and the FullName access would then
            // throw a NullReferenceException, which the try block does not cover.
            DirectoryInfo dirinfo = Directory.GetParent(pt);
            // The move to the parent is not undone, so code in the process that later uses
            // relative paths sees the parent as the current directory.
            Directory.SetCurrentDirectory(dirinfo.FullName);
            // The user file sits under the parent directory, not next to the average and topper
            // files.
            string u = dirinfo.FullName + "\\ln\\Performance\\PTUser.txt";

            #endregion
            // Only missing file or directory errors are handled here. A short file (ReadLine
            // returning null), a non-numeric entry or an out-of-range column escapes to the
            // caller.
            try
            {
                GraphPane myPane = zc.GraphPane;
                // The pane taken from zc is replaced at once, so every title, scale setting and
                // bar below goes to zedGraphControl3.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                // A step of 1 gives one tic per bar cluster; once the axis becomes a text axis
                // these steps apply to ordinal positions 1, 2, 3 and so on.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Speed Graph for PT2";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";
                // Six x-axis labels. Only the first cluster is named and the rest show blank text.
                string[] str = { "PT2", "", "", "", "", "" };
                // Old curves are removed first so repeated calls do not pile up bars from earlier
                // draws.
                zc.GraphPane.CurveList.Clear();
                // All three files are opened before any is read, so a missing average or topper
                // file sends the draw to the catch even when the user file exists.
                FileStream fs = new FileStream(u, FileMode.Open, FileAccess.Read);
                StreamReader read = new StreamReader(fs);
                FileStream fs1 = new FileStream(avg, FileMode.Open, FileAccess.Read);
                StreamReader read1 = new StreamReader(fs1);

                FileStream fs2 = new FileStream(tp, FileMode.Open, FileAccess.Read);
                StreamReader read2 = new StreamReader(fs2);

                // The first line of the user file becomes the red bar's legend text; the second
                // line is the token list searched for this test's column.
                string a1 = read.ReadLine().Trim();
                string a2 = read.ReadLine().Trim();
                int indgr;
                // Skipping eight lines after the two already read makes k the eleventh line, the
                // same row position that is read from the average and topper files.
                for (indgr = 0; indgr < 8; indgr++)
                {
                    read.ReadLine();
                }

                string k = read.ReadLine();
                // Empty entries are dropped, so consecutive separators do not shift the column
                // positions that the token search relies on.
                string[] strLines1 = k.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // Four slots give four bar clusters. Only slot 0 is ever filled, so clusters two
                // to four have zero height.
                double[] pos1 = new double[4];

                // The user file is closed as soon as its row is taken; the other two stay open
                // until their own rows are read.
                read.Close();
                fs.Close();
                // Ten skipped lines put the average reader on its eleventh line, matching the user
                // row position.
                for (int i2 = 0; i2 < 10; i2++)
                {
                    read1.ReadLine();
                }
                string k1 = read1.ReadLine();
                string[] strLines2 = k1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos2 = new double[4];

                read1.Close();
                fs1.Close();

                for (int i2 = 0; i2 < 10; i2++)
                {
                    read2.ReadLine();
                }

                string k2 = read2.ReadLine();
                string[] strLines3 = k2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos3 = new double[4];

                read2.Close();
                fs2.Close();

                // 6 marks "not found": if "2" is absent from the token list, the red bar stays 0.
                // A match at index 6 is treated the same as no match.
                int for2 = 6;
                string[] en = a2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // The first exact, case-sensitive match wins; for example, tokens {"1","2","3"}
                // give for2 = 1.
                for (int i2 = 0; i2 < en.Length; i2++)
                {
                    if (en[i2] == "2")
                    {
                        for2 = i2;
                        break;
                    }
                }
                int p1 = 0;
                if (for2 != 6)
                {
                    // The red bar takes the user row's entry at the matched token's index, and an
                    // "a" entry gives 0. For example, for2 = 1 and a user row {"40","55","60"}
                    // give 55. Here an index past the end of the row throws, which the loops in
                    // the later methods avoid.
                    if (strLines1[for2].Equals("a"))
                    {
                        pos1[p1] = 0;
                    }
                    else
                    {
                        pos1[p1] = double.Parse(strLines1[for2]);
                    }
                }
                p1 = 0;
                // The loop exits on its first pass either way, so only column 1 of the average row
                // is read. A row with a single entry leaves the blue bar at 0.
                for (int i = 1; i < strLines2.Length; i++)
                {
                    if (strLines2[i].Equals("a"))
                    {
                        pos2[p1] = 0;
                        break;
                    }
                    pos2[p1] = double.Parse(strLines2[i]);
                    break;
                }
                p1 = 0;
                // The topper value comes from the same fixed column 1, with "a" also meaning 0.
                for (int i = 1; i < strLines3.Length; i++)
                {
                    if (strLines3[i].Equals("a"))
                    {
                        pos3[p1] = 0;
                        break;
                    }
                    pos3[p1] = double.Parse(strLines3[i]);
                    break;
                }


                // The red curve's legend is the user file's first line. Null x values let ZedGraph
                // place the four y values at ordinal positions.
                BarItem myCurve = myPane.AddBar(a1, null, pos1, System.Drawing.Color.Red);
                // A red-white-red gradient fill for the user's bar.
                myCurve.Bar.Fill = new Fill(System.Drawing.Color.Red,
                    System.Drawing.Color.White, System.Drawing.Color.Red);
                // With draw equal to 1, the blue and green bars show the parsed average and topper
                // values under the legends Average and Topper.
                if (draw == 1)
                {
                    myCurve = myPane.AddBar("Average", null, pos2, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("Topper", null, pos3, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                else
                {
                    // Otherwise two zero-valued curves with empty labels take the blue and green
                    // slots, so each cluster still holds three bar curves and the red bar keeps
                    // its place.
                    double[] d = { 0 };
                    double[] g = { 0 };
                    myCurve = myPane.AddBar("", null, d, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("", null, g, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                // Tics fall between labels, so each text label sits under its own cluster.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                // The text axis type makes x positions ordinals that index into str instead of
                // numeric values.
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // The chart area gets a gradient from white to a light yellow at a 90 degree
                // angle.
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                // AxisChange recomputes the scale ranges from the new bars before Refresh
                // repaints; without it the y range would stay fitted to the previous data.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // A missing file leaves the pane with its new titles but with old curves already
                // cleared, and blanks the rank text.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            { 
                lblRank.Text = "";
            }
        }
        #endregion

        #region Speed BarChart PT3
        /// <summary>
        /// Same steps as SpeedBarPT2 for PT3, with three differences: the token searched is "3",
        /// the red value is read by a loop that leaves 0 for an out-of-range column, and the
        /// average and topper values come from column 2.
        /// </summary>
        private void SpeedBarPT3(ZedGraphControl zc, int draw)
        {
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            #region PathValue
            LoadPath();
            string avg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string tp = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string pt = Directory.GetCurrentDirectory();
            DirectoryInfo dirinfo = Directory.GetParent(pt);
            // As in SpeedBarPT2, the current directory is left at the parent after this call.
            Directory.SetCurrentDirectory(dirinfo.FullName);
            string u = dirinfo.FullName + "\\ln\\Performance\\PTUser.txt";

            #endregion
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Speed Graph for PT3";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";
                string[] str = { "PT3", "", "", "", "", "" };
                // Clears zc's curves; the bars added below go to zedGraphControl3's pane.
                zc.GraphPane.CurveList.Clear();
                // Opening all three files up front means any missing one skips the whole chart and
                // blanks lblRank.
                FileStream fs = new FileStream(u, FileMode.Open, FileAccess.Read);
                StreamReader read = new StreamReader(fs);
                FileStream fs1 = new FileStream(avg, FileMode.Open, FileAccess.Read);
                StreamReader read1 = new StreamReader(fs1);
                FileStream fs2 = new FileStream(tp, FileMode.Open, FileAccess.Read);
                StreamReader read2 = new StreamReader(fs2);

                string a1 = read.ReadLine().Trim();
                string a2 = read.ReadLine().Trim();
                int indgr;
                // Eight skipped lines after the two header lines put the reader on the eleventh
                // line.
                for (indgr = 0; indgr < 8; indgr++)
                {
                    read.ReadLine();
                }

                string k = read.ReadLine();
                string[] strLines1 = k.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos1 = new double[4];

                read.Close();
                fs.Close();
                // The average and topper files have no header lines read, so ten lines are skipped
                // to reach the same eleventh line.
                for (int i2 = 0; i2 < 10; i2++)
                {
                    read1.ReadLine();
                }
                string k1 = read1.ReadLine();
                string[] strLines2 = k1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos2 = new double[4];

                read1.Close();
                fs1.Close();

                for (int i2 = 0; i2 < 10; i2++)
                {
                    read2.ReadLine();
                }
                string k2 = read2.ReadLine();
                string[] strLines3 = k2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos3 = new double[4];

                read2.Close();
                fs2.Close();

                // Same not-found value 6; a "3" token at index 6 also counts as not found and
                // leaves the red bar at 0.
                int for3 = 6;
                string[] en = a2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i2 = 0; i2 < en.Length; i2++)
                {
                    if (en[i2] == "3")
                    {
                        for3 = i2;
                        break;
                    }
                }

                // Split never returns null, so the body of this do-while runs exactly once.
                do
                {
                    int p1 = 0;
                    if (for3 != 6)
                    {
                        // Only the matching position is read. An entry marked "a" leaves 0, so with
                        // "a 42" from that position the red bar stays 0.
                        for (int i = for3; i < strLines1.Length; i++)
                        {
                            if (strLines1[i].Equals("a"))
                            {
                                pos1[p1] = 0;
                                break;
                            }
                            else
                            {
                                pos1[p1] = double.Parse(strLines1[i]);
                                break;
                            }
                        }
                    }
                    p1 = 0;
                    // Column 2 of the average row; for example, a row {"48","50","62"} gives a
                    // blue bar of 62. A row with two or fewer entries leaves it at 0.
                    for (int i = 2; i < strLines2.Length; i++)
                    {
                        if (strLines2[i].Equals("a"))
                        {
                            pos2[p1] = 0;
                            break;
                        }
                        pos2[p1] = double.Parse(strLines2[i]);
                        break;
                    }
                    p1 = 0;
                    // The topper value comes from the same column 2.
                    for (int i = 2; i < strLines3.Length; i++)
                    {
                        if (strLines3[i].Equals("a"))
                        {
                            pos3[p1] = 0;
                            break;
                        }
                        pos3[p1] = double.Parse(strLines3[i]);
                        break;
                    }
                } while (strLines1 == null);




                // Bars are drawn from pos1, pos2 and pos3 exactly as in SpeedBarPT2, with only
                // slot 0 holding data.
                BarItem myCurve = myPane.AddBar(a1, null, pos1, System.Drawing.Color.Red);
                myCurve.Bar.Fill = new Fill(System.Drawing.Color.Red,
                    System.Drawing.Color.White, System.Drawing.Color.Red);
                // draw equal to 1 shows the average and topper bars with real values; any other
                // value gives zero-height placeholders with empty labels.
                if (draw == 1)
                {
                    myCurve = myPane.AddBar("Average", null, pos2, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("Topper", null, pos3, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                else
                {
                    double[] d = { 0 };
                    double[] g = { 0 };
                    myCurve = myPane.AddBar("", null, d, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("", null, g, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                // Scales are recalculated on zc and then repainted.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Clears the rank text set at the start of this method.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        #endregion

        #region Speed BarChart PT4
        /// <summary>
        /// PT4 variant. It does not set lblRank at the start, so a not-found error blanks whatever
        /// text lblRank already held. The token searched is "15", and the average and topper values
        /// come from column 3.
        /// </summary>
        private void SpeedBarPT4(ZedGraphControl zc, int draw)
        {
            #region PathValue
            LoadPath();
            string avg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string tp = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string pt = Directory.GetCurrentDirectory();
            DirectoryInfo dirinfo = Directory.GetParent(pt);
            // The current directory moves to the parent and stays there after the method returns.
            Directory.SetCurrentDirectory(dirinfo.FullName);
            string u = dirinfo.FullName + "\\ln\\Performance\\PTUser.txt";

            #endregion
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Speed Graph for PT4";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";
                // Here the second label is "a", so the second cluster, whose bars are all zero,
                // shows that text.
                string[] str = { "PT4", "a", "", "", "", "" };
                zc.GraphPane.CurveList.Clear();
                // A missing user, average or topper file jumps straight to the catch before any
                // curve is added.
                FileStream fs = new FileStream(u, FileMode.Open, FileAccess.Read);
                StreamReader read = new StreamReader(fs);
                FileStream fs1 = new FileStream(avg, FileMode.Open, FileAccess.Read);
                StreamReader read1 = new StreamReader(fs1);
                FileStream fs2 = new FileStream(tp, FileMode.Open, FileAccess.Read);
                StreamReader read2 = new StreamReader(fs2);

                string a1 = read.ReadLine().Trim();
                string a2 = read.ReadLine().Trim();
                int indgr;
                for (indgr = 0; indgr < 8; indgr++)
                {
                    read.ReadLine();
                }

                string k = read.ReadLine();
                // The user row split here is indexed by the position of "15" in the token list.
                string[] strLines1 = k.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos1 = new double[4];

                read.Close();
                fs.Close();
                for (int i2 = 0; i2 < 10; i2++)
                {
                    read1.ReadLine();
                }
                string k1 = read1.ReadLine();
                string[] strLines2 = k1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos2 = new double[4];

                read1.Close();
                fs1.Close();

                for (int i2 = 0; i2 < 10; i2++)
                {
                    read2.ReadLine();
                }

                string k2 = read2.ReadLine();
                string[] strLines3 = k2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos3 = new double[4];

                read2.Close();
                fs2.Close();

                // 6 stays the not-found value; a "15" token at index 6 also leaves the red bar at
                // 0.
                int for4 = 6;
                string[] en = a2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i2 = 0; i2 < en.Length; i2++)
                {
                    if (en[i2] == "15")
                    {
                        for4 = i2;
                        break;
                    }
                }
                // The do-while condition tests the result of Split, which is never null, so the
                // body runs once.
                do
                {
                    int p1 = 0;
                    if (for4 != 6)
                    {
                        // Only the matching position is read. An "a" entry leaves 0.
                        for (int i = for4; i < strLines1.Length; i++)
                        {
                            if (strLines1[i].Equals("a"))
                            {
                                pos1[p1] = 0;
                                break;
                            }
                            else
                            {
                                pos1[p1] = double.Parse(strLines1[i]);
                                break;
                            }
                        }
                    }
                    p1 = 0;
                    // The average and topper rows are read at index 3, the position after PT3.
                    for (int i = 3; i < strLines2.Length; i++)
                    {
                        if (strLines2[i].Equals("a"))
                        {
                            pos2[p1] = 0;
                            break;
                        }
                        pos2[p1] = double.Parse(strLines2[i]);
                        break;
                    }
                    p1 = 0;
                    // A topper row with three or fewer entries leaves the green bar at 0.
                    for (int i = 3; i < strLines3.Length; i++)
                    {
                        if (strLines3[i].Equals("a"))
                        {
                            pos3[p1] = 0;
                            break;
                        }
                        pos3[p1] = double.Parse(strLines3[i]);
                        break;
                    }
                } while (strLines1 == null);




                BarItem myCurve = myPane.AddBar(a1, null, pos1, System.Drawing.Color.Red);
                myCurve.Bar.Fill = new Fill(System.Drawing.Color.Red,
                    System.Drawing.Color.White, System.Drawing.Color.Red);
                // Only when draw is 1 do the parsed average and topper values reach the chart.
                if (draw == 1)
                {
                    myCurve = myPane.AddBar("Average", null, pos2, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("Topper", null, pos3, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                else
                {
                    // Single zero values keep the blue and green slots without showing data.
                    double[] d = { 0 };
                    double[] g = { 0 };
                    myCurve = myPane.AddBar("", null, d, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("", null, g, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                // Scale ranges are refitted to the bars just added and the control is repainted.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Clears lblRank even though this method never set it.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        #endregion

        #region Speed BarChart PT5
        /// <summary>
        /// PT5 variant. Like SpeedBarPT4 it leaves lblRank untouched on success. The token searched
        /// is "16", and the average and topper values come from column 4.
        /// </summary>
        private void SpeedBarPT5(ZedGraphControl zc, int draw)
        {
            #region PathValue
            LoadPath();
            string avg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string tp = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string pt = Directory.GetCurrentDirectory();
            DirectoryInfo dirinfo = Directory.GetParent(pt);
            Directory.SetCurrentDirectory(dirinfo.FullName);
            // The user file path is built from the parent directory, which is now also the current
            // directory.
            string u = dirinfo.FullName + "\\ln\\Performance\\PTUser.txt";

            #endregion
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Speed Graph for PT5";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";
                string[] str = { "PT5", "", "", "", "", "" };
                zc.GraphPane.CurveList.Clear();
                // The three files are opened together, so the draw needs all of them to exist.
                FileStream fs = new FileStream(u, FileMode.Open, FileAccess.Read);
                StreamReader read = new StreamReader(fs);
                FileStream fs1 = new FileStream(avg, FileMode.Open, FileAccess.Read);
                StreamReader read1 = new StreamReader(fs1);
                FileStream fs2 = new FileStream(tp, FileMode.Open, FileAccess.Read);
                StreamReader read2 = new StreamReader(fs2);

                string a1 = read.ReadLine().Trim();
                string a2 = read.ReadLine().Trim();
                int indgr;
                for (indgr = 0; indgr < 8; indgr++)
                {
                    read.ReadLine();
                }

                string k = read.ReadLine();
                // The red value is picked from this row at the index where "16" appears in the
                // token list.
                string[] strLines1 = k.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos1 = new double[4];

                read.Close();
                fs.Close();
                for (int i2 = 0; i2 < 10; i2++)
                {
                    read1.ReadLine();
                }
                string k1 = read1.ReadLine();
                string[] strLines2 = k1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos2 = new double[4];

                read1.Close();
                fs1.Close();

                for (int i2 = 0; i2 < 10; i2++)
                {
                    read2.ReadLine();
                }

                string k2 = read2.ReadLine();
                string[] strLines3 = k2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] pos3 = new double[4];

                read2.Close();
                fs2.Close();

                // The not-found value is 6. With no "16" token, or one at index 6, the red bar
                // stays 0.
                int for5 = 6;
                string[] en = a2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i2 = 0; i2 < en.Length; i2++)
                {
                    if (en[i2] == "16")
                    {
                        for5 = i2;
                        break;
                    }
                }
                // The body runs once, because strLines1 comes from Split and is never null.
                do
                {
                    int p1 = 0;
                    if (for5 != 6)
                    {
                        // Only the matching position is read. An "a" entry leaves 0.
                        for (int i = for5; i < strLines1.Length; i++)
                        {
                            if (strLines1[i].Equals("a"))
                            {
                                pos1[p1] = 0;
                                break;
                            }
                            else
                            {
                                pos1[p1] = double.Parse(strLines1[i]);
                                break;
                            }
                        }
                    }
                    p1 = 0;
                    // Column 4 needs at least five entries after empty ones are dropped; a shorter
                    // average row leaves the blue bar at 0.
                    for (int i = 4; i < strLines2.Length; i++)
                    {
                        if (strLines2[i].Equals("a"))
                        {
                            pos2[p1] = 0;
                            break;
                        }
                        pos2[p1] = double.Parse(strLines2[i]);
                        break;
                    }
                    p1 = 0;
                    // The topper value comes from the same column 4, and "a" gives 0.
                    for (int i = 4; i < strLines3.Length; i++)
                    {
                        if (strLines3[i].Equals("a"))
                        {
                            pos3[p1] = 0;
                            break;
                        }
                        pos3[p1] = double.Parse(strLines3[i]);
                        break;
                    }
                } while (strLines1 == null);




                // The red legend text comes from the first line of the user file, as in the other
                // three methods.
                BarItem myCurve = myPane.AddBar(a1, null, pos1, System.Drawing.Color.Red);
                myCurve.Bar.Fill = new Fill(System.Drawing.Color.Red,
                    System.Drawing.Color.White, System.Drawing.Color.Red);
                // With draw equal to 1, the blue and green bars carry the average and topper
                // values under their legends.
                if (draw == 1)
                {
                    myCurve = myPane.AddBar("Average", null, pos2, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("Topper", null, pos3, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                else
                {
                    double[] d = { 0 };
                    double[] g = { 0 };
                    myCurve = myPane.AddBar("", null, d, System.Drawing.Color.Blue);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Blue,
                       System.Drawing.Color.White, System.Drawing.Color.Blue);
                    myCurve = myPane.AddBar("", null, g, System.Drawing.Color.Green);
                    myCurve.Bar.Fill = new Fill(System.Drawing.Color.Green,
                       System.Drawing.Color.White, System.Drawing.Color.Green);
                }
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                myPane.XAxis.Type = AxisType.Text;
                // The pane background is a flat near-white colour, while the chart area below gets
                // the white-to-yellow gradient.
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                // AxisChange before Refresh makes the y scale fit the new bar heights.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Any not-found error ends the draw with lblRank blanked and the old curves
                // already cleared.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        #endregion
    }
}
