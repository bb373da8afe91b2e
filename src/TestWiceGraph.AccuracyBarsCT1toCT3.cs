/*
 * Draws a bar chart for the CT1, CT2 or CT3 test that compares the user's P, C and M accuracy and
 * their sum with average and topper figures read from three text files. Each method reads
 * CTUser.txt from ln\Performance under the parent of the current directory, and CTAvg.txt and
 * CTTopper.txt from the current directory as it stands after LoadPath returns, then moves the
 * process working directory up one level. The user's scores are picked by the position of the
 * test's id in the id list on the user file's second line, while the average and topper rows are
 * read at a fixed column in groups of five. Each of the three value arrays holds P, C and M, then
 * their total in slot 3, and they are added as red, blue and green bar series. When draw is not 1,
 * two zero-valued series take the place of the comparison bars.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ZedGraph;
using System.IO;
namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Builds the CT1 chart. zc is cleared, axis-changed and refreshed, but the titles and bars
        /// go on zedGraphControl1's pane. A draw value of 1 adds the Average and Topper series; any
        /// other value adds zero placeholders instead.
        /// </summary>
        private void AccuracyBarCT1(ZedGraph.ZedGraphControl zc, int draw)
        {
            // LoadPath runs first, so the Avg and Topper paths below are built from whatever
            // current directory is in force when it returns.
            LoadPath();
            string pathAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathTopper = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string s;
            s = Directory.GetCurrentDirectory();
            DirectoryInfo parent = Directory.GetParent(s);
            // This changes the working directory for the whole process, after the Avg and Topper
            // paths were fixed, so those two still point into the folder that was current before
            // the move; the user path is built from the same parent name.
            Directory.SetCurrentDirectory(parent.FullName);
            String path = @parent.FullName + "\\ln\\Performance\\CTUser.txt";
            // Only a missing file or folder is caught below. A null from ReadLine on a short file,
            // or an entry double.Parse can't read, raises an exception that leaves this method.
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                // The local is repointed at zedGraphControl1's pane, so every title, series and
                // fill set below lands there even when zc is a different control.
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                // Unit steps keep one tick per bar cluster on the text axis that is set up near
                // the end.
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Accuracy Graph for CT1";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // Labels for the first four ordinal positions: the three parts, then their sum,
                // which sits in slot 3 of each value array.
                string[] textlab = new string[4] { "P", "C", "M", "PCM" };

               // Old series are removed first so that each call shows only its own three bar
               // series.
               zc.GraphPane.CurveList.Clear();
                // All three files are opened before any of them is read, so a missing Avg or
                // Topper file also ends the call before any bars are added.
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader user = new StreamReader(fs);
                FileStream fsAvg = new FileStream(pathAvg, FileMode.Open, FileAccess.Read);
                StreamReader Avg = new StreamReader(fsAvg);
                FileStream fsTopper = new FileStream(pathTopper, FileMode.Open, FileAccess.Read);
                StreamReader Topper = new StreamReader(fsTopper);

                // CTUser.txt layout: the first line is the test name used as the red series label,
                // the second is the id list, and the P, C and M score lines follow on the fourth,
                // sixth and eighth lines, each after one skipped line.
                string testName = user.ReadLine().Trim(), SubID;
                SubID = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string pU = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string cU = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string mU = user.ReadLine();
                // Each score line is split on the separators in arr1 with empty pieces dropped, so
                // runs of separators don't create blank entries that would shift the id positions.
                string[] userp = pU.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] userc = cU.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] userm = mU.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // userpcm is built by Concanate from the three split lines, and the id-position
                // walk below indexes into it.
                string[] userpcm = Concanate(userp, userc, userm);
                // Six slots: P, C and M at 0 to 2 and their total at 3; slots 4 and 5 are never
                // written and stay 0.0.
                double [] pcmCT1 = new double[6];
                user.Close();
                fs.Close();

                // CTAvg.txt has its P, C and M lines on the fourth, sixth and eighth lines; the
                // first three lines are read and discarded.
                for (int i = 0; i < 3; i++)
                {
                    Avg.ReadLine();
                }
                string pAvg = Avg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Avg.ReadLine();
                }
                string cAvg = Avg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Avg.ReadLine();
                }
                string mAvg = Avg.ReadLine();
                string[] avgp = pAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] avgc = cAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] avgm = mAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // avgpcm is read further down at a fixed stride of five entries per group, not by
                // the user's id list.
                string[] avgpcm = Concanate(avgp, avgc, avgm);
                double[] pcmAvgCT1 = new double[6];
                Avg.Close();
                fsAvg.Close();

                // CTTopper.txt uses the same line layout as CTAvg.txt.
                for (int i = 0; i < 3; i++)
                {
                    Topper.ReadLine();
                }
                string pTopper = Topper.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Topper.ReadLine();
                }
                string cTopper = Topper.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Topper.ReadLine();
                }
                string mTopper = Topper.ReadLine();

                string[] topp = pTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] topc = cTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] topm = mTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] toppcm = Concanate(topp, topc, topm);
                double[] pcmTopCT1 = new double[6];
                Topper.Close();
                fsTopper.Close();

                // 6 is the not-found mark. If no id in the list equals "4", index keeps 6, the
                // walk is skipped and the red bars stay at zero.
                int index = 6;
                // The position of "4" in this list is the column CT1 takes within each group of
                // userpcm.
                string[] subIDarr = SubID.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < subIDarr.Length; i++)
                {
                    if (subIDarr[i] == "4")
                    {
                        index = i;
                        break;
                    }
                }
                // arrLen is one less than the number of ids, so arrLen + 1 is the width of each
                // group in userpcm.
                int arrLen = subIDarr.Length - 1;
                int cnt1 = 0;

                double total = 0.0;
                if (index != 6)
                {
                    // Worked example: ids "4 5 6" give index 0 and arrLen 2, so i visits 0, 3 and
                    // 6. Entries 70, a and 80 there give pcmCT1 = {70, 0, 80, 150, 0, 0}.
                    for (int i = index; i < userpcm.Length; )
                    {
                        // An entry equal to "a" is plotted as 0.0 and adds nothing to the total.
                        if (userpcm[i].Equals("a"))
                        {
                            pcmCT1[cnt1] = 0.0;
                        }
                        else
                        {
                            // Any other entry must parse as a double under the current culture;
                            // otherwise double.Parse throws a FormatException, which is not caught
                            // here.
                            pcmCT1[cnt1] = double.Parse(userpcm[i]);
                            total = total + double.Parse(userpcm[i]);
                        }
                        cnt1++;
                        // Each step moves i by arrLen + 1, the number of ids in the line, so the
                        // next pick is the same test in the next subject.
                        if (arrLen == 0)
                        {
                            i++;
                        }
                        else if (arrLen == 1)
                        {
                            i = i + 2;
                        }
                        else if (arrLen == 2)
                        {
                            i = i + 3;
                        }
                        else if (arrLen == 3)
                        {
                            i = i + 4;
                        }
                        else
                        {
                            i = i + arrLen + 1;
                        }
                        // After the third pick, the sum goes into slot 3 and the walk stops. If
                        // userpcm runs out first, the loop ends by its condition and slot 3 stays
                        // 0.0.
                        if (cnt1 == 3)
                        {
                            pcmCT1[cnt1] = total;
                            break;
                        }
                    }
                }
                cnt1 = 0;
                total = 0.0;
                // Average groups are always five entries wide, whatever the user's id count. CT1
                // reads the first column of each group, so i visits 0, 5 and 10.
                for (int i = 0; i < avgpcm.Length; )
                {
                    if (avgpcm[i].Equals("a"))
                    {
                        pcmAvgCT1[cnt1] = 0.0;
                    }
                    else
                    {
                        pcmAvgCT1[cnt1] = double.Parse(avgpcm[i]);
                        total = total + double.Parse(avgpcm[i]);
                    }
                    cnt1++;
                    i = i +  5;
                    // This follows the user walk's rule: slot 3 gets the sum of the picks that
                    // were not "a".
                    if (cnt1 == 3)
                    {
                        pcmAvgCT1[cnt1] = total;
                        break;
                    }
                }

                cnt1 = 0;
                total = 0.0;
                // Topper values use the same five-wide groups and the same CT1 column as the
                // averages: 0, 5 and 10.
                for (int i = 0; i < toppcm.Length ; )
                {
                    if (toppcm[i].Equals("a"))
                    {
                        pcmTopCT1[cnt1] = 0.0;
                    }
                    else
                    {
                        pcmTopCT1[cnt1] = double.Parse(toppcm[i]);
                        total = total + double.Parse(toppcm[i]);
                    }
                    cnt1++;
                    i = i + 5;
                    if (cnt1 == 3)
                    {
                        pcmTopCT1[cnt1] = total;
                        break;
                    }
                }
                
                // The user series is always added first, in red, with a three-stop red-white-red
                // fill, and is labelled with the trimmed test name.
                BarItem barCT1 = myPane.AddBar(testName, null, pcmCT1, Color.Red);
                barCT1.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // With draw equal to 1, the comparison series are shown. Any other value keeps the
                // three-series shape but with zero data.
                if (draw == 1)
                {
                    barCT1 = myPane.AddBar("Average", null, pcmAvgCT1, Color.Blue);
                    barCT1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    barCT1 = myPane.AddBar("Topper", null, pcmTopCT1, Color.Green);
                    barCT1.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // These two one-point series hold 0.0 and stand in for Average and Topper. The
                    // pane still has three bar series per cluster, so the red bars keep the same
                    // width and offset they have when the comparison is shown.
                    double[] np1 = new double[1];
                    double[] np2 = new double[1];
                    barCT1 = myPane.AddBar("", null, np1, Color.Blue);
                    barCT1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    barCT1 = myPane.AddBar("", null, np2, Color.Green);
                    barCT1.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                // Ticks fall between labels, so each label sits under its own cluster.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = textlab;
                // The x values were passed as null, so the points keep their array order, and the
                // text axis names those ordinal positions from TextLabels.
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // AxisChange recomputes the scale ranges for the new series before Refresh
                // repaints zc.
                zc.AxisChange();
                zc.Refresh();
                
            }
            catch (FileNotFoundException)
            {
                // A missing file or folder only blanks lblRank. By this point the titles are set
                // and the curve list is empty, no bars have been added, and zc is not refreshed.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        /// <summary>
        /// CT2 variant: the user column is the position of id "5", and the average and topper reads
        /// start at column 1 of each five-wide group.
        /// </summary>
        private void AccuracyBarCT2(ZedGraph.ZedGraphControl zc, int draw)
        {
            LoadPath();
            string pathAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathTopper = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string s;
            s = Directory.GetCurrentDirectory();
            DirectoryInfo parent = Directory.GetParent(s);
            // As in CT1, the working directory moves up after the Avg and Topper paths are fixed,
            // so repeated calls keep climbing unless something else resets it.
            Directory.SetCurrentDirectory(parent.FullName);
            String path = @parent.FullName + "\\ln\\Performance\\CTUser.txt";

            // Here the clearing comes before the try block. In both variants it comes before the
            // files are opened, so the catch path always ends with an empty curve list.
            zc.GraphPane.CurveList.Clear();
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;          
                zedGraphControl1.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Accuracy Graph for CT2";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // A fifth, empty label follows PCM for the next position, where every series
                // carries a 0.0.
                string[] textlab2 = new string[5] { "P", "C", "M", "PCM", "" };
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader user = new StreamReader(fs);
                FileStream fsAvg = new FileStream(pathAvg, FileMode.Open, FileAccess.Read);
                StreamReader Avg = new StreamReader(fsAvg);
                FileStream fsTopper = new FileStream(pathTopper, FileMode.Open, FileAccess.Read);
                StreamReader Topper = new StreamReader(fsTopper);

                // The user, average and topper files are read with the same line layout as in CT1.
                string testName = user.ReadLine().Trim(), SubID;
                SubID = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string pU = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string cU = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string mU = user.ReadLine();
                string[] userp = pU.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] userc = cU.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] userm = mU.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] userpcm = Concanate(userp, userc, userm);
                double[] pcmCT2 = new double[6];
                user.Close();
                fs.Close();

                for (int i = 0; i < 3; i++)
                {
                    Avg.ReadLine();
                }
                string pAvg = Avg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Avg.ReadLine();
                }
                string cAvg = Avg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Avg.ReadLine();
                }
                string mAvg = Avg.ReadLine();
                string[] avgp = pAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] avgc = cAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] avgm = mAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] avgpcm = Concanate(avgp, avgc, avgm);
                double[] pcmAvgCT2 = new double[6];
                Avg.Close();
                fsAvg.Close();

                for (int i = 0; i < 3; i++)
                {
                    Topper.ReadLine();
                }
                string pTopper = Topper.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Topper.ReadLine();
                }
                string cTopper = Topper.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Topper.ReadLine();
                }
                string mTopper = Topper.ReadLine();

                string[] topp = pTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] topc = cTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] topm = mTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] toppcm = Concanate(topp, topc, topm);
                double[] pcmTopCT2 = new double[6];
                Topper.Close();
                fsTopper.Close();


               // CT2's column is the position of "5" among the ids; 6 again marks not found.
               int index = 6;
                string[] subIDarr = SubID.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < subIDarr.Length; i++)
                {
                    if (subIDarr[i] == "5")
                    {
                        index = i;
                        break;
                    }
                }
                int arrLen = subIDarr.Length - 1;
                int cnt2 = 0;

                double total = 0.0;

                // With ids "4 5 6", "5" is found at index 1 and arrLen is 2, so i visits 1, 4 and
                // 7. With ids "5" alone, arrLen is 0 and i visits 0, 1 and 2.
                if (index != 6)
                {
                    for (int i = index; i < userpcm.Length; )
                    {
                        if (userpcm[i].Equals("a"))
                        {
                            pcmCT2[cnt2] = 0.0;
                        }
                        else
                        {
                            pcmCT2[cnt2] = double.Parse(userpcm[i]);
                            total = total + double.Parse(userpcm[i]);
                        }
                        cnt2++;
                        if (arrLen == 0)
                        {
                            i++;
                        }
                        else if (arrLen == 1)
                        {
                            i = i + 2;
                        }
                        else if (arrLen == 2)
                        {
                            i = i + 3;
                        }
                        else if (arrLen == 3)
                        {
                            i = i + 4;
                        }
                        else
                        {
                            i = i + arrLen + 1;
                        }
                        // Slot 3 gets the sum once three values are placed; a short userpcm leaves
                        // it at 0.0.
                        if (cnt2 == 3)
                        {
                            pcmCT2[cnt2] = total;
                            break;
                        }
                    }
                }
                cnt2 = 0;
                total = 0.0;
                // CT2 reads column 1 of each five-wide average group, so i visits 1, 6 and 11.
                for (int i = 1; i < avgpcm.Length; )
                {
                    if (avgpcm[i].Equals("a"))
                    {
                        pcmAvgCT2[cnt2] = 0.0;
                    }
                    else
                    {
                        pcmAvgCT2[cnt2] = double.Parse(avgpcm[i]);
                        total = total + double.Parse(avgpcm[i]);
                    }
                    cnt2++;
                    i = i + 5;
                    if (cnt2 == 3)
                    {
                        pcmAvgCT2[cnt2] = total;
                        break;
                    }
                }

                cnt2 = 0;
                total = 0.0;
                // Topper reads match the average reads: entries 1, 6 and 11.
                for (int i = 1; i < toppcm.Length; )
                {
                    if (toppcm[i].Equals("a"))
                    {
                        pcmTopCT2[cnt2] = 0.0;
                    }
                    else
                    {
                        pcmTopCT2[cnt2] = double.Parse(toppcm[i]);
                        total = total + double.Parse(toppcm[i]);
                    }
                    cnt2++;
                    i = i + 5;
                    if (cnt2 == 3)
                    {
                        pcmTopCT2[cnt2] = total;
                        break;
                    }
                }
                // The series order is red, then blue, then green, as in CT1, so each colour stands
                // for the same source in every test chart.
                BarItem barCT2 = myPane.AddBar(testName, null, pcmCT2, Color.Red);
                barCT2.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    barCT2 = myPane.AddBar("Average", null, pcmAvgCT2, Color.Blue);
                    barCT2.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    barCT2 = myPane.AddBar("Topper", null, pcmTopCT2, Color.Green);
                    barCT2.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Placeholders keep three series per cluster when draw is not 1.
                    double[] np1 = new double[1];
                    double[] np2 = new double[1];
                    barCT2 = myPane.AddBar("", null, np1, Color.Blue);
                    barCT2.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    barCT2 = myPane.AddBar("", null, np2, Color.Green);
                    barCT2.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = textlab2;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // The axes are rescaled for the new series before zc is repainted.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Only file and folder lookups are caught. The pane keeps its new titles and its
                // empty curve list.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }


        /// <summary>
        /// CT3 variant: the user column is the position of id "6", and average and topper values
        /// come from column 2 of each five-wide group.
        /// </summary>
        private void AccuracyBarCT3(ZedGraph.ZedGraphControl zc, int draw)
        {
            LoadPath();
            string pathAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathTopper = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string s;
            s = Directory.GetCurrentDirectory();
            DirectoryInfo parent = Directory.GetParent(s);
            // The working directory again moves up one level, after the Avg and Topper paths were
            // fixed.
            Directory.SetCurrentDirectory(parent.FullName);
            String path = @parent.FullName + "\\ln\\Performance\\CTUser.txt";

            // Old series are cleared before the try block, so even a failed read leaves no stale
            // bars.
            zc.GraphPane.CurveList.Clear();
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                zedGraphControl1.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Accuracy Graph for CT3";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // This keeps the same five labels as CT2, with an empty fifth label after PCM.
                string[] textlab3 = new string[5] { "P", "C", "M", "PCM", "" };
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader user = new StreamReader(fs);
                FileStream fsAvg = new FileStream(pathAvg, FileMode.Open, FileAccess.Read);
                StreamReader Avg = new StreamReader(fsAvg);
                FileStream fsTopper = new FileStream(pathTopper, FileMode.Open, FileAccess.Read);
                StreamReader Topper = new StreamReader(fsTopper);

                string testName = user.ReadLine().Trim(), SubID;
                SubID = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string pU = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string cU = user.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user.ReadLine();
                }
                string mU = user.ReadLine();
                string[] userp = pU.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] userc = cU.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] userm = mU.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] userpcm = Concanate(userp, userc, userm);
                double[] pcmCT3 = new double[6];
                user.Close();
                fs.Close();

                for (int i = 0; i < 3; i++)
                {
                    Avg.ReadLine();
                }
                string pAvg = Avg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Avg.ReadLine();
                }
                string cAvg = Avg.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Avg.ReadLine();
                }
                string mAvg = Avg.ReadLine();
                string[] avgp = pAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] avgc = cAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] avgm = mAvg.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] avgpcm = Concanate(avgp, avgc, avgm);
                double[] pcmAvgCT3 = new double[6];
                Avg.Close();
                fsAvg.Close();

                for (int i = 0; i < 3; i++)
                {
                    Topper.ReadLine();
                }
                string pTopper = Topper.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Topper.ReadLine();
                }
                string cTopper = Topper.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    Topper.ReadLine();
                }
                string mTopper = Topper.ReadLine();

                string[] topp = pTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] topc = cTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries); string[] topm = mTopper.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] toppcm = Concanate(topp, topc, topm);
                double[] pcmTopCT3 = new double[6];
                Topper.Close();
                fsTopper.Close();

                // Here 6 is both the not-found mark and the id being searched for. The mark is
                // compared against index, and the id is compared against the strings in the list.
                int index = 6;
                string[] subIDarr = SubID.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < subIDarr.Length; i++)
                {
                    if (subIDarr[i] == "6")
                    {
                        index = i;
                        break;
                    }
                }
                int arrLen = subIDarr.Length - 1;
                int cnt2 = 0;

                double total = 0.0;

                // With ids "4 5 6", "6" is found at index 2, so i visits 2, 5 and 8. With ids "6"
                // alone, arrLen is 0 and i visits 0, 1 and 2.
                if (index != 6)
                {
                    for (int i = index; i < userpcm.Length; )
                    {
                        if (userpcm[i].Equals("a"))
                        {
                            pcmCT3[cnt2] = 0.0;
                        }
                        else
                        {
                            pcmCT3[cnt2] = double.Parse(userpcm[i]);
                            total = total + double.Parse(userpcm[i]);
                        }
                        cnt2++;
                        if (arrLen == 0)
                        {
                            i++;
                        }
                        else if (arrLen == 1)
                        {
                            i = i + 2;
                        }
                        else if (arrLen == 2)
                        {
                            i = i + 3;
                        }
                        else if (arrLen == 3)
                        {
                            i = i + 4;
                        }
                        else
                        {
                            i = i + arrLen + 1;
                        }
                        // The third pick ends the walk, and the total of the non-"a" values fills
                        // slot 3.
                        if (cnt2 == 3)
                        {
                            pcmCT3[cnt2] = total;
                            break;
                        }
                    }
                }
                cnt2 = 0;
                total = 0.0;
                // CT3 reads column 2 of each five-wide average group, so i visits 2, 7 and 12.
                for (int i = 2; i < avgpcm.Length; )
                {
                    if (avgpcm[i].Equals("a"))
                    {
                        pcmAvgCT3[cnt2] = 0.0;
                    }
                    else
                    {
                        pcmAvgCT3[cnt2] = double.Parse(avgpcm[i]);
                        total = total + double.Parse(avgpcm[i]);
                    }
                    cnt2++;
                    i = i + 5;
                    if (cnt2 == 3)
                    {
                        pcmAvgCT3[cnt2] = total;
                        break;
                    }
                }

                cnt2 = 0;
                total = 0.0;
                // Topper entries 2, 7 and 12 are read with the same "a" and sum rules.
                for (int i = 2; i < toppcm.Length; )
                {
                    if (toppcm[i].Equals("a"))
                    {
                        pcmTopCT3[cnt2] = 0.0;
                    }
                    else
                    {
                        pcmTopCT3[cnt2] = double.Parse(toppcm[i]);
                        total = total + double.Parse(toppcm[i]);
                    }
                    cnt2++;
                    i = i + 5;
                    if (cnt2 == 3)
                    {
                        pcmTopCT3[cnt2] = total;
                        break;
                    }
                }

                // The user series again comes first in red, so the bar order in each cluster
                // matches CT1 and CT2.
                BarItem barCT3 = myPane.AddBar(testName, null, pcmCT3, Color.Red);
                barCT3.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    barCT3 = myPane.AddBar("Average", null, pcmAvgCT3, Color.Blue);
                    barCT3.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    barCT3 = myPane.AddBar("Topper", null, pcmTopCT3, Color.Green);
                    barCT3.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // The zero series keep the red bars at the same width and offset as in the
                    // full comparison.
                    double[] np1 = new double[1];
                    double[] np2 = new double[1];
                    barCT3 = myPane.AddBar("", null, np1, Color.Blue);
                    barCT3.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    barCT3 = myPane.AddBar("", null, np2, Color.Green);
                    barCT3.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = textlab3;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // The scales are recomputed for the three new series, then zc is repainted.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // A missing file or folder blanks lblRank and skips the bars; any other exception
                // passes to the caller.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
    }
}
