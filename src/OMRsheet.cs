/*
 * Builds an answer sheet from a section spec string, filling one scrolling panel with
 * single-choice, multiple-choice, matching and ellipse question controls whose shared running
 * index numbers the questions in order. Restore moves the process working directory to the user's
 * answer folder for a test, reloads saved answers into each control, and copies each option's
 * checked state into that control's counters. checkans reads a per-question result file from the
 * same folder, and checkans1 shows a marker check box on the matching control. Both rely on panel
 * child order matching question order, because result line x is applied to panel child x.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using SelmeLor.Properties;
using ZedGraph;

namespace SelmeLor
{
    public partial class OMRsheet : UserControl
    {
        /// <summary>
        /// Zero until the first Restore call moves the working directory through LoadPath, then 1
        /// for the rest of the sheet's life, so later Restore calls read from whatever the current
        /// directory is at that moment, whatever their argument.
        /// </summary>
        private int c;

        /// <summary>
        /// Does not call InitializeComponent, so no panel is created; only the two-argument
        /// constructor builds a usable sheet.
        /// </summary>
        public OMRsheet()
        {
        }

        /// <summary>
        /// Changes the process-wide working directory, which every relative file read in Restore
        /// then depends on.
        /// </summary>
        private void LoadPath(string t)
        {
            // Resetting to the startup folder first makes the result independent of any earlier
            // directory change by this or other code.
            Directory.SetCurrentDirectory(Application.StartupPath);
            var currentDirectory = Directory.GetCurrentDirectory();
            // Walks up three parents: a startup path of X\app\bin\Debug yields X, and the new
            // directory becomes X\<user name>\Answer\_ followed by t.
            var directoryInfo = Directory.GetParent(currentDirectory);
            directoryInfo = Directory.GetParent(directoryInfo.FullName);
            directoryInfo = Directory.GetParent(directoryInfo.FullName);
            // SetCurrentDirectory throws DirectoryNotFoundException if this folder does not exist;
            // nothing here creates it.
            Directory.SetCurrentDirectory(directoryInfo.FullName + "\\" + Global.GetUserName + "\\Answer\\_" + t);
        }

        /// <summary>
        /// EllipAnsLen is handed unchanged to every ellipse question, where it sets how many
        /// Ellipses rows that question holds.
        /// </summary>
        public OMRsheet(string str, int EllipAnsLen)
        {
            var ansL = EllipAnsLen;
            this.InitializeComponent();
            var num = 0;
            var num2 = 0;
            var num3 = 0;
            var num4 = 0;
            var text = "";
            var num5 = 0;
            var text2 = "";
            var text3 = "";
            var text4 = "";
            var text5 = "";
            // The spec is a run of a letter S, M, P or E, a decimal count and a comma, e.g.
            // "S3,M2,E1,". Tracing it: three SingleCHOICE1 with indexes 0 to 2, two
            // MultipleCHOICE1 with 3 and 4, and one ELLIPSE1 with index 5. The inner while leaves
            // index on the last digit, so the comma and any other non-letter character simply fall
            // through all four tests.
            for (int index = 0; index < str.Length; ++index)
            {
                if (str[index] == 'S')
                {
                    // Every count must be followed by a comma; a count ending the string with no
                    // comma reads past the end and throws IndexOutOfRangeException, and non-digit
                    // text makes Convert.ToInt32 throw FormatException.
                    while (str[index + 1] != ',')
                    {
                        text2 += str[index + 1].ToString();
                        ++index;
                    }
                    num = Convert.ToInt32(text2);
                    // Resetting to null is enough for the next S section, because string
                    // concatenation treats null as empty and the digits start fresh.
                    text2 = null;
                    text += "S";
                    for (int j = 0; j < num; j++)
                    {
                        // num5 is shared by all four section kinds, so question indexes keep
                        // counting across sections in spec order rather than restarting per kind.
                        flowLayoutPanel1.Controls.Add(new SingleCHOICE1(num5));
                        num5++;
                    }
                }
                if (str[index] == 'M')
                {
                    while (str[index + 1] != ',')
                    {
                        text3 += str[index + 1].ToString();
                        ++index;
                    }
                    num2 = Convert.ToInt32(text3);
                    text3 = null;
                    text += "M";
                    for (int i2 = 0; i2 < num2; i2++)
                    {
                        flowLayoutPanel1.Controls.Add(new MultipleCHOICE1(num5));
                        num5++;
                    }
                }
                if (str[index] == 'P')
                {
                    while (str[index + 1] != ',')
                    {
                        text4 += str[index + 1].ToString();
                        ++index;
                    }
                    num3 = Convert.ToInt32(text4);
                    text4 = null;
                    text += "P";
                    for (int i3 = 0; i3 < num3; i3++)
                    {
                        flowLayoutPanel1.Controls.Add(new Match(num5));
                        num5++;
                    }
                }
                if (str[index] == 'E')
                {
                    while (str[index + 1] != ',')
                    {
                        text5 += str[index + 1].ToString();
                        ++index;
                    }
                    num4 = Convert.ToInt32(text5);
                    text5 = null;
                    text += "E";
                    for (int i4 = 0; i4 < num4; i4++)
                    {
                        // ELLIPSE1 shows this index plus one as its label and builds ansL Ellipses
                        // rows, so the ellipse in the "S3,M2,E1," example is labelled 6.
                        flowLayoutPanel1.Controls.Add(new ELLIPSE1(num5, ansL));
                        num5++;
                    }
                }
            }
        }

        /// <summary>
        /// wa names the test whose answers are restored; it is used for the folder only on the
        /// first call, but is still passed to the single-choice and ellipse controls on every call.
        /// </summary>
        public void Restore(string wa)
        {
            if (c == 0)
            {
                LoadPath(wa);
                c = 1;
            }
            
            // Each panel child is dispatched by a substring of its Name; a child matching none of
            // the four keys is left untouched.
            var Cont = flowLayoutPanel1.Controls.Count;
            for (int i = 0; i < Cont; i++)
            {
                var str = flowLayoutPanel1.Controls[i].Name;
                if (str.Contains("SingleCHOICE1"))
                {
                    var ch = (SingleCHOICE1)flowLayoutPanel1.Controls[i];
                    // The inner SingleChoice is taken as the first control after the wrapper in
                    // tab order, so that inner control must be the wrapper's first tab stop for
                    // the cast to succeed.
                    var ch1 = (SingleChoice)ch.GetNextControl(ch, true);
                    // After the inner control restores its own state, the loop below copies each
                    // radio button's checked state into a counter: tags 6, 7, 8, 9 and 10 feed
                    // counters B, C, D, E and A, with 1 for checked and 0 otherwise.
                    ch1.Restore(wa);
                    for (int j = 0; j < ch1.Controls.Count; j++)
                    {
                        var s = ch1.Controls[j].Name;
                        if (s.Contains("radioButton"))
                        {
                            var r = (System.Windows.Forms.RadioButton)ch1.Controls[j];
                            if (Convert.ToInt32(r.Tag) == 6)
                            {
                                if (r.Checked)
                                    ch1.setcounterB(1);
                                else
                                    ch1.setcounterB(0);
                            }
                            if (Convert.ToInt32(r.Tag) == 7)
                            {
                                if (r.Checked)
                                    ch1.setcounterC(1);
                                else
                                    ch1.setcounterC(0);
                            }
                            if (Convert.ToInt32(r.Tag) == 8)
                            {
                                if (r.Checked)
                                    ch1.setcounterD(1);
                                else
                                    ch1.setcounterD(0);
                            }
                            if (Convert.ToInt32(r.Tag) == 9)
                            {
                                if (r.Checked)
                                    ch1.setcounterE(1);
                                else
                                    ch1.setcounterE(0);
                            }
                            if (Convert.ToInt32(r.Tag) == 10)
                            {
                                if (r.Checked)
                                    ch1.setcounterA(1);
                                else
                                    ch1.setcounterA(0);
                            }
                        }
                    }
                }
                if (str.Contains("MultipleCHOICE1"))
                {
                    var ch = (MultipleCHOICE1)flowLayoutPanel1.Controls[i];
                    try
                    {
                        // Only the first line of MTChoiceAnswers.Txt is read, and the file is
                        // reopened for every multiple-choice question on the sheet.
                        var arr = new FileStream(Directory.GetCurrentDirectory() + "\\MTChoiceAnswers.Txt", FileMode.Open, FileAccess.Read);
                        var sr = new StreamReader(arr);
                        var ans = sr.ReadLine();
                        sr.Close(); arr.Close();
                        // Option indexes tried run from 1 to Controls.Count - 1; the inner j loop
                        // body runs exactly once per option.
                        for (int index = 1; index < ch.Controls.Count; index++)
                        {
                            for (int j = 0; j < 1; j++)
                            {
                                var count = 0;
                                var ans1 = "";
                                var ans2 = "";
                                var len = 0;
                                if (ans != null)
                                {
                                    // ans1 collects the text before the first '#' and ans2 the
                                    // text before the first ','; a line with no '#', or no ','
                                    // after it, reads past the end and throws
                                    // IndexOutOfRangeException, which the handler below does not
                                    // catch.
                                    while (ans[count] != '#')
                                    {
                                        ans1 += ans[count].ToString();
                                        count++;
                                        len++;
                                    }
                                    while (ans[count] != ',') { count++; len++; }
                                    for (int k = 0; k < len; k++)
                                        ans2 += ans[k].ToString();
                                    // Worked example: with the line "4#2,4#3,7#1," and question 4,
                                    // ans1 is "4" and ans2 is "4#2", so option 2 is checked here;
                                    // the next test finds ",4#3" and checks option 3. Question 7
                                    // matches only through ",7#1". The first entry needs this
                                    // separate test because it has no leading comma.
                                    if (ans1 == ch.getQuestionNo().ToString() && ans2.Contains(ans1 + "#" + index))
                                        ch.setChecked(index);

                                    if (ans.Contains("," + ch.getQuestionNo() + "#" + index))
                                        ch.setChecked(index);
                                }
                            }
                        }
                        // Copies each userControl2's radio button state into that row's counter, 1
                        // when checked and 0 otherwise, after the options have been set above.
                        for (int j = 0; j < ch.Controls.Count; j++)
                        {
                            var s = ch.Controls[j].Name;
                            if (s.Contains("userControl2"))
                            {
                                var r = (userControl2)ch.Controls[j];
                                var ee = (System.Windows.Forms.RadioButton)r.GetNextControl(ch, true);
                                if (ee.Checked)
                                    r.setcounter(1);
                                else
                                    r.setcounter(0);
                            }
                        }
                    }
                    catch (FileNotFoundException ex1)
                    {
                        // A missing file is created empty, and the loop moves on to the next row,
                        // so later rows are still restored on this call.
                        var fst = new FileStream(Directory.GetCurrentDirectory() + "\\MTChoiceAnswers.Txt", FileMode.Create, FileAccess.Write);
                        fst.Close();
                        continue;
                    }
                }
                if (str.Contains("Match"))
                {
                    var ch = (Match) flowLayoutPanel1.Controls[i];
                    try
                    {
                        // Uses the same single-line layout as the multiple-choice file, but each
                        // key carries two digits after '#': first the column k from 1 to 5, then
                        // the row j.
                        var arr = new FileStream(Directory.GetCurrentDirectory() + "\\MatchAnswers.Txt", FileMode.Open, FileAccess.Read);
                        var sr = new StreamReader(arr);
                        var ans = sr.ReadLine();
                        sr.Close(); arr.Close();
                        if (ans != null)
                        {
                            for (int k = 1; k < 6; k++)
                            {
                                for (int j = 1; j < ch.Controls.Count; j++)
                                {
                                    for (int i1 = 0; i1 < 1; i1++)
                                    {
                                        var count = 0;
                                        var ans1 = "";
                                        var ans2 = "";
                                        var len = 0;
                                        while (ans[count] != '#')
                                        {
                                            ans1 += ans[count].ToString();
                                            count++;
                                            len++;
                                        }
                                        while (ans[count] != ',') { count++; len++; }
                                        for (int m = 0; m < len; m++)
                                            ans2 += ans[m].ToString();
                                        if (ans1 == ch.getQuestionNo().ToString())
                                        {
                                            // Example: for question 5 the key "5#23" means k = 2
                                            // and j = 3, giving setChecked(3, 1); the column is
                                            // passed zero-based.
                                            if (ans2.Contains(ans1 + "#" + k + j))
                                            {
                                                ch.setChecked(j, k - 1);
                                            }
                                        }
                                        if (ans.Contains("," + ch.getQuestionNo() + "#" + k + j))
                                            ch.setChecked(j ,k-1);
                                    }
                                    
                                }
                            }
                            
                            // Counter syncing sits inside the null check, so an empty
                            // MatchAnswers.Txt leaves these counters as they were.
                            for (int j = 0; j < ch.Controls.Count; j++)
                            {
                                var s = ch.Controls[j].Name;
                                if (s.Contains("userControl2"))
                                {
                                    var r = (userControl2) ch.Controls[j];
                                    var ee = (System.Windows.Forms.RadioButton)r.GetNextControl(r, true);
                                    if (ee.Checked)
                                        r.setcounter(1);
                                    else
                                        r.setcounter(0);
                                }
                            }
                        }
                    }
                    catch (FileNotFoundException ex1)
                    {
                        // As in the multiple-choice case, the remaining rows are still
                        // restored.
                        var fst = new FileStream(Directory.GetCurrentDirectory() + "\\MatchAnswers.Txt", FileMode.Create, FileAccess.Write);
                        fst.Close();
                    }
                    
                }
                if (str.Contains("ELLIPSE1"))
                {
                    // Ellipse rows sit one level down, inside the question's own flowLayoutPanel1,
                    // so the loop first finds that panel by name and then walks its children.
                    var ctk = (ELLIPSE1)flowLayoutPanel1.Controls[i];
                    int Con = ctk.Controls.Count;
                    for (int k = 0; k < Con; k++)
                    {
                        var ss = ctk.Controls[k].Name;
                        if (ss.Contains("flowLayoutPanel1"))
                        {
                            int cn = ctk.Controls[k].Controls.Count;
                            for (int j = 0; j < cn; j++)
                            {

                                var strr = ctk.Controls[k].Controls[j].Name;
                                if (strr.Contains("Ellipses"))
                                {
                                    var check2 = (Ellipses)ctk.Controls[k].Controls[j];
                                    // Each row first restores itself from wa, then radio tags 0
                                    // through 9 feed counters r1 through r10, with 1 for checked
                                    // and 0 otherwise.
                                    check2.RestoreElip(wa);
                                    for (int l = 0; l < check2.Controls.Count; l++)
                                    {
                                        var sj = check2.Controls[l].Name;
                                        if (sj.Contains("radioButton"))
                                        {
                                            var r1 = (RadioButton)check2.Controls[l];
                                            if (Convert.ToInt32(r1.Tag) == 0)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr1(1);
                                                else
                                                    check2.setcounterr1(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 1)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr2(1);
                                                else
                                                    check2.setcounterr2(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 2)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr3(1);
                                                else
                                                    check2.setcounterr3(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 3)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr4(1);
                                                else
                                                    check2.setcounterr4(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 4)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr5(1);
                                                else
                                                    check2.setcounterr5(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 5)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr6(1);
                                                else
                                                    check2.setcounterr6(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 6)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr7(1);
                                                else
                                                    check2.setcounterr7(0);
                                            }
                                            
                                            if (Convert.ToInt32(r1.Tag) == 7)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr8(1);
                                                else
                                                    check2.setcounterr8(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 8)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr9(1);
                                                else
                                                    check2.setcounterr9(0);
                                            }
                                            if (Convert.ToInt32(r1.Tag) == 9)
                                            {
                                                if (r1.Checked)
                                                    check2.setcounterr10(1);
                                                else
                                                    check2.setcounterr10(0);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                       
                    }
                }
            }
        }

        /// <summary>
        /// Sets the working directory exactly as LoadPath does, inline, and leaves the c flag
        /// unchanged.
        /// </summary>
        public void checkans(string test)
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            var currentDirectory = Directory.GetCurrentDirectory();
            var directoryInfo = Directory.GetParent(currentDirectory);
            directoryInfo = Directory.GetParent(directoryInfo.FullName);
            directoryInfo = Directory.GetParent(directoryInfo.FullName);
            Directory.SetCurrentDirectory(directoryInfo.FullName + "\\" + Global.GetUserName + "\\Answer\\_" + test);
            try
            {
                var fileStream = new FileStream(Directory.GetCurrentDirectory() + "\\AnswerState.txt", FileMode.Open,
                    FileAccess.Read);
                var streamReader = new StreamReader(fileStream);
                var str = streamReader.ReadToEnd();
                // Splitting on '\n' leaves a final piece after the trailing newline, which the
                // loop skips by stopping at Length - 1; Trim removes the '\r' of Windows line
                // ends. Line index x is sent to panel child x, so a file with more lines than
                // panel children makes checkans1 throw ArgumentOutOfRangeException.
                var strArrays = str.Split('\n');
                streamReader.Close();
                fileStream.Close();

                for (int index = 0; index < strArrays.Length - 1; index++)
                {

                    // Recognised codes are "-1", "0" and "999"; checkans1 decides what each one
                    // shows.
                    if (strArrays[index].Trim() == "-1")
                    {
                        checkans1(index, "-1");
                    }
                    if (strArrays[index].Trim() == "0")
                    {
                        checkans1(index, "0");
                    }
                    if (strArrays[index].Trim() == "999")
                    {
                        checkans1(index, "999");
                    }
                    else
                    {
                        // checkans1 treats "a" like any unrecognised code: it only makes the
                        // marker box visible, with no image or state change.
                        checkans1(index, "a");
                    }

                }
            }
            catch (FileNotFoundException ex1)
            {
            }
        }

        /// <summary>
        /// x is a panel child index and Z a result code; the control type is chosen by exact Name,
        /// so a renamed child gets no marker at all.
        /// </summary>
        public void checkans1(int x, string Z)
        {

            var str = flowLayoutPanel1.Controls[x].Name;


            if (str == "SingleCHOICE1")
            {
                var ch = (SingleCHOICE1)flowLayoutPanel1.Controls[x];
                var ch1 = (SingleChoice)ch.GetNextControl(ch, true);
                for (int j = ch1.Controls.Count, k = 0; k < j; k++)
                {
                    var s = ch1.Controls[k].Name;
                    if (s.Contains("kryptonCheckBox1"))
                    {
                        var r = (KryptonCheckBox)ch1.Controls[k];
                        r.Visible = true;
                        // For single and multiple choice, "0" puts the right image on the checked
                        // state and checks the box, while "-1" puts the wrong image on the
                        // unchecked state and clears it; each code therefore shows its own image.
                        if (Z.Trim() == "0")
                        {
                            r.Images.CheckedNormal = Resources.right;
                            r.Checked = true;
                        }
                        if (Z == "-1")
                        {
                            r.Images.UncheckedNormal = Resources.wrong;
                            r.Checked = false;
                        }
                        if( Z == "999")
                        {
                            r.CheckState = CheckState.Indeterminate;
                        }
                    }
                }
            }

            if (str == "MultipleCHOICE1")
            {
                var ch = (MultipleCHOICE1)flowLayoutPanel1.Controls[x];

                for (int j = ch.Controls.Count, k = 0; k < j; k++)
                {
                    var s = ch.Controls[k].Name;
                    if (s.Contains("kryptonCheckBox1"))
                    {
                        var r = (KryptonCheckBox)ch.Controls[k];
                        r.Visible = true;
                        if (Z == "0")
                        {
                            r.Images.CheckedNormal = Resources.right;
                            r.Checked = true;
                        }
                        if (Z == "-1")
                        {
                            r.Images.UncheckedNormal = Resources.wrong;
                            r.Checked = false;
                        }
                        if (Z == "999")
                        {
                            r.CheckState = CheckState.Indeterminate;
                        }
                    }
                }
            }

            if (str == "Match")
            {
                var ch = (Match)flowLayoutPanel1.Controls[x];
                for (int j = ch.Controls.Count, k = 0; k < j; k++)
                {
                    var s = ch.Controls[k].Name;
                    if (s.Contains("kryptonCheckBox1"))
                    {
                        var r = (KryptonCheckBox)ch.Controls[k];
                        r.Visible = true;
                        // Match and ELLIPSE1 use the opposite pairing: "-1" puts the wrong image
                        // on the checked state and checks, "0" puts the right image on the
                        // unchecked state and clears, so the visible image per code is the same as
                        // for the other types.
                        if (Z == "-1")
                        {
                            r.Images.CheckedNormal = Resources.wrong;
                            r.Checked = true;
                        }
                        if (Z == "0")
                        {
                            r.Images.UncheckedNormal = Resources.right;
                            r.Checked = false;
                        }
                        if (Z == "999")
                        {
                            // "999" only changes CheckState to Indeterminate, leaving whatever
                            // images were set earlier on this box.
                            r.CheckState = CheckState.Indeterminate;
                        }
                    }
                }
            }

            if (str == "ELLIPSE1")
            {
                var ch = (ELLIPSE1)flowLayoutPanel1.Controls[x];
                for (int j = ch.Controls.Count, k = 0; k < j; k++)
                {
                    var s = ch.Controls[k].Name;
                    if (s.Contains("kryptonCheckBox1"))
                    {
                        var r = (KryptonCheckBox)ch.Controls[k];
                        r.Visible = true;
                        if (Z == "-1")
                        {
                            r.Images.CheckedNormal = Resources.wrong;
                            r.Checked = true;
                        }
                        if (Z == "0")
                        {
                            r.Images.UncheckedNormal = Resources.right;
                            r.Checked = false;
                        }
                        if (Z == "999")
                        {
                            // Checked is set first, then CheckState overrides it, so the box ends
                            // Indeterminate.
                            r.Checked = true;
                            r.CheckState = CheckState.Indeterminate;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Empty handler attached to the Load event in InitializeComponent; the sheet is fully
        /// built in the constructor.
        /// </summary>
        private void OMRsheet_Load(object sender, EventArgs e)
        {
            
        }
    }
}
