// Stand-in for the Krypton toolkit's enums PaletteMode, LabelStyle, ButtonStyle, HeaderStyle and PaletteImageStyle:
// only the values src/ uses; the controls keep them and draw as plain WinForms controls.
namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode { ProfessionalSystem, ProfessionalOffice2003, Office2007Blue, Office2007Silver }
    public enum LabelStyle { NormalControl, BoldControl, ItalicControl, TitleControl }
    public enum ButtonStyle { Standalone, ListItem }
    public enum HeaderStyle { Primary, Secondary }
    public enum PaletteImageStyle { Inherit, CenterMiddle }
}
