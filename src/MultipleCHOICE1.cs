using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    /// <summary>
    /// A multiple-choice row: five userControl2 cells, Tag 1 to 5 for options A to E. Each cell
    /// records its own pick in MTChoiceAnswers.txt, so several options can be ticked at once.
    /// </summary>
    public partial class MultipleCHOICE1 : UserControl
    {
        private int QuestionNo;

        /// <summary>
        /// j is zero-based and QuestionNo one-based, so j = 0 gives 1.
        /// </summary>
        public MultipleCHOICE1(int j)
        {
            InitializeComponent();
            QuestionNo = j + 1;
            for (int k = 1; k <= 5; k++)
            {
                KryptonLabel letter = new KryptonLabel();
                letter.Location = new System.Drawing.Point(36 + 17 * k, 2);
                letter.Text = ((char)('A' + k - 1)).ToString();
                this.Controls.Add(letter);
                // userControl2 keeps the name "userControl2", which Restore and DisableOmr look for.
                userControl2 option = new userControl2();
                option.Location = new System.Drawing.Point(36 + 17 * k, 18);
                option.Tag = k;
                this.Controls.Add(option);
            }
        }
        public int getQuestionNo()
        {
            return QuestionNo;
        }
        public void VisibleCheck()
        {
            kryptonCheckBox1.Visible = true;
        }
        /// <summary>
        /// Ticks the cell whose Tag is option; any other value ticks nothing.
        /// </summary>
        public void setChecked(int option)
        {
            for (int k = 0; k < Controls.Count; k++)
            {
                if (Controls[k].Name.Contains("userControl2") && Convert.ToInt32(Controls[k].Tag) == option)
                {
                    RadioButton r = (RadioButton)Controls[k].GetNextControl(Controls[k], true);
                    r.Checked = true;
                }
            }
        }

        private void MultipleCHOICE1_Load(object sender, EventArgs e)
        {
            label1.Text = getQuestionNo().ToString();
        }
    }
}
