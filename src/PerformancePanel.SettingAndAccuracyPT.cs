/*
 * Lays out a performance form and draws bar charts that compare a user's per-test accuracy with
 * average and topper figures read from plain-text files. Each Accuracy method first calls
 * LoadPath, which resets the process-wide current directory from the application's startup folder.
 * The method then reads the average and topper files from the Common folder, and the user file
 * from ln\Performance beside it. It picks one fixed line from each file, turns its fields into
 * numbers and adds up to three coloured bar series to a ZedGraph pane. Setting only positions and
 * sizes controls and reads no files.
 */
#region using statements

using System;
using System.IO;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

#endregion
namespace SelmeLor
{
	public partial class PerformancePanel : System.Windows.Forms.Form
	{
        #region Setting
        /// <summary>
        /// Set the Size and Loaction of UI Controls on different different conditions
        /// </summary>
        private void Setting()
        {
            // The tab control's width follows pictureBox2, so the tabs line up with that picture
            // however wide the form has made it; the height stays fixed at 490.
            int newlength = this.pictureBox2.Width;
            tabControl1.Location = new Point(3, 200);
            tabControl1.Size = new Size(newlength, 490);

            // The test and parameter selectors sit on one row at y = 190, just above the tab
            // control, which starts at y = 200.
            lblTest.Location = new Point(170, 190);
            cmbTest.Location = new Point(270, 190);
            lblParameter.Location = new Point(380, 190);
            cmbitem.Location = new Point(510, 190);

            // All three charts share the same 750 x 400 size.
            this.zedGraphControl1.Size = new Size(750, 400);
            this.zedGraphControl2.Size = new Size(750, 400);
            this.zedGraphControl3.Size = new Size(750, 400);

            // The accuracy, score and trend button rows reuse the same x positions 130, 270 and
            // 390 at y = 410.
            btnAccPhy.Location = new Point(130, 410);
            btnAccChem.Location = new Point(270, 410);
            btnAccMath.Location = new Point(390, 410);

            btnScorePhy.Location = new Point(130, 410);
            btnScoreChe.Location = new Point(270, 410);
            btnScoreMath.Location = new Point(390, 410);

            btnTrendphy.Location = new Point(130, 410);
            btnTrendChem.Location = new Point(270, 410);
            btnTrendMath.Location = new Point(390, 410);

            // The three info labels start hidden.
            lblInfo.Visible = false;
            lblScoreInfo.Visible = false;
            lblTrendInfo.Visible = false;
            this.lblTabInfo.Location = new Point(50, 170);
            // Filling the form with PanelMain makes it resize with the window.
            this.PanelMain.Dock = DockStyle.Fill;
        }
        #endregion

        #region LoadPath
        /// <summary>
        /// Load the path of the files needed during Performance
        /// </summary>
        private void LoadPath()
        {
            // Starting from Application.StartupPath rather than the current directory makes the
            // result the same no matter where an earlier call left the working directory.
            Directory.SetCurrentDirectory(Application.StartupPath);
            string temp = Directory.GetCurrentDirectory();
            // Three GetParent steps climb three folders: from C:\A\B\C\D the path becomes
            // C:\A\B\C, then C:\A\B, then C:\A. At a drive root GetParent returns null, so the
            // startup folder needs at least three ancestors.
            DirectoryInfo path = Directory.GetParent(temp);
            path = Directory.GetParent(path.FullName);
            path = Directory.GetParent(path.FullName);
            // The Common folder under that ancestor becomes the working directory, for example
            // C:\A\Common, and stays so for the whole process until changed again.
            Directory.SetCurrentDirectory(path.FullName + "\\Common");
        }
        #endregion

