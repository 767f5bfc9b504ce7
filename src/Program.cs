/*
 * Starts the Windows Forms application and opens the main form FormPrinc, handing it the first
 * command-line argument when at least one is given.
 */
using System;
using System.Windows.Forms;

namespace Programa_ELUt
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                Application.Run(new FormPrinc(args[0]));
            }
            else
            {
                Application.Run(new FormPrinc());
            }

        }
    }
}
