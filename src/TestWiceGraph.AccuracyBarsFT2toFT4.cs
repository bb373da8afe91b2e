/*
 * Draws a bar chart of P, C and M accuracy, plus their total labelled PCM, for one of three tests:
 * FT2, FT3 or FT4. It compares the user's figures with average and topper figures read from text
 * files. Each method builds its file paths, moves the working directory up one level, reads three
 * token lines from each of the three files, picks out the tokens for its test, and adds bar series
 * to the pane. The user's tokens are found through the position of the test's id ("10", "11" or
 * "12") on the user file's id line. The average and topper tokens sit at a fixed offset of 1, 2 or
 * 3 with a stride of 6. The methods share arr1, Concanate, LoadPath, zedGraphControl1 and lblRank
 * with the rest of the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor{
public partial class TestWiceGraph : Form{
    /// <summary>
    /// Adds FT2 accuracy bars: a red user series, then blue Average and green Topper series when
    /// draw is 1, or two zero-valued unlabelled series for any other draw value. A missing file or
    /// folder is swallowed after lblRank is cleared. A short file, a non-numeric token or any other
    /// exception reaches the caller.
    /// </summary>
    private void AccuracyBarFT2(ZedGraphControl zc, int draw)
    {
        // LoadPath must run first, because the two paths below are built from whatever working
        // directory it leaves behind.
        LoadPath();
        // The average and topper paths are taken before the directory change below, so they point
        // into the current folder, while the user file comes from the parent's ln\Performance
        // folder; reordering these lines changes which files are read.
        string oldAvgfile = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
        string oldTopperfile = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
        string dir = Directory.GetCurrentDirectory();
        DirectoryInfo dirp = Directory.GetParent(dir);
        // The working directory is left at the parent when this method returns, so later code that
        // builds paths from the current directory sees the parent.
        Directory.SetCurrentDirectory(dirp.FullName);
        string olduserfile = dirp.FullName + "\\ln\\Performance\\FTUser.txt";
        // Curves are cleared on zc before the try, so even when a file is missing and a catch
        // runs, zc has already lost its earlier bars.
        zc.GraphPane.CurveList.Clear();
        try
        {
            GraphPane graphPane = zc.GraphPane;
            // After this reassignment every title, scale and bar below goes to zedGraphControl1's
            // pane; zc is only cleared above and asked for AxisChange and Refresh at the end.
            graphPane = zedGraphControl1.GraphPane;
            zedGraphControl1.Visible = true;
            graphPane.XAxis.Scale.BaseTic = 1.0;
            graphPane.XAxis.Scale.MinorStep = 1.0;
            graphPane.XAxis.Scale.MajorStep = 1.0;
            graphPane.Title.Text = "Accuracy Graph for FT2";
            graphPane.XAxis.Title.Text = "Test";
            graphPane.YAxis.Title.Text = "Accuracy";

            // These give the four clusters along the text X axis: bar value 0 is P, 1 is C, 2 is M
            // and 3 is the total of the first three.
            string[] valaxis = new string[] { "P", "C", "M", "PCM" };

            // All three files are opened before any reading starts, so if any one of them is
            // missing the whole chart is skipped through the catch.
            FileStream fileStreamu = new FileStream(olduserfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReaderu = new StreamReader(fileStreamu);

            FileStream fileStreama = new FileStream(oldAvgfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReadera = new StreamReader(fileStreama);

            FileStream fileStreamt = new FileStream(oldTopperfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReadert = new StreamReader(fileStreamt);

            string name = streamReaderu.ReadLine().Trim();
            string testid = streamReaderu.ReadLine();

            // Each of these single-pass loops discards exactly one line; the bound in the loop
            // condition is the number of lines skipped.
            int ik;
            for (ik = 0; ik < 1; ik++)
            {
                streamReaderu.ReadLine();
            }
            string prestr = streamReaderu.ReadLine();

            int k;
            for (k = 0; k < 1; k++)
            {
                streamReaderu.ReadLine();
            }
            string crestr = streamReaderu.ReadLine();

            int i;
            for (i = 0; i < 1; i++)
            {
                streamReaderu.ReadLine();
            }
            string merestr = streamReaderu.ReadLine();

            string[] PreArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CreArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MeArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            // The indexing further down expects the array Concanate returns to hold, for each of
            // the P, C and M rows in turn, one token per test id in the order of the id line.
            CreArr = Concanate(PreArr, CreArr, MeArr);

            int length = CreArr.Length;

            // Only slots 0 to 3 are ever written (three marks and their sum); slots 4 to 6 stay 0.
            double[] userarr = new double[7];
            streamReaderu.Close();
            fileStreamu.Close();


            int j;
            for (j = 0; j < 3; j++)
            {
                streamReadera.ReadLine();
            }
            prestr = streamReadera.ReadLine();

            int l;
            for (l = 0; l < 1; l++)
            {
                streamReadera.ReadLine();
            }
            crestr = streamReadera.ReadLine();

            int i2;
            for (i2 = 0; i2 < 1; i2++)
            {
                streamReadera.ReadLine();
            }
            merestr = streamReadera.ReadLine();

            string[] PArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CArr = Concanate(PArr, CArr, MArr);
            length = CArr.Length;

            double[] avgarr = new double[4];

            streamReadera.Close();
            fileStreama.Close();


            // The topper file has the same layout as the average file and is read the same way
            // into CAArr.
            int m;
            for (m = 0; m < 3; m++)
            {
                streamReadert.ReadLine();
            }
            prestr = streamReadert.ReadLine();

            int n;
            for (n = 0; n < 1; n++)
            {
                streamReadert.ReadLine();
            }
            crestr = streamReadert.ReadLine();

            int i3;
            for (i3 = 0; i3 < 1; i3++)
            {
                streamReadert.ReadLine();
            }
            merestr = streamReadert.ReadLine();

            string[] PAArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CAArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MAArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CAArr = Concanate(PAArr, CAArr, MAArr);

            length = CAArr.Length;

            double[] favgarr = new double[4];

            streamReadert.Close();
            fileStreamt.Close();

            // 7 marks "not found": pid keeps it unless the FT2 id "10" appears among the tokens of
            // the user file's second line, and the user bars are filled only when pid differs from
            // 7.
            int pid = 7;
            string[] paperid = testid.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            int ip;
            for (ip = 0; ip < paperid.Length; ip++)
            {
                if (paperid[ip] == "10")
                {
                    pid = ip;
                    break;
                }
            }
            // next is one less than the number of ids. With no ids it is -1, but then pid stays 7
            // and the stepping code never runs. Example: ids 9, 10, 11 give pid 1 and next 2, so
            // CreArr[1], CreArr[4] and CreArr[7] are read as P, C and M.
            int next = paperid.Length - 1;
            length = CreArr.Length;

            // The body runs exactly once: CreArr has just been dereferenced, so it cannot be null,
            // and the unconditional break at the end leaves after the first pass.
            while (CreArr != null)
            {
                int k2 = 0;
                double sum = 0.0;
                if (pid != 7)
                {
                    int counter = pid;
                    // Three tokens are read, then their sum goes into userarr[3]. If CreArr runs
                    // out first, the unread slots and the sum slot stay 0.
                    while (counter < CreArr.Length)
                    {
                        // A token "a" counts as 0 and adds nothing to the sum. Any other token
                        // goes through double.Parse with the current culture, and a non-numeric
                        // one throws a FormatException that is not caught here.
                        if (CreArr[counter].Equals("a"))
                        {
                            userarr[k2] = 0.0;
                        }
                        else
                        {
                            userarr[k2] = double.Parse(CreArr[counter]);
                            sum += double.Parse(CreArr[counter]);
                        }
                        k2++;
                        // The step equals next + 1, one full row, for any number of ids.
                        if (next == 0)
                        {
                            counter++;
                        }
                        if (next == 1)
                        {
                            counter += 2;
                        }
                        if (next == 2)
                        {
                            counter += 3;
                        }
                        if (next == 3)
                        {
                            counter += 4;
                        }
                        if (next == 4)
                        {
                            counter += 5;
                        }
                        if (next >= 5)
                        {
                            counter += next + 1;
                        }

                        // k2 reaches 3 right after the M token, so the sum lands in the slot shown
                        // under the PCM label.
                        if (k2 == 3)
                        {
                            userarr[k2] = sum;
                            break;
                        }
                    }
                }
                k2 = 0;
                sum = 0.0;
                // In the average file, FT2 values start at token 1 and repeat every 6 tokens, as in
                // FT3 and FT4. Changing the file layout means changing both numbers.
                for (int counter = 1; counter < CArr.Length; counter += 6)
                {
                    // Example for FT2: the tokens used are CArr[1], CArr[7] and CArr[13], and
                    // their total becomes avgarr[3]; a shorter array leaves the remaining slots
                    // and the total at 0.
                    if (CArr[counter].Equals("a"))
                    {
                        avgarr[k2] = 0.0;
                    }
                    else
                    {
                        avgarr[k2] = double.Parse(CArr[counter]);
                        sum += double.Parse(CArr[counter]);
                    }
                    k2++;

                    if (k2 == 3)
                    {
                        avgarr[k2] = sum;
                        break;
                    }
                }
                k2 = 0;
                sum = 0.0;
                // Topper tokens are picked with the same offset and stride as the average tokens,
                // and the same "a" and total rules apply to favgarr.
                for (int counter = 1; counter < CAArr.Length; counter += 6)
                {
                    if (CAArr[counter].Equals("a"))
                    {
                        favgarr[k2] = 0.0;
                    }
                    else
                    {
                        favgarr[k2] = double.Parse(CAArr[counter]);
                        sum += double.Parse(CAArr[counter]);
                    }
                    k2++;

                    if (k2 == 3)
                    {
                        favgarr[k2] = sum;
                        break;
                    }
                }
                break;
            }
            // The user series is labelled with the trimmed name from the user file's first line.
            BarItem myBar = graphPane.AddBar(name, null, userarr, Color.Red);

            // Set the graph color for the bar
            myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
            // When draw is not 1, two one-point series with empty labels and value 0 are still
            // added. This keeps three bar series on the pane, so each cluster is divided into the
            // same number of bar slots as when the comparison is shown.
            if (draw == 1)
            {
                myBar = graphPane.AddBar("Average", null, avgarr, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = graphPane.AddBar("Topper", null, favgarr, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
            }
            else
            {
                myBar = graphPane.AddBar("", null, new double[] {0.0}, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = graphPane.AddBar("", null, new double[] { 0.0 }, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
            }
            // With tics between labels and a text axis, ZedGraph places the bars at ordinal
            // positions labelled P, C, M and PCM instead of at numeric x values.
            graphPane.XAxis.MajorTic.IsBetweenLabels = true;
            graphPane.XAxis.Scale.TextLabels = valaxis;

            graphPane.XAxis.Type = AxisType.Text;

            // The pane background is a near-white cyan tint, and the chart area is a gradient from
            // white to pale yellow at a 90-degree angle.
            graphPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
            graphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

            // Tell ZedGraph to refigure the
            // axes since the data have changed
            zc.AxisChange();
            zc.Refresh();
        }
        catch (FileNotFoundException ex)
        {
            // Only a missing file or folder lands here. The rank label is cleared, and the pane
            // keeps the titles and scales set before the failure, with no AxisChange or Refresh.
            lblRank.Text = "";
        }
        catch (DirectoryNotFoundException ex)
        {
            lblRank.Text = "";
        }
    }
    /// <summary>
    /// Same steps as AccuracyBarFT2 but for FT3: the user's tokens are located through the id "11",
    /// the average and topper tokens start at offset 2, and userarr has four slots, one per axis
    /// label.
    /// </summary>
    private void AccuracyBarFT3(ZedGraphControl zc, int draw)
    {
        // As in the FT2 method, LoadPath has to run before the average and topper paths are taken
        // from the current directory.
        LoadPath();
        string oldAvgfile = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
        string oldTopperfile = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
        string dir = Directory.GetCurrentDirectory();
        DirectoryInfo dirp = Directory.GetParent(dir);
        // The working directory is left at the parent after this returns; the user file path is
        // built from that parent.
        Directory.SetCurrentDirectory(dirp.FullName);
        string olduserfile = dirp.FullName + "\\ln\\Performance\\FTUser.txt";
        // Clearing happens on zc outside the try, so a missing file still leaves zc without its
        // earlier curves.
        zc.GraphPane.CurveList.Clear();
        try
        {
            GraphPane graphPane = zc.GraphPane;
            // From here on the titles, scales and bars go to zedGraphControl1's pane rather than
            // to zc's.
            graphPane = zedGraphControl1.GraphPane;
            zedGraphControl1.Visible = true;
            graphPane.XAxis.Scale.BaseTic = 1.0;
            graphPane.XAxis.Scale.MinorStep = 1.0;
            graphPane.XAxis.Scale.MajorStep = 1.0;
            graphPane.Title.Text = "Accuracy Graph for FT3";
            graphPane.XAxis.Title.Text = "Test";
            graphPane.YAxis.Title.Text = "Accuracy";

            string[] valaxis = new string[] { "P", "C", "M", "PCM" };

            FileStream fileStreamu = new FileStream(olduserfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReaderu = new StreamReader(fileStreamu);

            FileStream fileStreama = new FileStream(oldAvgfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReadera = new StreamReader(fileStreama);

            FileStream fileStreamt = new FileStream(oldTopperfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReadert = new StreamReader(fileStreamt);

            string name = streamReaderu.ReadLine().Trim();
            string testid = streamReaderu.ReadLine();

            int ik;
            for (ik = 0; ik < 1; ik++)
            {
                streamReaderu.ReadLine();
            }
            string prestr = streamReaderu.ReadLine();

            int k;
            for (k = 0; k < 1; k++)
            {
                streamReaderu.ReadLine();
            }
            string crestr = streamReaderu.ReadLine();

            int i;
            for (i = 0; i < 1; i++)
            {
                streamReaderu.ReadLine();
            }
            string merestr = streamReaderu.ReadLine();

            string[] PreArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CreArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MeArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CreArr = Concanate(PreArr, CreArr, MeArr);

            int length = CreArr.Length;

            // Four slots match the four labels: P, C, M and their sum.
            double[] userarr = new double[4];
            streamReaderu.Close();
            fileStreamu.Close();


            int j;
            for (j = 0; j < 3; j++)
            {
                streamReadera.ReadLine();
            }
            prestr = streamReadera.ReadLine();

            int l;
            for (l = 0; l < 1; l++)
            {
                streamReadera.ReadLine();
            }
            crestr = streamReadera.ReadLine();

            int i2;
            for (i2 = 0; i2 < 1; i2++)
            {
                streamReadera.ReadLine();
            }
            merestr = streamReadera.ReadLine();

            string[] PArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CArr = Concanate(PArr, CArr, MArr);
            length = CArr.Length;

            double[] avgarr = new double[4];

            streamReadera.Close();
            fileStreama.Close();


            int m;
            for (m = 0; m < 3; m++)
            {
                streamReadert.ReadLine();
            }
            prestr = streamReadert.ReadLine();

            int n;
            for (n = 0; n < 1; n++)
            {
                streamReadert.ReadLine();
            }
            crestr = streamReadert.ReadLine();

            int i3;
            for (i3 = 0; i3 < 1; i3++)
            {
                streamReadert.ReadLine();
            }
            merestr = streamReadert.ReadLine();

            string[] PAArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CAArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MAArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CAArr = Concanate(PAArr, CAArr, MAArr);

            length = CAArr.Length;

            double[] favgarr = new double[4];

            streamReadert.Close();
            fileStreamt.Close();

            // pid stays at the marker 7 unless "11" is found on the id line, and the user series
            // stays all zeros in that case.
            int pid = 7;
            string[] paperid = testid.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            int ip;
            for (ip = 0; ip < paperid.Length; ip++)
            {
                if (paperid[ip] == "11")
                {
                    pid = ip;
                    break;
                }
            }
            // Example: ids 10, 11, 12, 13 give pid 1 and next 3, so the user tokens read are
            // CreArr[1], CreArr[5] and CreArr[9].
            int next = paperid.Length - 1;
            length = CreArr.Length;

            while (CreArr != null)
            {
                int k2 = 0;
                double sum = 0.0;
                if (pid != 7)
                {
                    int counter = pid;
                    while (counter < CreArr.Length)
                    {
                        // "a" counts as 0 and is left out of the sum; any other token must parse
                        // as a double or a FormatException escapes the method.
                        if (CreArr[counter].Equals("a"))
                        {
                            userarr[k2] = 0.0;
                        }
                        else
                        {
                            userarr[k2] = double.Parse(CreArr[counter]);
                            sum += double.Parse(CreArr[counter]);
                        }
                        k2++;
                        // Whichever branch matches, counter moves forward by next + 1, one full
                        // row of ids. Example: 4 ids move it by 4.
                        if (next == 0)
                        {
                            counter++;
                        }
                        if (next == 1)
                        {
                            counter += 2;
                        }
                        if (next == 2)
                        {
                            counter += 3;
                        }
                        if (next == 3)
                        {
                            counter += 4;
                        }
                        if (next == 4)
                        {
                            counter += 5;
                        }
                        if (next >= 5)
                        {
                            counter += next + 1;
                        }

                        // After three tokens the sum fills userarr[3] and reading stops; a short
                        // array leaves the sum slot at 0.
                        if (k2 == 3)
                        {
                            userarr[k2] = sum;
                            break;
                        }
                    }
                }
                k2 = 0;
                sum = 0.0;
                // FT3 values start at token 2 with a stride of 6, so CArr[2], CArr[8] and CArr[14]
                // are read and their total becomes avgarr[3].
                for (int counter = 2; counter < CArr.Length; counter += 6)
                {
                    if (CArr[counter].Equals("a"))
                    {
                        avgarr[k2] = 0.0;
                    }
                    else
                    {
                        avgarr[k2] = double.Parse(CArr[counter]);
                        sum += double.Parse(CArr[counter]);
                    }
                    k2++;

                    if (k2 == 3)
                    {
                        avgarr[k2] = sum;
                        break;
                    }
                }
                k2 = 0;
                sum = 0.0;
                // The topper array uses the same offset 2 and stride 6.
                for (int counter = 2; counter < CAArr.Length; counter += 6)
                {
                    if (CAArr[counter].Equals("a"))
                    {
                        favgarr[k2] = 0.0;
                    }
                    else
                    {
                        favgarr[k2] = double.Parse(CAArr[counter]);
                        sum += double.Parse(CAArr[counter]);
                    }
                    k2++;

                    if (k2 == 3)
                    {
                        favgarr[k2] = sum;
                        break;
                    }
                }
                break;
            }
            BarItem myBar = graphPane.AddBar(name, null, userarr, Color.Red);

            // Set the graph color for the bar
            myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
            // Any draw value other than 1 adds two zero-valued series with empty labels, keeping
            // three bar series so the red bars keep the same width and position.
            if (draw == 1)
            {
                myBar = graphPane.AddBar("Average", null, avgarr, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = graphPane.AddBar("Topper", null, favgarr, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
            }
            else
            {
                myBar = graphPane.AddBar("", null, new double[] { 0.0 }, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = graphPane.AddBar("", null, new double[] { 0.0 }, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
            }
            graphPane.XAxis.MajorTic.IsBetweenLabels = true;
            graphPane.XAxis.Scale.TextLabels = valaxis;

            graphPane.XAxis.Type = AxisType.Text;

            graphPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
            graphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

            // Tell ZedGraph to refigure the
            // axes since the data have changed
            zc.AxisChange();
            // AxisChange recalculates the scales for the new bars before Refresh repaints zc.
            zc.Refresh();
        }
        catch (FileNotFoundException ex)
        {
            // Only missing files or folders are caught; the rank label is emptied and nothing is
            // redrawn.
            lblRank.Text = "";
        }
        catch (DirectoryNotFoundException ex)
        {
            lblRank.Text = "";
        }
    }
    /// <summary>
    /// Same steps as AccuracyBarFT2 but for FT4: the user's tokens are located through the id "12",
    /// and the average and topper tokens start at offset 3.
    /// </summary>
    private void AccuracyBarFT4(ZedGraphControl zc, int draw)
    {
        // LoadPath sets up the directory from which the average and topper paths are built on the
        // next two lines.
        LoadPath();
        string oldAvgfile = Directory.GetCurrentDirectory() + "\\FTAvg.txt";
        string oldTopperfile = Directory.GetCurrentDirectory() + "\\FTTopper.txt";
        string dir = Directory.GetCurrentDirectory();
        DirectoryInfo dirp = Directory.GetParent(dir);
        // Moving to the parent here is why the user file path is built from dirp; the change
        // persists after the method returns.
        Directory.SetCurrentDirectory(dirp.FullName);
        string olduserfile = dirp.FullName + "\\ln\\Performance\\FTUser.txt";
        zc.GraphPane.CurveList.Clear();
        try
        {
            GraphPane graphPane = zc.GraphPane;
            // Bars and titles below go to zedGraphControl1's pane; zc only gets its curves cleared
            // and its axes refreshed.
            graphPane = zedGraphControl1.GraphPane;
            zedGraphControl1.Visible = true;
            graphPane.XAxis.Scale.BaseTic = 1.0;
            graphPane.XAxis.Scale.MinorStep = 1.0;
            graphPane.XAxis.Scale.MajorStep = 1.0;
            graphPane.Title.Text = "Accuracy Graph for FT4";
            graphPane.XAxis.Title.Text = "Test";
            graphPane.YAxis.Title.Text = "Accuracy";

            string[] valaxis = new string[] { "P", "C", "M", "PCM" };

            FileStream fileStreamu = new FileStream(olduserfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReaderu = new StreamReader(fileStreamu);

            FileStream fileStreama = new FileStream(oldAvgfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReadera = new StreamReader(fileStreama);

            FileStream fileStreamt = new FileStream(oldTopperfile, FileMode.Open, FileAccess.Read);
            StreamReader streamReadert = new StreamReader(fileStreamt);

            // The name on the first line labels the red series; the second line holds the test ids
            // used to find the FT4 column.
            string name = streamReaderu.ReadLine().Trim();
            string testid = streamReaderu.ReadLine();

            int ik;
            for (ik = 0; ik < 1; ik++)
            {
                streamReaderu.ReadLine();
            }
            string prestr = streamReaderu.ReadLine();

            int k;
            for (k = 0; k < 1; k++)
            {
                streamReaderu.ReadLine();
            }
            string crestr = streamReaderu.ReadLine();

            int i;
            for (i = 0; i < 1; i++)
            {
                streamReaderu.ReadLine();
            }
            string merestr = streamReaderu.ReadLine();

            string[] PreArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CreArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MeArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CreArr = Concanate(PreArr, CreArr, MeArr);

            int length = CreArr.Length;

            // Four slots: P, C, M and their total.
            double[] userarr = new double[4];
            streamReaderu.Close();
            fileStreamu.Close();


            int j;
            for (j = 0; j < 3; j++)
            {
                streamReadera.ReadLine();
            }
            prestr = streamReadera.ReadLine();

            int l;
            for (l = 0; l < 1; l++)
            {
                streamReadera.ReadLine();
            }
            crestr = streamReadera.ReadLine();

            int i2;
            for (i2 = 0; i2 < 1; i2++)
            {
                streamReadera.ReadLine();
            }
            merestr = streamReadera.ReadLine();

            string[] PArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CArr = Concanate(PArr, CArr, MArr);
            length = CArr.Length;

            double[] avgarr = new double[4];

            streamReadera.Close();
            fileStreama.Close();


            int m;
            for (m = 0; m < 3; m++)
            {
                streamReadert.ReadLine();
            }
            prestr = streamReadert.ReadLine();

            int n;
            for (n = 0; n < 1; n++)
            {
                streamReadert.ReadLine();
            }
            crestr = streamReadert.ReadLine();

            int i3;
            for (i3 = 0; i3 < 1; i3++)
            {
                streamReadert.ReadLine();
            }
            merestr = streamReadert.ReadLine();

            string[] PAArr = prestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] CAArr = crestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            string[] MAArr = merestr.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            CAArr = Concanate(PAArr, CAArr, MAArr);

            length = CAArr.Length;

            double[] favgarr = new double[4];

            streamReadert.Close();
            fileStreamt.Close();

            // 7 remains the "not found" value unless "12" is among the ids, and the user bars are
            // filled only when pid is not 7.
            int pid = 7;
            string[] paperid = testid.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
            int ip;
            for (ip = 0; ip < paperid.Length; ip++)
            {
                if (paperid[ip] == "12")
                {
                    pid = ip;
                    break;
                }
            }
            // Example: a single id 12 gives pid 0 and next 0, so counter steps by 1 and CreArr[0],
            // CreArr[1] and CreArr[2] become P, C and M.
            int next = paperid.Length - 1;
            length = CreArr.Length;

            // A single pass only; the break at the end always exits.
            while (CreArr != null)
            {
                int k2 = 0;
                double sum = 0.0;
                if (pid != 7)
                {
                    int counter = pid;
                    while (counter < CreArr.Length)
                    {
                        // An "a" token becomes 0 and adds nothing to the total; other tokens are
                        // parsed with the current culture.
                        if (CreArr[counter].Equals("a"))
                        {
                            userarr[k2] = 0.0;
                        }
                        else
                        {
                            userarr[k2] = double.Parse(CreArr[counter]);
                            sum += double.Parse(CreArr[counter]);
                        }
                        k2++;
                        if (next == 0)
                        {
                            counter++;
                        }
                        if (next == 1)
                        {
                            counter += 2;
                        }
                        if (next == 2)
                        {
                            counter += 3;
                        }
                        if (next == 3)
                        {
                            counter += 4;
                        }
                        if (next == 4)
                        {
                            counter += 5;
                        }
                        if (next >= 5)
                        {
                            counter += next + 1;
                        }

                        if (k2 == 3)
                        {
                            userarr[k2] = sum;
                            break;
                        }
                    }
                }
                k2 = 0;
                sum = 0.0;
                // FT4 values start at token 3 with a stride of 6, so CArr[3], CArr[9] and CArr[15]
                // are read and avgarr[3] gets their total.
                for (int counter = 3; counter < CArr.Length; counter += 6)
                {
                    if (CArr[counter].Equals("a"))
                    {
                        avgarr[k2] = 0.0;
                    }
                    else
                    {
                        avgarr[k2] = double.Parse(CArr[counter]);
                        sum += double.Parse(CArr[counter]);
                    }
                    k2++;

                    if (k2 == 3)
                    {
                        avgarr[k2] = sum;
                        break;
                    }
                }
                k2 = 0;
                sum = 0.0;
                // Topper tokens use the same offset 3 and stride 6, so favgarr lines up with
                // avgarr label by label.
                for (int counter = 3; counter < CAArr.Length; counter += 6)
                {
                    if (CAArr[counter].Equals("a"))
                    {
                        favgarr[k2] = 0.0;
                    }
                    else
                    {
                        favgarr[k2] = double.Parse(CAArr[counter]);
                        sum += double.Parse(CAArr[counter]);
                    }
                    k2++;

                    if (k2 == 3)
                    {
                        favgarr[k2] = sum;
                        break;
                    }
                }
                break;
            }
            BarItem myBar = graphPane.AddBar(name, null, userarr, Color.Red);

            // Set the graph color for the bar
            myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
            // Average and Topper bars are added only when draw is exactly 1; otherwise two empty
            // zero-valued series take their places.
            if (draw == 1)
            {
                myBar = graphPane.AddBar("Average", null, avgarr, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = graphPane.AddBar("Topper", null, favgarr, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
            }
            else
            {
                myBar = graphPane.AddBar("", null, new double[] { 0.0 }, Color.Blue);
                myBar.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                myBar = graphPane.AddBar("", null, new double[] { 0.0 }, Color.Green);
                myBar.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
            }
            graphPane.XAxis.MajorTic.IsBetweenLabels = true;
            graphPane.XAxis.Scale.TextLabels = valaxis;

            // The text axis maps the four values of each series onto the labels P, C, M and PCM in
            // order.
            graphPane.XAxis.Type = AxisType.Text;

            graphPane.Fill = new Fill(Color.FromArgb(250, 255, 255));
            graphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90f);

            // Tell ZedGraph to refigure the
            // axes since the data have changed
            zc.AxisChange();
            // Repaints zc after AxisChange has rescaled the axes for the new values.
            zc.Refresh();
        }
        catch (FileNotFoundException ex)
        {
            // A missing file or folder ends here with the rank label cleared; other exceptions
            // propagate.
            lblRank.Text = "";
        }
        catch (DirectoryNotFoundException ex)
        {
            lblRank.Text = "";
        }
    }
}}
