/*
 * Draws Part Test accuracy trends for Physics, Chemistry and Maths on a ZedGraph control, and
 * sends the Chemistry and Maths trend buttons to the matching accuracy or score graph. The button
 * handlers read the test type from cmbTest and the item from cmbitem, then call one drawing method
 * with zedGraphControl3 and, for accuracy, the performance field as the draw switch. Each accuracy
 * method here reads one subject line from each of PTUser.txt, PTAvg.txt and PTTopper.txt. It turns
 * the comma-separated values into doubles and plots the user curve in red, plus either Average and
 * Topper curves or two zero placeholders. Each of these methods also sets the process working
 * directory to the parent of the current one, so the folders it reads depend on the working
 * directory when it is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ZedGraph;
using System.IO;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// Chemistry trend button: restyles the subject buttons, then chooses a graph from the pair
        /// of combo selections. Both cmbTest and cmbitem need a selection, because each test calls
        /// ToString on SelectedItem. The six conditions compare against distinct string pairs, so
        /// at most one branch runs, and a pair that matches none leaves the label and graph
        /// unchanged. Example: "Part Test" with "Accuracy" sets the label and calls
        /// TrendAccChemistryPT(zedGraphControl3, performance).
        /// </summary>
        private void btnTrendChem_Click(object sender, EventArgs e)
        {
            /*this is used for setting the buttons while the tabs are switched on tablist in the middle of the screen..*/
            SetChemButtonstyle();
            // Set before any branch is tested, so flag holds 'c' even when no selection pair
            // matches below.
            flag = 'c';
            if (cmbTest.SelectedItem.ToString() == "Full Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
            {
                lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Full tests you have taken.";
                // Accuracy methods take performance as their draw argument; a value of 1 adds the
                // Average and Topper curves next to the user's curve.
                TrendAccChemistryFT(zedGraphControl3, performance);
            }
            if (cmbTest.SelectedItem.ToString() == "Cumulative Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
            {
                lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all cumulative tests you have taken.";
                TrendAccChemistryCT(zedGraphControl3, performance);
            }
            if (cmbTest.SelectedItem.ToString() == "Part Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
            {
                lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Chemistry in over all Part tests you have taken.";
                // TrendAccChemistryPT calls SetChemButtonstyle again itself before reading its
                // files.
                TrendAccChemistryPT(zedGraphControl3, performance);
            }
            if (cmbTest.SelectedItem.ToString() == "Full Test" && cmbitem.SelectedItem.ToString() == "Score")
            {
                lblTabInfo.Text = "This graph shows your Score trend  in Chemistry in over all Full tests you have taken.";
                // Score methods take only the control and get no draw switch.
                TrendScoreChemistryFT(zedGraphControl3);
            }
            if (cmbTest.SelectedItem.ToString() == "Cumulative Test" && cmbitem.SelectedItem.ToString() == "Score")
            {
                lblTabInfo.Text = "This graph shows your Score trend  in Chemistry in over all cumulative tests you have taken.";
                TrendScoreChemistryCT(zedGraphControl3);
            }
            if (cmbTest.SelectedItem.ToString() == "Part Test" && cmbitem.SelectedItem.ToString() == "Score")
            {
                lblTabInfo.Text = "This graph shows your Score trend  in Chemistry in over all Part tests you have taken.";
                TrendScoreChemistryPT(zedGraphControl3);
            }
        }

        /// <summary>
        /// Maths trend button: same structure as the Chemistry handler, storing 'm' and calling the
        /// Maths methods; it too needs a selection in both combo boxes.
        /// </summary>
        private void btnTrendMath_Click(object sender, EventArgs e)
        {
            /*this is used for setting the buttons while the tabs are switched on tablist in the middle of the screen..*/
            SetMathButtonstyle();
            // Stored before the branches, so flag holds 'm' even if no selection pair matches.
            flag = 'm';
            if (cmbTest.SelectedItem.ToString() == "Full Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
            {
                lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all Full tests you have taken.";
                TrendAccMathFT(zedGraphControl3, performance);
            }
            if (cmbTest.SelectedItem.ToString() == "Cumulative Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
            {
                lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all cumulative tests you have taken.";
                TrendAccMathCT(zedGraphControl3, performance);
            }
            if (cmbTest.SelectedItem.ToString() == "Part Test" && cmbitem.SelectedItem.ToString() == "Accuracy")
            {
                lblTabInfo.Text = "This graph shows your Accuracy trend (i.e. Correct Questions/ Attempted Questions) in Maths in over all part tests you have taken.";
                // Draws the Maths rows of the Part Test files, with performance as the draw
                // switch.
                TrendAccMathPT(zedGraphControl3, performance);
            }
            if (cmbTest.SelectedItem.ToString() == "Full Test" && cmbitem.SelectedItem.ToString() == "Score")
            {
                lblTabInfo.Text = "This graph shows your Score trend  in Maths in over all Full tests you have taken.";
                TrendScoreMathFT(zedGraphControl3);
            }
            if (cmbTest.SelectedItem.ToString() == "Cumulative Test" && cmbitem.SelectedItem.ToString() == "Score")
            {
                lblTabInfo.Text = "This graph shows your Score trend  in Maths in over all cumulative tests you have taken.";
                TrendScoreMathCT(zedGraphControl3);
            }
            if (cmbTest.SelectedItem.ToString() == "Part Test" && cmbitem.SelectedItem.ToString() == "Score")
            {
                lblTabInfo.Text = "This graph shows your Score trend  in Maths in over all Part tests you have taken.";
                TrendScoreMathPT(zedGraphControl3);
            }
        }

        /// <summary>
        /// Plots the Physics Part Test accuracy trend from three text files as red, blue and green
        /// triangle curves. With draw equal to 1, the blue and green curves are the Average and
        /// Topper series; any other value adds two unlabelled one-point curves of value 0 instead.
        /// Only a missing file or folder is caught, and then the pane is left without curves and
        /// without an AxisChange or Refresh call. A non-numeric value, or a file with too few lines
        /// (ReadLine returns null and the following Trim or Split throws), raises an exception to
        /// the caller.
        /// </summary>
        private void TrendAccPhysicsPT(ZedGraph.ZedGraphControl zc, int draw)
        {
            LoadPath();
            string path1 = null;
            string relpath = null;
            string path2 = null;
            // m_path is the working directory before the move: the average and topper files are
            // read from it, while the user file is read from below its parent.
            string m_path = Directory.GetCurrentDirectory();/*Get the paretn of current direcoty to locate the PTAvg.txt*/
            DirectoryInfo dir = Directory.GetParent(m_path);
            // Changes the process-wide working directory to the parent. Example: starting in a
            // folder bin under a root R, the method reads R\bin\PTAvg.txt, R\bin\PTTopper.txt and
            // R\ln\Performance\PTUser.txt, and leaves R as the working directory. At a drive root
            // GetParent returns null, and dir.FullName throws outside the try block.
            Directory.SetCurrentDirectory(dir.FullName);
            path1 = m_path + "\\PTAvg.txt";
            path2 = m_path + "\\PTTopper.txt";
            relpath = dir.FullName + "\\ln\\Performance\\PTUser.txt";

            // get a reference to the GraphPane
            zc.GraphPane.CurveList.Clear();
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;

                // first, set the GraphPane 's title
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                // Unit steps give one tick per test position on the X axis.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Trend Graph of accuracy for Physics";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";

                // Six fixed labels are used however many values the files hold.
                string[] ConTestCount = { "P1", "P2", "P3", "P4", "P5", "P6" };
                // Opening throws FileNotFoundException or DirectoryNotFoundException if the file
                // or its folder is missing; the catch blocks at the end of the method absorb both.
                FileStream tst = new FileStream(relpath, FileMode.Open, FileAccess.Read);
                StreamReader st = new StreamReader(tst);

                FileStream fs = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader rd = new StreamReader(fs);

                FileStream fs3 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader rd2 = new StreamReader(fs3);
                string test, line;
                // The first line of PTUser.txt, trimmed, becomes the legend label of the user's
                // curve; the next two lines are skipped, and the fourth line holds the Physics
                // values.
                line = st.ReadLine().Trim();
                for (int i = 0; i < 2; i++)
                    st.ReadLine();
                test = st.ReadLine();

                // Commas split the values and empty entries are dropped, so "75,a,,60" gives three
                // tokens and a three-element array.
                char[] s = new char[] { ',' };
                string[] splitValues = test.Split(s, StringSplitOptions.RemoveEmptyEntries);
                int size = splitValues.Length;
                double[] values = new double[size];
                st.Close();
                tst.Close();
                // PTAvg.txt: the first three lines are skipped, so the fourth line, the same row
                // used in PTUser.txt, supplies the Physics averages.
                for (int i = 0; i < 3; i++)
                {
                    rd.ReadLine();
                }
                string test1 = rd.ReadLine();
                string[] ss1 = test1.Split(s, StringSplitOptions.RemoveEmptyEntries);

                size = ss1.Length;
                double[] values1 = new double[size];
                rd.Close();
                fs.Close();

                // PTTopper.txt uses the same layout: the fourth line holds the Physics topper
                // values.
                for (int i = 0; i < 3; i++)
                {
                    rd2.ReadLine();
                }
                string test2 = rd2.ReadLine();
                string[] ss2 = test2.Split(s, StringSplitOptions.RemoveEmptyEntries);

                size = ss2.Length;
                double[] values2 = new double[size];
                rd2.Close();
                fs3.Close();

                // The body runs once, because test was already split above and so cannot be null
                // when the condition is checked.
                do
                {
                    int count = 0;
                    // The token "a" becomes 0, and any other token is parsed with the current
                    // culture's number format, so "75,a,,60" yields {75, 0, 60}. A non-numeric
                    // token throws FormatException, which these catch blocks do not handle.
                    foreach (string val in splitValues)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values[count] = 0;
                        else
                            values[count] = double.Parse(val);
                        count++;
                    }
                    count = 0;
                    foreach (string val in ss1)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values1[count] = 0;
                        else
                            values1[count] = double.Parse(val);
                        count++;
                    }
                    count = 0;
                    foreach (string val in ss2)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values2[count] = 0;
                        else
                            values2[count] = double.Parse(val);
                        count++;
                    }
                }
                while (test == null);

                // add a curve
                LineItem myCurve = myPane.AddCurve(line, null, values, Color.Red, SymbolType.Triangle);
                // Any value other than 1 takes the placeholder branch.
                if (draw == 1)
                {
                    LineItem myCurve1 = myPane.AddCurve("Average", null, values1, Color.Blue, SymbolType.Triangle);
                    LineItem myCurve2 = myPane.AddCurve("Topper", null, values2, Color.Green, SymbolType.Triangle);

                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }
                else
                {
                    // The placeholders keep three curves with the same colours on the pane, but
                    // they carry empty labels and a single value of 0.
                    double[] dd = { 0 };
                    double[] dd1 = { 0 };
                    LineItem myCurve1 = myPane.AddCurve("", null, dd, Color.Blue, SymbolType.Triangle);
                    LineItem myCurve2 = myPane.AddCurve("", null, dd1, Color.Green, SymbolType.Triangle);

                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }
                    // In this method the pane background and the chart gradient are set for both
                    // draw cases.
                    myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // fill the area behind the graph using a linear gradient to progress vertically
                myPane.Chart.Fill = new Fill(Color.White,
                    Color.FromArgb(255, 255, 166), 90F);

                // Select Custom Label of X axis
                myPane.XAxis.Scale.TextLabels = ConTestCount;

                myCurve.Symbol.Size = 8;
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;

                // Calculate the axis and refresh
                zc.AxisChange();
                zc.Refresh();

                // Setup button style.. it is a user function...
                SetPhyButtonstyle();
            }
            catch (FileNotFoundException e1)
            {

            }
            catch (DirectoryNotFoundException e2)
            {

            }
        }

        /// <summary>
        /// Same steps as the Physics version, but for the Chemistry rows: in PTUser.txt the sixth
        /// line, after the label line and four skipped lines; in PTAvg.txt and PTTopper.txt the
        /// sixth line, after five skipped lines. It styles the buttons and clears the curves before
        /// building the paths, and the labels run C1 to C6.
        /// </summary>
        private void TrendAccChemistryPT(ZedGraph.ZedGraphControl zc, int draw)
        {
            LoadPath();
            // Styled before any file is read, so the Chemistry button is marked even when a file
            // is missing.
            SetChemButtonstyle();
            // get a reference to the GraphPane
            zc.GraphPane.CurveList.Clear();
            string path1 = null;
            string relpath = null;
            string path2 = null;
            // As in the Physics version, averages and toppers come from this folder and the user
            // file from below its parent, which becomes the working directory.
            string m_path = Directory.GetCurrentDirectory();/*Get the paretn of current direcoty to locate the PTAvg.txt*/
            DirectoryInfo dir = Directory.GetParent(m_path);
            Directory.SetCurrentDirectory(dir.FullName);
            path1 = m_path + "\\PTAvg.txt";
            path2 = m_path + "\\PTTopper.txt";
            relpath = dir.FullName + "\\ln\\Performance\\PTUser.txt";
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;

                // first, set the GraphPane 's title
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Trend graph of Accuracy for Chemistry";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";

                string[] ConTestCount = { "C1", "C2", "C3", "C4", "C5", "C6" };
                FileStream tst = new FileStream(relpath, FileMode.Open, FileAccess.Read);
                StreamReader st = new StreamReader(tst);

                FileStream fs = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader rd = new StreamReader(fs);

                FileStream fs3 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader rd2 = new StreamReader(fs3);
                string test, line;
                line = st.ReadLine().Trim();
                // Four lines are skipped after the label line, so the sixth line of PTUser.txt
                // holds the Chemistry values.
                for (int i = 0; i < 4; i++)
                    st.ReadLine();
                test = st.ReadLine();

                char[] s = new char[] { ',' };
                string[] splitValues = test.Split(s, StringSplitOptions.RemoveEmptyEntries);
                int size = splitValues.Length;
                double[] values = new double[size];
                st.Close();
                tst.Close();
                // Five lines are skipped, so the sixth line of PTAvg.txt holds the Chemistry
                // averages; PTTopper.txt below uses the same row.
                for (int i = 0; i < 5; i++)
                {
                    rd.ReadLine();
                }
                string test1 = rd.ReadLine();
                string[] ss1 = test1.Split(s, StringSplitOptions.RemoveEmptyEntries);

                size = ss1.Length;
                double[] values1 = new double[size];
                rd.Close();
                fs.Close();

                for (int i = 0; i < 5; i++)
                {
                    rd2.ReadLine();
                }
                string test2 = rd2.ReadLine();
                string[] ss2 = test2.Split(s, StringSplitOptions.RemoveEmptyEntries);

                size = ss2.Length;
                double[] values2 = new double[size];
                rd2.Close();
                fs3.Close();

                // Runs once, since test is non-null here; "a" tokens become 0 as in the Physics
                // version.
                do
                {
                    int count = 0;
                    foreach (string val in splitValues)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values[count] = 0;
                        else
                            values[count] = double.Parse(val);
                        count++;
                    }
                    count = 0;
                    foreach (string val in ss1)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values1[count] = 0;
                        else
                            values1[count] = double.Parse(val);
                        count++;
                    }
                    count = 0;
                    foreach (string val in ss2)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values2[count] = 0;
                        else
                            values2[count] = double.Parse(val);
                        count++;
                    }
                }
                while (test == null);

                // add a curve
                LineItem myCurve = myPane.AddCurve(line, null, values, Color.Red, SymbolType.Triangle);
                // A draw value of 1 adds the Average and Topper curves; any other value adds the
                // zero placeholders.
                if (draw == 1)
                {
                    LineItem myCurve1 = myPane.AddCurve("Average", null, values1, Color.Blue, SymbolType.Triangle);
                    LineItem myCurve2 = myPane.AddCurve("Topper", null, values2, Color.Green, SymbolType.Triangle);

                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }
                else
                {
                    double[] dd = { 0 };
                    double[] dd1 = { 0 };
                    LineItem myCurve1 = myPane.AddCurve("", null, dd, Color.Blue, SymbolType.Triangle);
                    LineItem myCurve2 = myPane.AddCurve("", null, dd1, Color.Green, SymbolType.Triangle);

                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }
                    // Pane background and chart gradient are applied after either branch.
                    myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // fill the area behind the graph using a linear gradient to progress vertically
                myPane.Chart.Fill = new Fill(Color.White,
                    Color.FromArgb(255, 255, 166), 90F);

                // Select Custom Label of X axis
                myPane.XAxis.Scale.TextLabels = ConTestCount;

                myCurve.Symbol.Size = 8;
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;

                // Calculate the axis and refresh
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException e1)
            {

            }
            catch (DirectoryNotFoundException e2)
            {

            }
        }
        /// <summary>
        /// Same steps for the Maths rows: in PTUser.txt the eighth line, after the label line and
        /// six skipped lines; in PTAvg.txt and PTTopper.txt the eighth line, after seven skipped
        /// lines. The labels run M1 to M6, and the buttons are styled before any file is read.
        /// </summary>
        private void TrendAccMathPT(ZedGraph.ZedGraphControl zc, int draw)
        {
            LoadPath();
            SetMathButtonstyle();
            // get a reference to the GraphPane
            zc.GraphPane.CurveList.Clear();
            string path1 = null;
            string relpath = null;
            string path2 = null;
            string m_path = Directory.GetCurrentDirectory();/*Get the paretn of current direcoty to locate the PTAvg.txt*/
            DirectoryInfo dir = Directory.GetParent(m_path);
            // Moves the working directory up one level, as the other two accuracy methods do.
            Directory.SetCurrentDirectory(dir.FullName);
            path1 = m_path + "\\PTAvg.txt";
            path2 = m_path + "\\PTTopper.txt";
            relpath = dir.FullName + "\\ln\\Performance\\PTUser.txt";

            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;

                // first, set the GraphPane 's title
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Trend graph of Accuracy for Maths";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";

                string[] ConTestCount = { "M1", "M2", "M3", "M4", "M5", "M6" };
                FileStream tst = new FileStream(relpath, FileMode.Open, FileAccess.Read);
                StreamReader st = new StreamReader(tst);

                FileStream fs = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader rd = new StreamReader(fs);

                FileStream fs3 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader rd2 = new StreamReader(fs3);
                string test, line;
                line = st.ReadLine().Trim();
                // Six lines are skipped after the label line, so the eighth line holds the Maths
                // values.
                for (int i = 0; i < 6; i++)
                    st.ReadLine();
                test = st.ReadLine();

                char[] s = new char[] { ',' };
                string[] splitValues = test.Split(s, StringSplitOptions.RemoveEmptyEntries);
                int size = splitValues.Length;
                double[] values = new double[size];
                st.Close();
                tst.Close();
                // Seven lines are skipped, so the eighth line of PTAvg.txt holds the Maths
                // averages; PTTopper.txt below uses the same row.
                for (int i = 0; i < 7; i++)
                {
                    rd.ReadLine();
                }
                string test1 = rd.ReadLine();
                string[] ss1 = test1.Split(s, StringSplitOptions.RemoveEmptyEntries);

                size = ss1.Length;
                double[] values1 = new double[size];
                rd.Close();
                fs.Close();

                for (int i = 0; i < 7; i++)
                {
                    rd2.ReadLine();
                }
                string test2 = rd2.ReadLine();
                string[] ss2 = test2.Split(s, StringSplitOptions.RemoveEmptyEntries);

                size = ss2.Length;
                double[] values2 = new double[size];
                rd2.Close();
                fs3.Close();

                // Runs once, because test is non-null at the check.
                do
                {
                    int count = 0;
                    foreach (string val in splitValues)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values[count] = 0;
                        else
                            values[count] = double.Parse(val);
                        count++;
                    }
                    count = 0;
                    foreach (string val in ss1)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values1[count] = 0;
                        else
                            values1[count] = double.Parse(val);
                        count++;
                    }
                    count = 0;
                    foreach (string val in ss2)
                    {
                        // convert to a double
                        if (val.Equals("a"))
                            values2[count] = 0;
                        else
                            values2[count] = double.Parse(val);
                        count++;
                    }
                }
                while (test == null);

                // add a curve
                LineItem myCurve = myPane.AddCurve(line, null, values, Color.Red, SymbolType.Triangle);
                if (draw == 1)
                {
                    LineItem myCurve1 = myPane.AddCurve("Average", null, values1, Color.Blue, SymbolType.Triangle);
                    LineItem myCurve2 = myPane.AddCurve("Topper", null, values2, Color.Green, SymbolType.Triangle);
                    // Unlike the Physics and Chemistry versions, the pane background is set only
                    // when draw is 1; otherwise the pane keeps whatever fill it already had.
                    myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }
                else
                {
                    // Zero placeholders with empty labels keep the blue and green curves on the
                    // pane when averages are not shown.
                    double[] dd = { 0 };
                    double[] dd1 = { 0 };
                    LineItem myCurve1 = myPane.AddCurve("", null, dd, Color.Blue, SymbolType.Triangle);
                    LineItem myCurve2 = myPane.AddCurve("", null, dd1, Color.Green, SymbolType.Triangle);


                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }
                // fill the area behind the graph using a linear gradient to progress vertically
                myPane.Chart.Fill = new Fill(Color.White,
                    Color.FromArgb(255, 255, 166), 90F);

                // Select Custom Label of X axis
                myPane.XAxis.Scale.TextLabels = ConTestCount;

                myCurve.Symbol.Size = 8;
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;

                // Calculate the axis and refresh
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException e1)
            {

            }
            catch (DirectoryNotFoundException e2)
            {

            }
        }
    }
}
