/*
 * Starts the Windows Forms app: it turns on visual styles and GDI+ text rendering, then runs
 * mainForm.
 */
using System;
using System.Windows.Forms;

namespace WFF_GenericHID_Test_Application
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainForm());
        }
    }
}
