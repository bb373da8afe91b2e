/*
 * Draws a grouped bar chart for one test: the user's physics, chemistry and maths scores and their
 * total, beside the average and topper scores for the same test. Each method reads the user file
 * from ln\Performance under the parent of the current directory, and the average and topper files
 * from the current directory itself. It then picks one test column out of each file's three
 * subject rows and adds three bar series over the labels P, C, M and PCM. The methods differ in
 * the test number they look for in the user's test list, the fixed column they read from the
 * average and topper rows, and the row width they assume. Each call also moves the process's
 * current directory one level up.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using SelmeLor;
using ZedGraph;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Builds the CT4 chart. The user's column is the position of "7" in the user's test list,
        /// and the average and topper values come from column 3 of rows five entries wide.
        /// </summary>
        private void ScoreBarCT4(ZedGraphControl zc)
        {
            #region PathValue

            LoadPath();
            // These two paths must be built before the change to the parent directory below; built
            // after it, they would point one folder higher.
            String file1 = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            String file2 = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string dirName = Directory.GetCurrentDirectory();//Taking Current Directory
            DirectoryInfo di = Directory.GetParent(dirName);//Take the Parent Directory
            // The change is process-wide and stays after the method returns, so later relative
            // paths resolve against the parent folder.
            Directory.SetCurrentDirectory(di.FullName);//Set the Current Directory
            string strCTUser = di.FullName + "\\ln\\Performance\\CTUser.txt";//Path of CTUser file

            #endregion
            // Curves are cleared before the try, so a missing file still leaves this control with
            // no old bars.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;
                // From here on, the title, bars and fills go to zedGraphControl2's pane, which is
                // also made visible; zc is used only for the clear above and the rescale and
                // redraw at the end.
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score Graph for CT4";//Title given for Graph
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";
                // The four labels name the four slots of each data array: three subjects, then
                // their total.
                String[] CTLevel = new string[] { "P", "C", "M", "PCM" };

                #region CT To display Graph

                // All three files are opened before anything is read, so a missing file jumps to
                // the catch blocks before any bars are added.
                FileStream fsCT = new FileStream(strCTUser, FileMode.Open, FileAccess.Read);
                StreamReader srCT = new StreamReader(fsCT);
                FileStream fsCTAvg = new FileStream(file1, FileMode.Open, FileAccess.Read);
                StreamReader srCTAvg = new StreamReader(fsCTAvg);
                FileStream fsCTT = new FileStream(file2, FileMode.Open, FileAccess.Read);
                StreamReader srCTT = new StreamReader(fsCTT);
                string Name = srCT.ReadLine().Trim();
                string sr2 = srCT.ReadLine();
                string CT_Physics = srCT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCT.ReadLine();
                string CT_Chemistry = srCT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCT.ReadLine();
                string CT_Maths = srCT.ReadLine();
                // arr1 supplies the separators, and empty pieces are dropped, so repeated
                // separators do not shift the columns.
                string[] CT_wPhysics = CT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CT_wChemistry = CT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CT_wMaths = CT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // The stepping further down reads this array as the three subject rows one after
                // another, physics first, each cpt + 1 entries long.
                string[] ConCT = Concanate(CT_wPhysics, CT_wChemistry, CT_wMaths);
                int l1 = ConCT.Length;
                // Slots 0 to 2 receive the subject scores and slot 3 their total, matching
                // CTLevel; any slot never reached stays 0.
                double[] dCT = new double[4];
                srCT.Close();
                fsCT.Close();
                //avg
                for (int i = 0; i < 2; i++)
                    srCTAvg.ReadLine();
                CT_Physics = srCTAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTAvg.ReadLine();
                CT_Chemistry = srCTAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTAvg.ReadLine();
                CT_Maths = srCTAvg.ReadLine();
                CT_wPhysics = CT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wChemistry = CT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wMaths = CT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CTAvg_concanate = Concanate(CT_wPhysics, CT_wChemistry, CT_wMaths);
                int l2 = CTAvg_concanate.Length;
                double[] dCTAvg = new double[4];
                srCTAvg.Close();
                fsCTAvg.Close();
                //Topper
                for (int i = 0; i < 2; i++)
                    srCTT.ReadLine();
                CT_Physics = srCTT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTT.ReadLine();
                CT_Chemistry = srCTT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTT.ReadLine();
                CT_Maths = srCTT.ReadLine();
                CT_wPhysics = CT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wChemistry = CT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wMaths = CT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CTT_concanate = Concanate(CT_wPhysics, CT_wChemistry, CT_wMaths);
                int l3 = CTT_concanate.Length;
                double[] dCTT = new double[4];
                srCTT.Close();
                fsCTT.Close();
                // 6 is the not-found marker. If "7" is not in the test list, myget keeps 6, the
                // user loop is skipped and all four user bars stay 0.
                int myget = 6;
                // The index of "7" in this list is taken as the user's column for this test in
                // every subject row; the list "1 2 3 7" gives myget 3.
                string[] testtaken = sr2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < testtaken.Length; i++)
                {
                    if (testtaken[i] == "7")
                    {
                        myget = i;
                        break;
                    }
                }
                // A subject row is taken to hold one score per listed test; with "1 2 3 7", cpt is
                // 3 and each row holds 4 entries.
                int cpt = testtaken.Length - 1;
                 int l = ConCT.Length;
                // The condition is tested only after one pass, and ConCT has already been used
                // above, so the body runs exactly once.
                do
                {
                    int k = 0;
                    double sum=0;
                    if (myget != 6)
                    {
                        // Example with myget 3 and cpt 3: i visits 3, 7 and 11, filling dCT[0],
                        // dCT[1] and dCT[2], and the running sum then goes into dCT[3]. If the
                        // array ends before the third read, the loop stops early and the total
                        // slot stays 0.
                        for (int i = myget; i < ConCT.Length; )
                        {
                            // An "a" entry is plotted as 0 and left out of the sum. Any other
                            // entry must parse as a number, or double.Parse throws a
                            // FormatException that the catch blocks below do not handle.
                            if (ConCT[i].Equals("a"))
                            {
                                dCT[k] = 0;
                            }
                            else
                            {
                                dCT[k] = double.Parse(ConCT[i]);
                                sum = sum + double.Parse(ConCT[i]);
                            }
                            k++;
                            // These steps move i forward by cpt + 1, one full subject row, to land
                            // on the same test column in the next subject.
                            if (cpt == 0)
                                i = i + 1;
                            if (cpt == 1)
                                i = i + 2;
                            if (cpt == 2)
                                i = i + 3;
                            if (cpt == 3)
                                i = i + 4;
                            if (cpt >= 4)
                                i = i + cpt + 1;
                            // k reaches 3 only after the third subject is read, so the total is
                            // written once, after all three values.
                            if (k == 3)
                            {
                                dCT[k] = sum;
                                break;
                            }
                        }
                    }
                    k = 0;
                    sum= 0;
                    // Average rows are taken to be five entries wide with CT4 at column 3, so i
                    // visits 3, 8 and 13 whatever the user's test list holds.
                    for (int i = 3; i < CTAvg_concanate.Length; )
                    {
                        if (CTAvg_concanate[i].Equals("a"))
                        {
                            dCTAvg[k] = 0;
                        }
                        else
                        {
                            dCTAvg[k] = double.Parse(CTAvg_concanate[i]);
                            sum= sum + double.Parse(CTAvg_concanate[i]);
                        }
                        k++;
                        i = i + 5;
                        // dCTAvg[3] gets the sum of the non-"a" values; averages of 40, 35 and "a"
                        // give 40, 35, 0 and a total of 75.
                        if (k == 3)
                        {
                            dCTAvg[k] = sum;
                            break;
                        }
                    }
                    k = 0;
                    sum=0;
                    // The topper values use the same fixed column 3 and row width 5 as the
                    // averages.
                    for (int i = 3; i < CTT_concanate.Length; )
                    {
                        if (CTT_concanate[i].Equals("a"))
                        {
                            dCTT[k] = 0;
                        }
                        else
                        {
                            dCTT[k] = double.Parse(CTT_concanate[i]);
                            sum = sum + double.Parse(CTT_concanate[i]);
                        }
                        k++;
                        i = i + 5;
                        if (k == 3)
                        {
                            dCTT[k] = sum;
                            break;
                        }
                    }
                } while (ConCT == null);

                    // With null x values, AddBar places the four points of each array at
                    // successive ordinal positions, which the text axis below labels P, C, M and
                    // PCM. The three series stand side by side in the order they are added.
                    BarItem barIITU = myPane.AddBar(Name, null, dCT, Color.Red);
                    // The three-color Fill shades each bar from its series color through white and
                    // back.
                    barIITU.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                    BarItem barAvg = myPane.AddBar("Average", null, dCTAvg, Color.Blue);
                    barAvg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    BarItem barTopper = myPane.AddBar("Topper", null, dCTT, Color.Green);
                    barTopper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                    // With the axis in text mode, its labels come from CTLevel, and the tics fall
                    // between the bar groups rather than under them.
                    myPane.XAxis.MajorTic.IsBetweenLabels = true;
                    myPane.XAxis.Scale.TextLabels = CTLevel;
                    myPane.XAxis.Type = AxisType.Text;
                    myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                    // The angle of 90 makes the chart background gradient run vertically between
                    // white and the second color.
                    myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                    // AxisChange recomputes the axis ranges from the data now on the pane, and
                    // Refresh repaints the control.
                    zc.AxisChange();
                    zc.Refresh();
                    #endregion

            }
            catch (FileNotFoundException)
            {
                // Only a missing file or folder is handled here: the rank label is cleared and no
                // bars are added. Other exceptions propagate to the caller.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }

        /// <summary>
        /// Builds the CT5 chart in the same way as ScoreBarCT4, but looks for "8" in the user's
        /// test list and reads the average and topper values from column 4.
        /// </summary>
        private void ScoreBarCT5(ZedGraphControl zc)
        {
            #region PathValue

            LoadPath();
            // The average and topper files come from the current directory at this point, which
            // the previous call may already have moved up one level.
            String file1 = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            String file2 = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string dirName = Directory.GetCurrentDirectory();//Taking Current Directory
            DirectoryInfo di = Directory.GetParent(dirName);//Take the Parent Directory
            Directory.SetCurrentDirectory(di.FullName);//Set the Current Directory
            string strCTUser = di.FullName + "\\ln\\Performance\\CTUser.txt";//Path of CTUser file

            #endregion
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score Graph for CT5";//Title given for Graph
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";
                String[] CTLevel = new string[] { "P", "C", "M", "PCM" };

                #region CT To display Graph

                // As in ScoreBarCT4, a missing file of the three leads to the catch blocks before
                // any series exists.
                FileStream fsCT = new FileStream(strCTUser, FileMode.Open, FileAccess.Read);
                StreamReader srCT = new StreamReader(fsCT);
                FileStream fsCTAvg = new FileStream(file1, FileMode.Open, FileAccess.Read);
                StreamReader srCTAvg = new StreamReader(fsCTAvg);
                FileStream fsCTT = new FileStream(file2, FileMode.Open, FileAccess.Read);
                StreamReader srCTT = new StreamReader(fsCTT);
                // The user file needs the same seven-line layout as for CT4; only the column taken
                // from it differs.
                string Name = srCT.ReadLine().Trim();
                string sr2 = srCT.ReadLine();
                string CT_Physics = srCT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCT.ReadLine();
                string CT_Chemistry = srCT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCT.ReadLine();
                string CT_Maths = srCT.ReadLine();
                string[] CT_wPhysics = CT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CT_wChemistry = CT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CT_wMaths = CT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] ConCT = Concanate(CT_wPhysics, CT_wChemistry, CT_wMaths);
                int l1 = ConCT.Length;
                double[] dCT = new double[4];
                srCT.Close();
                fsCT.Close();
                //avg
                for (int i = 0; i < 2; i++)
                    srCTAvg.ReadLine();
                CT_Physics = srCTAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTAvg.ReadLine();
                CT_Chemistry = srCTAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTAvg.ReadLine();
                CT_Maths = srCTAvg.ReadLine();
                CT_wPhysics = CT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wChemistry = CT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wMaths = CT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CTAvg_concanate = Concanate(CT_wPhysics, CT_wChemistry, CT_wMaths);
                int l2 = CTAvg_concanate.Length;
                double[] dCTAvg = new double[4];
                srCTAvg.Close();
                fsCTAvg.Close();
                //Topper
                for (int i = 0; i < 2; i++)
                    srCTT.ReadLine();
                CT_Physics = srCTT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTT.ReadLine();
                CT_Chemistry = srCTT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srCTT.ReadLine();
                CT_Maths = srCTT.ReadLine();
                CT_wPhysics = CT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wChemistry = CT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                CT_wMaths = CT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] CTT_concanate = Concanate(CT_wPhysics, CT_wChemistry, CT_wMaths);
                int l3 = CTT_concanate.Length;
                double[] dCTT = new double[4];
                srCTT.Close();
                fsCTT.Close();
                // 6 again marks "not found". For the list "1 2 8", myget becomes 2 and cpt 2, so
                // each row holds 3 entries.
                int myget = 6;
                string[] testtaken = sr2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < testtaken.Length; i++)
                {
                    if (testtaken[i] == "8")
                    {
                        myget = i;
                        break;
                    }
                }
                int cpt = testtaken.Length - 1;
                int l = ConCT.Length;
                do
                {
                    int k = 0;
                    double sum = 0;
                    if (myget != 6)
                    {
                        // With myget 2 and cpt 2, i visits 2, 5 and 8, one score from each subject
                        // row.
                        for (int i = myget; i < ConCT.Length; )
                        {
                            // Scores of 50, "a" and 45 give dCT values of 50, 0 and 45, and a
                            // total of 95.
                            if (ConCT[i].Equals("a"))
                            {
                                dCT[k] = 0;
                            }
                            else
                            {
                                dCT[k] = double.Parse(ConCT[i]);
                                sum = sum + double.Parse(ConCT[i]);
                            }
                            k++;
                            if (cpt == 0)
                                i = i + 1;
                            if (cpt == 1)
                                i = i + 2;
                            if (cpt == 2)
                                i = i + 3;
                            if (cpt == 3)
                                i = i + 4;
                            if (cpt >= 4)
                                i = i + cpt + 1;
                            if (k == 3)
                            {
                                dCT[k] = sum;
                                break;
                            }
                        }
                    }
                    k = 0;
                    sum = 0;
                    // Column 4 of five-entry rows is read, so i visits 4, 9 and 14 in the average
                    // data.
                    for (int i = 4; i < CTAvg_concanate.Length; )
                    {
                        if (CTAvg_concanate[i].Equals("a"))
                        {
                            dCTAvg[k] = 0;
                        }
                        else
                        {
                            dCTAvg[k] = double.Parse(CTAvg_concanate[i]);
                            sum = sum + double.Parse(CTAvg_concanate[i]);
                        }
                        k++;
                        i = i + 5;
                        if (k == 3)
                        {
                            dCTAvg[k] = sum;
                            break;
                        }
                    }
                    k = 0;
                    sum = 0;
                    // The topper values follow the same column 4 and row width 5.
                    for (int i = 4; i < CTT_concanate.Length; )
                    {
                        if (CTT_concanate[i].Equals("a"))
                        {
                            dCTT[k] = 0;
                        }
                        else
                        {
                            dCTT[k] = double.Parse(CTT_concanate[i]);
                            sum = sum + double.Parse(CTT_concanate[i]);
                        }
                        k++;
                        i = i + 5;
                        if (k == 3)
                        {
                            dCTT[k] = sum;
                            break;
                        }
                    }


                } while (ConCT == null);

                    // The series order and colors match the CT4 chart: user red, average blue,
                    // topper green.
                    BarItem barIITU = myPane.AddBar(Name, null, dCT, Color.Red);
                    barIITU.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                    BarItem barAvg = myPane.AddBar("Average", null, dCTAvg, Color.Blue);
                    barAvg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    BarItem barTopper = myPane.AddBar("Topper", null, dCTT, Color.Green);
                    barTopper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                    myPane.XAxis.MajorTic.IsBetweenLabels = true;
                    myPane.XAxis.Scale.TextLabels = CTLevel;
                    myPane.XAxis.Type = AxisType.Text;
                    myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                    myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                    zc.AxisChange();
                    zc.Refresh();
                    #endregion

            }
            catch (FileNotFoundException)
            {
                // As above, only a missing file or folder is handled, and it blanks the rank
                // label.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }

        }

        /// <summary>
        /// Builds the FT1 chart from the FT user, average and topper files. It looks for "9" in the
        /// user's test list, uses 7 as its not-found marker, and reads average and topper rows six
        /// entries wide from column 0.
        /// </summary>
        private void ScoreBarFT1(ZedGraphControl zc)
        {
            #region PathValue

            LoadPath();
            // These FT files are resolved against the current directory before it moves to the
            // parent below.
            String file1 = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            String file2 = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string dirName = Directory.GetCurrentDirectory();//Taking Current Directory
            DirectoryInfo di = Directory.GetParent(dirName);//Take the Parent Directory
            Directory.SetCurrentDirectory(di.FullName);//Set the Current Directory
            // The FT user file is read from the same ln\Performance folder as the CT user file.
            string strFTUser = di.FullName + "\\ln\\Performance\\FTUser.txt";//Path of FTUser file

            #endregion
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl2.GraphPane;
                zedGraphControl2.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1;
                myPane.XAxis.Scale.MinorStep = 1;
                myPane.XAxis.Scale.MajorStep = 1;
                myPane.Title.Text = "Score Graph for FT1";//Title given for Graph
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";
                String[] FTLevel = new string[] { "P", "C", "M", "PCM" };

                #region FT To display Graph

                // All three FT files must exist; if any is missing, control goes to the catch
                // blocks and nothing is plotted.
                FileStream fsFT = new FileStream(strFTUser, FileMode.Open, FileAccess.Read);
                StreamReader srFT = new StreamReader(fsFT);
                FileStream fsFTAvg = new FileStream(file1, FileMode.Open, FileAccess.Read);
                StreamReader srFTAvg = new StreamReader(fsFTAvg);
                FileStream fsFTT = new FileStream(file2, FileMode.Open, FileAccess.Read);
                StreamReader srFTT = new StreamReader(fsFTT);
                string Name = srFT.ReadLine().Trim();
                string sr2 = srFT.ReadLine();
                string FT_Physics = srFT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srFT.ReadLine();
                string FT_Chemistry = srFT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srFT.ReadLine();
                string FT_Maths = srFT.ReadLine();
                string[] FT_wPhysics = FT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT_wChemistry = FT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FT_wMaths = FT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] ConFT = Concanate(FT_wPhysics, FT_wChemistry, FT_wMaths);
                int l1 = ConFT.Length;
                double[] dFT = new double[4];
                srFT.Close();
                fsFT.Close();
                //avg
                for (int i = 0; i < 2; i++)
                    srFTAvg.ReadLine();
                FT_Physics = srFTAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                    srFTAvg.ReadLine();
                FT_Chemistry = srFTAvg.ReadLine();
                for (int i = 0; i < 1; i++)
                    srFTAvg.ReadLine();
                FT_Maths = srFTAvg.ReadLine();
                FT_wPhysics = FT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                FT_wChemistry = FT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                FT_wMaths = FT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FTAvg_concanate = Concanate(FT_wPhysics, FT_wChemistry, FT_wMaths);
                int l2 = FTAvg_concanate.Length;
                double[] dFTAvg = new double[4];
                srFTAvg.Close();
                fsFTAvg.Close();
                //Topper
                for (int i = 0; i < 2; i++)
                    srFTT.ReadLine();
                FT_Physics = srFTT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srFTT.ReadLine();
                FT_Chemistry = srFTT.ReadLine();
                for (int i = 0; i < 1; i++)
                    srFTT.ReadLine();
                FT_Maths = srFTT.ReadLine();
                FT_wPhysics = FT_Physics.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                FT_wChemistry = FT_Chemistry.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                FT_wMaths = FT_Maths.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                string[] FTT_concanate = Concanate(FT_wPhysics, FT_wChemistry, FT_wMaths);
                int l3 = FTT_concanate.Length;
                double[] dFTT = new double[4];
                srFTT.Close();
                fsFTT.Close();
                // Here 7 is the not-found marker, and the check before the user loop compares
                // against 7 to match.
                int myget = 7;
                string[] testtaken = sr2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < testtaken.Length; i++)
                {
                    // For the list "1 2 3 4 5 9", myget becomes 5 and cpt 5, so each subject row
                    // holds 6 entries.
                    if (testtaken[i] == "9")
                    {
                        myget = i;
                        break;
                    }
                }
                // Each subject row holds cpt + 1 entries, and the steps below move by that much.
                int cpt = testtaken.Length - 1;
                int l = ConFT.Length;
                do
                {
                    int k = 0;
                    double sum = 0;
                    if (myget != 7)
                    {
                        // With myget 5 and cpt 5, i visits 5, 11 and 17, and the sum of the three
                        // scores goes into dFT[3].
                        for (int i = myget; i < ConFT.Length; )
                        {
                            if (ConFT[i].Equals("a"))
                            {
                                dFT[k] = 0;
                            }
                            else
                            {
                                dFT[k] = double.Parse(ConFT[i]);
                                sum = sum + double.Parse(ConFT[i]);
                            }
                            k++;
                            if (cpt == 0)
                                i = i + 1;
                            if (cpt == 1)
                                i = i + 2;
                            if (cpt == 2)
                                i = i + 3;
                            if (cpt == 3)
                                i = i + 4;
                            if (cpt == 4)
                                i = i + 5;
                            if (cpt >= 5)
                                i = i + cpt + 1;
                            // If ConFT holds fewer than myget + 2 × (cpt + 1) + 1 entries, the
                            // loop ends before k reaches 3, and dFT[3] stays 0.
                            if (k == 3)
                            {
                                dFT[k] = sum;
                                break;
                            }
                        }
                    }
                    k = 0;
                    sum = 0;
                    // FT average rows are taken to be six entries wide with FT1 at column 0, so i
                    // visits 0, 6 and 12.
                    for (int i = 0; i < FTAvg_concanate.Length; )
                    {
                        if (FTAvg_concanate[i].Equals("a"))
                        {
                            dFTAvg[k] = 0;
                        }
                        else
                        {
                            dFTAvg[k] = double.Parse(FTAvg_concanate[i]);
                            sum = sum + double.Parse(FTAvg_concanate[i]);
                        }
                        k++;
                        i = i + 6;
                        if (k == 3)
                        {
                            dFTAvg[k] = sum;
                            break;
                        }
                    }
                    k = 0;
                    sum = 0;
                    // The topper values use the same column 0 and row width 6 as the averages.
                    for (int i = 0; i < FTT_concanate.Length; )
                    {
                        if (FTT_concanate[i].Equals("a"))
                        {
                            dFTT[k] = 0;
                        }
                        else
                        {
                            dFTT[k] = double.Parse(FTT_concanate[i]);
                            sum = sum + double.Parse(FTT_concanate[i]);
                        }
                        k++;
                        i = i + 6;
                        if (k == 3)
                        {
                            dFTT[k] = sum;
                            break;
                        }
                    }
                } while (ConFT == null);

                    // The user's series is named after the trimmed first line of the FT user file,
                    // and that name shows in the legend.
                    BarItem barIITU = myPane.AddBar(Name, null, dFT, Color.Red);
                    barIITU.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                    BarItem barAvg = myPane.AddBar("Average", null, dFTAvg, Color.Blue);
                    barAvg.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    BarItem barTopper = myPane.AddBar("Topper", null, dFTT, Color.Green);
                    barTopper.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                    myPane.XAxis.MajorTic.IsBetweenLabels = true;
                    // The same four labels as the CT charts are used, so the x positions read as
                    // P, C, M and PCM.
                    myPane.XAxis.Scale.TextLabels = FTLevel;
                    myPane.XAxis.Type = AxisType.Text;
                    myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
                    myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
                    // The control is rescaled and repainted only after all three series and fills
                    // are set.
                    zc.AxisChange();
                    zc.Refresh();
                    #endregion

            }
            catch (FileNotFoundException)
            {
                // A missing FT file or folder blanks the rank label and leaves the pane without
                // new bars.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }

        }
    }
}
