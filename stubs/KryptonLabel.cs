// Stand-in for the Krypton toolkit's KryptonLabel: a WinForms Label that sizes to its text and keeps its style.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonLabel : Label, ISupportInitialize
    {
        public KryptonLabel()
        {
            Values = new Values(this);
            AutoSize = true;
        }

        public Values Values { get; private set; }
        public LabelStyle LabelStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
