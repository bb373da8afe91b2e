using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        //function for pt3
        private void AccuracyBarPT3(ZedGraph.ZedGraphControl zc, int draw)
        {
            // Set before any file is read; the catch blocks at the end clear it again, so a
            // missing file or folder leaves the label empty.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550"
            + "(out of 250000 students)";
            LoadPath(); //for loading path of all the necessary files
            // The average and topper paths use the working directory as it stands after LoadPath
            // and before the change below; moving these two lines after SetCurrentDirectory would
            // point them one folder higher.
            String path2 = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String path3 = Directory.GetCurrentDirectory() + "\\PTTopper.txt";

            String mydocpath = Directory.GetCurrentDirectory();

            DirectoryInfo di = Directory.GetParent(mydocpath);
            // Changes the process-wide working directory to the parent, so every relative path
            // used afterwards, here or elsewhere in the program, resolves from that parent.
            Directory.SetCurrentDirectory(di.FullName);

            // The user file sits below the parent folder, not below the folder the reference files
            // were taken from.
            String path1 = di.FullName + @"\ln\Performance\PTUser.txt";

            try
            {
                // get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                // The pane configured from here on belongs to zedGraphControl1. The curve list
                // cleared below and the AxisChange and Refresh calls act on zc, so they touch the
                // same chart only when zc is zedGraphControl1.
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                // Set the titles and axis labels
                //set some xaxis properties
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Accuracy Graph for PT3";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";


                // Four labels, one per value in each score array: the three subjects, then the
                // combined value held in slot 3.
                string[] xnam = { "P", "C", "M", "PCM" };
                // Clearing before adding means repeated calls replace the bars instead of adding
                // more curves beside the old ones.
                zc.GraphPane.CurveList.Clear();
                // All three files are opened before any is read, so a missing file at any of the
                // three paths throws before parsing starts and reaches the FileNotFoundException
                // handler.
                FileStream fst1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(fst1);
                FileStream fst2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(fst2);
                FileStream fst3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader sr3 = new StreamReader(fst3);

                String tc_name = sr1.ReadLine().Trim();
                String obt_attempt = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc1 = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc2 = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc3 = sr1.ReadLine();

                // arr1 is the separator set held by the class. RemoveEmptyEntries drops empty
                // tokens, so repeated separators do not shift token positions.
                string[] lines1 = sc1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] lines2 = sc2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] lines3 = sc3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                // Joins the three rows end to end. If each row has one token per attempted test,
                // token k of row r sits at r times the attempt count plus k, which the stepping
                // loop below relies on.
                string[] line = Concanate(lines1, lines2, lines3);
                int length = line.Length;

                // Zero-initialized, so any slot the walk below does not reach plots as 0.
                double[] obt_score = new double[4];

                sr1.Close();
                fst1.Close();

                //for avg score
                for (int i = 0; i < 3; i++)
                    sr2.ReadLine();
                sc1 = sr2.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                sc2 = sr2.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                sc3 = sr2.ReadLine();

                string[] linesa1 = sc1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linesa2 = sc2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linesa3 = sc3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] linesa = Concanate(linesa1, linesa2, linesa3);
                int sizea = linesa.Length;

                double[] obt_scorea = new double[4];
                sr2.Close();
                fst2.Close();
                //for topper score
                for (int i = 0; i < 3; i++)
                    sr3.ReadLine();
                sc1 = sr3.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr3.ReadLine();
                sc2 = sr3.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr3.ReadLine();
                sc3 = sr3.ReadLine();

                string[] linest1 = sc1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linest2 = sc2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linest3 = sc3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);



                string[] linest = Concanate(linest1, linest2, linest3);
                int sizet = linest.Length;
                double[] obt_scoret = new double[4];
                sr3.Close();
                fst3.Close();

                // 6 serves as the not-found marker. If no attempt token equals "3", index stays 6
                // and the user's four values stay at zero.
                int index = 6;
                string[] attempt = obt_attempt.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < attempt.Length; i++)
                {
                    // Exact string match. The position found is the column of test 3 within each
                    // user score row.
                    if (attempt[i] == "3")
                    {
                        index = i;
                        break;
                    }
                }
                // One less than the number of attempts, so each user row is taken to hold flag + 1
                // tokens.
                int flag = attempt.Length - 1;

                //obt_score
                do
                {
                    // line comes from Concanate, which always returns an array, so the enclosing
                    // do-while body runs exactly once.
                    int pos = 0;
                    double sum = 0;
                    if (index != 6)
                    {
                        // Example: attempt tokens 1, 3, 7 give flag 2 and index 1. Rows 40 55 60,
                        // 30 45 50 and 20 35 70 join to nine tokens, and i visits 1, 4 and 7,
                        // picking 55, 45 and 35.
                        for (int i = index; i < line.Length; )
                        {
                            // An "a" token stores 0 for that subject and adds nothing to the sum,
                            // but the subject still counts in the division by 3 below.
                            if (line[i].Equals("a"))
                            {
                                obt_score[pos] = 0.0;
                            }
                            else
                            {
                                // double.Parse uses the current culture and throws FormatException
                                // on any other non-numeric token. That exception is not among
                                // those caught at the end of the method.
                                obt_score[pos] = double.Parse(line[i]);
                                sum = sum + double.Parse(line[i]);
                            }
                            pos++;

                            // Each step moves i by flag + 1, one full subject row.
                            if (flag == 0)
                            {
                                i++;
                            }
                            else if (flag == 1)
                            {
                                i += 2;
                            }
                            else if (flag == 2)
                            {
                                i += 3;
                            }
                            else if (flag == 3)
                            {
                                i += 4;
                            }
                            else if (flag >= 4)
                            {
                                // flag is -1 only when the attempt list is empty, and then no
                                // token matched, index stays 6 and this loop is never entered.
                                i += flag + 1;
                            }
                            if (pos == 3)
                            {
                                // PT3 stores the mean of the three subject values in slot 3: 55,
                                // 45 and 35 give 135 / 3 = 45. If the rows run out before three
                                // values are read, the loop ends and slot 3 stays 0.
                                obt_score[pos] = sum / 3;
                                break;
                            }
                        }
                    }
                    //avg score
                    pos = 0;
                    sum = 0;
                    // Reference rows are read at a fixed position: start at token 2 and step 3,
                    // giving indices 2, 5 and 8. That fits rows three tokens wide, and the user's
                    // attempt list plays no part here.
                    for (int i = 2; i < linesa.Length; )
                    {
                        if (linesa[i].Equals("a"))
                        {
                            obt_scorea[pos] = 0.0;
                        }
                        else
                        {
                            obt_scorea[pos] = double.Parse(linesa[i]);
                            sum = sum + double.Parse(linesa[i]);
                        }
                        pos++;
                        i = i + 3;
                        if (pos == 3)
                        {
                            // Same mean of three as the user's slot 3, so the PCM bars compare
                            // like with like.
                            obt_scorea[pos] = sum / 3;
                            break;
                        }
                    }
                    //topper score
                    pos = 0;
                    sum = 0;
                    // Same walk over the topper tokens, indices 2, 5 and 8, with "a" again stored
                    // as 0.
                    for (int i = 2; i < linest.Length; )
                    {
                        if (linest[i].Equals("a"))
                        {
                            obt_scoret[pos] = 0.0;
                        }
                        else
                        {
                            obt_scoret[pos] = double.Parse(linest[i]);
                            sum = sum + double.Parse(linest[i]);
                        }
                        pos++;
                        i = i + 3;
                        if (pos == 3)
                        {
                            obt_scoret[pos] = sum / 3;
                            break;
                        }
                    }
                } while (line == null);

                // Generate a red bar
                BarItem myCurve = myPane.AddBar(tc_name, null, obt_score, Color.Red);
                myCurve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                // With draw other than 1, two placeholder curves with empty labels and a single
                // zero value are added instead. The pane then still holds three bar curves, so the
                // red bars keep the same cluster width and offset either way.
                if (draw == 1)
                {
                    // Generate a blue bar
                    myCurve = myPane.AddBar("Average", null, obt_scorea, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    // Generate a green bar
                    myCurve = myPane.AddBar("Topper", null, obt_scoret, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Generate a blue bar
                    double[] x = { 0 };
                    double[] y = { 0 };
                    myCurve = myPane.AddBar("", null, x, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    // Generate a green bar
                    myCurve = myPane.AddBar("", null, y, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                // xnam has four entries, one for each value in each bar curve. A value past the
                // fourth position would have no label.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = xnam;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;

                // Fill the pane background with a solid color
                myPane.Fill = new Fill(System.Drawing.Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Make sure the Graph gets redrawn
                zc.AxisChange();
                // Refresh repaints using the scale that AxisChange has just fitted to the new
                // bars, so AxisChange has to come first.
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Only missing-file and missing-folder errors are handled here; parse errors and
                // short files propagate to the caller. The curves were already cleared at the
                // start of the try, so the chart is left without bars.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                // Raised when the ln\Performance folder under the parent directory does not exist.
                lblRank.Text = "";
            }
        }
        //function for pt4
        private void AccuracyBarPT4(ZedGraph.ZedGraphControl zc, int draw)
        {
            // Same flow as the PT3 method, except that the rank label is not set, the attempt
            // token searched for is "15", slot 3 holds a total, and reference rows are walked in
            // steps of 5.
            LoadPath(); //for loading path of all the necessary files
            String path2 = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String path3 = Directory.GetCurrentDirectory() + "\\PTTopper.txt";

            String mydocpath = Directory.GetCurrentDirectory();

            DirectoryInfo di = Directory.GetParent(mydocpath);
            // As in PT3, every call moves the working directory one level up before the user file
            // path is built from it.
            Directory.SetCurrentDirectory(di.FullName);

            String path1 = di.FullName + @"\ln\Performance\PTUser.txt";

            try
            {
                // get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                // Same split between zedGraphControl1, which gets the titles and bars, and zc,
                // which gets the clear and the redraw.
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                // Set the titles and axis labels
                //set some xaxis properties
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Accuracy Graph for PT4";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";


                string[] xnam = { "P", "C", "M", "PCM" };
                zc.GraphPane.CurveList.Clear();
                FileStream fst1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(fst1);
                FileStream fst2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(fst2);
                FileStream fst3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader sr3 = new StreamReader(fst3);

                String tc_name = sr1.ReadLine().Trim();
                String obt_attempt = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc1 = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc2 = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc3 = sr1.ReadLine();

                string[] lines1 = sc1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] lines2 = sc2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] lines3 = sc3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] line = Concanate(lines1, lines2, lines3);
                int length = line.Length;

                double[] obt_score = new double[4];

                sr1.Close();
                fst1.Close();

                //for avg score
                for (int i = 0; i < 3; i++)
                    sr2.ReadLine();
                sc1 = sr2.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                sc2 = sr2.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                sc3 = sr2.ReadLine();

                string[] linesa1 = sc1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linesa2 = sc2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linesa3 = sc3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] linesa = Concanate(linesa1, linesa2, linesa3);
                int sizea = linesa.Length;

                double[] obt_scorea = new double[4];
                sr2.Close();
                fst2.Close();
                //for topper score
                for (int i = 0; i < 3; i++)
                    sr3.ReadLine();
                sc1 = sr3.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr3.ReadLine();
                sc2 = sr3.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr3.ReadLine();
                sc3 = sr3.ReadLine();

                // Topper rows here split on the comma only and keep empty entries, unlike the
                // average rows split on arr1. An empty field between two commas therefore counts
                // as a token and moves the positions read below.
                string[] linest1 = sc1.Split(',');
                string[] linest2 = sc2.Split(',');
                string[] linest3 = sc3.Split(',');



                string[] linest = Concanate(linest1, linest2, linest3);
                int sizet = linest.Length;
                double[] obt_scoret = new double[4];
                sr3.Close();
                fst3.Close();

                // The position of test 15 among the attempt tokens is the column read from each
                // user score row.
                int index = 6;
                string[] attempt = obt_attempt.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < attempt.Length; i++)
                {
                    if (attempt[i] == "15")
                    {
                        index = i;
                        break;
                    }
                }
                int flag = attempt.Length - 1;

                //obt_score
                do
                {
                    int pos = 0;
                    double sum = 0;
                    if (index != 6)
                    {
                        for (int i = index; i < line.Length; )
                        {
                            if (line[i].Equals("a"))
                            {
                                obt_score[pos] = 0.0;
                            }
                            else
                            {
                                obt_score[pos] = double.Parse(line[i]);
                                sum = sum + double.Parse(line[i]);
                            }
                            pos++;

                            if (flag == 0)
                            {
                                i++;
                            }
                            else if (flag == 1)
                            {
                                i += 2;
                            }
                            else if (flag == 2)
                            {
                                i += 3;
                            }
                            else if (flag == 3)
                            {
                                i += 4;
                            }
                            else if (flag >= 4)
                            {
                                // Example: with five attempts flag is 4 and i steps by 5; a match
                                // at position 0 reads tokens 0, 5 and 10.
                                i += flag + 1;
                            }
                            if (pos == 3)
                            {
                                // PT4 stores the plain sum in slot 3, not a mean: 55, 45 and 35
                                // give 135, and an "a" subject adds 0.
                                obt_score[pos] = sum;
                                break;
                            }
                        }
                    }
                    //avg score
                    pos = 0;
                    sum = 0;
                    // Average rows are read at tokens 2, 7 and 12, which is column 2 of rows five
                    // tokens wide.
                    for (int i = 2; i < linesa.Length; )
                    {
                        if (linesa[i].Equals("a"))
                        {
                            obt_scorea[pos] = 0.0;
                        }
                        else
                        {
                            obt_scorea[pos] = double.Parse(linesa[i]);
                            sum = sum + double.Parse(linesa[i]);
                        }
                        pos++;
                        i = i + 5;
                        if (pos == 3)
                        {
                            // A sum again, matching the user's slot 3.
                            obt_scorea[pos] = sum;
                            break;
                        }
                    }
                    //topper score
                    pos = 0;
                    sum = 0;
                    // Tokens 2, 7 and 12 of the comma-split topper rows, counted with any empty
                    // fields included.
                    for (int i = 2; i < linest.Length; )
                    {
                        if (linest[i].Equals("a"))
                        {
                            obt_scoret[pos] = 0.0;
                        }
                        else
                        {
                            obt_scoret[pos] = double.Parse(linest[i]);
                            sum = sum + double.Parse(linest[i]);
                        }
                        pos++;
                        i = i + 5;
                        if (pos == 3)
                        {
                            obt_scoret[pos] = sum;
                            break;
                        }
                    }
                } while (line == null);

                // Generate a red bar
                BarItem myCurve = myPane.AddBar(tc_name, null, obt_score, Color.Red);
                myCurve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                // Same placeholder rule as PT3: draw equal to 1 plots the average and topper sums,
                // and any other value plots two single-zero curves.
                if (draw == 1)
                {
                    // Generate a blue bar
                    myCurve = myPane.AddBar("Average", null, obt_scorea, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    // Generate a green bar
                    myCurve = myPane.AddBar("Topper", null, obt_scoret, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Generate a blue bar
                    double[] x = { 0 };
                    double[] y = { 0 };
                    myCurve = myPane.AddBar("", null, x, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    // Generate a green bar
                    myCurve = myPane.AddBar("", null, y, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = xnam;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;

                // Fill the pane background with a solid color
                myPane.Fill = new Fill(System.Drawing.Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Make sure the Graph gets redrawn
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // This method never sets lblRank, so this clears whatever text an earlier call
                // left there.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        //function for pt5
        private void AccuracyBarPT5(ZedGraph.ZedGraphControl zc, int draw)
        {
            // Same flow as PT4, except that it searches for attempt token "16" and stops both
            // reference walks one token short of the end.
            LoadPath(); //for loading path of all the necessary files
            String path2 = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            String path3 = Directory.GetCurrentDirectory() + "\\PTTopper.txt";

            String mydocpath = Directory.GetCurrentDirectory();

            DirectoryInfo di = Directory.GetParent(mydocpath);
            Directory.SetCurrentDirectory(di.FullName);

            String path1 = di.FullName + @"\ln\Performance\PTUser.txt";

            try
            {
                // get a reference to the GraphPane
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl1.GraphPane;
                zedGraphControl1.Visible = true;
                // Set the titles and axis labels
                //set some xaxis properties
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Accuracy Graph for PT5";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";


                string[] xnam = { "P", "C", "M", "PCM" };
                zc.GraphPane.CurveList.Clear();
                FileStream fst1 = new FileStream(path1, FileMode.Open, FileAccess.Read);
                StreamReader sr1 = new StreamReader(fst1);
                FileStream fst2 = new FileStream(path2, FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(fst2);
                FileStream fst3 = new FileStream(path3, FileMode.Open, FileAccess.Read);
                StreamReader sr3 = new StreamReader(fst3);

                String tc_name = sr1.ReadLine().Trim();
                String obt_attempt = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc1 = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc2 = sr1.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr1.ReadLine();
                String sc3 = sr1.ReadLine();

                string[] lines1 = sc1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] lines2 = sc2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] lines3 = sc3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] line = Concanate(lines1, lines2, lines3);
                int length = line.Length;

                double[] obt_score = new double[4];

                sr1.Close();
                fst1.Close();

                //for avg score
                for (int i = 0; i < 3; i++)
                    sr2.ReadLine();
                sc1 = sr2.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                sc2 = sr2.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr2.ReadLine();
                sc3 = sr2.ReadLine();

                string[] linesa1 = sc1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linesa2 = sc2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] linesa3 = sc3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                string[] linesa = Concanate(linesa1, linesa2, linesa3);
                int sizea = linesa.Length;

                double[] obt_scorea = new double[4];
                sr2.Close();
                fst2.Close();
                //for topper score
                for (int i = 0; i < 3; i++)
                    sr3.ReadLine();
                sc1 = sr3.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr3.ReadLine();
                sc2 = sr3.ReadLine();
                for (int i = 0; i < 1; i++)
                    sr3.ReadLine();
                sc3 = sr3.ReadLine();

                // Comma-only split with empty entries kept, as in PT4, so topper token positions
                // count empty fields.
                string[] linest1 = sc1.Split(',');
                string[] linest2 = sc2.Split(',');
                string[] linest3 = sc3.Split(',');



                string[] linest = Concanate(linest1, linest2, linest3);
                int sizet = linest.Length;
                double[] obt_scoret = new double[4];
                sr3.Close();
                fst3.Close();

                int index = 6;
                string[] attempt = obt_attempt.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < attempt.Length; i++)
                {
                    // The position of test 16 in the attempt list picks the column read from each
                    // user row.
                    if (attempt[i] == "16")
                    {
                        index = i;
                        break;
                    }
                }
                int flag = attempt.Length - 1;

                //obt_score
                do
                {
                    int pos = 0;
                    double sum = 0;
                    if (index != 6)
                    {
                        for (int i = index; i < line.Length; )
                        {
                            if (line[i].Equals("a"))
                            {
                                obt_score[pos] = 0.0;
                            }
                            else
                            {
                                obt_score[pos] = double.Parse(line[i]);
                                sum = sum + double.Parse(line[i]);
                            }
                            pos++;

                            if (flag == 0)
                            {
                                i++;
                            }
                            else if (flag == 1)
                            {
                                i += 2;
                            }
                            else if (flag == 2)
                            {
                                i += 3;
                            }
                            else if (flag == 3)
                            {
                                i += 4;
                            }
                            else if (flag >= 4)
                            {
                                i += flag + 1;
                            }
                            if (pos == 3)
                            {
                                // Sum in slot 3, as in PT4.
                                obt_score[pos] = sum;
                                break;
                            }
                        }
                    }
                    //avg score
                    pos = 0;
                    sum = 0;
                    // In PT5 the bound excludes the last token, so a score that lands on it is
                    // left at zero.
                    for (int i = 2; i < linesa.Length - 1; )
                    {
                        if (linesa[i].Equals("a"))
                        {
                            obt_scorea[pos] = 0.0;
                        }
                        else
                        {
                            obt_scorea[pos] = double.Parse(linesa[i]);
                            sum = sum + double.Parse(linesa[i]);
                        }
                        pos++;
                        i = i + 5;
                        if (pos == 3)
                        {
                            obt_scorea[pos] = sum;
                            break;
                        }
                    }
                    //topper score
                    pos = 0;
                    sum = 0;
                    // Example: with exactly 13 topper tokens the bound is 12, so indices 2 and 7
                    // are read and 12 is not. pos then stops at 2, and both slot 2 and the total
                    // in slot 3 stay 0.
                    for (int i = 2; i < linest.Length - 1; )
                    {
                        if (linest[i].Equals("a"))
                        {
                            obt_scoret[pos] = 0.0;
                        }
                        else
                        {
                            obt_scoret[pos] = double.Parse(linest[i]);
                            sum = sum + double.Parse(linest[i]);
                        }
                        pos++;
                        i = i + 5;
                        if (pos == 3)
                        {
                            obt_scoret[pos] = sum;
                            break;
                        }
                    }
                } while (line == null);

                // Generate a red bar
                BarItem myCurve = myPane.AddBar(tc_name, null, obt_score, Color.Red);
                myCurve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

                // draw equal to 1 plots the PT5 average and topper values; anything else plots the
                // two zero placeholders.
                if (draw == 1)
                {
                    // Generate a blue bar
                    myCurve = myPane.AddBar("Average", null, obt_scorea, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    // Generate a green bar
                    myCurve = myPane.AddBar("Topper", null, obt_scoret, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    // Generate a blue bar
                    double[] x = { 0 };
                    double[] y = { 0 };
                    myCurve = myPane.AddBar("", null, x, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    // Generate a green bar
                    myCurve = myPane.AddBar("", null, y, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = xnam;
                myPane.XAxis.Type = ZedGraph.AxisType.Text;

                // Fill the pane background with a solid color
                myPane.Fill = new Fill(System.Drawing.Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Make sure the Graph gets redrawn
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Like PT4, this clears a label this method never set.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
        }

        //concatenation of 3 string[]
        private string[] Concanate(string[] x, string[] y, string[] z)
        {
            // Builds a new array of the combined length and copies x, then y, then z, in order; an
            // empty input adds nothing. Example: lengths 2, 3 and 1 give 6 slots, with y at 2 to 4
            // and z at 5.
            int total = x.Length + y.Length + z.Length;
            string[] arr = new string[total];
            int pos = 0;
            for (int i = 0; i < x.Length; i++)
            {
                arr[i] = x[i];
            }
            // i indexes the result while pos indexes y, starting from y's first element.
            for (int i = x.Length; i < x.Length + y.Length; i++)
            {
                arr[i] = y[pos];
                pos++;
            }
            // Reset so that z is copied from its own start.
            pos = 0;
            for (int i = x.Length + y.Length; i < x.Length + y.Length + z.Length; i++)
            {
                arr[i] = z[pos];
                pos++;
            }
            // A fresh array is always returned, never null, which is why the do-while loops in the
            // drawing methods run exactly once.
            return arr;
        }
    }
}
