/*
 * Draws bar charts that set one user's scores for a test against average and topper scores, for
 * the tests FT5, FT6 and PT1. Each method reads three text files: the user's file, from a folder
 * named by Global.GetUserName under the parent directory, and an average file and a topper file
 * from the current directory as LoadPath leaves it. From each file it takes three rows of marks
 * split on arr1 and passes them to Concanate. It then picks up to three values from the result
 * into a four-slot array whose last slot holds their sum. The three arrays become red, blue and
 * green bar series over a text X axis. Each call moves the process's current directory to its
 * parent, and failures of the caught kinds clear lblRank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Plots FT5 scores. The user's values come from the column whose test name is "13", and
        /// the average and topper values come from column 4 of six-wide rows. The series are added
        /// to zedGraphControl2's pane, while zc is the control whose curves are cleared and which
        /// is redrawn at the end.
        /// </summary>
        private void ScoreBarFT5(ZedGraphControl zc)
        {
            // LoadPath runs before any path is built, so the average and topper paths below use
            // whatever current directory it leaves.
            LoadPath();
            string strAvg = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string strTop = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            // The average and topper paths above were taken before this move. Only the user file
            // path is built from the parent directory.
            string str1 = Directory.GetCurrentDirectory();
            DirectoryInfo d = Directory.GetParent(str1);
            // Changing the current directory affects the whole process and lasts after this call
            // returns. At a drive root GetParent returns null, and d.FullName then throws outside
            // the try block, so no catch below handles it.
            Directory.SetCurrentDirectory(d.FullName);
            // The user file sits at <parent>\<user name>\Performance\FTUser.txt.
            String str2 = Directory.GetCurrentDirectory() + @"\" + Global.GetUserName + @"\Performance\FTUser.txt";
            // This runs before the try, so zc's old curves are gone even when loading fails below.
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                // Titles, axis settings and bars from here on go to zedGraphControl2's pane, which
                // replaces the zc pane taken on the line above.
                myPane = zedGraphControl2.GraphPane;

                zedGraphControl2.Visible = true;
                // A base tic, minor step and major step of 1 put a tic at every bar position.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                // Set the titles
                myPane.Title.Text = "Score Graph for FT5";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";
                // Labels for the bar positions, matched to the score slots by order.
                string[] TestName = { "P", "C", "M", "PCM", "a" };

                // All three files are opened before any is read. A missing one ends the method in
                // the FileNotFoundException catch with no bars added.
                FileStream fsq = new FileStream(str2, FileMode.Open, FileAccess.Read);

                StreamReader srq = new StreamReader(fsq);

                FileStream fsq1 = new FileStream(strAvg, FileMode.Open, FileAccess.Read);
                StreamReader srq1 = new StreamReader(fsq1);

                FileStream fsq2 = new FileStream(strTop, FileMode.Open, FileAccess.Read);
                StreamReader srq2 = new StreamReader(fsq2);

                string f = srq.ReadLine().Trim();
                string TName = srq.ReadLine();
                string PMark = srq.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq.ReadLine();
                }
                string CMark = srq.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq.ReadLine();
                }
                string MMark = srq.ReadLine();
                // RemoveEmptyEntries drops the empty tokens between repeated separators, so a run
                // of separators counts as one gap and adds no column.
                string[] strArr = PMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr1 = CMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr2 = MMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // Concanate gets the rows in PMark, CMark, MMark order. The loop below indexes its
                // result with a stride of one test name row width.
                string[] FT5User = Concanate(strArr, strArr1, strArr2);
                int n = FT5User.Length;

                // Slots 0 to 2 take the three picked marks and slot 3 their sum. Any slot not
                // written stays 0.
                double[] FT5score = new double[4];

                srq.Close();
                fsq.Close();

                for (int i = 0; i < 2; i++)
                {
                    srq1.ReadLine();
                }
                string qq = srq1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq1.ReadLine();
                }
                string q1 = srq1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq1.ReadLine();
                }
                string q11 = srq1.ReadLine();
                string[] strArr3 = qq.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr4 = q1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr5 = q11.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT5User1 = Concanate(strArr3, strArr4, strArr5);
                int n1 = FT5User1.Length;

                double[] FT5score1 = new double[4];

                srq1.Close();
                fsq1.Close();

                // The topper file is read with the same line layout as the average file.
                for (int i = 0; i < 2; i++)
                {
                    srq2.ReadLine();
                }
                string qq2 = srq2.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq2.ReadLine();
                }
                string q12 = srq2.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq2.ReadLine();
                }
                string q112 = srq2.ReadLine();
                string[] strArr6 = qq2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr7 = q12.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr8 = q112.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT5User2 = Concanate(strArr6, strArr7, strArr8);
                int n2 = FT5User2.Length;

                double[] FT5score2 = new double[4];

                srq2.Close();
                fsq2.Close();

                // 7 means that no test name "13" was found, and the user's bars then stay at zero.
                int m = 7;

                string[] strArrTestname = TName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strArrTestname.Length; i++)
                {
                    // Tokens are compared whole, so "113" or "13a" do not match.
                    if (strArrTestname[i] == "13")
                    {
                        m = i;
                        break;
                    }


                }
                // pos is the last index of the test name row, so the row width used as the stride
                // is pos + 1.
                int pos = strArrTestname.Length - 1;

                int p = FT5User.Length;
                int f1;
                double sum;
                // The body runs once: FT5User was already dereferenced when n was set, so it is
                // not null at the while test.
                do
                {
                    f1 = 0;
                    sum = 0;
                    if (m != 7)
                    {
                        // The loop reads the found column in each row. For example, with five test
                        // names and "13" at index 2, the stride is 5 and z visits 2, 7 and 12.
                        // Marks 40, a and 55 then give slots 40, 0 and 55, and 95 in slot 3.
                        for (int z = m; z < FT5User.Length; )
                        {
                            // An absent mark "a" draws as zero and adds nothing to the total. Any
                            // other non-numeric text makes double.Parse throw, which a catch
                            // below handles.
                            if (FT5User[z].Equals("a"))
                            {
                                FT5score[f1] = 0;
                            }
                            else
                            {
                                FT5score[f1] = double.Parse(FT5User[z]);
                                sum = sum + double.Parse(FT5User[z]);
                            }
                            f1++;
                            // Every branch adds pos + 1, the row width. pos is at least 0 here,
                            // because a match needs at least one name.
                            if (pos == 0)
                                z = z + 1;
                            else if (pos == 1)
                                z = z + 2;
                            else if (pos == 2)
                                z = z + 3;
                            else if (pos == 3)
                                z = z + 4;
                            else if (pos == 4)
                                z = z + 5;
                            else if (pos >= 5)
                                z = z + pos + 1;
                            // After the third value the sum goes to slot 3 and the loop stops. If
                            // the array runs out first, the loop ends on its bound and slot 3
                            // stays 0.
                            if (f1 == 3)
                            {
                                FT5score[f1] = sum;
                                break;
                            }
                        }
                    }

                    // Average

                    f1 = 0;
                    sum = 0;
                    // Average values are taken from this test's column of each row, with a
                    // fixed stride of 6. So this file's rows must hold six entries each: indices
                    // 4, 10 and 16 are read.
                    for (int z = 4; z < FT5User1.Length; )
                    {
                        // The same "a" rule as for the user's marks holds here: it gives a 0 slot
                        // and adds nothing to the sum.
                        if (FT5User1[z].Equals("a"))
                        {
                            FT5score1[f1] = 0;
                        }
                        else
                        {
                            FT5score1[f1] = double.Parse(FT5User1[z]);
                            sum = sum + double.Parse(FT5User1[z]);
                        }
                        z = z + 6;

                        f1++;
                        // As with the user's bars, slot 3 holds the sum only when three values
                        // were read.
                        if (f1 == 3)
                        {
                            FT5score1[f1] = sum;
                            break;
                        }
                    }

                    // Topper

                    f1 = 0;
                    sum = 0;
                    // Topper values come from the same column 4 with the same stride of 6, so
                    // indices 4, 10 and 16 are read.
                    for (int z = 4; z < FT5User2.Length; )
                    {
                        if (FT5User2[z].Equals("a"))
                        {
                            FT5score2[f1] = 0;
                        }
                        else
                        {
                            FT5score2[f1] = double.Parse(FT5User2[z]);
                            sum = sum + double.Parse(FT5User2[z]);
                        }
                        z = z + 6;
                        f1++;
                        if (f1 == 3)
                        {
                            FT5score2[f1] = sum;
                            break;
                        }
                    }
                } while (FT5User == null);

                BarItem myBar ;
                // The user's series is labelled with the trimmed first line of the user file. On
                // the text axis set below, bars are placed by their index in the array, so slot i
                // sits over TestName[i].
                myBar = myPane.AddBar(f, null, FT5score, Color.Red);
                // Each bar gets a gradient that runs from the series color through white and back
                // to the series color.
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                myBar = myPane.AddBar("Average", null, FT5score1, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = myPane.AddBar("Topper", null, FT5score2, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                // Major tics are drawn between the text labels, so each label sits under its group
                // of three bars.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;

                // Set the XAxis labels
                myPane.XAxis.Scale.TextLabels = TestName;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // AxisChange recomputes the axis ranges from the new bars and runs before Refresh,
                // so the repaint uses a scale that fits them.
                zc.AxisChange();
                zc.Refresh();
            }
            
            catch (System.NullReferenceException NullReferenceE)
            {
                // Each caught failure only clears the rank label. Pane settings made before the
                // failure stay in place.
                lblRank.Text = "";
            }
            catch (System.FormatException FormatE)
            {
                // A FormatException comes from double.Parse on a token that is neither "a" nor a
                // number in the current culture's format.
                lblRank.Text = "";
            }
            catch (System.IO.FileNotFoundException FileNotFoundE)
            {
                // Any of the three files being absent leads here.
                lblRank.Text = "";
            }
            catch (System.IO.DirectoryNotFoundException DirectoryNotFoundE)
            {
                // A missing user folder or Performance folder leads here. Exceptions of other
                // types, such as an IOException from a locked file, propagate to the caller.
                lblRank.Text = "";
            }
        }


        /// <summary>
        /// Plots FT6 scores in the same way as ScoreBarFT5. The user's column is the test name
        /// "14", four labels are used, and the average and topper values come from column 5 of
        /// six-wide rows.
        /// </summary>
        private void ScoreBarFT6(ZedGraphControl zc)
        {
            LoadPath();
            string strAvg = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string strTop = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string str1 = Directory.GetCurrentDirectory();
            DirectoryInfo d = Directory.GetParent(str1);
            // As in the FT5 chart, the move to the parent directory lasts after this call returns.
            Directory.SetCurrentDirectory(d.FullName);

            // The user file path is built after the move, so it points under the parent directory.
            String str2 = Directory.GetCurrentDirectory() + @"\" + Global.GetUserName + @"\Performance\FTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                // The pane that is configured and filled is zedGraphControl2's, not the one read
                // from zc.
                myPane = zedGraphControl2.GraphPane;

                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                // Set the titles
                myPane.Title.Text = "Score Graph for FT6";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";
                // One label per score slot. Slot 3, the sum, is labelled PCM.
                string[] TestName = { "P", "C", "M", "PCM" };

                // A missing user, average or topper file stops the method at its open, before any
                // bars are added.
                FileStream fsq = new FileStream(str2, FileMode.Open, FileAccess.Read);
                 

                StreamReader srq = new StreamReader(fsq);

                FileStream fsq1 = new FileStream(strAvg, FileMode.Open, FileAccess.Read);
                StreamReader srq1 = new StreamReader(fsq1);

                FileStream fsq2 = new FileStream(strTop, FileMode.Open, FileAccess.Read);
                StreamReader srq2 = new StreamReader(fsq2);

                // The user file has the same seven-line layout as for FT5. Its second line decides
                // which column is plotted.
                string f = srq.ReadLine().Trim();
                string TName = srq.ReadLine();
                string PMark = srq.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq.ReadLine();
                }
                string CMark = srq.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq.ReadLine();
                }
                string MMark = srq.ReadLine();
                string[] strArr = PMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr1 = CMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr2 = MMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT5User = Concanate(strArr, strArr1, strArr2);
                int n = FT5User.Length;

                double[] FT5score = new double[4];

                srq.Close();
                fsq.Close();

                for (int i = 0; i < 2; i++)
                {
                    srq1.ReadLine();
                }
                string qq = srq1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq1.ReadLine();
                }
                string q1 = srq1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq1.ReadLine();
                }
                string q11 = srq1.ReadLine();
                string[] strArr3 = qq.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr4 = q1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr5 = q11.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT5User1 = Concanate(strArr3, strArr4, strArr5);
                int n1 = FT5User1.Length;

                double[] FT5score1 = new double[4];

                srq1.Close();
                fsq1.Close();

                // The topper file uses the same line layout as the average file.
                for (int i = 0; i < 2; i++)
                {
                    srq2.ReadLine();
                }
                string qq2 = srq2.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq2.ReadLine();
                }
                string q12 = srq2.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq2.ReadLine();
                }
                string q112 = srq2.ReadLine();
                string[] strArr6 = qq2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr7 = q12.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr8 = q112.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT5User2 = Concanate(strArr6, strArr7, strArr8);
                int n2 = FT5User2.Length;

                double[] FT5score2 = new double[4];

                srq2.Close();
                fsq2.Close();

                // 7 means that "14" was not among the test names, and the user's bars then stay at
                // zero.
                int m = 7;

                string[] strArrTestname = TName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strArrTestname.Length; i++)
                {
                    if (strArrTestname[i] == "14")
                    {
                        m = i;
                        break;
                    }


                }
                // The row width used as the stride is pos + 1, which means one mark per test name
                // in each row.
                int pos = strArrTestname.Length - 1;

                int p = FT5User.Length;
                int f1;
                double sum;
                // The loop body runs once: the while test cannot be true, because FT5User was
                // already used for n.
                do
                {
                    f1 = 0;
                    sum = 0;
                    if (m != 7)
                    {
                        // The stride is pos + 1. For example, with three test
                        // names and m = 1, indices 1, 4 and 7 are read.
                        for (int z = m; z < FT5User.Length; )
                        {
                            if (FT5User[z].Equals("a"))
                            {
                                FT5score[f1] = 0;
                            }
                            else
                            {
                                FT5score[f1] = double.Parse(FT5User[z]);
                                sum = sum + double.Parse(FT5User[z]);
                            }
                            f1++;
                            // Every branch comes down to adding pos + 1.
                            if (pos == 0)
                                z = z + 1;
                            else if (pos == 1)
                                z = z + 2;
                            else if (pos == 2)
                                z = z + 3;
                            else if (pos == 3)
                                z = z + 4;
                            else if (pos == 4)
                                z = z + 5;
                            else if (pos >= 5)
                                z = z + pos + 1;
                            // Slot 3 gets the sum only if the third value was reached before the
                            // array ended.
                            if (f1 == 3)
                            {
                                FT5score[f1] = sum;
                                break;
                            }
                        }
                    }

                    // Average

                    f1 = 0;
                    sum = 0;
                    // The average and topper rows are read with a fixed stride of 6, starting at
                    // column 5.
                    for (int z = 5; z < FT5User1.Length; )
                    {
                        // With a stride of 6 from column 5, indices 5, 11 and 17 are read. A
                        // shorter array fills fewer slots and leaves the sum slot at 0.
                        if (FT5User1[z].Equals("a"))
                        {
                            FT5score1[f1] = 0;
                        }
                        else
                        {
                            FT5score1[f1] = double.Parse(FT5User1[z]);
                            sum = sum + double.Parse(FT5User1[z]);
                        }
                        z = z + 6;

                        f1++;
                        if (f1 == 3)
                        {
                            FT5score1[f1] = sum;
                            break;
                        }
                    }

                    // Topper

                    f1 = 0;
                    sum = 0;
                    // The topper rows use the same column and stride as the average rows.
                    for (int z = 5; z < FT5User2.Length; )
                    {
                        if (FT5User2[z].Equals("a"))
                        {
                            FT5score2[f1] = 0;
                        }
                        else
                        {
                            FT5score2[f1] = double.Parse(FT5User2[z]);
                            sum = sum + double.Parse(FT5User2[z]);
                        }
                        z = z + 6;
                        f1++;
                        if (f1 == 3)
                        {
                            FT5score2[f1] = sum;
                            break;
                        }
                    }
                } while (FT5User == null);
                BarItem myBar;
                // Series are added in the order user, Average, Topper, which sets their order in
                // the legend and within each bar group.
                myBar = myPane.AddBar(f, null, FT5score, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                myBar = myPane.AddBar("Average", null, FT5score1, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = myPane.AddBar("Topper", null, FT5score2, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                // Major tics are placed between labels, so each label is centered on its bar
                // group.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;

                // Set the XAxis labels
                myPane.XAxis.Scale.TextLabels = TestName;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // The axes are recomputed for the new data before zc is repainted.
                zc.AxisChange();
                zc.Refresh();
            }

            catch (System.NullReferenceException NullReferenceE)
            {
                // A null can come from a file with too few lines, where ReadLine returns null. The
                // label is cleared and no message is shown.
                lblRank.Text = "";
            }
            catch (System.FormatException FormatE)
            {
                // This is reached when double.Parse meets a mark that is not "a" and is not a
                // number.
                lblRank.Text = "";
            }
            catch (System.IO.FileNotFoundException FileNotFoundE)
            {
                // A missing file leaves the pane with whatever titles and axis settings were
                // already applied.
                lblRank.Text = "";
            }
            catch (System.IO.DirectoryNotFoundException DirectoryNotFoundE)
            {
                lblRank.Text = "";
            }
        }



        /// <summary>
        /// Plots PT1 scores from PTUser.txt, PTAvg.txt and PTTopper.txt. The user's column is the
        /// test name "1", and the average and topper values come from the first column of
        /// three-wide rows. A fixed rank message is shown first.
        /// </summary>
        private void ScoreBarPT1(ZedGraphControl zc)
        {
            // The message is set before loading so that any caught failure below can blank it. It
            // stays only when the chart is built without a caught exception.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
          
            LoadPath();
            // The average and topper files are taken from the directory LoadPath leaves, before
            // the move to the parent.
            string strAvg = Directory.GetCurrentDirectory() + @"\PTAvg.txt";
            string strTop = Directory.GetCurrentDirectory() + @"\PTTopper.txt";
            string str1 = Directory.GetCurrentDirectory();
            DirectoryInfo d = Directory.GetParent(str1);
            // The directory change lasts after the call, as in the FT charts.
            Directory.SetCurrentDirectory(d.FullName);
            // The PT user file comes from the logged-in user's folder under the parent, as in the
            // FT charts.
            String str2 = d.FullName + @"\" + Global.GetUserName + @"\Performance\PTUser.txt";
            // This runs before the try, so zc's old curves are removed even if loading fails.
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                // Bars and settings go to zedGraphControl2's pane. zc is only cleared and redrawn.
                myPane = zedGraphControl2.GraphPane;

                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                // Set the titles
                myPane.Title.Text = "Score Graph for PT1";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";
                // Labels for slots 0 to 3. The last one marks the sum slot.
                string[] TestName = { "P", "C", "M", "PCM" };

                // Files are opened in the order user, average, topper, and a failure stops at the
                // first missing one.
                FileStream fsq = new FileStream(str2, FileMode.Open, FileAccess.Read);
             

                StreamReader srq = new StreamReader(fsq);

                FileStream fsq1 = new FileStream(strAvg, FileMode.Open, FileAccess.Read);
                StreamReader srq1 = new StreamReader(fsq1);

                FileStream fsq2 = new FileStream(strTop, FileMode.Open, FileAccess.Read);
                StreamReader srq2 = new StreamReader(fsq2);

                string f = srq.ReadLine().Trim();
                string TName = srq.ReadLine();
                string PMark = srq.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq.ReadLine();
                }
                string CMark = srq.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq.ReadLine();
                }
                string MMark = srq.ReadLine();
                string[] strArr = PMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr1 = CMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr2 = MMark.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // The result is indexed below with the test name row width as the stride.
                string[] FT5User = Concanate(strArr, strArr1, strArr2);
                int n = FT5User.Length;

               

                double[] FT5score = new double[4];


                srq.Close();
                fsq.Close();

               

                for (int i = 0; i < 2; i++)
                {
                    srq1.ReadLine();
                }
                string qq = srq1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq1.ReadLine();
                }
                string q1 = srq1.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq1.ReadLine();
                }
                string q11 = srq1.ReadLine();
                string[] strArr3 = qq.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr4 = q1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr5 = q11.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT5User1 = Concanate(strArr3, strArr4, strArr5);
                int n1 = FT5User1.Length;
              

                double[] FT5score1 = new double[4];


                srq1.Close();
                fsq1.Close();



                // The topper file is read on the same lines as the average file.
                for (int i = 0; i < 2; i++)
                {
                    srq2.ReadLine();
                }
                string qq2 = srq2.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq2.ReadLine();
                }
                string q12 = srq2.ReadLine();
                for (int i = 0; i < 1; i++)
                {
                    srq2.ReadLine();
                }
                string q112 = srq2.ReadLine();
                string[] strArr6 = qq2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr7 = q12.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] strArr8 = q112.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT5User2 = Concanate(strArr6, strArr7, strArr8);
                int n2 = FT5User2.Length;

                

                double[] FT5score2 = new double[4];

                srq2.Close();
                fsq2.Close();

                // 6 marks that no column named "1" was found. In that case the user's bars stay at
                // zero. Wider rows step by the full row width below.
                int m = 6;

                string[] strArrTestname = TName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strArrTestname.Length; i++)
                {
                    // Whole tokens are compared, so "10" or "12" do not match "1".
                    if (strArrTestname[i] == "1")
                    {
                        m = i;
                        break;
                    }


                }
                // pos + 1 is the row width and the stride for the user's marks.
                int pos = strArrTestname.Length - 1;

                int p = FT5User.Length;
                int f1;
                double sum;
                // The loop body runs once, because FT5User was already dereferenced when n was
                // set.
                do
                {
                    f1 = 0;
                    sum = 0;
                    if (m != 6)
                    {
                        // For example, with four test names and "1" at index 0, the stride is 4
                        // and z visits 0, 4 and 8.
                        for (int z = m; z < FT5User.Length; )
                        {
                            // An "a" mark gives a 0 slot and is left out of the sum.
                            if (FT5User[z].Equals("a"))
                            {
                                FT5score[f1] = 0;
                            }
                            else
                            {
                                FT5score[f1] = double.Parse(FT5User[z]);
                                sum = sum + double.Parse(FT5User[z]);
                            }
                            f1++;
                            // A row width of 6 or more steps z by the full row width, pos + 1.
                            if (pos == 0)
                                z = z + 1;
                            else if (pos == 1)
                                z = z + 2;
                            else if (pos == 2)
                                z = z + 3;
                            else if (pos == 3)
                                z = z + 4;
                            else if (pos == 4)
                                z = z + 5;
                            else
                                z = z + pos + 1;
                            // The sum is stored in slot 3 only when three values were read.
                            // Otherwise slot 3 stays 0.
                            if (f1 == 3)
                            {
                                FT5score[f1] = sum;
                                break;
                            }
                        }
                    }

                    // Average

                    f1 = 0;
                    sum = 0;
                    // Average values are read from index 0 with a stride of 3, so each row is read
                    // as three entries wide with this test's value first. For example, an array
                    // 50,20,30,60,25,35,45,10,15 gives 50, 60 and 45, with a sum of 155.
                    for (int z = 0; z < FT5User1.Length; )
                    {
                        if (FT5User1[z].Equals("a"))
                        {
                            FT5score1[f1] = 0;
                        }
                        else
                        {
                            FT5score1[f1] = double.Parse(FT5User1[z]);
                            sum = sum + double.Parse(FT5User1[z]);
                        }
                        z = z + 3;


                        f1++;
                        if (f1 == 3)
                        {
                            FT5score1[f1] = sum;
                            break;
                        }
                    }

                    // Topper

                    f1 = 0;
                    sum = 0;
                    // The topper values use the same start of 0 and stride of 3 as the average
                    // values.
                    for (int z = 0; z < FT5User2.Length; )
                    {
                        if (FT5User2[z].Equals("a"))
                        {
                            FT5score2[f1] = 0;
                        }
                        else
                        {
                            FT5score2[f1] = double.Parse(FT5User2[z]);
                            sum = sum + double.Parse(FT5User2[z]);
                        }
                        z = z + 3;
                        f1++;
                        if (f1 == 3)
                        {
                            FT5score2[f1] = sum;
                            break;
                        }
                    }
                } while (FT5User == null);
                BarItem myBar1;
                // The user's series is labelled with the trimmed first line of PTUser.txt. With
                // the text axis, slot i is drawn over TestName[i].
                myBar1 = myPane.AddBar(f, null, FT5score, Color.Red);
                myBar1.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                myBar1 = myPane.AddBar("Average", null, FT5score1, Color.Blue);
                myBar1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar1 = myPane.AddBar("Topper", null, FT5score2, Color.Green);
                myBar1.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
               
              
                // Major tics fall between labels, so each label centers under its three bars.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;

                // Set the XAxis labels
                myPane.XAxis.Scale.TextLabels = TestName;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
               

                // The axes are rescaled to the new bars before zc is repainted.
                zc.AxisChange();
                zc.Refresh();
            }

            catch (System.NullReferenceException NullReferenceE)
            {
                // A file with too few lines ends here through a null ReadLine result, and the rank
                // message is blanked.
                lblRank.Text = "";
            }
            catch (System.FormatException FormatE)
            {
                // A mark that is neither "a" nor a number blanks the rank message here.
                lblRank.Text = "";
            }
            catch (System.IO.FileNotFoundException FileNotFoundE)
            {
                // A missing PT file blanks the rank message. Pane settings already made stay.
                lblRank.Text = "";
            }
            catch (System.IO.DirectoryNotFoundException DirectoryNotFoundE)
            {
                // A missing user or Performance folder ends here. Other exception types are not
                // caught and reach the caller.
                lblRank.Text = "";
            }
        }
    }
}
