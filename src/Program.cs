/*
 * Sets the user name, shows the menu and its landing page, then runs a message loop bound to no
 * form.
 */
using System;
using System.Windows.Forms;

namespace SelmeLor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Global.GetUserName = "ln";
            MdiMenu menu = new MdiMenu();
            menu.Show();
            menu.CreateLandPage();
            Application.Run();
        }
    }
}
