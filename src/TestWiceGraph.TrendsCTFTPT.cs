/*
 * Draws line charts of one user's test history for cumulative, full and part tests, each plotting
 * the user's series as a red curve with average (blue) and topper (green) series. Every method
 * calls LoadPath and takes the average and topper text files from the directory that is current
 * afterwards. It then moves the process current directory up one level and reads the user file
 * from ln\Performance under that parent. From each of the three files it parses one
 * comma-separated line at a fixed position, turning "a" into 0, then adds the curves, styles them
 * and refreshes the control. A missing file or directory clears lblRank instead of drawing; other
 * exceptions are not caught here.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using System.Drawing;

namespace SelmeLor
{
    /// <summary>
    /// Test Report Full Test Graphs
    /// </summary>
    public partial class TestWiceGraph : Form 
    {
        #region CUMULATIVE Test
        #region TrendSpeedCT --> Trend on Speed for Cumulative Test
        /// <summary>
        /// Functon to Show Trend of Speed for Test
        /// </summary>
        private void TrendSpeedCT(ZedGraph.ZedGraphControl zc,int draw)
        {
            // LoadPath runs before any path is built because the average and topper paths below
            // are taken from whatever directory is current once it returns.
            LoadPath();

            // The average and topper paths are built from the current directory, while the user
            // file path is built from its parent; all of them are built before SetCurrentDirectory
            // below changes what the current directory is.
            string CTFileAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string CTFileTop = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string fileTotal = Directory.GetCurrentDirectory();
            // GetParent returns null at a drive root, and T.FullName would then throw
            // NullReferenceException, which neither handler below catches.
            DirectoryInfo T = Directory.GetParent(fileTotal);
            // This changes the current directory for the whole process, so after each call it sits
            // one level above where LoadPath left it, and any later relative path in the program
            // resolves from there.
            Directory.SetCurrentDirectory(T.FullName);
            string CTData = T.FullName + "\\ln\\Performance\\CTUser.txt";
            // The passed control's curves are cleared before the try, so when a file is missing
            // that chart is left empty rather than still showing the previous series.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                // From here on titles, scale settings and curves go to zedGraphControl4's pane,
                // while the clear above and AxisChange and Refresh at the end act on zc; they are
                // the same pane only when the caller passes zedGraphControl4.
                myPane = zedGraphControl4.GraphPane;

                this.zedGraphControl4.Visible = true;
                // A base tic and both steps of 1 give one labelled tick per test, matching the X
                // values 1, 2, 3 ... that ZedGraph assigns when AddCurve is given a null X array.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Line Graph of Speed for Cumulative Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                // All three files are opened before any is read, so a missing user, average or
                // topper file sends control to the FileNotFoundException handler before any curve
                // is added.
                FileStream FStrData = new FileStream(CTData, FileMode.Open, FileAccess.Read);
                StreamReader StrReadData = new StreamReader(FStrData);

                FileStream FStrAvg = new FileStream(CTFileAvg, FileMode.Open, FileAccess.Read);
                StreamReader StrReadAvg = new StreamReader(FStrAvg);

                FileStream FStrTop = new FileStream(CTFileTop, FileMode.Open, FileAccess.Read);
                StreamReader StrReadTop = new StreamReader(FStrTop);

                Double data = 0;
                char[] charSplit = { ',' };
                int add = 0;
                Double[] dataArray = null;
                // The first line of the user file becomes the legend label of the user's curve; a
                // null here means the file is empty, and dataArray then stays null.
                String strReadline = StrReadData.ReadLine();

                if (strReadline != null)
                {
                    for (int i = 0; i < 9; i++)
                    {
                        StrReadData.ReadLine();
                    }
                    String strDataLine = StrReadData.ReadLine();
                    // RemoveEmptyEntries drops blank fields, so "12,a,,15" gives three entries and
                    // three points, not four.
                    String[] stringData = strDataLine.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                    dataArray = new Double[stringData.Length];

                    // add always equals i in this loop, so each field lands at its own index; "a"
                    // becomes 0 and any other text goes through Double.Parse with the current
                    // culture. For "12,a,,15" the array is [12, 0, 15]; a field such as "x" throws
                    // FormatException, which is not caught.
                    for (int i = 0; i < stringData.Length; i++)
                    {
                        if (stringData[i] == "a")
                        {
                            dataArray[add] = 0;
                        }
                        else
                        {
                            data = Double.Parse(stringData[i]);
                            dataArray[add] = data;
                        }
                        add++;
                    }
                }

                // The user file is closed as soon as its line is parsed; the average and topper
                // streams stay open until their own lines are read below.
                StrReadData.Close();
                FStrData.Close();

                for (int i = 0; i < 10; i++)
                {
                    StrReadAvg.ReadLine();
                }

                // A null here, when the file has fewer than 11 lines, makes Split throw
                // NullReferenceException.
                String strReadAvg = StrReadAvg.ReadLine();
                String[] stringDataAvg = strReadAvg.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                // add is reset to 0 so it indexes the new array from its start.
                add = 0;
                // The array length follows this line's own field count, so the average curve may
                // have more or fewer points than the user curve.
                Double[] avgData = new Double[stringDataAvg.Length];

                for (int i = 0; i < stringDataAvg.Length; i++)
                {
                    if (stringDataAvg[i] == "a")
                    {
                        avgData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataAvg[i]);
                        avgData[add] = data;
                    }
                    add++;
                }

                StrReadAvg.Close();
                FStrAvg.Close();

                for (int i = 0; i < 10; i++)
                {
                    StrReadTop.ReadLine();
                }
                String strReadTop = StrReadTop.ReadLine();
                String[] stringDataTop = strReadTop.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                // Parsed like the other two lines: "a" gives 0, anything else must be a number in
                // the current culture.
                Double[] topData = new Double[stringDataTop.Length];

                for (int i = 0; i < stringDataTop.Length; i++)
                {
                    if (stringDataTop[i] == "a")
                    {
                        topData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataTop[i]);
                        topData[add] = data;
                    }
                    add++;
                }

                StrReadTop.Close();
                FStrTop.Close();

                // Fill the first curve item with the data from the score
                LineItem curveFTUser = myPane.AddCurve(strReadline, null, dataArray, Color.Red, SymbolType.Circle);

                // Fill Second curve with data from Average

                if (draw == 1)
                {
                    // When draw is 1 the real average and topper series are plotted under their
                    // legend names.
                    LineItem curveFTAvgUser = myPane.AddCurve("Average", null, avgData, Color.Blue, SymbolType.Circle);
                    LineItem curveTopUser = myPane.AddCurve("Topper", null, topData, Color.Green, SymbolType.Circle);

                    // The average and topper curves get the same 8-point white-filled circles and
                    // 2-pixel lines as the user curve, so the three curves differ only in colour.
                    curveFTAvgUser.Symbol.Size = 8;
                    curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                    curveFTAvgUser.Line.Width = 2;

                    curveTopUser.Symbol.Size = 8;
                    curveTopUser.Symbol.Fill = new Fill(Color.White);
                    curveTopUser.Line.Width = 2;
                }
                else
                {
                    // For any other draw value, two curves with an empty label and a single point
                    // of 0 (a new Double[1] holds 0) stand in for them, so the pane still holds
                    // three curves in red, blue, green order while the parsed average and topper
                    // data go unused.
                    LineItem curveFTAvgUser = myPane.AddCurve("", null, new Double[1], Color.Blue, SymbolType.Circle);
                    LineItem curveTopUser = myPane.AddCurve("", null, new Double[1], Color.Green, SymbolType.Circle);

                    curveFTAvgUser.Symbol.Size = 8;
                    curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                    curveFTAvgUser.Line.Width = 2;

                    curveTopUser.Symbol.Size = 8;
                    curveTopUser.Symbol.Fill = new Fill(Color.White);
                    curveTopUser.Line.Width = 2;
                }

                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // The user curve is styled only after the pane fills, which does not change the
                // result because fill and curve styling are independent settings.
                curveFTUser.Symbol.Size = 8;
                curveFTUser.Symbol.Fill = new Fill(Color.White);
                curveFTUser.Line.Width = 2;
                // AxisChange recomputes the axis ranges from the curves now on the pane and must
                // come before Refresh, or the redraw uses the previous scale.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (System.IO.FileNotFoundException FNFException)
            {
                // On a missing file or directory only the rank label is blanked; the curve list
                // was already cleared, so the chart shows nothing.
                this.lblRank.Text = "";
            }
            catch (DirectoryNotFoundException DNFException)
                {
                // A missing ln\Performance folder under the parent directory ends here as well.
                this.lblRank.Text = "";
                }
        }
        #endregion

        #region TrendScoreFT --> Trend Line of Full Test Scores
        /// <summary>
        /// Function to Show Trend of Score for Full Test
        /// </summary>
        private void TrendScoreFT(ZedGraph.ZedGraphControl zc)
        {
            // Same flow as the cumulative speed trend but for full-test score; there is no draw
            // flag here, so average and topper curves are drawn whenever all three files open and
            // parse.
            LoadPath();

            // FTAvg.txt and FTTopper.txt come from the directory current after LoadPath,
            // FTUser.txt from its parent under ln\Performance.
            string FTFileAvg = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string FTFileTop = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string fileTotal = Directory.GetCurrentDirectory();
            DirectoryInfo T = Directory.GetParent(fileTotal);
            // Moves the process current directory up one level, as the other trend methods do.
            Directory.SetCurrentDirectory(T.FullName);
            string FTData = T.FullName + "\\ln\\Performance\\FTUser.txt";
            // Cleared before the try, so a missing file leaves zc empty.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                // Curves and titles go to zedGraphControl4's pane whatever zc is.
                myPane = zedGraphControl4.GraphPane;

                this.zedGraphControl4.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Line Graph of Score for Full Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                FileStream FStrData = new FileStream(FTData, FileMode.Open, FileAccess.Read);
                StreamReader StrReadData = new StreamReader(FStrData);

                FileStream FStrAvg = new FileStream(FTFileAvg, FileMode.Open, FileAccess.Read);
                StreamReader StrReadAvg = new StreamReader(FStrAvg);

                FileStream FStrTop = new FileStream(FTFileTop, FileMode.Open, FileAccess.Read);
                StreamReader StrReadTop = new StreamReader(FStrTop);

                Double data = 0;
                char[] charSplit = { ',' };
                int add = 0;
                Double[] dataArray = null;
                // The first line of FTUser.txt is the legend label; if it is null, dataArray stays
                // null.
                String strReadline = StrReadData.ReadLine();

                if (strReadline != null)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        StrReadData.ReadLine();
                    }
                    String strDataLine = StrReadData.ReadLine();
                    // "a" fields become 0 and empty fields are dropped, so "40,a,,55" plots as
                    // [40, 0, 55].
                    String[] stringData = strDataLine.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                    dataArray = new Double[stringData.Length];

                    for (int i = 0; i < stringData.Length; i++)
                    {
                        if (stringData[i] == "a")
                        {
                            dataArray[add] = 0;
                        }
                        else
                        {
                            data = Double.Parse(stringData[i]);
                            dataArray[add] = data;
                        }
                        add++;
                    }
                }

                StrReadData.Close();
                FStrData.Close();

                for (int i = 0; i < 8; i++)
                {
                    StrReadAvg.ReadLine();
                }

                String strReadAvg = StrReadAvg.ReadLine();
                String[] stringDataAvg = strReadAvg.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                // Sized from this line alone; the average curve's point count does not depend on
                // the user's.
                Double[] avgData = new Double[stringDataAvg.Length];

                for (int i = 0; i < stringDataAvg.Length; i++)
                {
                    if (stringDataAvg[i] == "a")
                    {
                        avgData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataAvg[i]);
                        avgData[add] = data;
                    }
                    add++;
                }

                StrReadAvg.Close();
                FStrAvg.Close();

                for (int i = 0; i < 8; i++)
                {
                    StrReadTop.ReadLine();
                }
                String strReadTop = StrReadTop.ReadLine();
                String[] stringDataTop = strReadTop.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                Double[] topData = new Double[stringDataTop.Length];

                for (int i = 0; i < stringDataTop.Length; i++)
                {
                    if (stringDataTop[i] == "a")
                    {
                        topData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataTop[i]);
                        topData[add] = data;
                    }
                    add++;
                }

                StrReadTop.Close();
                FStrTop.Close();

                // Fill the first curve item with the data from the score
                LineItem curveFTUser = myPane.AddCurve(strReadline, null, dataArray, Color.Red, SymbolType.Circle);

                // Fill Second curve with data from Average
                LineItem curveFTAvgUser = myPane.AddCurve("Average", null, avgData, Color.Blue, SymbolType.Circle);
                // The topper curve is always added in green, making three curves in red, blue,
                // green order.
                LineItem curveTopUser = myPane.AddCurve("Topper", null, topData, Color.Green, SymbolType.Circle);

                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                curveFTUser.Symbol.Size = 8;
                curveFTUser.Symbol.Fill = new Fill(Color.White);
                curveFTUser.Line.Width = 2;

                curveFTAvgUser.Symbol.Size = 8;
                curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                curveFTAvgUser.Line.Width = 2;

                curveTopUser.Symbol.Size = 8;
                curveTopUser.Symbol.Fill = new Fill(Color.White);
                curveTopUser.Line.Width = 2;
                // Axis ranges are recalculated on zc before it is redrawn.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (System.IO.FileNotFoundException FNFException)
            {
                // Only the rank label is blanked; FormatException or NullReferenceException from a
                // short or malformed file would not be caught here.
                this.lblRank.Text = "" ;
            }
            catch (DirectoryNotFoundException DNFException)
                {
                this.lblRank.Text = "";
                }
        }
        #endregion

        #region TrendAccuracyFT --> Trend Line of Full Test Accuracy 
        /// <summary>
        /// Functon to Show Trend of Accuracy for Test
        /// </summary>
        private void TrendAccuracyFT(ZedGraph.ZedGraphControl zc,int draw)
        {
            // Same flow as the full-test score trend, reading the accuracy line of the same three
            // FT files.
            LoadPath();

            string FTFileAvg = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string FTFileTop = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string fileTotal = Directory.GetCurrentDirectory();
            DirectoryInfo T = Directory.GetParent(fileTotal);
            // The current directory moves up one level here, so the avg and topper paths above
            // must already be built.
            Directory.SetCurrentDirectory(T.FullName);
            string FTData = T.FullName + "\\ln\\Performance\\FTUser.txt";
            // Unlike the other methods, the curve list is cleared inside the try, after the titles
            // are set.
            try
            {
                GraphPane myPane = zc.GraphPane;

                myPane = zedGraphControl4.GraphPane;

                // The chart control is made visible before any file is opened, so it shows even
                // when a missing file stops the drawing.
                this.zedGraphControl4.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Line Graph of Accuracy for Full Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // The file opens come after this clear, so a missing file still leaves the pane
                // with no curves.
                zc.GraphPane.CurveList.Clear();
                FileStream FStrData = new FileStream(FTData, FileMode.Open, FileAccess.Read);
                StreamReader StrReadData = new StreamReader(FStrData);

                FileStream FStrAvg = new FileStream(FTFileAvg, FileMode.Open, FileAccess.Read);
                StreamReader StrReadAvg = new StreamReader(FStrAvg);

                FileStream FStrTop = new FileStream(FTFileTop, FileMode.Open, FileAccess.Read);
                StreamReader StrReadTop = new StreamReader(FStrTop);

                Double data = 0;
                int add = 0;
                char[] charSplit = { ',' };
                Double[] dataArray = null;
                String strReadline = StrReadData.ReadLine();

                if (strReadline != null)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        StrReadData.ReadLine();
                    }
                    String strDataLine = StrReadData.ReadLine();
                    String[] stringData = strDataLine.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                    dataArray = new Double[stringData.Length];

                    // Each field maps to the same index: "a" to 0, others parsed with the current
                    // culture, for example "80,a,95" to [80, 0, 95].
                    for (int i = 0; i < stringData.Length; i++)
                    {
                        if (stringData[i] == "a")
                        {
                            dataArray[add] = 0;
                        }
                        else
                        {
                            data = Double.Parse(stringData[i]);
                            dataArray[add] = data;
                        }
                        add++;
                    }
                }

                StrReadData.Close();
                FStrData.Close();

                for (int i = 0; i < 9; i++)
                {
                    StrReadAvg.ReadLine();
                }

                // A file shorter than 10 lines gives null here and Split throws
                // NullReferenceException.
                String strReadAvg = StrReadAvg.ReadLine();

                String[] stringDataAvg = strReadAvg.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                Double[] avgData = new Double[stringDataAvg.Length];

                for (int i = 0; i < stringDataAvg.Length; i++)
                {
                    if (stringDataAvg[i] == "a")
                    {
                        avgData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataAvg[i]);
                        avgData[add] = data;
                    }
                    add++;
                }

                StrReadAvg.Close();
                FStrAvg.Close();

                for (int i = 0; i < 9; i++)
                {
                    StrReadTop.ReadLine();
                }
                String strReadTop = StrReadTop.ReadLine();
                String[] stringDataTop = strReadTop.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                Double[] topData = new Double[stringDataTop.Length];

                for (int i = 0; i < stringDataTop.Length; i++)
                {
                    if (stringDataTop[i] == "a")
                    {
                        topData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataTop[i]);
                        topData[add] = data;
                    }
                    add++;
                }

                StrReadTop.Close();
                FStrTop.Close();

                // Fill the first curve item with the data from the score
                LineItem curveFTUser = myPane.AddCurve(strReadline, null, dataArray, Color.Red, SymbolType.Circle);

                // Fill Second curve with data from Average
                if (draw == 1)
                {
                    // With draw equal to 1 the parsed average and topper accuracy series are shown
                    // under their legend names.
                    LineItem curveFTAvgUser = myPane.AddCurve("Average", null, avgData, Color.Blue, SymbolType.Circle);
                    LineItem curveTopUser = myPane.AddCurve("Topper", null, topData, Color.Green, SymbolType.Circle);
                    curveFTAvgUser.Symbol.Size = 8;
                    curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                    curveFTAvgUser.Line.Width = 2;

                    curveTopUser.Symbol.Size = 8;
                    curveTopUser.Symbol.Fill = new Fill(Color.White);
                    curveTopUser.Line.Width = 2;
                }
                else
                {
                    // Otherwise two unlabelled single-point curves at 0 keep the curve count at
                    // three while the parsed data is not plotted.
                    LineItem curveFTAvgUser = myPane.AddCurve("", null, new Double[1], Color.Blue, SymbolType.Circle);
                    LineItem curveTopUser = myPane.AddCurve("", null, new Double[1], Color.Green, SymbolType.Circle);

                    curveFTAvgUser.Symbol.Size = 8;
                    curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                    curveFTAvgUser.Line.Width = 2;

                    curveTopUser.Symbol.Size = 8;
                    curveTopUser.Symbol.Fill = new Fill(Color.White);
                    curveTopUser.Line.Width = 2;
                }

                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                curveFTUser.Symbol.Size = 8;
                curveFTUser.Symbol.Fill = new Fill(Color.White);
                curveFTUser.Line.Width = 2;
                // AxisChange rescales zc before Refresh redraws it.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (System.IO.FileNotFoundException FNFException)
            {
                // A missing file or directory blanks the rank label; the pane stays cleared.
                this.lblRank.Text = "";
            }
            catch (DirectoryNotFoundException DNFException)
                {
                this.lblRank.Text = "";
                }
        }
        #endregion

        #region TrendSpeedFT --> Trend Line on Speed
        /// <summary>
        /// Functon to Show Trend of Speed for Test
        /// </summary>
        private void TrendSpeedFT(ZedGraph.ZedGraphControl zc,int draw)
        {
            // Same flow as the full-test accuracy trend but reading the speed line, with the same
            // draw flag choosing real or placeholder comparison curves.
            LoadPath();

            string FTFileAvg = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string FTFileTop = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string fileTotal = Directory.GetCurrentDirectory();
            DirectoryInfo T = Directory.GetParent(fileTotal);
            // Moves the process current directory to the parent after the FT average and topper
            // paths are built.
            Directory.SetCurrentDirectory(T.FullName);
            string FTData = T.FullName + "\\ln\\Performance\\FTUser.txt";
            // Cleared before the try, so a failure below leaves zc empty.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                // Curves go to zedGraphControl4's pane regardless of the control passed.
                myPane = zedGraphControl4.GraphPane;

                this.zedGraphControl4.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Line Graph of Speed for Full Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                FileStream FStrData = new FileStream(FTData, FileMode.Open, FileAccess.Read);
                StreamReader StrReadData = new StreamReader(FStrData);

                FileStream FStrAvg = new FileStream(FTFileAvg, FileMode.Open, FileAccess.Read);
                StreamReader StrReadAvg = new StreamReader(FStrAvg);

                FileStream FStrTop = new FileStream(FTFileTop, FileMode.Open, FileAccess.Read);
                StreamReader StrReadTop = new StreamReader(FStrTop);

                Double data = 0;
                char[] charSplit = { ',' };
                int add = 0;
                Double[] dataArray = null;
                String strReadline = StrReadData.ReadLine();

                if (strReadline != null)
                {
                    // Only this method trims the label line, so spaces around the first line of
                    // FTUser.txt do not reach the legend.
                    strReadline = strReadline.Trim();
                    for (int i = 0; i < 9; i++)
                    {
                        StrReadData.ReadLine();
                    }
                    String strDataLine = StrReadData.ReadLine();
                    // Blank fields are dropped and "a" becomes 0, so "30,a,,42" gives [30, 0, 42].
                    String[] stringData = strDataLine.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                    dataArray = new Double[stringData.Length];

                    for (int i = 0; i < stringData.Length; i++)
                    {
                        if (stringData[i] == "a")
                        {
                            dataArray[add] = 0;
                        }
                        else
                        {
                            data = Double.Parse(stringData[i]);
                            dataArray[add] = data;
                        }
                        add++;
                    }
                }

                StrReadData.Close();
                FStrData.Close();

                for (int i = 0; i < 10; i++)
                {
                    StrReadAvg.ReadLine();
                }

                String strReadAvg = StrReadAvg.ReadLine();
                String[] stringDataAvg = strReadAvg.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                // Sized from this line's own field count.
                Double[] avgData = new Double[stringDataAvg.Length];

                for (int i = 0; i < stringDataAvg.Length; i++)
                {
                    if (stringDataAvg[i] == "a")
                    {
                        avgData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataAvg[i]);
                        avgData[add] = data;
                    }
                    add++;
                }

                StrReadAvg.Close();
                FStrAvg.Close();

                for (int i = 0; i < 10; i++)
                {
                    StrReadTop.ReadLine();
                }
                String strReadTop = StrReadTop.ReadLine();
                String[] stringDataTop = strReadTop.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                Double[] topData = new Double[stringDataTop.Length];

                for (int i = 0; i < stringDataTop.Length; i++)
                {
                    if (stringDataTop[i] == "a")
                    {
                        topData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataTop[i]);
                        topData[add] = data;
                    }
                    add++;
                }

                StrReadTop.Close();
                FStrTop.Close();

                // Fill the first curve item with the data from the score
                LineItem curveFTUser = myPane.AddCurve(strReadline, null, dataArray, Color.Red, SymbolType.Circle);

                // draw equal to 1 plots the real average and topper speed series with legend
                // names.
                if (draw == 1)
                {
                    // Fill Second curve with data from Average
                    LineItem curveFTAvgUser = myPane.AddCurve("Average", null, avgData, Color.Blue, SymbolType.Circle);
                    LineItem curveTopUser = myPane.AddCurve("Topper", null, topData, Color.Green, SymbolType.Circle);

                    curveFTAvgUser.Symbol.Size = 8;
                    curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                    curveFTAvgUser.Line.Width = 2;

                    curveTopUser.Symbol.Size = 8;
                    curveTopUser.Symbol.Fill = new Fill(Color.White);
                    curveTopUser.Line.Width = 2;


                }
                else
                {
                    // Any other draw value adds two unlabelled curves holding one 0 point each in
                    // blue and green.
                    LineItem curveFTAvgUser = myPane.AddCurve("", null, new Double[1], Color.Blue, SymbolType.Circle);
                    LineItem curveTopUser = myPane.AddCurve("", null, new Double[1], Color.Green, SymbolType.Circle);

                    curveFTAvgUser.Symbol.Size = 8;
                    curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                    curveFTAvgUser.Line.Width = 2;

                    curveTopUser.Symbol.Size = 8;
                    curveTopUser.Symbol.Fill = new Fill(Color.White);
                    curveTopUser.Line.Width = 2;
                }

                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                curveFTUser.Symbol.Size = 8;
                curveFTUser.Symbol.Fill = new Fill(Color.White);
                curveFTUser.Line.Width = 2;
                // Recomputes zc's axis ranges from its curves before the redraw.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (System.IO.FileNotFoundException FNFException)
            {
                // A missing file or directory blanks the rank label and leaves the pane without
                // curves.
                this.lblRank.Text = "";
            }
            catch (DirectoryNotFoundException DNFException)
            {
                this.lblRank.Text = "";
            }
        }
        #endregion
        #endregion

        #region PART Test
        #region TrendScorePT --> Trend Line on Score for Part Tests
        /// <summary>
        /// Functon to Show Trend of Score for Part Test
        /// </summary>
        private void TrendScorePT(ZedGraph.ZedGraphControl zc)
        {
            // A fixed rank message is set before anything is read; the two handlers below blank it
            // again, so it stays only when neither runs.
            this.lblRank.Text ="Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            // LoadPath runs after the label is set and before the part-test paths are built.
            LoadPath();

            // PTAvg.txt and PTTopper.txt come from the directory current after LoadPath,
            // PTUser.txt from its parent under ln\Performance.
            string PTFileAvg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string PTFileTop = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string fileTotal = Directory.GetCurrentDirectory();
            DirectoryInfo T = Directory.GetParent(fileTotal);
            // Moves the process current directory up one level, as every trend method here does.
            Directory.SetCurrentDirectory(T.FullName);
            string PTData = T.FullName + "\\ln\\Performance\\PTUser.txt";
            // Cleared before the try, so a missing file leaves zc empty.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                // Curves and titles go to zedGraphControl4's pane regardless of zc.
                myPane = zedGraphControl4.GraphPane;

                this.zedGraphControl4.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Line Graph of Score for Part Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                FileStream FStrData = new FileStream(PTData, FileMode.Open, FileAccess.Read);
                StreamReader StrReadData = new StreamReader(FStrData);

                FileStream FStrAvg = new FileStream(PTFileAvg, FileMode.Open, FileAccess.Read);
                StreamReader StrReadAvg = new StreamReader(FStrAvg);

                FileStream FStrTop = new FileStream(PTFileTop, FileMode.Open, FileAccess.Read);
                StreamReader StrReadTop = new StreamReader(FStrTop);

                Double data = 0;
                char[] charSplit = { ',' };
                int add = 0;
                Double[] dataArray = null;
                // The first line of PTUser.txt becomes the user's legend label; null leaves
                // dataArray null.
                String strReadline = StrReadData.ReadLine();

                if (strReadline != null)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        StrReadData.ReadLine();
                    }
                    String strDataLine = StrReadData.ReadLine();
                    // "a" entries become 0 and empty fields are dropped, so "20,,a" yields [20,
                    // 0].
                    String[] stringData = strDataLine.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                    dataArray = new Double[stringData.Length];

                    for (int i = 0; i < stringData.Length; i++)
                    {
                        if (stringData[i] == "a")
                        {
                            dataArray[add] = 0;
                        }
                        else
                        {
                            data = Double.Parse(stringData[i]);
                            dataArray[add] = data;
                        }
                        add++;
                    }
                }

                StrReadData.Close();
                FStrData.Close();

                for (int i = 0; i < 8; i++)
                {
                    StrReadAvg.ReadLine();
                }

                String strReadAvg = StrReadAvg.ReadLine();
                String[] stringDataAvg = strReadAvg.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                // Sized from this line's own field count, independent of the user's.
                Double[] avgData = new Double[stringDataAvg.Length];

                for (int i = 0; i < stringDataAvg.Length; i++)
                {
                    if (stringDataAvg[i] == "a")
                    {
                        avgData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataAvg[i]);
                        avgData[add] = data;
                    }
                    add++;
                }

                StrReadAvg.Close();
                FStrAvg.Close();

                for (int i = 0; i < 8; i++)
                {
                    StrReadTop.ReadLine();
                }
                String strReadTop = StrReadTop.ReadLine();
                String[] stringDataTop = strReadTop.Split(charSplit, StringSplitOptions.RemoveEmptyEntries);
                add = 0;
                Double[] topData = new Double[stringDataTop.Length];

                for (int i = 0; i < stringDataTop.Length; i++)
                {
                    if (stringDataTop[i] == "a")
                    {
                        topData[add] = 0;
                    }
                    else
                    {
                        data = Double.Parse(stringDataTop[i]);
                        topData[add] = data;
                    }
                    add++;
                }

                StrReadTop.Close();
                FStrTop.Close();

                // Fill the first curve item with the data from the score
                LineItem curveFTUser = myPane.AddCurve(strReadline, null, dataArray, Color.Red, SymbolType.Circle);

                // Fill Second curve with data from Average
                LineItem curveFTAvgUser = myPane.AddCurve("Average", null, avgData, Color.Blue, SymbolType.Circle);
                // There is no draw flag here, so the average and topper curves are always added
                // when all three files parse.
                LineItem curveTopUser = myPane.AddCurve("Topper", null, topData, Color.Green, SymbolType.Circle);

                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                curveFTUser.Symbol.Size = 8;
                curveFTUser.Symbol.Fill = new Fill(Color.White);
                curveFTUser.Line.Width = 2;

                curveFTAvgUser.Symbol.Size = 8;
                curveFTAvgUser.Symbol.Fill = new Fill(Color.White);
                curveFTAvgUser.Line.Width = 2;

                curveTopUser.Symbol.Size = 8;
                curveTopUser.Symbol.Fill = new Fill(Color.White);
                curveTopUser.Line.Width = 2;
                // AxisChange on zc recalculates the scale before Refresh redraws it.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (System.IO.FileNotFoundException FNFException)
            {
                // A missing part-test file blanks the rank message set at the start, and the pane
                // stays without curves.
                this.lblRank.Text = "";
            }
            catch (DirectoryNotFoundException DNFException)
            {
                // A missing ln\Performance directory is handled the same way, leaving the label
                // empty.
                this.lblRank.Text = "";
            }
        }

        #endregion
        #endregion
    }
}
