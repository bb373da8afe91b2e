using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelmeLor.Tests
{
    public class ExitTests
    {
        [Fact]
        public void MessageTitleOpensThatMessageWhole()
        {
            Global.GetUserName = "ln";
            var menu = new MdiMenu();
            menu.Show();
            string folder = Path.Combine(Application.StartupPath, "..", "..", "..", "ln", "Messages");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "GetMessage.txt"),
                "Admin#Welcome#Hello there#01/12/2026;Tutor#Homework#Solve PT1 again#02/12/2026;");
            var messages = new Messages { MdiParent = menu };
            messages.Show();
            Ui.Pump();

            var second = Ui.Find<ComponentFactory.Krypton.Toolkit.KryptonLinkLabel>(messages).ElementAt(1);
            NewMes shown = null;
            var timer = new Timer { Interval = 100 };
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
