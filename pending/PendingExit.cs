// TEMPORARY compile placeholder (issue 6 replaces it and deletes this file).
using System.Windows.Forms;
namespace SelmeLor
{
    public class EndSplash : Form { public int End_t; }
    public class NewMes : Form { }
}
