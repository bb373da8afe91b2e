/*
 * Draws line graphs of per-test scores for physics, chemistry and maths. Each graph plots one
 * student's row against an average row and a topper row, read from three comma-separated text
 * files. Every method first calls LoadPath and a subject button-style setter and clears zc's
 * curves. It then builds the average and topper paths in the current working directory, moves the
 * working directory up one level, and takes the user file from ln\Performance beneath it. The user
 * file's first line is the legend text, and its score rows on lines three, five and seven line up
 * with the same lines of the other two files. Scores become doubles with "a" counted as zero, and
 * the three curves go onto zedGraphControl3's pane before zc is rescaled and redrawn.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {

        /// <summary>
        /// Full-test physics graph: reads the third line of FTUser.txt, FTAvg.txt and FTTopper.txt
        /// and labels the tests P1 to P6.
        /// </summary>
        void TrendScorePhysicsFT(ZedGraph.ZedGraphControl zc)
        {
            // LoadPath and the button-style setter run before any file is touched, so they take
            // effect even when the files later turn out to be missing.
            LoadPath();
            SetPhyButtonstyle();
            // Clearing happens outside the try, so zc loses its old curves even when a later read
            // fails and nothing new is added.
            zc.GraphPane.CurveList.Clear();
            // The two shared files resolve against the working directory as it is now, before the
            // move below. If it is ...\bin, the average comes from ...\bin\FTAvg.txt, while the
            // user file comes from ...\ln\Performance\FTUser.txt one level up.
            string path1 = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string path3 = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string curntDir = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(curntDir);
            // This changes the process-wide working directory, and this method does not set it
            // back, so later code that builds paths from the working directory starts from the
            // parent.
            Directory.SetCurrentDirectory(parentInfo.FullName);
            string path = parentInfo.FullName + @"\ln\Performance\FTUser.txt";

            // The three empty catch blocks at the end treat a missing file, a missing folder and a
            // missing line alike: the method just returns, possibly with titles set and old curves
            // cleared. Other exception types, such as FormatException from parsing, still reach
            // the caller.
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                // The pane from zc is replaced at once by zedGraphControl3's pane, so titles and
                // curves land on zedGraphControl3. The clearing above and the AxisChange and
                // Refresh calls below act on zc, and these are the same pane only when zc is
                // zedGraphControl3.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                string[] label = new string[] { "P1", "P2", "P3", "P4", "P5", "P6" };
                // All three files are opened before anything is read or any title is set, so a
                // missing one stops the call before the pane changes at all.
                FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader r = new StreamReader(f);

                FileStream f1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader r1 = new StreamReader(f1);

                FileStream f3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader r3 = new StreamReader(f3);

                // Steps of one give a tick at every test position.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                myPane.Title.Text = "Trend graph of Score for Physics";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                // The first line of the user file is the legend text for the student's curve. A
                // file with no lines makes ReadLine return null, and Trim then throws a
                // NullReferenceException, which is caught below like a missing file.
                string t1 = r.ReadLine().Trim();
                for (int i = 0; i < 1; i++)
                {
                    r.ReadLine();
                }
                // A user file shorter than three lines gives null here, and the Split below throws
                // NullReferenceException, which is caught at the end.
                string str = r.ReadLine();
                char[] chrarr = { ',' };
                // RemoveEmptyEntries drops empty fields instead of making them zero. For example,
                // "5,,7" yields two words, so 7 is plotted as the second test rather than the
                // third.
                string[] words = str.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                int size = words.Length;
                // Each array is sized from its own row, so the three curves may have different
                // point counts.
                double[] data1 = new double[size];

                r.Close();
                f.Close();

                // The average and topper files have no legend line; two skips land on their third
                // line, the same row position as the user's physics row.
                for (int i = 0; i < 2; i++)
                {
                    r1.ReadLine();
                }
                string str1 = r1.ReadLine();
                string[] words1 = str1.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words1.Length;
                double[] data2 = new double[size];

                r1.Close();
                f1.Close();

                for (int i = 0; i < 2; i++)
                {
                    r3.ReadLine();
                }
                string str3 = r3.ReadLine();
                string[] words3 = str3.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words3.Length;
                double[] data3 = new double[size];

                r3.Close();
                f3.Close();

                size = words.Length;

                int v1 = 0;
                // Each word becomes one y value in order. An exact, case-sensitive "a" is plotted
                // as 0, so "12,a,15" gives 12, 0, 15. Any other token goes through double.Parse
                // with the current culture, and a non-numeric token throws FormatException.
                foreach (string s in words)
                {
                    if (s.Equals("a"))
                    {
                        data1[v1] = 0;
                    }
                    else
                    {
                        data1[v1] = double.Parse(s);
                    }
                    v1++;
                }

                v1 = 0;
                foreach (string s in words1)
                {
                    if (s.Equals("a"))
                    {
                        data2[v1] = 0;
                    }
                    else
                    {
                        data2[v1] = double.Parse(s);
                    }
                    v1++;
                }
                v1 = 0;
                foreach (string s in words3)
                {
                    if (s.Equals("a"))
                    {
                        data3[v1] = 0;
                    }
                    else
                    {
                        data3[v1] = double.Parse(s);
                    }
                    v1++;
                }

                // With null x values ZedGraph places points by their position in the array. The
                // student's red curve is labelled with the first line of the user file.
                ZedGraph.LineItem light = myPane.AddCurve(t1, null, data1, Color.Red, ZedGraph.SymbolType.Triangle);

                // The comparison curves carry fixed legend texts: the average in blue and the
                // topper in green.
                ZedGraph.LineItem Totalmarks = myPane.AddCurve("Average", null, data2, Color.Blue, ZedGraph.SymbolType.Triangle);
                ZedGraph.LineItem Maxmarks = myPane.AddCurve("Topper", null, data3, Color.Green, ZedGraph.SymbolType.Triangle);

                // The same six labels are assigned whatever the row lengths. This graph sets no
                // pane or chart fill, so it keeps whatever fill zedGraphControl3's pane already
                // has, such as the gradient left by the maths or chapter-test graphs.
                myPane.XAxis.Scale.TextLabels = label;

                // All three curves share size-8 white-filled triangles and width-2 lines, so only
                // colour tells them apart.
                light.Symbol.Size = 8;
                light.Symbol.Fill = new ZedGraph.Fill(Color.White);
                light.Line.Width = 2;

                Totalmarks.Symbol.Size = 8;
                Totalmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Totalmarks.Line.Width = 2;

                Maxmarks.Symbol.Size = 8;
                Maxmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Maxmarks.Line.Width = 2;

                zc.AxisChange();   // rescale the axis to accomodate the new curve
                zc.Refresh();      // redraw the graph

            }//File Not Found
            catch (FileNotFoundException fnf)
            {
            }
            catch (DirectoryNotFoundException dnf)
            {
            }
            catch (NullReferenceException nre)
            {
            }
        }


        /// <summary>
        /// Full-test chemistry graph: the same steps as the physics one, but it reads the fifth
        /// line of the three FT files and labels the tests C1 to C6.
        /// </summary>
        void TrendScoreChemistryFT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            SetChemButtonstyle();
            // As in the physics graph, zc's curves are cleared before the try, so a failed read
            // leaves zc without them.
            zc.GraphPane.CurveList.Clear();
            string path1 = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string path3 = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string curntDir = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(curntDir);
            // The working directory moves up one level and stays there; the average and topper
            // paths were built just before the move.
            Directory.SetCurrentDirectory(parentInfo.FullName);
            string path = parentInfo.FullName + @"\ln\Performance\FTUser.txt";
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                // Titles and curves again go to zedGraphControl3's pane, while zc is the control
                // rescaled and redrawn at the end.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                // The chemistry graph uses C labels in place of the physics graph's P labels.
                string[] label = new string[] { "C1", "C2", "C3", "C4", "C5", "C6" };
                FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader r = new StreamReader(f);

                FileStream f1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader r1 = new StreamReader(f1);

                FileStream f3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader r3 = new StreamReader(f3);

                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                myPane.Title.Text = "Trend graph of Score for Chemistry";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string t1 = r.ReadLine().Trim();
                for (int i = 0; i < 3; i++)
                {
                    r.ReadLine();
                }
                string str = r.ReadLine();
                char[] chrarr = { ',' };
                string[] words = str.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                int size = words.Length;
                double[] data1 = new double[size];

                r.Close();
                f.Close();

                // Four skips bring the average file to its fifth line, matching the user row. A
                // file of four lines or fewer gives null and ends the call through the caught
                // exception.
                for (int i = 0; i < 4; i++)
                {
                    r1.ReadLine();
                }
                string str1 = r1.ReadLine();
                string[] words1 = str1.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words1.Length;
                double[] data2 = new double[size];

                r1.Close();
                f1.Close();

                // The topper file is read at the same fifth line as the average file.
                for (int i = 0; i < 4; i++)
                {
                    r3.ReadLine();
                }
                string str3 = r3.ReadLine();
                string[] words3 = str3.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words3.Length;
                double[] data3 = new double[size];

                r3.Close();
                f3.Close();

                size = words.Length;

                int v1 = 0;
                // "a" is plotted as zero, as in the physics graph. For example, "a,40" gives 0 and
                // 40, and any other non-numeric token throws FormatException.
                foreach (string s in words)
                {
                    if (s.Equals("a"))
                    {
                        data1[v1] = 0;
                    }
                    else
                    {
                        data1[v1] = double.Parse(s);
                    }
                    v1++;
                }

                v1 = 0;
                foreach (string s in words1)
                {
                    if (s.Equals("a"))
                    {
                        data2[v1] = 0;
                    }
                    else
                    {
                        data2[v1] = double.Parse(s);
                    }
                    v1++;
                }
                v1 = 0;
                foreach (string s in words3)
                {
                    if (s.Equals("a"))
                    {
                        data3[v1] = 0;
                    }
                    else
                    {
                        data3[v1] = double.Parse(s);
                    }
                    v1++;
                }

                // The red student curve is added first, followed by the blue average and the green
                // topper.
                ZedGraph.LineItem light = myPane.AddCurve(t1, null, data1, Color.Red, ZedGraph.SymbolType.Triangle);

                ZedGraph.LineItem Totalmarks = myPane.AddCurve("Average", null, data2, Color.Blue, ZedGraph.SymbolType.Triangle);
                ZedGraph.LineItem Maxmarks = myPane.AddCurve("Topper", null, data3, Color.Green, ZedGraph.SymbolType.Triangle);

                myPane.XAxis.Scale.TextLabels = label;

                light.Symbol.Size = 8;
                light.Symbol.Fill = new ZedGraph.Fill(Color.White);
                light.Line.Width = 2;

                Totalmarks.Symbol.Size = 8;
                Totalmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Totalmarks.Line.Width = 2;

                Maxmarks.Symbol.Size = 8;
                Maxmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Maxmarks.Line.Width = 2;

                zc.AxisChange();   // rescale the axis to accomodate the new curve
                zc.Refresh();      // redraw the graph

            }//File Not Found
            catch (FileNotFoundException fnf)
            {
            }
            catch (DirectoryNotFoundException dnf)
            {
            }
            catch (NullReferenceException nre)
            {
            }
        }
        /// <summary>
        /// Full-test maths graph: reads the seventh line of the three FT files, labels the tests M1
        /// to M6, and also sets the pane's background fills.
        /// </summary>
        void TrendScoreMathFT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            SetMathButtonstyle();
            // zc's curves are cleared before the try, so they are gone even if the files below are
            // missing.
            zc.GraphPane.CurveList.Clear();
            string path1 = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string path3 = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string curntDir = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(curntDir);
            // The directory move persists after the call, just as in the other graphs.
            Directory.SetCurrentDirectory(parentInfo.FullName);
            string path = parentInfo.FullName + @"\ln\Performance\FTUser.txt";
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                // The maths graph uses M labels.
                string[] label = new string[] { "M1", "M2", "M3", "M4", "M5", "M6" };
                FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader r = new StreamReader(f);

                FileStream f1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader r1 = new StreamReader(f1);

                FileStream f3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader r3 = new StreamReader(f3);

                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                myPane.Title.Text = "Trend graph of Score for Maths";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "score";

                string t1 = r.ReadLine().Trim();
                for (int i = 0; i < 5; i++)
                {
                    r.ReadLine();
                }
                string str = r.ReadLine();
                char[] chrarr = { ',' };
                string[] words = str.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                int size = words.Length;
                double[] data1 = new double[size];

                r.Close();
                f.Close();

                // Six skips put the average file on its seventh line, matching the user row.
                for (int i = 0; i < 6; i++)
                {
                    r1.ReadLine();
                }
                string str1 = r1.ReadLine();
                string[] words1 = str1.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words1.Length;
                double[] data2 = new double[size];

                r1.Close();
                f1.Close();

                for (int i = 0; i < 6; i++)
                {
                    r3.ReadLine();
                }

                string str3 = r3.ReadLine();
                string[] words3 = str3.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words3.Length;
                double[] data3 = new double[size];

                r3.Close();
                f3.Close();

                size = words.Length;

                int v1 = 0;
                // "a" counts as zero here as well; for example, "a,a,30" gives 0, 0, 30.
                foreach (string s in words)
                {
                    if (s.Equals("a"))
                    {
                        data1[v1] = 0;
                    }
                    else
                    {
                        data1[v1] = double.Parse(s);
                    }
                    v1++;
                }

                v1 = 0;
                foreach (string s in words1)
                {
                    if (s.Equals("a"))
                    {
                        data2[v1] = 0;
                    }
                    else
                    {
                        data2[v1] = double.Parse(s);
                    }
                    v1++;
                }
                v1 = 0;
                foreach (string s in words3)
                {
                    if (s.Equals("a"))
                    {
                        data3[v1] = 0;
                    }
                    else
                    {
                        data3[v1] = double.Parse(s);
                    }
                    v1++;
                }

                // The student's red curve is labelled from the user file's first line.
                ZedGraph.LineItem light = myPane.AddCurve(t1, null, data1, Color.Red, ZedGraph.SymbolType.Triangle);

                // Unlike the full-test physics and chemistry graphs, this sets a pale background
                // on the whole pane and a white-to-pale-yellow gradient at a 90-degree angle
                // inside the chart. Both fills stay on zedGraphControl3's pane for later graphs
                // that set none.
                myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Setting the fills between curve additions does not change the picture, since
                // nothing is drawn until the Refresh below.
                ZedGraph.LineItem Totalmarks = myPane.AddCurve("Average", null, data2, Color.Blue, ZedGraph.SymbolType.Triangle);
                ZedGraph.LineItem Maxmarks = myPane.AddCurve("Topper", null, data3, Color.Green, ZedGraph.SymbolType.Triangle);

                myPane.XAxis.Scale.TextLabels = label;

                light.Symbol.Size = 8;
                light.Symbol.Fill = new ZedGraph.Fill(Color.White);
                light.Line.Width = 2;

                Totalmarks.Symbol.Size = 8;
                Totalmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Totalmarks.Line.Width = 2;

                Maxmarks.Symbol.Size = 8;
                Maxmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Maxmarks.Line.Width = 2;

                zc.AxisChange();   // rescale the axis to accomodate the new curve
                zc.Refresh();      // redraw the graph

            }//File Not Found
            catch (FileNotFoundException fnf)
            {
            }
            catch (DirectoryNotFoundException dnf)
            {
            }
            catch (NullReferenceException nre)
            {
            }
        }

        /// <summary>
        /// The chapter-test physics graph reads the CT files, using the same row layout as the
        /// full-test files: the third line of each. The part-test graph passes "PT" as test.
        /// </summary>
        void TrendScorePhysicsCT(ZedGraph.ZedGraphControl zc, string test = "CT")
        {
            // Only the file prefix differs from the full-test physics graph. With test "CT" it
            // reads CTUser.txt, CTAvg.txt and CTTopper.txt, with "PT" the PT files, and any other
            // string is inserted as given.
            LoadPath();
            SetPhyButtonstyle();
            zc.GraphPane.CurveList.Clear();
            // The average and topper files are also read from the working directory before it
            // moves up one level.
            string path1 = Directory.GetCurrentDirectory() + @"\" + test + "Avg.txt";
            string path3 = Directory.GetCurrentDirectory() + @"\" + test + "Topper.txt";
            string curntDir = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(curntDir);
            Directory.SetCurrentDirectory(parentInfo.FullName);
            // For test "CT", the user file comes from ...\ln\Performance\CTUser.txt, one level
            // above the starting directory.
            string path = parentInfo.FullName + @"\ln\Performance\" + test + "User.txt";
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                // As elsewhere, drawing goes to zedGraphControl3 while zc is rescaled and redrawn.
                zedGraphControl3.Visible = true;

                // The same P1 to P6 labels serve both the chapter-test and part-test graphs.
                string[] label = new string[] { "P1", "P2", "P3", "P4", "P5", "P6" };
                FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader r = new StreamReader(f);

                FileStream f1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader r1 = new StreamReader(f1);

                FileStream f3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader r3 = new StreamReader(f3);

                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                myPane.Title.Text = "Trend graph of Score for Physics";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string t1 = r.ReadLine().Trim();
                for (int i = 0; i < 1; i++)
                {
                    r.ReadLine();
                }
                string str = r.ReadLine();
                char[] chrarr = { ',' };
                string[] words = str.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                int size = words.Length;
                double[] data1 = new double[size];

                r.Close();
                f.Close();

                // Two skips bring the average file to its third line as well.
                for (int i = 0; i < 2; i++)
                {
                    r1.ReadLine();
                }
                string str1 = r1.ReadLine();
                string[] words1 = str1.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words1.Length;
                double[] data2 = new double[size];

                r1.Close();
                f1.Close();

                // The topper file is read at its third line.
                for (int i = 0; i < 2; i++)
                {
                    r3.ReadLine();
                }
                string str3 = r3.ReadLine();
                string[] words3 = str3.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words3.Length;
                double[] data3 = new double[size];

                r3.Close();
                f3.Close();

                size = words.Length;

                int v1 = 0;
                // "a" counts as zero; other tokens go through double.Parse.
                foreach (string s in words)
                {
                    if (s.Equals("a"))
                    {
                        data1[v1] = 0;
                    }
                    else
                    {
                        data1[v1] = double.Parse(s);
                    }
                    v1++;
                }

                v1 = 0;
                foreach (string s in words1)
                {
                    if (s.Equals("a"))
                    {
                        data2[v1] = 0;
                    }
                    else
                    {
                        data2[v1] = double.Parse(s);
                    }
                    v1++;
                }
                v1 = 0;
                foreach (string s in words3)
                {
                    if (s.Equals("a"))
                    {
                        data3[v1] = 0;
                    }
                    else
                    {
                        data3[v1] = double.Parse(s);
                    }
                    v1++;
                }

                // The red student curve comes first, then the blue average and the green topper.
                ZedGraph.LineItem light = myPane.AddCurve(t1, null, data1, Color.Red, ZedGraph.SymbolType.Triangle);

                ZedGraph.LineItem Totalmarks = myPane.AddCurve("Average", null, data2, Color.Blue, ZedGraph.SymbolType.Triangle);
                ZedGraph.LineItem Maxmarks = myPane.AddCurve("Topper", null, data3, Color.Green, ZedGraph.SymbolType.Triangle);

                myPane.XAxis.Scale.TextLabels = label;
                // This graph sets the same pale pane background and yellow chart gradient as the
                // maths graph, after the labels.
                myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                light.Symbol.Size = 8;
                light.Symbol.Fill = new ZedGraph.Fill(Color.White);
                light.Line.Width = 2;

                Totalmarks.Symbol.Size = 8;
                Totalmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Totalmarks.Line.Width = 2;

                Maxmarks.Symbol.Size = 8;
                Maxmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Maxmarks.Line.Width = 2;

                zc.AxisChange();   // rescale the axis to accomodate the new curve
                zc.Refresh();      // redraw the graph

            }//File Not Found
            catch (FileNotFoundException fnf)
            {
            }
            catch (DirectoryNotFoundException dnf)
            {
            }
            catch (NullReferenceException nre)
            {
            }

        }



        /// <summary>
        /// The chapter-test chemistry graph reads the fifth line of each CT file, the same as the
        /// full-test chemistry graph. The part-test graph passes "PT" as test.
        /// </summary>
        void TrendScoreChemistryCT(ZedGraph.ZedGraphControl zc, string test = "CT")
        {
            // The chapter-test chemistry graph swaps the FT prefix for test and otherwise matches
            // the full-test chemistry graph.
            LoadPath();
            SetChemButtonstyle();
            zc.GraphPane.CurveList.Clear();
            string path1 = Directory.GetCurrentDirectory() + @"\" + test + "Avg.txt";
            string path3 = Directory.GetCurrentDirectory() + @"\" + test + "Topper.txt";
            string curntDir = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(curntDir);
            Directory.SetCurrentDirectory(parentInfo.FullName);
            // For test "PT", this resolves to ...\ln\Performance\PTUser.txt one level up, and the
            // average and topper files to PTAvg.txt and PTTopper.txt in the starting directory.
            string path = parentInfo.FullName + @"\ln\Performance\" + test + "User.txt";
            try
            {

                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                // C labels are used for both prefixes.
                string[] label = new string[] { "C1", "C2", "C3", "C4", "C5", "C6" };
                FileStream f = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader r = new StreamReader(f);

                FileStream f1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader r1 = new StreamReader(f1);

                FileStream f3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader r3 = new StreamReader(f3);

                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;

                myPane.Title.Text = "Trend graph of Score for Chemistry";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string t1 = r.ReadLine().Trim();
                for (int i = 0; i < 3; i++)
                {
                    r.ReadLine();
                }
                string str = r.ReadLine();
                char[] chrarr = { ',' };
                string[] words = str.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                int size = words.Length;
                double[] data1 = new double[size];

                r.Close();
                f.Close();

                // The average file skips four lines to reach its fifth; a shorter file ends the
                // call through the caught NullReferenceException.
                for (int i = 0; i < 4; i++)
                {
                    r1.ReadLine();
                }
                string str1 = r1.ReadLine();
                string[] words1 = str1.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words1.Length;
                double[] data2 = new double[size];

                r1.Close();
                f1.Close();

                for (int i = 0; i < 4; i++)
                {
                    r3.ReadLine();
                }
                string str3 = r3.ReadLine();
                string[] words3 = str3.Split(chrarr, StringSplitOptions.RemoveEmptyEntries);

                size = words3.Length;
                double[] data3 = new double[size];

                r3.Close();
                f3.Close();

                size = words.Length;

                int v1 = 0;
                // Each word maps to one y value, with "a" as zero; for example, "8,a" gives 8 and
                // 0.
                foreach (string s in words)
                {
                    if (s.Equals("a"))
                    {
                        data1[v1] = 0;
                    }
                    else
                    {
                        data1[v1] = double.Parse(s);
                    }
                    v1++;
                }

                v1 = 0;
                foreach (string s in words1)
                {
                    if (s.Equals("a"))
                    {
                        data2[v1] = 0;
                    }
                    else
                    {
                        data2[v1] = double.Parse(s);
                    }
                    v1++;
                }
                v1 = 0;
                foreach (string s in words3)
                {
                    if (s.Equals("a"))
                    {
                        data3[v1] = 0;
                    }
                    else
                    {
                        data3[v1] = double.Parse(s);
                    }
                    v1++;
                }

                // The curves are added in the same order and colours as in the other graphs.
                ZedGraph.LineItem light = myPane.AddCurve(t1, null, data1, Color.Red, ZedGraph.SymbolType.Triangle);

                ZedGraph.LineItem Totalmarks = myPane.AddCurve("Average", null, data2, Color.Blue, ZedGraph.SymbolType.Triangle);
                ZedGraph.LineItem Maxmarks = myPane.AddCurve("Topper", null, data3, Color.Green, ZedGraph.SymbolType.Triangle);

                myPane.XAxis.Scale.TextLabels = label;
                // These fills persist on zedGraphControl3's pane, so a later full-test physics or
                // chemistry graph keeps them.
                myPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                light.Symbol.Size = 8;
                light.Symbol.Fill = new ZedGraph.Fill(Color.White);
                light.Line.Width = 2;

                Totalmarks.Symbol.Size = 8;
                Totalmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Totalmarks.Line.Width = 2;

                Maxmarks.Symbol.Size = 8;
                Maxmarks.Symbol.Fill = new ZedGraph.Fill(Color.White);
                Maxmarks.Line.Width = 2;

                zc.AxisChange();   // rescale the axis to accomodate the new curve
                zc.Refresh();      // redraw the graph

            }//File Not Found
            catch (FileNotFoundException fnf)
            {
            }
            catch (DirectoryNotFoundException dnf)
            {
            }
            catch (NullReferenceException nre)
            {
            }

        }
        
    }
}
