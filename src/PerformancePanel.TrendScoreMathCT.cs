/*
 * Draws a maths score trend chart from three comma-separated text files, with the CT or PT prefix
 * taken from the test argument. The user file sits under ln\Performance below the parent of the
 * working directory, while the average and top-score files sit in the working directory itself.
 * The seventh line of each file supplies the points, and the user file's first line becomes that
 * curve's legend label. All three curves get the same symbol and line styling. Each call moves the
 * process working directory up one level, so the order in which paths are built matters.
 */
using System;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;
using System.IO;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// Plots three maths score curves (the student, the class average and the top scorer) over
        /// six tests. A missing score file ends the method quietly, with any curves already
        /// cleared. The files are the CT ones, or the PT ones for the part-test graph.
        /// </summary>
        private void TrendScoreMathCT(ZedGraph.ZedGraphControl zc, string test = "CT")
        {
            LoadPath();
            SetMathButtonstyle();

                // Clearing first means that a missing file, which ends the method in the empty
                // catch, leaves zc with no curves.
                zc.GraphPane.CurveList.Clear();
                
            // These two paths use the working directory before it is moved up a level below; built
            // afterwards, they would point at the parent.
            string Avg_file = Directory.GetCurrentDirectory() + "\\" + test + "Avg.txt";
                string top_file = Directory.GetCurrentDirectory() + "\\" + test + "Topper.txt";

                string CurrDir = Directory.GetCurrentDirectory();
                DirectoryInfo indexded_dir = Directory.GetParent(CurrDir);
                // This changes the directory for the whole process, not just this method, so each
                // call starts one level higher than the last.
                Directory.SetCurrentDirectory(indexded_dir.FullName);

                string User = indexded_dir.FullName + "\\ln\\Performance\\" + test + "User.txt";
                try
                {

                    GraphPane pane = zc.GraphPane;
                    // Titles and curves go on zedGraphControl3's pane, which is made visible here;
                    // zc itself is only cleared, rescaled and redrawn.
                    pane = zedGraphControl3.GraphPane;

                    zedGraphControl3.Visible = true;

                    //assumptional values for xaxis
                    pane.XAxis.Scale.BaseTic = 1.0f;
                    // Steps of 1 give one tick per point, since curves added with no x values are
                    // placed at consecutive positions.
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
                    // RemoveEmptyEntries drops blank fields, so "70,,80" yields two points, not
                    // three, and later points shift left.
                    string[] user = user_line.Split(delm, StringSplitOptions.RemoveEmptyEntries);
                    int maxDataCount = user.Length;
                    // Each array is sized from its own row, so the three curves can differ in
                    // length.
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
                        // An entry of "a" is plotted as 0, so "45,a,60" becomes 45, 0, 60. Any
                        // other non-numeric entry makes double.Parse throw FormatException, which
                        // the catch below does not handle.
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

                    // Red, blue and green set apart the user, the average and the top scorer.
                    LineItem curve_user = pane.AddCurve(first_line_user, null, user_values, System.Drawing.Color.Red, SymbolType.Circle);
                    LineItem curve_Avg = pane.AddCurve("Average", null, Avg_values, System.Drawing.Color.Blue, SymbolType.Circle);
                    LineItem curve_topper = pane.AddCurve("Topper", null, topper_values, System.Drawing.Color.Green, SymbolType.Circle);
                    // canvas color
                    pane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                    // data area color
                    pane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
                    // Six labels are fixed whatever the number of points in each row.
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
                    // AxisChange recomputes the axis ranges from the new data before Refresh
                    // repaints.
                    zc.AxisChange();
                    zc.Refresh();

                }
                catch (FileNotFoundException)
                {
                    
                }
            
        }
    }
}
