/*
 * Draws four ZedGraph charts that compare one user's results with an average and a top result.
 * Each chart's values come from fixed lines of comma-separated text files. Every method first
 * calls LoadPath and builds the average and topper paths from the working directory. It then moves
 * the working directory to its parent and reads the user file from ln\Performance beneath it, and
 * that change of directory outlasts the call. The two speed methods take a single value per file
 * and draw clustered bars on zedGraphControl3's pane, while the two trend methods turn a whole row
 * into points and draw lines on zedGraphControl4's pane. A missing file or directory is caught and
 * answered by clearing lblRank instead of drawing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;
using System.IO;
namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        /// <summary>
        /// Reads the user's FT5 speed from the column whose header token is "13", and takes the
        /// average and topper values from field index 4 of their rows. It draws these as bars: a
        /// draw value of 1 shows the comparison bars, and any other value puts empty unlabeled
        /// series in their place.
        /// </summary>
        void SpeedBarFT5(ZedGraphControl zc, int draw)
        {
            LoadPath();
            // These paths are built before the working directory moves up. So the average and
            // topper files are looked up in the directory that is current after LoadPath, while
            // the user file comes from the parent's ln\Performance folder.
            string pathAvg = System.IO.Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string pathTopper = System.IO.Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            string getPath = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo getParent = Directory.GetParent(getPath);
            // This changes state for the whole process. Any relative path resolved after this
            // point, here or elsewhere, starts from the parent directory.
            Directory.SetCurrentDirectory(getParent.FullName);
            string path = getParent.FullName + "\\ln\\Performance\\FTUser.txt";

            // FileNotFoundException, DirectoryNotFoundException and NullReferenceException are
            // caught and answered only by clearing lblRank. The NullReferenceException is raised
            // when a file has fewer lines than the skips expect, because ReadLine then returns
            // null. FormatException from double.Parse is not among the caught types and reaches
            // the caller.
            try
            {
                GraphPane myPane = zc.GraphPane;
                // Titles, axis settings and bars go onto zedGraphControl3's pane, whatever control
                // is passed as zc. zc is the control whose curve list is cleared and which is
                // rescaled and redrawn at the end.
                myPane = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                // A base tic and steps of 1 give one tick per category once the axis is switched
                // to text type further down.
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Speed Graph for FT5";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                // These are the x-axis category labels. Only the first carries text, which matches
                // the data arrays below, where only slot 0 ever receives a value.
                string[] st1 = { "FT5", "", "", "", "", "" };
                // Clearing first stops bars from an earlier call from piling up beside the new
                // ones when the method runs again.
                zc.GraphPane.CurveList.Clear();
                // All three files are opened before any is read. A missing average or topper file
                // therefore ends the method before the user file is parsed.
                FileStream fsWRITE = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader WRITE = new StreamReader(fsWRITE);

                FileStream fsWRITE1 = new FileStream(pathAvg, FileMode.Open, FileAccess.Read);
                StreamReader WRITEavg = new StreamReader(fsWRITE1);

                FileStream fsWRITE2 = new FileStream(pathTopper, FileMode.Open, FileAccess.Read);
                StreamReader WRITEtopper = new StreamReader(fsWRITE2);

                // In the user file, the first line is the user name, used as the red series label.
                // The second line is a header whose tokens tell which field of the data row
                // belongs to which test.
                String TempUname = WRITE.ReadLine().Trim();
                String speedDe = WRITE.ReadLine().Trim();                
                // Skips the third through tenth lines, so the next read returns the file's
                // eleventh line, the speed row.
                for (int i = 0; i < 8; i++)
                {
                    WRITE.ReadLine();

                }
             
                String line = WRITE.ReadLine();

                // Fields are split by the class field arr1, and empty fields are dropped. Field
                // positions therefore only match the header when no field is blank.
                string[] split = line.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                // Four slots give four bar positions under the text labels. Only slot 0 is
                // assigned below, so slots 1 to 3 stay 0.
                double[] data1 = new double[4];

                WRITE.Close();
                fsWRITE.Close();
                // Skipping ten lines makes the average file's eleventh line the row used, the same
                // line as in the user file.
                for (int i = 0; i < 10; i++)
                {
                    WRITEavg.ReadLine();

                }
             
                String line1 = WRITEavg.ReadLine();                
                // Average and topper rows are split with arr1 as well, so they must use the same
                // delimiters as the user row.
                string[] split1 = line1.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] data2 = new double[4];

                WRITEavg.Close();
                fsWRITE1.Close();

                // The topper file follows the same layout as the average file, with its eleventh
                // line as the data row.
                for (int i = 0; i < 10; i++)
                {
                    WRITEtopper.ReadLine();

                }
            
                String line2 = WRITEtopper.ReadLine();                
                string[] split2 = line2.Split(arr1, StringSplitOptions.RemoveEmptyEntries);

                double[] data3 = new double[4];

                WRITEtopper.Close();
                fsWRITE2.Close();

                // 7 marks "no column found". It stays 7 when no header token equals "13", and the
                // user bar then keeps the value 0. A genuine match at index 7 is treated the same
                // way, as not found.
                int number = 7;
                string[] getTest = speedDe.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int k = 0; k < getTest.Length; k++)
                {
                    // Example: header tokens {"11", "12", "13"} set number to 2, so the user's FT5
                    // value is field 2 of the speed row.
                    if (getTest[k].Trim() == "13")
                    {
                        number = k;
                        break;
                    }

                }
                // Split never returns null, so the loop condition is false at its first check and
                // the body runs exactly once.
                do
                {
                    int j = 0;
                    if (number != 7)
                    {
                        // Both branches break, so only split[number] is read. If number is at or
                        // past the end of the row, the loop does not run and data1[0] stays 0.
                        for (int i = number; i < split.Length; i++)
                        {
                            // An "a" entry is stored as 0 and, like a numeric field, ends the
                            // scan.
                            if (split[i].Equals("a"))
                            {
                                data1[j] = 0;
                                break;

                            }
                            else
                            {
                                // double.Parse uses the current culture. It throws FormatException
                                // for text that is neither a number nor "a".
                                data1[j] = double.Parse(split[i]);
                                break;
                            }
                        }
                    }

                    j = 0;
                    // The average row is not looked up through a header; its FT5 value is the
                    // field at index 4. Example: "x,x,x,x,42" gives data2[0] = 42, and a row with
                    // four fields or fewer leaves data2[0] at 0.
                    for (int i = 4; i < split1.Length; i++)
                    {
                        if (split1[i].Equals("a"))
                        {
                            data2[j] = 0;
                            break;

                        }
                        else
                        {
                            data2[j] = double.Parse(split1[i]);
                            break;
                        }                       
                    }
                    j = 0;
                    // The topper value comes from the same fixed index 4.
                    for (int i = 4; i < split2.Length; i++)
                    {
                        if (split2[i].Equals("a"))
                        {
                            data3[j] = 0;
                            break;

                        }
                        else
                        {
                            data3[j] = double.Parse(split2[i]);
                            break;
                            
                        }
                       
                    }

                } while (split == null);

                // With null x values, ZedGraph places the bars by position, one cluster per text
                // label. The user, average and topper bars stand side by side in each cluster.
                BarItem myCurve = myPane.AddBar(TempUname, null, data1, Color.Red);
                myCurve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // For any value other than 1, two placeholder series are added, each holding a
                // single zero. The pane keeps three bar series, so the red bar takes the same slot
                // and width as in the comparison view.
                if (draw == 1)
                {
                    myCurve = myPane.AddBar("Average", null, data2, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myCurve = myPane.AddBar("Topper", null, data3, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] data4 = new double[1];
                    double[] data5 = new double[1];
                    myCurve = myPane.AddBar("", null, data4, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myCurve = myPane.AddBar("", null, data5, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                // The text axis type makes ZedGraph label the categories from st1. Ticks between
                // labels separate the clusters.
                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = st1;
                myPane.XAxis.Type = AxisType.Text;

                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
                // AxisChange recomputes the axis ranges from the new bars. It has to run before
                // Refresh, which repaints using those ranges.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException) { lblRank.Text = ""; }
            catch (DirectoryNotFoundException) { lblRank.Text = ""; }
            catch (NullReferenceException) { lblRank.Text = ""; }
        }
        /// <summary>
        /// Follows the same steps as SpeedBarFT5, but for FT6. The user value comes from the column
        /// whose header token is "14", and the average and topper values come from field index 5.
        /// Data rows are split on commas, while the header is still split with arr1.
        /// </summary>
        void SpeedBarFT6(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string pathAvg = System.IO.Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            string pathTopper = System.IO.Directory.GetCurrentDirectory() + "\\FTTopper.txt";

          
            string getPath = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo getParent = Directory.GetParent(getPath);
       
            Directory.SetCurrentDirectory(getParent.FullName);
         
            // As in SpeedBarFT5, the user file is read from the parent directory that has just
            // become current.
            string path = getParent.FullName + "\\ln\\Performance\\FTUser.txt";

            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl3.GraphPane;
      
                zedGraphControl3.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Speed Graph for FT6";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Speed";

                string[] st1 = { "FT6", "a", "", "", "", "" };
                // Removes the bars of any earlier call before new ones are added.
                zc.GraphPane.CurveList.Clear();
                
                FileStream fsWRITE = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader WRITE = new StreamReader(fsWRITE);

                FileStream fsWRITE1 = new FileStream(pathAvg, FileMode.Open, FileAccess.Read);
                StreamReader WRITEavg = new StreamReader(fsWRITE1);

                FileStream fsWRITE2 = new FileStream(pathTopper, FileMode.Open, FileAccess.Read);
                StreamReader WRITEtopper = new StreamReader(fsWRITE2);

                String TempUname = WRITE.ReadLine().Trim();
                String speedDe = WRITE.ReadLine().Trim();

                for (int i = 0; i < 8; i++)
                {
                    WRITE.ReadLine();

                }
          
                String line = WRITE.ReadLine();
                // Only the data rows in this method are split on commas. The header split further
                // down uses arr1, so header positions and row positions can disagree if arr1 holds
                // other separators.
                char[] Delimeters = { ',' };
                
                string[] split = line.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);
                
                double[] data1 = new double[4];
                WRITE.Close();
                fsWRITE.Close();

                for (int i = 0; i < 10; i++)
                {
                    WRITEavg.ReadLine();

                }
               
                String line1 = WRITEavg.ReadLine();
                string[] split1 = line1.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);

                double[] data2 = new double[4];

                WRITEavg.Close();
                fsWRITE1.Close();

                for (int i = 0; i < 10; i++)
                {
                    WRITEtopper.ReadLine();

                }
               
                String line2 = WRITEtopper.ReadLine();
                string[] split2 = line2.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);

                double[] data3 = new double[4];

                WRITEtopper.Close();
                fsWRITE2.Close();
                // Uses the same "not found" marker as SpeedBarFT5, here while searching for the
                // token "14". A match at index 7 also counts as not found.
                int number = 7;
                string[] getTest = speedDe.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                for (int k = 0; k < getTest.Length; k++)
                {
                    // Example: header tokens {"13", "14"} set number to 1, so the FT6 user value
                    // is field 1 of the speed row.
                    if (getTest[k].Trim() == "14")
                    {
                        number = k;
                        break;
                    }

                }
                // The body runs once, because split is never null.
                do
                {
                    int j = 0;
                    if (number != 7)
                    {
                        // Only split[number] is read. A number past the end of the row leaves
                        // data1[0] at 0.
                        for (int i = number; i < split.Length; i++)
                        {
                            if (split[i].Equals("a"))
                            {
                                data1[j] = 0;
                                break;

                            }
                            else
                            {
                                data1[j] = double.Parse(split[i]);
                                break;
                            }
                        }
                    }

                    j = 0;
                    // The FT6 value is at index 5 of the same eleventh-line row that SpeedBarFT5
                    // reads at index 4. So one summary row holds both tests side by side.
                    for (int i = 5; i < split1.Length; i++)
                    {
                        if (split1[i].Equals("a"))
                        {
                            data2[j] = 0;
                            break;

                        }
                        else
                        {
                            data2[j] = double.Parse(split1[i]);
                            break;
                        }
                       
                    }
                    j = 0;
                    for (int i = 5; i < split2.Length; i++)
                    {
                        if (split2[i].Equals("a"))
                        {
                            data3[j] = 0;
                            break;

                        }
                        else
                        {
                            data3[j] = double.Parse(split2[i]);
                            break;
                        }
                       
                    }

                } while (split == null);

                BarItem myCurve = myPane.AddBar(TempUname, null, data1, Color.Red);
                myCurve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // When draw is 1, the comparison bars are added. Otherwise two single-zero
                // placeholder series keep the three-series layout.
                if (draw == 1)
                {

                    myCurve = myPane.AddBar("Average", null, data2, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myCurve = myPane.AddBar("Topper", null, data3, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] data4 = new double[1];
                    double[] data5 = new double[1];
                    myCurve = myPane.AddBar("", null, data4, Color.Blue);
                    myCurve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    myCurve = myPane.AddBar("", null, data5, Color.Green);
                    myCurve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }

                myPane.XAxis.MajorTic.IsBetweenLabels = true;
                myPane.XAxis.Scale.TextLabels = st1;
                myPane.XAxis.Type = AxisType.Text;




                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
                // Rescales from the new bars before repainting.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException) { lblRank.Text = ""; }
            catch (DirectoryNotFoundException) { lblRank.Text = ""; }
            catch (NullReferenceException) { lblRank.Text = ""; }
        }
        /// <summary>
        /// Draws the user's, average and topper score rows for the cumulative test as three line
        /// curves on zedGraphControl4's pane. Every comma-separated field becomes one point. Unlike
        /// the other methods it has no draw switch and adds all three curves.
        /// </summary>
        void TrendScoreCT(ZedGraphControl zc)
        {
            LoadPath();

            string pathAvg = System.IO.Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathTopper = System.IO.Directory.GetCurrentDirectory() + "\\CTTopper.txt";

            string getPath = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo getParent = Directory.GetParent(getPath);
            // Like the other methods, this leaves the process working directory at the parent
            // after it returns.
            Directory.SetCurrentDirectory(getParent.FullName);            

            string path = getParent.FullName + "\\ln\\Performance\\CTUser.txt";

            // This runs before the try block, so zc loses its curves even when a file turns out to
            // be missing.
            zc.GraphPane.CurveList.Clear();
            // Only FileNotFoundException and DirectoryNotFoundException are caught here. An
            // average or topper file too short for its skips throws NullReferenceException at
            // Split, and that exception leaves the method.
            try
            {
                GraphPane myPane = zc.GraphPane;
                // Curves and settings go onto zedGraphControl4's pane, whatever control is passed
                // as zc.
                myPane = zedGraphControl4.GraphPane;
                zedGraphControl4.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Line Graph of Score for Cumulative Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Score";


                FileStream fsWRITE = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader WRITE = new StreamReader(fsWRITE);

                FileStream fsWRITE1 = new FileStream(pathAvg, FileMode.Open, FileAccess.Read);
                StreamReader WRITEavg = new StreamReader(fsWRITE1);

                FileStream fsWRITE2 = new FileStream(pathTopper, FileMode.Open, FileAccess.Read);
                StreamReader WRITEtopper = new StreamReader(fsWRITE2);
                double f;
                char[] Delimeters = { ',' };
                int i = 0;
                // y stays null when the user file is empty, that is, when its first read returns
                // null. The red curve is then added with a null data array.
                double[] y = null;
                // The first line is both the empty-file check and the label of the red curve.
                String TempUname = WRITE.ReadLine();
                if (TempUname != null)
                {
                    // Skips seven lines, so the score row read next is the file's ninth line.
                    for (int q = 0; q < 7; q++)
                    {
                        WRITE.ReadLine();

                    }
                   
                    String line = WRITE.ReadLine();

                    string[] split = line.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);
                    // Each field becomes one point. A row "78,a,85" gives y = {78, 0, 85}. Because
                    // empty fields are removed, "78,,85" gives only two points.
                    y = new double[split.Length];

                    for (int c = 0; c < split.Length; c++)
                    {
                        // An "a" field becomes 0, so it plots as a point at zero rather than a gap
                        // in the line.
                        if (split[c] == "a")
                        {
                            y[i] = 0;
                        }
                        else
                        {
                            f = double.Parse(split[c]);
                            y[i] = f;
                            
                        }
                        // i advances in step with c, so both always index the same slot.
                        i++;
                    }
                }
                WRITE.Close();
                fsWRITE.Close();

                double[] y1 = null;
                // The average file also skips eight lines, so its score row is its ninth line, the
                // same line as in the user file.
                for (int q = 0; q < 8; q++)
                {
                    WRITEavg.ReadLine();

                }
                
                String line1 = WRITEavg.ReadLine();

                // No null check guards this read, unlike the user file's first line.
                string[] split1 = line1.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);
                i = 0;
                // Rows may differ in length. Each curve keeps its own point count, so a longer
                // average row extends past the user's last point.
                y1 = new double[split1.Length];

                for (int c = 0; c < split1.Length; c++)
                {
                    if (split1[c] == "a")
                    {
                        y1[i] = 0;
                    }
                    else
                    {
                        f = double.Parse(split1[c]);
                        y1[i] = f;
                        
                    }
                    i++;
                }
                WRITEavg.Close();
                fsWRITE1.Close();

                double[] y2 = null;
                // The topper file uses the same layout: eight skipped lines and the score row on
                // the ninth.
                for (int q = 0; q < 8; q++)
                {
                    WRITEtopper.ReadLine();

                }
                
                String line2 = WRITEtopper.ReadLine();

                string[] split2 = line2.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);
                i = 0;
                y2 = new double[split2.Length];

                for (int c = 0; c < split2.Length; c++)
                {
                    if (split2[c] == "a")
                    {
                        y2[i] = 0;
                    }
                    else
                    {
                        f = double.Parse(split2[c]);
                        y2[i] = f;
                        
                    }
                    i++;
                }
                WRITEtopper.Close();
                fsWRITE2.Close();

                // With null x values, ZedGraph places points by their position in the array. The
                // user, average and topper curves therefore line up test by test.
                LineItem myCurve1 = myPane.AddCurve(TempUname,null, y, Color.Red, SymbolType.Circle);


                LineItem myCurve2 = myPane.AddCurve("Average", null, y1, Color.Blue, SymbolType.Circle);


                LineItem myCurve3 = myPane.AddCurve("Topper", null, y2, Color.Green, SymbolType.Circle);


                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Make the symbols opaque by filling them with white
                myCurve1.Symbol.Size = 8;
                myCurve1.Symbol.Fill = new Fill(Color.White);
                myCurve1.Line.Width = 2;

                // The average and topper curves get the same marker size, white fill and line
                // width as the user curve.
                myCurve2.Symbol.Size = 8;
                myCurve2.Symbol.Fill = new Fill(Color.White);
                myCurve2.Line.Width = 2;

                myCurve3.Symbol.Size = 8;
                myCurve3.Symbol.Fill = new Fill(Color.White);
                myCurve3.Line.Width = 2;

                // Rescales the axes to cover all three curves before repainting.
                zc.AxisChange();
                zc.Refresh();

            }
            catch (FileNotFoundException) { lblRank.Text = ""; }
            catch(DirectoryNotFoundException) { lblRank.Text = ""; }
        }
        /// <summary>
        /// Draws the accuracy rows for the cumulative test the same way TrendScoreCT draws the
        /// score rows. In each file it reads the line just below the score row. A draw value of 1
        /// adds the average and topper curves, and any other value adds two single-point
        /// placeholders.
        /// </summary>
        void TrendAccuracyCT(ZedGraphControl zc, int draw)
        {
            LoadPath();
            string pathAvg = System.IO.Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            string pathTopper = System.IO.Directory.GetCurrentDirectory() + "\\CTTopper.txt";

            string getPath = System.IO.Directory.GetCurrentDirectory();
            DirectoryInfo getParent = Directory.GetParent(getPath);
            Directory.SetCurrentDirectory(getParent.FullName);

            string path = getParent.FullName + "\\ln\\Performance\\CTUser.txt";

            // Cleared outside the try block, so the old curves are gone even when a file is
            // missing.
            zc.GraphPane.CurveList.Clear();
            // Only missing files or directories are caught. A short average or topper file throws
            // NullReferenceException, which leaves the method.
            try
            {
                GraphPane myPane = zc.GraphPane;
                myPane = zedGraphControl4.GraphPane;
                zedGraphControl4.Visible = true;
                myPane.XAxis.Scale.BaseTic = 1.0;
                myPane.XAxis.Scale.MinorStep = 1.0;
                myPane.XAxis.Scale.MajorStep = 1.0;
                myPane.Title.Text = "Line Graph of Accuracy for Cumulative Test";
                myPane.XAxis.Title.Text = "Test";
                myPane.YAxis.Title.Text = "Accuracy";


                FileStream fsWRITE = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader WRITE = new StreamReader(fsWRITE);

                FileStream fsWRITE1 = new FileStream(pathAvg, FileMode.Open, FileAccess.Read);
                StreamReader WRITEavg = new StreamReader(fsWRITE1);

                FileStream fsWRITE2 = new FileStream(pathTopper, FileMode.Open, FileAccess.Read);
                StreamReader WRITEtopper = new StreamReader(fsWRITE2);
                double f;
                char[] Delimeters = { ',' };

                double[] y = null;
                int i = 0;
                // The first line serves both as the empty-file check and as the label of the red
                // curve. check can be null only when y is also null, since both come from an empty
                // user file.
                String check = WRITE.ReadLine();
            
                if (check != null)
                {
                    // This line and the seven skipped after it bring the reader to the file's
                    // tenth line, the accuracy row. It sits directly after the ninth-line score
                    // row that TrendScoreCT reads.
                    WRITE.ReadLine();
                    for (int j = 0; j < 7; j++)
                    {
                        WRITE.ReadLine();

                    }
                    
                    String line = WRITE.ReadLine();

                    string[] split = line.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);
                    // One point per non-empty field. Example: "90,a,75.5" gives y = {90, 0, 75.5}.
                    y = new double[split.Length];

                    for (int j = 0; j < split.Length; j++)
                    {

                        if (split[j] == "a")
                        {
                            y[i] = 0;
                        }
                        else
                        {
                            f = double.Parse(split[j]);
                            y[i] = f;
                            
                        }
                        i++;
                        
                    }
                   
                }
                WRITE.Close();
                fsWRITE.Close();

                double[] y1 = null;
                // Skipping nine lines makes the average file's tenth line the accuracy row, one
                // below its score row.
                for (int j = 0; j < 9; j++)
                {
                    WRITEavg.ReadLine();

                }
                
                String line1 = WRITEavg.ReadLine();

                string[] split1 = line1.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);
                i = 0;
                y1 = new double[split1.Length];

                for (int j = 0; j < split1.Length; j++)
                {

                    if (split1[j] == "a")
                    {
                        y1[i] = 0;
                    }
                    else
                    {
                        f = double.Parse(split1[j]);
                        y1[i] = f;
                        
                    }
                    i++;
                }
                WRITEavg.Close();
                fsWRITE1.Close();

                double[] y2 = null;
                // The topper file is read at the same tenth line as the average file.
                for (int j = 0; j < 9; j++)
                {
                    WRITEtopper.ReadLine();

                }
               
                String line2 = WRITEtopper.ReadLine();

                string[] split2 = line2.Split(Delimeters, StringSplitOptions.RemoveEmptyEntries);
                i = 0;
                y2 = new double[split2.Length];

                for (int j = 0; j < split2.Length; j++)
                {

                    if (split2[j] == "a")
                    {
                        y2[i] = 0;
                    }
                    else
                    {
                        f = double.Parse(split2[j]);
                        y2[i] = f;
                        
                    }
                    
                    i++;
                }
                WRITEtopper.Close();
                fsWRITE2.Close();

                LineItem myCurve = myPane.AddCurve(check, null, y, Color.Red, SymbolType.Circle);

                // Only a draw value of 1 plots the real average and topper rows. Both are still
                // read and parsed in either case.
                if (draw == 1)
                {
                    LineItem myCurve1 = myPane.AddCurve("Average", null, y1, Color.Blue, SymbolType.Circle);


                    LineItem myCurve2 = myPane.AddCurve("Topper", null, y2, Color.Green, SymbolType.Circle);

                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }
                else
                {
                    // Each placeholder holds one point with value 0 at the first x position. That
                    // point still counts when AxisChange sets the axis ranges.
                    double[] d = { 0 };
                    double[] d1 = { 0 };
                    LineItem myCurve1 = myPane.AddCurve("", null, d, Color.Blue, SymbolType.Circle);


                    LineItem myCurve2 = myPane.AddCurve("", null, d1, Color.Green, SymbolType.Circle);

                    myCurve1.Symbol.Size = 8;
                    myCurve1.Symbol.Fill = new Fill(Color.White);
                    myCurve1.Line.Width = 2;

                    myCurve2.Symbol.Size = 8;
                    myCurve2.Symbol.Fill = new Fill(Color.White);
                    myCurve2.Line.Width = 2;
                }


                // Fill the pane background with a color
                myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                // Fill the chart background with a color gradient
                myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);

                // Make the symbols opaque by filling them with white
                myCurve.Symbol.Size = 8;
                // The red curve is styled after the branch, so it gets the same marker size, fill
                // and line width in both draw modes.
                myCurve.Symbol.Fill = new Fill(Color.White);
                myCurve.Line.Width = 2;



                // AxisChange recomputes ranges from the curves now in the pane, and Refresh then
                // repaints with them.
                zc.AxisChange();
                zc.Refresh();

            }
            catch (FileNotFoundException) { lblRank.Text = ""; }
            catch (DirectoryNotFoundException) { lblRank.Text = ""; }
        }
    }
}
