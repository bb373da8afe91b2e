/*
 * Draws accuracy trend line charts for physics, chemistry and maths on a ZedGraph pane, each built
 * from three comma-separated text files. The user file lives under ln\Performance in the parent of
 * the current directory, while the average and topper files sit in the current directory itself; a
 * CT or FT prefix in the file names picks the test kind. Each method calls LoadPath, builds the
 * average and topper paths, then moves the process's current directory up one level before
 * building the user path, and that move persists after return. It then reads one row per file,
 * turns each comma field into a double with "a" counted as 0, and adds a red user curve plus blue
 * average and green topper curves, which are single-point placeholders unless draw is 1. Missing
 * files or directories end the drawing silently, while other exceptions reach the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Runtime;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {

        #region Class Trend Physics
        #region Trend Physics CT

        /// <summary>
        /// Draws the physics trend from CTUser.txt, CTAvg.txt and CTTopper.txt, taking the fourth
        /// line of each file as the physics row; draw decides whether the average and topper curves
        /// show real data (1) or placeholders (any other value).
        /// </summary>
        private void TrendAccPhysicsCT(ZedGraphControl zc, int draw)
        {

            #region Trend Grpah Physics C

            // LoadPath runs before the current directory is read below, so any change it makes to
            // that directory decides where CTAvg.txt and CTTopper.txt are looked for.
            LoadPath();


            string AvgCPath, TopCPath, strFilePath, CPath;


            // The average and topper paths are built before the SetCurrentDirectory call below, so
            // they resolve one level lower than the user file.
            AvgCPath = Directory.GetCurrentDirectory() + @"\CTAvg.txt";
            TopCPath = Directory.GetCurrentDirectory() + @"\CTTopper.txt";
            CPath = Directory.GetCurrentDirectory();
            // GetParent returns null when the current directory is a drive root, and
            // parentPath.FullName would then throw a NullReferenceException that neither catch
            // block handles.
            DirectoryInfo parentPath = Directory.GetParent(CPath);
            // This changes the process-wide current directory and it is not set back. Example:
            // starting in C:\app\bin, averages come from C:\app\bin\CTAvg.txt, the user file from
            // C:\app\ln\Performance\CTUser.txt, and the directory is left at C:\app for whatever
            // runs next.
            Directory.SetCurrentDirectory(parentPath.FullName);
            strFilePath = parentPath.FullName + @"\ln\Performance\CTUser.txt";

            #region Clear the normal Graph
            // The clear happens outside the try, so zc loses its curves even when the files turn
            // out to be missing and nothing new is drawn.
            zc.GraphPane.CurveList.Clear();
            #endregion

            #region trend Graph Physics


            try
            {

                #region Trend Graph configuration
                // Get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                // myPane is reassigned, so titles, scale steps, curves and fills all go to
                // zedGraphControl3's pane whatever control zc is; zc is still the control that is
                // cleared, rescaled and refreshed, and the two are the same only when zc is
                // zedGraphControl3.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                // A base tic and both steps of 1 put a tic at every whole X value, one per test.
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                // Set the Titles
                myPane.Title.Text = "Trend Graph of accuracy for Physics";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // Six labels for six tests; they are attached to the X scale only after the curves
                // have been added.
                string[] labels = { "P1", "P2", "P3", "P4", "P5", "P6" };

                #endregion


                #region Read from File and Plot Graph
                // If any of the three files is missing, FileNotFoundException is swallowed below
                // and the pane is left with the axis settings and titles already applied but no
                // curves. A missing directory raises DirectoryNotFoundException, which is
                // swallowed the same way.
                FileStream fsContestant = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
                StreamReader srContestant = new StreamReader(fsContestant);
                FileStream fsAvgData = new FileStream(AvgCPath, FileMode.Open, FileAccess.Read);
                StreamReader srAvgData = new StreamReader(fsAvgData);
                FileStream fsTopData = new FileStream(TopCPath, FileMode.Open, FileAccess.Read);
                StreamReader srTopData = new StreamReader(fsTopData);

                // The first line of the user file, trimmed, becomes the legend text of the red
                // user curve; on an empty file ReadLine returns null and Trim throws a
                // NullReferenceException, which is not caught.
                string strFirst = srContestant.ReadLine();
                string _rank = strFirst.Trim();

                // Two more lines are skipped, so the physics values come from the fourth line of
                // the user file, the same line number read from the average and topper files
                // below.
                for (int i = 0; i < 2; i++) //for title
                    srContestant.ReadLine();
                string _line = srContestant.ReadLine();

                // Despite its name, the only separator is a comma.
                char[] charSeparatorSpace = new char[] { ',' };
                // RemoveEmptyEntries drops empty fields, so "70,,a,85" yields three tokens and the
                // later values shift left instead of leaving a gap; if the file has fewer than
                // four lines, _line is null and Split throws.
                string[] strList = _line.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                int length = strList.Length;
                // Each array is sized from its own token count, so the user, average and topper
                // curves can end up with different numbers of points.
                double[] userData = new double[length];

                // The user file is closed here, while the average and topper streams stay open
                // until their own rows have been read.
                srContestant.Close();
                fsContestant.Close();

                #region Avg

                // Three lines are skipped in the average file, so its fourth line is the physics
                // row, matching the user file.
                for (int i = 0; i < 3; i++) //for title
                    srAvgData.ReadLine();

                string _avgLine = srAvgData.ReadLine();

                string[] avgList = _avgLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = avgList.Length;
                double[] AvgData = new double[length];

                srAvgData.Close();
                fsAvgData.Close();
                #endregion

                #region Top
                // The topper file has the same layout as the average file: three lines skipped,
                // then the fourth line read.
                for (int i = 0; i < 3; i++) //for title
                    srTopData.ReadLine();

                string _topLine = srTopData.ReadLine();

                string[] topList = _topLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = topList.Length;
                double[] TopData = new double[length];

                srTopData.Close();
                fsTopData.Close();
                #endregion

                length = strList.Length;
                // _line has already been split above and so is not null here, which means the body
                // runs exactly once.
                do
                {
                    int i = 0;

                    #region Conversion of string to double values
                    // Convert the String array to double array
                    foreach (String s in strList)
                    {
                        // The literal token "a" is plotted as 0; any other token goes through
                        // double.Parse with the current culture, which accepts surrounding spaces
                        // but throws FormatException on text such as " a", and that exception is
                        // not caught here. Example: "72.5,a,80" becomes 72.5, 0, 80.
                        if (s.Equals("a"))
                            userData[i] = 0;
                        else
                            userData[i] = double.Parse(s);

                        i++;
                    }


                    i = 0;

                    // Average tokens follow the same "a"-to-zero rule and fill AvgData from index
                    // 0.
                    foreach (String s in avgList)
                    {
                        if (s.Equals("a"))
                            AvgData[i] = 0;
                        else
                            AvgData[i] = double.Parse(s);

                        i++;
                    }

                    i = 0;
                    // Topper tokens are converted the same way into TopData, again starting from
                    // index 0.
                    foreach (String s in topList)
                    {
                        if (s.Equals("a"))
                            TopData[i] = 0;
                        else
                            TopData[i] = double.Parse(s);

                        i++;
                    }
                    #endregion
                } while (_line == null);
                #endregion

                #region Scatterplot

                // Generate a curve with the X and Y data
                LineItem myCurve = myPane.AddCurve(_rank, null, userData, Color.Red, SymbolType.Circle);

                // The average and topper rows are read and parsed in every case, so a missing or
                // malformed file stops the graph even when draw hides those curves; only draw == 1
                // plots them.
                if (draw == 1)
                {
                    // The real comparison curves get the fixed legend names "Average" and
                    // "Topper".
                    LineItem myCurve2 = myPane.AddCurve("Average", null, AvgData, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("Topper", null, TopData, Color.Green, SymbolType.Circle);
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;

                }
                else
                {
                    // Each placeholder is one point at Y = 0 with an empty label, so the pane
                    // still holds three curves in the same colours, and that zero value still
                    // enters the range that AxisChange computes.
                    double[] demo = new double[] { 0.0 };
                    double[] demo2 = new double[] { 0.0 };
                    LineItem myCurve2 = myPane.AddCurve("", null, demo, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("", null, demo2, Color.Green, SymbolType.Circle);
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;
                }
                // Fill the pane background
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // The text labels go onto zedGraphControl3's X scale after every curve has been
                // added.
                myPane.XAxis.Scale.TextLabels = labels;

                #endregion

                #region Details on Scatterplot
                // Make the curve thicker
                myCurve.Symbol.Size = 8;
                // The user curve gets the same size-8, white-filled circle and width-2 line as the
                // comparison curves.
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;



                #endregion

                // Calculate the Axis Scale Ranges
                zc.AxisChange();
                // AxisChange recomputes zc's axis ranges from its curves before Refresh repaints,
                // so the scale fits the data just added when zc is zedGraphControl3.
                zc.Refresh();
                // The physics button style is applied only after a successful draw, so when a file
                // is missing the catch skips it; the chemistry and maths methods set their style
                // before the try instead.
                SetPhyButtonstyle();

            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }


            #endregion
            #endregion
        }
        #endregion
        #endregion
        #region Class Trend Chemistry
        #region Trend Chemistry CT
        /// <summary>
        /// Draws the chemistry accuracy trend from the same CT files as physics, but from the rows
        /// further down. The full-test graph passes "FT" as test to read the FT files.
        /// </summary>
        private void TrendAccChemistryCT(ZedGraphControl zc, int draw, string test = "CT")
        {

            #region Trend Grpah Chemistry C

            // LoadPath is called first, as in the physics method, before the current directory is
            // read for the average and topper paths.
            LoadPath();

            // The chemistry button style is set before any file is opened, so it changes even when
            // the files are missing and nothing gets drawn.
            SetChemButtonstyle();

            #region Clear the normal Graph
            zc.GraphPane.CurveList.Clear();
            #endregion


            string AvgCPath, TopCPath, strFilePath, CPath;


            // test is pasted into each file name, so the default gives CTAvg.txt, CTTopper.txt and
            // CTUser.txt, "FT" gives the FT files, and any other string is used exactly as passed.
            AvgCPath = Directory.GetCurrentDirectory() + @"\" + test + "Avg.txt";
            TopCPath = Directory.GetCurrentDirectory() + @"\" + test + "Topper.txt";
            CPath = Directory.GetCurrentDirectory();
            DirectoryInfo parentPath = Directory.GetParent(CPath);
            // As in the physics method, the process's current directory moves up one level and
            // stays there after the method returns.
            Directory.SetCurrentDirectory(parentPath.FullName);
            strFilePath = parentPath.FullName + @"\ln\Performance\" + test + "User.txt";



            #region trend Graph Chemistry


            try
            {

                #region Trend Graph configuration
                // Get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                // Curves and settings go to zedGraphControl3's pane, while zc is the control
                // cleared, rescaled and refreshed.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                // Set the Titles
                myPane.Title.Text = "Trend graph of Accuracy for Chemistry";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // Chemistry tests are labelled C1 to C6 on the X scale.
                string[] labels = { "C1", "C2", "C3", "C4", "C5", "C6" };

                #endregion

                #region Read from File and Plot Graph
                FileStream fsContestant = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
                StreamReader srContestant = new StreamReader(fsContestant);
                FileStream fsAvgData = new FileStream(AvgCPath, FileMode.Open, FileAccess.Read);
                StreamReader srAvgData = new StreamReader(fsAvgData);
                FileStream fsTopData = new FileStream(TopCPath, FileMode.Open, FileAccess.Read);
                StreamReader srTopData = new StreamReader(fsTopData);

                string strFirst = srContestant.ReadLine();
                string _rank = strFirst.Trim();

                // Four lines are skipped after the rank line, so the chemistry values are the
                // sixth line of the user file. The average and topper files skip five lines and
                // also read their sixth, while physics reads line four and maths line eight, so
                // each subject sits two lines below the previous one.
                for (int i = 0; i < 4; i++) //for title
                    srContestant.ReadLine();
                string _line = srContestant.ReadLine();

                char[] charSeparatorSpace = new char[] { ',' };
                string[] strList = _line.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                int length = strList.Length;
                double[] userData = new double[length];

                srContestant.Close();
                fsContestant.Close();

                #region Avg

                // Five lines skipped: the sixth line of the average file is the chemistry row.
                for (int i = 0; i < 5; i++) //for title
                    srAvgData.ReadLine();

                string _avgLine = srAvgData.ReadLine();

                string[] avgList = _avgLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = avgList.Length;
                double[] AvgData = new double[length];

                srAvgData.Close();
                fsAvgData.Close();
                #endregion

                #region Top
                // The topper file gives up its sixth line in the same way.
                for (int i = 0; i < 5; i++) //for title
                    srTopData.ReadLine();

                string _topLine = srTopData.ReadLine();

                string[] topList = _topLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = topList.Length;
                double[] TopData = new double[length];

                srTopData.Close();
                fsTopData.Close();
                #endregion
                length = strList.Length;
                // The loop condition tests _line, which is already known to be non-null, so the
                // conversions below run once.
                do
                {
                    int i = 0;

                    #region Conversion of string to double values
                    // Convert the String array to double array
                    foreach (String s in strList)
                    {
                        // Conversion matches the physics method: "a" becomes 0, and any other
                        // token must parse as a double or a FormatException escapes the method.
                        if (s.Equals("a"))
                            userData[i] = 0;
                        else
                            userData[i] = double.Parse(s);

                        i++;
                    }


                    i = 0;


                    foreach (String s in avgList)
                    {
                        if (s.Equals("a"))
                            AvgData[i] = 0;
                        else
                            AvgData[i] = double.Parse(s);

                        i++;
                    }

                    i = 0;
                    foreach (String s in topList)
                    {
                        if (s.Equals("a"))
                            TopData[i] = 0;
                        else
                            TopData[i] = double.Parse(s);

                        i++;
                    }
                    #endregion
                } while (_line == null);
                #endregion



                #region Scatterplot

                // Generate a curve with the X and Y data
                LineItem myCurve = myPane.AddCurve(_rank, null, userData, Color.Red, SymbolType.Circle);

                // As in the physics method, only draw == 1 plots the parsed average and topper
                // rows.
                if (draw == 1)
                {
                    LineItem myCurve2 = myPane.AddCurve("Average", null, AvgData, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("Topper", null, TopData, Color.Green, SymbolType.Circle);
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;

                }
                else
                {
                    // Placeholders are single zero-valued points with empty labels, which keep the
                    // blue and green curves on the pane without the real comparison data.
                    double[] demo = new double[] { 0.0 };
                    double[] demo2 = new double[] { 0.0 }; LineItem myCurve2 = myPane.AddCurve("", null, demo, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("", null, demo2, Color.Green, SymbolType.Circle);
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;
                }

                // Fill the pane background
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Chemistry labels are attached after the curves, as in the physics method.
                myPane.XAxis.Scale.TextLabels = labels;

                #endregion


                #region Details on Scatterplot
                // Make the curve thicker
                myCurve.Symbol.Size = 8;
                // The red user curve gets the same symbol and line styling as the comparison
                // curves.
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;



                #endregion


                // Calculate the Axis Scale Ranges
                zc.AxisChange();
                // No button style call follows the refresh here, because it was already made at
                // the start of the method.
                zc.Refresh();





            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

            #endregion
            #endregion
        }
        #endregion
        #endregion
        #region Class Trend Maths
        #region Trend Maths CT

        /// <summary>
        /// Draws the maths accuracy trend from the same CT files, or the FT ones when test is "FT".
        /// </summary>
        private void TrendAccMathCT(ZedGraphControl zc, int draw, string test = "CT")
        {

            #region Trend Grpah Maths C

            // LoadPath runs before the maths file paths are built from the current directory.
            LoadPath();
            // The maths button style is set at once, before any file is touched, so it applies
            // even when the draw fails.
            SetMathButtonstyle();

            #region Clear the normal Graph
            zc.GraphPane.CurveList.Clear();
            #endregion


            string AvgCPath, TopCPath, strFilePath, CPath;


            // The average and topper file names come from test in the same way as in the chemistry
            // method, resolved in the current directory before it changes.
            AvgCPath = Directory.GetCurrentDirectory() + @"\" + test + "Avg.txt";
            TopCPath = Directory.GetCurrentDirectory() + @"\" + test + "Topper.txt";
            CPath = Directory.GetCurrentDirectory();
            DirectoryInfo parentPath = Directory.GetParent(CPath);
            // The current directory moves up one level and is left there, just as in the other
            // trend methods.
            Directory.SetCurrentDirectory(parentPath.FullName);
            strFilePath = parentPath.FullName + @"\ln\Performance\" + test + "User.txt";




            #region trend Graph Maths


            try
            {

                #region Trend Graph configuration
                // Get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                // As in the other methods, zedGraphControl3's pane receives the curves and
                // settings.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                // Set the Titles
                myPane.Title.Text = "Trend graph of Accuracy for Maths";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // Maths tests are labelled M1 to M6.
                string[] labels = { "M1", "M2", "M3", "M4", "M5", "M6" };

                #endregion

                #region Read from File and Plot Graph
                FileStream fsContestant = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
                StreamReader srContestant = new StreamReader(fsContestant);
                FileStream fsAvgData = new FileStream(AvgCPath, FileMode.Open, FileAccess.Read);
                StreamReader srAvgData = new StreamReader(fsAvgData);
                FileStream fsTopData = new FileStream(TopCPath, FileMode.Open, FileAccess.Read);
                StreamReader srTopData = new StreamReader(fsTopData);

                string strFirst = srContestant.ReadLine();
                string _rank = strFirst.Trim();

                // Six lines are skipped after the rank line, so the maths values come from the
                // eighth line of the user file.
                for (int i = 0; i < 6; i++) //for title
                    srContestant.ReadLine();
                string _line = srContestant.ReadLine();

                char[] charSeparatorSpace = new char[] { ',' };
                string[] strList = _line.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                int length = strList.Length;
                double[] userData = new double[length];

                srContestant.Close();
                fsContestant.Close();

                #region Avg

                // Seven lines skipped: the eighth line of the average file is the maths row,
                // matching the user file.
                for (int i = 0; i < 7; i++) //for title
                    srAvgData.ReadLine();

                string _avgLine = srAvgData.ReadLine();

                string[] avgList = _avgLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = avgList.Length;
                double[] AvgData = new double[length];

                srAvgData.Close();
                fsAvgData.Close();
                #endregion

                #region Top
                // The topper file also yields its eighth line.
                for (int i = 0; i < 7; i++) //for title
                    srTopData.ReadLine();

                string _topLine = srTopData.ReadLine();

                string[] topList = _topLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = topList.Length;
                double[] TopData = new double[length];

                srTopData.Close();
                fsTopData.Close();
                #endregion
                length = strList.Length;
                // Since _line is non-null here, the conversion block below runs a single time.
                do
                {
                    int i = 0;

                    #region Conversion of string to double values
                    // Convert the String array to double array
                    foreach (String s in strList)
                    {
                        // "a" is plotted as 0, and every other token goes through double.Parse.
                        if (s.Equals("a"))
                            userData[i] = 0;
                        else
                            userData[i] = double.Parse(s);

                        i++;
                    }



                    i = 0;



                    foreach (String s in avgList)
                    {
                        if (s.Equals("a"))
                            AvgData[i] = 0;
                        else
                            AvgData[i] = double.Parse(s);

                        i++;
                    }

                    i = 0;
                    foreach (String s in topList)
                    {
                        if (s.Equals("a"))
                            TopData[i] = 0;
                        else
                            TopData[i] = double.Parse(s);

                        i++;
                    }
                    #endregion
                } while (_line == null);
                #endregion



                #region Scatterplot

                // Generate a curve with the X and Y data
                LineItem myCurve = myPane.AddCurve(_rank, null, userData, Color.Red, SymbolType.Circle);

                if (draw == 1)
                {
                    // In the maths method the pane background is set only inside this branch, so
                    // with any other draw value the pane keeps whatever fill it already had,
                    // whereas the other methods set it after both branches.
                    LineItem myCurve2 = myPane.AddCurve("Average", null, AvgData, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("Topper", null, TopData, Color.Green, SymbolType.Circle);
                    // Fill the pane background
                    myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;

                }
                else
                {
                    // Two zero-valued single-point placeholders with empty labels stand in for the
                    // average and topper curves.
                    double[] demo = new double[] { 0.0 };
                    double[] demo2 = new double[] { 0.0 };
                    LineItem myCurve2 = myPane.AddCurve("", null, demo, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("", null, demo2, Color.Green, SymbolType.Circle);
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;
                }

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // The maths labels replace any earlier text labels on the same scale.
                myPane.XAxis.Scale.TextLabels = labels;

                #endregion


                #region Details on Scatterplot
                // Make the curve thicker
                myCurve.Symbol.Size = 8;
                // The user curve is styled to match the comparison curves.
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;



                #endregion


                // Calculate the Axis Scale Ranges
                zc.AxisChange();
                // The refresh repaints zc after AxisChange has rescaled it; no button style call
                // follows, because it was made at the start.
                zc.Refresh();





            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

            #endregion
            #endregion
        }
        #endregion
        #endregion
        #region Sub Method: Physics Trend FT

        /// <summary>
        /// Works like the physics CT method but reads FTUser.txt, FTAvg.txt and FTTopper.txt. The
        /// rows, labels, titles and styling are the same, and the physics button style is again set
        /// only after a successful draw.
        /// </summary>
        private void TrendAccPhysicsFT(ZedGraphControl zc, int draw)
        {

            #region Trend Grpah Physics F

            LoadPath();
            // The local string named Path hides the System.IO.Path class inside this method, so a
            // call such as Path.Combine here would refer to this variable.
            string AvgPath, TopPath, strFilePath1, Path;
            

            // The FT average and topper paths are built from the current directory before the
            // change below.
            AvgPath = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            TopPath = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            Path = Directory.GetCurrentDirectory();
            DirectoryInfo parentPath = Directory.GetParent(Path);
            // The process's current directory moves up one level and is not restored.
            Directory.SetCurrentDirectory(parentPath.FullName);
            strFilePath1 = parentPath.FullName + @"\ln\Performance\FTUser.txt";

            #region Clear the normal Graph
            // zc's curves are cleared outside the try, so they are gone even when the FT files are
            // missing.
            zc.GraphPane.CurveList.Clear();
            #endregion

            #region trend Graph Physics


            try
            {

                #region Trend Graph configuration
                // Get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                // As in the CT methods, zedGraphControl3's pane receives the curves, titles and
                // scale settings.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                // Set the Titles
                myPane.Title.Text = "Trend Graph of accuracy for Physics";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // The physics labels are the same as in the CT physics graph.
                string[] labels = { "P1", "P2", "P3", "P4", "P5", "P6" };
                #endregion

                #region Read from File and Plot Graph
                FileStream fsContestant = new FileStream(strFilePath1, FileMode.Open, FileAccess.Read);
                StreamReader srContestant = new StreamReader(fsContestant);
                FileStream fsAvgData = new FileStream(AvgPath, FileMode.Open, FileAccess.Read);
                StreamReader srAvgData = new StreamReader(fsAvgData);
                FileStream fsTopData = new FileStream(TopPath, FileMode.Open, FileAccess.Read);
                StreamReader srTopData = new StreamReader(fsTopData);

                // The first user-file line becomes the legend text of the red curve.
                string strFirst = srContestant.ReadLine();
                string _rank = strFirst.Trim();

                // Two lines are skipped, so the fourth line of FTUser.txt holds the physics
                // values.
                for (int i = 0; i < 2; i++) //for title
                    srContestant.ReadLine();
                string _line = srContestant.ReadLine();

                char[] charSeparatorSpace = new char[] { ',' };
                string[] strList = _line.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                int length = strList.Length;
                double[] userData = new double[length];

                srContestant.Close();
                fsContestant.Close();

                #region Avg

                // Three lines skipped: the fourth line of FTAvg.txt is the physics row.
                for (int i = 0; i < 3; i++) //for title
                    srAvgData.ReadLine();

                string _avgLine = srAvgData.ReadLine();

                string[] avgList = _avgLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = avgList.Length;
                double[] AvgData = new double[length];

                srAvgData.Close();
                fsAvgData.Close();
                #endregion

                #region Top
                // FTTopper.txt likewise gives up its fourth line.
                for (int i = 0; i < 3; i++) //for title
                    srTopData.ReadLine();

                string _topLine = srTopData.ReadLine();

                string[] topList = _topLine.Split(charSeparatorSpace, StringSplitOptions.RemoveEmptyEntries);
                length = topList.Length;
                double[] TopData = new double[length];

                srTopData.Close();
                fsTopData.Close();
                #endregion
                length = strList.Length;
                // _line is non-null at this point, so the conversion body runs once.
                do
                {
                    int i = 0;

                    #region Conversion of string to double values
                    // Convert the String array to double array
                    foreach (String s in strList)
                    {
                        // "a" becomes 0, and any other token must parse as a double under the
                        // current culture.
                        if (s.Equals("a"))
                            userData[i] = 0;
                        else
                            userData[i] = double.Parse(s);

                        i++;
                    }

                    i = 0;

                    foreach (String s in avgList)
                    {
                        if (s.Equals("a"))
                            AvgData[i] = 0;
                        else
                            AvgData[i] = double.Parse(s);

                        i++;
                    }

                    i = 0;
                    foreach (String s in topList)
                    {
                        if (s.Equals("a"))
                            TopData[i] = 0;
                        else
                            TopData[i] = double.Parse(s);

                        i++;
                    }
                    #endregion
                } while (_line == null);
                #endregion



                #region Scatterplot

                // Generate a curve with the X and Y data
                LineItem myCurve = myPane.AddCurve(_rank, null, userData, Color.Red, SymbolType.Circle);

                // Only draw == 1 shows the FT average and topper data.
                if (draw == 1)
                {
                    LineItem myCurve2 = myPane.AddCurve("Average", null, AvgData, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("Topper", null, TopData, Color.Green, SymbolType.Circle);
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;

                }
                else
                {
                    double[] demo = new double[] { 0.0 };
                    double[] demo2 = new double[] { 0.0 };
                    // Zero-valued placeholders with empty labels stand in for the comparison
                    // curves.
                    LineItem myCurve2 = myPane.AddCurve("", null, demo, Color.Blue, SymbolType.Circle);
                    LineItem myCurve3 = myPane.AddCurve("", null, demo2, Color.Green, SymbolType.Circle);
                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                    myCurve3.Symbol.Size = 8;
                    myCurve3.Symbol.Fill = new Fill(Color.White);
                    myCurve3.Line.Width = 2;
                }

                // Fill the pane background
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // The six physics labels are attached after the curves.
                myPane.XAxis.Scale.TextLabels = labels;

                #endregion

                #region Details on Scatterplot
                // Make the curve thicker
                myCurve.Symbol.Size = 8;
                // The user curve gets the size-8, white-filled symbol and width-2 line used for
                // all three curves.
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;



                #endregion

                // Calculate the Axis Scale Ranges
                zc.AxisChange();
                // zc is rescaled by AxisChange and then repainted.
                zc.Refresh();
                // Reached only when all three FT files were read and parsed, so a missing file
                // leaves the physics button style unchanged.
                SetPhyButtonstyle();

            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

            #endregion
            #endregion
        }
        #endregion


    }

}
