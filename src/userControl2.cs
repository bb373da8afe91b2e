/*
 * A single radio button whose Tag is an answer number; clicking it records or withdraws that
 * answer in a text file. Construction moves the process current directory to
 * <user>\Answer\_<testtype> under the folder three levels above startup, and every file name below
 * is relative to it. A Tag outside 1–10 and 60–69 uses MatchAnswers.txt with a Match parent. A Tag
 * of 1–5 uses MTChoiceAnswers.txt with a MultipleCHOICE1 parent, and other Tags do nothing. Odd
 * clicks append an entry and even clicks remove it, each after the file's first line is copied to
 * a backup.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace SelmeLor
{
    public partial class userControl2 : UserControl
    {
      /// <summary>
      /// Click counter. Its parity after the increment decides whether the click selects (odd) or
      /// withdraws (even).
      /// </summary>
      private  int i = 0;
      /// <summary>
      /// First line last read by readFirst and written out by Writebackup. It is only meaningful on
      /// the instance that called readFirst.
      /// </summary>
      private string s;
      private int ClickedAnswer;

      
        public userControl2()
        {
            InitializeComponent();
            LoadPath();
        }
        private void LoadPath()
        {
            // Every step here changes the process-wide current directory, so creating any
            // userControl2, including the temporary one in the click handler, resets it for the
            // whole application. CreateDirectory returns the existing folder when it is already
            // there.
            Directory.SetCurrentDirectory(Application.StartupPath);

            DirectoryInfo dir1 = new DirectoryInfo(Directory.GetCurrentDirectory());
            DirectoryInfo dir2 = Directory.GetParent(dir1.FullName);
            DirectoryInfo dir3 = Directory.GetParent(dir2.FullName);
            DirectoryInfo dir4 = Directory.GetParent(dir3.FullName);
            Directory.SetCurrentDirectory(dir4.FullName + "\\" + Global.GetUserName);

            DirectoryInfo dir5 = Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Answer");

            Directory.SetCurrentDirectory(dir5.FullName);

            DirectoryInfo dir6 = Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\_" + Global.GetTesttype);

            Directory.SetCurrentDirectory(dir6.FullName);

        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            // This second instance exists only to run readFirst and Writebackup. Its constructor
            // runs LoadPath again, which leaves the current directory unchanged as long as the
            // user name and test type are the same.
            userControl2 uc2 = new userControl2();
            if (System.Convert.ToInt32(this.Tag) != 1 && System.Convert.ToInt32(this.Tag) != 2 && System.Convert.ToInt32(this.Tag) != 3 && System.Convert.ToInt32(this.Tag) != 4 && System.Convert.ToInt32(this.Tag) != 5 && System.Convert.ToInt32(this.Tag) != 6 && System.Convert.ToInt32(this.Tag) != 7 && System.Convert.ToInt32(this.Tag) != 8 && System.Convert.ToInt32(this.Tag) != 9 && System.Convert.ToInt32(this.Tag) != 10 && System.Convert.ToInt32(this.Tag) != 60 && System.Convert.ToInt32(this.Tag) != 61 && System.Convert.ToInt32(this.Tag) != 62 && System.Convert.ToInt32(this.Tag) != 63 && System.Convert.ToInt32(this.Tag) != 64 && System.Convert.ToInt32(this.Tag) != 65 && System.Convert.ToInt32(this.Tag) != 66 && System.Convert.ToInt32(this.Tag) != 67 && System.Convert.ToInt32(this.Tag) != 68 && System.Convert.ToInt32(this.Tag) != 69)
            {
                try
                {
                    Match m = (Match)this.Parent;
                    string s1 = "MatchAnswers.txt";
                    string s2 = "MatchAnsBackUp.txt";
                    uc2.readFirst(s1);
                    uc2.Writebackup(s2);
                    i++;
                    // i starts at 0, so the first click makes it 1 and selects, the second makes
                    // it 2 and withdraws, and so on.
                    if (i % 2 != 0)
                    {
                        radioButton1.Checked = true;
                        ClickedAnswer = System.Convert.ToInt32(this.Tag);
                        FileStream fw = new FileStream("MatchAnswers.txt", FileMode.Append, FileAccess.Write);
                        StreamWriter sw = new StreamWriter(fw);
                        // Entries pile up on one line, each closed by a comma. For example,
                        // question 3 answer 2 and then question 4 answer 1 gives "3#2,4#1,".
                        sw.Write(m.getQuestionNo().ToString() + "#" + ClickedAnswer.ToString() + ",");
                        sw.Close();
                        fw.Close();
                    }

                    else
                    {
                        radioButton1.Checked = false;
                        FileStream fw = new FileStream("MatchAnswers.txt", FileMode.Open, FileAccess.Read);
                        StreamReader sr = new StreamReader(fw);
                        string s3 = sr.ReadLine();

                        if (s3 != null)
                        {
                            // Each comma after position 0 starts an entry, and the digits up to
                            // the next '#' are its question number. For example, "3#2,4#1,3#5,"
                            // with question 4 and Tag 1 becomes "3#2,3#5,".
                            for (int k = 0; k < s3.Length - 1; k++)
                            {
                                string s4 = "";
                                if (k > 0 && s3[k] == ',')
                                {
                                    for (; s3[k + 1] != '#'; k++)
                                    {
                                        s4 += s3[k + 1];
                                    }
                                    if (s4 == m.getQuestionNo().ToString())
                                    {
                                        s3 = s3.Replace("," + s4 + "#" + this.Tag.ToString() + ",", ",");
                                    }
                                    s4 = "";
                                }
                            }
                            // The first entry has no leading comma, so it is checked here instead.
                            // If its question and answer match the withdrawn pick, it is dropped.
                            int t = 0;
                            string s5 = "";
                            int o = 0;
                            string bet = "";
                            while (s3[t] != '#')
                            {
                                s5 += s3[t];
                                t++;
                                o++;
                            }
                            while (s3[t] != ',')
                            {
                                t++;
                                o++;
                            }
                            // o ends at the first comma's index because it advances with t, so bet
                            // is everything after the first entry. For example, "4#1,3#2," gives
                            // bet "3#2,".
                            for (int st = o + 1; st < s3.Length; st++)
                            {
                                bet += s3[st];
                            }
                            if (s5 == m.getQuestionNo().ToString() && s3.StartsWith(s5 + "#" + this.Tag.ToString() + ","))
                            {
                                s3 = bet;
                            }
                            s5 = "";
                        }
                        sr.Close();
                        fw.Close();

                        // FileMode.Create truncates the file, so it is replaced by the edited
                        // line. If ReadLine returned null, nothing is written and the file ends up
                        // empty.
                        FileStream fs = new FileStream("MatchAnswers.txt", FileMode.Create, FileAccess.Write);
                        StreamWriter w = new StreamWriter(fs);
                        w.Write(s3);
                        w.Close();
                        fs.Close();
                    }
                }
                catch (Exception ex) { }
            }
            if (System.Convert.ToInt32(this.Tag) == 1 || System.Convert.ToInt32(this.Tag) == 2 || System.Convert.ToInt32(this.Tag) == 3 || System.Convert.ToInt32(this.Tag) == 4 || System.Convert.ToInt32(this.Tag) == 5)
            {
                // This cast has no try around it, so the parent must be a MultipleCHOICE1.
                // readFirst's OpenOrCreate has already created the answers file, so the later Open
                // for reading finds it.
                MultipleCHOICE1 SC1 = (MultipleCHOICE1)this.Parent;
                string s1 = "MTChoiceAnswers.txt";
                string s2 = "MTChoiceAnsBackUp.txt";
                uc2.readFirst(s1);
                uc2.Writebackup(s2);
                i++;
                if (i % 2 != 0)
                {
                    radioButton1.Checked = true;
                    ClickedAnswer = System.Convert.ToInt32(this.Tag);
                    FileStream fw = new FileStream("MTChoiceAnswers.txt", FileMode.Append, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fw);
                    sw.Write(SC1.getQuestionNo().ToString() + "#" + ClickedAnswer.ToString() + ",");
                    sw.Close();
                    fw.Close();
                }

                else
                {
                    radioButton1.Checked = false;
                    FileStream fw = new FileStream("MTChoiceAnswers.txt", FileMode.Open, FileAccess.Read);
                    StreamReader sr = new StreamReader(fw);
                    string s3 = sr.ReadLine();

                    if (s3 != null)
                    {
                        for (int k = 0; k < s3.Length - 2; k++)
                        {
                            string s4 = "";
                            if (k > 0 && s3[k] == ',')
                            {
                                for (; s3[k + 1] != '#'; k++)
                                {
                                    s4 += s3[k + 1];
                                }
                                if (s4 == SC1.getQuestionNo().ToString())
                                {
                                    s3 = s3.Replace("," + s4 + "#" + this.Tag.ToString() + ",", ",");
                                }
                                s4 = "";
                            }
                        }
                        // The first entry is removed only when it holds this question with this
                        // Tag, as in the Match branch.
                        int t = 0;
                        string s5 = "";
                        int o = 0;
                        string bet = "";
                        while (s3[t] != '#')
                        {
                            s5 += s3[t];
                            t++;
                            o++;
                        }
                        while (s3[t] != ',')
                        {
                            t++;
                            o++;
                        }
                        for (int st = o + 1; st < s3.Length; st++)
                        {
                            bet += s3[st];
                        }
                        if (s5 == SC1.getQuestionNo().ToString() && s3.StartsWith(s5 + "#" + this.Tag.ToString() + ","))
                        {
                            s3 = bet;
                        }
                        s5 = "";
                    }
                    sr.Close();
                    fw.Close();

                    FileStream fs = new FileStream("MTChoiceAnswers.txt", FileMode.Create, FileAccess.Write);
                    StreamWriter w = new StreamWriter(fs);
                    w.Write(s3);
                    w.Close();
                    fs.Close();
                }
            }

        }
        /// <summary>
        /// An even value makes the next click select, and an odd value makes it withdraw.
        /// </summary>
        public void setcounter(int j)
        {
            i = j;
        }
        /// <summary>
        /// Resets the counter to 0, so the next click selects.
        /// </summary>
        public void geti()
        {
            i = 0;
        }
        /// <summary>
        /// OpenOrCreate creates an empty file when none exists, and ReadLine then gives null. Only
        /// the first line is kept.
        /// </summary>
        public void readFirst(string s1)
        {
            FileStream fr = new FileStream(s1, FileMode.OpenOrCreate, FileAccess.Read);
            StreamReader sr = new StreamReader(fr);
            s = sr.ReadLine();
            sr.Close();
            fr.Close();
        }
        /// <summary>
        /// Create makes or truncates the backup before writing s. A null s writes nothing and
        /// leaves the backup empty.
        /// </summary>
        public void Writebackup(string s1)
        {
            FileStream fw = new FileStream(s1, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fw);
            sw.Write(s);
            sw.Close();
            fw.Close();
        }
    }
}
