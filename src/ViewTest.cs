/*
 * Displays a test the user has already taken. The user picks a test code, and the form rebuilds an
 * answer sheet from that test's question-type file, calls Restore and checkans on the sheet, loads
 * the test's HTML page into a browser and then disables the sheet's radio buttons. Everything is
 * driven by cmbTest_SelectedIndexChanged, which relies on LoadUserPath and LoadTestPath setting
 * the process-wide current directory before each file access. MakeOMRSheet turns the question-type
 * digits into the layout string given to OMRsheet. The Controls walks find that sheet and its
 * question controls by substring matches on their Name. The fields page and inop carry state
 * between events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace SelmeLor
{
    public partial class ViewTest : Form
    {
        /// <summary>
        /// Passed unchanged to the constructor of every OMRsheet this form creates; nothing here
        /// changes it.
        /// </summary>
        int EllipAnsLen = 4;

        public ViewTest()
        {
            InitializeComponent();
            // Gives the browser an empty page from the start; the combo handler returns it to this
            // same page whenever the selected test cannot be shown.
            this.QuestionBrowser.Navigate("about:blank");
        }

        /// <summary>
        /// Sets the process current directory to the selected test's answer folder, under the user
        /// folder named by Global.GetUserName, and reports whether that folder exists. The base is
        /// three levels above the startup folder: with a startup path of D:\Root\Proj\bin\Debug the
        /// three GetParent calls reach D:\Root, so PT1 maps to D:\Root\&lt;user&gt;\Answer\_PT1. On
        /// false the current directory stays at the startup folder, and only a missing directory is
        /// caught.
        /// </summary>
        private bool LoadUserPath(string TestType)
        {
            // Starts from the startup folder on every call, so the result does not depend on where
            // an earlier call left the current directory.
            Directory.SetCurrentDirectory(Application.StartupPath);
            string StartupDir = Directory.GetCurrentDirectory();
            DirectoryInfo dirInfo = Directory.GetParent(StartupDir);
            dirInfo = Directory.GetParent(dirInfo.FullName);
            dirInfo = Directory.GetParent(dirInfo.FullName);
            try
            {
                Directory.SetCurrentDirectory(dirInfo.FullName + "\\" + Global.GetUserName + "\\Answer\\_" + TestType);
                return true;
            }
            catch (DirectoryNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// Same base folder as LoadUserPath, but moves into Test_File\&lt;test code&gt;, the folder
        /// QuestionType.txt and the test's HTML page are read from. Callers read those files
        /// through the current directory afterwards, so this must run right before those reads.
        /// </summary>
        private bool LoadTestPath(string p1)
        {
            Directory.SetCurrentDirectory(Application.StartupPath);
            string StartupDir = Directory.GetCurrentDirectory();
            DirectoryInfo dirInfo = Directory.GetParent(StartupDir);
            dirInfo = Directory.GetParent(dirInfo.FullName);
            dirInfo = Directory.GetParent(dirInfo.FullName);
            try
            {
                Directory.SetCurrentDirectory(dirInfo.FullName + "\\Test_File\\" + p1);
                return true;
            }
            catch (DirectoryNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the answer-sheet layout string from the test's QuestionType.txt. Each digit 1, 2,
        /// 3 or 4 is a question of type S, M, P or E, and a run of equal digits becomes one entry
        /// of letter, count and comma; any other character adds nothing. Traced for the text
        /// 1122334: the main loop gives S2,M2,P1, and the last two characters add P1,E1, for
        /// S2,M2,P1,P1,E1,. Returns an empty string when the test folder or file is missing or
        /// holds no type digits, which the caller treats as a test not taken.
        /// </summary>
        private string MakeOMRSheet(string path)
        {
            string s = "";

            if (LoadTestPath(path))
            {
                try
                {
                    // Opened relative to the current directory that LoadTestPath has just set.
                    FileStream f1 = new FileStream(Directory.GetCurrentDirectory() + "\\QuestionType.txt", FileMode.Open, FileAccess.Read);
                    StreamReader r1 = new StreamReader(f1);
                    string str = r1.ReadToEnd();
                    // If the file ends with a two-character line break such as CR LF, those two
                    // characters match no code, and every digit is read by this loop.
                    for (int i = 0; i < str.Length - 2; i++)
                    {
                        int k = 0;
                        // k counts the repeats after a run's first character, so the entry written
                        // is k + 1. For 111 inside the loop's range, i ends on the third 1 and S3,
                        // is written.
                        if (str[i] == '1')
                        {
                            // Extends the run while the next character matches. The run stops
                            // before the last two characters, which the loop after this one
                            // handles. The outer i++ then steps past the run's last character.
                            while (i + 1 < str.Length - 2 && str[i] == str[i + 1])
                            {
                                k++;
                                ++i;
                            }

                            s = s + "S" + Convert.ToString(k + 1) + ",";
                            k = 0;

                        }

                        // These checks are not else-if. After a run of 1s, i rests on that run's
                        // last 1, so the later checks still see a 1 and add nothing.
                        if (str[i] == '2')
                        {
                            while (i + 1 < str.Length - 2 && str[i] == str[i + 1])
                            {
                                k++;
                                ++i;
                            }

                            s = s + "M" + Convert.ToString(k + 1) + ",";
                            k = 0;
                        }
                        if (str[i] == '3')
                        {
                            while (i + 1 < str.Length - 2 && str[i] == str[i + 1])
                            {
                                k++;
                                ++i;
                            }

                            s = s + "P" + Convert.ToString(k + 1) + ",";
                            k = 0;
                        }
                        if (str[i] == '4')
                        {
                            while (i + 1 < str.Length - 2 && str[i] == str[i + 1])
                            {
                                k++;
                                ++i;
                            }

                            s = s + "E" + Convert.ToString(k + 1) + ",";
                            k = 0;
                        }
                    }
                    // Each of the final two characters is added as its own one-question entry and
                    // is never merged with the run before it. For example, "1111" gives "S2," from
                    // the loop above, followed by "S1,S1,". A
                    // file shorter than two characters makes j start below zero, and str[j] then
                    // throws.
                    for (int j = str.Length - 2; j <= str.Length - 1; j++)
                    {
                        if (str[j] == '1')
                            s = s + "S" + 1 + ",";
                        if (str[j] == '2')
                            s = s + "M" + 1 + ",";
                        if (str[j] == '3')
                            s = s + "P" + 1 + ",";
                        if (str[j] == '4')
                            s = s + "E" + 1 + ",";
                    }
                    return s;

                }
                catch (FileNotFoundException)
                {
                    // Only a missing file is caught. s is still empty here because opening the
                    // file is the first step that can throw.
                    return s;
                }

            }

            return s;

        }

        /// <summary>
        /// Calls VisibleCheck on each question control of the current answer sheet, once for every
        /// child whose Name contains kryptonCheckBox1. It finds the sheet by position and name:
        /// this.Controls[0] must be PanelMain, and the path below it runs through PanelAnswer, a
        /// control named with OMRsheet and flowLayoutPanel1 to the question controls. Names are
        /// tested with Contains, so a name holding one of these words anywhere matches, and the
        /// cast that follows throws if that control is of another type.
        /// </summary>
        private void VisibleCheckBox()
        {
            int r1 = this.Controls[0].Controls.Count;
            for (int i = 0; i < r1; i++)
            {
                string str1 = this.Controls[0].Controls[i].Name;
                if (str1.Contains("PanelAnswer"))
                {
                    int r2 = this.Controls[0].Controls[i].Controls.Count;
                    for (int j = 0; j < r2; j++)
                    {
                        string str2 = this.Controls[0].Controls[i].Controls[j].Name;
                        if (str2.Contains("OMRsheet"))
                        {
                            int r3 = this.Controls[0].Controls[i].Controls[j].Controls.Count;
                            for (int k = 0; k < r3; k++)
                            {
                                string str3 = this.Controls[0].Controls[i].Controls[j].Controls[k].Name;
                                if (str3.Contains("flowLayoutPanel1"))
                                {
                                    int r4 = this.Controls[0].Controls[i].Controls[j].Controls[k].Controls.Count;
                                    for (int l = 0; l < r4; l++)
                                    {
                                        string str4 = this.Controls[0].Controls[i].Controls[j].Controls[k].Controls[l].Name;
                                        if (str4.Contains("SingleCHOICE1"))
                                        {
                                            SingleCHOICE1 sq = (SingleCHOICE1)this.Controls[0].Controls[i].Controls[j].Controls[k].Controls[l];
                                            // The SingleCHOICE1 itself is not scanned.
                                            // GetNextControl, started from the container itself,
                                            // returns its first child in tab order, which must be
                                            // a SingleChoice, and that inner control's children
                                            // are scanned instead.
                                            SingleChoice singleQusstion = (SingleChoice)sq.GetNextControl(sq, true);
                                            for (int s = 0; s < singleQusstion.Controls.Count; s++)
                                            {
                                                string sr = singleQusstion.Controls[s].Name;
                                                if (sr.Contains("kryptonCheckBox1"))
                                                    singleQusstion.VisibleCheck();
                                            }
                                        }
                                        if (str4.Contains("MultipleCHOICE1"))
                                        {
                                            MultipleCHOICE1 mq = (MultipleCHOICE1)this.Controls[0].Controls[i].Controls[j].Controls[k].Controls[l];
                                            for (int s = 0; s < mq.Controls.Count; s++)
                                            {
                                                string sr = mq.Controls[s].Name;
                                                if (sr.Contains("kryptonCheckBox1"))
                                                    mq.VisibleCheck();
                                            }
                                        }
                                        if (str4.Contains("Match"))
                                        {
                                            Match m = (Match)this.Controls[0].Controls[i].Controls[j].Controls[k].Controls[l];
                                            for (int s = 0; s < m.Controls.Count; s++)
                                            {
                                                string sr = m.Controls[s].Name;
                                                if (sr.Contains("kryptonCheckBox1"))
                                                    m.VisibleCheck();
                                            }
                                        }
                                        if (str4.Contains("ELLIPSE1"))
                                        {
                                            ELLIPSE1 ep = (ELLIPSE1)this.Controls[0].Controls[i].Controls[j].Controls[k].Controls[l];
                                            for (int le = 0; le < ep.Controls.Count; le++)
                                            {
                                                string sr = ep.Controls[le].Name;
                                                if (sr.Contains("kryptonCheckBox1"))
                                                    ep.VisibleCheck();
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
        /// Replaces the designer layout with fixed positions and sizes. The question panel spans
        /// 810 by 620 from y = 30, the answer panel sits to its right at x = 810, and the
        /// navigation buttons go at y = 650, just below the bottom of both panels (30 + 620).
        /// </summary>
        private void Setting()
        {
            this.cmbTest.Location = new System.Drawing.Point(85, 7);
            this.lblTest.Location = new System.Drawing.Point(19, 7);
            this.PanelQuestion.Location = new System.Drawing.Point(3, 30);
            this.PanelAnswer.Location = new System.Drawing.Point(810, 30);
            this.btnPrev.Location = new System.Drawing.Point(150, 650);
            this.btnNext.Location = new System.Drawing.Point(350, 650);
            this.PanelMain.Height = 600;
            this.PanelMain.Width = 800;
            this.PanelQuestion.Width = 810;
            this.PanelQuestion.Height = 620;
            this.PanelAnswer.Width = 200;
            this.PanelAnswer.Height = 620;
        }
        /// <summary>
        /// The combo must be filled by AddTest before SelectedIndex is set. Setting it to 0 raises
        /// SelectedIndexChanged and loads the first test, PT1, straight away.
        /// </summary>
        private void ViewTest_Load(object sender, EventArgs e)
        {
            Setting();
            AddTest();
            // The form runs as an MDI child, whose Parent is the MdiClient area, and that area's
            // Parent is the MdiMenu form. The cast fails if the form is hosted any other way.
            MdiMenu mdi = (MdiMenu)this.Parent.Parent;
            mdi.InvisibleWebControl();
            cmbTest.SelectedIndex = 0;
        }

        /// <summary>
        /// Each item's text is the test code in every path built from it: Answer\_&lt;code&gt;,
        /// Test_File\&lt;code&gt; and &lt;code&gt;.html. Clearing first keeps a second call from
        /// adding duplicates.
        /// </summary>
        private void AddTest()
        {
            cmbTest.Items.Clear();
            cmbTest.Items.Add("PT1");
            cmbTest.Items.Add("PT2");
            cmbTest.Items.Add("PT3");
            cmbTest.Items.Add("CT1");
            cmbTest.Items.Add("CT2");
            cmbTest.Items.Add("CT3");
            cmbTest.Items.Add("CT4");
            cmbTest.Items.Add("CT5");
            cmbTest.Items.Add("FT1");
            cmbTest.Items.Add("FT2");
            cmbTest.Items.Add("FT3");
            cmbTest.Items.Add("FT4");
            cmbTest.Items.Add("FT5");
            cmbTest.Items.Add("FT6");

        }

        /// <summary>
        /// Loads the chosen test for viewing, with three outcomes. The user may have no answer
        /// folder, or an answer folder but no layout (test folder or QuestionType.txt missing), or
        /// the test loads in full. Both failure branches show the same message, blank the browser
        /// and hide the panels and any existing sheet without removing that sheet.
        /// </summary>
        private void cmbTest_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s;
            string TestType = cmbTest.SelectedItem.ToString().Trim();
            if (LoadUserPath(TestType))
            {
                QuestionBrowser.Focus();
                // MakeOMRSheet moves the current directory from the answer folder to the test
                // folder, so from here on relative paths resolve in Test_File\<code>.
                s = MakeOMRSheet(TestType);
                if (s != "")
                {
                    PanelQuestion.Visible = true;
                    PanelAnswer.Visible = true;
                    // inop is nonzero once a sheet has been added. The previous sheet, which the
                    // failure branches only hide, is still at index 0 of PanelAnswer and is
                    // removed before the new one goes in. This assumes PanelAnswer holds nothing
                    // but that sheet.
                    if (inop != 0)
                        PanelAnswer.Controls.RemoveAt(0);
                    inop++;
                    // VisibleCheckBox and DisableOmr find this sheet only if OMRsheet gives itself
                    // a Name containing OMRsheet, because this code does not set one.
                    OMRsheet kt = new OMRsheet(s, EllipAnsLen);
                    kt.Dock = DockStyle.Fill;
                    PanelAnswer.Controls.Add(kt);
                    PanelAnswer.Refresh();
                    btnNext.Visible = false;
                    btnPrev.Visible = false;
                    // Runs only after the sheet has been added to PanelAnswer, because it finds
                    // the sheet by walking the form's control tree.
                    VisibleCheckBox();
                    kt.Show();
                    kt.Restore(TestType);
                    kt.checkans(TestType);
                    // Navigate builds its path from the current directory, so the test folder is
                    // set again after Restore and checkans have run.
                    LoadTestPath(TestType);
                    QuestionBrowser.Navigate(Directory.GetCurrentDirectory() + "\\" + TestType + ".html");
                    // Runs last, after Restore and checkans, so the radio buttons are disabled in
                    // whatever state those calls left. Disabling a button does not change whether
                    // it is checked.
                    DisableOmr();
                }
                else
                {
                    MessageBox.Show("YOU  HAVEN'T TAKEN THIS EXAM", "DALNEZA Winner");


                    btnNext.Visible = false;
                    btnPrev.Visible = false;
                    PanelQuestion.Visible = false;
                    QuestionBrowser.Navigate("about:blank");
                    PanelAnswer.Visible = false;
                    OmrVisibleFalse();


                }
            }

            else
            {
                MessageBox.Show("YOU  HAVEN'T TAKEN THIS EXAM", "DALNEZA Winner");
                PanelQuestion.Visible = false;
                btnNext.Visible = false;
                btnPrev.Visible = false;
                QuestionBrowser.Navigate("about:blank");
                PanelAnswer.Visible = false;

                OmrVisibleFalse();
            }
        }
        /// <summary>
        /// Scroll offset in pixels, applied to both the browser's Top and its body's ScrollTop. It
        /// moves in steps of 390 from a start of 0, so it stays a multiple of 390 and never goes
        /// below zero.
        /// </summary>
        int page = 0;
        /// <summary>
        /// Counts the sheets added to PanelAnswer; only whether it is zero is ever tested.
        /// </summary>
        int inop = 0;
        /// <summary>
        /// Moves back one step: from page 780 it becomes 390 and the body scrolls to 390. At 0 the
        /// else branch keeps page at 0 and nothing scrolls.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            HtmlDocument ht = QuestionBrowser.Document;
            QuestionBrowser.Top = page;
            if (page > 0)
            {
                page = page - 390;
                QuestionBrowser.Top = page;
                ht.Body.ScrollTop = page;
            }
            else
            {
                page = 0;
            }
        }

        /// <summary>
        /// Moves forward one step, so page goes from 0 to 390 and then to 780. The condition holds
        /// for every value page can take, and this code sets no upper limit on the offset.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {

            HtmlDocument ht = QuestionBrowser.Document;
            QuestionBrowser.Top = page;
            if (page >= 0)
            {
                #region setting For Next Page
                page = page + 390;
                QuestionBrowser.Top = page;
                ht.Body.ScrollTop = page;
                #endregion
            }
        }
        /// <summary>
        /// Undoes what Load did to the MDI parent by showing its web control again, and also calls
        /// VisibleToolBar. MdiParent here is the same form that Load reached through Parent.Parent.
        /// </summary>
        private void ViewTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            MdiMenu mdi = (MdiMenu)this.MdiParent;
            mdi.VisibleToolBar();
            mdi.VisibleWebControl();
        }
        /// <summary>
        /// Hides, rather than removes, each OMRsheet in PanelAnswer. The hidden sheet stays at
        /// index 0, so the next successful load removes it. The walk starts from the form's
        /// Controls and matches PanelMain, PanelAnswer and OMRsheet by name substring.
        /// </summary>
        private void OmrVisibleFalse()
        {
            int r1 = this.Controls.Count;
            for (int i = 0; i < r1; i++)
            {
                string str1 = this.Controls[i].Name;
                if (str1.Contains("PanelMain"))
                {
                    int r2 = this.Controls[i].Controls.Count;
                    for (int j = 0; j < r2; j++)
                    {
                        string str2 = this.Controls[i].Controls[j].Name;
                        if (str2.Contains("PanelAnswer"))
                        {
                            int r3 = this.Controls[i].Controls[j].Controls.Count;
                            for (int k = 0; k < r3; k++)
                            {
                                string str3 = this.Controls[i].Controls[j].Controls[k].Name;
                                if (str3.Contains("OMRsheet"))
                                {
                                    OMRsheet oe = (OMRsheet)this.Controls[i].Controls[j].Controls[k];
                                    oe.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same name-based walk as VisibleCheckBox, starting from the form's own Controls. It
        /// disables radio buttons so restored answers cannot be edited.
        /// </summary>
        public void DisableOmr()
        {
            int r1 = this.Controls.Count;
            for (int i = 0; i < r1; i++)
            {
                string str1 = this.Controls[i].Name;
                if (str1.Contains("PanelMain"))
                {
                    int r2 = this.Controls[i].Controls.Count;
                    for (int j = 0; j < r2; j++)
                    {
                        string str2 = this.Controls[i].Controls[j].Name;
                        if (str2.Contains("PanelAnswer"))
                        {
                            int r3 = this.Controls[i].Controls[j].Controls.Count;
                            for (int k = 0; k < r3; k++)
                            {
                                string str3 = this.Controls[i].Controls[j].Controls[k].Name;
                                if (str3.Contains("OMRsheet"))
                                {
                                    int r4 = this.Controls[i].Controls[j].Controls[k].Controls.Count;
                                    for (int l = 0; l < r4; l++)
                                    {
                                        string str4 = this.Controls[i].Controls[j].Controls[k].Controls[l].Name;
                                        if (str4.Contains("flowLayoutPanel1"))
                                        {
                                            int r5 = this.Controls[i].Controls[j].Controls[k].Controls[l].Controls.Count;
                                            for (int m = 0; m < r5; m++)
                                            {
                                                string str5 = this.Controls[i].Controls[j].Controls[k].Controls[l].Controls[m].Name;
                                                // A SingleCHOICE1 holds its radio buttons one level
                                                // down, in the SingleChoice that is its first child
                                                // in tab order. Only children whose names contain
                                                // radioButton are disabled.
                                                if (str5.Contains("SingleCHOICE1"))
                                                {
                                                    SingleCHOICE1 query = (SingleCHOICE1)this.Controls[i].Controls[j].Controls[k].Controls[l].Controls[m];
                                                    SingleChoice rad = (SingleChoice)query.GetNextControl(query, true);
                                                    for (int n = 0; n < rad.Controls.Count; n++)
                                                    {
                                                        string str6 = rad.Controls[n].Name;
                                                        if (str6.Contains("radioButton"))
                                                        {
                                                            RadioButton r = (RadioButton)rad.Controls[n];
                                                            r.Enabled = false;
                                                        }

                                                    }
                                                }
                                                // For MultipleCHOICE1 and Match, each child whose
                                                // name contains userControl2 must be a userControl2
                                                // whose first child in tab order is a RadioButton,
                                                // or the casts throw. Children with other names are
                                                // left enabled.
                                                if (str5.Contains("MultipleCHOICE1"))
                                                {
                                                    MultipleCHOICE1 mult = (MultipleCHOICE1)this.Controls[i].Controls[j].Controls[k].Controls[l].Controls[m];
                                                    for (int s = 0; s < mult.Controls.Count; s++)
                                                    {
                                                        string str6 = mult.Controls[s].Name;
                                                        if (str6.Contains("userControl2"))
                                                        {
                                                            userControl2 uc = (userControl2)mult.Controls[s];
                                                            RadioButton r = (RadioButton)uc.GetNextControl(uc, true);
                                                            r.Enabled = false;
                                                        }

                                                    }
                                                }
                                                if (str5.Contains("Match"))
                                                {
                                                    Match m1 = (Match)this.Controls[i].Controls[j].Controls[k].Controls[l].Controls[m];
                                                    for (int s = 0; s < m1.Controls.Count; s++)
                                                    {
                                                        string str6 = m1.Controls[s].Name;
                                                        if (str6.Contains("userControl2"))
                                                        {
                                                            userControl2 uc = (userControl2)m1.Controls[s];
                                                            RadioButton r = (RadioButton)uc.GetNextControl(uc, true);
                                                            r.Enabled = false;
                                                        }

                                                    }
                                                }
                                                if (str5.Contains("ELLIPSE1"))
                                                {
                                                    ELLIPSE1 ep = (ELLIPSE1)this.Controls[i].Controls[j].Controls[k].Controls[l].Controls[m];
                                                    // ELLIPSE1 keeps its radio buttons two levels down:
                                                    // columns inside its flowLayoutPanel1, and buttons
                                                    // inside each column. The string indexer returns
                                                    // null when no child has that key, and the loop then
                                                    // throws.
                                                    foreach (Control column in ep.Controls["flowLayoutPanel1"].Controls)
                                                    {
                                                        foreach (Control r in column.Controls)
                                                        {
                                                            if (r.Name.Contains("radioButton"))
                                                                r.Enabled = false;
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
                }
            }
        }
        /// <summary>
        /// Empty handler, subscribed in InitializeComponent like the one below. Deleting either one
        /// also means deleting its subscription there, or the designer file no longer compiles.
        /// </summary>
        private void PanelMain_Paint(object sender, PaintEventArgs e)
        {

        }

        private void QuestionBrowser_ContextMenuStripChanged(object sender, EventArgs e)
        {

        }
    }

}
