using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using ComponentFactory;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class TestWiceGraph : Form
    {
        void SpeedBarCT3(ZedGraphControl zc,int draw)
        {
       // LoadPath runs first, so the average and topper paths below are built from whatever
       // directory is current once it returns.
       LoadPath();
            string path;
            string topperpath;
            // Both comparison files are resolved against the current directory as it is now,
            // before the step up below.
            path = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            topperpath = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string parent = Directory.GetCurrentDirectory();
            // The step up outlasts the call. Example: with C:\app\bin current, CTAvg.txt is read
            // from C:\app\bin and CTUser.txt from C:\app\ln\Performance, and C:\app becomes
            // current for every later relative path and later call.
            DirectoryInfo parentInfo = Directory.GetParent(parent);
            Directory.SetCurrentDirectory(parentInfo.FullName);
            String userdata;
            userdata = parentInfo.FullName + "\\ln\\Performance\\CTUser.txt";
            try
            {
                //Initialize the Chart //
                GraphPane panel = zc.GraphPane;
                // From here on, the title, axes and bars are set on zedGraphControl3's pane, which
                // is also made visible. zc is used only to clear curves and for the final rescale
                // and redraw.
                panel = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                panel.XAxis.Scale.BaseTic = 1.0;
                panel.XAxis.Scale.MinorStep = 1.0;
                panel.XAxis.Scale.MajorStep = 1.0;
                panel.Title.Text = "Speed Graph for CT3";
                panel.XAxis.Title.Text = "Test";
                panel.YAxis.Title.Text = "Speed";
                // The x-axis slot labels: only the first slot is named, so the other slots show no
                // text.
                string[] category = { "CT3", "", "", "", "", "" };
                // Old curves are removed before any file is opened, so a missing file leaves this
                // pane without bars rather than showing the previous test's bars.
                zc.GraphPane.CurveList.Clear();
                // All three readers are opened before anything is read, so a missing file raises
                // FileNotFoundException here and goes to the handler below.
                FileStream data = new FileStream(userdata, FileMode.Open, FileAccess.Read);
                StreamReader userstream = new StreamReader(data);
                FileStream avgdata = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader Avgstream = new StreamReader(avgdata);
                FileStream topperdata = new FileStream(topperpath, FileMode.Open, FileAccess.Read);
                StreamReader topperstream = new StreamReader(topperdata);
                String ReadData = userstream.ReadLine().Trim();    //Test Name
                String speedholding2 = userstream.ReadLine();
                for (int i = 0; i < 8; i++)
                {
                    userstream.ReadLine();
                }
                String speedholding3 = userstream.ReadLine();
                string[] tokenholding3 = speedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                // Four slots per series, but only slot 0 is ever written, so each series plots one
                // value followed by three zeros.
                double[] time = new double[4];
                userstream.Close();
                data.Close();
                for (int i = 0; i < 10; i++)
                {
                    Avgstream.ReadLine();
                }
                String Avgspeedholding3 = Avgstream.ReadLine();
                string[] Avgtokenholding3 = Avgspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] Avgtime = new double[4];
                Avgstream.Close();
                avgdata.Close();
                for (int i = 0; i < 10; i++)
                {
                    topperstream.ReadLine();
                }
                String topperspeedholding3 = topperstream.ReadLine();
                string[] toppertokenholding3 = topperspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] toppertime = new double[4];
                topperstream.Close();
                topperdata.Close();
                int index = 6;
                // Establish values for talling final figures //
                string[] category2 = speedholding2.Split(arr1, StringSplitOptions.RemoveEmptyEntries); // Split the values for determining index
                // Takes the first exact match. Example: tokens {"2","4","6","8"} give index 2.
                for (int i = 0; i < category2.Length; i++)
                {
                    if (category2[i] == "6")
                    {
                        index = i;
                        break;
                    }
                }
                //Load user speed data
                do
                {
                    // j is never advanced: only the token at index is read, into time[0].
                    int j = 0;     //j is also iterator in time
                    if (index != 6)
                    {
                        for (int i = index; i < tokenholding3.Length; i++)
                        {
                            if (tokenholding3[i].Equals("a"))
                            {
                                time[j] = 0;
                            }
                            else
                            {
                                // Double.Parse uses the current culture and throws FormatException
                                // on a token that is neither "a" nor a number. Nothing here
                                // catches that exception.
                                time[j] = Double.Parse(tokenholding3[i]);

                            }
                            break;
                        }

                    }
                    j = 0;    //reinitialize j with 0
                    // The average always comes from token 2, whatever position was found in the
                    // user file. A line with fewer than three tokens throws
                    // IndexOutOfRangeException, which is not caught.
                    if (Avgtokenholding3[2].Equals("a"))
                    {
                        Avgtime[j] = 0;
                    }
                    else
                        Avgtime[j] = Double.Parse(Avgtokenholding3[2]);
                    j = 0;
                    if (toppertokenholding3[2].Equals("a"))
                    {
                        toppertime[j] = 0;
                    }
                    else
                        toppertime[j] = Double.Parse(toppertokenholding3[2]);
                }
                while (tokenholding3 == null);
                //Initialize the Chart //
                BarItem curve = panel.AddBar(ReadData, null, time, Color.Red);
                // A red-white-red gradient for the user bar. The comparison bars below follow the
                // same pattern in blue and green.
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // When draw is not 1, the comparison bars are still added, but unnamed and
                // zero-height. The pane therefore keeps three bar series, and the red bar has the
                // same width and place in both modes.
                if (draw == 1)
                {
                    curve = panel.AddBar("Average", null, Avgtime, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("Topper", null, toppertime, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] value1 = { 0.0 }, value2 = { 0.0 };
                    curve = panel.AddBar("", null, value1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("", null, value2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
           
                // On a Text axis, TextLabels name the ordinal slots, and IsBetweenLabels puts the
                // major tics between the slots instead of on them.
                panel.XAxis.MajorTic.IsBetweenLabels = true;
                panel.XAxis.Scale.TextLabels = category;
                panel.XAxis.Type = AxisType.Text;
                panel.Fill = new Fill(Color.FromArgb(250, 255, 255));
                // A 90-degree gradient from white to the given color fills only the plotting area.
                // panel.Fill above colors the whole pane.
                panel.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
                // AxisChange must come before Refresh, so the scales are recomputed for the new
                // bars before the control repaints.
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
        void SpeedBarCT4(ZedGraphControl zc, int draw)
        {
       LoadPath();
            string path;
            string topperpath;
            path = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            topperpath = Directory.GetCurrentDirectory() + "\\CTTopper.txt";
            string parent = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(parent);
            // Each call moves the current directory one more level up. Where a later call looks
            // for its files therefore depends on this step and on LoadPath.
            Directory.SetCurrentDirectory(parentInfo.FullName);
            String userdata;
            userdata = parentInfo.FullName + "\\ln\\Performance\\CTUser.txt";
            try
            {
                //Initialize the Chart //
                GraphPane panel = zc.GraphPane;
                panel = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                panel.XAxis.Scale.BaseTic = 1.0;
                panel.XAxis.Scale.MinorStep = 1.0;
                panel.XAxis.Scale.MajorStep = 1.0;
                panel.Title.Text = "Speed Graph for CT4";
                panel.XAxis.Title.Text = "Test";
                panel.YAxis.Title.Text = "Speed";
                string[] category = { "CT4", "", "", "", "", "" };
                // Clearing acts on zc, while the bars below go onto zedGraphControl3's pane. Old
                // bars on that pane are removed only when the caller passes zedGraphControl3.
                zc.GraphPane.CurveList.Clear();
                FileStream data = new FileStream(userdata, FileMode.Open, FileAccess.Read);
                StreamReader userstream = new StreamReader(data);
                FileStream avgdata = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader Avgstream = new StreamReader(avgdata);
                FileStream topperdata = new FileStream(topperpath, FileMode.Open, FileAccess.Read);
                StreamReader topperstream = new StreamReader(topperdata);
                String ReadData = userstream.ReadLine().Trim();    //Test Name
                String speedholding2 = userstream.ReadLine();
                for (int i = 0; i < 8; i++)
                {
                    userstream.ReadLine();
                }
                String speedholding3 = userstream.ReadLine();
                string[] tokenholding3 = speedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] time = new double[4];
                userstream.Close();
                data.Close();
                for (int i = 0; i < 10; i++)
                {
                    Avgstream.ReadLine();
                }
                String Avgspeedholding3 = Avgstream.ReadLine();
                string[] Avgtokenholding3 = Avgspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] Avgtime = new double[4];
                Avgstream.Close();
                avgdata.Close();
                for (int i = 0; i < 10; i++)
                {
                    topperstream.ReadLine();
                }
                String topperspeedholding3 = topperstream.ReadLine();
                string[] toppertokenholding3 = topperspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] toppertime = new double[4];
                topperstream.Close();
                topperdata.Close();
                int index = 6;
                // Establish values for talling final figures //
                string[] category2 = speedholding2.Split(arr1, StringSplitOptions.RemoveEmptyEntries); // Split the values for determining index
                for (int i = 0; i < category2.Length; i++)
                {
                    if (category2[i] == "7")
                    {
                        index = i;
                        break;
                    }
                }
                //Load user speed data
                do
                {
                    // j stays 0, so only time[0] is filled. It holds the token at index.
                    int j = 0;     //j is also iterator in time
                    if (index != 6)
                    {
                        // A single pass that reads only the token at index, as in SpeedBarCT3.
                        for (int i = index; i < tokenholding3.Length; i++)
                        {
                            if (tokenholding3[i].Equals("a"))
                            {
                                time[j] = 0;
                            }
                            else
                            {
                                time[j] = Double.Parse(tokenholding3[i]);

                            }
                            break;
                        }

                    }
                    j = 0;    //initiliaze j with 0
                    // Token 3 of the average line feeds the CT4 comparison. The line needs at
                    // least four tokens, and "a" counts as 0.
                    if (Avgtokenholding3[3].Equals("a"))
                    {
                        Avgtime[j] = 0;
                    }
                    else
                        Avgtime[j] = Double.Parse(Avgtokenholding3[3]);
                    
                    j = 0;
                    if (toppertokenholding3[3].Equals("a"))
                    {
                        toppertime[j] = 0;
                    }
                    else
                        toppertime[j] = Double.Parse(toppertokenholding3[3]);
                }
                while (tokenholding3 == null);
                //Initialize the Chart //
                BarItem curve = panel.AddBar(ReadData, null, time, Color.Red);
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // As in SpeedBarCT3, draw 1 shows named comparison bars, and any other value adds
                // them as zero-height placeholders.
                if (draw == 1)
                {
                    curve = panel.AddBar("Average", null, Avgtime, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("Topper", null, toppertime, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] value1 = { 0.0 }, value2 = { 0.0 };
                    curve = panel.AddBar("", null, value1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("", null, value2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                panel.XAxis.MajorTic.IsBetweenLabels = true;
                panel.XAxis.Scale.TextLabels = category;
                panel.XAxis.Type = AxisType.Text;
                panel.Fill = new Fill(Color.FromArgb(250, 255, 255));
                panel.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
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
        void SpeedBarCT5(ZedGraphControl zc,int draw)
        {
       LoadPath();
            string path;
            string topperpath;
            path = Directory.GetCurrentDirectory() + "\\CTAvg.txt";
            topperpath = Directory.GetCurrentDirectory() + "\\CTTopper.txt";

            string parent = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(parent);
            Directory.SetCurrentDirectory(parentInfo.FullName);
            String userdata;
            userdata = parentInfo.FullName + "\\ln\\Performance\\CTUser.txt";
            try
            {
                //Initialize the Chart //
                GraphPane panel = zc.GraphPane;
                panel = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                panel.XAxis.Scale.BaseTic = 1.0;
                panel.XAxis.Scale.MinorStep = 1.0;
                panel.XAxis.Scale.MajorStep = 1.0;
                panel.Title.Text = "Speed Graph for CT5";
                panel.XAxis.Title.Text = "Test";
                panel.YAxis.Title.Text = "Speed";
                string[] category = { "CT5", "", "", "", "", "" };
                zc.GraphPane.CurveList.Clear();
                FileStream data = new FileStream(userdata, FileMode.Open, FileAccess.Read);
                StreamReader userstream = new StreamReader(data);
                FileStream avgdata = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader Avgstream = new StreamReader(avgdata);
                FileStream topperdata = new FileStream(topperpath, FileMode.Open, FileAccess.Read);
                StreamReader topperstream = new StreamReader(topperdata);
                String ReadData = userstream.ReadLine().Trim();    //Test Name
                String speedholding1 = userstream.ReadLine().Trim();
                for (int i = 0; i < 8; i++)
                {
                    userstream.ReadLine();
                }
                String speedholding3 = userstream.ReadLine();
                string[] tokenholding3 = speedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] time = new double[4];
                userstream.Close();
                data.Close();
                for (int i = 0; i < 10; i++)
                {
                    Avgstream.ReadLine();
                }
                String Avgspeedholding3 = Avgstream.ReadLine();
                string[] Avgtokenholding3 = Avgspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] Avgtime = new double[4];
                Avgstream.Close();
                avgdata.Close();
                for (int i = 0; i < 10; i++)
                {
                    topperstream.ReadLine();
                }
                String topperspeedholding3 = topperstream.ReadLine();
                string[] toppertokenholding3 = topperspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] toppertime = new double[4];
                topperstream.Close();
                topperdata.Close();
                // Not found, or found at position 6, leaves the red bar at 0.
                int index = 6;
                // Establish values for talling final figures //
                string[] category2 = speedholding1.Split(arr1, StringSplitOptions.RemoveEmptyEntries); // Split the values for determining index
                for (int i = 0; i < category2.Length; i++)
                {
                    if (category2[i] == "8")
                    {
                        index = i;
                        break;
                    }
                }
                //Load user speed data
                do
                {
                    // Only time[0] is written. It holds the token at index.
                    int j = 0;     //j is also iterator in time
                    if (index != 6)
                    {
                        for (int i = index; i < tokenholding3.Length; i++)
                        {
                            if (tokenholding3[i].Equals("a"))
                            {
                                time[j] = 0;
                            }
                            else
                            {
                                time[j] = Double.Parse(tokenholding3[i]);

                            }
                            break;
                        }

                    }
                    j = 0; //intialize j with 0
                    // Token 4 needs at least five tokens on the average line, and the topper line
                    // below needs the same.
                    if (Avgtokenholding3[4].Equals("a"))
                    {
                        Avgtime[j] = 0;
                    }
                    else
                        Avgtime[j] = Double.Parse(Avgtokenholding3[4]);
                   
                    j = 0;
                    if (toppertokenholding3[4].Equals("a"))
                    {
                        toppertime[j] = 0;
                    }
                    else
                        toppertime[j] = Double.Parse(toppertokenholding3[4]);
                }
                while (tokenholding3 == null);
                //Initialize the Chart //
                BarItem curve = panel.AddBar(ReadData, null, time, Color.Red);
                // The user bar is added first, so it is the first bar in each slot, ahead of the
                // blue and green bars.
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                if (draw == 1)
                {
                    curve = panel.AddBar("Average", null, Avgtime, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("Topper", null, toppertime, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] value1 = { 0.0 }, value2 = { 0.0 };
                    curve = panel.AddBar("", null, value1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("", null, value2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                panel.XAxis.MajorTic.IsBetweenLabels = true;
                panel.XAxis.Scale.TextLabels = category;
                panel.XAxis.Type = AxisType.Text;
                panel.Fill = new Fill(Color.FromArgb(250, 255, 255));
                panel.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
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
        void SpeedBarPT1(ZedGraphControl zc,int draw)
        {
            // The message is set before any file is read and is blanked by the handlers below, so
            // it stays only when all three files open.
            lblRank.Text = "Your projected All India Rank for DALNEZA JEE : 500 To 550(out of 250000 students)";
            LoadPath();
            string path;
            string topperpath;
            path = Directory.GetCurrentDirectory() + "\\PTAvg.txt";
            topperpath = Directory.GetCurrentDirectory() + "\\PTTopper.txt";
            string parent = Directory.GetCurrentDirectory();
            DirectoryInfo parentInfo = Directory.GetParent(parent);
            Directory.SetCurrentDirectory(parentInfo.FullName);
            String userdata;
            userdata = parentInfo.FullName + "\\ln\\Performance\\PTUser.txt";
            // Clearing happens here before the try block, ahead of the pane setup, while the CT
            // methods clear inside the block.
            zc.GraphPane.CurveList.Clear();
            try
            {
                //Initialize the Chart //
                GraphPane panel = zc.GraphPane;
                panel = zedGraphControl3.GraphPane;
                zedGraphControl3.Visible = true;
                panel.XAxis.Scale.BaseTic = 1.0;
                panel.XAxis.Scale.MinorStep = 1.0;
                panel.XAxis.Scale.MajorStep = 1.0;
                panel.Title.Text = "Speed Graph for PT1";
                panel.XAxis.Title.Text = "Test";
                panel.YAxis.Title.Text = "Speed";
                string[] category = { "PT1", "", "", "", "", "" };
                FileStream data = new FileStream(userdata, FileMode.Open, FileAccess.Read);
                StreamReader userstream = new StreamReader(data);
                FileStream avgdata = new FileStream(path, FileMode.Open, FileAccess.Read);
                StreamReader Avgstream = new StreamReader(avgdata);
                FileStream topperdata = new FileStream(topperpath, FileMode.Open, FileAccess.Read);
                StreamReader topperstream = new StreamReader(topperdata);
                String ReadData = userstream.ReadLine().Trim();    //Test Name
                String speedholding2 = userstream.ReadLine();
                for (int i = 0; i < 8; i++)
                {
                    userstream.ReadLine();
                }
                String speedholding3 = userstream.ReadLine();
                string[] tokenholding3 = speedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] time = new double[4];
                userstream.Close();
                data.Close();
                for (int i = 0; i < 10; i++)
                {
                    Avgstream.ReadLine();
                }
                String Avgspeedholding3 = Avgstream.ReadLine();
                string[] Avgtokenholding3 = Avgspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] Avgtime = new double[4];
                Avgstream.Close();
                avgdata.Close();
                for (int i = 0; i < 10; i++)
                {
                    topperstream.ReadLine();
                }
                String topperspeedholding3 = topperstream.ReadLine();
                string[] toppertokenholding3 = topperspeedholding3.Split(arr1, StringSplitOptions.RemoveEmptyEntries);
                double[] toppertime = new double[4];
                topperstream.Close();
                topperdata.Close();
                int index = 6;
                // Establish values for talling final figures //
                string[] category2 = speedholding2.Split(arr1, StringSplitOptions.RemoveEmptyEntries); // Split the values for determining index
                for (int i = 0; i < category2.Length; i++)
                {
                    if (category2[i] == "1")
                    {
                        index = i;
                        break;
                    }
                }
                //Load user speed data
                do
                {
                    // j stays 0, so time[0] holds the token at index.
                    int j = 0;     //j is also iterator in time
                    if (index != 6)
                    {
                        for (int i = index; i < tokenholding3.Length; i++)
                        {
                            if (tokenholding3[i].Equals("a"))
                            {
                                time[j] = 0;
                            }
                            else
                            {
                                time[j] = Double.Parse(tokenholding3[i]);
                               
                            }
                            break;
                        }

                    }
                    j = 0;     //re-intialize j with 0
                    for (int i = 0; i < Avgtokenholding3.Length; i++)
                    {
                        if (Avgtokenholding3[i].Equals("a"))
                        {
                            Avgtime[j] = 0;
                            break;
                        }
                        else
                            Avgtime[j] = Double.Parse(Avgtokenholding3[i]);
                            break;
                    }
                    j = 0;
                    // The topper value follows the same first-token rule.
                    for (int i = 0; i < toppertokenholding3.Length;i++ )
                    {
                        if (toppertokenholding3[i].Equals("a"))
                        {
                            toppertime[j] = 0;
                            break;
                        }
                        else
                            toppertime[j] = Double.Parse(toppertokenholding3[i]);
                       break;
                    }
                }
                while (tokenholding3 == null);
                //Initialize the Chart //
                BarItem curve = panel.AddBar(ReadData, null, time, Color.Red);
                curve.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);
                // As in the CT methods, draw 1 shows named comparison bars, and any other value
                // adds zero-height placeholders.
                if (draw == 1)
                {
                    curve = panel.AddBar("Average", null, Avgtime, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("Topper", null, toppertime, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                else
                {
                    double[] value1 = { 0.0 }, value2 = { 0.0 };
                    curve = panel.AddBar("", null, value1, Color.Blue);
                    curve.Bar.Fill = new Fill(Color.Blue, Color.White, Color.Blue);
                    curve = panel.AddBar("", null, value2, Color.Green);
                    curve.Bar.Fill = new Fill(Color.Green, Color.White, Color.Green);
                }
                panel.XAxis.MajorTic.IsBetweenLabels = true;
                panel.XAxis.Scale.TextLabels = category;
                panel.XAxis.Type = AxisType.Text;              
                panel.Fill = new Fill(Color.FromArgb(250, 255, 255));
                
                panel.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90F);
                // The scales are rebuilt for the new bars before the repaint, as in the CT
                // methods.
                zc.AxisChange();
                zc.Refresh();
            }
            catch (FileNotFoundException)
            {
                // Blanking here replaces the rank message written at the top of the method.
                lblRank.Text = "";
            }
            catch (DirectoryNotFoundException)
            {
                lblRank.Text = "";
            }
        }
    }
}
