// Stand-in for an outside ExceptionHandling library: ExceptionHandling.UnhandledExceptionManager.
// AddHandler hooks Application.ThreadException and AppDomain.UnhandledException; each error is
// shown (message box, or standard error for a console app) and appended to
// <temp folder>/<program name>-errors.log. It does not call Application.SetUnhandledExceptionMode,
// so it is safe to call after forms exist; the default mode already sends UI-thread errors to
// ThreadException, after which the program carries on.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ExceptionHandling
{
    public static class UnhandledExceptionManager
    {
        private static bool added;
        private static bool consoleApp;

        private static string LogFile
        {
            get
            {
                string name = AppDomain.CurrentDomain.FriendlyName;
                return Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(name) + "-errors.log");
            }
        }

        public static void AddHandler(bool blnConsoleApp)
        {
            consoleApp = blnConsoleApp;
            if (added)
                return;
            added = true;
            Application.ThreadException += OnThreadException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Report(e.Exception, false);
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Report(e.ExceptionObject as Exception, e.IsTerminating);
        }

        private static void Report(Exception ex, bool terminating)
        {
            string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + (terminating ? " (terminating)" : "")
                + Environment.NewLine + (ex != null ? ex.ToString() : "unknown error") + Environment.NewLine;
            try { File.AppendAllText(LogFile, text + Environment.NewLine); }
            catch (Exception) { }
            try
            {
                if (consoleApp)
                    Console.Error.WriteLine("Unhandled exception: " + text + "Logged to " + LogFile);
                else
                    MessageBox.Show((ex != null ? ex.Message : "unknown error") + Environment.NewLine + Environment.NewLine
                        + "Details were written to " + LogFile, "Unhandled error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception) { }
        }
    }
}
