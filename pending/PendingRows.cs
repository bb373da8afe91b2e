// TEMPORARY compile placeholder (issue 3 replaces it and deletes this file).
using System.Windows.Forms;
namespace SelmeLor
{
    public class MultipleCHOICE1 : UserControl { public MultipleCHOICE1(int j) { } public int getQuestionNo() { return 0; } public void setChecked(int o) { } public void VisibleCheck() { } }
    public class Match : UserControl { public Match(int j) { } public int getQuestionNo() { return 0; } public void setChecked(int c, int r) { } public void VisibleCheck() { } }
    public class Ellipses : UserControl { public Ellipses(int n) { } public void RestoreElip(string t) { } public void setcounterr1(int v) { } public void setcounterr2(int v) { } public void setcounterr3(int v) { } public void setcounterr4(int v) { } public void setcounterr5(int v) { } public void setcounterr6(int v) { } public void setcounterr7(int v) { } public void setcounterr8(int v) { } public void setcounterr9(int v) { } public void setcounterr10(int v) { } }
}
