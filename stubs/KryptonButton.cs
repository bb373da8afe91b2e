// Stand-in for the Krypton toolkit's KryptonButton: a WinForms Button that keeps the Krypton style settings.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonButton : Button, ISupportInitialize
    {
        public KryptonButton() { Values = new Values(this); }

        public Values Values { get; private set; }
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
