using System;
using System.IO;
using System.Windows.Forms;

namespace SelmeLor
{
    /// <summary>
    /// One digit column of an integer answer: ten radio buttons for the digits 0 to 9 (Tag "0" to
    /// "9"). EllipseAnswers.txt holds a single line of entries "question#columndigit," with the
    /// column counted from 1, e.g. "7#25," for digit 5 in column 2 of question 7.
    /// </summary>
    public partial class Ellipses : UserControl
    {
        /// <summary>
        /// Click counters for the digits 0 to 9; an odd count means that digit is selected, as in
        /// SingleChoice.
        /// </summary>
        int[] counter = new int[10];

        /// <summary>
        /// n is the number of columns ELLIPSE1 puts side by side in its 243-pixel panel.
        /// </summary>
        public Ellipses(int n)
        {
            InitializeComponent();
            Width = 240 / n - 6;
            // TabIndex 0 to 9 puts digit 0 first in tab order; ELLIPSE1 raises them by 10 per
            // column, and the labels stay after them. ELLIPSE1 reads Controls[0..11], so the
            // column holds twelve controls.
            for (int k = 0; k < 10; k++)
            {
                RadioButton r = new RadioButton();
                r.AutoSize = true;
                r.Location = new System.Drawing.Point(8, 26 + 19 * k);
                r.Name = "radioButton" + (k + 1);
                r.TabIndex = k;
                r.Tag = k.ToString();
                r.Text = k.ToString();
                r.Click += new EventHandler(this.radioButton_Click);
                this.Controls.Add(r);
            }
        }
        /// <summary>
        /// The answer file of this user for test t, in &lt;root&gt;\user\Answer\_t like the other
        /// answer files.
        /// </summary>
        string AnswerFile(string t)
        {
            DirectoryInfo root = new DirectoryInfo(Application.StartupPath).Parent.Parent.Parent;
            return Directory.CreateDirectory(root.FullName + "\\" + Global.GetUserName + "\\Answer\\_" + t).FullName + "\\EllipseAnswers.txt";
        }
        /// <summary>
        /// The entries of the answer file, created if missing, after a leading comma that lets
        /// the first entry be found or removed as ",entry," like the others.
        /// </summary>
        string Entries(string file)
        {
            FileStream f = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Read);
            StreamReader f1 = new StreamReader(f);
            string line = "," + f1.ReadLine();
            f1.Close();
            f.Close();
            return line;
        }
        /// <summary>
        /// "question#column" of this column; the digit follows it in the entry.
        /// </summary>
        string Key()
        {
            ELLIPSE1 row = (ELLIPSE1)Parent.Parent;
            return row.getQuestionNo() + "#" + (Parent.Controls.IndexOf(this) + 1);
        }
        /// <summary>
        /// SingleChoice's toggle rule: a click on an unselected digit records it in place of any
        /// other digit of this column, a click on the selected one removes it.
        /// </summary>
        void radioButton_Click(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            int d = Convert.ToInt32(r.Tag);
            counter[d]++;
            for (int k = 0; k < 10; k++)
            {
                if (k != d && counter[k] % 2 != 0) { counter[k]--; }
            }
            string key = Key();
            string file = AnswerFile(Global.GetTesttype);
            string line = Entries(file);
            for (int k = 0; k < 10; k++)
            {
                line = line.Replace("," + key + k + ",", ",");
            }
            if (counter[d] % 2 != 0)
            {
                r.Checked = true;
                line += key + d + ",";
                label1.Text = d.ToString();
            }
            else
            {
                r.Checked = false;
                label1.Text = "";
            }
            FileStream f2 = new FileStream(file, FileMode.Create, FileAccess.Write);
            StreamWriter f3 = new StreamWriter(f2);
            f3.Write(line.Substring(1));
            f3.Close();
            f2.Close();
        }
        /// <summary>
        /// Ticks the digit saved for this column in test's answer folder; OMRsheet.Restore then
        /// loads the counters from the radio buttons.
        /// </summary>
        public void RestoreElip(string test)
        {
            string line = Entries(AnswerFile(test));
            string key = Key();
            for (int k = 0; k < Controls.Count; k++)
            {
                if (Controls[k].Name.Contains("radioButton") && line.Contains("," + key + Controls[k].Tag + ","))
                {
                    ((RadioButton)Controls[k]).Checked = true;
                    label1.Text = Controls[k].Tag.ToString();
                }
            }
        }
        public void setcounterr1(int a) { counter[0] = a; }
        public void setcounterr2(int a) { counter[1] = a; }
        public void setcounterr3(int a) { counter[2] = a; }
        public void setcounterr4(int a) { counter[3] = a; }
        public void setcounterr5(int a) { counter[4] = a; }
        public void setcounterr6(int a) { counter[5] = a; }
        public void setcounterr7(int a) { counter[6] = a; }
        public void setcounterr8(int a) { counter[7] = a; }
        public void setcounterr9(int a) { counter[8] = a; }
        public void setcounterr10(int a) { counter[9] = a; }
    }
}
