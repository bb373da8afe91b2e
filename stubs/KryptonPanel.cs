// Stand-in for the Krypton toolkit's KryptonPanel: a WinForms Panel that keeps its palette and image style.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class PanelState
    {
        public PaletteImageStyle ImageStyle { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel() { StateCommon = new PanelState(); }

        public PaletteMode PaletteMode { get; set; }
        public PanelState StateCommon { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
