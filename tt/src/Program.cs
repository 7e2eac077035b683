/*
 * Starts the Windows Forms application: any command-line argument sets Globals into practice mode,
 * then visual styles and the unhandled-exception handler are set up before the MDI parent form
 * runs.
 */
using System;
using System.Windows.Forms;

namespace tt
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                pelleria.com.au.globals.Globals.isPractice = true;
            }
            else
            {
                pelleria.com.au.globals.Globals.isPractice = false;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ExceptionHandling.UnhandledExceptionManager.AddHandler(false);

            Application.Run(new MDIParent1());
        }
    }
}
