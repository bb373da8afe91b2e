using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace SelmeLor.Tests
{
    public class TestWiseGraphTests : IDisposable
    {
        static readonly string[] Ids = { "1,2,3,", "4,5,6,7,8,", "9,10,11,12,13,14," };
        readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();

        /// Line l (2 to 10), column c of the user (k 0), average (1) or topper (2) file: distinct per
        /// file, line and column; lines 3, 5, 7 and 9 (accuracies) are fractions.
        static double V(int k, int l, int c) { return (k * 1000 + l * 10 + c) / (l % 2 == 1 && l < 10 ? 1000.0 : 1); }

        static string Data(int k, string ids, int cols)
        {
            return (k == 0 ? "ln" : "x") + "\r\n" + ids + "\r\n" + string.Concat(Enumerable.Range(2, 9).Select(l =>
                string.Concat(Enumerable.Range(0, cols).Select(c => V(k, l, c) + ",")) + "\r\n"));
        }

        void Put(string path, string text)
        {
            path = Path.Combine(Ui.Root, path);
            if (!saved.ContainsKey(path)) saved[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        public void Dispose()
        {
            GC.Collect(); // releases a file that a chart left open when it failed
            GC.WaitForPendingFinalizers();
            foreach (var f in saved)
                if (f.Value == null) File.Delete(f.Key); else File.WriteAllBytes(f.Key, f.Value);
        }

        /// Opens the panel as Performance → Testwise does, after MdiMenu_Load, over files where the
        /// user took the tests listed in userIds (per type) and the average and topper hold every test.
        TestWiceGraph Open(MdiMenu menu, string[] userIds)
        {
            Global.GetUserName = "ln";
            menu.Show();
            Ui.Pump();
            for (int t = 0; t < 3; t++)
            {
                string type = new[] { "PT", "CT", "FT" }[t];
                int cols = Ids[t].Split(',').Length - 1;
                Put("ln/Performance/" + type + "User.txt", Data(0, userIds[t], userIds[t].Split(',').Length - 1));
                Put("Common/" + type + "Avg.txt", Data(1, Ids[t], cols));
                Put("Common/" + type + "Topper.txt", Data(2, Ids[t], cols));
            }
            Put("Common/DrawAvgandTopper.txt", "1\r\n");
            Ui.Click(menu, "mnuTestPer_Click");
            return menu.MdiChildren.OfType<TestWiceGraph>().Single();
        }

        /// Picks the test type, the tab and then the test number (or, on the Trend tab, the parameter)
        /// as a user does; returns the Y values of the user, average and topper curves drawn.
        static double[][] Draw(TestWiceGraph f, int type, int tab, int item)
        {
            Ui.Get<ComboBox>(f, "cmbTest").SelectedIndex = type;
            var tabs = Ui.Get<TabControl>(f, "tabControl1");
            tabs.SelectedIndex = tab;
            Ui.Click(f, "tabControl1_Click", tabs);
            Ui.Get<ComboBox>(f, tab == 3 ? "cmbParameter" : "cmbTestNo").SelectedIndex = item;
            Ui.Pump();
            return Ui.Get<ZedGraphControl>(f, "zedGraphControl" + (tab + 1)).GraphPane.CurveList
                .Select(c => Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].Y).ToArray()).ToArray();
        }

        [Fact]
        public void TestwiseDrawsTheChosenTestAndClosesBackToTheMainWindow()
        {
            using (var menu = new MdiMenu())
            {
                var f = Open(menu, Ids);

                var acc = Draw(f, 0, 0, 1); // Part Test, Accuracy, PT2
                Assert.Equal(new[] { V(0, 3, 1), V(0, 5, 1), V(0, 7, 1) }, acc[0].Take(3));
                Assert.Equal(new[] { V(1, 3, 1), V(1, 5, 1), V(1, 7, 1) }, acc[1].Take(3));
                Assert.Equal(new[] { V(2, 3, 1), V(2, 5, 1), V(2, 7, 1) }, acc[2].Take(3));
                Assert.Equal(new[] { V(0, 2, 3), V(0, 4, 3), V(0, 6, 3) }, Draw(f, 1, 1, 3)[0].Take(3)); // CT4 score
                Assert.Equal(V(2, 10, 4), Draw(f, 2, 2, 4)[2][0]); // FT5 speed, topper
                var trend = Draw(f, 2, 3, 2); // Full Test, Trend, Score
                Assert.Equal(Enumerable.Range(0, 6).Select(c => V(0, 8, c)), trend[0]);
                Assert.Equal(Enumerable.Range(0, 6).Select(c => V(1, 8, c)), trend[1]);
                Put("ln/Performance/FTUser.txt", "ln\r\n"); // cut short after the name
                Assert.Empty(Draw(f, 2, 2, 4)); // FT5 speed: no bars, and the panel stays open

                Ui.Answering("No", f.Close); // a failing close would end the program and ask to exit
                Assert.Empty(menu.MdiChildren);
                Assert.True(Ui.Get<WebBrowser>(menu, "webBrowser1").Visible);
            }
        }

        /// Accuracy, Score and Speed of every test number show that test's own column: the user's
        /// where the test is listed as taken (0 where not: FT6 here), the average's and topper's
        /// by its place among the tests of its type.
        [Theory]
        [InlineData(0, "1,2,3,")]
        [InlineData(1, "4,5,6,7,8,")]
        [InlineData(2, "9,10,11,12,13,")]
        [InlineData(0, "a,2,3,1,1,1,")] // PT1 taken three times: six tests, each subject row six wide
        [InlineData(2, "9,10,11,12,13,9,9,")] // FT1 taken three times: seven tests
        public void EveryTestNumberDrawsItsOwnColumn(int type, string userIds)
        {
            using (var menu = new MdiMenu())
            {
                var f = Open(menu, Ids.Select((given, t) => t == type ? userIds : given).ToArray());
                var taken = userIds.Split(',').ToList();
                var ids = Ids[type].Split(',');
                for (int tab = 0; tab < 3; tab++)
                    for (int n = 0; n < ids.Length - 1; n++)
                    {
                        int line = new[] { 3, 2, 10 }[tab], u = taken.IndexOf(ids[n]);
                        var bars = Draw(f, type, tab, n);
                        string at = "tab " + tab + ", test " + (n + 1);
                        foreach (int l in tab == 2 ? new[] { line } : new[] { line, line + 4 })
                        {
                            int slot = (l - line) / 2;
                            Assert.True(u < 0 ? bars[0][slot] == 0 : bars[0][slot] == V(0, l, u), at + ": user " + bars[0][slot]);
                            Assert.True(bars[1][slot] == V(1, l, n), at + ": average " + bars[1][slot]);
                            Assert.True(bars[2][slot] == V(2, l, n), at + ": topper " + bars[2][slot]);
                        }
                    }
            }
        }
    }
}
