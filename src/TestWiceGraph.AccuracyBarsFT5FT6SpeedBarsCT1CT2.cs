using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Draws the FT5 accuracy chart: the user's three subject scores for test code "13" and
        /// their total, against the average and topper values taken from column 4 of their files.
        /// When draw is 1 all three series are shown; any other value shows the user's bars beside
        /// two zero placeholder series.
        /// </summary>
        private void AccuracyBarFT5(ZedGraphControl zc, int draw)
        {
            LoadPath();
            // Both paths are built from the working directory as it is after LoadPath and before
            // the move to the parent below, so reordering these lines changes the folder they
            // point at.
            string TAppPath = System.IO.Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string ToppperPath = System.IO.Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string path, pathName;
            path = System.IO.Directory.GetCurrentDirectory();

            DirectoryInfo info = Directory.GetParent(path);
            // Changes the process-wide working directory to the parent, and nothing here restores
            // it before returning; later code using relative paths or GetCurrentDirectory sees the
            // parent.
            Directory.SetCurrentDirectory(info.FullName);
            pathName = info.FullName + @"\ln\Performance\FTUser.txt";
            // The curves are cleared before the try block, so zc is left empty even when a file is
            // missing and a catch block runs.
            zc.GraphPane.CurveList.Clear();

            try
            {

                GraphPane myPane = zc.GraphPane;
                // myPane is rebound to zedGraphControl1's pane, so the titles, bars and axis
                // settings below go to that control whatever zc is passed; zc itself is only
                // cleared, rescaled and refreshed.
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Accuracy Graph for FT5";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                // One label per slot of the four-element score arrays: three subject scores, then
                // their total in slot 3.
                String[] labels = { "P", "C", "M", "PCM" };


                // FileMode.Open throws FileNotFoundException or DirectoryNotFoundException when a
                // path is missing, which the catch blocks handle; all three files are opened
                // before any of them is read.
                FileStream fss = new FileStream(pathName, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fs = new StreamReader(fss);
                FileStream fssA = new FileStream(TAppPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsA = new StreamReader(fssA);
                FileStream fssT = new FileStream(ToppperPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsT = new StreamReader(fssT);

                String row1, row2, row3, scores1;
                int i, j, m;
                string[] first, second, third, result, result1, result2;
                double[] scoreTemp;
                string name = fs.ReadLine().Trim();
                scores1 = fs.ReadLine();
                for (i = 0; i < 1; i++)
                    fs.ReadLine();
                row1 = fs.ReadLine();
                for (j = 0; j < 1; j++)
                    fs.ReadLine();
                row2 = fs.ReadLine();
                for (m = 0; m < 1; m++)
                    fs.ReadLine();
                row3 = fs.ReadLine();
                // Each row is split on the separators in arr1 with empty pieces dropped, and the
                // three pieces are passed to Concanate, whose result is indexed below as one flat
                // array of columns.
                first = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                second = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                third = row3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                result = Concanate(first, second, third);
                int len = result.Length;
                scoreTemp = new double[4];

                fs.Close();
                fss.Close();
                // The average file's rows are taken from the same line numbers as the user file's,
                // 4, 6 and 8, but all three lines before them are skipped.
                for (i = 0; i < 3; i++)
                    fsA.ReadLine();
                row1 = fsA.ReadLine();
                for (j = 0; j < 1; j++)
                    fsA.ReadLine();
                row2 = fsA.ReadLine();
                for (m = 0; m < 1; m++)
                    fsA.ReadLine();
                row3 = fsA.ReadLine();
                first = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                second = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                third = row3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                result1 = Concanate(first, second, third);
                int len1 = result1.Length;
                double[] scoreAvg = new double[4];
                fsA.Close();
                fssA.Close();


                // The topper file is read with exactly the same line positions as the average
                // file.
                for (i = 0; i < 3; i++)
                    fsT.ReadLine();
                row1 = fsT.ReadLine();
                for (j = 0; j < 1; j++)
                    fsT.ReadLine();
                row2 = fsT.ReadLine();
                for (m = 0; m < 1; m++)
                    fsT.ReadLine();
                row3 = fsT.ReadLine();
                first = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                second = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                third = row3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                result2 = Concanate(first, second, third);
                int len2 = result2.Length;
                double[] scoreTopper = new double[4];
                fsT.Close();
                fssT.Close();


                int tFound = 7;
                string[] getTNo = scores1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < getTNo.Length; i++)
                {
                    if (getTNo[i] == "13")
                    {
                        tFound = i;
                        break;
                    }
                }
                int incrementScore = getTNo.Length - 1;
                int scorelength = result.Length;
                // result was already dereferenced for its Length above, so it cannot be null here
                // and this body runs exactly once.
                do
                {
                    int k = 0;
                    double sum = 0.0;
                    if (tFound != 7)
                    {
                        // i is advanced inside the body by a step chosen from incrementScore. Six or
                        // more tests taken step by the full row, incrementScore + 1.
                        for (i = tFound; i < result.Length; )
                        {
                            // An entry of "a" gives a zero bar and adds nothing to the sum; any
                            // other entry must parse as a double under the current culture, or a
                            // FormatException leaves the method uncaught.
                            if (result[i].Equals("a"))
                            {
                                scoreTemp[k] = 0;
                            }
                            else
                            {
                                scoreTemp[k] = double.Parse(result[i]);
                                sum += double.Parse(result[i]);
                            }
                            k++;
                            // Every branch advances i by incrementScore + 1, so with three tests
                            // taken the step is 3 and with one test it is 1.
                            if (incrementScore == 0)
                            {
                                i = i + 1;
                            }
                            if (incrementScore == 1)
                            {
                                i = i + 2;
                            }
                            if (incrementScore == 2)
                            {
                                i = i + 3;
                            }
                            if (incrementScore == 3)
                            {
                                i = i + 4;
                            }
                            if (incrementScore == 4)
                            {
                                i = i + 5;
                            }
                            if (incrementScore >= 5)
                            {
                                i = i + incrementScore + 1;
                            }
                            // After three values the total goes into slot 3 for the PCM bar. If
                            // result runs out before three values, the loop ends with fewer slots
                            // filled and slot 3 stays 0 rather than holding the partial sum.
                            if (k == 3)
                            {
                                scoreTemp[k] = sum;
                                break;
                            }
                        }
                    }
                    k = 0;
                    sum = 0.0;
                    // Average values sit in column 4 of every group of six, so result1[4],
                    // result1[10] and result1[16] fill slots 0 to 2; unlike the user's column,
                    // this does not depend on which tests were taken.
                    for (i = 4; i < result1.Length; i = i + 6)
                    {
                        if (result1[i].Equals("a"))
                        {
                            scoreAvg[k] = 0;
                        }
                        else
                        {
                            scoreAvg[k] = double.Parse(result1[i]);
                            sum += double.Parse(result1[i]);
                        }
                        k++;
                        if (k == 3)
                        {
                            scoreAvg[k] = sum;
                            break;
                        }
                    }
                    k = 0;
                    sum = 0.0;
                    // The topper values use the same column 4 and step of 6 as the averages.
                    for (i = 4; i < result2.Length; i = i + 6)
                    {
                        if (result2[i].Equals("a"))
                        {
                            scoreTopper[k] = 0;
                        }
                        else
                        {
                            scoreTopper[k] = double.Parse(result2[i]);
                            sum += double.Parse(result2[i]);
                        }
                        k++;
                        if (k == 3)
                        {
                            scoreTopper[k] = sum;
                            break;
                        }
                    }
                } while (result == null);
                // With null x values AddBar places the four values at ordinal positions 1 to 4,
                // which the text axis set below labels P, C, M and PCM.
                BarItem myBar = myPane.AddBar(name, null, scoreTemp, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    myBar = myPane.AddBar("Average", null, scoreAvg, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("Topper", null, scoreTopper, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);  
                }
                else
                {
                    // Two one-element zero series with empty labels stand in for Average and
                    // Topper, so the pane still holds three bar series and ZedGraph lays out each
                    // cluster the same way as in the full chart.
                    double[] kTemp = new double[1];
                    double[] kTempT = new double[1];
                    myBar = myPane.AddBar("", null, kTemp, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("", null, kTempT, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);                    
                }

                // A text axis makes ZedGraph show TextLabels at the ordinal positions, one label
                // per slot, with the major ticks drawn between labels.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // AxisChange recomputes the scale ranges from the new bars and must come before
                // Refresh repaints; both are called on zc.
                zc.AxisChange();

                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Only missing files or folders are handled here, by blanking lblRank and leaving
                // the chart cleared; parse, index and null errors propagate to the caller.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        /// <summary>
        /// Does the same reading and drawing as AccuracyBarFT5, but for test code "14", with the
        /// average and topper values taken from column 5 of their files.
        /// </summary>
        private void AccuracyBarFT6(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string TAppPath = System.IO.Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            string ToppperPath = System.IO.Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            string path, pathName;
            path = System.IO.Directory.GetCurrentDirectory();

            DirectoryInfo info = Directory.GetParent(path);
            // As in FT5, the working directory moves to the parent and stays there after the
            // method returns.
            Directory.SetCurrentDirectory(info.FullName);
            pathName = info.FullName + @"\ln\Performance\FTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {

                GraphPane myPane = zc.GraphPane;
                // As in FT5, drawing goes to zedGraphControl1's pane whatever zc is passed.
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Accuracy Graph for FT6";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";
                String[] labels = { "P", "C", "M", "PCM" };


                FileStream fss = new FileStream(pathName, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fs = new StreamReader(fss);
                FileStream fssA = new FileStream(TAppPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsA = new StreamReader(fssA);
                FileStream fssT = new FileStream(ToppperPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsT = new StreamReader(fssT);

                String row1, row2, row3, scores1;
                int i, j, m;
                string[] first, second, third, result, result1, result2;
                double[] scoreTemp;
                string name = fs.ReadLine().Trim();
                scores1 = fs.ReadLine();
                for (i = 0; i < 1; i++)
                    fs.ReadLine();
                row1 = fs.ReadLine();
                for (j = 0; j < 1; j++)
                    fs.ReadLine();
                row2 = fs.ReadLine();
                for (m = 0; m < 1; m++)
                    fs.ReadLine();
                row3 = fs.ReadLine();
                first = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                second = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                third = row3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                result = Concanate(first, second, third);
                int len = result.Length;
                scoreTemp = new double[4];

                fs.Close();
                fss.Close();
                for (i = 0; i < 3; i++)
                    fsA.ReadLine();
                row1 = fsA.ReadLine();
                for (j = 0; j < 1; j++)
                    fsA.ReadLine();
                row2 = fsA.ReadLine();
                for (m = 0; m < 1; m++)
                    fsA.ReadLine();
                row3 = fsA.ReadLine();
                first = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                second = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                third = row3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                result1 = Concanate(first, second, third);
                int len1 = result1.Length;
                double[] scoreAvg = new double[4];
                fsA.Close();
                fssA.Close();


                for (i = 0; i < 3; i++)
                    fsT.ReadLine();
                row1 = fsT.ReadLine();
                for (j = 0; j < 1; j++)
                    fsT.ReadLine();
                row2 = fsT.ReadLine();
                for (m = 0; m < 1; m++)
                    fsT.ReadLine();
                row3 = fsT.ReadLine();
                first = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                second = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                third = row3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                result2 = Concanate(first, second, third);
                int len2 = result2.Length;
                double[] scoreTopper = new double[4];
                fsT.Close();
                fssT.Close();


                int tFound = 7;
                string[] getTNo = scores1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < getTNo.Length; i++)
                {
                    if (getTNo[i] == "14")
                    {
                        tFound = i;
                        break;
                    }
                }
                // As in FT5, the step between subjects is the number of tests taken.
                int incrementScore = getTNo.Length - 1;
                int scorelength = result.Length;
                do
                {
                    int k = 0;
                    double sum = 0.0;
                    if (tFound != 7)
                    {
                        for (i = tFound; i < result.Length; )
                        {
                            if (result[i].Equals("a"))
                            {
                                scoreTemp[k] = 0;
                            }
                            else
                            {
                                scoreTemp[k] = double.Parse(result[i]);
                                sum += double.Parse(result[i]);
                            }
                            k++;
                            if (incrementScore == 0)
                            {
                                i = i + 1;
                            }
                            if (incrementScore == 1)
                            {
                                i = i + 2;
                            }
                            if (incrementScore == 2)
                            {
                                i = i + 3;
                            }
                            if (incrementScore == 3)
                            {
                                i = i + 4;
                            }
                            if (incrementScore == 4)
                            {
                                i = i + 5;
                            }
                            if (incrementScore >= 5)
                            {
                                i = i + incrementScore + 1;
                            }
                            if (k == 3)
                            {
                                scoreTemp[k] = sum;
                                break;
                            }
                        }
                    }
                    k = 0;
                    sum = 0.0;
                    // Column 5 of every group of six: result1[5], result1[11] and result1[17] fill
                    // slots 0 to 2, and their sum goes into slot 3.
                    for (i = 5; i < result1.Length; i = i + 6)
                    {
                        if (result1[i].Equals("a"))
                        {
                            scoreAvg[k] = 0;
                        }
                        else
                        {
                            scoreAvg[k] = double.Parse(result1[i]);
                            sum += double.Parse(result1[i]);
                        }
                        k++;
                        if (k == 3)
                        {
                            scoreAvg[k] = sum;
                            break;
                        }
                    }
                    k = 0;
                    sum = 0.0;
                    // The topper values use the same column 5 and step of 6.
                    for (i = 5; i < result2.Length; i = i + 6)
                    {
                        if (result2[i].Equals("a"))
                        {
                            scoreTopper[k] = 0;
                        }
                        else
                        {
                            scoreTopper[k] = double.Parse(result2[i]);
                            sum += double.Parse(result2[i]);
                        }
                        k++;
                        if (k == 3)
                        {
                            scoreTopper[k] = sum;
                            break;
                        }
                    }
                } while (result == null);
                BarItem myBar = myPane.AddBar(name, null, scoreTemp, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    myBar = myPane.AddBar("Average", null, scoreAvg, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("Topper", null, scoreTopper, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);  
                }
                else
                {
                    double[] kTemp = new double[1];
                    double[] kTempT = new double[1];
                    myBar = myPane.AddBar("", null, kTemp, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("", null, kTempT, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);                    
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                zc.AxisChange();

                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // As in FT5, only a missing file or folder is caught, and lblRank is blanked.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        private void SpeedBarCT1(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string TAppPath = System.IO.Directory.GetCurrentDirectory() + @"\CTAvg.txt";
            string ToppperPath = System.IO.Directory.GetCurrentDirectory() + @"\CTTopper.txt";
            string path, pathName;
            path = System.IO.Directory.GetCurrentDirectory();

            DirectoryInfo info = Directory.GetParent(path);
            // The working directory moves up to the parent here and stays there, after the average
            // and topper paths have already been built.
            Directory.SetCurrentDirectory(info.FullName);
            pathName = info.FullName + @"\ln\Performance\CTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {

                GraphPane myPane = zc.GraphPane;
                // Drawing goes to zedGraphControl3's pane, while zc only has its curves cleared
                // and is rescaled and refreshed.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Speed Graph for CT1";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";
                // Only the first label has text; the bars at the later positions are always 0.
                String[] labels = { "CT1", "", "", "", "", "" };


                FileStream fss = new FileStream(pathName, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fs = new StreamReader(fss);
                FileStream fssA = new FileStream(TAppPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsA = new StreamReader(fssA);
                FileStream fssT = new FileStream(ToppperPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsT = new StreamReader(fssT);

                String row1, row2;
                int i;
                string name = fs.ReadLine().Trim();
                string subject = fs.ReadLine().Trim();
                for (i = 0; i < 8; i++)
                    fs.ReadLine();
                row1 = fs.ReadLine();
                string[] result = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] scoreTemp = new double[4];

                fs.Close();
                fss.Close();
                for (i = 0; i < 10; i++)
                    fsA.ReadLine();
                row2 = fsA.ReadLine();
                string[] result1 = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] scoreAvg = new double[4];
                fsA.Close();
                fssA.Close();


                for (i = 0; i < 10; i++)
                    fsT.ReadLine();
                row2 = fsT.ReadLine();
                string[] result2 = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] scoreTopper = new double[4];
                fsT.Close();
                fssT.Close();


                // 6 marks code "4" as absent; the user's slot 0 then stays 0.
                int tFound = 6;
                string[] getTNo = subject.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < getTNo.Length; i++)
                {
                    if (getTNo[i] == "4")
                    {
                        tFound = i;
                        break;
                    }
                }
                // The row comes straight from Split, which never returns null, so this body runs
                // exactly once.
                do
                {
                    int k = 0;
                    if (tFound != 6)
                    {
                        // Only the test's own column is read, into slot 0.
                        for (i = tFound; i < result.Length; i++)
                        {
                            if (result[i].Equals("a"))
                            {
                                scoreTemp[k] = 0;
                            }
                            else
                            {
                                scoreTemp[k] = double.Parse(result[i]);
                            }
                            break;
                        }
                    }
                    k = 0;
                    // Column 0 is used for the average whatever the user's test list is, and an
                    // "a" is drawn as 0. An empty row makes this index throw
                    // IndexOutOfRangeException, which is not caught.
                    if (result1[0].Equals("a"))
                    {
                        scoreAvg[k] = 0;
                    }
                    else
                    {
                        scoreAvg[k] = double.Parse(result1[0]);
                    }
                    k = 0;
                    if (result2[0].Equals("a"))
                    {
                        scoreTopper[k] = 0;
                    }
                    else
                    {
                        scoreTopper[k] = double.Parse(result2[0]);
                    }
                } while (result == null);
                BarItem myBar = myPane.AddBar(name, null, scoreTemp, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // As in the accuracy charts, any draw value other than 1 adds zero placeholders in
                // place of Average and Topper.
                if (draw == 1)
                {
                    myBar = myPane.AddBar("Average", null, scoreAvg, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("Topper", null, scoreTopper, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);  
                }
                else
                {
                    double[] kTemp = new double[1];
                    double[] kTempT = new double[1];
                    myBar = myPane.AddBar("", null, kTemp, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("", null, kTempT, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);                    
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Rescales and repaints zc after the bars were added to zedGraphControl3's pane.
                zc.AxisChange();

                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Only a missing file or folder is handled, by blanking lblRank; other errors
                // propagate to the caller.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        private void SpeedBarCT2(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string TAppPath = System.IO.Directory.GetCurrentDirectory() + @"\CTAvg.txt";
            string ToppperPath = System.IO.Directory.GetCurrentDirectory() + @"\CTTopper.txt";
            string path, pathName;
            path = System.IO.Directory.GetCurrentDirectory();

            DirectoryInfo info = Directory.GetParent(path);
            // The working directory is again moved to the parent and left there.
            Directory.SetCurrentDirectory(info.FullName);
            pathName = info.FullName + @"\ln\Performance\CTUser.txt";
            zc.GraphPane.CurveList.Clear();

            try
            {

                GraphPane myPane = zc.GraphPane;
                // As in CT1, drawing goes to zedGraphControl3's pane.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Speed Graph for CT2";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";
                String[] labels = { "CT2", "", "", "", "", "" };


                FileStream fss = new FileStream(pathName, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fs = new StreamReader(fss);
                FileStream fssA = new FileStream(TAppPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsA = new StreamReader(fssA);
                FileStream fssT = new FileStream(ToppperPath, System.IO.FileMode.Open, FileAccess.Read);
                StreamReader fsT = new StreamReader(fssT);

                String row1, row2;
                int i;
                // The user file uses the same layout as in CT1: name, test codes, eight skipped
                // lines, then the speed row.
                string name = fs.ReadLine().Trim();
                string subject = fs.ReadLine().Trim();

                for (i = 0; i < 8; i++)
                    fs.ReadLine();
                row1 = fs.ReadLine();
                string[] result = row1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] scoreTemp = new double[4];

                fs.Close();
                fss.Close();
                for (i = 0; i < 10; i++)
                    fsA.ReadLine();
                row2 = fsA.ReadLine();
                string[] result1 = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] scoreAvg = new double[4];
                fsA.Close();
                fssA.Close();


                for (i = 0; i < 10; i++)
                    fsT.ReadLine();
                row2 = fsT.ReadLine();
                string[] result2 = row2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] scoreTopper = new double[4];
                fsT.Close();
                fssT.Close();


                // 6 marks code "5" as absent, which leaves the user's bar at 0.
                int tFound = 6;
                string[] getTNo = subject.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (i = 0; i < getTNo.Length; i++)
                {
                    if (getTNo[i] == "5")
                    {
                        tFound = i;
                        break;
                    }
                }
                do
                {
                    int k = 0;
                    if (tFound != 6)
                    {
                        // As in CT1, only the test's own column is read, into slot 0.
                        for (i = tFound; i < result.Length; i++)
                        {
                            if (result[i].Equals("a"))
                            {
                                scoreTemp[k] = 0;
                            }
                            else
                            {
                                scoreTemp[k] = double.Parse(result[i]);
                            }
                            break;
                        }
                    }
                    k = 0;
                    // Column 1 is fixed for the CT2 average; a row with fewer than two entries
                    // throws IndexOutOfRangeException here.
                    if (result1[1].Equals("a"))
                    {
                        scoreAvg[k] = 0;
                    }
                    else
                    {
                        scoreAvg[k] = double.Parse(result1[1]);
                    }
                    k = 0;
                    if (result2[1].Equals("a"))
                    {
                        scoreTopper[k] = 0;
                    }
                    else
                    {
                        scoreTopper[k] = double.Parse(result2[1]);
                    }
                } while (result == null);
                // The user's red series is added first; with draw equal to 1, Average and Topper
                // follow in blue and green.
                BarItem myBar = myPane.AddBar(name, null, scoreTemp, Color.Red);
                myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    myBar = myPane.AddBar("Average", null, scoreAvg, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("Topper", null, scoreTopper, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);  
                }
                else
                {
                    double[] kTemp = new double[1];
                    double[] kTempT = new double[1];
                    myBar = myPane.AddBar("", null, kTemp, Color.Blue);
                    myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myBar = myPane.AddBar("", null, kTempT, Color.Green);
                    myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);                    
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = labels;
                myPane.XAxis.Type = AxisType.Text;

                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // AxisChange must run before Refresh so the new scale is used when zc repaints.
                zc.AxisChange();

                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // As in the other charts, only a missing file or folder is caught, and lblRank is
                // blanked.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
    }
}
