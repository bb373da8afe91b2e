// Stand-in for the Krypton toolkit's KryptonHeader: a WinForms Label showing the heading and its image.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonHeader : Label, ISupportInitialize
    {
        public KryptonHeader()
        {
            Values = new Values(this);
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public Values Values { get; private set; }
        public HeaderStyle HeaderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
