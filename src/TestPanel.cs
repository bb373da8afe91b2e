/*
 * Runs one timed test inside a parent MdiMenu. On load it shows the test paper in a web browser
 * and builds a question-layout string such as "S3,M2," from QuestionType.txt. It keeps that string
 * in the static Format and hands it to an OMRsheet control for answering. The start/pause button
 * toggles the paper, the answer sheet and a one-second timer, and the timer submits by itself when
 * elapsed seconds reach the limit. Submitting chains UserAnswerFile, CreateAnswerState, GetScore,
 * GetAttemptedQues, GetAccuracy and GetSpeed, then appends the results to the user's performance
 * file and builds an HTML review page. LoadPath and LoadTestPath switch the process's current
 * directory between the test folder and the answer folder, so the order of calls decides which
 * folder each file is read from or written to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    public partial class TestPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// s, m and h are the elapsed seconds, minutes and hours that timer1_Tick_1 advances and
        /// shows in lblSec, lblMin and lblHour; they start at zero with the form.
        /// </summary>
        int s, m, h,len;
        /// <summary>
        /// Layout string returned by OMRSheet1 at load, also copied into Format.
        /// </summary>
        string str;
        /// <summary>
        /// Number of digit columns for an integer answer; it is passed to the OMRsheet control and
        /// bounds the column loop when UserAnswerFile reads EllipseAnswers.txt.
        /// </summary>
        private int EllipAnsLen=4;
        /// <summary>
        /// Static backing field of Format, so the layout is shared by every TestPanel instance in
        /// the process.
        /// </summary>
        private static string _format;

        /// <summary>
        /// Time limit in minutes, refreshed from Global.GetTime on every tick.
        /// </summary>
        int TimeLimit;
        /// <summary>
        /// Limit in seconds (TimeLimit * 60), recomputed on every tick and compared with counter.
        /// </summary>
        static int checkTime;
        /// <summary>
        /// Ticks since the test was first started. Pausing stops the timer but does not reset this,
        /// so elapsed time carries over a pause.
        /// </summary>
        int counter=0;
        int j;
        /// <summary>
        /// Number of questions CreateAnswerState judged fully correct; GetAccuracy divides it by
        /// the attempted count for the overall accuracy.
        /// </summary>
        int Count_correct;
        /// <summary>
        /// Set to 1 once the user confirms a submit and to 2 once the user confirms quitting;
        /// FormClosing and FormClosed read it to choose whether to prompt and which parent panel to
        /// show.
        /// </summary>
        int flag;
        /// <summary>
        /// Scroll offset in pixels for the paper, shared by the paging buttons and the key handler;
        /// being static, it keeps its value into the next TestPanel.
        /// </summary>
        static int page = 0;

        public TestPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true when the comma-separated layout holds an "S1" item before its last item.
        /// The last split item is not tested, because a layout built by OMRSheet1 ends with a comma
        /// and so its last item is empty. For example, "S3,S1,M2," splits into four items and "S1"
        /// is found at index 1, giving true; "S3,M2," gives false.
        /// </summary>
        public bool CheckSingleChoice(string data)
        {
            int i = 0;
            
            string[] str = data.Split(',');
            for (; i < str.Length - 1; i++)
            {
                if (str[i].Trim() == "S1")
                    break;
            }
            // i only reaches Length - 1 when the loop ran out without a match.
            if (i == str.Length - 1)
                return false;
            else
                return true;

        }
            /// <summary>
            /// Layout string for the current test, set in TestPanel_Load and read by UserAnswerFile
            /// at submit time.
            /// </summary>
            public static string Format
            {
                get
                {
                    return _format;
                }
                set
                {
                    _format = value;
                }
            }
        /// <summary>
        /// Same test as CheckSingleChoice, for an "M1" item before the last split item.
        /// </summary>
        public bool CheckMultipleChoice(string data)
        {
            int i = 0;
            string[] str = data.Split(',');
            for (; i < str.Length - 1; i++)
            {
                if (str[i].Trim() == "M1")
                    break;
            }
            if (i == str.Length - 1)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Same test as CheckSingleChoice, for a "P1" item before the last split item.
        /// </summary>
        public bool CheckMatchPair(string data)
        {
            int i = 0;
            string[] str = data.Split(',');
            for (; i < str.Length - 1; i++)
            {
                if (str[i].Trim() == "P1")
                    break;
            }
            if (i == str.Length - 1)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Same test as CheckSingleChoice, for an "E1" item before the last split item.
        /// </summary>
        public bool CheckSubjective(string data)
        {
            int i = 0;
            string[] str = data.Split(',');
            for (; i < str.Length - 1; i++)
            {
                if (str[i].Trim() == "E1")
                    break;
            }
            if (i == str.Length - 1)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Builds the layout string from QuestionType.txt in Test_File\path, where each character
        /// is one question's type: '1' single choice (S), '2' multiple choice (M), '3' match (P),
        /// '4' integer (E). A run of equal digits becomes one item, the letter followed by the run
        /// length and a comma. For example, the content "11122" followed by a CR LF line break
        /// gives "S3,M2,". Characters other than '1' to '4' add nothing.
        /// </summary>
        public string OMRSheet1(string path)
        {
            // LoadPath moves the current directory into the test folder, and the next line builds
            // its path from it.
            LoadPath(path);
            FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "\\QuestionType.txt", FileMode.Open, FileAccess.Read);
            StreamReader s = new StreamReader(fs);
            string data = s.ReadToEnd();
            string format = "";
            // The main loop stops two characters short of the end; the loop after it handles those
            // last two characters.
            for (int i = 0; i < data.Length - 2; i++)
            {
                int flag = 0;
                if (data[i] == '1')
                {
                    // Counts how many following characters repeat the current one and leaves i on
                    // the run's last character, so the outer i++ moves to the next run. The bound
                    // i + 1 < Length - 2 keeps a run from reaching the two tail characters.
                    for (; data[i] == data[i + 1] && i + 1 < data.Length - 2; i++)
                    {
                        flag++;
                    }
                    format = format + "S" + Convert.ToString(flag + 1) + ",";
                    // Reset so the next type check in this pass starts counting from zero.
                    flag = 0;
                }
                // This check and the ones after it test the same character i again; after a run it
                // is still the run's digit, so no second branch matches it.
                if (data[i] == '2')
                {
                    for (; data[i] == data[i + 1] && i + 1 < data.Length - 2; i++)
                    {
                        flag++;
                    }
                    format = format + "M" + Convert.ToString(flag + 1) + ",";
                    flag = 0;
                }
                if (data[i] == '3')
                {
                    for (; data[i] == data[i + 1] && i + 1 < data.Length - 2; i++)
                    {
                        flag++;
                    }
                    format = format + "P" + Convert.ToString(flag + 1) + ",";
                    flag = 0;
                }
                if (data[i] == '4')
                {
                    for (; data[i] == data[i + 1] && i + 1 < data.Length - 2; i++)
                    {
                        flag++;
                    }
                    format = format + "E" + Convert.ToString(flag + 1) + ",";
                    flag = 0;
                }
            }
            // Each of the last two characters that is a type digit becomes its own one-question
            // item; line-break characters add nothing.
            for (int i = data.Length - 2; i <= data.Length - 1; i++)
            {
                if (data[i] == '1')
                {
                    format = format + "S" + 1 + ",";
                }
                if (data[i] == '2')
                {
                    format = format + "M" + 1 + ",";
                }
                if (data[i] == '3')
                {
                    format = format + "P" + 1 + ",";
                }
                if (data[i] == '4')
                {
                    format = format + "E" + 1 + ",";
                }
            }
            return format;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        #region Some Function Declaration
        /// <summary>
        /// Sets the current directory to &lt;root&gt;\Test_File\p, where root is three levels above
        /// the startup folder. For example, a startup folder C:\A\B\C\D gives root C:\A and, for
        /// "PT1", C:\A\Test_File\PT1. If that folder is missing, SetCurrentDirectory throws
        /// DirectoryNotFoundException to the caller.
        /// </summary>
        private void LoadPath(string p)
        {
            // Starting from the startup folder makes the result independent of whatever directory
            // an earlier call left behind.
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            string Apppath = System.IO.Directory.GetCurrentDirectory();
            System.IO.DirectoryInfo ParentQuestionPath = System.IO.Directory.GetParent(Apppath);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            
            System.IO.Directory.SetCurrentDirectory(ParentQuestionPath.FullName + "\\Test_File\\" + p);
        }
        /// <summary>
        /// Sets the current directory to &lt;root&gt;\ln\Answer\_test, with root found as in
        /// LoadPath, and returns whether that folder exists. On false the current directory stays
        /// at the startup folder, since GetParent does not change it. Callers here ignore the
        /// result, so later relative file opens then resolve against the startup folder.
        /// </summary>
        private bool LoadTestPath(string test)
        {
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            string Apppath = System.IO.Directory.GetCurrentDirectory();
            System.IO.DirectoryInfo ParentQuestionPath = System.IO.Directory.GetParent(Apppath);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            try
            {
                System.IO.Directory.SetCurrentDirectory(ParentQuestionPath.FullName + "\\ln\\Answer\\_" + test);
                return true;
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                return false;
            }
        }
        /// <summary>
        /// Puts the form into its not-started state. It applies fixed pixel positions and sizes
        /// that replace the designer's, sets tooltips, hides the paper, disables the answer sheet
        /// and paging, sets the clock labels to "00" and turns the timer off. TestPanel_Load calls
        /// it before building the answer sheet, and btnPause later reverses the hidden and disabled
        /// parts.
        /// </summary>
        private void Setting()
        {

            this.PanelMain.Height = 600;
            this.PanelMain.Width = 800;
            this.panelOMR.Height = 531;
            this.panelOMR.Width = 197;
            PanelQes.Location = new System.Drawing.Point(3, 00);
            panelAns.Location = new System.Drawing.Point(810, 00);
            PanelQes.Width = 810;
            PanelQes.Height = 630;
            panelAns.Width = 220;
            panelAns.Height = 630;
            panelOMR.Location = new System.Drawing.Point(3, 100);
            btnSubmit.Location = new System.Drawing.Point(850, 640);
            btnPrev.Location = new System.Drawing.Point(150, 640);
            btnNext.Location = new System.Drawing.Point(400, 640);
            btnHide.Location = new System.Drawing.Point(500, 640);
            btnPause.Location = new System.Drawing.Point(250, 640);
            lblTotalTime.Location = new System.Drawing.Point(3, 66);
            toolTip1.SetToolTip(btnPause1, "Click this button to start Exam");
            toolTip1.SetToolTip(btnNext, "Next Page");
            toolTip1.SetToolTip(btnPrev, "Previous Page");
            toolTip1.SetToolTip(btnHide, "Click to Hide time");

            // Paging stays off until the test is started.
            btnNext.Enabled = false;
            btnPrev.Enabled = false;
            btnSubmit.Enabled = true;

            // The paper stays hidden until btnPause shows it when the clock starts.
            webBrowser1.Visible = false;
            panelOMR.Enabled = false;
            ProgressTime.Minimum = 0;
            ProgressTime.Value = 0;
            lblSec.Text = "00";
            lblMin.Text = "00";
            lblHour.Text = "00";
            ProgressTime.Enabled = false;
            // The designer creates timer1 enabled; switching it off here keeps the clock from
            // counting before the test is started.
            timer1.Enabled = false;
            lblMessage.Location = new System.Drawing.Point(250, 200);
            lblpart.Location = new System.Drawing.Point(250, 320);
            pictureBox1.Location = new System.Drawing.Point(250, 340);
            lblline.Location = new System.Drawing.Point(250, 410);
            lblinfo.Location = new System.Drawing.Point(250, 250);
            lblInfoTime.Visible = false;
            btnHide.Visible = false;
            // Fixed intro text shown in the question panel until the test starts.
            lblinfo.Text = "PT1 Exam ";
            lblinfo.Text += "\n It contains sections of Physics, Maths and Chemistry\nYou are in Offline Mode.";

        }
        #endregion
        /// <summary>
        /// Prepares the test when the form loads: it hides the parent's menu and toolbar, resets
        /// the layout through Setting, points the browser at the paper and builds the answer sheet
        /// from the layout string. The form must sit two container levels below an MdiMenu, or the
        /// cast throws.
        /// </summary>
        private void TestPanel_Load(object sender, EventArgs e)
        {
            MdiMenu mdi = (MdiMenu)this.Parent.Parent;
            mdi.disableMenu();
            mdi.InvisibleToolBar();
            Setting();
            // The test name is fixed here, and the same "PT1" is passed to UserAnswerFile and
            // MakeHtmlFile on submit.
            string TestName = "PT1";
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            string Apppath = System.IO.Directory.GetCurrentDirectory();
            System.IO.DirectoryInfo ParentQuestionPath = System.IO.Directory.GetParent(Apppath);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            // The root folder becomes the current directory so the paper path below can be built
            // from it.
            System.IO.Directory.SetCurrentDirectory(ParentQuestionPath.FullName);
            // The paper is loaded now but stays hidden until the test is started.
            webBrowser1.Navigate(Directory.GetCurrentDirectory() + "\\Test_File\\" + TestName + "\\" + TestName + ".dalneza");
            // OMRSheet1 also leaves the current directory in Test_File\PT1.
            str = OMRSheet1(TestName);
            // Stored statically because UserAnswerFile reads the layout through Format at submit
            // time.
            TestPanel.Format = str;
            OMRsheet ome = new OMRsheet(str, EllipAnsLen);
            // Docking to fill panelOMR and taking its height fits the answer sheet to the panel
            // that Setting sized.
            ome.Dock = DockStyle.Fill;
            ome.Height = panelOMR.Height;
            panelOMR.Controls.Add(ome);
            ome.Show();
        }
        #region Creating Answer
        /// <summary>
        /// Writes Compare.txt in the answer folder from the answer files there, one line a
        /// question in the order of the layout string Format, "a" when unattempted: a single
        /// choice as its letter, a multiple choice as its picked letters each followed by a comma
        /// ("A,C,"), a match as one item a row, the picked column ("0" for none) then '^'
        /// ("2^1^4^3^"), and an integer as its digits column by column.
        /// </summary>
        private void UserAnswerFile(string test)
        {
            // Moves into the answer folder, where the answer files are read and Compare.txt is
            // written.
            LoadTestPath(test);
            // Each answer file holds one line of "question#value," entries: option 1 to 5 for A to
            // E, 10 * row + column for a match cell, column then digit for an integer. The leading
            // comma lets every entry, the first too, be found as ",question#value,".
            string[] files = { "SingleChoiceAnswers.txt", "MTChoiceAnswers.txt", "MatchAnswers.txt", "EllipseAnswers.txt" };
            // One string per answer file, in the order single, multiple, match, integer.
            string[] ans = new string[4];
            for (int f = 0; f < 4; f++)
            {
                // OpenOrCreate creates a missing answer file empty; ReadLine then returns null and
                // "," + null is ",", so that type simply has no entries.
                FileStream fs = new FileStream(files[f], FileMode.OpenOrCreate, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                ans[f] = "," + sr.ReadLine();
                sr.Close();
                fs.Close();
            }
            // Option numbers 1 to 5 index this string as A to E.
            string letters = "ABCDE";
            int q = 0;
            // Compare.txt is overwritten on each call, one line per question.
            StreamWriter sw = new StreamWriter(Directory.GetCurrentDirectory() + "\\Compare.txt", false);
            // RemoveEmptyEntries drops the empty item after the layout's trailing comma. q numbers
            // the questions across the whole test from 1, so "S3,M2," covers single-choice
            // questions 1 to 3 and multiple-choice questions 4 and 5.
            foreach (string part in Format.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The number after the letter is the group's question count; "S3" runs this loop
                // three times.
                for (int n = Convert.ToInt32(part.Substring(1)); n > 0; n--)
                {
                    q++;
                    string line = "";
                    // A single choice keeps the highest option found, since each match overwrites
                    // line. A multiple choice appends its options in A to E order, not in the
                    // order they were picked: entries "4#3,4#1," for question 4 give "A,C,".
                    for (int k = 1; k <= 5; k++)
                    {
                        if (part[0] == 'S' && ans[0].Contains("," + q + "#" + k + ","))
                            line = letters[k - 1].ToString();
                        if (part[0] == 'M' && ans[1].Contains("," + q + "#" + k + ","))
                            line += letters[k - 1] + ",";
                    }
                    // The match grid has four rows and four columns (see Match).
                    if (part[0] == 'P' && ans[2].Contains("," + q + "#"))
                    {
                        for (int row = 1; row <= 4; row++)
                        {
                            int column = 0;
                            for (int k = 1; k <= 4; k++)
                            {
                                if (ans[2].Contains("," + q + "#" + (10 * row + k) + ","))
                                    column = k;
                            }
                            line += column + "^";
                        }
                    }
                    // The entry value is the column number followed by the digit, so column 2
                    // holding 7 is "27". For question 9 with entries "9#15,9#27,", the line is
                    // "57". The loops run for every question but append only for integer ones.
                    for (int col = 1; col <= EllipAnsLen; col++)
                    {
                        for (int d = 0; d < 10; d++)
                        {
                            if (part[0] == 'E' && ans[3].Contains("," + q + "#" + col + d + ","))
                                line += d;
                        }
                    }
                    // If nothing was chosen the line is still empty, and "a" then marks the
                    // question unattempted for the scoring methods.
                    if (line == "")
                        line = "a";
                    sw.WriteLine(line);
                }
            }
            sw.Close();
        }
        /// <summary>
        /// Moves into ln\Answer\_PT1 under the root and reports whether Rank.txt exists there. The
        /// current directory stays in that folder after the call, and a missing folder makes
        /// SetCurrentDirectory throw.
        /// </summary>
        private bool checkTest(string TestName)
        {
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            string Apppath = System.IO.Directory.GetCurrentDirectory();
            System.IO.DirectoryInfo ParentQuestionPath = System.IO.Directory.GetParent(Apppath);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            System.IO.Directory.SetCurrentDirectory(ParentQuestionPath.FullName + "\\ln\\Answer\\_PT1");
            if (File.Exists("Rank.txt"))
                return true;
            else
                return false;
        }
        /// <summary>
        /// val is '#'-separated: a leading value, then the physics, maths, chemistry and total
        /// scores, then the four matching accuracies, then speed. That is ten fields, b[0] to b[9].
        /// Each field is stored on its own line, with score and accuracy lines interleaved per
        /// subject in the order physics, chemistry, maths, total, as the performance panels read
        /// them.
        /// </summary>
        private void MakeUserPerformance(string val)
        {
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath);
            string Apppath = System.IO.Directory.GetCurrentDirectory();
            System.IO.DirectoryInfo ParentQuestionPath = System.IO.Directory.GetParent(Apppath);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            ParentQuestionPath = System.IO.Directory.GetParent(ParentQuestionPath.FullName);
            
            // The user's folder under the root is named by Global.GetUserName, and the Performance
            // folder is created inside it if needed.
            System.IO.Directory.SetCurrentDirectory(ParentQuestionPath.FullName + "\\"+Global.GetUserName);
            System.IO.Directory.CreateDirectory(System.IO.Directory.GetCurrentDirectory() + "\\Performance");
            string a = val;
            string[] b = a.Split('#');
            
            System.IO.Directory.SetCurrentDirectory(System.IO.Directory.GetCurrentDirectory() + "\\Performance");

            // The file name takes the first two characters of the test type, so "PT1" gives
            // "PTUser.txt"; a test type shorter than two characters makes Substring throw.
            string File_name = Global.GetTesttype.Substring(0, 2);
            try
            {
                
                // Empty fields from index 1 on become "a"; b[0] is written as it stands.
                for (int i = 1; i < b.Length; i++)
                {
                    if (b[i] == "")
                        b[i] = "a";
                    
                }
                // CreateNew throws IOException when the file already exists, which sends later
                // submissions to the catch block below, where they extend the existing lines.
                FileStream fs1 = new FileStream(File_name + "User.txt", FileMode.CreateNew, FileAccess.Write);
                StreamWriter hold1 = new StreamWriter(fs1);
                hold1.WriteLine(Global.GetUserName);
                // Each value line ends with a comma, so a later submission can add its value
                // behind it and the line reads as a comma-separated history, such as "12.5,8," for
                // two physics scores.
                hold1.WriteLine(b[0] + ",");
                hold1.WriteLine(b[1] + ",");
                hold1.WriteLine(b[5] + ",");
                hold1.WriteLine(b[3] + ",");
                hold1.WriteLine(b[7] + ",");
                hold1.WriteLine(b[2] + ",");
                hold1.WriteLine(b[6] + ",");
                hold1.WriteLine(b[4] + ",");
                hold1.WriteLine(b[8] + ",");
                // The last line gets no line break, so after this first write the file splits on
                // '\n' into exactly eleven lines: the name and ten values.
                hold1.Write(b[9] + ",");
                hold1.Close();
                fs1.Close();
                
            }
            catch (IOException e)
            {
                FileStream fs1 = new FileStream(File_name + "User.txt", FileMode.Open, FileAccess.Read);
                StreamReader hold1 = new StreamReader(fs1);
                string data = hold1.ReadToEnd();
                hold1.Close();
                fs1.Close();
                // An existing but empty file is rewritten as on a first submission, since there
                // are no lines to extend.
                if (data != "")
                {
                    // dt[0] is the old user-name line, replaced by the current name; dt[1] to
                    // dt[10] are the value lines in the same order as the fields written below.
                    // Trim removes the '\r' that WriteLine left before each '\n'.
                    string[] dt = data.Split('\n');
                    // Truncate empties the file before the combined lines are written back.
                    FileStream fs2 = new FileStream(File_name + "User.txt", FileMode.Truncate, FileAccess.Write);
                    StreamWriter hold2 = new StreamWriter(fs2);
                    hold2.WriteLine(Global.GetUserName);
                    hold2.WriteLine(dt[1].Trim()+b[0]+",");
                    hold2.WriteLine(dt[2].Trim()+b[1]+",");
                    hold2.WriteLine(dt[3].Trim()+b[5]+",");
                    hold2.WriteLine(dt[4].Trim()+b[3]+",");
                    hold2.WriteLine(dt[5].Trim()+b[7]+",");
                    hold2.WriteLine(dt[6].Trim()+b[2]+",");
                    hold2.WriteLine(dt[7].Trim()+b[6]+",");
                    hold2.WriteLine(dt[8].Trim()+b[4]+",");
                    hold2.WriteLine(dt[9].Trim()+b[8]+",");
                    hold2.WriteLine(dt[10].Trim()+b[9]+",");
                    hold2.Close();
                    fs2.Close();
                }
                else
                {
                    FileStream fs2 = new FileStream(File_name + "User.txt", FileMode.Truncate, FileAccess.Write);
                    StreamWriter hold2 = new StreamWriter(fs2);
                    hold2.WriteLine(Global.GetUserName);
                    hold2.WriteLine(b[0] + ",");
                    hold2.WriteLine(b[1] + ",");
                    hold2.WriteLine(b[5] + ",");
                    hold2.WriteLine(b[3] + ",");
                    hold2.WriteLine(b[7] + ",");
                    hold2.WriteLine(b[2] + ",");
                    hold2.WriteLine(b[6] + ",");
                    hold2.WriteLine(b[4] + ",");
                    hold2.WriteLine(b[8] + ",");
                    hold2.Write(b[9] + ",");
                    hold2.Close();
                    fs2.Close();
                }
            }


        }
        #endregion
        /// <summary>
        /// Ends the test and records the result; the submit button and the timer at its limit both
        /// call it. The steps must run in this order: UserAnswerFile writes Compare.txt,
        /// CreateAnswerState reads it to write AnswerState.txt and raise Count_correct, and
        /// GetScore, GetAttemptedQues and GetAccuracy then read those files. UserAnswerFile is
        /// given "PT1" while the later steps use Global.GetTesttype, so both must name the same
        /// folder for Compare.txt to be found.
        /// </summary>
        private bool SubmitAnswers()
        {
            // Stopping first freezes the clock labels that ReturnTime reads.
            timer1.Stop();
            #region Making Answer
            UserAnswerFile("PT1");
            CreateAnswerState();
            MdiMenu mdi = (MdiMenu)this.Parent.Parent;
             
            int AttemptedQues = 0;
            int TotalCorrectWrong = 0;
            Global.TimeTaken = ReturnTime(); // To get time
            string User = Global.GetUserName;

            // GetScore returns
            // "physics#maths#chemistry#total$physicsCount#mathsCount#chemistryCount", for example
            // "12#8#10#30$4#3#5".
            string Score = GetScore("PT1");
            Global.GetSubjectScore = Score; // To maintain the result till it released
            string[] strscore = Score.Split('$'); // split score_in_subject and total_no_of_ques
            string[] scores = strscore[0].Split('#');
            string[] Correct_incorrect = strscore[1].Split('#');
            for (int k = 0; k < Correct_incorrect.Length; k++)
            {
                TotalCorrectWrong += Convert.ToInt32(Correct_incorrect[k]);
            }
            // The counts come in physics, maths, chemistry order.
            int NoOfPhysicsCorrect = Convert.ToInt32(Correct_incorrect[0]);
            int NoOfMathsCorrect = Convert.ToInt32(Correct_incorrect[1]);
            int NoOfChemCorrect = Convert.ToInt32(Correct_incorrect[2]);

            float PhysicsScore = float.Parse(scores[0]);
            float MathsScore = float.Parse(scores[1]);
            float ChemistryScore = float.Parse(scores[2]);
            float TotalScore = float.Parse(scores[3]);
             AttemptedQues = GetAttemptedQues();
            // GetAccuracy returns four accuracies, then after '$' the number of attempted
            // questions in each subject.
            string Acc = GetAccuracy(AttemptedQues, Score);
            string[] accsplit = Acc.Split('$'); // split accuracy_under_subject and total_Correct_Incorrect_by_subject
            string accu = accsplit[0];
            string[] acc = accu.Split('#');
            float Physics_Accu = float.Parse(acc[0]);
            float Maths_Accu = float.Parse(acc[1]);
            float Chemistry_Accu = float.Parse(acc[2]);
            float TotalAccuracy = float.Parse(acc[3]);
            string Check = accsplit[1];
            string[] chk = Check.Split('#');
            // The second half is in physics, maths, chemistry order, so chemistry is index 2.
            int Chk_Physics_Correct = Convert.ToInt32(chk[0]);
            int Chk_Chemistry_Correct = Convert.ToInt32(chk[2]);
            int Chk_Maths_Correct = Convert.ToInt32(chk[1]);
            float Speed = GetSpeed(Global.TimeTaken, AttemptedQues);
            // Builds the ten '#'-separated fields MakeUserPerformance expects: 1, the four scores,
            // the four accuracies and the speed, for example "1#12#8#10#30#0.8#0.6#0.5#0.55#3".
            string val = 1 + "#" + strscore[0] + "#" + accu + "#"  + Speed;
            MakeUserPerformance(val); // Store it in a file
            MakeHtmlFile("PT1");
            mdi.EnableMenu();
            mdi.VisibleToolBar();
            // Closing raises FormClosing and FormClosed. FormClosed also calls CreateScorePanel
            // when btnSubmit reads "Submit" and flag is 1, which holds when the submit came from
            // the button.
            Close();

            #endregion
            
            mdi.CreateScorePanel();
            return true;
        }
        /// <summary>
        /// Returns the elapsed time in whole minutes, read from the clock labels. With the hour
        /// label at zero it returns the minute label's value, so "17" gives 17. While that label
        /// still reads "00" it returns 1, so a test submitted within its first minute counts as one
        /// minute.
        /// </summary>
        private int ReturnTime()
        {
            int s = 0;
            string Hour = lblHour.Text;
            string Min = lblMin.Text;
            string Sec = lblSec.Text;
            int a=Convert.ToInt32 (Hour);
            int b = 1;
            if (a > 0)
            {
                for (; a != b; b++)
                {
                    if (a == b)
                    {
                        s = Convert.ToInt32(Min) + b * 60;
                        break;
                    }
                }

            }
            else if (Min == "00")
            {
                s = 1;
            }
            else
                s = Convert.ToInt32(Min);
            return s;
        }
        /// <summary>
        /// Marks each question by comparing line i of Compare.txt (answer folder) with line i of
        /// Correct.txt (test folder). A right answer adds line i of CorrectMarking.txt and a wrong
        /// one adds line i of IncorrectMarking.txt, to the subject named by line i of
        /// SubjectType.txt: "1" physics, "2" maths, any other value chemistry. Unattempted "a"
        /// lines add nothing. A subject count rises for each exactly right single or integer answer
        /// and for each match or multiple-choice answer, whatever its mark. The loop runs over the
        /// key's lines, so Compare.txt needs at least as many lines.
        /// </summary>
        private string GetScore(string test)
        {
            double Physics = 0, Maths = 0, Chemistry = 0, Total = 0;
            int Phy_corr = 0, Math_corr = 0, Chem_corr = 0;
            // The answer folder holds Compare.txt; LoadPath below then switches to the test folder
            // for the key, marks and subjects.
            LoadTestPath(Global.GetTesttype );
            // Lines are split on '\n' alone, so each can keep a trailing '\r'; the comparisons
            // therefore Trim both sides.
            string[] stringSeparators = new string[] { "\n" };
            FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "\\Compare.txt", FileMode.Open, FileAccess.Read);//Read the Compare.txt
            StreamReader sr = new StreamReader(fs);
            string compare = sr.ReadToEnd();
            string[] result = compare.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            sr.Close();
            fs.Close();
            LoadPath(Global.GetTesttype );
            FileStream fs1 = new FileStream(Directory.GetCurrentDirectory() + "\\Correct.txt", FileMode.Open, FileAccess.Read);//Read the Correct.txt
            StreamReader sr1 = new StreamReader(fs1);
            string correct = sr1.ReadToEnd();
            string[] result1 = correct.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            fs1.Close();
            sr1.Close();

            FileStream fs2 = new FileStream(Directory.GetCurrentDirectory() + "\\IncorrectMarking.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr2 = new StreamReader(fs2);//Read the IncorrectMarking.txt
            string InCorrectMark = sr2.ReadToEnd();
            string[] InCorr_MArk = InCorrectMark.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            sr2.Close();
            fs2.Close();


            FileStream fs3 = new FileStream(Directory.GetCurrentDirectory() + "\\CorrectMarking.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr3 = new StreamReader(fs3);//Read the CorrectMarking.txt
            string CorrectMark = sr3.ReadToEnd();
            string[] Corr_Mark = CorrectMark.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            sr3.Close();
            fs3.Close();

            FileStream fs4 = new FileStream(Directory.GetCurrentDirectory() + "\\SubjectType.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr4 = new StreamReader(fs4);//Read the SubjectType.txt
            string SubjectType = sr4.ReadToEnd();
            string[] SubType = SubjectType.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);
            sr4.Close();
            fs4.Close();

            for (int i = 0; i < result1.Length; i++)
            {
                // Answers longer than one character are match-pair answers (containing '^'),
                // multiple-choice answers (containing ',') or integers of two or more digits.
                // Shorter ones are single values, where "a" means unattempted.
                if (result[i].Trim().Length > 1)
                {

                    string res = result[i];
                    string res1 = result1[i];
                    if (res.Contains("^"))
                    {
                        // Match pairs are compared position by position over the shorter of the
                        // two lists, without the empty item after the trailing '^'. Marks are
                        // prorated by the key's length. For example, with 4 pairs of which 3
                        // match, a mark of 4 and a wrong mark of -1: 3/4*4 + 1/4*(-1) = 2.75.
                        string[] res_score = res.Trim().TrimEnd('^').Split('^');
                        string[] res1_score = res1.Trim().TrimEnd('^').Split('^');
                        int QuesCorrect = 0;
                        int minlength = 0;
                        if (res_score.Length < res1_score.Length)
                            minlength = res_score.Length;
                        else
                            minlength = res1_score.Length;
                        for (int RES = 0; RES < minlength; RES++)
                        
                        {
                            if (res1_score[RES].Trim() == res_score[RES].Trim())
                                QuesCorrect = QuesCorrect + 1;
                        }
                        // Wrong counts every user item that did not match, so a "0" row for an
                        // unanswered pair counts as wrong.
                        int QuestWrg = res_score.Length - QuesCorrect;
                        if (SubType[i].Trim() == "1")
                        {
                            Physics += ((double)QuesCorrect / res1_score.Length * Convert.ToDouble(Corr_Mark[i])) + ((double)QuestWrg / res1_score.Length * (Convert.ToDouble(InCorr_MArk[i])));
                            Phy_corr++;
                        }
                        else if (SubType[i].Trim() == "2")
                        {
                            Maths += ((double)QuesCorrect / res1_score.Length * Convert.ToDouble(Corr_Mark[i])) + ((double)QuestWrg / res1_score.Length * (Convert.ToDouble(InCorr_MArk[i])));
                            Math_corr++;
                        }
                        else
                        {
                            Chemistry += ((double)QuesCorrect / res1_score.Length * Convert.ToDouble(Corr_Mark[i])) + ((double)QuestWrg / res1_score.Length * (Convert.ToDouble(InCorr_MArk[i])));
                            Chem_corr++;
                        }
                    }
                    else if (res.Contains(","))
                    {
                        int QuestCorrect = 0;
                        string[] res_score = res.Split(',');
                        string[] res1_score = res1.Trim().TrimEnd(',').Split(',');
                        // Each key option counts once if it appears among the user's choices. The
                        // user's last split item is skipped because the answer ends with a comma;
                        // the key's trailing comma is trimmed before the split.
                        for (int j = 0; j < res1_score.Length; j++)
                        {
                            for (int k = 0; k < res_score.Length - 1; k++)
                            {
                                if (res1_score[j].Trim() == res_score[k].Trim())
                                {
                                    QuestCorrect++;
                                    break;
                                }
                            }
                        }
                        // Wrong is the user's item count, without the empty item after the trailing
                        // comma, minus matches.
                        int QuestionWrg = res_score.Length - 1 - QuestCorrect;
                        // For key "A,C," and answer "A,B," with marks 4 and -1: one match and one
                        // wrong give 1/2*4 + 1/2*(-1) = 1.5.
                        if (SubType[i].Trim() == "1")
                        {
                           
                                Physics += ((double)QuestCorrect / res1_score.Length * Convert.ToDouble(Corr_Mark[i])) + ((double)QuestionWrg / res1_score.Length * (Convert.ToDouble(InCorr_MArk[i])));
                            
                            Phy_corr++;
                        }
                        else if (SubType[i].Trim() == "2")
                        {
                              Maths += ((double)QuestCorrect / res1_score.Length * Convert.ToDouble(Corr_Mark[i])) + ((double)QuestionWrg / res1_score.Length * (Convert.ToDouble(InCorr_MArk[i])));
                            
                            Math_corr++;
                        }
                        else
                        {
                              Chemistry += (( double)QuestCorrect /res1_score.Length * Convert.ToDouble(Corr_Mark[i])) + (( double)QuestionWrg /res1_score.Length * (Convert.ToDouble(InCorr_MArk[i])));
                            Chem_corr++;
                        }
                    }
                    else
                    {
                        // Answers of two or more characters without '^' or ',' are multi-digit
                        // integers, marked as wholly right or wholly wrong.
                        if (result[i].Trim() == result1[i].Trim())
                        {
                            if (SubType[i].Trim() == "1")
                            {
                                Physics += Convert.ToDouble(Corr_Mark[i]);
                                Phy_corr++;
                            }
                            else if (SubType[i].Trim() == "2")
                            {
                                Maths += Convert.ToDouble(Corr_Mark[i]);
                                Math_corr++;
                            }
                            else
                            {
                                Chemistry+= Convert.ToDouble (Corr_Mark[i]);
                                Chem_corr++;
                            }
                        }
                        else
                        {
                            if (SubType[i].Trim() == "1")
                            {
                                Physics += Convert.ToDouble(InCorr_MArk[i]);
                            }
                            else if (SubType[i].Trim() == "2")
                            {
                                Maths += Convert.ToDouble(InCorr_MArk[i]);
                            }
                            else
                            {
                                Chemistry += Convert.ToDouble(InCorr_MArk[i]);
                            }
                        }
                    }
                }
                else
                    if (result[i].Trim() != "a")
                    {
                        // Single-character answers, a choice letter or one digit, are marked
                        // whole; the "a" check above leaves unattempted questions out.
                        if (result[i].Trim() == result1[i].Trim())
                        {
                            if (SubType[i].Trim() == "1")
                            {
                                Physics += Convert.ToDouble(Corr_Mark[i]);
                                Phy_corr++;
                            }
                            else if (SubType[i].Trim() == "2")
                            {
                                Maths += Convert.ToDouble(Corr_Mark[i]);
                                Math_corr++;
                            }
                            else
                            {
                                Chemistry += Convert.ToDouble(Corr_Mark[i]);
                                Chem_corr++;
                            }
                        }
                        else
                        {
                            if (SubType[i].Trim() == "1")
                            {
                                Physics += Convert.ToDouble(InCorr_MArk[i]);
                            }
                            else if (SubType[i].Trim() == "2")
                            {
                                Maths += Convert.ToDouble(InCorr_MArk[i]);
                            }
                            else
                            {
                                Chemistry += Convert.ToDouble(InCorr_MArk[i]);
                            }

                        }
                    }
                
                
            }
            // Total is the plain sum of the three subject scores.
            Total = (Physics + Maths + Chemistry);
            // The result is the score string with the three counts after '$', the form that
            // SubmitAnswers and GetAccuracy split.
            string AttemptedScore = Physics + "#" + Maths + "#" + Chemistry + "#" + Total;
            string Correct_Incorrect = Phy_corr + "#" + Math_corr + "#" + Chem_corr;
            string Result = AttemptedScore + "$" + Correct_Incorrect;
            return Result;

        }
        /// <summary>
        /// Counts the Compare.txt lines other than "a". The file is split on '\n' without dropping
        /// empties, and the loop skips the last item, which is empty because every line
        /// UserAnswerFile writes ends with a line break. Lines "A", "a" and "57" give four items
        /// and 2 attempted.
        /// </summary>
        private int GetAttemptedQues()
        {
            int i;
            int Attempt = 0;
            // Compare.txt is read from the answer folder, where UserAnswerFile wrote it.
            LoadTestPath(Global.GetTesttype );
            FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "\\Compare.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            string compare = sr.ReadToEnd();
            string[] result = compare.Split('\n');
            sr.Close();
            fs.Close();
            for (i = 0; i < result.Length - 1; i++)
            {
                if (result[i].Trim() != "a")
                    Attempt += 1;
            }
            return Attempt;
        }
        /// <summary>
        /// Computes accuracy per subject as the subject count from GetScore divided by that
        /// subject's attempted questions, and overall accuracy as Count_correct divided by ques.
        /// For example, a physics count of 4 over 5 attempted physics questions gives 0.8. A
        /// subject with nothing attempted gets 0 rather than a division, which in double arithmetic
        /// would give NaN or infinity instead of throwing. Subject codes here are "1", "2" and "3";
        /// a line with another code counts in no subject.
        /// </summary>
        private string GetAccuracy(int ques, string Acc_str)
        {
            // SubjectType.txt comes from the test folder; LoadTestPath below then switches to the
            // answer folder for AnswerState.txt.
            LoadPath(Global.GetTesttype );
            double Physics_Correct = 0;
            double Maths_Correct = 0;
            double Chemistry_Correct = 0;
            int Physics = 0, Maths = 0, Chemistry = 0;
            string[] score = Acc_str.Split('$');
            string split_score = score[1]; // Correct_Incorrect by subject
            string[] corr_incorr = split_score.Split('#');
            FileStream fs1 = new FileStream(Directory.GetCurrentDirectory() + "\\SubjectType.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr1 = new StreamReader(fs1);
            string st = sr1.ReadToEnd();
            string[] SubType = st.Split('\n');
            sr1.Close();
            fs1.Close();
            LoadTestPath(Global.GetTesttype );

            FileStream fs2 = new FileStream(Directory.GetCurrentDirectory() + "\\AnswerState.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr2 = new StreamReader(fs2);
            string state = sr2.ReadToEnd();
            string[] Selected = state.Split('\n');
            sr2.Close();
            fs2.Close();
            // The last '\n'-split item is left out, which is the empty one when the file ends with
            // a line break. Selected is read at the same index, so AnswerState.txt needs at least
            // as many lines.
            for (int i = 0; i < SubType.Length - 1; i++)
            {
                // A question counts as attempted when its AnswerState.txt line is anything but
                // "a".
                if (SubType[i].Trim() == "1" && Selected[i].Trim() != "a")
                    Physics++;
                else if (SubType[i].Trim() == "2" && Selected[i].Trim() != "a")
                    Maths++;
                else if (SubType[i].Trim() == "3" && Selected[i].Trim() != "a")
                    Chemistry++;
            }
            double Accuracy ;
            if (ques == 0)
                Accuracy = 0;
            else
                Accuracy = (double)Count_correct / (double)ques;

            if (Physics == 0)
                Physics_Correct = 0;
            else
                Physics_Correct = Convert.ToDouble(corr_incorr[0]) / Physics;
            if (Maths == 0)
                Maths_Correct = 0;
            else
                Maths_Correct = Convert.ToDouble(corr_incorr[1]) / Maths;
            if (Chemistry == 0)
                Chemistry_Correct = 0;
            else
                Chemistry_Correct = Convert.ToDouble(corr_incorr[2]) / Chemistry;

            // Returns the "physics#maths#chemistry#overall" accuracies, then after '$' the
            // attempted counts as "physics#maths#chemistry".
            string val1 = Physics_Correct + "#" + Maths_Correct + "#" + Chemistry_Correct + "#" + Accuracy;
            string val2 = Physics + "#" + Maths + "#" + Chemistry;
            string Result = val1 + "$" + val2;
            return Result;
        }
        /// <summary>
        /// Returns minutes per attempted question. The division is on integers and truncates before
        /// the conversion to float: 17 minutes over 5 questions gives 3. Zero questions throws
        /// DivideByZeroException, which is caught to return 0.
        /// </summary>
        private float GetSpeed(int time, int ques)
        {
           
            try
            {
                float Sp = time / ques;
                return Sp;
            }
            catch (DivideByZeroException e)
            {
                return 0.00f;
            }
        }
        /// <summary>
        /// Writes AnswerState.txt in the answer folder with one code per question: "0" fully
        /// correct, "-1" nothing correct, "999" partly correct, "a" unattempted. Each "0" also adds
        /// one to Count_correct. The key is opened from the test folder before LoadTestPath
        /// switches to the answer folder, where Compare.txt is read and AnswerState.txt is created.
        /// </summary>
        private void CreateAnswerState()
        {

            LoadPath(Global.GetTesttype);
            // The stream binds to the test folder's Correct.txt now, so the directory change that
            // follows does not affect it.
            FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "\\Correct.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            LoadTestPath(Global.GetTesttype );
            FileStream fs1 = new FileStream(Directory.GetCurrentDirectory() + "\\Compare.txt", FileMode.Open, FileAccess.Read);
            StreamReader sr1 = new StreamReader(fs1);
            string[] ques_type;
            string stringSeraprator = "\n";
            
            ques_type = new string[] { stringSeraprator };
            string correct = sr.ReadToEnd();
            string compare = sr1.ReadToEnd();
            sr.Close();
            sr1.Close();
            fs.Close();
            fs1.Close();
            // Empty lines are dropped, so index i pairs the i-th non-empty line of each file.
            string[] correct_split = correct.Split(ques_type, StringSplitOptions.RemoveEmptyEntries);
            string[] compare_split = compare.Split(ques_type, StringSplitOptions.RemoveEmptyEntries);
            // FileMode.Create replaces any AnswerState.txt from an earlier run.
            FileStream fs2 = new FileStream(Directory.GetCurrentDirectory() + "\\AnswerState.txt", FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs2);
            int CorrectMatch = 0;
            for (int i = 0; i < correct_split.Length; i++)
            {
                // Reset per question so matches do not carry over.
                CorrectMatch = 0;

                // A '^' or ',' marks a match or multiple-choice answer, graded by how many parts
                // are right; other answers are graded whole.
                if (compare_split[i].Contains("^") || compare_split[i].Contains(","))
                {
                    if (compare_split[i].Trim() != "a")
                    {
                        string Correct = correct_split[i];
                        string User = compare_split[i];
                        if (User.Contains("^"))
                        {
                            string[] Ans_correct = Correct.Split('^');
                            string[] Ans_User = User.Split('^');
                            // Each match-pair key item is compared with the user's item of the same
                            // row. The last item on both sides is skipped, because both strings end
                            // with '^'.
                            for (int ansc = 0; ansc < Ans_correct.Length - 1; ansc++)
                            {
                                if (Ans_correct[ansc].Trim() == Ans_User[ansc].Trim())
                                    CorrectMatch++;
                            }
                            // For key "2^1^4^3^" and answer "2^1^0^0^", two rows match, so the
                            // code is "999".
                            if (CorrectMatch == 0)
                                sw.WriteLine("-1");
                            else if (CorrectMatch == Ans_correct.Length - 1)
                            {
                                sw.WriteLine("0");
                                Count_correct += 1;
                            }
                            else
                                sw.WriteLine("999");
                        }
                        else
                        {
                            // Every key option is compared with every chosen option; on both sides
                            // the last split item is skipped as the empty one after the trailing
                            // comma.
                            string[] Ans_correct = Correct.Split(',');
                            string[] Ans_User = User.Split(',');
                            for (int ansc = 0; ansc < Ans_correct.Length - 1; ansc++)
                            {
                                for (int ansu = 0; ansu < Ans_User.Length-1 ; ansu++)
                                {
                                    if (Ans_correct[ansc].Trim() == Ans_User[ansu].Trim())
                                        CorrectMatch ++;
                                }
                            }
                            // For key "A,C,": "A,C," gives 2 matches and "0", "A," gives 1 and
                            // "999", "B," gives 0 and "-1". A choice with every key option plus
                            // others, such as "A,B,C,", also reaches 2 and gets "0".
                            if (CorrectMatch == 0)
                                sw.WriteLine("-1");
                            if (CorrectMatch >= Ans_correct.Length - 1)
                            {
                                sw.WriteLine("0");
                                Count_correct += 1;
                            }
                            if (CorrectMatch > 0 && CorrectMatch < Ans_correct.Length - 1)
                                sw.WriteLine("999");
                        }
                    }
                    else
                        sw.WriteLine("a");
                }
                else
                {
                    if (compare_split[i].Trim() != "a")
                    {
                        // Single choices and integers count as correct only on an exact match
                        // after trimming.
                        if (correct_split[i].Trim() == compare_split[i].Trim())
                        {
                            sw.WriteLine("0");
                            Count_correct += 1;
                        }
                        else
                            sw.WriteLine("-1");
                    }
                    else
                        sw.WriteLine("a");
                }
            }
            sw.Close();
            fs2.Close();
        }
        /// <summary>
        /// Builds &lt;test&gt;.html in the test folder. It splits the .dalneza paper on the explanation
        /// marker and the .exp file on "###", then pairs piece i of each: the question is shown in
        /// red, followed by its explanation in blue.
        /// </summary>
        private bool MakeHtmlFile(string test)
        {
            // The paper, the explanation file and the HTML page all live in the test folder.
            LoadPath(Global.GetTesttype );
            string htmlCreate="";
            string[] str = new string[1];
            str[0]="###";
            string[] exp=new string[1];
            exp[0]="<!-- Explanation(";
            try
            {
              

                FileStream fs = new FileStream(Directory.GetCurrentDirectory() + "\\" + test + ".dalneza", FileMode.Open, FileAccess.Read);
                FileStream fs1 = new FileStream(Directory.GetCurrentDirectory() + "\\" + test + ".exp", FileMode.Open, FileAccess.Read);
                // CreateNew throws IOException if the page already exists. The catch below then
                // ends the method with nothing written, so the page is built only once per test
                // folder.
                FileStream fs2 = new FileStream(Directory.GetCurrentDirectory() + "\\" + test + ".html", FileMode.CreateNew, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fs2);
                StreamReader sr=new StreamReader(fs);
                StreamReader sr1 = new StreamReader(fs1);
                string dalneza = sr.ReadToEnd();
                string exp1 = sr1.ReadToEnd();
                // Piece 0 is everything before the first explanation marker; each later piece
                // starts with the rest of its marker.
                string[] iitsplit = dalneza.Split(exp,StringSplitOptions.RemoveEmptyEntries);
                string[] expsplit = exp1.Split(str,StringSplitOptions.RemoveEmptyEntries);
                string[] ch = new string[1];
                string[] addedspace = new string[expsplit.Length];
                ch[0] = "<div";
                // Pieces are written in order, each paper piece followed by the explanation piece
                // of the same index. The piece after the last marker is left out, and fixed
                // closing tags follow the loop.
                for (int i = 0; i < iitsplit.Length-1;i++ )
                {
                    // In the first piece, the text before the first "<div" stays uncoloured and
                    // only the rest is wrapped in red.
                    if (i == 0)
                    {
                        string s = iitsplit[i];
                        string[] remove = s.Split(ch, StringSplitOptions.RemoveEmptyEntries);
                        string rm = iitsplit[i];
                        string rm1 = rm.Substring(remove[i].Length);
                        iitsplit[i] = remove[i] + "<font color=red>" + rm1 + "</font>";
                        expsplit[i] = "<font color=blue>" + expsplit[i] + "</font>";
                        htmlCreate = iitsplit[i] + "</p></div><b>Explanation is: </b>\n" + expsplit[i];
                    }
                    else
                    {
                        addedspace[i] = iitsplit[i];
                        iitsplit[i] = "<font color=red>" + addedspace[i] + "</font>";
                        expsplit[i] = "<font color=blue>" + expsplit[i] + "</font>";
                        htmlCreate = iitsplit[i] + "</p></div><b>Explanation is: </b>\n" + expsplit[i];
                    }
                    sw.Write(htmlCreate);
                }
                sw.Write("</font></p></div></tr></table>");
                sw.Close();
                fs2.Close();
                sr.Close();
                sr1.Close();
                fs.Close();
                fs1.Close();
                // Second pass: the written page is read back, then rewritten without each ") -->"
                // and some characters just before it.
                FileStream fs3 = new FileStream(Directory.GetCurrentDirectory() + "\\" + test + ".html", FileMode.Open, FileAccess.Read);
                StreamReader sr2 = new StreamReader(fs3);
                string htmlstr = sr2.ReadToEnd();
                sr2.Close();
                fs3.Close();
                FileStream fs4 = new FileStream(Directory.GetCurrentDirectory() + "\\" + test + ".html", FileMode.Truncate, FileAccess.Write);
                StreamWriter sw1 = new StreamWriter(fs4);
                string[] str2=new string [1];
                str2[0] =") -->";
                string finalhtml = "";
                string[] str3 = htmlstr.Split(str2,StringSplitOptions.RemoveEmptyEntries);
                // Piece i loses one trailing character below index 10, two below 100 and three
                // from 100 on, which is the number of digits in i. Piece 12 ending "...12" loses
                // "12", which removes the marker number ahead of ") -->" when that number equals
                // i. From index 100 on, the final piece is written whole.
                for (int i = 0; i < str3.Length; i++)
                {
                    if (i < 10)
                    {
                        finalhtml = str3[i].Remove(str3[i].Length - 1);
                        sw1.Write(finalhtml);
                    }
                    if (i >= 10 && i < 100)
                    {
                        finalhtml = str3[i].Remove(str3[i].Length - 2);
                        sw1.Write(finalhtml);
                    }
                    if (i >= 100)
                    {
                        if (i == str3.Length - 1)
                        {
                            finalhtml = str3[i];
                            
                            sw1.Write(finalhtml);
                        }
                        else
                        {
                            finalhtml = str3[i].Remove(str3[i].Length - 3);
                            sw1.Write(finalhtml);
                        }
                    }
                 
                }
                sw1.Close();
                fs4.Close();
            }
            catch(IndexOutOfRangeException)
            {
            }
            catch (FileNotFoundException)
            {
            }
             catch (IOException)
            {
            }
            // Any of the caught errors ends the method early, and it returns true either way.
            return true;
        }
        /// <summary>
        /// btnSubmit's text is the mode: "Exit" before the test is started, "Submit" once btnPause
        /// has started it.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            DialogResult msgBox;
            if (btnSubmit.Text == "Exit")
            {
                msgBox = MessageBox.Show("Do You Want to Quit the Test ?", "DALNEZA Winner", MessageBoxButtons.YesNo);
                if (msgBox == DialogResult.Yes)
                {
                    // flag 2 lets FormClosing skip its own quit prompt, since the user has already
                    // confirmed.
                    flag = 2;
                    this.Close();
                }
                else
                    this.Refresh();
            }
            else
            {
                msgBox = MessageBox.Show("Do you want to submit answers?", "DALNEZA Winner", MessageBoxButtons.YesNo);
                if (msgBox == DialogResult.Yes)
                {
                    // flag 1 tells FormClosed that the close came from a confirmed submission.
                    flag = 1;
                    SubmitAnswers();
                }
            }
        }

        /// <summary>
        /// Moves the paper up by 390 pixels, setting both the browser control's Top and the body's
        /// ScrollTop to page; page 780 becomes 390. At page 0 or below it only pins page to 0.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            HtmlDocument doc = webBrowser1.Document;
            webBrowser1.Top = page ;
            if (page > 0)
            {
                page = page - 390;
                webBrowser1.Top = page;
                doc.Body.ScrollTop = page;
            }
            else
                page = 0;
        }

        /// <summary>
        /// Keyboard paging: PageDown (Keys.Next) adds 390, PageUp (Keys.Prior) subtracts 390, Down
        /// and Up move by 50, and the body scrolls to the new offset. No bound applies here, so
        /// page can go below zero, and btnNext then does nothing until page is back at zero or
        /// more.
        /// </summary>
        private void webBrowser1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            HtmlDocument doc = webBrowser1.Document;
            if (e.KeyCode == Keys.Next)
            {
                page = page + 390;
            }
            if (e.KeyCode == Keys.Prior)
            {
                page = page - 390;
            }
            if (e.KeyCode == Keys.Up)
            {
                page = page - 50;
            }
            if (e.KeyCode == Keys.Down)
            {
                page = page + 50;
            }
            doc.Body.ScrollTop = page;
        }

        /// <summary>
        /// Restores the parent's toolbar and menu after the form closes. It opens the score panel
        /// after a confirmed button submit and the web control otherwise. Unlike TestPanel_Load, it
        /// reaches the parent through MdiParent.
        /// </summary>
        private void TestPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            MdiMenu mdi = (MdiMenu)this.MdiParent;
            // A submit started by the timer does not set flag to 1.
            if (btnSubmit.Text == "Submit" && flag == 1)
            {
                mdi.VisibleToolBar();
                mdi.CreateScorePanel();
                mdi.EnableMenu();
            }
            else
            {
                mdi.VisibleToolBar();
                mdi.VisibleWebControl();
                mdi.EnableMenu();
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Runs once per second (the designer interval is 1000 ms). counter counts this test's
        /// elapsed seconds, and checkTime is the limit in seconds. For example, 180 minutes
        /// gives 10800. The warning shows when counter + 1 reaches 10800 - 180, and hides again 60
        /// seconds later.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // Because the limit is read on every tick, a change to Global.GetTime moves the
            // deadline during the test.
            TimeLimit = Global.GetTime;
            s++;
            lblSec.Text = s.ToString();
            counter++;
            checkTime = TimeLimit * 60;
            // m wraps at 60, so the value stays within 0 to 59. That fits the bar's range of
            // Minimum 0, set by Setting, to the default maximum of 100.
            ProgressTime.Value = m;
            // At 60 the seconds wrap to 0 and the minute label advances; the hour wrap below
            // resets minutes the same way.
            if (s == 60)
            {
                s = 0;
                m++;
                lblMin.Text = m.ToString();
            }
            if (m == 60)
            {
                m = 0;
                s = 0;
                h++;
                lblHour.Text = h.ToString();
            }
            if (counter+1 == checkTime - 180)
            {
                ProgressTime.Visible = false;
                lblInfoTime.Visible = true;
                lblInfoTime.Text = "Last 3 min's are remaining";
            }
            if (counter+1 == checkTime - 120)
            {
                ProgressTime.Visible = true;
                lblInfoTime.Visible = false;
            }
            // counter rises by one per tick, so while the limit stays the same this equality holds
            // on one tick only and submits once.
            if (counter == checkTime)
            {
                SubmitAnswers();
            }
        }

        /// <summary>
        /// Toggles the clock panel; the button's text holds the state, "Hide Timer" while the clock
        /// shows.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            if (btnHide.Text == "Hide Timer")
            {
                panelInfo.Visible = false;
                btnHide.Text = "Show Timer";
                toolTip1.SetToolTip(btnHide, "Click to show time");

            }
            else
            {
                panelInfo.Visible = true;
                btnHide.Text = "Hide Timer";
                toolTip1.SetToolTip(btnHide, "Click to Hide time");
            }
        }

        /// <summary>
        /// A start/pause toggle keyed on btnPause1's own text. The designer creates this button
        /// hidden, and unlike btnPause it leaves btnSubmit's text as it is.
        /// </summary>
        private void btnPause1_Click(object sender, EventArgs e)
        {
            if (btnPause1.Text == "Start")
            {
                lblMessage.Visible = false;
                lblinfo.Visible = false;
                webBrowser1.Visible = true;
                btnHide.Visible = true;
                panelOMR.Enabled = true;
                btnNext.Enabled = true;
                btnPrev.Enabled = true;
                btnPause1.Text = "Pause";
                webBrowser1.Visible = true;
                btnSubmit.Enabled = true;
                toolTip1.SetToolTip(btnPause1, "Click button to pause exam");
                toolTip1.SetToolTip(btnSubmit, "Click this button to submit the answers");
                ProgressTime.Enabled = true;
                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                btnPause1.Text = "Start";
                webBrowser1.Visible = false;
                panelOMR.Enabled = false;
                btnNext.Enabled = false;
                btnPrev.Enabled = false;
                lblMessage.Visible = true;
                lblinfo.Visible = true;
                toolTip1.SetToolTip(btnPause1, "Click button to start exam");
                timer1.Stop();
                ProgressTime.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the paper down by 390 pixels, setting the control's Top and the body's ScrollTop
        /// to page. Nothing happens while page is below zero, and no upper bound is applied.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            HtmlDocument doc = webBrowser1.Document;
            webBrowser1.Top = page;
            if (page >= 0)
            {
                page = page + 390;
                webBrowser1.Top = page;
                doc.Body.ScrollTop = page;
            }              
        }

        /// <summary>
        /// Starts or pauses the test, keyed on the button's text. Starting shows the paper, enables
        /// the answer sheet and paging, turns btnSubmit into "Submit" and starts the timer. Pausing
        /// hides the paper and sheet and stops the timer, while counter and the clock values stay,
        /// so resuming continues from the same time.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (btnPause.Text == "Start Test")
            {
                lblMessage.Visible = false;
                lblinfo.Visible = false;
                webBrowser1.Visible = true;
                panelOMR.Enabled = true;
                btnNext.Enabled = true;
                btnPrev.Enabled = true;
                btnPause.Text = "Pause Test";
                webBrowser1.Visible = true;
                // From here on btnSubmit submits instead of quitting, and FormClosing no longer
                // prompts, since its check needs "Exit".
                btnSubmit.Text = "Submit";
                btnSubmit.Enabled = true;
                toolTip1.SetToolTip(btnPause1, "Click button to pause exam");
                toolTip1.SetToolTip(btnSubmit, "Click this button to submit the answers");
                ProgressTime.Enabled = true;
                lblline.Visible = false;
                lblpart.Visible = false;
                pictureBox1.Visible = false;                
                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                btnPause.Text = "Start Test";
                webBrowser1.Visible = false;
                panelOMR.Enabled = false;
                btnNext.Enabled = false;
                btnPrev.Enabled = false;
                lblMessage.Visible = true;
                lblinfo.Visible = true;
                toolTip1.SetToolTip(btnPause1, "Click button to start exam");
                timer1.Stop();
                lblline.Visible = true;
                lblpart.Visible = true;
                pictureBox1.Visible = true;
                ProgressTime.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for confirmation when the form is closed before the test has started. It does not
        /// ask if a quit was already confirmed through btnSubmit (flag 2) or if Global.GetExitFlag
        /// is 2. Answering No cancels the close.
        /// </summary>
        private void TestPanel_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btnSubmit.Text == "Exit" && Global.GetExitFlag != 2 && flag != 2)
            {
                DialogResult msgBox;
                msgBox = MessageBox.Show("Do You want to Quit the Test ?", "DALNEZA Winner", MessageBoxButtons.YesNo);
                if (msgBox == DialogResult.Yes)
                {
                    e.Cancel = false;
                    flag = 2;
                    MdiMenu mdi = (MdiMenu)this.Parent.Parent;
                    mdi.VisibleToolBar();
                    mdi.VisibleWebControl();
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// The designer attaches btnNext's Click to this empty handler.
        /// </summary>
        private void btnNext_Click_1(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container owning timer1 and toolTip1; it is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. At load, Setting replaces most positions and sizes set here and turns
        /// off timer1, which this code creates enabled with a 1000 ms interval. btnSubmit starts as
        /// "Exit" and btnPause as "Start Test", the texts the click handlers use as state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPanel));
            this.PanelMain = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.panelAns = new System.Windows.Forms.Panel();
            this.panelInfo = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblInfoTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.ProgressTime = new System.Windows.Forms.ProgressBar();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblSec = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMin = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblHour = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelOMR = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.PanelQes = new System.Windows.Forms.Panel();
            this.lblinfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMessage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.btnPause1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSubmit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPrev = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblTotalTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblpart = new System.Windows.Forms.Label();
            this.lblline = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.panelAns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfo)).BeginInit();
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfoTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOMR)).BeginInit();
            this.PanelQes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblinfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPause1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.btnPause);
            this.PanelMain.Controls.Add(this.btnHide);
            this.PanelMain.Controls.Add(this.panelAns);
            this.PanelMain.Controls.Add(this.PanelQes);
            this.PanelMain.Controls.Add(this.btnPause1);
            this.PanelMain.Controls.Add(this.btnSubmit);
            this.PanelMain.Controls.Add(this.btnPrev);
            this.PanelMain.Controls.Add(this.btnNext);
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.PanelMain.Size = new System.Drawing.Size(667, 491);
            this.PanelMain.TabIndex = 0;
            // 
            // btnPause
            // 
            this.btnPause.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPause.Location = new System.Drawing.Point(145, 424);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(99, 33);
            this.btnPause.TabIndex = 11;
            this.btnPause.Text = "Start Test";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnHide
            // 
            this.btnHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.Location = new System.Drawing.Point(354, 426);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(98, 33);
            this.btnHide.TabIndex = 10;
            this.btnHide.Text = "Hide Timer";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // panelAns
            // 
            this.panelAns.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAns.Controls.Add(this.panelInfo);
            this.panelAns.Controls.Add(this.panelOMR);
            this.panelAns.Location = new System.Drawing.Point(350, 15);
            this.panelAns.Name = "panelAns";
            this.panelAns.Size = new System.Drawing.Size(273, 343);
            this.panelAns.TabIndex = 9;
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.lblTotalTime);
            this.panelInfo.Controls.Add(this.lblInfoTime);
            this.panelInfo.Controls.Add(this.ProgressTime);
            this.panelInfo.Controls.Add(this.kryptonLabel2);
            this.panelInfo.Controls.Add(this.kryptonLabel6);
            this.panelInfo.Controls.Add(this.kryptonLabel5);
            this.panelInfo.Controls.Add(this.lblSec);
            this.panelInfo.Controls.Add(this.lblMin);
            this.panelInfo.Controls.Add(this.lblHour);
            this.panelInfo.Controls.Add(this.kryptonLabel1);
            this.panelInfo.Location = new System.Drawing.Point(3, 3);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.panelInfo.Size = new System.Drawing.Size(265, 79);
            this.panelInfo.TabIndex = 3;
            // 
            // lblInfoTime
            // 
            this.lblInfoTime.AutoSize = false;
            this.lblInfoTime.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.lblInfoTime.Location = new System.Drawing.Point(14, 51);
            this.lblInfoTime.Name = "lblInfoTime";
            this.lblInfoTime.Size = new System.Drawing.Size(167, 16);
            this.lblInfoTime.TabIndex = 8;
            this.lblInfoTime.Text = "Progress";
            this.lblInfoTime.Values.ExtraText = "";
            this.lblInfoTime.Values.Image = null;
            this.lblInfoTime.Values.Text = "Progress";
            // 
            // ProgressTime
            // 
            this.ProgressTime.Location = new System.Drawing.Point(14, 51);
            this.ProgressTime.Name = "ProgressTime";
            this.ProgressTime.Size = new System.Drawing.Size(167, 14);
            this.ProgressTime.TabIndex = 7;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(3, 29);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(55, 16);
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Text = "Progress";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "Progress";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel6.Location = new System.Drawing.Point(159, 2);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(17, 24);
            this.kryptonLabel6.TabIndex = 5;
            this.kryptonLabel6.Text = ":";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = ":";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel5.Location = new System.Drawing.Point(117, 3);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(17, 24);
            this.kryptonLabel5.TabIndex = 4;
            this.kryptonLabel5.Text = ":";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = ":";
            // 
            // lblSec
            // 
            this.lblSec.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblSec.Location = new System.Drawing.Point(173, 3);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(32, 24);
            this.lblSec.TabIndex = 3;
            this.lblSec.Text = "00";
            this.lblSec.Values.ExtraText = "";
            this.lblSec.Values.Image = null;
            this.lblSec.Values.Text = "00";
            // 
            // lblMin
            // 
            this.lblMin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblMin.Location = new System.Drawing.Point(131, 3);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(32, 24);
            this.lblMin.TabIndex = 2;
            this.lblMin.Text = "00";
            this.lblMin.Values.ExtraText = "";
            this.lblMin.Values.Image = null;
            this.lblMin.Values.Text = "00";
            // 
            // lblHour
            // 
            this.lblHour.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblHour.Location = new System.Drawing.Point(89, 4);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(32, 24);
            this.lblHour.TabIndex = 1;
            this.lblHour.Text = "00";
            this.lblHour.Values.ExtraText = "";
            this.lblHour.Values.Image = null;
            this.lblHour.Values.Text = "00";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(4, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(79, 16);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "Time Elapsed";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Time Elapsed";
            // 
            // panelOMR
            // 
            this.panelOMR.Location = new System.Drawing.Point(6, 88);
            this.panelOMR.Name = "panelOMR";
            this.panelOMR.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.panelOMR.Size = new System.Drawing.Size(266, 250);
            this.panelOMR.TabIndex = 2;
            // 
            // PanelQes
            // 
            this.PanelQes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelQes.Controls.Add(this.lblline);
            this.PanelQes.Controls.Add(this.lblpart);
            this.PanelQes.Controls.Add(this.pictureBox1);
            this.PanelQes.Controls.Add(this.lblinfo);
            this.PanelQes.Controls.Add(this.lblMessage);
            this.PanelQes.Controls.Add(this.webBrowser1);
            this.PanelQes.Location = new System.Drawing.Point(12, 14);
            this.PanelQes.Name = "PanelQes";
            this.PanelQes.Size = new System.Drawing.Size(333, 345);
            this.PanelQes.TabIndex = 8;
            // 
            // lblinfo
            // 
            this.lblinfo.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblinfo.Location = new System.Drawing.Point(8, 196);
            this.lblinfo.Name = "lblinfo";
            this.lblinfo.Size = new System.Drawing.Size(6, 2);
            this.lblinfo.TabIndex = 2;
            this.lblinfo.Values.ExtraText = "";
            this.lblinfo.Values.Image = null;
            this.lblinfo.Values.Text = "";
            // 
            // lblMessage
            // 
            this.lblMessage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lblMessage.Location = new System.Drawing.Point(8, 136);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(333, 24);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "Click On Start Test button to start Exam";
            this.lblMessage.Values.ExtraText = "";
            this.lblMessage.Values.Image = null;
            this.lblMessage.Values.Text = "Click On Start Test button to start Exam";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(331, 343);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser1_PreviewKeyDown);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // btnPause1
            // 
            this.btnPause1.Location = new System.Drawing.Point(606, 448);
            this.btnPause1.Name = "btnPause1";
            this.btnPause1.Size = new System.Drawing.Size(49, 31);
            this.btnPause1.TabIndex = 5;
            this.btnPause1.Text = "Start";
            this.btnPause1.Values.ExtraText = "";
            this.btnPause1.Values.Image = null;
            this.btnPause1.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPause1.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPause1.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPause1.Values.Text = "Start";
            this.btnPause1.Visible = false;
            this.btnPause1.Click += new System.EventHandler(this.btnPause1_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(503, 429);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(71, 30);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "Exit";
            this.btnSubmit.Values.ExtraText = "";
            this.btnSubmit.Values.Image = null;
            this.btnSubmit.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSubmit.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSubmit.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSubmit.Values.Text = "Exit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(76, 424);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(49, 31);
            this.btnPrev.TabIndex = 3;
            this.btnPrev.Text = "<<";
            this.btnPrev.Values.ExtraText = "";
            this.btnPrev.Values.Image = null;
            this.btnPrev.Values.ImageStates.ImageCheckedNormal = null;
            this.btnPrev.Values.ImageStates.ImageCheckedPressed = null;
            this.btnPrev.Values.ImageStates.ImageCheckedTracking = null;
            this.btnPrev.Values.Text = "<<";
            this.btnPrev.Visible = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(263, 426);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(49, 31);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = ">>";
            this.btnNext.Values.ExtraText = "";
            this.btnNext.Values.Image = null;
            this.btnNext.Values.ImageStates.ImageCheckedNormal = null;
            this.btnNext.Values.ImageStates.ImageCheckedPressed = null;
            this.btnNext.Values.ImageStates.ImageCheckedTracking = null;
            this.btnNext.Values.Text = ">>";
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click_1);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.Location = new System.Drawing.Point(93, 31);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(107, 16);
            this.lblTotalTime.TabIndex = 9;
            this.lblTotalTime.Text = "Total Time: 3 hours";
            this.lblTotalTime.Values.ExtraText = "";
            this.lblTotalTime.Values.Image = null;
            this.lblTotalTime.Values.Text = "Total Time: 3 hours";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(23, 211);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(270, 60);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lblpart
            // 
            this.lblpart.AutoSize = true;
            this.lblpart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpart.ForeColor = System.Drawing.Color.Maroon;
            this.lblpart.Location = new System.Drawing.Point(32, 174);
            this.lblpart.Name = "lblpart";
            this.lblpart.Size = new System.Drawing.Size(221, 16);
            this.lblpart.TabIndex = 4;
            this.lblpart.Text = "Test content from Brightpath Academy";
            // 
            // lblline
            // 
            this.lblline.AutoSize = true;
            this.lblline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblline.ForeColor = System.Drawing.Color.Maroon;
            this.lblline.Location = new System.Drawing.Point(20, 294);
            this.lblline.Name = "lblline";
            this.lblline.Size = new System.Drawing.Size(215, 16);
            this.lblline.TabIndex = 5;
            this.lblline.Text = "883 selections to DALNEZA-JEE 2007";
            // 
            // TestPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 491);
            this.Controls.Add(this.PanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TestPanel_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestPanel_FormClosing);
            this.Load += new System.EventHandler(this.TestPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.panelAns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelInfo)).EndInit();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfoTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOMR)).EndInit();
            this.PanelQes.ResumeLayout(false);
            this.PanelQes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblinfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPause1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelMain;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPause1;
        /// <summary>
        /// btnSubmit's text doubles as the test state, read by btnSubmit_Click, FormClosing and
        /// FormClosed.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSubmit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPrev;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNext;
        /// <summary>
        /// One-second timer driving timer1_Tick_1.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMessage;
        /// <summary>
        /// Hosts the OMRsheet answer control added at load.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelOMR;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        /// <summary>
        /// Shows elapsed minutes within the current hour and is hidden during the warning window.
        /// </summary>
        private System.Windows.Forms.ProgressBar ProgressTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSec;
        /// <summary>
        /// ReturnTime parses the minute and hour labels to get the elapsed time.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblMin;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblHour;
        private System.Windows.Forms.Panel PanelQes;
        private System.Windows.Forms.Panel panelAns;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblinfo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblInfoTime;
        private System.Windows.Forms.Button btnHide;
        /// <summary>
        /// btnPause's text, "Start Test" or "Pause Test", is the running state.
        /// </summary>
        private System.Windows.Forms.Button btnPause;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalTime;
        private System.Windows.Forms.Label lblpart;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblline;
    }
}
