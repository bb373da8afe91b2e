using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using SelmeLor.Properties;
using Xunit;

namespace SelmeLor.Tests
{
    public class ViewTestTests
    {
        /// The colour of the mark a check box draws in its state, "" when it draws none.
        static string Mark(KryptonCheckBox c)
        {
            var image = (Bitmap)(c.Checked ? c.Images.CheckedNormal : c.Images.UncheckedNormal);
            return image == null ? "" : image.GetPixel(0, 0) == Resources.right.GetPixel(0, 0) ? "right" : "wrong";
        }

        [Fact]
        public void ExplanationsOfTakenPT1ShowItsPicksAndMarksAndPT2IsNotTaken()
        {
            // Takes PT1 from the start: 1 B right, 2 A wrong, 3 blank, 4 A,C right, 5 B half,
            // 6 all wrong, 7 "42" right; AnswerState.txt is 0, -1, a, 0, 999, -1, 0.
            new TakeTestTests().TakingPT1WritesTheAnswersScoresAndPerformance();
            var menu = new MdiMenu();
            menu.Show();
            menu.CreateLandPage();
            Ui.Pump();
            Ui.Click(menu, "btnExplanation_Click");
            var view = menu.MdiChildren.OfType<ViewTest>().Single();
            Assert.False(Ui.Get<ToolStrip>(menu, "toolStrip1").Visible);

            var rows = Ui.Get<FlowLayoutPanel>(Ui.Find<OMRsheet>(view).Single(), "flowLayoutPanel1").Controls.Cast<Control>().ToList();
            // A pick: a single choice's radio tag (B is 7, A is 6), a multiple choice's or match's
            // item tag, a bubble's digit.
            Assert.Equal(new[] { "7", "6", "", "1,3", "2", "11,22,33,44", "4,2" }, rows.Select(row => string.Join(",",
                Ui.Find<RadioButton>(row).Where(r => r.Checked).Select(r => r.Parent is userControl2 ? r.Parent.Tag : r.Tag))));
            var boxes = rows.Select(row => Ui.Find<KryptonCheckBox>(row).Single()).ToList();
            Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked, CheckState.Unchecked, CheckState.Checked,
                CheckState.Indeterminate, CheckState.Checked, CheckState.Unchecked }, boxes.Select(c => c.CheckState).ToArray());
            Assert.Equal(new[] { "right", "wrong", "", "right", "", "wrong", "right" }, boxes.Select(Mark).ToArray());
            Assert.All(boxes, c => Assert.True(c.Visible));
            // DisableOmr makes every row read-only.
            Assert.All(rows.SelectMany(Ui.Find<RadioButton>), r => Assert.False(r.Enabled));
            // WebBrowser has no engine under Mono: the page was navigated to as <current folder>\PT1.html.
            Assert.Equal(Path.Combine(Ui.Root, "Test_File", "PT1"), Directory.GetCurrentDirectory());

            var cmbTest = Ui.Get<ComboBox>(view, "cmbTest");
            string said = null;
            var reader = new Timer { Interval = 10 };
            reader.Tick += (s, e) => said = said ?? Application.OpenForms.Cast<Form>().Where(f => f.Modal)
                .Select(f => (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f)).FirstOrDefault();
            reader.Start();
            Ui.Answering("OK", () => cmbTest.SelectedIndex = 1);
            reader.Stop();
            Assert.Equal("YOU  HAVEN'T TAKEN THIS EXAM", said);
            Assert.False(Ui.Get<Panel>(view, "PanelAnswer").Visible);

            view.Close();
            Assert.True(Ui.Get<ToolStrip>(menu, "toolStrip1").Visible);
            menu.Dispose();
        }
    }
}
