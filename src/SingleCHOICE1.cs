/*
 * Wraps a SingleChoice control in a 300×41 user control and keeps a one-based question number for
 * getQuestionNo, taken from the zero-based index passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelmeLor
{
    public partial class SingleCHOICE1 : UserControl
    {
        private int QuestionNo;

        public SingleCHOICE1(int j)
        {
            InitializeComponent();
            this.Size = new System.Drawing.Size(300, 41);
            QuestionNo = j + 1;
        }
        public int getQuestionNo()
        {
            return QuestionNo;
        }

        private void SingleCHOICE1_Load(object sender, EventArgs e)
        {

        }

    }
}
