using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelmeLor.Tests
{
    public class TakeTestTests
    {
        static string Read(params string[] path) { return File.ReadAllText(Path.Combine(new[] { Ui.Root }.Concat(path).ToArray())); }

        static string[] Lines(params string[] path) { return Read(path).Split('\n').Select(l => l.Trim()).Where(l => l != "").ToArray(); }

        /// The control of type T, picked by which, in the answer-sheet row of question q.
        static T In<T>(Control panel, int q, Func<T, bool> which) where T : Control
        {
            var row = Ui.Find<UserControl>(panel).First(r => r.GetType().GetMethod("getQuestionNo") != null && (int)Ui.Call(r, "getQuestionNo") == q);
            return Ui.Find<T>(row).First(which);
        }

        [Fact]
        public void TakingPT1WritesTheAnswersScoresAndPerformance()
        {
            Global.GetUserName = "ln";
            // The sample must be in <exe>\PT1 (the test host's folder may not be the build output),
            // from where the program moves it to <root>\Test_File\PT1.
            string paper = Path.Combine(Ui.Root, "Test_File", "PT1"), answers = Path.Combine(Ui.Root, "ln", "Answer", "_PT1");
            if (Directory.Exists(paper)) Directory.Delete(paper, true);
            if (Directory.Exists(answers)) Directory.Delete(answers, true);
            Ui.Ship("PT1");

            var menu = new MdiMenu();
            menu.Show();
            menu.CreateLandPage();
            Ui.Pump();
            // MakeUserPerformance starts the file afresh when there is none.
            File.Delete(Path.Combine(Ui.Root, "ln", "Performance", "PTUser.txt"));
            Ui.Click(menu.MdiChildren.OfType<TakeTest>().Single(), "btnPT1_Click");
            var panel = menu.MdiChildren.OfType<TestPanel>().Single();
            Ui.Click(panel, "btnPause_Click");

            // Key: B, D, A, "A,C,", "B,D,", "2^1^4^3^", 42. Marks +3/-1 (1-3), +4/-2 (4-5), +8/-2 (6), +4/-1 (7).
            // Picked: 1 B (right), 2 A (wrong), 3 none, 4 A and C (right), 5 B (half), 6 rows 1-4 to
            // columns 1-4 (all wrong), 7 digits 4 and 2 (right); 12 minutes on the clock.
            Ui.Click(In<SingleChoice>(panel, 1, c => true), "radioButton2_Click");
            Ui.Click(In<SingleChoice>(panel, 2, c => true), "radioButton1_Click");
            foreach (var (q, tag) in new[] { (4, 1), (4, 3), (5, 2), (6, 11), (6, 22), (6, 33), (6, 44) })
                Ui.Click(In<userControl2>(panel, q, c => (int)c.Tag == tag), "radioButton1_Click");
            foreach (var (column, digit) in new[] { (0, "4"), (1, "2") })
            {
                var ellipses = In<Ellipses>(panel, 7, e => e.Parent.Controls.IndexOf(e) == column);
                Ui.Click(ellipses, "radioButton_Click", Ui.Find<RadioButton>(ellipses).First(r => (string)r.Tag == digit));
            }
            Ui.Get<ComponentFactory.Krypton.Toolkit.KryptonLabel>(panel, "lblMin").Text = "12";
            Ui.Answering("Yes", () => Ui.Click(panel, "btnSubmit_Click"));

            Assert.All(menu.MdiChildren, f => Assert.IsType<TestScore>(f));
            Assert.Equal(new[] { "B", "A", "a", "A,C,", "B,", "1^2^3^4^", "42" }, Lines("ln", "Answer", "_PT1", "Compare.txt"));
            Assert.Equal(new[] { "0", "-1", "a", "0", "999", "-1", "0" }, Lines("ln", "Answer", "_PT1", "AnswerState.txt"));
            // Physics 3 + 4 = 7, Maths -1 - 2 = -3, Chemistry 4/2 + 4 = 6, total 10; accuracy
            // (scored answers / attempted) 2/2, 1/2, 2/2, overall 3 right / 6 = 0.5; speed 12 / 6 = 2.
            // Lines: tests, Physics, its accuracy, Chemistry, its accuracy, Maths, its accuracy, total, ...
            Assert.Equal(new[] { "ln", "1,", "7,", "1,", "6,", "1,", "-3,", "0.5,", "10,", "0.5,", "2," }, Lines("ln", "Performance", "PTUser.txt"));
            string html = Read("Test_File", "PT1", "PT1.html");
            Assert.StartsWith("<html><body>\r\n<font color=red><div><p>1. A stone falls", html);
            Assert.EndsWith("<font color=red>\r\n<div><p>7. What is the mass in grams of 2 mol of H<sub>2</sub>O together with a further 6 g of water? (integer answer)</p></div>\r\n"
                + "</font></p></div><b>Explanation is: </b>\n<font color=blue>2 x 18 g + 6 g = 42 g.\r\n</font></font></p></div></tr></table", html);
            Assert.Equal(7, html.Split(new[] { "Explanation is:" }, StringSplitOptions.None).Length - 1);
            menu.Dispose();
        }

        /// Each test taken in a session counts its own seconds: after a first PT1 submitted at one
        /// minute, the next warns of its last three minutes 180 seconds before its own 180 minutes.
        [Fact]
        public void EveryTestInASessionWarnsAtItsOwnLastThreeMinutes()
        {
            Global.GetUserName = "ln";
            var menu = new MdiMenu();
            menu.Show();
            int second = 0;
            for (int run = 0; run < 2; run++)
            {
                Ui.Ship("PT1");
                menu.CreateLandPage();
                Ui.Pump();
                Ui.Click(menu.MdiChildren.OfType<TakeTest>().Single(), "btnPT1_Click");
                var panel = menu.MdiChildren.OfType<TestPanel>().Single();
                Ui.Click(panel, "btnPause_Click");
                var warning = Ui.Get<Control>(panel, "lblInfoTime");
                for (second = 0; !warning.Visible && second < (run == 0 ? 60 : 180 * 60); second++)
                    Ui.Call(panel, "timer1_Tick_1", panel, EventArgs.Empty);
                Ui.Answering("Yes", () => Ui.Click(panel, "btnSubmit_Click"));
                foreach (var card in menu.MdiChildren) card.Close();
            }
            Assert.Equal(180 * 60 - 181, second);
            menu.Dispose();
        }

        [Fact]
        public void ClosingTheLandingPanelOrTheScoreCardShowsTheWelcomePageAgain()
        {
            Global.GetUserName = "ln";
            Global.GetSubjectScore = "0#0#0#0$0#0#0";
            var menu = new MdiMenu();
            menu.Show();
            menu.CreateLandPage();
            menu.CreateScorePanel();
            Ui.Pump();
            var welcome = Ui.Get<WebBrowser>(menu, "webBrowser1");
            foreach (var form in menu.MdiChildren)
            {
                welcome.Visible = false;
                form.Close();
                Assert.True(welcome.Visible);
            }
            menu.Dispose();
        }
    }
}
