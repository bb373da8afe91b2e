/*
 * Checks that the landing page opens one child window, the test selection panel, and sets the
 * status bar's welcome text.
 */
using System.Linq;
using Xunit;

namespace SelmeLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTheTestSelectionPanel()
        {
            Global.GetUserName = "ln";
            var menu = new MdiMenu();
            menu.Show();
            menu.CreateLandPage();
            // Processes pending window messages so the child form exists before asserting.
            Ui.Pump();

            Assert.IsType<TakeTest>(menu.MdiChildren.Single());
            Assert.Equal("Test,You are in Test Selection Panel", Ui.Get<System.Windows.Forms.ToolStripStatusLabel>(menu, "lblwelcome").Text);
            menu.Dispose();
        }
    }
}
