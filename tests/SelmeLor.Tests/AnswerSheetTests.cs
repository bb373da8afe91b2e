/*
 * Checks how OMRsheet records and restores picks by working a sheet in a host form and reading the
 * three answer files in the user's folder for the test. Cells and digit buttons are clicked by
 * invoking their handlers by name through Ui.Click. Fresh sets the Global user and test type and
 * empties the folder first, and each test deletes the folder at its end. Restore is checked by
 * building a second sheet in a new form, which loads what the first one wrote.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelmeLor.Tests
{
    public class AnswerSheetTests
    {
        // The answer folder <root>\ln\Answer\_<test>, under a test name of its own so no other answers are touched.
        static readonly string Answers = Path.Combine(Ui.Root, "ln", "Answer", "_SheetTest");

        /// Builds the sheet as TestPanel does, shown in a form: rows for questions 1 (S) to 4 (E), four digit columns.
        static OMRsheet Sheet(Form host)
        {
            // Row questions are numbered from 1 in the order of this list, so the M row is
            // question 2, P is 3 and E is 4, as the file entries below show.
            var sheet = new OMRsheet("S1,M1,P1,E1,", 4);
            host.Controls.Add(sheet);
            host.Show();
            Ui.Pump();
            return sheet;
        }

        static void Fresh()
        {
            Global.GetUserName = "ln";
            Global.GetTesttype = "SheetTest";
            // Removing earlier contents first means the expected file texts depend only on this
            // test's clicks.
            if (Directory.Exists(Answers)) Directory.Delete(Answers, true);
            Directory.CreateDirectory(Answers);
        }

        static string Read(string file) { return File.ReadAllText(Path.Combine(Answers, file)); }

        /// <summary>
        /// Single throws when no cell or several cells carry the tag, so a wrong tag fails the test
        /// instead of clicking something else.
        /// </summary>
        static userControl2 Cell(OMRsheet sheet, int tag) { return Ui.Find<userControl2>(sheet).Single(c => (int)c.Tag == tag); }

        static RadioButton Digit(OMRsheet sheet, int column, int digit)
        {
            // Columns count from 1 in Find's order of the Ellipses controls; within a column the
            // radio is matched on its string Tag, for example "5".
            return Ui.Find<RadioButton>(Ui.Find<Ellipses>(sheet).ElementAt(column - 1)).Single(r => (string)r.Tag == digit.ToString());
        }

        static void ClickDigit(OMRsheet sheet, int column, int digit)
        {
            var r = Digit(sheet, column, digit);
            // The handler is invoked on the Ellipses control that holds the radio, and the radio
            // is passed along to it.
            Ui.Click(r.Parent, "radioButton_Click", r);
        }

        [Fact]
        public void PicksOfEachRowAreWrittenWithdrawnAndRestored()
        {
            Fresh();
            using (var host = new Form())
            {
                var sheet = Sheet(host);
                // Pass 0 picks, pass 1 withdraws, pass 2 picks again.
                for (int pass = 0; pass < 3; pass++)
                {
                    Ui.Click(Cell(sheet, 3), "radioButton1_Click");
                    Ui.Click(Cell(sheet, 23), "radioButton1_Click");
                    ClickDigit(sheet, 2, 5);
                    // Entries read question#value followed by a comma: tag 3 is stored under
                    // question 2, tag 23 under question 3, and column 2 digit 5 under question 4
                    // as 25. A withdrawal leaves an empty file, not a missing one.
                    Assert.Equal(pass == 1 ? "" : "2#3,", Read("MTChoiceAnswers.txt"));
                    Assert.Equal(pass == 1 ? "" : "3#23,", Read("MatchAnswers.txt"));
                    Assert.Equal(pass == 1 ? "" : "4#25,", Read("EllipseAnswers.txt"));
                }
            }
            using (var host = new Form())
            {
                var sheet = Sheet(host);
                sheet.Restore("SheetTest");
                // Only tags 3 and 23 come back checked among the cells, in that order.
                Assert.Equal(new[] { 3, 23 }, Ui.Find<RadioButton>(sheet).Where(r => r.Checked && r.Parent is userControl2).Select(r => (int)r.Parent.Tag));
                // Across all digit columns exactly one button is checked after Restore.
                Assert.Single(Ui.Find<RadioButton>(sheet), r => r.Checked && r.Parent is Ellipses);
                Assert.True(Digit(sheet, 2, 5).Checked);
                // The counters Restore loads make the next click withdraw.
                Ui.Click(Cell(sheet, 3), "radioButton1_Click");
                ClickDigit(sheet, 2, 5);
                // Both files are emptied, so the restored picks are treated as picked and the next
                // click withdraws them.
                Assert.Equal("", Read("MTChoiceAnswers.txt"));
                Assert.Equal("", Read("EllipseAnswers.txt"));
            }
            Directory.Delete(Answers, true);
        }

        [Fact]
        public void WithdrawingAPickKeepsTheOtherPicksOfItsQuestion()
        {
            Fresh();
            using (var host = new Form())
            {
                var sheet = Sheet(host);
                // Tags 2 and 22 are each clicked twice and withdrawn, which leaves 1 under
                // question 2 and 11 under question 3. A question can hold several picks, and a
                // withdrawal removes only its own entry.
                foreach (int tag in new[] { 1, 2, 2, 11, 22, 22 })
                    Ui.Click(Cell(sheet, tag), "radioButton1_Click");
                Assert.Equal("2#1,", Read("MTChoiceAnswers.txt"));
                Assert.Equal("3#11,", Read("MatchAnswers.txt"));
            }
            Directory.Delete(Answers, true);
        }

        [Fact]
        public void RestoreWithoutMultipleChoiceAnswersStillRestoresTheLaterRows()
        {
            Fresh();
            using (var host = new Form())
            {
                var sheet = Sheet(host);
                // No multiple-choice cell is clicked here, so no MTChoiceAnswers.txt is written,
                // and Restore must cope with its absence.
                Ui.Click(Cell(sheet, 23), "radioButton1_Click");
                ClickDigit(sheet, 2, 5);
            }
            Assert.False(File.Exists(Path.Combine(Answers, "MTChoiceAnswers.txt")));
            using (var host = new Form())
            {
                var sheet = Sheet(host);
                sheet.Restore("SheetTest");
                Assert.True(Ui.Find<RadioButton>(Cell(sheet, 23)).Single().Checked);
                Assert.True(Digit(sheet, 2, 5).Checked);
            }
            Directory.Delete(Answers, true);
        }

        [Fact]
        public void AnotherDigitReplacesOnlyItsOwnColumnsEntry()
        {
            Fresh();
            using (var host = new Form())
            {
                var sheet = Sheet(host);
                ClickDigit(sheet, 1, 3);
                ClickDigit(sheet, 2, 5);
                ClickDigit(sheet, 1, 7);
                // The 7 in column 1 replaces that column's 13 and lands after column 2's 25:
                // 4#13,4#25, becomes 4#25,4#17,.
                Assert.Equal("4#25,4#17,", Read("EllipseAnswers.txt"));
                Assert.False(Digit(sheet, 1, 3).Checked);
                // Digit 3 was dropped by the click on 7, so its next click picks it again.
                ClickDigit(sheet, 1, 3);
                Assert.Equal("4#25,4#13,", Read("EllipseAnswers.txt"));
            }
            Directory.Delete(Answers, true);
        }
    }
}
