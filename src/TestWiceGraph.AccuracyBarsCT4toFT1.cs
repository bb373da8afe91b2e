/*
 * Builds bar charts of a student's accuracy for three tests (CT4, CT5, FT1) on a ZedGraph pane.
 * Each method reads a user file from the Performance folder under the parent of the current
 * directory, and an average file and a topper file from the current directory. It then picks the
 * per-subject values for one test out of each file. The user's values are found through the
 * position of a test id on the user file's second line, while the average and topper values sit at
 * a fixed start token and stride. Each method fills four slots (three subjects and their total),
 * adds three bar curves, refreshes the control, and moves the process working directory up one
 * level as a side effect.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using System.Resources;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        //Set Values for Bar
        private void AccuracyBarCT4(ZedGraphControl zc, int draw)
        {
            // The average and topper paths come from the current directory as it stands right
            // after LoadPath. They are fixed before the directory is changed below, so they point
            // one level lower than the user file.
            LoadPath();
            string path1 = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string path2 = Directory.GetCurrentDirectory() + "\\CTTopper.txt";

            string LastPath1 = Directory.GetCurrentDirectory();
            DirectoryInfo temp = Directory.GetParent(LastPath1);
            // SetCurrentDirectory changes the working directory for the whole process, not just
            // this method. Each call climbs one more level unless something resets the directory
            // before the next call.
            Directory.SetCurrentDirectory(temp.FullName);
            string tempstudpath = temp.FullName + "\\ln\\Performance\\CTUser.txt";

            // Curves are cleared on zc before any file is opened. A missing file therefore leaves
            // that pane with no curves rather than the previous test's bars.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane pane = zc.GraphPane;

                // The local pane is swapped for zedGraphControl1's pane here. Titles, bars and
                // fills all go to that control whatever zc is passed in, while AxisChange and
                // Refresh at the end still run on zc.
                pane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                zedGraphControl1.Visible = true;

                // Set the XAxis
                pane.XAxis.Scale.BaseTic = 1;
                pane.XAxis.Scale.MinorStep = 1;
                pane.XAxis.Scale.MajorStep = 1;


                // Set the titles
                pane.Title.Text = "Accuracy Graph for CT4";
                // Set the Titles
                pane.XAxis.Title.Text = "Test";
                pane.YAxis.Title.Text = "Accuracy";
                // On the text axis, labels map to value slots 0 to 3. The fifth entry is an empty
                // label with no value behind it.
                String[] ColName = { "P", "C", "M", "PCM", "" };
                String[] perctag;
                String[] avgtag;
                String[] ttag;

                string[] charTest;
                string[] charAvg;
                string[] charTop;

                // All three files are opened before anything is read. If any one is missing,
                // FileStream throws straight away and the catch at the end clears the rank label.
                FileStream fs = new FileStream(tempstudpath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                FileStream fs1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(fs1);

                FileStream fs2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(fs2);

                double[] chRes;
                double[] chAv;
                double[] chTop;

                String Chap;
                String chAddTest;
                chAddTest = sr.ReadLine().Trim();
                Chap = sr.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                // Splitting with RemoveEmptyEntries drops empty tokens, so repeated separators
                // from arr1 do not shift token positions.
                charTest = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charAvg = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charTop = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                // The stride below walks the array Concanate returns. The three subject rows must
                // each have one token per test id for the columns to line up.
                ttag = Concanate(charTest, charAvg, charTop);
                int arrlength = ttag.Length;

                // A new double array starts at zero, so any slot the loop never reaches plots as a
                // zero-height bar.
                chRes = new double[4];

                sr.Close();
                fs.Close();

                // The average file has three header lines before its first subject row, then one
                // skipped line before each later row. The topper file below is read the same way.
                for (int i = 0; i < 3; i++)
                    sr1.ReadLine();
                charTest = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                charAvg = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                charTop = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                // avgtag is indexed at fixed token positions below, not through the test ids.
                avgtag = Concanate(charTest, charAvg, charTop);
                arrlength = avgtag.Length;
                chAv = new double[4];
                sr1.Close();
                fs1.Close();
                for (int i = 0; i < 3; i++)
                    sr2.ReadLine();
                charTest = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                charAvg = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                charTop = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                perctag = Concanate(charTest, charAvg, charTop);
                arrlength = perctag.Length;
                chTop = new double[4];
                sr2.Close();
                fs2.Close();


                // 6 stands for no matching id. If the token "7" is absent, or is found at index 6,
                // the check below skips the user loop and chRes stays all zero.
                int chNo = 6;

                String[] strArr = Chap.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strArr.Length; i++)
                {
                    // This is an exact string compare, so a token such as "07" does not match.
                    if (strArr[i] == "7")
                    {
                        chNo = i;
                        break;
                    }
                }

                // irow is the id count minus one, and every branch below steps by irow + 1, one
                // full row. With ids "5 6 7", chNo is 2 and irow is 2, so tokens 2, 5 and 8 give
                // P, C and M.
                int irow = strArr.Length - 1;
                arrlength = ttag.Length;
                // ttag.Length was already read above, so ttag is non-null here. The break at the
                // end makes this body run exactly once.
                while (ttag != null)
                {
                    int lent = 0;
                    double lsum = 0;

                    if (chNo != 6)
                    {
                        // If i passes ttag.Length before three values are read, the loop ends
                        // early and slot 3 keeps its zero instead of a total.
                        for (int i = chNo; i < ttag.Length; )
                        {
                            // "a" marks an absent value: it plots as 0 and adds nothing to the
                            // total. Any other non-numeric token makes double.Parse throw a
                            // FormatException, which is not caught in this method.
                            if (ttag[i].Equals("a"))
                            {
                                chRes[lent] = 0;
                            }
                            else
                            {
                                chRes[lent] = double.Parse(ttag[i]);
                                lsum = lsum + double.Parse(ttag[i]);
                            }
                            lent++;
                            if (irow == 0)
                                i += 1;
                            if (irow == 1)
                                i += 2;
                            if (irow == 2)
                                i += 3;
                            if (irow == 3)
                                i += 4;
                            if (irow >= 4)
                                i += irow + 1;
                            // After the third subject, slot 3 gets the running sum. For example,
                            // 62, 71, a gives bars 62, 71, 0 and a total of 133.
                            if (lent == 3)
                            {
                                chRes[lent] = lsum;
                                break;
                            }
                        }
                    }

                    lent = 0;
                    lsum = 0;
                    // CT4 values in the average file start at token 3 and repeat every 5 tokens,
                    // so tokens 3, 8 and 13 hold P, C and M. Changing the file layout means
                    // changing both numbers.
                    for (int i = 3; i < avgtag.Length; i = i + 5)
                    {
                        if (avgtag[i].Equals("a"))
                        {
                            chAv[lent] = 0;
                        }
                        else
                        {
                            chAv[lent] = double.Parse(avgtag[i]);
                            lsum = lsum + double.Parse(avgtag[i]);
                        }
                        lent++;
                        if (lent == 3)
                        {
                            chAv[lent] = lsum;
                            break;
                        }
                    }

                    lent = 0;
                    lsum = 0;
                    // The topper file is read with the same start and stride, so it must share the
                    // average file's layout.
                    for (int i = 3; i < perctag.Length; i = i + 5)
                    {
                        if (perctag[i].Equals("a"))
                        {
                            chTop[lent] = 0;
                        }
                        else
                        {
                            chTop[lent] = double.Parse(perctag[i]);
                            lsum = lsum + double.Parse(perctag[i]);
                        }
                        lent++;
                        if (lent == 3)
                        {
                            chTop[lent] = lsum;
                            break;
                        }
                    }
                    break;
                }



                // The user's bars are added first and always. Their legend text is the name from
                // the user file's first line.
                BarItem bar = pane.AddBar(chAddTest, null, chRes, Color.Red);
                bar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // Real average and topper values appear only when draw is 1. Any other value adds
                // a single zero-height bar for each, with an empty legend, so the pane still holds
                // three curves and the user's bars keep their place and colour.
                if (draw == 1)
                {
                    bar = pane.AddBar("Average", null, chAv, Color.Blue);
                    bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    bar = pane.AddBar("Topper", null, chTop, Color.Green);
                    bar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] ChAv = { 0 };
                    double[] ChTop = { 0 };

                    bar = pane.AddBar("", null, ChAv, Color.Blue);
                    bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    bar = pane.AddBar("", null, ChTop, Color.Green);
                    bar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }


                // With a text axis, ZedGraph places points by their index, so slot i of each value
                // array sits under label i of ColName.
                pane.XAxis.MajorTic.IsBetweenLabels = true;

                pane.XAxis.Scale.TextLabels = ColName;
                pane.XAxis.Type = AxisType.Text;


                // Fill the pane background
                pane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the axis background with a color gradient
                pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);


                // AxisChange recomputes the scale ranges from the new bars before Refresh
                // repaints. Without it, the axes can keep the previous range.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Only missing file and missing folder errors are handled. Parse errors and short
                // files propagate to the caller.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        /// <summary>
        /// Follows the same steps as AccuracyBarCT4 with a different test. The user values come
        /// from the column whose id token is "8", and the average and topper values start at token
        /// 4.
        /// </summary>
        private void AccuracyBarCT5(ZedGraphControl zc, int draw)
        {
            LoadPath();
            // These paths are built before the directory move below. Because the move persists,
            // calling this right after AccuracyBarCT4 depends on LoadPath to restore the starting
            // directory.
            string path1 = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string path2 = Directory.GetCurrentDirectory() + "\\CTTopper.txt";

            string LastPath1 = Directory.GetCurrentDirectory();
            DirectoryInfo temp = Directory.GetParent(LastPath1);
            Directory.SetCurrentDirectory(temp.FullName);
            string tempstudpath = temp.FullName + "\\ln\\Performance\\CTUser.txt";

            // This clears the curves on zc only. The bars below are added to zedGraphControl1's
            // pane.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane pane = zc.GraphPane;

                pane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                zedGraphControl1.Visible = true;

                // Set the XAxis
                pane.XAxis.Scale.BaseTic = 1;
                pane.XAxis.Scale.MinorStep = 1;
                pane.XAxis.Scale.MajorStep = 1;


                // Set the titles
                pane.Title.Text = "Accuracy Graph for CT5";
                // Set the Titles
                pane.XAxis.Title.Text = "Test";
                pane.YAxis.Title.Text = "Accuracy";
                String[] ColName = { "P", "C", "M", "PCM", "" };
                String[] perctag;
                String[] avgtag;
                String[] ttag;

                string[] charTest;
                string[] charAvg;
                string[] charTop;

                // All three files must exist before any reading starts. Otherwise the
                // FileNotFoundException is caught at the end of the method.
                FileStream fs = new FileStream(tempstudpath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                FileStream fs1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(fs1);

                FileStream fs2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(fs2);

                double[] chRes;
                double[] chAv;
                double[] chTop;

                String Chap;
                String chAddTest;
                // The same user file layout as CT4: the name, the id line, then a skipped line
                // before each subject row.
                chAddTest = sr.ReadLine().Trim();
                Chap = sr.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charTest = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charAvg = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charTop = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                ttag = Concanate(charTest, charAvg, charTop);
                int arrlength = ttag.Length;

                chRes = new double[4];

                sr.Close();
                fs.Close();

                // Three header lines precede the first subject row in both the average and the
                // topper file.
                for (int i = 0; i < 3; i++)
                    sr1.ReadLine();
                charTest = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                charAvg = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                charTop = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                avgtag = Concanate(charTest, charAvg, charTop);
                arrlength = avgtag.Length;
                chAv = new double[4];
                sr1.Close();
                fs1.Close();
                for (int i = 0; i < 3; i++)
                    sr2.ReadLine();
                charTest = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                charAvg = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                charTop = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                perctag = Concanate(charTest, charAvg, charTop);
                arrlength = perctag.Length;
                chTop = new double[4];
                sr2.Close();
                fs2.Close();


                // 6 again means no match. A match found at index 6 leaves the user bars at zero as
                // well.
                int chNo = 6;

                String[] strArr = Chap.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strArr.Length; i++)
                {
                    // CT5 is the column whose id token is exactly "8".
                    if (strArr[i] == "8")
                    {
                        chNo = i;
                        break;
                    }
                }

                // The step is the number of ids, so with four ids and "8" at index 1, the tokens
                // read are 1, 5 and 9.
                int irow = strArr.Length - 1;
                arrlength = ttag.Length;
                // The single pass ends at the break below. The user, average and topper slots are
                // each filled once.
                while (ttag != null)
                {
                    int lent = 0;
                    double lsum = 0;

                    if (chNo != 6)
                    {
                        for (int i = chNo; i < ttag.Length; )
                        {
                            if (ttag[i].Equals("a"))
                            {
                                chRes[lent] = 0;
                            }
                            else
                            {
                                chRes[lent] = double.Parse(ttag[i]);
                                lsum = lsum + double.Parse(ttag[i]);
                            }
                            lent++;
                            if (irow == 0)
                                i += 1;
                            if (irow == 1)
                                i += 2;
                            if (irow == 2)
                                i += 3;
                            if (irow == 3)
                                i += 4;
                            if (irow >= 4)
                                i += irow + 1;
                            // Slot 3 takes the total only if three values were read. A short row
                            // leaves it at zero.
                            if (lent == 3)
                            {
                                chRes[lent] = lsum;
                                break;
                            }
                        }
                    }

                    lent = 0;
                    lsum = 0;
                    // CT5 values sit at tokens 4, 9 and 14 of the average array, one place after
                    // CT4's within each 5-token group.
                    for (int i = 4; i < avgtag.Length; i = i + 5)
                    {
                        if (avgtag[i].Equals("a"))
                        {
                            chAv[lent] = 0;
                        }
                        else
                        {
                            chAv[lent] = double.Parse(avgtag[i]);
                            lsum = lsum + double.Parse(avgtag[i]);
                        }
                        lent++;
                        if (lent == 3)
                        {
                            chAv[lent] = lsum;
                            break;
                        }
                    }

                    lent = 0;
                    lsum = 0;
                    // Same start and stride as the average file, since the topper file shares its
                    // layout.
                    for (int i = 4; i < perctag.Length; i = i + 5)
                    {
                        if (perctag[i].Equals("a"))
                        {
                            chTop[lent] = 0;
                        }
                        else
                        {
                            chTop[lent] = double.Parse(perctag[i]);
                            lsum = lsum + double.Parse(perctag[i]);
                        }
                        lent++;
                        if (lent == 3)
                        {
                            chTop[lent] = lsum;
                            break;
                        }
                    }
                    break;
                }



                BarItem bar = pane.AddBar(chAddTest, null, chRes, Color.Red);
                bar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // A draw value other than 1 adds empty-label zero bars in place of the average and
                // topper values.
                if (draw == 1)
                {
                    bar = pane.AddBar("Average", null, chAv, Color.Blue);
                    bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    bar = pane.AddBar("Topper", null, chTop, Color.Green);
                    bar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] ChAv = { 0 };
                    double[] ChTop = { 0 };

                    bar = pane.AddBar("", null, ChAv, Color.Blue);
                    bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    bar = pane.AddBar("", null, ChTop, Color.Green);
                    bar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                pane.XAxis.MajorTic.IsBetweenLabels = true;

                // Five labels against four values leaves the last label without a bar.
                pane.XAxis.Scale.TextLabels = ColName;
                pane.XAxis.Type = AxisType.Text;


                // Fill the pane background
                pane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the axis background with a color gradient
                pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);


                // This refreshes zc even though the bars went to zedGraphControl1's pane.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Only the rank label is cleared here. Other exceptions are not handled in this
                // method.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        /// <summary>
        /// Follows the same flow as the CT methods but reads the FT user, average and topper files.
        /// It matches id "9", uses 7 as the not-found value, and takes average and topper values
        /// from token 0 with stride 6.
        /// </summary>
        private void AccuracyBarFT1(ZedGraphControl zc, int draw)
        {
            LoadPath();
            // The FT average and topper files are read from the current directory, one level below
            // the user file, as with the CT files.
            string path1 = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string path2 = Directory.GetCurrentDirectory() + "\\FTTopper.txt";

            string LastPath1 = Directory.GetCurrentDirectory();
            DirectoryInfo temp = Directory.GetParent(LastPath1);
            // The working directory moves up one level here as well, and that change outlasts this
            // call.
            Directory.SetCurrentDirectory(temp.FullName);
            string tempstudpath = temp.FullName + "\\ln\\Performance\\FTUser.txt";

            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane pane = zc.GraphPane;

                pane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                zedGraphControl1.Visible = true;

                // Set the XAxis
                pane.XAxis.Scale.BaseTic = 1;
                pane.XAxis.Scale.MinorStep = 1;
                pane.XAxis.Scale.MajorStep = 1;


                // Set the titles
                pane.Title.Text = "Accuracy Graph for FT1";
                // Set the Titles
                pane.XAxis.Title.Text = "Test";
                pane.YAxis.Title.Text = "Accuracy";
                // Only four labels here, one per value slot, with no trailing empty label.
                String[] ColName = { "P", "C", "M", "PCM" };
                String[] perctag;
                String[] avgtag;
                String[] ttag;

                string[] charTest;
                string[] charAvg;
                string[] charTop;

                FileStream fs = new FileStream(tempstudpath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);

                FileStream fs1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(fs1);

                FileStream fs2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(fs2);

                double[] chRes;
                double[] chAv;
                double[] chTop;

                String Chap;
                String chAddTest;
                // The FT user file has the same layout as the CT user file: the name, the id line,
                // then a skipped line before each subject row.
                chAddTest = sr.ReadLine().Trim();
                Chap = sr.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charTest = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charAvg = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr.ReadLine();
                charTop = sr.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                ttag = Concanate(charTest, charAvg, charTop);
                int arrlength = ttag.Length;

                chRes = new double[4];

                sr.Close();
                fs.Close();

                // The same three-line header skip applies to both FT average and topper files.
                for (int i = 0; i < 3; i++)
                    sr1.ReadLine();
                charTest = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                charAvg = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                charTop = sr1.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                avgtag = Concanate(charTest, charAvg, charTop);
                arrlength = avgtag.Length;
                chAv = new double[4];
                sr1.Close();
                fs1.Close();
                for (int i = 0; i < 3; i++)
                    sr2.ReadLine();
                charTest = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                charAvg = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                charTop = sr2.ReadLine().Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                perctag = Concanate(charTest, charAvg, charTop);
                arrlength = perctag.Length;
                chTop = new double[4];
                sr2.Close();
                fs2.Close();


                // The not-found marker is 7 here, so "9" found at index 7 also leaves the user
                // bars at zero.
                int chNo = 7;

                String[] strArr = Chap.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < strArr.Length; i++)
                {
                    // FT1 is the column whose id token is exactly "9".
                    if (strArr[i] == "9")
                    {
                        chNo = i;
                        break;
                    }
                }

                // The extra irow == 4 branch steps by 5, the same as irow + 1, so the step is
                // still one full row for any id count.
                int irow = strArr.Length - 1;
                arrlength = ttag.Length;
                while (ttag != null)
                {
                    int lent = 0;
                    double lsum = 0;

                    // When no id matched, this block is skipped and chRes keeps its four zeros.
                    if (chNo != 7)
                    {
                        for (int i = chNo; i < ttag.Length; )
                        {
                            // Absent entries count as 0. A non-numeric token other than "a" throws
                            // from double.Parse and is not caught in this method.
                            if (ttag[i].Equals("a"))
                            {
                                chRes[lent] = 0;
                            }
                            else
                            {
                                chRes[lent] = double.Parse(ttag[i]);
                                lsum = lsum + double.Parse(ttag[i]);
                            }
                            lent++;
                            if (irow == 0)
                                i += 1;
                            if (irow == 1)
                                i += 2;
                            if (irow == 2)
                                i += 3;
                            if (irow == 3)
                                i += 4;
                            if (irow == 4)
                                i += 5;
                            if (irow >= 5)
                                i += irow + 1;
                            // With values 55, 60 and 48, slot 3 becomes 163.
                            if (lent == 3)
                            {
                                chRes[lent] = lsum;
                                break;
                            }
                        }
                    }

                    lent = 0;
                    lsum = 0;
                    // FT1 values sit at tokens 0, 6 and 12 of the merged average row. The FT2 to
                    // FT4 methods use starts 1 to 3 with the same stride.
                    for (int i = 0; i < avgtag.Length; i = i + 6)
                    {
                        if (avgtag[i].Equals("a"))
                        {
                            chAv[lent] = 0;
                        }
                        else
                        {
                            chAv[lent] = double.Parse(avgtag[i]);
                            lsum = lsum + double.Parse(avgtag[i]);
                        }
                        lent++;
                        if (lent == 3)
                        {
                            chAv[lent] = lsum;
                            break;
                        }
                    }

                    lent = 0;
                    lsum = 0;
                    // The topper array is read with the average file's start and stride.
                    for (int i = 0; i < perctag.Length; i = i + 6)
                    {
                        if (perctag[i].Equals("a"))
                        {
                            chTop[lent] = 0;
                        }
                        else
                        {
                            chTop[lent] = double.Parse(perctag[i]);
                            lsum = lsum + double.Parse(perctag[i]);
                        }
                        lent++;
                        if (lent == 3)
                        {
                            chTop[lent] = lsum;
                            break;
                        }
                    }
                    break;
                }



                // The user's bars always come first, labelled with the name from the FT user file.
                BarItem bar = pane.AddBar(chAddTest, null, chRes, Color.Red);
                bar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // Real average and topper values appear only when draw is 1. Otherwise zero-height
                // placeholder bars keep three curves on the pane.
                if (draw == 1)
                {
                    bar = pane.AddBar("Average", null, chAv, Color.Blue);
                    bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    bar = pane.AddBar("Topper", null, chTop, Color.Green);
                    bar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] ChAv = { 0 };
                    double[] ChTop = { 0 };

                    bar = pane.AddBar("", null, ChAv, Color.Blue);
                    bar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    bar = pane.AddBar("", null, ChTop, Color.Green);
                    bar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }


                pane.XAxis.MajorTic.IsBetweenLabels = true;

                // Setting TextLabels together with AxisType.Text puts P, C, M and PCM under value
                // slots 0 to 3.
                pane.XAxis.Scale.TextLabels = ColName;
                pane.XAxis.Type = AxisType.Text;


                // Fill the pane background
                pane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the axis background with a color gradient
                pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);


                // Axis ranges are recomputed on zc before it repaints.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // A missing FT file or folder clears the rank label and leaves zc without curves.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
    }
}
