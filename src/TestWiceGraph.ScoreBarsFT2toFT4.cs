using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        private void ScoreBarFT2(ZedGraphControl zc) //for FT
        {
            LoadPath();
            // These paths are built before the current directory moves to its parent below, so
            // they point into the directory that LoadPath left current.
            string path10 = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string path11 = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string dir2 = Directory.GetCurrentDirectory();
            DirectoryInfo parent1 = Directory.GetParent(dir2);
            // This changes the process-wide working directory. Each call moves one level up, so
            // repeated calls keep climbing unless LoadPath resets it.
            Directory.SetCurrentDirectory(parent1.FullName);
            // The user file path here is fixed under "ln"; FT3 and FT4 use Global.GetUserName
            // instead.
            String pathuser = parent1.FullName + @"\ln\Performance\FTUser.txt";
            // Clearing before the try means earlier bars are gone even if a file is missing and
            // nothing new gets drawn.
            zc.GraphPane.CurveList.Clear();
            try
            {
                zedGraphControl2.Visible = true;
                // The pane of zedGraphControl2 is always drawn into, whatever zc was passed; only
                // the AxisChange and Refresh calls at the end use zc.
                GraphPane myPane4 = zc.GraphPane;
                myPane4 = this.zedGraphControl2.GraphPane;
                myPane4.XAxis.Scale.BaseTic = 1;
                myPane4.XAxis.Scale.MinorStep = 1;
                myPane4.XAxis.Scale.MajorStep = 1;
                myPane4.Title.Text = "Score Graph for FT2";
                myPane4.XAxis.Title.Text = "Test";
                myPane4.YAxis.Title.Text = "Score";

                string[] labelsFT = new string[] { "P", "C", "M", "PCM" };
                // All three files are opened before any is read, so a missing average or topper
                // file stops the method before any bars are added. The readers are not closed when
                // an exception is thrown.
                FileStream filestr11 = new FileStream(pathuser, FileMode.Open, FileAccess.Read);
                StreamReader user11 = new StreamReader(filestr11);
                
                FileStream filestr12 = new FileStream(path10, FileMode.Open, FileAccess.Read);
                StreamReader avg5 = new StreamReader(filestr12);
                
                FileStream filestr13 = new FileStream(path11, FileMode.Open, FileAccess.Read);
                StreamReader topper5 = new StreamReader(filestr13);
                
                // User file layout: name, the list of tests taken, maths line, one skipped line,
                // chemistry line, one skipped line, physics line. Concanate then orders these as
                // maths, chemistry, physics. A file shorter than this makes ReadLine return null
                // and throws NullReferenceException, which the catch blocks do not handle.
                string name10 = user11.ReadLine().Trim();
                string nofqtusers2 = user11.ReadLine();
                string totmr10 = user11.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user11.ReadLine();
                }
                string totcr10 = user11.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user11.ReadLine();
                }
                String totpr10 = user11.ReadLine();
                string[] store1 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store2 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store3 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store4 = Concanate(store1, store2, store3);
                int len1 = store4.Length;
                double[] total_total1 = new double[4];

                user11.Close();
                filestr11.Close();

                // The average and topper files have two leading lines before the maths line, one
                // more than the user file, and then follow the same skip-one pattern.
                for (int i = 0; i < 2; i++)
                {
                    avg5.ReadLine();
                }
                totmr10 = avg5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    avg5.ReadLine();
                }
                totcr10 = avg5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    avg5.ReadLine();
                }
                totpr10 = avg5.ReadLine();
                string[] store11 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store21 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store31 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store42 = Concanate(store11, store21, store31);
                int len12 = store42.Length;
                double[] total_avg1 = new double[4];
                

                avg5.Close();
                filestr12.Close();

                for (int i = 0; i < 2; i++)
                {
                    topper5.ReadLine();
                }
                totmr10 = topper5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    topper5.ReadLine();
                }
                totcr10 = topper5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    topper5.ReadLine();
                }
                totpr10 = topper5.ReadLine();
                string[] store13 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store23 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store33 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store43 = Concanate(store13, store23, store33);
                int len13 = store43.Length;
                double[] total_topper1 = new double[4];
               
                topper5.Close();
                filestr13.Close();

                int index = 7;
                // The same separator array arr1 splits both the test list and the score lines, so
                // the counts stay consistent.
                string[] noq = nofqtusers2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < noq.Length; i++)
                {
                    // Test numbers are matched as exact strings, so "10" does not match "010" or "
                    // 10".
                    if (noq[i] == "10")
                    {
                        index = i;
                        break;
                    }
                }
                int join = noq.Length - 1;
                int len = store4.Length;
                // The user's line lists test numbers, and the position of this test in that list
                // is the offset into store4; with join+1 tests recorded, each subject block holds
                // one score per test, so stepping by join+1 moves to the same test in the next
                // subject.
                do
                {
                    // The loop body runs once, since store4 comes from Concanate and is not null
                    // here.
                    int i = 0;
                    double total1=0;
                    // 7 is the "test not found" marker; the user's bars then stay at zero while
                    // average and topper are still drawn. A test genuinely at position 7 in the
                    // list would be treated as not found.
                    if (index != 7)
                    {

                        // Reads exactly three entries, physics, chemistry and maths, then slot 3
                        // gets their sum. Example: with tests "10 11 12" and this test at offset
                        // 0, entries 0, 3 and 6 are read.
                        for (int j = index; j < store4.Length; )
                        {
                            // "a" marks an absent subject: it plots as zero and adds nothing to
                            // the PCM total.
                            if (store4[j].Equals("a"))
                            {

                                total_total1[i] = 0;

                            }
                            else
                            {
                                // A score that is not a number throws FormatException, which
                                // neither catch block handles.
                                total_total1[i] = double.Parse(store4[j]);
                                total1 = total1 + double.Parse(store4[j]);
                            }
                            i++;
                            // The step is join+1, one full row, for any number of recorded tests.
                            if (join == 0)
                            {
                                j++;
                            }
                            if (join == 1)
                            {
                                j = j + 2;
                            }
                            if (join == 2)
                            {
                                j = j + 3;
                            }
                            if (join == 3)
                            {
                                j = j + 4;
                            }
                            if (join == 4)
                            {
                                j = j + 5;
                            }
                            if (join >= 5)
                            {
                                j = j + join + 1;
                            }
                            // Slot 3 is the PCM bar, so the loop must stop after three subjects;
                            // without the break, i would reach 4 and overflow the four-element
                            // array.
                            if (i == 3)
                            {
                                total_total1[i] = total1;
                                break;
                            }
                        }
                    }
                    i = 0;
                    total1 = 0;
                    for (int j = 1; j < store42.Length; )
                    {
                        if (store42[j].Equals("a"))
                        {
                            total_avg1[i] = 0;
                        }
                        else
                        {
                            total_avg1[i] = double.Parse(store42[j]);
                            total1 = total1 + double.Parse(store42[j]);
                        }
                        i++;
                        // The average and topper files are read at a fixed stride of six per
                        // subject, so they are assumed to hold six columns per subject line.
                        j = j + 6;
                        if (i == 3)
                        {
                            total_avg1[i] = total1;
                            break;
                        }
                    }

                    i = 0;
                    total1 = 0;
                    for (int j = 1; j < store43.Length; )
                    {
                        if (store43[j].Equals("a"))
                        {
                            total_topper1[i] = 0;

                        }
                        else
                        {
                            total_topper1[i] = double.Parse(store43[j]);
                            total1 = total1 + double.Parse(store43[j]);
                        }
                        i++;
                        j = j + 6;
                        if (i == 3)
                        {
                            total_topper1[i] = total1;
                            break;
                        }
                    }
                } while (store4 == null);
               
                
                // Series order fixes the bar order within each subject group: student, average,
                // topper. Each array has four values, matching the four labels.
                BarItem barTotal11 = myPane4.AddBar(name10, null, total_total1, Color.Red);
                barTotal11.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                barTotal11 = myPane4.AddBar("Average", null, total_avg1, Color.Blue);
                barTotal11.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                barTotal11 = myPane4.AddBar("Topper", null, total_topper1, Color.Green);
                barTotal11.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                // With a text axis, ZedGraph spaces points by index, so the four values line up
                // with the labels P, C, M and PCM.
                myPane4.XAxis.MajorTic.IsBetweenLabels = true;
                myPane4.XAxis.Scale.TextLabels = labelsFT;
                myPane4.XAxis.Type = AxisType.Text;
                myPane4.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane4.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                // AxisChange recomputes the scale ranges for the new bars; without it the old
                // range could clip them.
                zc.AxisChange();
                zc.Refresh();
                
            }
            catch (FileNotFoundException)
            {
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        private void ScoreBarFT3(ZedGraphControl zc)//FT3
        {
            LoadPath();
            string path10 = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string path11 = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string dir2 = Directory.GetCurrentDirectory();
            DirectoryInfo parent1 = Directory.GetParent(dir2);
            // This moves the working directory up one level, the same as in FT2.
            Directory.SetCurrentDirectory(parent1.FullName);
            // The user's folder is found from Global.GetUserName under the parent directory.
            string pathuser = parent1.FullName + @"\" + Global.GetUserName + @"\Performance\FTUser.txt";

            try
            {
                // The curve list is cleared inside the try here, unlike FT2 and FT4, but the
                // effect is the same.
                zc.GraphPane.CurveList.Clear();
                zedGraphControl2.Visible = true;
                GraphPane myPane4 = zc.GraphPane;
                myPane4 = this.zedGraphControl2.GraphPane;
                myPane4.XAxis.Scale.BaseTic = 1;
                myPane4.XAxis.Scale.MinorStep = 1;
                myPane4.XAxis.Scale.MajorStep = 1;
                myPane4.Title.Text = "Score Graph for FT3";
                myPane4.XAxis.Title.Text = "Test";
                myPane4.YAxis.Title.Text = "Score";

                string[] labelsFT = new string[] { "P", "C", "M", "PCM" };
                FileStream filestr11 = new FileStream(pathuser, FileMode.Open, FileAccess.Read);
                StreamReader user11 = new StreamReader(filestr11);
                
                FileStream filestr12 = new FileStream(path10, FileMode.Open, FileAccess.Read);
                StreamReader avg5 = new StreamReader(filestr12);
                
                FileStream filestr13 = new FileStream(path11, FileMode.Open, FileAccess.Read);
                StreamReader topper5 = new StreamReader(filestr13);
                
                string name10 = user11.ReadLine().Trim();
                string nofqtusers2 = user11.ReadLine();
                string totmr10 = user11.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user11.ReadLine();
                }
                string totcr10 = user11.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user11.ReadLine();
                }
                String totpr10 = user11.ReadLine();
                string[] store1 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store2 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store3 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store4 = Concanate(store1, store2, store3);
                int len1 = store4.Length;
                double[] total_total1 = new double[4];
               
                user11.Close();
                filestr11.Close();

                for (int i = 0; i < 2; i++)
                {
                    avg5.ReadLine();
                }
                totmr10 = avg5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    avg5.ReadLine();
                }
                totcr10 = avg5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    avg5.ReadLine();
                }
                totpr10 = avg5.ReadLine();
                string[] store11 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store21 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store31 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store42 = Concanate(store11, store21, store31);
                int len12 = store42.Length;
                double[] total_avg1 = new double[4];
              
                avg5.Close();
                filestr12.Close();

                for (int i = 0; i < 2; i++)
                {
                    topper5.ReadLine();
                }
                totmr10 = topper5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    topper5.ReadLine();
                }
                totcr10 = topper5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    topper5.ReadLine();
                }
                totpr10 = topper5.ReadLine();
                string[] store13 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store23 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store33 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store43 = Concanate(store13, store23, store33);
                int len13 = store43.Length;
                double[] total_topper1 = new double[4];
               
                topper5.Close();
                filestr13.Close();

                int index = 7;
                string[] noq = nofqtusers2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < noq.Length; i++)
                {
                    // "11" selects this test in the user's list of tests.
                    if (noq[i] == "11")
                    {
                        index = i;
                        break;
                    }
                }
                int join = noq.Length - 1;
                int len = store4.Length;
                do
                {
                    int i = 0;
                    double total1=0;
                    if (index != 7)
                    {

                        for (int j = index; j < store4.Length; )
                        {
                            if (store4[j].Equals("a"))
                            {

                                total_total1[i] = 0;

                            }
                            else
                            {
                                total_total1[i] = double.Parse(store4[j]);
                                total1 = total1 + double.Parse(store4[j]);
                            }
                            i++;
                            if (join == 0)
                            {
                                j++;
                            }
                            if (join == 1)
                            {
                                j = j + 2;
                            }
                            if (join == 2)
                            {
                                j = j + 3;
                            }
                            if (join == 3)
                            {
                                j = j + 4;
                            }
                            if (join == 4)
                            {
                                j = j + 5;
                            }
                            if (join >= 5)
                            {
                                j = j + join + 1;
                            }
                            if (i == 3)
                            {
                                total_total1[i] = total1;
                                break;
                            }
                        }
                    }
                    i = 0;
                    total1 = 0;
                    for (int j = 2; j < store42.Length; )
                    {
                        if (store42[j].Equals("a"))
                        {
                            total_avg1[i] = 0;
                        }
                        else
                        {
                            total_avg1[i] = double.Parse(store42[j]);
                            total1 = total1 + double.Parse(store42[j]);
                        }
                        i++;
                        j = j + 6;
                        if (i == 3)
                        {
                            total_avg1[i] = total1;
                            break;
                        }
                    }

                    i = 0;
                    total1 = 0;
                    for (int j = 2; j < store43.Length; )
                    {
                        if (store43[j].Equals("a"))
                        {
                            total_topper1[i] = 0;

                        }
                        else
                        {
                            total_topper1[i] = double.Parse(store43[j]);
                            total1 = total1 + double.Parse(store43[j]);
                        }
                        i++;
                        j = j + 6;
                        if (i == 3)
                        {
                            total_topper1[i] = total1;
                            break;
                        }
                    }
                } while (store4 == null);
               
                
                BarItem barTotal11 = myPane4.AddBar(name10, null, total_total1, Color.Red);
                barTotal11.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                barTotal11 = myPane4.AddBar("Average", null, total_avg1, Color.Blue);
                barTotal11.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                barTotal11 = myPane4.AddBar("Topper", null, total_topper1, Color.Green);
                barTotal11.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                myPane4.XAxis.MajorTic.IsBetweenLabels = true;
                myPane4.XAxis.Scale.TextLabels = labelsFT;
                myPane4.XAxis.Type = AxisType.Text;
                myPane4.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane4.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                zc.AxisChange();
                zc.Refresh();
                
            }
            catch (FileNotFoundException)
            {
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }


        private void ScoreBarFT4(ZedGraphControl zc) //for FT4
        {
            LoadPath();
            string path10 = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string path11 = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string dir2 = Directory.GetCurrentDirectory();
            DirectoryInfo parent1 = Directory.GetParent(dir2);
            // This method does not change the working directory, unlike FT2 and FT3, so the next
            // call starts from the directory LoadPath leaves.
            string pathuser = parent1.FullName + @"\" + Global.GetUserName + @"\Performance\FTUser.txt";
            zc.GraphPane.CurveList.Clear();
                try
            {
                zedGraphControl2.Visible = true;
                GraphPane myPane4 = zc.GraphPane;
                myPane4 = this.zedGraphControl2.GraphPane;
                myPane4.XAxis.Scale.BaseTic = 1;
                myPane4.XAxis.Scale.MinorStep = 1;
                myPane4.XAxis.Scale.MajorStep = 1;
                myPane4.Title.Text = "Score Graph for FT4";
                myPane4.XAxis.Title.Text = "Test";
                myPane4.YAxis.Title.Text = "Score";

                string[] labelsFT = new string[] { "P", "C", "M", "PCM" };
                FileStream filestr11 = new FileStream(pathuser, FileMode.Open, FileAccess.Read);
                StreamReader user11 = new StreamReader(filestr11);
                
                FileStream filestr12 = new FileStream(path10, FileMode.Open, FileAccess.Read);
                StreamReader avg5 = new StreamReader(filestr12);
                
                FileStream filestr13 = new FileStream(path11, FileMode.Open, FileAccess.Read);
                StreamReader topper5 = new StreamReader(filestr13);
                
                string name10 = user11.ReadLine().Trim();
                string nofqtusers2 = user11.ReadLine();
                string totmr10 = user11.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user11.ReadLine();
                }
                string totcr10 = user11.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    user11.ReadLine();
                }
                String totpr10 = user11.ReadLine();
                string[] store1 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store2 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store3 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store4 = Concanate(store1, store2, store3);
                int len1 = store4.Length;
                double[] total_total1 = new double[4];
              
                user11.Close();
                filestr11.Close();

                for (int i = 0; i < 2; i++)
                {
                    avg5.ReadLine();
                }
                totmr10 = avg5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    avg5.ReadLine();
                }
                totcr10 = avg5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    avg5.ReadLine();
                }
                totpr10 = avg5.ReadLine();
                string[] store11 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store21 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store31 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store42 = Concanate(store11, store21, store31);
                int len12 = store42.Length;
                double[] total_avg1 = new double[4];
               


                avg5.Close();
                filestr12.Close();

                for (int i = 0; i < 2; i++)
                {
                    topper5.ReadLine();
                }
                totmr10 = topper5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    topper5.ReadLine();
                }
                totcr10 = topper5.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    topper5.ReadLine();
                }
                totpr10 = topper5.ReadLine();
                string[] store13 = totmr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store23 = totcr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                String[] store33 = totpr10.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] store43 = Concanate(store13, store23, store33);
                int len13 = store43.Length;
                double[] total_topper1 = new double[4];
               
                topper5.Close();
                filestr13.Close();

                int index = 7;
                string[] noq = nofqtusers2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < noq.Length; i++)
                {
                    // "12" selects this test in the user's list of tests.
                    if (noq[i] == "12")
                    {
                        index = i;
                        break;
                    }

                }
                int join = noq.Length - 1;
                int len = store4.Length;
                do
                {
                    int i = 0;
                    double total1=0;
                    if (index != 7)
                    {

                        for (int j = index; j < store4.Length; )
                        {
                            if (store4[j].Equals("a"))
                            {

                                total_total1[i] = 0;

                            }
                            else
                            {
                                total_total1[i] = double.Parse(store4[j]);
                                total1 = total1 + double.Parse(store4[j]);
                            }
                            i++;
                            if (join == 0)
                            {
                                j++;
                            }
                            if (join == 1)
                            {
                                j = j + 2;
                            }
                            if (join == 2)
                            {
                                j = j + 3;
                            }
                            if (join == 3)
                            {
                                j = j + 4;
                            }
                            if (join == 4)
                            {
                                j = j + 5;
                            }
                            if (join >= 5)
                            {
                                j = j + join + 1;
                            }
                            if (i == 3)
                            {
                                total_total1[i] = total1;
                                break;
                            }
                        }
                    }
                    i = 0;
                    total1 = 0;
                    for (int j = 3; j < store42.Length; )
                    {
                        if (store42[j].Equals("a"))
                        {
                            total_avg1[i] = 0;
                        }
                        else
                        {
                            total_avg1[i] = double.Parse(store42[j]);
                            total1 = total1 + double.Parse(store42[j]);
                        }
                        i++;
                        j = j + 6;
                        if (i == 3)
                        {
                            total_avg1[i] = total1;
                            break;
                        }
                    }

                    i = 0;
                    total1 = 0;
                    for (int j = 3; j < store43.Length; )
                    {
                        if (store43[j].Equals("a"))
                        {
                            total_topper1[i] = 0;

                        }
                        else
                        {
                            total_topper1[i] = double.Parse(store43[j]);
                            total1 = total1 + double.Parse(store43[j]);
                        }
                        i++;
                        j = j + 6;
                        if (i == 3)
                        {
                            total_topper1[i] = total1;
                            break;
                        }
                    }
                } while (store4 == null);
               
                
                BarItem barTotal11 = myPane4.AddBar(name10, null, total_total1, Color.Red);
                barTotal11.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                barTotal11 = myPane4.AddBar("Average", null, total_avg1, Color.Blue);
                barTotal11.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                barTotal11 = myPane4.AddBar("Topper", null, total_topper1, Color.Green);
                barTotal11.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                myPane4.XAxis.MajorTic.IsBetweenLabels = true;
                myPane4.XAxis.Scale.TextLabels = labelsFT;
                myPane4.XAxis.Type = AxisType.Text;
                myPane4.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane4.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                zc.AxisChange();
                zc.Refresh();
                
            }
            catch (FileNotFoundException)
            {
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
}
}
