/*
 * Starts the Windows Forms application: turns on visual styles, then runs MainForm until that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace FinTest
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
