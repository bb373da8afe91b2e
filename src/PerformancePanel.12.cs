using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZedGraph;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// The part-test physics graph reads the PT files, in the same rows as the chapter-test one.
        /// </summary>
        void TrendScorePhysicsPT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            SetPhyButtonstyle();
            zc.GraphPane.CurveList.Clear();
            string path1 = Directory.GetCurrentDirectory() + @"\PTAvg.txt";
            string path3 = Directory.GetCurrentDirectory() + @"\PTTopper.txt";
            string curntDir = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(curntDir);
            Directory.SetCurrentDirectory(parentInfo.FullName);
            string path = parentInfo.FullName + @"\ln\Performance\PTUser.txt";
            try
            {
                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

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

                ZedGraph.LineItem light = myPane.AddCurve(t1, null, data1, Color.Red, ZedGraph.SymbolType.Triangle);

                ZedGraph.LineItem Totalmarks = myPane.AddCurve("Average", null, data2, Color.Blue, ZedGraph.SymbolType.Triangle);
                ZedGraph.LineItem Maxmarks = myPane.AddCurve("Topper", null, data3, Color.Green, ZedGraph.SymbolType.Triangle);

                myPane.XAxis.Scale.TextLabels = label;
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
            catch (FileNotFoundException)
            {
            }

        }

        /// <summary>
        /// The part-test chemistry graph reads the PT files, in the same rows as the chapter-test one.
        /// </summary>
        void TrendScoreChemistryPT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            SetChemButtonstyle();
            zc.GraphPane.CurveList.Clear();
            string path1 = Directory.GetCurrentDirectory() + @"\PTAvg.txt";
            string path3 = Directory.GetCurrentDirectory() + @"\PTTopper.txt";
            string curntDir = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(curntDir);
            Directory.SetCurrentDirectory(parentInfo.FullName);
            string path = parentInfo.FullName + @"\ln\Performance\PTUser.txt";
            try
            {

                ZedGraph.GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;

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

                ZedGraph.LineItem light = myPane.AddCurve(t1, null, data1, Color.Red, ZedGraph.SymbolType.Triangle);

                ZedGraph.LineItem Totalmarks = myPane.AddCurve("Average", null, data2, Color.Blue, ZedGraph.SymbolType.Triangle);
                ZedGraph.LineItem Maxmarks = myPane.AddCurve("Topper", null, data3, Color.Green, ZedGraph.SymbolType.Triangle);

                myPane.XAxis.Scale.TextLabels = label;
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
            catch (FileNotFoundException)
            {
            }

        }

        /// <summary>
        /// Plots the maths score curves of the student, the average and the topper over the part tests.
        /// </summary>
        private void TrendScoreMathPT(ZedGraph.ZedGraphControl zc)
        {
            LoadPath();
            SetMathButtonstyle();
            zc.GraphPane.CurveList.Clear();

            string Avg_file = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string top_file = Directory.GetCurrentDirectory() + "\\PTTopper.txt";

            string CurrDir = Directory.GetCurrentDirectory();
            DirectoryInfo indexded_dir = Directory.GetParent(CurrDir);
            Directory.SetCurrentDirectory(indexded_dir.FullName);

            string User = indexded_dir.FullName + "\\ln\\Performance\\PTUser.txt";
            try
            {

                GraphPane pane = zc.GraphPane;
                pane = zedGraphControl3.GraphPane;

                zedGraphControl3.Visible = true;

                //assumptional values for xaxis
                pane.XAxis.Scale.BaseTic = 1.0f;
                pane.XAxis.Scale.MinorStep = 1.0f;
                pane.XAxis.Scale.MajorStep = 1.0f;

                pane.Title.Text = "Trend graph of Score for Maths";
                pane.XAxis.Title.Text = "Test";
                pane.YAxis.Title.Text = "score";

                string[] tests_ = { "M1", "M2", "M3", "M4", "M5", "M6" };

                FileStream user_stream = new FileStream(User, FileMode.Open, FileAccess.Read);
                StreamReader user_stream_reader = new StreamReader(user_stream);

                FileStream Avg_stream = new FileStream(Avg_file, FileMode.Open, FileAccess.Read);
                StreamReader Avg_file_stream = new StreamReader(Avg_stream);

                FileStream top_stream = new FileStream(top_file, FileMode.Open, FileAccess.Read);
                StreamReader top_file_stream = new StreamReader(top_stream);

                string first_line_user = user_stream_reader.ReadLine().Trim();
                for (int i = 0; i < 5; i++)
                    user_stream_reader.ReadLine();
                string user_line = user_stream_reader.ReadLine();
                char[] delm = { ',' };
                string[] user = user_line.Split(delm, StringSplitOptions.RemoveEmptyEntries);
                int maxDataCount = user.Length;
                double[] user_values = new double[maxDataCount];

                user_stream_reader.Close();
                user_stream.Close();

                for (int i = 0; i < 6; i++)
                    Avg_file_stream.ReadLine();
                string Avg_line = Avg_file_stream.ReadLine();
                string[] Avg = Avg_line.Split(delm, StringSplitOptions.RemoveEmptyEntries);
                maxDataCount = Avg.Length;
                double[] Avg_values = new double[maxDataCount];

                Avg_file_stream.Close();
                Avg_stream.Close();

                for (int i = 0; i < 6; i++)
                    top_file_stream.ReadLine();
                string topper_line = top_file_stream.ReadLine();
                string[] topper = topper_line.Split(delm, StringSplitOptions.RemoveEmptyEntries);
                maxDataCount = topper.Length;
                double[] topper_values = new double[maxDataCount];

                top_file_stream.Close();
                top_stream.Close();

                int i_ = 0;
                foreach (string s in user)
                {
                    if (s.Equals("a"))
                        user_values[i_] = 0.0;
                    else
                        user_values[i_] = double.Parse(s);
                    i_++;
                }
                i_ = 0;
                foreach (string s in Avg)
                {
                    if (s.Equals("a"))
                        Avg_values[i_] = 0.0;
                    else
                        Avg_values[i_] = double.Parse(s);
                    i_++;
                }
                i_ = 0;
                foreach (string s in topper)
                {
                    if (s.Equals("a"))
                        topper_values[i_] = 0.0;
                    else
                        topper_values[i_] = double.Parse(s);
                    i_++;
                }

                LineItem curve_user = pane.AddCurve(first_line_user, null, user_values, System.Drawing.Color.Red, SymbolType.Circle);
                LineItem curve_Avg = pane.AddCurve("Average", null, Avg_values, System.Drawing.Color.Blue, SymbolType.Circle);
                LineItem curve_topper = pane.AddCurve("Topper", null, topper_values, System.Drawing.Color.Green, SymbolType.Circle);
                // canvas color
                pane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // data area color
                pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
                pane.XAxis.Scale.TextLabels = tests_;

                curve_user.Symbol.Size = 8.0F;
                curve_user.Symbol.Fill = new Fill(System.Drawing.Color.White);
                curve_user.Line.Width = 2.0F;
                curve_Avg.Symbol.Size = 8.0F;
                curve_Avg.Symbol.Fill = new Fill(System.Drawing.Color.White);
                curve_Avg.Line.Width = 2.0F;
                curve_topper.Symbol.Size = 8.0F;
                curve_topper.Symbol.Fill = new Fill(System.Drawing.Color.White);
                curve_topper.Line.Width = 2.0F;
                zc.AxisChange();
                zc.Refresh();

            }
            catch (FileNotFoundException)
            {

            }

        }

        #region Full Trend Chemistry
        #region Trend Chemistry FT
        /// <summary>
        /// Draws the chemistry accuracy trend from the FT files, in the same rows as the CT one.
        /// </summary>
        private void TrendAccChemistryFT(ZedGraphControl zc, int draw)
        {

            #region Trend Grpah Chemistry F

            LoadPath();

            SetChemButtonstyle();

            #region Clear the normal Graph
            zc.GraphPane.CurveList.Clear();
            #endregion

            string AvgPath, TopPath, strFilePath1, Path;

            AvgPath = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            TopPath = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            Path = Directory.GetCurrentDirectory();
            DirectoryInfo parentPath = Directory.GetParent(Path);
            Directory.SetCurrentDirectory(parentPath.FullName);
            strFilePath1 = parentPath.FullName + @"\ln\Performance\FTUser.txt";

            #region trend Graph Chemistry

            try
            {

                #region Trend Graph configuration
                // Get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                // Set the Titles
                myPane.Title.Text = "Trend graph of Accuracy for Chemistry";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                string[] labels = { "C1", "C2", "C3", "C4", "C5", "C6" };

                #endregion

                #region Read from File and Plot Graph
                FileStream fsContestant = new FileStream(strFilePath1, FileMode.Open, FileAccess.Read);
                StreamReader srContestant = new StreamReader(fsContestant);
                FileStream fsAvgData = new FileStream(AvgPath, FileMode.Open, FileAccess.Read);
                StreamReader srAvgData = new StreamReader(fsAvgData);
                FileStream fsTopData = new FileStream(TopPath, FileMode.Open, FileAccess.Read);
                StreamReader srTopData = new StreamReader(fsTopData);

                string strFirst = srContestant.ReadLine();
                string _rank = strFirst.Trim();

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
                do
                {
                    int i = 0;

                    #region Conversion of string to double values
                    // Convert the String array to double array
                    foreach (String s in strList)
                    {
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

                myPane.XAxis.Scale.TextLabels = labels;

                #endregion

                #region Details on Scatterplot
                // Make the curve thicker
                myCurve.Symbol.Size = 8;
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;

                #endregion

                // Calculate the Axis Scale Ranges
                zc.AxisChange();
                zc.Refresh();

            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

            #endregion
            #endregion
        }
        #endregion
        #endregion
        #region Full Trend Maths
        #region Trend Maths FT

        /// <summary>
        /// Draws the maths accuracy trend from the FT files, in the same rows as the CT one.
        /// </summary>
        private void TrendAccMathFT(ZedGraphControl zc, int draw)
        {

            #region Trend Grpah Maths F

            LoadPath();
            SetMathButtonstyle();

            #region Clear the normal Graph
            zc.GraphPane.CurveList.Clear();
            #endregion

            string AvgPath, TopPath, strFilePath1, Path;

            AvgPath = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            TopPath = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            Path = Directory.GetCurrentDirectory();
            DirectoryInfo parentPath = Directory.GetParent(Path);
            Directory.SetCurrentDirectory(parentPath.FullName);
            strFilePath1 = parentPath.FullName + @"\ln\Performance\FTUser.txt";

            #region trend Graph Maths

            try
            {

                #region Trend Graph configuration
                // Get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                // Set the Titles
                myPane.Title.Text = "Trend graph of Accuracy for Maths";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                string[] labels = { "M1", "M2", "M3", "M4", "M5", "M6" };

                #endregion

                #region Read from File and Plot Graph
                FileStream fsContestant = new FileStream(strFilePath1, FileMode.Open, FileAccess.Read);
                StreamReader srContestant = new StreamReader(fsContestant);
                FileStream fsAvgData = new FileStream(AvgPath, FileMode.Open, FileAccess.Read);
                StreamReader srAvgData = new StreamReader(fsAvgData);
                FileStream fsTopData = new FileStream(TopPath, FileMode.Open, FileAccess.Read);
                StreamReader srTopData = new StreamReader(fsTopData);

                string strFirst = srContestant.ReadLine();
                string _rank = strFirst.Trim();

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
                do
                {
                    int i = 0;

                    #region Conversion of string to double values
                    // Convert the String array to double array
                    foreach (String s in strList)
                    {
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

                myPane.XAxis.Scale.TextLabels = labels;

                #endregion

                #region Details on Scatterplot
                // Make the curve thicker
                myCurve.Symbol.Size = 8;
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;

                #endregion

                // Calculate the Axis Scale Ranges
                zc.AxisChange();
                zc.Refresh();

            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

            #endregion
            #endregion
        }
        #endregion
        #endregion
    }
}
