/*
 * Draws per-subject accuracy bar charts from three text files: the user's scores, the class
 * average and the top scorer, for either the CT or the FT file set. Every method runs the same
 * pipeline. It calls LoadPath and builds the average and topper paths in the current directory. It
 * then moves the current directory up one level and takes the user file from ln\Performance under
 * it. It reads one subject row from each file by skipping a fixed number of lines, parses the
 * tokens into doubles, adds up to three bar series and redraws. The subject is chosen only by
 * which row is read and which axis labels are set, and the directory change outlasts each call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;

namespace SelmeLor
{
    public partial class PerformancePanel : Form
    {
        /// <summary>
        /// Plots physics accuracy from the CT files. When draw is 1 it adds Average and Topper
        /// series; any other value adds two zero-valued placeholders, so only the user's bars carry
        /// data. A missing file or folder ends the call quietly, with the titles already set but no
        /// new bars; parse errors and other exceptions reach the caller.
        /// </summary>
        public void AccuracyPhysicsCT(ZedGraphControl zc, System.Int32 draw)
        {
            // LoadPath runs first because the average and topper paths below are built from the
            // current directory as it stands once it returns.
            LoadPath();
            // These paths are built before SetCurrentDirectory moves up a level, so these two
            // files live in the deeper directory while the user file lives under its parent.
            // Example: if the current directory is ...\App\Data, this path is
            // ...\App\Data\CTAvg.txt.
            String filenameavgpath = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            String filenametoppath = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            String UsernameFilecurMonth = Directory.GetCurrentDirectory();
            // GetParent returns null at a drive root, and the FullName access below would then
            // throw a NullReferenceException outside the try.
            DirectoryInfo rootPath = Directory.GetParent(UsernameFilecurMonth);
            // Changes the process-wide current directory, and nothing in this method restores it,
            // so later relative paths resolve against the parent. With ...\App\Data as before, the
            // current directory becomes ...\App.
            Directory.SetCurrentDirectory(rootPath.FullName);
            // With the example above, the user file is ...\App\ln\Performance\CTUser.txt.
            String UsernameFilepath = String.Concat(rootPath.FullName, @"\ln\Performance\CTUser.txt");
            // Runs outside the try, so a null zc throws straight to the caller. Clearing first
            // keeps repeated calls from stacking series on zc's pane.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                {
                    // From here on, bars, titles and fills go to zedGraphControl1's pane, while zc
                    // is only cleared, rescaled and refreshed. They share one pane only when the
                    // caller passes zedGraphControl1.
                    myPane = zedGraphControl1.GraphPane;
                    zedGraphControl1.Visible = true;

                    // These step values apply to a numeric axis; further down the axis switches to
                    // text, where positions take their names from labelArr.
                    myPane.XAxis.Scale.BaseTic = 1;
                    myPane.XAxis.Scale.MinorStep = 1;
                    myPane.XAxis.Scale.MajorStep = 1;
                    myPane.Title.Text = "Accuracy Graph for Physics";
                    myPane.XAxis.Title.Text = "Test";
                    myPane.YAxis.Title.Text = "Accuracy";


                    //open the file to stored data in the form of strings

                    String UsernameTitle;
                    String UsernameData;
                    String AvgData;
                    string[] Avgstr;
                    String ToperData;
                    string[] Topperstr;
                    // Names x positions 1 to 6; a series with more than six values has no name
                    // from this array for the extra positions.
                    string[] labelArr = { "P1", "P2", "P3", "P4", "P5", "P6" };

                    //using fileStream we open the files and then stream is used to read that files line by line using stream reader

                    FileStream UsernameStream = new FileStream(UsernameFilepath, FileMode.Open, FileAccess.Read);
                    StreamReader UsernameReader = new StreamReader(UsernameStream);

                    FileStream avgStream = new FileStream(filenameavgpath, FileMode.Open, FileAccess.Read);
                    StreamReader avgReader = new StreamReader(avgStream);

                    FileStream toppStream = new FileStream(filenametoppath, FileMode.Open, FileAccess.Read);
                    StreamReader toppReader = new StreamReader(toppStream);

                    // The first line of the user file is the legend text for the red series. If
                    // the file is empty, ReadLine returns null and Trim throws a
                    // NullReferenceException, which the catch clauses do not handle.
                    UsernameTitle = UsernameReader.ReadLine().Trim();
                    // Two skips after the title put the physics row on line four of the user file,
                    // the same line the three skips reach in CTAvg and CTTopper.
                    for (int MainSkip = 0; MainSkip < 2; MainSkip++)
                    {
                        UsernameReader.ReadLine();
                    }
                    
                    // A file too short to have this line gives null, which the coalesce turns into
                    // an empty string; that splits into zero tokens and a user series with no
                    // bars.
                    UsernameData = UsernameReader.ReadLine() ?? String.Empty;
                    // arr1 holds the separators for every split in these methods;
                    // RemoveEmptyEntries keeps runs of separators from producing empty tokens.
                    string[] strValuesTemp = UsernameData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    int intValues = strValuesTemp.Length;
                    // Sized to the token count, so the index in the parse loop never runs past the
                    // end.
                    double[] intValuesarr = new double[intValues];
                    // The user file is closed as soon as its row is captured; the average and
                    // topper readers are still open here.
                    UsernameReader.Close();
                    UsernameStream.Close();

                    // Three skips land on line four, the same row position as the user data.
                    for (int avgMainSkip = 0; avgMainSkip < 3; avgMainSkip++)
                    {
                        avgReader.ReadLine();
                    }
                    // This line is not null-coalesced: an average file shorter than four lines
                    // leaves AvgData null, and Split then throws a NullReferenceException that
                    // leaves the method.
                    AvgData = avgReader.ReadLine();
                    Avgstr = AvgData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Avgstr.Length;
                    double[] avgarr = new double[intValues];
                    avgReader.Close();
                    avgStream.Close();

                    // Same three-line skip as the average file, so all three series come from the
                    // same row.
                    for (int toppMainSkip = 0; toppMainSkip < 3; toppMainSkip++)
                    {
                        toppReader.ReadLine();
                    }

                    // As with the average, a topper file shorter than four lines makes this null
                    // and the Split below throws.
                    ToperData = toppReader.ReadLine();
                    Topperstr = ToperData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Topperstr.Length;
                    double[] topparr = new double[intValues];
                    toppReader.Close();
                    toppStream.Close();

                    // Each token becomes one bar height. The literal token a marks a test with no
                    // score and is drawn as 0; any other token goes through Double.Parse with the
                    // current culture. Example: the tokens 80, a and 65.5 give 80, 0 and 65.5
                    // under a culture that uses a dot as its decimal separator.
                    int i = 0;
                    foreach (String num1 in strValuesTemp)
                    {
                        if (num1.Equals("a"))
                        {
                            intValuesarr[i] = 0;
                        }
                        else
                        {
                            // A token that is neither a nor a number throws FormatException, which
                            // is not one of the caught exceptions.
                            intValuesarr[i] = Double.Parse(num1);
                        }
                        i++;
                    }



                    // i goes back to 0 because each loop fills its own array from the start.
                    i = 0;
                    // Converts the average row the same way, so an entry marked a lines up with a
                    // zero-height bar.
                    foreach (string num2 in Avgstr)
                    {
                        if (num2.Equals("a"))
                        {
                            avgarr[i] = 0;
                        }
                        else
                        {
                            avgarr[i] = Double.Parse(num2);
                        }
                        i++;
                    }
                    i = 0;

                    // The three arrays may differ in length, since each one is sized from its own
                    // token count.
                    foreach (string num3 in Topperstr)
                    {
                        if (num3.Equals("a"))
                        {
                            topparr[i] = 0;
                        }
                        else
                        {
                            topparr[i] = Double.Parse(num3);
                        }
                        i++;
                    }
                    //performs the main task of adding bars to the graph
                    {
                        // With null x values, ZedGraph places the points at ordinal positions 1,
                        // 2, 3 and so on, and the text axis set below names those positions P1, P2
                        // and so on.
                        BarItem myBar = myPane.AddBar(UsernameTitle, null, intValuesarr,
                                           Color.Red);
                        // The three-colour Fill gives each bar a red-white-red gradient.
                        myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                        {

                            // Only the value 1 draws the comparison series; 0, negative values and
                            // every other number take the placeholder branch.
                            if (draw == 1)
                            {
                                myBar = myPane.AddBar("Average", null, avgarr,
                            Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("Topper", null, topparr,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                            }
                            else
                            {
                                // Two one-element arrays holding 0 stand in for average and
                                // topper, so the pane still holds three bar items in red, blue,
                                // green order, with no visible height.
                                double[] temp1 = { 0 };
                                double[] temp2 = { 0 };
                                myBar = myPane.AddBar("", null, temp1,
                            Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("", null, temp2,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                            }


                            //creates the markets for the names of the bars
                            myPane.XAxis.MajorTic.IsBetweenLabels = true;
                            // Together with IsBetweenLabels above, these lines switch the axis
                            // from numbers to the subject labels, with tick marks drawn between
                            // bar groups.
                            myPane.XAxis.Scale.TextLabels = labelArr;
                            myPane.XAxis.Type = AxisType.Text;

                            // Fill the pane background
                            myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                            // Fill the axis background with a color gradient
                            myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                            // AxisChange recomputes the axis ranges from the bars just added and
                            // has to come before Refresh; otherwise the repaint uses the scale of
                            // the previous data.
                            zc.AxisChange();
                            zc.Refresh();

                        }
                    }


                }
            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

        }

        /// <summary>
        /// Same pipeline as the physics CT chart. It reads chemistry from a later row of the same
        /// CT files and labels the positions C1 to C6.
        /// </summary>
        public void AccuracyChemistryCT(ZedGraphControl zc, System.Int32 draw)
        {
            // LoadPath comes first here too, because the two CT paths below depend on the current
            // directory it leaves.
            LoadPath();
            String filenameavgpath = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            String filenametoppath = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            String UsernameFilecurMonth = Directory.GetCurrentDirectory();
            DirectoryInfo rootPath = Directory.GetParent(UsernameFilecurMonth);
            // Moves the process current directory up one level, just as the physics method does;
            // calls that follow start from the parent.
            Directory.SetCurrentDirectory(rootPath.FullName);
            String UsernameFilepath = String.Concat(rootPath.FullName, @"\ln\Performance\CTUser.txt");
            // Clearing happens outside the try, so this runs even when the files below turn out to
            // be missing.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                {
                    // The drawing target switches to zedGraphControl1's pane, as in the other
                    // methods.
                    myPane = zedGraphControl1.GraphPane;
                    zedGraphControl1.Visible = true;

                    myPane.XAxis.Scale.BaseTic = 1;
                    myPane.XAxis.Scale.MinorStep = 1;
                    myPane.XAxis.Scale.MajorStep = 1;
                    myPane.Title.Text = "Accuracy Graph for chemistry";
                    myPane.XAxis.Title.Text = "Test";
                    myPane.YAxis.Title.Text = "Accuracy";


                    //open the file to stored data in the form of strings

                    String UsernameTitle;
                    String UsernameData;
                    String AvgData;
                    string[] Avgstr;
                    String ToperData;
                    string[] Topperstr;
                    // Chemistry positions are named C1 to C6; any values past the sixth get no
                    // name.
                    string[] labelArr = { "C1", "C2", "C3", "C4", "C5", "C6" };

                    //using fileStream we open the files and then stream is used to read that files line by line using stream reader

                    FileStream UsernameStream = new FileStream(UsernameFilepath, FileMode.Open, FileAccess.Read);
                    StreamReader UsernameReader = new StreamReader(UsernameStream);

                    FileStream avgStream = new FileStream(filenameavgpath, FileMode.Open, FileAccess.Read);
                    StreamReader avgReader = new StreamReader(avgStream);

                    FileStream toppStream = new FileStream(filenametoppath, FileMode.Open, FileAccess.Read);
                    StreamReader toppReader = new StreamReader(toppStream);

                    // A missing first line throws here, outside the caught exception types.
                    UsernameTitle = UsernameReader.ReadLine().Trim();
                    // Four skips after the title put chemistry on line six of the user file; the
                    // average and topper loops below skip five lines to reach their own line six.
                    for (int MainSkip = 0; MainSkip < 4; MainSkip++)
                    {
                        UsernameReader.ReadLine();
                    }
                    // A missing sixth line becomes an empty string, so the user series gets no
                    // bars instead of failing.
                    UsernameData = UsernameReader.ReadLine() ?? String.Empty;
                    string[] strValuesTemp = UsernameData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    int intValues = strValuesTemp.Length;
                    double[] intValuesarr = new double[intValues];
                    UsernameReader.Close();
                    UsernameStream.Close();

                    // Five skips reach line six, the chemistry row.
                    for (int avgMainSkip = 0; avgMainSkip < 5; avgMainSkip++)
                    {
                        avgReader.ReadLine();
                    }
                    // A null here, from a file shorter than six lines, makes the next Split throw.
                    AvgData = avgReader.ReadLine();
                    Avgstr = AvgData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Avgstr.Length;
                    double[] avgarr = new double[intValues];
                    avgReader.Close();
                    avgStream.Close();

                    for (int toppMainSkip = 0; toppMainSkip < 5; toppMainSkip++)
                    {
                        toppReader.ReadLine();
                    }

                    // Same row position as the average line, with the same null risk.
                    ToperData = toppReader.ReadLine();
                    Topperstr = ToperData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Topperstr.Length;
                    double[] topparr = new double[intValues];
                    toppReader.Close();
                    toppStream.Close();
                    // The condition tests UsernameData, which the coalesce has already made
                    // non-null, so the body runs exactly once; it acts like the straight sequence
                    // in the physics CT method.
                    do
                    {
                        int i = 0;
                        foreach (String num1 in strValuesTemp)
                        {
                            if (num1.Equals("a"))
                            {
                                intValuesarr[i] = 0;
                            }
                            else
                            {
                                // Non-a tokens are parsed with the current culture, and any
                                // FormatException escapes the method.
                                intValuesarr[i] = Double.Parse(num1);
                            }
                            i++;
                        }



                        i = 0;
                        foreach (string num2 in Avgstr)
                        {
                            if (num2.Equals("a"))
                            {
                                avgarr[i] = 0;
                            }
                            else
                            {
                                avgarr[i] = Double.Parse(num2);
                            }
                            i++;
                        }
                        // Resets i so the topper array is filled from index 0.
                        i = 0;

                        foreach (string num3 in Topperstr)
                        {
                            if (num3.Equals("a"))
                            {
                                topparr[i] = 0;
                            }
                            else
                            {
                                topparr[i] = Double.Parse(num3);
                            }
                            i++;
                        }
                    } while (UsernameData == null);
                    //performs the main task of adding bars to the graph
                    {
                        // The user series always goes in first, in red, ahead of either comparison
                        // branch.
                        BarItem myBar = myPane.AddBar(UsernameTitle, null, intValuesarr,
                                           Color.Red);
                        myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                        {

                            // Any value of draw other than 1 gives the zero-valued placeholders.
                            if (draw == 1)
                            {
                                myBar = myPane.AddBar("Average", null, avgarr,
                            Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("Topper", null, topparr,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                            }
                            else
                            {
                                double[] temp1 = { 0 };
                                double[] temp2 = { 0 };
                                myBar = myPane.AddBar("", null, temp1,
                        Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("", null, temp2,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                            }


                            //creates the markets for the names of the bars
                            myPane.XAxis.MajorTic.IsBetweenLabels = true;
                            // Assigns the chemistry labels to the text axis positions.
                            myPane.XAxis.Scale.TextLabels = labelArr;
                            myPane.XAxis.Type = AxisType.Text;

                            // Fill the pane background
                            myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                            // Fill the axis background with a color gradient
                            myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                            // Rescale, then repaint; in the reverse order the bars would be drawn
                            // against the old axis ranges.
                            zc.AxisChange();
                            zc.Refresh();

                        }
                    }


                }
            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

        }

        /// <summary>
        /// Plots maths accuracy from the FT file set: FTAvg and FTTopper in the current directory
        /// and FTUser under the parent's ln\Performance folder, with positions labelled M1 to M6.
        /// </summary>
        public void AccuracyMathFT(ZedGraphControl zc, System.Int32 draw)
        {
            LoadPath();
            // The verbatim strings give the same backslash separator as the escaped strings in the
            // CT methods.
            String filenameavgpath = Directory.GetCurrentDirectory() + @"\FTAvg.txt";
            String filenametoppath = Directory.GetCurrentDirectory() + @"\FTTopper.txt";
            String UsernameFilecurMonth = Directory.GetCurrentDirectory();
            DirectoryInfo rootPath = Directory.GetParent(UsernameFilecurMonth);
            // After this call the process current directory is one level up; repeated calls keep
            // relying on LoadPath for the starting directory.
            Directory.SetCurrentDirectory(rootPath.FullName);
            // With a current directory of ...\App\Data, this resolves to
            // ...\App\ln\Performance\FTUser.txt.
            String UsernameFilepath = String.Concat(rootPath.FullName, @"\ln\Performance\FTUser.txt");
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                {
                    // Bars and titles go to zedGraphControl1's pane; zc is only cleared and
                    // redrawn.
                    myPane = zedGraphControl1.GraphPane;
                    zedGraphControl1.Visible = true;
                    myPane.XAxis.Scale.BaseTic = 1;
                    myPane.XAxis.Scale.MinorStep = 1;
                    myPane.XAxis.Scale.MajorStep = 1;
                    myPane.Title.Text = "Accuracy Graph for Maths";
                    myPane.XAxis.Title.Text = "Test";
                    myPane.YAxis.Title.Text = "Accuracy";
                    //open the file to stored data in the form of strings

                    String UsernameTitle;
                    String UsernameData;
                    String AvgData;
                    string[] Avgstr;
                    String ToperData;
                    string[] Topperstr;
                    // Maths positions are named M1 to M6.
                    string[] labelArr = { "M1", "M2", "M3", "M4", "M5", "M6" };

                    //using fileStream we open the files and then stream is used to read that files line by line using stream reader

                    FileStream UsernameStream = new FileStream(UsernameFilepath, FileMode.Open, FileAccess.Read);
                    StreamReader UsernameReader = new StreamReader(UsernameStream);

                    FileStream avgStream = new FileStream(filenameavgpath, FileMode.Open, FileAccess.Read);
                    StreamReader avgReader = new StreamReader(avgStream);

                    FileStream toppStream = new FileStream(filenametoppath, FileMode.Open, FileAccess.Read);
                    StreamReader toppReader = new StreamReader(toppStream);


                    // The title line becomes the legend text of the red series.
                    UsernameTitle = UsernameReader.ReadLine().Trim();
                    // Six skips after the title put maths on line eight of the user file, matching
                    // the seven skips used for the average and topper files.
                    for (int MainSkip = 0; MainSkip < 6; MainSkip++)
                    {
                        UsernameReader.ReadLine();
                    }
                    
                    // A user file shorter than eight lines gives an empty series here instead of
                    // an exception.
                    UsernameData = UsernameReader.ReadLine() ?? String.Empty;
                    string[] strValuesTemp = UsernameData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    int intValues = strValuesTemp.Length;
                    double[] intValuesarr = new double[intValues];
                    UsernameReader.Close();
                    UsernameStream.Close();

                    // Seven skips reach line eight, the maths row.
                    for (int avgMainSkip = 0; avgMainSkip < 7; avgMainSkip++)
                    {
                        avgReader.ReadLine();
                    }
                    // No coalesce: an average file shorter than eight lines makes the next Split
                    // throw a NullReferenceException.
                    AvgData = avgReader.ReadLine();
                    Avgstr = AvgData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Avgstr.Length;
                    double[] avgarr = new double[intValues];
                    avgReader.Close();
                    avgStream.Close();

                    for (int toppMainSkip = 0; toppMainSkip < 7; toppMainSkip++)
                    {
                        toppReader.ReadLine();
                    }

                    // The topper row follows the same eight-line rule and the same null risk.
                    ToperData = toppReader.ReadLine();
                    Topperstr = ToperData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Topperstr.Length;
                    double[] topparr = new double[intValues];
                    toppReader.Close();
                    toppStream.Close();
                    // The body runs exactly once, because UsernameData cannot be null after the
                    // coalesce.
                    do
                    {
                        int i = 0;
                        foreach (String num1 in strValuesTemp)
                        {
                            if (num1.Equals("a"))
                            {
                                intValuesarr[i] = 0;
                            }
                            else
                            {
                                // The token a becomes 0; any other text must parse as a double in
                                // the current culture.
                                intValuesarr[i] = Double.Parse(num1);
                            }
                            i++;
                        }



                        i = 0;
                        foreach (string num2 in Avgstr)
                        {
                            if (num2.Equals("a"))
                            {
                                avgarr[i] = 0;
                            }
                            else
                            {
                                avgarr[i] = Double.Parse(num2);
                            }
                            i++;
                        }
                        i = 0;

                        foreach (string num3 in Topperstr)
                        {
                            if (num3.Equals("a"))
                            {
                                topparr[i] = 0;
                            }
                            else
                            {
                                // Each topper index matches the token order, so P, C or M
                                // positions line up across all three series.
                                topparr[i] = Double.Parse(num3);
                            }
                            i++;
                        }
                    } while (UsernameData == null);
                    //performs the main task of adding bars to the graph
                    {
                        // The red user series is added before the comparison branch, so it always
                        // comes first in the pane's bar order.
                        BarItem myBar = myPane.AddBar(UsernameTitle, null, intValuesarr,
                                           Color.Red);
                        myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                        {

                            // With draw equal to 1, average and topper bars sit beside the user's
                            // bars at each position.
                            if (draw == 1)
                            {
                                myBar = myPane.AddBar("Average", null, avgarr,
                            Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("Topper", null, topparr,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                            }
                            else
                            {
                                // Single zero values keep two extra bar items in the pane without
                                // plotting any average or topper data.
                                double[] temp1 = { 0 };
                                double[] temp2 = { 0 };
                                myBar = myPane.AddBar("", null, temp1,
                        Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("", null, temp2,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                            }


                            //creates the markets for the names of the bars
                            myPane.XAxis.MajorTic.IsBetweenLabels = true;
                            // Text axis with the maths labels.
                            myPane.XAxis.Scale.TextLabels = labelArr;
                            myPane.XAxis.Type = AxisType.Text;

                            // Fill the pane background
                            myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                            // Fill the axis background with a color gradient
                            myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                            // Recomputes the scale from the new bars, then repaints zc.
                            zc.AxisChange();
                            zc.Refresh();

                        }
                    }


                }
            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }

        }

        /// <summary>
        /// Physics chart over the FT files. It uses the same row offsets as the CT version (line
        /// four of each file) and the same P1 to P6 labels, so the two physics charts differ only
        /// in the files they read.
        /// </summary>
        public void AccuracyPhysicsFT(ZedGraphControl zc, System.Int32 draw)
        {
            LoadPath();
            String filenameavgpath = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
            String filenametoppath = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
            String UsernameFilecurMonth = Directory.GetCurrentDirectory();
            DirectoryInfo rootPath = Directory.GetParent(UsernameFilecurMonth);
            Directory.SetCurrentDirectory(rootPath.FullName);
            // The user file comes from the FT folder path under the parent directory.
            String UsernameFilepath = String.Concat(rootPath.FullName, @"\ln\Performance\FTUser.txt");
            
            // Cleared before the try, so a missing file still leaves zc's pane without curves.
            zc.GraphPane.CurveList.Clear();
            try
            {
                GraphPane myPane = zc.GraphPane;

                {
                    // zedGraphControl1's pane receives everything that follows.
                    myPane = zedGraphControl1.GraphPane;
                    zedGraphControl1.Visible = true;
                    myPane.XAxis.Scale.BaseTic = 1;
                    myPane.XAxis.Scale.MinorStep = 1;
                    myPane.XAxis.Scale.MajorStep = 1;
                    myPane.Title.Text = "Accuracy Graph for Physics";
                    myPane.XAxis.Title.Text = "Test";
                    myPane.YAxis.Title.Text = "Accuracy";
                  

                    //open the file to stored data in the form of strings

                    String UsernameTitle;
                    String UsernameData;
                    String AvgData;
                    string[] Avgstr;
                    String ToperData;
                    string[] Topperstr;
                    string[] labelArr = { "P1", "P2", "P3", "P4", "P5", "P6" };

                    //using fileStream we open the files and then stream is used to read that files line by line using stream reader

                    FileStream UsernameStream = new FileStream(UsernameFilepath, FileMode.Open, FileAccess.Read);
                    StreamReader UsernameReader = new StreamReader(UsernameStream);

                    FileStream avgStream = new FileStream(filenameavgpath, FileMode.Open, FileAccess.Read);
                    StreamReader avgReader = new StreamReader(avgStream);

                    FileStream toppStream = new FileStream(filenametoppath, FileMode.Open, FileAccess.Read);
                    StreamReader toppReader = new StreamReader(toppStream);

                    // An empty FT user file throws here, and the catch clauses do not handle it.
                    UsernameTitle = UsernameReader.ReadLine().Trim();
                    // Two skips after the title give line four, matching the three skips in the FT
                    // average and topper files.
                    for (int MainSkip = 0; MainSkip < 2; MainSkip++)
                    {
                        UsernameReader.ReadLine();
                    }
                    
                    // Missing data becomes an empty string, which gives zero user bars.
                    UsernameData = UsernameReader.ReadLine() ?? String.Empty;
                    string[] strValuesTemp = UsernameData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    int intValues = strValuesTemp.Length;
                    double[] intValuesarr = new double[intValues];
                    UsernameReader.Close();
                    UsernameStream.Close();

                    // Three skips reach line four, the physics row.
                    for (int avgMainSkip = 0; avgMainSkip < 3; avgMainSkip++)
                    {
                        avgReader.ReadLine();
                    }
                    // A short average file leaves this null, and the Split after it throws.
                    AvgData = avgReader.ReadLine();
                    Avgstr = AvgData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Avgstr.Length;
                    double[] avgarr = new double[intValues];
                    avgReader.Close();
                    avgStream.Close();

                    for (int toppMainSkip = 0; toppMainSkip < 3; toppMainSkip++)
                    {
                        toppReader.ReadLine();
                    }

                    // The topper row is line four as well.
                    ToperData = toppReader.ReadLine();
                    Topperstr = ToperData.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                    intValues = Topperstr.Length;
                    double[] topparr = new double[intValues];
                    toppReader.Close();
                    toppStream.Close();
                    // The loop runs once, since UsernameData is never null at this point.
                    do
                    {
                        int i = 0;
                        foreach (String num1 in strValuesTemp)
                        {
                            if (num1.Equals("a"))
                            {
                                intValuesarr[i] = 0;
                            }
                            else
                            {
                                // Tokens other than a are parsed with the current culture and
                                // throw FormatException on bad text.
                                intValuesarr[i] = Double.Parse(num1);
                            }
                            i++;
                        }



                        i = 0;
                        foreach (string num2 in Avgstr)
                        {
                            if (num2.Equals("a"))
                            {
                                avgarr[i] = 0;
                            }
                            else
                            {
                                avgarr[i] = Double.Parse(num2);
                            }
                            i++;
                        }
                        i = 0;

                        foreach (string num3 in Topperstr)
                        {
                            if (num3.Equals("a"))
                            {
                                topparr[i] = 0;
                            }
                            else
                            {
                                topparr[i] = Double.Parse(num3);
                            }
                            i++;
                        }
                    } while (UsernameData == null);
                    //performs the main task of adding bars to the graph
                    {
                        // The user's bars are added first in red, with null x values placing them
                        // at positions 1 to n.
                        BarItem myBar = myPane.AddBar(UsernameTitle, null, intValuesarr,
                                           Color.Red);
                        myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                        {

                            // Only draw equal to 1 shows the real average and topper values.
                            if (draw == 1)
                            {
                                myBar = myPane.AddBar("Average", null, avgarr,
                            Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("Topper", null, topparr,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                            }
                            else
                            {
                                // Placeholder series with one zero value each.
                                double[] temp1 = { 0 };
                                double[] temp2 = { 0 };
                                myBar = myPane.AddBar("", null, temp1,
                            Color.Blue);
                                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);

                                myBar = myPane.AddBar("", null, temp2,
                                Color.Green);
                                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);

                            }


                            //creates the markets for the names of the bars
                            myPane.XAxis.MajorTic.IsBetweenLabels = true;
                            // Physics labels on a text axis.
                            myPane.XAxis.Scale.TextLabels = labelArr;
                            myPane.XAxis.Type = AxisType.Text;

                            // Fill the pane background
                            myPane.Fill = new Fill(Color.FromArgb(250, 255, 255));

                            // Fill the axis background with a color gradient
                            myPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

                            // Axis ranges are recomputed before the repaint so they fit the bars
                            // just added.
                            zc.AxisChange();
                            zc.Refresh();

                        }
                    }


                }
            }
            catch (FileNotFoundException) { }
            catch (DirectoryNotFoundException) { }


        }
    }
}
