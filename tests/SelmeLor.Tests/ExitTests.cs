/*
 * Checks that leaving MdiMenu by the Exit item or by the close box prompts first. Yes shows the
 * end splash, which ends the application, and No keeps the window. Leave resets EndSplash's static
 * counter and Global.GetExitFlag so every case starts alike, answers the prompt through
 * Ui.Answering, and pumps messages until the splash is gone. A separate test checks that clicking
 * a title in Messages opens that message in full in NewMes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelmeLor.Tests
{
    public class ExitTests
    {
        /// Leaves the main window through menu or close box, answering the prompt, and waits for
        /// the end splash to end the application.
        static MdiMenu Leave(string answer, bool closeBox)
        {
            // end_t is static and keeps its value across tests in the same process, so it is set
            // back to 0 through reflection before every exit.
            typeof(EndSplash).GetField("end_t", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0);
            Global.GetExitFlag = 0;
            var menu = new MdiMenu();
            menu.Show();
            Ui.Answering(answer, () => { if (closeBox) menu.Close(); else Ui.Click(menu, "mnuExit_Click"); });
            // Waits at most 50 rounds of 100 ms, about five seconds, for the splash to close.
            for (int i = 0; i < 50 && Application.OpenForms.OfType<EndSplash>().Any(); i++)
            {
                System.Threading.Thread.Sleep(100);
                Ui.Pump();
            }
            return menu;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void YesShowsTheSplashThatEndsTheApplication(bool closeBox)
        {
            var menu = Leave("Yes", closeBox);

            // A fresh EndSplash reports 3 through End_t, so the count the splash reached outlives
            // the splash itself.
            Assert.Equal(3, new EndSplash().End_t);
            Assert.Equal(2, Global.GetExitFlag);
            Assert.False(menu.Visible);
            Assert.Empty(Application.OpenForms.OfType<EndSplash>());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void NoKeepsTheMainWindow(bool closeBox)
        {
            var menu = Leave("No", closeBox);

            Assert.True(menu.Visible);
            Assert.Equal(0, new EndSplash().End_t);
            // Sets the flag to 2, the value a Yes leaves behind, before closing the menu that No
            // kept open.
            Global.GetExitFlag = 2;
            menu.Close();
        }

        [Fact]
        public void MessageTitleOpensThatMessageWhole()
        {
            Global.GetUserName = "ln";
            var menu = new MdiMenu();
            menu.Show();
            string folder = Path.Combine(Ui.Root, "ln", "Messages");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "GetMessage.txt"),
                "Admin#Welcome#Hello there#01/12/2026;Tutor#Homework#Solve PT1 again#02/12/2026;");
            var messages = new Messages { MdiParent = menu };
            messages.Show();
            Ui.Pump();

            // The second link label is message number 1, which is checked against GetMesNo below.
            var second = Ui.Find<ComponentFactory.Krypton.Toolkit.KryptonLinkLabel>(messages).ElementAt(1);
            NewMes shown = null;
            var timer = new Timer { Interval = 100 };
            // The click does not return while NewMes is open, so a timer ticking inside that
            // message loop captures the form and closes it.
            timer.Tick += (s, e) => { shown = Application.OpenForms.OfType<NewMes>().FirstOrDefault(); if (shown != null) { timer.Stop(); shown.Close(); } };
            timer.Start();
            Ui.Click(messages, "kll_LinkClicked", second);

            Assert.Equal("1", Messages.GetMesNo);
            var texts = Ui.Find<Control>(shown).Select(c => c.Text).ToList();
            Assert.Contains("From: Tutor", texts);
            Assert.Contains("Title: Homework", texts);
            Assert.Contains("Solve PT1 again", texts);
            Assert.Contains("Date: 02/12/2026", texts);
            messages.Close();
            menu.Dispose();
        }
    }
}
