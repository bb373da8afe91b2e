using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SelmeLor
{
    /// <summary>
    /// A matching row: a grid of four rows (A to D) by four columns (P to S) of userControl2
    /// cells. A cell's Tag is 10 × row + column, both from 1, so row A column P is 11 and row D
    /// column S is 44; each cell records its own pick in MatchAnswers.txt.
    /// </summary>
    public partial class Match : UserControl
    {
        private int QuestionNo;

        /// <summary>
        /// j is zero-based and QuestionNo one-based, so j = 0 gives 1.
        /// </summary>
        public Match(int j)
        {
            InitializeComponent();
            QuestionNo = j + 1;
            for (int k = 1; k <= 4; k++)
            {
                KryptonLabel column = new KryptonLabel();
                column.Location = new System.Drawing.Point(53 + 17 * k, 2);
                column.Text = ((char)('P' + k - 1)).ToString();
                this.Controls.Add(column);
                KryptonLabel row = new KryptonLabel();
                row.Location = new System.Drawing.Point(53, 2 + 17 * k);
                row.Text = ((char)('A' + k - 1)).ToString();
                this.Controls.Add(row);
                for (int l = 1; l <= 4; l++)
                {
                    userControl2 cell = new userControl2();
                    cell.Location = new System.Drawing.Point(53 + 17 * l, 1 + 17 * k);
                    cell.Tag = 10 * k + l;
                    this.Controls.Add(cell);
                }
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
        /// Ticks the cell of the given column (from 1) in row rowFromZero + 1.
        /// </summary>
        public void setChecked(int column, int rowFromZero)
        {
            for (int k = 0; k < Controls.Count; k++)
            {
                if (Controls[k].Name.Contains("userControl2") && Convert.ToInt32(Controls[k].Tag) == 10 * (rowFromZero + 1) + column)
                {
                    RadioButton r = (RadioButton)Controls[k].GetNextControl(Controls[k], true);
                    r.Checked = true;
                }
            }
        }

        private void Match_Load(object sender, EventArgs e)
        {
            label1.Text = getQuestionNo().ToString();
        }
    }
}