        #region AccuracyMathPT
        /// <summary>
        /// Plot the Accuracy Graph in Comparison with Previous Test
        /// </summary>
        /// <param name="zc">The Name of UI Control on which Graph to be plotted</param>
        /// <param name="draw">To plot (1) OR NOT(0)</param>
        public void AccuracyMathPT(ZedGraphControl zc, int draw)
        {
            // Resets the working directory to the Common folder, so the two bare file names below
            // resolve there.
            LoadPath();
            string strfilenameAvg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string strfilenameTopper = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            // Moves the working directory up one level, from Common back to its parent, where the
            // ln folder is expected.
            string temp1 = Directory.GetCurrentDirectory();
            DirectoryInfo path1 = Directory.GetParent(temp1);
            Directory.SetCurrentDirectory(path1.FullName);
            string strFilename = path1.FullName + "\\ln\\Performance\\PTUser.txt";
            // The curves are cleared before the try block, so a missing file leaves the chart
            // empty rather than showing the previous plot.
            zc.GraphPane.CurveList.Clear();

            // Only FileNotFoundException and DirectoryNotFoundException are swallowed, and then
            // the method just returns. A file too short to reach the wanted line, or a field that
            // is neither "a" nor a number, raises a different exception that reaches the caller.
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = this.zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;

                // Steps of 1.0 give one tick per test category.
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Accuracy Graph for Maths";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // Only the first three text positions get labels; positions 4 to 6 are blank
                // strings.
                string[] labels = { "M1", "M2", "M3", "", "", "" };
                // All three files are opened before any reading, so a missing average or topper
                // file aborts the method even when the user file exists.
                FileStream fsr = new FileStream(strFilename, FileMode.Open, FileAccess.Read);
                StreamReader objReader = new StreamReader(fsr);

                FileStream fsr1 = new FileStream(strfilenameAvg, FileMode.Open, FileAccess.Read);
                StreamReader objReader1 = new StreamReader(fsr1);

                FileStream fsr2 = new FileStream(strfilenameTopper, FileMode.Open, FileAccess.Read);
                StreamReader objReader2 = new StreamReader(fsr2);

                // The first line of the user file, trimmed, becomes the legend text of the user's
                // red series.
                string Line, teststr = objReader.ReadLine().Trim();
                // Skips six more lines, so the maths line read next is the eighth line of the user
                // file (index 7).
                for (int line = 0; line < (6); line++)
                    objReader.ReadLine();
                Line = objReader.ReadLine();
                // RemoveEmptyEntries drops empty fields, so "80,,a,75" yields three tokens: "80",
                // "a" and "75".
                string[] Line_div = Line.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                int l = Line_div.Length;
                // Each array is sized to its own token count, so the user, average and topper
                // series may hold different numbers of bars.
                double[] MathAccuracy = new double[l];
                objReader.Close();
                fsr.Close();

                // The average and topper files carry one more leading line than the user file, so
                // their maths line is the ninth (index 8).
                for (int line = 0; line < 7; line++)
                    objReader1.ReadLine();
                string Line1 = objReader1.ReadLine();
                string[] Line_div1 = Line1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div1.Length;
                double[] MathAvg = new double[l];
                objReader1.Close();
                fsr1.Close();

                for (int line = 0; line < 7; line++)
                    objReader2.ReadLine();
                string Line2 = objReader2.ReadLine();
                string[] Line_div2 = Line2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div2.Length;
                double[] MathTopper = new double[l];
                objReader2.Close();
                fsr2.Close();

                // The loop body runs exactly once: Line has already been split above, so it is
                // non-null here and the while condition is false.
                l = Line_div.Length; int j = 0;
                do
                {
                    j = 0;
                    foreach (string x in Line_div)
                    {
                        // The token "a" becomes 0, and anything else goes through double.Parse
                        // with the current culture. For tokens "80", "a", "75" the array becomes
                        // [80, 0, 75].
                        if (x.Equals("a"))
                            MathAccuracy[j] = 0;
                        else
                            MathAccuracy[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div1)
                    {
                        if (x.Equals("a"))
                            MathAvg[j] = 0;
                        else
                            MathAvg[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div2)
                    {
                        if (x.Equals("a"))
                            MathTopper[j] = 0;
                        else
                            MathTopper[j] = double.Parse(x);
                        j++;
                    }
                }
                while (Line == null);

                BarItem curve;
                // With null X values ZedGraph places bar i at ordinal position i + 1, which the
                // text axis below maps to labels[i].
                curve = myPane.AddBar(teststr, null, MathAccuracy, Color.Red);
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // Only a draw value of exactly 1 adds the real average and topper series; any
                // other value takes the else branch.
                if (draw == 1)
                {
                    curve = myPane.AddBar("Average", null, MathAvg, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("Topper", null, MathTopper, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Two one-point series of value 0 with empty labels keep three bar series in
                    // the pane. The red bars therefore keep the same cluster width and offset as
                    // when all three series are drawn.
                    double[] Math1 = new double[1];
                    double[] Math2 = new double[1];
                    curve = myPane.AddBar("", null, Math1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("", null, Math2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                // Text axis type plus TextLabels maps positions 1..N to the label strings;
                // IsBetweenLabels puts the major ticks between categories instead of on them.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                // The pane background is a solid pale fill, and the chart area is a vertical
                // gradient from white to light yellow at 90 degrees.
                myPane.Fill = new Fill(System.Drawing.Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                // AxisChange recomputes the axis ranges from the bars just added and must follow
                // them; Refresh then repaints the control.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
        }
        #endregion

        #region AccuracyPhysicsPT
        /// <summary>
        /// Plot the Accuracy Graph in Comparison with Previous Test
        /// </summary>
        /// <param name="zc">The Name of UI Control on which Graph to be plotted</param>
        /// <param name="draw">To plot (1) OR NOT(0)</param>
        public void AccuracyPhysicsPT(ZedGraphControl zc, int draw)
        {
            // Same file locations and steps as the maths version: PTAvg.txt and PTTopper.txt in
            // Common, PTUser.txt under ln\Performance.
            LoadPath();
            string strfilenameAvg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string strfilenameTopper = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string temp1 = Directory.GetCurrentDirectory();
            DirectoryInfo path1 = Directory.GetParent(temp1);
            Directory.SetCurrentDirectory(path1.FullName);
            string strFilename = path1.FullName + "\\ln\\Performance\\PTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = this.zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;

                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Accuracy Graph for Physics";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                string[] labels = { "P1", "P2", "P3", "", "", "" };
                FileStream fsr = new FileStream(strFilename, FileMode.Open, FileAccess.Read);
                StreamReader objReader = new StreamReader(fsr);

                FileStream fsr1 = new FileStream(strfilenameAvg, FileMode.Open, FileAccess.Read);
                StreamReader objReader1 = new StreamReader(fsr1);

                FileStream fsr2 = new FileStream(strfilenameTopper, FileMode.Open, FileAccess.Read);
                StreamReader objReader2 = new StreamReader(fsr2);

                // Physics data comes first in each file: after the title line, two skipped lines
                // make the fourth line of the user file (index 3) the physics line.
                string Line, teststr = objReader.ReadLine().Trim();
                for (int line = 0; line < 2; line++)
                    objReader.ReadLine();
                Line = objReader.ReadLine();
                // Here the separator set is declared locally as a single comma, so "70,a" splits
                // into "70" and "a".
                char[] arr1 = { ',' };
                string[] Line_div = Line.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                int l = Line_div.Length;
                double[] MathAccuracy = new double[l];
                objReader.Close();
                fsr.Close();

                // Skipping three lines reads the fifth line (index 4) of the average and topper
                // files, again one further down than in the user file.
                for (int line = 0; line < 3; line++)
                    objReader1.ReadLine();
                string Line1 = objReader1.ReadLine();
                string[] Line_div1 = Line1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div1.Length;
                double[] MathAvg = new double[l];
                objReader1.Close();
                fsr1.Close();

                for (int line = 0; line < 3; line++)
                    objReader2.ReadLine();
                string Line2 = objReader2.ReadLine();
                string[] Line_div2 = Line2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div2.Length;
                double[] MathTopper = new double[l];
                objReader2.Close();
                fsr2.Close();

                l = Line_div.Length; int j = 0;
                do
                {
                    j = 0;
                    // MathAccuracy holds physics values here; the array names are shared with the
                    // maths version.
                    foreach (string x in Line_div)
                    {
                        if (x.Equals("a"))
                            MathAccuracy[j] = 0;
                        else
                            MathAccuracy[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div1)
                    {
                        if (x.Equals("a"))
                            MathAvg[j] = 0;
                        else
                            MathAvg[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div2)
                    {
                        if (x.Equals("a"))
                            MathTopper[j] = 0;
                        else
                            MathTopper[j] = double.Parse(x);
                        j++;
                    }
                }
                while (Line == null);

                BarItem curve;
                curve = myPane.AddBar(teststr, null, MathAccuracy, Color.Red);
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // With draw equal to 1, the P1 to P3 categories each show a red user bar next to
                // blue average and green topper bars.
                if (draw == 1)
                {
                    curve = myPane.AddBar("Average", null, MathAvg, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("Topper", null, MathTopper, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Zero-height placeholders stand in for the average and topper bars, keeping
                    // the bar layout unchanged.
                    double[] Math1 = new double[1];
                    double[] Math2 = new double[1];
                    curve = myPane.AddBar("", null, Math1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("", null, Math2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(System.Drawing.Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                zc.AxisChange();
                // Ranges are recomputed only after all curves and axis settings are in place.
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
        }
        #endregion

        #region AccuracyChemistryPT
        /// <summary>
        /// Plot the Accuracy Graph in Comparison with Previous Test
        /// </summary>
        /// <param name="zc">The Name of UI Control on which Graph to be plotted</param>
        /// <param name="draw">To plot (1) OR NOT(0)</param>
        public void AccuracyChemistryPT(ZedGraphControl zc, int draw)
        {
            // Resolves PTAvg.txt and PTTopper.txt in Common and PTUser.txt under ln\Performance,
            // as the other previous-test charts do.
            LoadPath();
            string strfilenameAvg = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            string strfilenameTopper = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string temp1 = Directory.GetCurrentDirectory();
            DirectoryInfo path1 = Directory.GetParent(temp1);
            Directory.SetCurrentDirectory(path1.FullName);
            string strFilename = path1.FullName + "\\ln\\Performance\\PTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = this.zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;

                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Accuracy Graph for chemistry";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                string[] labels = { "C1", "C2", "C3", "", "", "" };
                FileStream fsr = new FileStream(strFilename, FileMode.Open, FileAccess.Read);
                StreamReader objReader = new StreamReader(fsr);

                FileStream fsr1 = new FileStream(strfilenameAvg, FileMode.Open, FileAccess.Read);
                StreamReader objReader1 = new StreamReader(fsr1);

                FileStream fsr2 = new FileStream(strfilenameTopper, FileMode.Open, FileAccess.Read);
                StreamReader objReader2 = new StreamReader(fsr2);

                // Chemistry sits between physics and maths: four skipped lines after the title
                // make the sixth line (index 5) the chemistry line of the user file.
                string Line, teststr = objReader.ReadLine().Trim();
                for (int line = 0; line < 4; line++)
                    objReader.ReadLine();
                Line = objReader.ReadLine();
                string[] Line_div = Line.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                int l = Line_div.Length;
                double[] MathAccuracy = new double[l];
                objReader.Close();
                fsr.Close();

                // Five skipped lines reach the seventh line (index 6) of the average and topper
                // files.
                for (int line = 0; line < 5; line++)
                    objReader1.ReadLine();
                string Line1 = objReader1.ReadLine();
                string[] Line_div1 = Line1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div1.Length;
                double[] MathAvg = new double[l];
                objReader1.Close();
                fsr1.Close();

                for (int line = 0; line < 5; line++)
                    objReader2.ReadLine();
                string Line2 = objReader2.ReadLine();
                string[] Line_div2 = Line2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div2.Length;
                double[] MathTopper = new double[l];
                objReader2.Close();
                fsr2.Close();

                l = Line_div.Length; int j = 0;
                do
                {
                    j=0;
                    // Each token fills the next slot in order, so the first value belongs to
                    // category C1, the second to C2, and so on.
                    foreach (string x in Line_div)
                    {
                        if (x.Equals("a"))
                            MathAccuracy[j] = 0;
                        else
                            MathAccuracy[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div1)
                    {
                        if (x.Equals("a"))
                            MathAvg[j] = 0;
                        else
                            MathAvg[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div2)
                    {
                        if (x.Equals("a"))
                            MathTopper[j] = 0;
                        else
                            MathTopper[j] = double.Parse(x);
                        j++;
                    }
                }
                while (Line == null);

                BarItem curve;
                curve = myPane.AddBar(teststr, null, MathAccuracy, Color.Red);
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // Only a draw value of 1 shows the comparison series for chemistry.
                if (draw == 1)
                {
                    curve = myPane.AddBar("Average", null, MathAvg, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("Topper", null, MathTopper, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] Math1 = new double[1];
                    double[] Math2 = new double[1];
                    curve = myPane.AddBar("", null, Math1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("", null, Math2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                // C1 to C3 label the first three positions; further bars get blank labels.
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(System.Drawing.Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
        }
        #endregion

        #region AccuracyMathCT
        /// <summary>
        /// Plot the Accuracy Graph in Comparison with Current Test
        /// </summary>
        /// <param name="zc">The Name of UI Control on which Graph to be plotted</param>
        /// <param name="draw">To plot (1) OR NOT(0)</param>
        public void AccuracyMathCT(ZedGraphControl zc, int draw)
        {
            // The current-test chart reads CTAvg.txt and CTTopper.txt from Common, not the PT
            // files.
            LoadPath();
            string strfilenameAvg = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string strfilenameTopper = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string temp1 = Directory.GetCurrentDirectory();
            DirectoryInfo path1 = Directory.GetParent(temp1);
            Directory.SetCurrentDirectory(path1.FullName);
            // The user's figures come from CTUser.txt under ln\Performance, one level above
            // Common.
            string strFilename = path1.FullName + "\\ln\\Performance\\CTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = this.zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;

                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;

                myPane.Title.Text = "Accuracy Graph for Maths";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // Six labels, M1 to M6, name up to six bar positions, against three in the
                // previous-test charts.
                string[] labels = { "M1", "M2", "M3", "M4", "M5", "M6" };
                FileStream fsr = new FileStream(strFilename, FileMode.Open, FileAccess.Read);
                StreamReader objReader = new StreamReader(fsr);

                FileStream fsr1 = new FileStream(strfilenameAvg, FileMode.Open, FileAccess.Read);
                StreamReader objReader1 = new StreamReader(fsr1);

                FileStream fsr2 = new FileStream(strfilenameTopper, FileMode.Open, FileAccess.Read);
                StreamReader objReader2 = new StreamReader(fsr2);

                string Line, teststr = objReader.ReadLine().Trim();
                // Uses the same offsets as the previous-test maths chart: the eighth line (index
                // 7) of CTUser.txt and, below, the ninth line (index 8) of the average and topper
                // files.
                for (int line = 0; line < (6); line++)
                    objReader.ReadLine();
                Line = objReader.ReadLine();
                string[] Line_div = Line.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                int l = Line_div.Length;
                double[] MathAccuracy = new double[l];
                objReader.Close();
                fsr.Close();

                // Skipping seven lines lines up this read with the ninth line of CTAvg.txt.
                for (int line = 0; line < 7; line++)
                    objReader1.ReadLine();
                string Line1 = objReader1.ReadLine();
                string[] Line_div1 = Line1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div1.Length;
                double[] MathAvg = new double[l];
                objReader1.Close();
                fsr1.Close();

                for (int line = 0; line < 7; line++)
                    objReader2.ReadLine();
                string Line2 = objReader2.ReadLine();
                string[] Line_div2 = Line2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                l = Line_div2.Length;
                double[] MathTopper = new double[l];
                objReader2.Close();
                fsr2.Close();

                l = Line_div.Length; int j = 0;
                do
                {
                    j = 0;
                    foreach (string x in Line_div)
                    {
                        if (x.Equals("a"))
                            MathAccuracy[j] = 0;
                        else
                            MathAccuracy[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div1)
                    {
                        if (x.Equals("a"))
                            MathAvg[j] = 0;
                        else
                            MathAvg[j] = double.Parse(x);
                        j++;
                    }
                    j = 0;
                    foreach (string x in Line_div2)
                    {
                        if (x.Equals("a"))
                            MathTopper[j] = 0;
                        else
                            MathTopper[j] = double.Parse(x);
                        j++;
                    }
                }
                while (Line == null);

                BarItem curve;
                curve = myPane.AddBar(teststr, null, MathAccuracy, Color.Red);
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // Draw equal to 1 shows the current test against its average and topper; otherwise
                // zero placeholders keep the layout.
                if (draw == 1)
                {
                    curve = myPane.AddBar("Average", null, MathAvg, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("Topper", null, MathTopper, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] Math1 = new double[1];
                    double[] Math2 = new double[1];
                    curve = myPane.AddBar("", null, Math1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = myPane.AddBar("", null, Math2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                // With six labels every position up to six gets a name; a seventh bar would have
                // no text.
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(System.Drawing.Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(System.Drawing.Color.White,
                    System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                // AxisChange fits the scales to the new bars before Refresh repaints the control.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
        }
        #endregion
    }
}
