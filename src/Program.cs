/*
 * Runs the login form as the application's main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace NorneZo
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new frmLogin());
        }
    }
}
