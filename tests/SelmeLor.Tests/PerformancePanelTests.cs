/*
 * Checks PerformancePanel's charts against the shipped PT, CT and FT performance files. Each test
 * clears the Common folder and the user's Performance folder under Ui.Root, ships fresh copies,
 * and starts MdiMenu so that its load moves them in. The charts are driven by setting combo
 * indices, switching tabs and clicking buttons by handler name. AssertDraws compares each chart's
 * curve labels and Y values with one line of the user, average and topper files. The second test
 * adds a part-test result through TestPanel.MakeUserPerformance and expects one extra point at the
 * end of the user curve.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace SelmeLor.Tests
{
    public class PerformancePanelTests
    {
        /// <summary>
        /// Each index matches cmbTest: 0 is part tests, 1 is CT, 2 is FT.
        /// </summary>
        static readonly string[] Types = { "PT", "CT", "FT" };

        /// Puts the shipped files in <exe>\Common and <exe>\Performance (the test host's folder) over an
        /// empty root, so that MdiMenu_Load moves them in, as at the program's first start.
        static MdiMenu StartWithTheShippedFiles()
        {
            foreach (var d in new[] { Path.Combine(Ui.Root, "Common"), Path.Combine(Ui.Root, "ln", "Performance") })
                if (Directory.Exists(d)) Directory.Delete(d, true);
            Ui.Ship("Common", "Performance");
            Global.GetUserName = "ln";
            var menu = new MdiMenu();
            menu.Show();
            Ui.Pump();
            return menu;
        }

        /// Line l of a shipped file, as the readers take it ("a" is 0).
        static double[] Shipped(string file, int l)
        {
            // Reads the copies in the test host's folder, so the expectation does not depend on
            // the files moved into the root. Empty entries from the trailing comma are dropped,
            // "a" counts as 0, and the invariant culture makes "0.5" parse under any locale.
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file))[l].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => v == "a" ? 0 : double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>
        /// Collects the Y values of the curve's points in plotting order.
        /// </summary>
        static double[] Ys(CurveItem c) { return Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].Y).ToArray(); }

        /// The user's, average and topper curves of the chart hold line l of the type's three files.
        static void AssertDraws(PerformancePanel panel, string chart, string type, int l, string title)
        {
            var pane = Ui.Get<ZedGraphControl>(panel, chart).GraphPane;
            // The title is compared ignoring case, so wording such as "Score" need not match in
            // case.
            Assert.Equal(title, pane.Title.Text, ignoreCase: true);
            Assert.Equal(new[] { "ln", "Average", "Topper" }, pane.CurveList.Select(c => c.Label.Text));
            // The three curves, in the order user, average and topper, must each equal line l of
            // their own file.
            Assert.Equal(new[] { "Performance/" + type + "User.txt", "Common/" + type + "Avg.txt", "Common/" + type + "Topper.txt" }.Select(f => Shipped(f, l)),
                pane.CurveList.Select(Ys));
        }

        static void Select(PerformancePanel panel, string combo, int index)
        {
            // Pumps so that any work queued by the selection change runs before the checks.
            Ui.Get<ComboBox>(panel, combo).SelectedIndex = index;
            Ui.Pump();
        }

        static void Tab(PerformancePanel panel, int index)
        {
            Ui.Get<TabControl>(panel, "tabControl1").SelectedIndex = index;
            // Setting SelectedIndex in code does not raise Click, so the panel's tab handler is
            // invoked directly.
            Ui.Click(panel, "tabControl1_Click");
        }

        [Fact]
        public void SubjectwiseDrawsEveryChartFromTheShippedFilesAndClosesBackToTheMainWindow()
        {
            var menu = StartWithTheShippedFiles();
            Ui.Click(menu, "mnuSubPer_Click");
            var panel = menu.MdiChildren.OfType<PerformancePanel>().Single();
            // Lines: 2 Physics score, 3 its accuracy, 4 Chemistry, 5 its accuracy, 6 Maths, 7 its accuracy.
            var subjects = new[] { "Physics", "Chemistry", "Maths" };
            for (int t = 0; t < 3; t++)
            {
                Select(panel, "cmbTest", t);
                Tab(panel, 0);
                for (int s = 0; s < 3; s++)
                {
                    Ui.Click(panel, new[] { "btnAccPhy_Click", "btnAccChem_Click", "btnAccMath_Click" }[s]);
                    // Accuracy lines are 3 + 2s: 3 for Physics, 5 for Chemistry and 7 for Maths.
                    AssertDraws(panel, "zedGraphControl1", Types[t], 3 + 2 * s, "Accuracy graph for " + subjects[s]);
                }
                Tab(panel, 1);
                for (int s = 0; s < 3; s++)
                {
                    Ui.Click(panel, new[] { "btnScorePhy_Click", "btnScoreChe_Click", "btnScoreMath_Click" }[s]);
                    AssertDraws(panel, "zedGraphControl2", Types[t], 2 + 2 * s, "Score graph for " + subjects[s]);
                }
                // Trend: the subject's button draws Accuracy; picking Score in the list redraws it.
                Tab(panel, 2);
                for (int s = 0; s < 3; s++)
                {
                    Ui.Click(panel, new[] { "btnTrendphy_Click", "btnTrendChem_Click", "btnTrendMath_Click" }[s]);
                    AssertDraws(panel, "zedGraphControl3", Types[t], 3 + 2 * s, "Trend graph of accuracy for " + subjects[s]);
                    // Index 1 of cmbitem is Score, and index 0, set again below, is Accuracy, so
                    // the next subject's button starts from Accuracy.
                    Select(panel, "cmbitem", 1);
                    AssertDraws(panel, "zedGraphControl3", Types[t], 2 + 2 * s, "Trend graph of Score for " + subjects[s]);
                    Assert.Contains("Score trend in " + subjects[s], Ui.Get<Control>(panel, "lblTabInfo").Text);
                    Select(panel, "cmbitem", 0);
                }
            }

            // The welcome browser is fetched before the panel closes. Closing the panel must leave
            // no MDI children and show the browser again.
            var welcome = Ui.Get<WebBrowser>(menu, "webBrowser1");
            panel.Close();
            Ui.Pump();
            Assert.Empty(menu.MdiChildren);
            Assert.True(welcome.Visible);
            menu.Dispose();
        }

        [Fact]
        public void APartTestTakenAfterTheShippedOnesShowsInThePartTestCharts()
        {
            var menu = StartWithTheShippedFiles();
            // What SubmitAnswers hands on after PT1: test 1, P/M/C/total scores, their accuracies, speed.
            Global.GetTesttype = "PT1";
            // P scores 7, M scores -3, C scores 6 and the total is 10; the accuracies are 1, 0.5,
            // 1 and 0.5, and the speed is 2.
            Ui.Call(new TestPanel(), "MakeUserPerformance", "1#7#-3#6#10#1#0.5#1#0.5#2");
            Ui.Click(menu, "mnuSubPer_Click");
            var panel = menu.MdiChildren.OfType<PerformancePanel>().Single();
            Tab(panel, 1);
            Ui.Click(panel, "btnScoreMath_Click");
            Assert.Equal(Shipped("Performance/PTUser.txt", 6).Concat(new[] { -3.0 }), Ys(Ui.Get<ZedGraphControl>(panel, "zedGraphControl2").GraphPane.CurveList[0]));
            Tab(panel, 2);
            Ui.Click(panel, "btnTrendChem_Click");
            Assert.Equal(Shipped("Performance/PTUser.txt", 5).Concat(new[] { 1.0 }), Ys(Ui.Get<ZedGraphControl>(panel, "zedGraphControl3").GraphPane.CurveList[0]));
            menu.Dispose();
        }
    }
}
