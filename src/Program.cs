/*
 * Starts the Windows Forms application with visual styles on and runs the login form as the main
 * form, so closing it ends the program.
 */
using System;
using System.Windows.Forms;

namespace Rehber
{
    static class Program
    {
        /// <summary>
        /// Programın başlangıç noktası: giriş formu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmGiris());
        }
    }
}
