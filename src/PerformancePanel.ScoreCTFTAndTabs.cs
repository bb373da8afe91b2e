/*
 * Draws grouped bar charts that compare one student's class-test (CT) or full-test (FT) scores in
 * a subject with the average and topper scores, and switches the buttons of the accuracy, score
 * and trend tabs on and off. Each Score method calls LoadPath, builds the average and topper paths
 * from the working directory, then makes the parent directory the working directory and reads the
 * user file from ln\Performance under it. The working-directory change is process-wide and stays
 * in effect after the method returns. From each of the three text files a method takes one row,
 * counting from 0: row 2 for physics, 4 for chemistry and 6 for maths. It splits that row on the
 * separators in the arr1 field and turns each token into a double, with "a" counted as 0. It then
 * adds three bar series named after the subject, "Average" and "Topper".
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using Microsoft.Win32;

namespace SelmeLor
{
    public partial class PerformancePanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Plots chemistry class-test scores from row 4 of CTUser.txt, CTAvg.txt and CTTopper.txt,
        /// with the axis labelled C1 to C6. The bars, titles and fills go to zedGraphControl2's
        /// pane, which is made visible. zc is the control whose curve list is cleared and whose
        /// axes are recalculated and repainted. A missing file or directory ends the method
        /// quietly. A token that does not parse, a file too short to reach the row, and any other
        /// exception propagate to the caller.
        /// </summary>
        public void ScoreChemistryCT(global::ZedGraph.ZedGraphControl zc)
        {
            // LoadPath runs before the working directory is read, so every path built below
            // depends on the directory current after it returns.
            LoadPath();

            // The average and topper files are resolved against the working directory as it is
            // now, before the switch to the parent a few lines below.
            string path_scoreAvg = System.IO.Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string path_scoreTopper = System.IO.Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            String dir = System.IO.Directory.GetCurrentDirectory();
            // GetParent returns null when the working directory is a drive root, and then FullName
            // throws outside the try block. SetCurrentDirectory changes the directory for the
            // whole process, and the change persists after this method returns, affecting every
            // later relative path.
            DirectoryInfo directory = System.IO.Directory.GetParent(dir);
            System.IO.Directory.SetCurrentDirectory(directory.FullName);
            // The user file sits under ln\Performance in the parent. For example, working
            // directory ...\app\bin gives average file ...\app\bin\CTAvg.txt and user file
            // ...\app\ln\Performance\CTUser.txt.
            string path_scoreUser = directory.FullName + "\\ln\\Performance\\CTUser.txt";
            // This runs before the try, so zc's curves are cleared even when a file turns out to
            // be missing and nothing new is drawn.
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                // myPane is immediately replaced by zedGraphControl2's pane, so every setting and
                // bar below lands on zedGraphControl2, whichever control was passed as zc.
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                // A base tic and steps of 1 give one tick per test position.
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score Graph for Chemistry";

                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                // Six fixed labels; the number of bars comes from the file row, not from this
                // array.
                string[] LablesArray = { "C1", "C2", "C3", "C4", "C5", "C6" };

                //**********************FETCH THE DATA FORM THE FILE**********************
                System.IO.FileStream fs, fs1, fs2;
                System.IO.StreamReader sr, sr1, sr2;
                string a, subject;

                int i;
                string[] words;
                double[] highScore;
                string comAVG;
                int j;

                string[] comAVGWords;
                double[] comAVGWordsHR;

                string comREM;
                int q;

                string[] comREMWords;
                double[] comREMWordsHR;

                // All three files are opened before any is read. FileMode.Open throws
                // FileNotFoundException if one is absent, and the catch below swallows it.
                fs = new System.IO.FileStream(path_scoreUser, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(fs);

                fs1 = new System.IO.FileStream(path_scoreAvg, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr1 = new System.IO.StreamReader(fs1);

                fs2 = new System.IO.FileStream(path_scoreTopper, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr2 = new System.IO.StreamReader(fs2);

                // The first line of the user file becomes the legend text of the student's series,
                // and it also counts as row 0. After three more skipped lines the next read is row
                // 4, the same row the average and topper loops reach after skipping four.
                subject = sr.ReadLine();

                for (i = 0; i < 3; i++)
                {
                    sr.ReadLine();
                }

                a = sr.ReadLine();
                // RemoveEmptyEntries drops the empty strings between adjacent separators, so a run
                // of separators counts as one. The resulting token count fixes how many bars the
                // series gets.
                words = a.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                // Sized to the token count and filled further down, after all three files are
                // closed.
                highScore = new double[words.Length];


                sr.Close();
                fs.Close();

                // Skips rows 0 to 3 of the average file.
                for (j = 0; j < 4; j++)
                {
                    sr1.ReadLine();
                }

                // If the average file has fewer than five lines, ReadLine returns null and the
                // Split below throws NullReferenceException, which neither catch handles.
                comAVG = sr1.ReadLine();
                comAVGWords = comAVG.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comAVGWordsHR = new double[comAVGWords.Length];

                sr1.Close();
                fs1.Close();

                for (q = 0; q < 4; q++)
                {
                    sr2.ReadLine();
                }

                // The topper row uses the same skip count as the average row, so both files must
                // share one layout.
                comREM = sr2.ReadLine();
                comREMWords = comREM.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comREMWordsHR = new double[comREMWords.Length];

                sr2.Close();
                fs2.Close();

                // index is the slot in the target array; each array was sized to its own token
                // count, so index stays within bounds.
                int index = 0;

                // Each token is converted in turn. The literal "a" becomes 0; anything else goes
                // through double.Parse with the current culture and throws FormatException if it
                // is not a number there. For example, with '.' decimals, tokens "12", "a", "15.5"
                // give 12, 0, 15.5.
                foreach (string b in words)
                {

                    // The match is exact and case-sensitive, so "A" is not mapped to 0 and is
                    // passed to double.Parse instead.
                    if (b.Equals("a"))
                    {
                        highScore[index] = 0;

                    }
                    else
                    {
                        highScore[index] = double.Parse(b);
                    }

                    index++;
                }

                index = 0;

                foreach (string b in comAVGWords)
                {

                    if (b.Equals("a"))
                    {
                        comAVGWordsHR[index] = 0;

                    }
                    else
                    {
                        comAVGWordsHR[index] = double.Parse(b);
                    }

                    index++;
                }

                index = 0;

                foreach (string b in comREMWords)
                {

                    if (b.Equals("a"))
                    {
                        comREMWordsHR[index] = 0;

                    }
                    else
                    {
                        comREMWordsHR[index] = double.Parse(b);
                    }

                    index++;
                }

                // Bars are added with null x values. With the text axis set below, the nth value
                // of each array is drawn at the nth label, and the three series sit side by side
                // for each test.
                BarItem barWT = myPane.AddBar(subject, null, highScore, Color.Red);
                // A three-colour Fill gives each bar a red-white-red gradient; the other two
                // series use the same pattern in their own colour.
                barWT.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                BarItem barWT1 = myPane.AddBar("Average", null, comAVGWordsHR, Color.Blue);
                barWT1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                BarItem barWT2 = myPane.AddBar("Topper", null, comREMWordsHR, Color.Green);
                barWT2.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                // Tick marks fall between labels, so each label sits centred under its group of
                // three bars.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = LablesArray;
                myPane.XAxis.Type = AxisType.Text;

                // The outer pane gets a flat near-white background with a faint cyan tint.
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // The chart area gets a white to pale-yellow gradient at 90 degrees, which runs
                // vertically.
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                // AxisChange recalculates scale ranges from zc's own pane and Refresh repaints zc.
                // Both act on zc, not on zedGraphControl2, where the bars were added.
                zc.AxisChange();
                zc.Refresh();
                //**************************************END************************
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
        }



        /// <summary>
        /// Maths class-test chart following the same steps as ScoreChemistryCT, but reading row 6
        /// of each CT file and labelling the axis M1 to M6. In the user file that row is reached by
        /// the subject line plus five skipped lines; in the average and topper files, by six
        /// skipped lines.
        /// </summary>
        public void ScoreMathCT(global::ZedGraph.ZedGraphControl zc)
        {
            LoadPath();

            string path_scoreAvg = System.IO.Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string path_scoreTopper = System.IO.Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            String dir = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo directory = System.IO.Directory.GetParent(dir);
            System.IO.Directory.SetCurrentDirectory(directory.FullName);
            string path_scoreUser = directory.FullName + "\\ln\\Performance\\CTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score graph for Maths";

                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string[] LablesArray = { "M1", "M2", "M3", "M4", "M5", "M6" };

                //**********************FETCH THE DATA FORM THE FILE**********************
                System.IO.FileStream fs, fs1, fs2;
                System.IO.StreamReader sr, sr1, sr2;
                string comUser, subject;

                int i;
                string[] words;
                double[] highScore;
                string comAVG;
                int j;

                string[] comAVGWords;
                double[] comAVGWordsHR;

                string comREM;
                int q;

                string[] comREMWords;
                double[] comREMWordsHR;


                fs = new System.IO.FileStream(path_scoreUser, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(fs);

                fs1 = new System.IO.FileStream(path_scoreAvg, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr1 = new System.IO.StreamReader(fs1);

                fs2 = new System.IO.FileStream(path_scoreTopper, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr2 = new System.IO.StreamReader(fs2);

                // Row 0 is the legend text; rows 1 to 5 are skipped, so comUser holds row 6.
                subject = sr.ReadLine();

                for (i = 0; i < 5; i++)
                {
                    sr.ReadLine();
                }

                comUser = sr.ReadLine();
                words = comUser.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                highScore = new double[words.Length];


                sr.Close();
                fs.Close();

                // Six skips put the average and topper reads on row 6, matching the user row.
                for (j = 0; j < 6; j++)
                {
                    sr1.ReadLine();
                }

                comAVG = sr1.ReadLine();
                comAVGWords = comAVG.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comAVGWordsHR = new double[comAVGWords.Length];

                sr1.Close();
                fs1.Close();

                for (q = 0; q < 6; q++)
                {
                    sr2.ReadLine();
                }

                comREM = sr2.ReadLine();
                comREMWords = comREM.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comREMWordsHR = new double[comREMWords.Length];

                sr2.Close();
                fs2.Close();

                int index;
                // The body runs once. comUser was already split above, so it is not null when the
                // condition is tested; a null row would have thrown at that Split instead.
                do
                {
                    index = 0;

                    foreach (string b in words)
                    {

                        if (b.Equals("a"))
                        {
                            highScore[index] = 0;

                        }
                        else
                        {
                            highScore[index] = double.Parse(b);
                        }

                        index++;
                    }

                    index = 0;

                    foreach (string b in comAVGWords)
                    {

                        if (b.Equals("a"))
                        {
                            comAVGWordsHR[index] = 0;

                        }
                        else
                        {
                            comAVGWordsHR[index] = double.Parse(b);
                        }

                        index++;
                    }

                    index = 0;

                    foreach (string b in comREMWords)
                    {

                        if (b.Equals("a"))
                        {
                            comREMWordsHR[index] = 0;

                        }
                        else
                        {

                            comREMWordsHR[index] = double.Parse(b);
                        }

                        index++;

                    }
                } while (comUser == null);

                // The series are built from arrays the loop above filled, in the same order and
                // colours as the chemistry chart.
                BarItem barWT = myPane.AddBar(subject, null, highScore, Color.Red);
                barWT.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                BarItem barWT1 = myPane.AddBar("Average", null, comAVGWordsHR, Color.Blue);
                barWT1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                BarItem barWT2 = myPane.AddBar("Topper", null, comREMWordsHR, Color.Green);
                barWT2.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = LablesArray;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                zc.AxisChange();
                zc.Refresh();
                //**************************************END************************
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
        }

        /// <summary>
        /// Physics full-test chart, the only private Score method here. It reads row 2 of
        /// FTUser.txt, FTAvg.txt and FTTopper.txt and labels the axis P1 to P6. Unlike the
        /// chemistry and maths methods, it trims the subject line before using it as legend text.
        /// </summary>
        private void ScorePhysicsFT(global::ZedGraph.ZedGraphControl zc)
        {
            LoadPath();

            // The full-test methods read FTAvg.txt and FTTopper.txt from the working directory,
            // and FTUser.txt from ln\Performance under its parent.
            string path_scoreAvg = System.IO.Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string path_scoreTopper = System.IO.Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            String dir = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo directory = System.IO.Directory.GetParent(dir);
            System.IO.Directory.SetCurrentDirectory(directory.FullName);
            string path_scoreUser = directory.FullName + "\\ln\\Performance\\FTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score graph for Physics";

                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string[] LablesArray = { "P1", "P2", "P3", "P4", "P5", "P6" };

                //**********************FETCH THE DATA FORM THE FILE**********************
                System.IO.FileStream fs, fs1, fs2;
                System.IO.StreamReader sr, sr1, sr2;
                string comUser, subject;


                int i;
                string[] words;
                double[] highScore;
                string comAVG;
                int j;

                string[] comAVGWords;
                double[] comAVGWordsHR;

                string comREM;
                int q;

                string[] comREMWords;
                double[] comREMWordsHR;

                fs = new System.IO.FileStream(path_scoreUser, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(fs);

                fs1 = new System.IO.FileStream(path_scoreAvg, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr1 = new System.IO.StreamReader(fs1);

                fs2 = new System.IO.FileStream(path_scoreTopper, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr2 = new System.IO.StreamReader(fs2);

                // Trim strips leading and trailing whitespace from the legend text. On an empty
                // file, ReadLine returns null and Trim throws NullReferenceException, which is not
                // caught.
                subject = sr.ReadLine().Trim();

                // One skipped line after the subject line reaches row 2. The average and topper
                // files skip two lines to reach the same row.
                for (i = 0; i < 1; i++)
                {
                    sr.ReadLine();
                }

                comUser = sr.ReadLine();
                words = comUser.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                highScore = new double[words.Length];


                sr.Close();
                fs.Close();

                for (j = 0; j < 2; j++)
                {
                    sr1.ReadLine();
                }

                comAVG = sr1.ReadLine();
                comAVGWords = comAVG.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comAVGWordsHR = new double[comAVGWords.Length];

                sr1.Close();
                fs1.Close();

                for (q = 0; q < 2; q++)
                {
                    sr2.ReadLine();
                }

                comREM = sr2.ReadLine();
                comREMWords = comREM.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comREMWordsHR = new double[comREMWords.Length];

                sr2.Close();
                fs2.Close();


                // The conversions below follow the same "a"-to-0 rule as the class-test methods.
                int index = 0;

                foreach (string b in words)
                {

                    if (b.Equals("a"))
                    {
                        highScore[index] = 0;

                    }
                    else
                    {
                        highScore[index] = double.Parse(b);
                    }

                    index++;
                }

                index = 0;

                foreach (string b in comAVGWords)
                {

                    if (b.Equals("a"))
                    {
                        comAVGWordsHR[index] = 0;

                    }
                    else
                    {
                        comAVGWordsHR[index] = double.Parse(b);
                    }

                    index++;
                }

                index = 0;

                foreach (string b in comREMWords)
                {

                    if (b.Equals("a"))
                    {
                        comREMWordsHR[index] = 0;

                    }
                    else
                    {

                        comREMWordsHR[index] = double.Parse(b);
                    }

                    index++;

                }

                BarItem barWT = myPane.AddBar(subject, null, highScore, Color.Red);
                barWT.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                BarItem barWT1 = myPane.AddBar("Average", null, comAVGWordsHR, Color.Blue);
                barWT1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                BarItem barWT2 = myPane.AddBar("Topper", null, comREMWordsHR, Color.Green);
                barWT2.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = LablesArray;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                zc.AxisChange();
                zc.Refresh();
                //**************************************END************************
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
        }

        /// <summary>
        /// Chemistry full-test chart with the same steps and row 4 as ScoreChemistryCT, but reading
        /// the FT files.
        /// </summary>
        public void ScoreChemistryFT(global::ZedGraph.ZedGraphControl zc)
        {
            LoadPath();

            string path_scoreAvg = System.IO.Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string path_scoreTopper = System.IO.Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            String dir = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo directory = System.IO.Directory.GetParent(dir);
            System.IO.Directory.SetCurrentDirectory(directory.FullName);
            string path_scoreUser = directory.FullName + "\\ln\\Performance\\FTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score Graph for Chemistry";

                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string[] LablesArray = { "C1", "C2", "C3", "C4", "C5", "C6" };

                //**********************FETCH THE DATA FORM THE FILE**********************
                System.IO.FileStream fs, fs1, fs2;
                System.IO.StreamReader sr, sr1, sr2;
                string comUser, subject;

                int i;
                string[] words;
                double[] highScore;
                string comAVG;
                int j;

                string[] comAVGWords;
                double[] comAVGWordsHR;

                string comREM;
                int q;

                string[] comREMWords;
                double[] comREMWordsHR;

                fs = new System.IO.FileStream(path_scoreUser, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(fs);

                fs1 = new System.IO.FileStream(path_scoreAvg, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr1 = new System.IO.StreamReader(fs1);

                fs2 = new System.IO.FileStream(path_scoreTopper, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr2 = new System.IO.StreamReader(fs2);

                subject = sr.ReadLine();

                // Row 0 is the subject, rows 1 to 3 are skipped, and comUser is row 4.
                for (i = 0; i < 3; i++)
                {
                    sr.ReadLine();
                }

                comUser = sr.ReadLine();
                words = comUser.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                highScore = new double[words.Length];


                sr.Close();
                fs.Close();

                for (j = 0; j < 4; j++)
                {
                    sr1.ReadLine();
                }

                comAVG = sr1.ReadLine();
                comAVGWords = comAVG.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comAVGWordsHR = new double[comAVGWords.Length];

                sr1.Close();
                fs1.Close();

                for (q = 0; q < 4; q++)
                {
                    sr2.ReadLine();
                }

                comREM = sr2.ReadLine();
                comREMWords = comREM.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comREMWordsHR = new double[comREMWords.Length];

                sr2.Close();
                fs2.Close();

                int index = 0;

                foreach (string b in words)
                {

                    if (b.Equals("a"))
                    {
                        highScore[index] = 0;

                    }
                    else
                    {
                        highScore[index] = double.Parse(b);
                    }

                    index++;
                }

                index = 0;

                foreach (string b in comAVGWords)
                {

                    if (b.Equals("a"))
                    {
                        comAVGWordsHR[index] = 0;

                    }
                    else
                    {
                        comAVGWordsHR[index] = double.Parse(b);
                    }

                    index++;
                }

                index = 0;

                foreach (string b in comREMWords)
                {

                    if (b.Equals("a"))
                    {
                        comREMWordsHR[index] = 0;

                    }
                    else
                    {

                        comREMWordsHR[index] = double.Parse(b);
                    }

                    index++;

                }

                BarItem barWT = myPane.AddBar(subject, null, highScore, Color.Red);
                barWT.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                BarItem barWT1 = myPane.AddBar("Average", null, comAVGWordsHR, Color.Blue);
                barWT1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                BarItem barWT2 = myPane.AddBar("Topper", null, comREMWordsHR, Color.Green);
                barWT2.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = LablesArray;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                zc.AxisChange();
                zc.Refresh();
                //**************************************END************************
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }

        }
        /// <summary>
        /// Maths full-test chart with the same row 6 and single-pass conversion loop as
        /// ScoreMathCT, but reading the FT files.
        /// </summary>
        public void ScoreMathFT(global::ZedGraph.ZedGraphControl zc)
        {
            LoadPath();

            string path_scoreAvg = System.IO.Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string path_scoreTopper = System.IO.Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            String dir = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo directory = System.IO.Directory.GetParent(dir);
            System.IO.Directory.SetCurrentDirectory(directory.FullName);
            string path_scoreUser = directory.FullName + "\\ln\\Performance\\FTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score graph for Maths";

                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";

                string[] LablesArray = { "M1", "M2", "M3", "M4", "M5", "M6" };

                //**********************FETCH THE DATA FORM THE FILE**********************
                System.IO.FileStream fs, fs1, fs2;
                System.IO.StreamReader sr, sr1, sr2;
                string comUser, subject;


                int i;
                string[] words;
                double[] highScore;
                string comAVG;
                int j;

                string[] comAVGWords;
                double[] comAVGWordsHR;

                string comREM;
                int q;

                string[] comREMWords;
                double[] comREMWordsHR;


                fs = new System.IO.FileStream(path_scoreUser, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(fs);

                fs1 = new System.IO.FileStream(path_scoreAvg, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr1 = new System.IO.StreamReader(fs1);

                fs2 = new System.IO.FileStream(path_scoreTopper, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr2 = new System.IO.StreamReader(fs2);

                subject = sr.ReadLine();

                for (i = 0; i < 5; i++)
                {
                    sr.ReadLine();
                }

                comUser = sr.ReadLine();
                words = comUser.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                highScore = new double[words.Length];


                sr.Close();
                fs.Close();

                for (j = 0; j < 6; j++)
                {
                    sr1.ReadLine();
                }

                comAVG = sr1.ReadLine();
                comAVGWords = comAVG.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comAVGWordsHR = new double[comAVGWords.Length];

                sr1.Close();
                fs1.Close();

                for (q = 0; q < 6; q++)
                {
                    sr2.ReadLine();
                }

                comREM = sr2.ReadLine();
                comREMWords = comREM.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                comREMWordsHR = new double[comREMWords.Length];

                sr2.Close();
                fs2.Close();

                int index;
                // As in ScoreMathCT, the body runs once because comUser is known to be non-null
                // here.
                do
                {
                    index = 0;

                    foreach (string b in words)
                    {

                        if (b.Equals("a"))
                        {
                            highScore[index] = 0;

                        }
                        else
                        {
                            highScore[index] = double.Parse(b);
                        }

                        index++;
                    }

                    index = 0;

                    foreach (string b in comAVGWords)
                    {

                        if (b.Equals("a"))
                        {
                            comAVGWordsHR[index] = 0;

                        }
                        else
                        {
                            comAVGWordsHR[index] = double.Parse(b);
                        }

                        index++;
                    }

                    index = 0;

                    foreach (string b in comREMWords)
                    {

                        if (b.Equals("a"))
                        {
                            comREMWordsHR[index] = 0;

                        }
                        else
                        {
                            comREMWordsHR[index] = double.Parse(b);
                        }

                        index++;

                    }
                } while (comUser == null);

                BarItem barWT = myPane.AddBar(subject, null, highScore, Color.Red);
                barWT.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                BarItem barWT1 = myPane.AddBar("Average", null, comAVGWordsHR, Color.Blue);
                barWT1.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                BarItem barWT2 = myPane.AddBar("Topper", null, comREMWordsHR, Color.Green);
                barWT2.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = LablesArray;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                zc.AxisChange();
                zc.Refresh();
                //**************************************END************************
            }
            catch (FileNotFoundException)
            {

            }
            catch (DirectoryNotFoundException)
            {

            }
        }

        /// <summary>
        /// Disables the physics, chemistry and maths buttons of the accuracy tab; EnableAccTab
        /// turns the same three back on.
        /// </summary>
        private void DisableAccTab()
        {
            btnAccPhy.Enabled = false;
            btnAccChem.Enabled = false;
            btnAccMath.Enabled = false;
        }

        private void EnableAccTab()
        {
            btnAccPhy.Enabled = true;
            btnAccChem.Enabled = true;
            btnAccMath.Enabled = true;
        }

        /// <summary>
        /// Disables the three subject buttons of the score tab; EnableScoreTab is its counterpart.
        /// </summary>
        private void DisableScoreTab()
        {
            btnScorePhy.Enabled = false;
            btnScoreChe.Enabled = false;
            btnScoreMath.Enabled = false;
        }

        /// <summary>
        /// Enables the same three buttons DisableScoreTab turns off.
        /// </summary>
        private void EnableScoreTab()
        {
            btnScorePhy.Enabled = true;
            btnScoreChe.Enabled = true;
            btnScoreMath.Enabled = true;
        }

        /// <summary>
        /// Disables the three subject buttons of the trend tab; EnableTrendTab restores them.
        /// </summary>
        private void DisableTrendTab()
        {
            btnTrendphy.Enabled = false;
            btnTrendChem.Enabled = false;
            btnTrendMath.Enabled = false;
        }

        /// <summary>
        /// Enables the same three buttons DisableTrendTab turns off.
        /// </summary>
        private void EnableTrendTab()
        {
            btnTrendphy.Enabled = true;
            btnTrendChem.Enabled = true;
            btnTrendMath.Enabled = true;
        }
    }
}
