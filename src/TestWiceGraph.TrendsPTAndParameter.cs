/*
 * Draws Part Test trend lines for accuracy and speed on a ZedGraph chart, and routes the parameter
 * combo box to the matching trend method. Each PT trend method reads one comma-separated row from
 * a per-user file and the same line number from an average file and a topper file. It turns the
 * entries into doubles, with "a" counted as 0, and adds a red user curve plus blue and green
 * comparison curves. cmbParameter_SelectedIndexChanged picks a method from the chosen parameter
 * and test type, but only on the fourth tab and only when IsTrend reports data; otherwise it hides
 * the chart and shows a message. Both PT methods build paths from the current directory left by
 * LoadPath and then move it to its parent, so that order matters. Closing the form calls back into
 * its MDI parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using ZedGraph;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Plots accuracy for part tests. When draw is 1, average and topper curves are added; any
        /// other value adds two single-point placeholder curves instead, so a successful run ends
        /// with three curves either way. A missing file or folder clears lblRank and leaves the
        /// chart with no curves.
        /// </summary>
        private void TrendAccuracyPT(ZedGraphControl zc, int draw)
        {
            // The rank text is set before any file is read and is blanked by either catch block,
            // so it survives only when no file or folder is missing.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            LoadPath();
            // The average and topper files are looked up in the current directory as it stands
            // after LoadPath, before the directory is changed below.
            String avground = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String toppground = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            String dir = Directory.GetCurrentDirectory();
            DirectoryInfo d = Directory.GetParent(dir);
            // This moves the process current directory up one level, and it stays there after the
            // method returns, so later relative paths anywhere in the program start from the
            // parent folder.
            Directory.SetCurrentDirectory(d.FullName);
            // The user file is resolved from the parent folder. For a current directory of X\Y, it
            // is X\ln\Performance\PTUser.txt, while the average file is X\Y\PTAvg.txt.
            String pathUserp = d.FullName + "\\ln\\Performance\\PTUser.txt";

            // Curves are removed before the try block, so even when a file is missing, the lines
            // from a previous parameter no longer show.
            zc.GraphPane.CurveList.Clear();

            try
            {


                GraphPane myPane = zc.GraphPane;
                // Titles, scale steps and curves go to zedGraphControl4's pane, while zc is used
                // for clearing, AxisChange and Refresh. The handler below passes zedGraphControl4
                // as zc, so both refer to the same chart.
                myPane = zedGraphControl4.GraphPane;
                zedGraphControl4.Visible = true;
                // Steps of 1 on the x axis give one tick per test.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Line Graph of Accuracy for Part Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";

                // All three files are opened before any is read, so a missing file of any of the
                // three jumps to the catch blocks before a single curve is added.
                FileStream f0 = new FileStream(pathUserp, FileMode.Open, FileAccess.Read);
                StreamReader su = new StreamReader(f0);


                FileStream f1av = new FileStream(avground, FileMode.Open, FileAccess.Read);
                StreamReader sav = new StreamReader(f1av);
                FileStream f2top = new FileStream(toppground, FileMode.Open, FileAccess.Read);
                StreamReader stopp = new StreamReader(f2top);


                double value = 0;
                // value, separator and xVal are shared by all three parsing blocks that follow.
                char[] separator = new char[] { ',' };
                int xVal = 0;
                double[] yValsu = null;


                // The first line of the user file becomes the legend text of the red curve. If the
                // file is empty, str is null, the data row is not read, and yValsu stays null.
                String str = su.ReadLine();
                if (str != null)
                {
                    // Skipping eight lines after the legend line makes the next read the tenth
                    // line of the file. That is the same line the average and topper blocks reach
                    // by skipping nine.
                    for (int j = 0; j < 8; j++)
                    {
                        su.ReadLine();
                    }
                    String strs = su.ReadLine();
                    // RemoveEmptyEntries drops blanks, so "72,,a,85" yields three entries and
                    // becomes 72, 0, 85. Every value after a blank shifts one position to the
                    // left.
                    String[] strList = strs.Split(separator, System.StringSplitOptions.RemoveEmptyEntries);

                    // The array is sized by the entry count, and xVal equals i on every pass, so
                    // each slot is written exactly once.
                    yValsu = new double[strList.Length];
                    for (int i = 0; i < strList.Length; i++)
                    {
                        // Only the exact string "a" maps to 0. Any other non-numeric text, or a
                        // number the current culture cannot parse, makes double.Parse throw a
                        // FormatException, which neither catch block handles.
                        if (strList[i] == "a")
                        {
                            yValsu[xVal] = 0;
                        }

                        else
                        {
                            value = double.Parse(strList[i]);
                            yValsu[xVal] = value;
                        }
                        xVal++;
                    }
                }
                su.Close();
                f0.Close();


                //Average
                for (int j = 0; j < 9; j++)
                {
                    sav.ReadLine();
                }
                // The average file has no legend line, so skipping nine lines puts this read on
                // line ten. The file must hold at least ten lines; otherwise strav is null and
                // Split throws.
                String strav = sav.ReadLine();
                String[] strListav = strav.Split(separator, System.StringSplitOptions.RemoveEmptyEntries);
                // xVal is reset because it still holds the entry count of the user row.
                xVal = 0;
                double[] yValsav = new double[strListav.Length];
                for (int i = 0; i < strListav.Length; i++)
                {
                    if (strListav[i] == "a")
                    {
                        yValsav[xVal] = 0;
                    }

                    else
                    {
                        value = double.Parse(strListav[i]);
                        yValsav[xVal] = value;
                    }
                    xVal++;
                }
                sav.Close();
                f1av.Close();

                //Topper
                for (int j = 0; j < 9; j++)
                {
                    stopp.ReadLine();
                }
                // The topper row comes from the same line number as the average and user rows, so
                // column k of all three rows falls on the same x position when plotted.
                String strtop = stopp.ReadLine();
                String[] strListtop = strtop.Split(separator, System.StringSplitOptions.RemoveEmptyEntries);
                xVal = 0;
                double[] yValstop = new double[strListtop.Length];
                for (int i = 0; i < strListtop.Length; i++)
                {
                    if (strListtop[i] == "a")
                    {
                        yValstop[xVal] = 0;
                    }

                    else
                    {
                        value = double.Parse(strListtop[i]);
                        yValstop[xVal] = value;
                    }
                    xVal++;
                }
                stopp.Close();
                f2top.Close();

                // The user curve is added before the comparison curves in both branches, so it is
                // the first entry in CurveList.
                LineItem lineu = myPane.AddCurve(str, null, yValsu, Color.Red, SymbolType.Diamond);

                // draw comes from the caller; the handler passes its performance field here.
                if (draw == 1)
                {
                    LineItem lineav = myPane.AddCurve("Average", null, yValsav, Color.Blue, SymbolType.Diamond);
                    LineItem linetop = myPane.AddCurve("Topper", null, yValstop, Color.Green, SymbolType.Diamond);

                    lineav.Symbol.Size = 8.0F;
                    lineav.Symbol.Fill = new Fill(Color.White);
                    lineav.Line.Width = 2.0F;
                    linetop.Symbol.Size = 8.0F;
                    linetop.Symbol.Fill = new Fill(Color.White);
                    linetop.Line.Width = 2.0F;
                }
                else
                {
                    // A new Double[1] holds a single 0, so each placeholder is one point at y = 0
                    // with an empty label, in the same colour as the curve it replaces.
                    double[] DummyAvG = new Double[1];
                    double[] DummyTopper = new Double[1];
                    LineItem lineCT = myPane.AddCurve("", null, DummyAvG, Color.Blue, SymbolType.Diamond);
                    LineItem linePT = myPane.AddCurve("", null, DummyTopper, Color.Green, SymbolType.Diamond);

                    lineCT.Symbol.Size = 8.0F;
                    lineCT.Symbol.Fill = new Fill(Color.White);
                    lineCT.Line.Width = 2.0F;
                    linePT.Symbol.Size = 8.0F;
                    linePT.Symbol.Fill = new Fill(Color.White);
                    linePT.Line.Width = 2.0F;
                }
                // The outer pane and the chart area get separate fills; the chart fill is a
                // gradient between its two colours at a 90 degree angle.
                zedGraphControl4.GraphPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                lineu.Symbol.Size = 8.0F;
                lineu.Symbol.Fill = new Fill(Color.White);
                lineu.Line.Width = 2.0F;
                // AxisChange recomputes the axis ranges from the new curves and must run before
                // Refresh, or the redraw would use the scales of the previous data.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Only a missing file or folder is caught here. The rank text is cleared, but
                // zedGraphControl4 stays visible with the titles just set and no curves.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            { 
                lblRank.Text = "";
            }
        }

        /// <summary>
        /// Follows the same flow as TrendAccuracyPT, but for speed. The data row sits one line
        /// lower in every file, and the curve list is cleared inside the try block after the titles
        /// are set.
        /// </summary>
        private void TrendSpeedPT(ZedGraphControl zc, int draw)
        {
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            LoadPath();
            String avground = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String toppground = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            String dir = Directory.GetCurrentDirectory();
            DirectoryInfo d = Directory.GetParent(dir);
            Directory.SetCurrentDirectory(d.FullName);
            String pathUserp = d.FullName + "\\ln\\Performance\\PTUser.txt";

            try
            {

                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl4.GraphPane;
                zedGraphControl4.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Line Graph of Speed for Part Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                // Clearing happens after the titles and scale are set but before any file opens,
                // so a missing file still leaves an empty chart titled for speed.
                zc.GraphPane.CurveList.Clear();

                FileStream f0 = new FileStream(pathUserp, FileMode.Open, FileAccess.Read);
                StreamReader su = new StreamReader(f0);


                FileStream f1av = new FileStream(avground, FileMode.Open, FileAccess.Read);
                StreamReader sav = new StreamReader(f1av);
                FileStream f2top = new FileStream(toppground, FileMode.Open, FileAccess.Read);
                StreamReader stopp = new StreamReader(f2top);


                double value = 0;
                char[] separator = new char[] { ',' };
                int xVal = 0;
                double[] yValsu = null;


                String str = su.ReadLine();
                if (str != null)
                {
                    // Skipping nine lines after the legend line puts the read on line eleven,
                    // matching the ten lines skipped in the average and topper files below.
                    for (int j = 0; j < 9; j++)
                    {
                        su.ReadLine();
                    }
                    String strs = su.ReadLine();
                    String[] strList = strs.Split(separator, System.StringSplitOptions.RemoveEmptyEntries);

                    yValsu = new double[strList.Length];
                    // As in the average and topper rows, "a" in the speed row is plotted as 0.
                    for (int i = 0; i < strList.Length; i++)
                    {

                        value = strList[i] == "a" ? 0 : double.Parse(strList[i]);
                        yValsu[xVal] = value;
                        xVal++;
                    }
                }
                su.Close();
                f0.Close();


                //Average
                for (int j = 0; j < 10; j++)
                {
                    sav.ReadLine();
                }
                // PTAvg.txt must hold at least eleven lines; otherwise strav is null and Split
                // throws.
                String strav = sav.ReadLine();
                String[] strListav = strav.Split(separator, System.StringSplitOptions.RemoveEmptyEntries);
                xVal = 0;
                double[] yValsav = new double[strListav.Length];
                for (int i = 0; i < strListav.Length; i++)
                {
                    if (strListav[i] == "a")
                    {
                        yValsav[xVal] = 0;
                    }

                    else
                    {
                        value = double.Parse(strListav[i]);
                        yValsav[xVal] = value;
                    }
                    xVal++;
                }
                sav.Close();
                f1av.Close();

                //Topper
                for (int j = 0; j < 10; j++)
                {
                    stopp.ReadLine();
                }
                // The topper row is read from line eleven as well, keeping its columns aligned
                // with the user and average rows.
                String strtop = stopp.ReadLine();
                String[] strListtop = strtop.Split(separator, System.StringSplitOptions.RemoveEmptyEntries);
                xVal = 0;
                double[] yValstop = new double[strListtop.Length];
                for (int i = 0; i < strListtop.Length; i++)
                {
                    if (strListtop[i] == "a")
                    {
                        yValstop[xVal] = 0;
                    }

                    else
                    {
                        value = double.Parse(strListtop[i]);
                        yValstop[xVal] = value;
                    }
                    xVal++;
                }
                stopp.Close();
                f2top.Close();

                LineItem lineu = myPane.AddCurve(str, null, yValsu, Color.Red, SymbolType.Diamond);
                if (draw == 1)
                {
                    LineItem lineav = myPane.AddCurve("Average", null, yValsav, Color.Blue, SymbolType.Diamond);
                    LineItem linetop = myPane.AddCurve("Topper", null, yValstop, Color.Green, SymbolType.Diamond);

                    lineav.Symbol.Size = 8.0F;
                    lineav.Symbol.Fill = new Fill(Color.White);
                    lineav.Line.Width = 2.0F;
                    linetop.Symbol.Size = 8.0F;
                    linetop.Symbol.Fill = new Fill(Color.White);
                    linetop.Line.Width = 2.0F;
                }
                else 
                {
                    // The placeholders match those in TrendAccuracyPT: one zero point each, with
                    // no label.
                    double[] DummyAvG = new Double[1];
                    double[] DummyTopper = new Double[1];
                    LineItem lineCT = myPane.AddCurve("", null, DummyAvG, Color.Blue, SymbolType.Diamond);
                    LineItem linePT = myPane.AddCurve("", null, DummyTopper, Color.Green, SymbolType.Diamond);

                    lineCT.Symbol.Size = 8.0F;
                    lineCT.Symbol.Fill = new Fill(Color.White);
                    lineCT.Line.Width = 2.0F;
                    linePT.Symbol.Size = 8.0F;
                    linePT.Symbol.Fill = new Fill(Color.White);
                    linePT.Line.Width = 2.0F;
                }
                zedGraphControl4.GraphPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                lineu.Symbol.Size = 8.0F;
                lineu.Symbol.Fill = new Fill(Color.White);
                lineu.Line.Width = 2.0F;
                // As in the accuracy method, the axes are recomputed before the redraw so that the
                // speed values set the scale.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        /// <summary>
        /// Runs when the parameter combo box changes. Three independent checks cover Score,
        /// Accuracy and Speed, each only when the tab at index 3 is selected; inside each, the test
        /// type text picks CT, FT or PT. Any other parameter, test type or tab leads to nothing
        /// beyond LoadPath.
        /// </summary>
        private void cmbParameter_SelectedIndexChanged(object sender, EventArgs e)
        {

            // LoadPath runs before any branch, and the PT trend methods call it again themselves.
            LoadPath();
            // The item text is trimmed before comparing, so surrounding spaces still match, but
            // the comparison is case-sensitive.
            if (cmbParameter.SelectedItem.ToString().Trim() == "Score" && tabControl1.SelectedTab == tabControl1.TabPages[3])
            {
                if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in all Cumulative tests (CTs) that you have taken till now. ";
                    // IsTrend decides per test type code. When it returns false, no trend method
                    // runs; the chart is hidden and a message shown instead.
                    if (IsTrend("CT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        // The score methods take only the chart; the accuracy and speed methods
                        // also take performance as their draw flag.
                        TrendScoreCT(zedGraphControl4);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        // lblRank is cleared so that no projected rank stays beside the message
                        // that the test was not taken.
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Cumulative Test";


                    }
                }
                else if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Score trend in all Full tests (FTs) that you have taken till now. ";
                    if (IsTrend("FT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        TrendScoreFT(zedGraphControl4);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Full Test";


                    }
                }

                else if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
                {

                   // The part test score branch mirrors the CT and FT branches, with the code "PT"
                   // and TrendScorePT.
                   lblTabInfo.Text = "This graph shows your Score trend in all Part tests (PTs) that you have taken till now. ";
                    if (IsTrend("PT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        TrendScorePT(zedGraphControl4);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the part Test";


                    }
                }

            }


            // The three parameter names are distinct strings, so at most one of these if blocks
            // runs per event, even though they are not chained with else.
            if (cmbParameter.SelectedItem.ToString().Trim() == "Accuracy" && tabControl1.SelectedTab == tabControl1.TabPages[3])
            {
                if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in all Cumulative tests (CTs) that you have taken till now.";
                    if (IsTrend("CT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        TrendAccuracyCT(zedGraphControl4,performance);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Cumulative Test";


                    }
                }
                else if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
                {
                   lblTabInfo.Text = "This graph shows your Accuracy trend in all Full tests (FTs) that you have taken till now.";
                    if (IsTrend("FT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        TrendAccuracyFT(zedGraphControl4,performance);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Full Test";


                    }
                }
                else if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Accuracy trend in all Part tests (PTs) that you have taken till now.";
                    if (IsTrend("PT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        // performance is passed as draw, so its value decides whether
                        // TrendAccuracyPT adds the average and topper curves or the zero
                        // placeholders.
                        TrendAccuracyPT(zedGraphControl4,performance);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Part Test";


                    }
                }
            }


            // The speed block mirrors the accuracy block, with the same test codes and the same
            // hide-and-message path when IsTrend is false.
            if (cmbParameter.SelectedItem.ToString().Trim() == "Speed" && tabControl1.SelectedTab == tabControl1.TabPages[3])
            {
                if (cmbTest.SelectedItem.ToString().Trim() == "Cumulative Test")
                {
                    lblTabInfo.Text = "This graph shows your Speed trend in all Cumulative tests (CTs) that you have taken till now. ";
                    if (IsTrend("CT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        TrendSpeedCT(zedGraphControl4,performance);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Cumulative Test";


                    }
                }
                else if (cmbTest.SelectedItem.ToString().Trim() == "Full Test")
                {
                    lblTabInfo.Text = "This graph shows your Speed trend in all Full tests (FTs) that you have taken till now. ";
                    if (IsTrend("FT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        TrendSpeedFT(zedGraphControl4,performance);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the Full Test";


                    }
                }
                else if (cmbTest.SelectedItem.ToString().Trim() == "Part Test")
                {
                    lblTabInfo.Text = "This graph shows your Speed trend in all Part tests (PTs) that you have taken till now. ";
                    if (IsTrend("PT") == true) // trend exists
                    {
                        lblTrendInfo.Visible = false;

                        // TrendSpeedPT reads line eleven of the part test files, one below the
                        // accuracy row that TrendAccuracyPT reads.
                        TrendSpeedPT(zedGraphControl4,performance);
                    }
                    else
                    {
                        zedGraphControl4.Visible = false;
                        lblTrendInfo.Visible = true;
                        lblRank.Text = "";
                        lblTrendInfo.Text = Global.GetUserName + "You haven't taken the part Test";


                    }
                }



            }
        }
        private void TestWiceGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form is expected to be an MDI child of MdiMenu. Any other parent makes this
            // cast throw an InvalidCastException.
            MdiMenu mdi = (MdiMenu)this.MdiParent;
            mdi.VisibleToolBar();
            mdi.VisibleWebControl();
        }

        /// <summary>
        /// The designer's components container is disposed only when disposing is true, that is,
        /// from an explicit Dispose call rather than finalization. base.Dispose runs in both cases
        /// so the form releases its own handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
