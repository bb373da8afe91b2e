using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ZedGraph;
using ComponentFactory.Krypton.Toolkit;



namespace SelmeLor
{
    public partial class TestWiceGraph : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the PT2 chart from the user column headed "2" and from the second token of each
        /// three-token average and topper row. It adds three four-value bar series, where the
        /// fourth value is the sum of the first three.
        /// </summary>
        private void ScoreBarPT2(ZedGraphControl zc)
        {

            // The rank text is fixed and is set before any file is read; the catch clauses below
            // blank it again when a file or folder is missing.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            LoadPath();
            // PTAvg and PTTopper are resolved against the working directory as LoadPath leaves it,
            // before the change below, so they stay in that folder after the working directory
            // moves.
            String PTAvg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String PTTopper = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            String m_strFileName = Directory.GetCurrentDirectory();
            DirectoryInfo SetDir = Directory.GetParent(m_strFileName);


           
           
            // SetCurrentDirectory changes process-wide state that outlasts this method, so any
            // code that reads GetCurrentDirectory afterwards sees the parent folder unless
            // something sets it back. GetParent returns null at a drive root, and the FullName
            // access would then throw outside the try block.
            Directory.SetCurrentDirectory(SetDir.FullName);
            String PTUser = SetDir.FullName + "\\ln\\Performance\\PTUser.txt";


            // zc's curves are cleared before the try, so zc ends up empty even when a file is
            // missing.
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane gp = zc.GraphPane;
                // gp is reassigned to zedGraphControl2's pane, so the titles, bars and fills below
                // go to that control; zc is only cleared, rescaled and refreshed.
                gp = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;

                // Steps of 1 give one tic per category position on the text axis set up further
                // down.
                gp.XAxis.Scale.BaseTic = 1;
                gp.XAxis.Scale.MinorStep = 1;
                gp.XAxis.Scale.MajorStep = 1;


                gp.Title.Text = "Score Graph for PT2";
                gp.XAxis.Title.Text = "Test";
                gp.YAxis.Title.Text = "Score";


                string[] axisLabels = { "P", "C", "M", "PCM" };

                // All three streams are opened before any line is read, so a missing file or
                // folder sends control to the catch clauses before any bar is added.
                FileStream userPT = new FileStream(PTUser, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(userPT);
                FileStream avgPT = new FileStream(PTAvg, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(avgPT);
                FileStream topPT = new FileStream(PTTopper, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(topPT);
                String strLinePhy;
                String strLineChem;
                String strLineMath;
                String TitleText, graphName;
                int i;
                int k;



                string[] strPhy, strChem, strMath, ArrayLineUser;
                TitleText = sr.ReadLine().Trim();
                graphName = sr.ReadLine().Trim();
                strLinePhy = sr.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr.ReadLine();
                }
                strLineChem = sr.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr.ReadLine();
                }
                strLineMath = sr.ReadLine();
                // Splitting with arr1 and RemoveEmptyEntries drops blank tokens, so repeated
                // separators do not shift the column indexes used below.
                strPhy = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChem = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMath = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);


                // The index arithmetic below walks this result as the three subject rows laid end
                // to end: a column index plus one row width lands on the same column in the next
                // subject.
                ArrayLineUser = Concanate(strPhy, strChem, strMath);
                int strLengthUser = ArrayLineUser.Length;


                // The four slots hold physics, chemistry, maths and their total; any slot the loop
                // does not reach stays 0.
                double[] arrUser = new double[4];
                sr.Close();
                userPT.Close();
                // The average file uses the same line positions as the user file, but its first
                // two lines are skipped rather than read into a title and header.
                for (i = 0; i < 2; i++)
                {
                    sr1.ReadLine();
                }
                strLinePhy = sr1.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr1.ReadLine();
                }
                strLineChem = sr1.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr1.ReadLine();
                }
                strLineMath = sr1.ReadLine();
                string[] strPhyAvg, strChemAvg, strMathAvg, Avg;
                strPhyAvg = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChemAvg = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMathAvg = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                Avg = Concanate(strPhyAvg, strChemAvg, strMathAvg);
                int strLengthAvg = Avg.Length;



                double[] arrAvg = new double[4];
                sr1.Close();
                avgPT.Close();
                for (i = 0; i < 2; i++)
                {
                    sr2.ReadLine();
                }
                strLinePhy = sr2.ReadLine();

                for (i = 0; i < 1; i++)
                {
                    sr2.ReadLine();
                }

                strLineChem = sr2.ReadLine();

                for (i = 0; i < 1; i++)
                {
                    sr2.ReadLine();
                }

                strLineMath = sr2.ReadLine();
                string[] strPhyTop, strChemTop, strMathTop, Top;


                strPhyTop = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChemTop = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMathTop = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                Top = Concanate(strPhyTop, strChemTop, strMathTop);
                int strLengthTop = Top.Length;

                double[] arrTop = new double[4];


                sr2.Close();
                topPT.Close();
                // The value 6 means "test not found". The user loop runs only when the search
                // below replaces it, so a header without "2" leaves arrUser all zeros.
                int testLine = 6;
                // Each token is trimmed again before comparison, so padding around the number does
                // not prevent a match.
                string[] temp = graphName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() == "2")
                    {
                        testLine = i;
                        break;
                    }
                }



                // dept + 1 is the number of test columns per subject row, and that is the step
                // between one subject's score and the next in the flattened array. Example: with
                // "1 2 3" on line 2, dept is 2, "2" is found at index 1, and the user scores are
                // read from indices 1, 4 and 7.
                int dept = temp.Length - 1;

                int strLength = ArrayLineUser.Length;

                // ArrayLineUser was dereferenced when its Length was read above, so it is not null
                // here and the do-while body runs exactly once.
                do
                {
                    int h = 0;
                    double total = 0;
                    if (testLine != 6)
                    {
                        // Starting at the test's column, k moves one row width per step. Example
                        // with dept 2, testLine 1 and user rows "40 45 50", "30 a 35", "20 25 30":
                        // k visits 1, 4 and 7, giving arrUser {45, 0, 25, 70}.
                        for (k = testLine; k < ArrayLineUser.Length; )
                        {

                            // An "a" token puts 0 in its slot and adds nothing to the total. Any
                            // other token must parse as a double; otherwise Double.Parse throws
                            // FormatException, which is not among the caught exceptions.
                            if (ArrayLineUser[k].Equals("a"))
                            {
                                arrUser[h] = 0;
                            }
                            else
                            {
                                arrUser[h] = Double.Parse(ArrayLineUser[k]);
                                total = total + Double.Parse(ArrayLineUser[k]);
                            }
                            h = (h + 1);
                            // For dept of 0 or more, exactly one branch applies and each adds dept
                            // + 1. For a negative dept none applies, but then temp is empty,
                            // testLine stays 6 and this loop never runs.
                            if (dept == 0)
                                k = k + 1;
                            if (dept == 1)
                                k = k + 2;
                            if (dept == 2)
                                k = k + 3;
                            if (dept == 3)
                                k = k + 4;
                            if (dept >= 4)
                                k = k + dept + 1;
                            // The total is written only after the third score. If the array ends
                            // first, the loop exits on its bound and slot 3 stays 0.
                            if (h == 3)
                            {
                                arrUser[h] = total;
                                break;

                            }

                        }


                    }
                    h = 0; total = 0;
                    // Average values always start at index 1 and step 3, whatever the user header
                    // says, so the code expects three tokens per average row and takes the second.
                    // Example: rows "50 60 70", "40 45 a", "30 35 40" give k = 1, 4, 7 and arrAvg
                    // {60, 45, 35, 140}.
                    for (k = 1; k < Avg.Length; )
                    {
                        if (Avg[k].Equals("a"))
                        {
                            arrAvg[h] = 0;
                        }
                        else
                        {
                            arrAvg[h] = Double.Parse(Avg[k]);
                            total = total + Double.Parse(Avg[k]);
                        }
                        h = (h + 1);
                        k = k + 3;
                        if (h == 3)
                        {
                            arrAvg[h] = total;
                            break;

                        }
                    }
                    h = 0; total = 0;
                    // Topper values use the same start and stride as the averages, so both files
                    // need the same row shape.
                    for (k = 1; k < Top.Length; )
                    {

                        if (Top[k].Equals("a"))
                        {
                            arrTop[h] = 0;
                        }
                        else
                        {
                            arrTop[h] = Double.Parse(Top[k]);
                            total = total + Double.Parse(Top[k]);
                        }
                        h = (h + 1);
                        k = k + 3;
                        if (h == 3)
                        {
                            arrTop[h] = total;
                            break;

                        }
                    }




                } while (ArrayLineUser == null);




                // The series are added in the order user, average, topper, which fixes their order
                // within each group; the red series is named by the first line of the user file.
                BarItem myBar = gp.AddBar(TitleText, null, arrUser, Color.Red);
                // The three-colour Fill gives each bar a gradient from its series colour through
                // white and back.
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                myBar = gp.AddBar("Average", null, arrAvg, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                myBar = gp.AddBar("Topper", null, arrTop, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                // With a text axis the four values sit at positions 1 to 4 and take their names
                // from axisLabels in order; IsBetweenLabels puts the major tics between
                // categories.
                gp.XAxis.MajorTic.IsBetweenLabels = true;


                gp.XAxis.Scale.TextLabels = axisLabels;
                gp.XAxis.Type = AxisType.Text;

                gp.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // The 90-degree angle makes the chart-area gradient run vertically from white to
                // pale yellow.
                gp.Chart.Fill = new Fill(System.Drawing.Color.White, Color.FromArgb(255, 255, 166), 90.0f);


                // AxisChange recalculates scale ranges from the current curves, so it has to
                // follow the AddBar calls for the bars to fit the axes.
                zc.AxisChange();
                zc.Refresh();

            }
            catch (FileNotFoundException)
            {
                // A missing file or folder blanks the rank label and skips the drawing; the titles
                // already set on zedGraphControl2 stay.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        /// <summary>
        /// Same steps as ScoreBarPT2, with four differences: the user column is the one headed "3",
        /// graphName is not trimmed as a whole, average and topper values start at index 2 with a
        /// stride of 3, and axisLabels has a fifth, empty entry.
        /// </summary>
        private void ScoreBarPT3(ZedGraphControl zc)
        {
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            LoadPath();
            String PTAvg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String PTTopper = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            String m_strFileName = Directory.GetCurrentDirectory();
            DirectoryInfo SetDir = Directory.GetParent(m_strFileName);
            // As in ScoreBarPT2, this moves the process working directory up one level after the
            // average and topper paths are fixed.
            Directory.SetCurrentDirectory(SetDir.FullName);
            String PTUser = SetDir.FullName + "\\ln\\Performance\\PTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane gp = zc.GraphPane;
                // The bars and titles go to zedGraphControl2, while zc is the control cleared and
                // refreshed.
                gp = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                gp.XAxis.Scale.BaseTic = 1;
                gp.XAxis.Scale.MinorStep = 1;
                gp.XAxis.Scale.MajorStep = 1;
                gp.Title.Text = "Score Graph for PT3";
                gp.XAxis.Title.Text = "Test";
                gp.YAxis.Title.Text = "Score";
                string[] axisLabels = { "P", "C", "M", "PCM", "" };
                FileStream userPT = new FileStream(PTUser, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(userPT);
                FileStream avgPT = new FileStream(PTAvg, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(avgPT);
                FileStream topPT = new FileStream(PTTopper, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(topPT);
                String strLinePhy;
                String strLineChem;
                String strLineMath;
                String TitleText, graphName;
                int i;
                int k;
                string[] strPhy, strChem, strMath, ArrayLineUser;
                TitleText = sr.ReadLine().Trim();
                // graphName keeps any surrounding whitespace here, but the per-token Trim in the
                // search still lets "3" match.
                graphName = sr.ReadLine();
                strLinePhy = sr.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr.ReadLine();
                }
                strLineChem = sr.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr.ReadLine();
                }
                strLineMath = sr.ReadLine();
                strPhy = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChem = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMath = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                ArrayLineUser = Concanate(strPhy, strChem, strMath);
                int strLengthUser = ArrayLineUser.Length;
                double[] arrUser = new double[4];
                sr.Close();
                userPT.Close();
                for (i = 0; i < 2; i++)
                {
                    sr1.ReadLine();
                }
                strLinePhy = sr1.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr1.ReadLine();
                }
                strLineChem = sr1.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr1.ReadLine();
                }
                strLineMath = sr1.ReadLine();
                string[] strPhyAvg, strChemAvg, strMathAvg, Avg;
                strPhyAvg = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChemAvg = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMathAvg = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                Avg = Concanate(strPhyAvg, strChemAvg, strMathAvg);
                int strLengthAvg = Avg.Length;
                double[] arrAvg = new double[4];
                sr1.Close();
                avgPT.Close();
                for (i = 0; i < 2; i++)
                {
                    sr2.ReadLine();
                }
                strLinePhy = sr2.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr2.ReadLine();
                }
                strLineChem = sr2.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr2.ReadLine();
                }
                strLineMath = sr2.ReadLine();
                string[] strPhyTop, strChemTop, strMathTop, Top;
                strPhyTop = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChemTop = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMathTop = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                Top = Concanate(strPhyTop, strChemTop, strMathTop);
                int strLengthTop = Top.Length;
                double[] arrTop = new double[4];
                sr2.Close();
                topPT.Close();
                // With no "3" token in the header, testLine stays 6 and arrUser stays all zeros.
                int testLine = 6;
                string[] temp = graphName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() == "3")
                    {
                        testLine = i;
                        break;
                    }
                }
                int dept = temp.Length - 1;
                int strLength = ArrayLineUser.Length;
                // Runs once, for the same reason as in ScoreBarPT2.
                do
                {
                    int h = 0;
                    double total = 0;
                    if (testLine != 6)
                    {
                        // Example: with the header "1 2 3", "3" is at index 2 and dept is 2, so
                        // the user scores come from indexes 2, 5 and 8, the last column of each
                        // row.
                        for (k = testLine; k < ArrayLineUser.Length; )
                        {
                            if (ArrayLineUser[k].Equals("a"))
                            {
                                arrUser[h] = 0;
                            }
                            else
                            {
                                arrUser[h] = Double.Parse(ArrayLineUser[k]);
                                total = total + Double.Parse(ArrayLineUser[k]);
                            }
                            h = (h + 1);
                            if (dept == 0)
                                k = k + 1;
                            if (dept == 1)
                                k = k + 2;
                            if (dept == 2)
                                k = k + 3;
                            if (dept == 3)
                                k = k + 4;
                            if (dept >= 4)
                                k = k + dept + 1;
                            if (h == 3)
                            {
                                arrUser[h] = total;
                                break;
                            }
                        }
                    }
                    h = 0; total = 0;
                    // Starting at 2 with a stride of 3 takes the third token of each three-token
                    // row. Rows "50 60 70", "40 45 a", "30 35 40" give 70, then "a" counted as 0,
                    // then 40, so arrAvg is {70, 0, 40, 110}.
                    for (k = 2; k < Avg.Length; )
                    {
                        if (Avg[k].Equals("a"))
                        {
                            arrAvg[h] = 0;
                        }
                        else
                        {
                            arrAvg[h] = Double.Parse(Avg[k]);
                            total = total + Double.Parse(Avg[k]);
                        }
                        h = (h + 1);
                        k = k + 3;
                        if (h == 3)
                        {
                            arrAvg[h] = total;
                            break;
                        }
                    }
                    h = 0; total = 0;
                    // The topper file is indexed exactly like the average file, so both must have
                    // the same row width.
                    for (k = 2; k < Top.Length; )
                    {
                        if (Top[k].Equals("a"))
                        {
                            arrTop[h] = 0;
                        }
                        else
                        {
                            arrTop[h] = Double.Parse(Top[k]);
                            total = total + Double.Parse(Top[k]);
                        }
                        h = (h + 1);
                        k = k + 3;
                        if (h == 3)
                        {
                            arrTop[h] = total;
                            break;
                        }
                    }
                } while (ArrayLineUser == null);
                // Only four values per series are supplied, so the fifth, empty axis label has no
                // bar.
                BarItem myBar = gp.AddBar(TitleText, null, arrUser, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                myBar = gp.AddBar("Average", null, arrAvg, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = gp.AddBar("Topper", null, arrTop, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                gp.XAxis.MajorTic.IsBetweenLabels = true;
                gp.XAxis.Scale.TextLabels = axisLabels;
                gp.XAxis.Type = AxisType.Text;
                gp.Fill = new Fill(Color.FromArgb(250, 255, 255));
                gp.Chart.Fill = new Fill(System.Drawing.Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // Rescales after the bars are added so the axes cover them.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // A missing file or folder blanks the rank label; no bars are added.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }


        /// <summary>
        /// Same steps again for PT4, with three differences: lblRank is not set on success, the
        /// user column is the one whose header token is "15", and average and topper values start
        /// at index 2 with a stride of 5.
        /// </summary>
        private void ScoreBarPT4(ZedGraphControl zc)
        {
            LoadPath();
            String PTAvg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String PTTopper = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            String m_strFileName = Directory.GetCurrentDirectory();
            DirectoryInfo SetDir = Directory.GetParent(m_strFileName);
            // The working directory again moves one level up and stays there after the method
            // returns.
            Directory.SetCurrentDirectory(SetDir.FullName);
            String PTUser = SetDir.FullName + "\\ln\\Performance\\PTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane gp = zc.GraphPane;
                gp = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                gp.XAxis.Scale.BaseTic = 1;
                gp.XAxis.Scale.MinorStep = 1;
                gp.XAxis.Scale.MajorStep = 1;
                gp.Title.Text = "Score Graph for PT4";
                gp.XAxis.Title.Text = "Test";
                gp.YAxis.Title.Text = "Score";
                string[] axisLabels = { "P", "C", "M", "PCM", "" };
                FileStream userPT = new FileStream(PTUser, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(userPT);
                FileStream avgPT = new FileStream(PTAvg, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(avgPT);
                FileStream topPT = new FileStream(PTTopper, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(topPT);
                String strLinePhy;
                String strLineChem;
                String strLineMath;
                String TitleText, graphName;
                int i;
                int k;
                string[] strPhy, strChem, strMath, ArrayLineUser;
                TitleText = sr.ReadLine().Trim();
                // graphName is read untrimmed; the search relies on the per-token Trim.
                graphName = sr.ReadLine();
                strLinePhy = sr.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr.ReadLine();
                }
                strLineChem = sr.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr.ReadLine();
                }
                strLineMath = sr.ReadLine();
                strPhy = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChem = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMath = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                ArrayLineUser = Concanate(strPhy, strChem, strMath);
                int strLengthUser = ArrayLineUser.Length;
                double[] arrUser = new double[4];
                sr.Close();
                userPT.Close();
                for (i = 0; i < 2; i++)
                {
                    sr1.ReadLine();
                }
                strLinePhy = sr1.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr1.ReadLine();
                }
                strLineChem = sr1.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr1.ReadLine();
                }
                strLineMath = sr1.ReadLine();
                string[] strPhyAvg, strChemAvg, strMathAvg, Avg;
                strPhyAvg = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChemAvg = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMathAvg = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                Avg = Concanate(strPhyAvg, strChemAvg, strMathAvg);
                int strLengthAvg = Avg.Length;
                double[] arrAvg = new double[4];
                sr1.Close();
                avgPT.Close();
                for (i = 0; i < 2; i++)
                {
                    sr2.ReadLine();
                }
                strLinePhy = sr2.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr2.ReadLine();
                }
                strLineChem = sr2.ReadLine();
                for (i = 0; i < 1; i++)
                {
                    sr2.ReadLine();
                }
                strLineMath = sr2.ReadLine();
                string[] strPhyTop, strChemTop, strMathTop, Top;
                strPhyTop = strLinePhy.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strChemTop = strLineChem.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                strMathTop = strLineMath.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                Top = Concanate(strPhyTop, strChemTop, strMathTop);
                int strLengthTop = Top.Length;
                double[] arrTop = new double[4];
                sr2.Close();
                topPT.Close();
                // With no "15" token in the header, testLine stays 6 and arrUser stays all zeros.
                int testLine = 6;
                string[] temp = graphName.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < temp.Length; i++)
                {
                    if (temp[i].Trim() == "15")
                    {
                        testLine = i;
                        break;
                    }
                }
                // dept follows the header width, so the user stride can differ from the fixed
                // stride of 5 used for averages and toppers.
                int dept = temp.Length - 1;
                int strLength = ArrayLineUser.Length;
                // The body runs once, since ArrayLineUser is known to be non-null here.
                do
                {
                    int h = 0;
                    double total = 0;
                    if (testLine != 6)
                    {
                        // Same stepping as in ScoreBarPT2: each step moves k by dept + 1 to the
                        // same column in the next subject row.
                        for (k = testLine; k < ArrayLineUser.Length; )
                        {
                            if (ArrayLineUser[k].Equals("a"))
                            {
                                arrUser[h] = 0;
                            }
                            else
                            {
                                arrUser[h] = Double.Parse(ArrayLineUser[k]);
                                total = total + Double.Parse(ArrayLineUser[k]);
                            }
                            h = (h + 1);
                            if (dept == 0)
                                k = k + 1;
                            if (dept == 1)
                                k = k + 2;
                            if (dept == 2)
                                k = k + 3;
                            if (dept == 3)
                                k = k + 4;
                            if (dept >= 4)
                                k = k + dept + 1;
                            if (h == 3)
                            {
                                arrUser[h] = total;
                                break;
                            }
                        }
                    }
                    h = 0; total = 0;
                    // A stride of 5 expects five tokens per average row and takes the third. Rows
                    // "10 20 30 40 50", "11 21 31 41 51", "12 22 32 42 52" give k = 2, 7, 12 and
                    // arrAvg {30, 31, 32, 93}. With three-token rows the array has 9 entries, only
                    // k = 2 and 7 are read, and slot 2 and the total stay 0.
                    for (k = 2; k < Avg.Length; )
                    {
                        if (Avg[k].Equals("a"))
                        {
                            arrAvg[h] = 0;
                        }
                        else
                        {
                            arrAvg[h] = Double.Parse(Avg[k]);
                            total = total + Double.Parse(Avg[k]);
                        }
                        h = (h + 1);
                        k = k + 5;
                        if (h == 3)
                        {
                            arrAvg[h] = total;
                            break;
                        }
                    }
                    h = 0; total = 0;
                    // The topper file uses the same start and stride of 5 as the average file.
                    for (k = 2; k < Top.Length; )
                    {
                        if (Top[k].Equals("a"))
                        {
                            arrTop[h] = 0;
                        }
                        else
                        {
                            arrTop[h] = Double.Parse(Top[k]);
                            total = total + Double.Parse(Top[k]);
                        }
                        h = (h + 1);
                        k = k + 5;
                        if (h == 3)
                        {
                            arrTop[h] = total;
                            break;
                        }
                    }
                } while (ArrayLineUser == null);
                // The series order and colours match the other two methods.
                BarItem myBar = gp.AddBar(TitleText, null, arrUser, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                myBar = gp.AddBar("Average", null, arrAvg, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = gp.AddBar("Topper", null, arrTop, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                gp.XAxis.MajorTic.IsBetweenLabels = true;
                gp.XAxis.Scale.TextLabels = axisLabels;
                gp.XAxis.Type = AxisType.Text;
                gp.Fill = new Fill(Color.FromArgb(250, 255, 255));
                gp.Chart.Fill = new Fill(System.Drawing.Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // AxisChange must follow the AddBar calls so the scale covers the new values.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // A missing file or folder blanks the rank label even though this method never set
                // it.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }


    }
}
