using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        #region FT1
        /// <summary>
        /// Builds the FT1 chart. zc is the control whose curves are cleared and whose axes are
        /// recalculated and redrawn at the end. When draw is 1 the real average and topper values
        /// are plotted; any other value plots zero-height placeholder bars in their place. Only a
        /// missing file or folder is caught below; a short file or an unparsable number throws out
        /// to the caller.
        /// </summary>
        private void SpeedBarFT1(ZedGraphControl zc, int draw)
        {
            // LoadPath runs before the working directory is read, so the two paths below are built
            // from whatever directory is current once it returns.
            LoadPath();
            // FTAvg.txt and FTTopper.txt are resolved against the current directory as it is now,
            // before it is moved up a level below.
            string Path = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string Path1 = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string p1 = Directory.GetCurrentDirectory();
            // Directory.GetParent returns null when the current directory is a drive root, and
            // Dir.FullName then throws. This step and SetCurrentDirectory run outside the try, so
            // their exceptions reach the caller.
            DirectoryInfo Dir = Directory.GetParent(p1);
            // Moves the process-wide working directory to the parent folder, and this method does
            // not move it back. FTUser.txt then comes from ln\Performance under that parent. For
            // example, with the current directory at C:\X\Y the user file is
            // C:\X\ln\Performance\FTUser.txt, while the average and topper files stay in C:\X\Y.
            Directory.SetCurrentDirectory(Dir.FullName);
            string Path2 = Dir.FullName + "\\ln\\Performance\\FTUser.txt";

            // The curves are cleared before any file is opened, so a missing file leaves zc with
            // no bars instead of the previous chart.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                // The pane that gets the titles, axis settings and bars is zedGraphControl3's,
                // whatever control was passed as zc; the value taken from zc on the line above is
                // replaced at once.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                // Unit steps give each bar position its own tick; the axis is switched to a text
                // axis further down.
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Speed Graph for FT1";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                // Text-axis category labels: the first bar position is labelled with the test name
                // and the rest are blank.
                string[] str = { "FT1", "", "", "", "", "" };

                // FileMode.Open throws FileNotFoundException for an absent file and
                // DirectoryNotFoundException for an absent folder; both are caught at the end of
                // the method. All three files are opened before any of them is read.
                FileStream fsread = new FileStream(Path2, FileMode.Open, FileAccess.Read);
                StreamReader FTUser = new StreamReader(fsread);

                FileStream fsread1 = new FileStream(Path, FileMode.Open, FileAccess.Read);
                StreamReader FTAvg = new StreamReader(fsread1);

                FileStream fsread2 = new FileStream(Path1, FileMode.Open, FileAccess.Read);
                StreamReader FTTopper = new StreamReader(fsread2);

                // The user file's first line, trimmed, becomes the legend label of the red bar.
                // Its second line is the header row that is searched below for the test number.
                // ReadLine returns null past the end of the file, and Trim or Split on null throws
                // NullReferenceException, which the catch blocks do not handle.
                string read4 = FTUser.ReadLine().Trim();
                string read5 = FTUser.ReadLine().Trim();
                for (int i = 0; i < 8; i++)
                {
                    FTUser.ReadLine();
                }

                string read1 = FTUser.ReadLine();
                // RemoveEmptyEntries drops empty fields, so a run of separators counts as one.
                // This keeps column indexes here in step with read5, which is split the same way.
                string[] arr = read1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                // Four slots per series give four bar positions. Only index 0 is ever filled, so
                // the other three stay 0.
                double[] SpeedArray = new double[4];
                FTUser.Close();
                fsread.Close();
                //-------------------------------
                for (int j = 0; j < 10; j++)
                {
                    FTAvg.ReadLine();
                }
                string read2 = FTAvg.ReadLine();
                // In the average and topper rows the column is fixed per test: 0 for FT1, 1 for
                // FT2, 2 for FT3 and 3 for FT4. The user row's column is instead found through its
                // header.
                string[] arrAvg = read2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] AvgArray = new double[4];
                FTAvg.Close();
                fsread1.Close();
                //-------------------------------
                for (int k = 0; k < 10; k++)
                {
                    FTTopper.ReadLine();
                }
                string read3 = FTTopper.ReadLine();
                string[] arr2 = read3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] TopperArray = new double[4];
                FTTopper.Close();
                fsread2.Close();

                // A start of 7 means the test was not found in the header. If no entry of row5 is
                // "9", start stays 7 and the user bar keeps height 0. A "9" found exactly at index
                // 7 also leaves start at 7 and is handled the same way.
                int start = 7;
                string[] row5 = read5.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                // Takes the first header column whose trimmed text is "9". For example, if read5
                // splits into "5", "7", "9", "11", start becomes 2 and the FT1 speed is read from
                // arr[2].
                for (int i = 0; i < row5.Length; i++)
                {
                    if (row5[i].Trim() == "9")
                    {
                        start = i;
                        break;
                    }
                }
                // String.Split never returns null, so the while condition is false and this body
                // runs exactly once.
                do
                {
                    //SetSpeed
                    int j = 0;
                    // j is never incremented, so only SpeedArray[0] can be set. If start is at or
                    // past arr.Length, the loop below does not run and the speed stays 0.
                    if (start != 7)
                    {
                        // Reads the test's column. An "a" entry keeps the speed at 0 and ends the
                        // scan. A numeric entry is parsed and also
                        // ends the scan. double.Parse throws FormatException on other text, and
                        // that exception is not caught here.
                        for (int i = start; i < arr.Length; i++)
                        {
                            if (arr[i].Equals("a"))
                            {
                                SpeedArray[j] = 0;
                                break;
                            }
                            else
                            {
                                SpeedArray[j] = double.Parse(arr[i]);
                                break;
                            }
                        }
                    }
                    j = 0;
                    // FT1's average is read straight from column 0 without a length check, so an
                    // empty arrAvg throws IndexOutOfRangeException, which is not caught. "a" gives
                    // 0; any other text must parse as a double in the current culture.
                    if (arrAvg[0].Equals("a"))
                    {
                        AvgArray[j] = 0;
                    }
                    else
                    {
                        AvgArray[j] = double.Parse(arrAvg[0]);
                    }
                    j = 0;
                    // The topper row follows the first-entry rule: the loop starts at column 0 and
                    // breaks on its first pass, so it reads arr2[0] and leaves 0 when the row is
                    // empty.
                    for (int i = 0; i < arr2.Length; i++)
                    {
                        if (arr2[i].Equals("a"))
                        {
                            TopperArray[j] = 0;
                            break;
                        }
                        else
                        {
                            TopperArray[j] = double.Parse(arr2[i]);
                            break;
                        }
                    }
                }
                while (arr == null);

                // With null x values, AddBar places the four y values at positions 1 to 4. The
                // user series is added first, so it comes first in each cluster, with a
                // red-white-red gradient fill.
                BarItem User = myPane.AddBar(read4, null, SpeedArray, Color.Red);
                User.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // Only a draw value of exactly 1 shows the average and topper values; any other
                // value takes the else branch.
                if (draw == 1)
                {
                    BarItem Avg = myPane.AddBar("Average", null, AvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("Topper", null, TopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Single-zero placeholder series keep three bar items on the pane, as in the
                    // branch above, so the red bar keeps the same width and offset within its
                    // cluster. Their labels are empty.
                    double[] dAvgArray = { 0.0 };
                    double[] dTopperArray = { 0.0 };

                    BarItem Avg = myPane.AddBar("", null, dAvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("", null, dTopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                // Major ticks fall between the text labels, so each label sits centred under its
                // bar position.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                // On a text axis, position 1 maps to str[0], position 2 to str[1], and so on. The
                // first cluster therefore carries the test name.
                myPane.XAxis.Type = AxisType.Text;
                // The pane background is a solid colour, and the chart area is a gradient from
                // white into a pale colour at a 90-degree angle.
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // AxisChange recalculates zc's scale ranges from its current curves, and Refresh
                // repaints it. Both come after all series and axis settings are in place.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // A missing file only blanks lblRank. The titles set above stay, the curves are
                // already cleared, and AxisChange and Refresh are skipped.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                // A missing folder, such as ln\Performance under the parent directory, is handled
                // the same way.
                lblRank.Text = "";
            }
        }
        #endregion

        #region FT2

        /// <summary>
        /// Same steps as SpeedBarFT1, for FT2: the header is searched for "10", and the average and
        /// topper values come from column 1 of their rows.
        /// </summary>
        private void SpeedBarFT2(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string Path = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string Path1 = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string p1 = Directory.GetCurrentDirectory();
            DirectoryInfo Dir = Directory.GetParent(p1);
            // Each call moves the working directory up once more. The average and topper paths
            // above use the directory that was current when this method was entered, after
            // LoadPath ran.
            Directory.SetCurrentDirectory(Dir.FullName);
            string Path2 = Dir.FullName + "\\ln\\Performance\\FTUser.txt";

            // As in FT1, zc is cleared before the try, so it loses its curves even if a file turns
            // out to be missing.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Speed Graph for FT2";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                // The second category label here is "a" rather than blank.
                string[] str = { "FT2", "a", "", "", "", "" };

                FileStream fsread = new FileStream(Path2, FileMode.Open, FileAccess.Read);
                StreamReader FTUser = new StreamReader(fsread);

                FileStream fsread1 = new FileStream(Path, FileMode.Open, FileAccess.Read);
                StreamReader FTAvg = new StreamReader(fsread1);

                FileStream fsread2 = new FileStream(Path1, FileMode.Open, FileAccess.Read);
                StreamReader FTTopper = new StreamReader(fsread2);

                string read4 = FTUser.ReadLine().Trim();
                string read5 = FTUser.ReadLine().Trim();
                for (int i = 0; i < 8; i++)
                {
                    FTUser.ReadLine();
                }
                string read1 = FTUser.ReadLine();
                string[] arr = read1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] SpeedArray = new double[4];
                FTUser.Close();
                fsread.Close();
                //-------------------------------
                for (int j = 0; j < 10; j++)
                {
                    FTAvg.ReadLine();
                }
                string read2 = FTAvg.ReadLine();
                string[] arrAvg = read2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] AvgArray = new double[4];
                FTAvg.Close();
                fsread1.Close();
                //-------------------------------
                for (int k = 0; k < 10; k++)
                {
                    FTTopper.ReadLine();
                }
                string read3 = FTTopper.ReadLine();
                string[] arr2 = read3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] TopperArray = new double[4];
                FTTopper.Close();
                fsread2.Close();

                // Same not-found marker of 7; here the header is searched for "10".
                int start = 7;
                string[] row5 = read5.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < row5.Length; i++)
                {
                    if (row5[i].Trim() == "10")
                    {
                        start = i;
                        break;
                    }
                }

                // Runs once, because Split never returns null.
                do
                {
                    //SetSpeed
                    int j = 0;
                    // Reads arr[start] once, or leaves the speed at 0 if the test was not found or
                    // start is past the end of arr.
                    if (start != 7)
                    {
                        for (int i = start; i < arr.Length; i++)
                        {
                            if (arr[i].Equals("a"))
                            {
                                SpeedArray[j] = 0;
                                break;
                            }
                            else
                            {
                                SpeedArray[j] = double.Parse(arr[i]);
                                break;
                            }
                        }
                    }
                    j = 0;
                    // Starts at column 1 and breaks on its first pass, so only arrAvg[1] is read.
                    // A row with a single entry leaves the average at 0 rather than throwing,
                    // unlike FT1's direct index.
                    for (int i = 1; i < arrAvg.Length; i++)
                    {
                        if (arrAvg[i].Equals("a"))
                        {
                            AvgArray[j] = 0;
                            break;
                        }
                        else
                        {
                            AvgArray[j] = double.Parse(arrAvg[i]);
                            break;
                        }
                    }
                    j = 0;
                    // Same column-1 rule for the topper row: "a" or a missing column gives 0.
                    for (int i = 1; i < arr2.Length; i++)
                    {
                        if (arr2[i].Equals("a"))
                        {
                            TopperArray[j] = 0;
                            break;
                        }
                        else
                        {
                            TopperArray[j] = double.Parse(arr2[i]);
                            break;
                        }
                    }
                }
                while (arr == null);

                // The user's value sits at bar position 1; positions 2 to 4 are zeros.
                BarItem User = myPane.AddBar(read4, null, SpeedArray, Color.Red);
                User.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                // When draw is 1 the labelled average and topper bars are shown; otherwise the
                // zero placeholders below keep the cluster layout.
                if (draw == 1)
                {
                    BarItem Avg = myPane.AddBar("Average", null, AvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("Topper", null, TopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] dAvgArray = { 0.0 };
                    double[] dTopperArray = { 0.0 };

                    BarItem Avg = myPane.AddBar("", null, dAvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("", null, dTopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                // Axis and fill settings are the same as FT1, applied after the series so that
                // AxisChange sees the final curves.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Missing file: lblRank is blanked and the chart is not refreshed.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        #endregion

        #region FT3
        /// <summary>
        /// FT3 variant: the header is searched for "11", and the average and topper values come
        /// from column 2. Here the curves are cleared inside the try, after the titles are set.
        /// </summary>
        private void SpeedBarFT3(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string Path = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string Path1 = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string p1 = Directory.GetCurrentDirectory();
            DirectoryInfo Dir = Directory.GetParent(p1);
            Directory.SetCurrentDirectory(Dir.FullName);
            // The user file comes from the parent of the entry directory, while the average and
            // topper files come from the entry directory itself.
            string Path2 = Dir.FullName + "\\ln\\Performance\\FTUser.txt";
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Speed Graph for FT3";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                string[] str = { "FT3", "", "", "", "", "" };
                // The clear still happens before any file is opened, so a missing file leaves zc
                // with no curves, as in FT1 and FT2.
                zc.GraphPane.CurveList.Clear();
                FileStream fsread = new FileStream(Path2, FileMode.Open, FileAccess.Read);
                StreamReader FTUser = new StreamReader(fsread);

                FileStream fsread1 = new FileStream(Path, FileMode.Open, FileAccess.Read);
                StreamReader FTAvg = new StreamReader(fsread1);

                FileStream fsread2 = new FileStream(Path1, FileMode.Open, FileAccess.Read);
                StreamReader FTTopper = new StreamReader(fsread2);

                string read4 = FTUser.ReadLine().Trim();
                string read5 = FTUser.ReadLine().Trim();
                for (int i = 0; i < 8; i++)
                {
                    FTUser.ReadLine();
                }
                string read1 = FTUser.ReadLine();
                string[] arr = read1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] SpeedArray = new double[4];
                FTUser.Close();
                fsread.Close();
                //-------------------------------
                for (int j = 0; j < 10; j++)
                {
                    FTAvg.ReadLine();
                }
                string read2 = FTAvg.ReadLine();
                string[] arrAvg = read2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] AvgArray = new double[4];
                FTAvg.Close();
                fsread1.Close();
                //-------------------------------
                for (int k = 0; k < 10; k++)
                {
                    FTTopper.ReadLine();
                }
                string read3 = FTTopper.ReadLine();
                string[] arr2 = read3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] TopperArray = new double[4];
                FTTopper.Close();
                fsread2.Close();

                // A start of 7 means "11" was not found in the header, or was found at index 7;
                // the user bar then stays at 0.
                int start = 7;
                string[] row5 = read5.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < row5.Length; i++)
                {
                    if (row5[i].Trim() == "11")
                    {
                        start = i;
                        break;
                    }
                }

                do
                {
                    //SetSpeed
                    int j = 0;
                    // Only SpeedArray[0] can be set, from arr[start], with "a" giving 0.
                    if (start != 7)
                    {
                        for (int i = start; i < arr.Length; i++)
                        {
                            if (arr[i].Equals("a"))
                            {
                                SpeedArray[j] = 0;
                                break;
                            }
                            else
                            {
                                SpeedArray[j] = double.Parse(arr[i]);
                                break;
                            }
                        }
                    }
                    j = 0;
                    // Reads arrAvg[2] only. A row with fewer than three entries leaves the average
                    // at 0.
                    for (int i = 2; i < arrAvg.Length; i++)
                    {
                        if (arrAvg[i].Equals("a"))
                        {
                            AvgArray[j] = 0;
                            break;
                        }
                        else
                        {
                            AvgArray[j] = double.Parse(arrAvg[i]);
                            break;
                        }
                    }
                    j = 0;
                    // Reads arr2[2] only, with the same 0 result when the topper row is that
                    // short.
                    for (int i = 2; i < arr2.Length; i++)
                    {
                        if (arr2[i].Equals("a"))
                        {
                            TopperArray[j] = 0;
                            break;
                        }
                        else
                        {
                            TopperArray[j] = double.Parse(arr2[i]);
                            break;
                        }
                    }
                }
                while (arr == null);

                // The red user series is added before the average and topper series so it comes
                // first in the cluster.
                BarItem User = myPane.AddBar(read4, null, SpeedArray, Color.Red);
                User.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                if (draw == 1)
                {
                    BarItem Avg = myPane.AddBar("Average", null, AvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("Topper", null, TopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Placeholders keep three bar series on the pane when draw is not 1.
                    double[] dAvgArray = { 0.0 };
                    double[] dTopperArray = { 0.0 };

                    BarItem Avg = myPane.AddBar("", null, dAvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("", null, dTopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // Rescales and repaints zc once all bars and axis settings are set.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Missing file or folder: only lblRank is changed.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        #endregion

        #region FT4
        /// <summary>
        /// FT4 variant: the header is searched for "12", and the average and topper values come
        /// from column 3. The curves are cleared inside the try, as in FT3.
        /// </summary>
        private void SpeedBarFT4(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string Path = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string Path1 = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string p1 = Directory.GetCurrentDirectory();
            DirectoryInfo Dir = Directory.GetParent(p1);
            Directory.SetCurrentDirectory(Dir.FullName);
            // As in the other methods, the working directory stays at the parent folder after this
            // method returns.
            string Path2 = Dir.FullName + "\\ln\\Performance\\FTUser.txt";
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Speed Graph for FT4";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                string[] str = { "FT4", "", "", "", "", "" };
                // Cleared before the files are opened, so any earlier bars disappear even when a
                // file is missing.
                zc.GraphPane.CurveList.Clear();
                FileStream fsread = new FileStream(Path2, FileMode.Open, FileAccess.Read);
                StreamReader FTUser = new StreamReader(fsread);

                FileStream fsread1 = new FileStream(Path, FileMode.Open, FileAccess.Read);
                StreamReader FTAvg = new StreamReader(fsread1);

                FileStream fsread2 = new FileStream(Path1, FileMode.Open, FileAccess.Read);
                StreamReader FTTopper = new StreamReader(fsread2);

                string read4 = FTUser.ReadLine().Trim();
                string read5 = FTUser.ReadLine().Trim();
                for (int i = 0; i < 8; i++)
                {
                    FTUser.ReadLine();
                }
                string read1 = FTUser.ReadLine();
                string[] arr = read1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] SpeedArray = new double[4];
                FTUser.Close();
                fsread.Close();
                //-------------------------------
                for (int j = 0; j < 10; j++)
                {
                    FTAvg.ReadLine();
                }
                string read2 = FTAvg.ReadLine();
                string[] arrAvg = read2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] AvgArray = new double[4];
                FTAvg.Close();
                fsread1.Close();
                //-------------------------------
                for (int k = 0; k < 10; k++)
                {
                    FTTopper.ReadLine();
                }
                string read3 = FTTopper.ReadLine();
                string[] arr2 = read3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] TopperArray = new double[4];
                FTTopper.Close();
                fsread2.Close();

                // A start of 7 means not found; the user bar stays at 0 in that case, including
                // when "12" sits exactly at index 7.
                int start = 7;
                string[] row5 = read5.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < row5.Length; i++)
                {
                    if (row5[i].Trim() == "12")
                    {
                        start = i;
                        break;
                    }
                }

                // Runs once, because Split never returns null.
                do
                {
                    //SetSpeed
                    int j = 0;
                    if (start != 7)
                    {
                        for (int i = start; i < arr.Length; i++)
                        {
                            if (arr[i].Equals("a"))
                            {
                                SpeedArray[j] = 0;
                                break;
                            }
                            else
                            {
                                SpeedArray[j] = double.Parse(arr[i]);
                                break;
                            }
                        }
                    }
                    j = 0;
                    // Reads arrAvg[3] only; a row with three or fewer entries leaves the average
                    // at 0.
                    for (int i = 3; i < arrAvg.Length; i++)
                    {
                        if (arrAvg[i].Equals("a"))
                        {
                            AvgArray[j] = 0;
                            break;
                        }
                        else
                        {
                            AvgArray[j] = double.Parse(arrAvg[i]);
                            break;
                        }
                    }
                    j = 0;
                    // Reads arr2[3] only, and a short topper row likewise gives 0.
                    for (int i = 3; i < arr2.Length; i++)
                    {
                        if (arr2[i].Equals("a"))
                        {
                            TopperArray[j] = 0;
                            break;
                        }
                        else
                        {
                            TopperArray[j] = double.Parse(arr2[i]);
                            break;
                        }
                    }
                }
                while (arr == null);

                // The user bar at position 1 holds the only non-zero value in its series.
                BarItem User = myPane.AddBar(read4, null, SpeedArray, Color.Red);
                User.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                if (draw == 1)
                {
                    BarItem Avg = myPane.AddBar("Average", null, AvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("Topper", null, TopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Zero placeholders keep the bar width and offset the same as when the average
                    // and topper bars are drawn.
                    double[] dAvgArray = { 0.0 };
                    double[] dTopperArray = { 0.0 };

                    BarItem Avg = myPane.AddBar("", null, dAvgArray, Color.Blue);
                    Avg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                    BarItem Toper = myPane.AddBar("", null, dTopperArray, Color.Green);
                    Toper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                // The text axis labels the first position "FT4", with ticks between the labels.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = str;
                myPane.XAxis.Type = AxisType.Text;
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                // AxisChange and Refresh act on zc, the control that was cleared above.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // A missing file or folder only blanks lblRank, and the method returns without
                // repainting.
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
