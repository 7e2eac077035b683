/*
 * Makes a rolling copy and a dated copy of the data file in the backup folder, then trims the
 * older .mdb files there to the configured count. The rolling copy is replaced first and the dated
 * copy is made from it. Errors are caught and returned through strError with false, and the wait
 * cursor is shown throughout.
 */
using System;
using System.Windows.Forms;   //for cursors
using System.IO;    //for file

namespace tt
{
    class clsDataBackup
    {
        /// <summary>
        /// Returns true when every step completes; on failure strError holds the exception message.
        /// </summary>
        public bool DoBackup(ref string strError)
        {
            // Steps are not undone on failure: if a copy fails after a delete, the deleted file
            // stays gone.
            try
            {
                //  Set cursor as hourglass
                Cursor.Current = Cursors.WaitCursor;

                //  delete old backup
                if (File.Exists(Path.Combine(pelleria.com.au.globals.Globals.gblstrBackupPath, pelleria.com.au.globals.Globals.DataFileName)))
                {
                    // File.Copy without overwrite throws if the target exists, so the old rolling
                    // copy is removed first.
                    File.Delete(Path.Combine(pelleria.com.au.globals.Globals.gblstrBackupPath, pelleria.com.au.globals.Globals.DataFileName));
                }

                // copy latest back data
                File.Copy(pelleria.com.au.globals.Globals.PathToData + pelleria.com.au.globals.Globals.DataFileName, Path.Combine(pelleria.com.au.globals.Globals.gblstrBackupPath, pelleria.com.au.globals.Globals.DataFileName));

                // create permanent record
                // eg internalResourceyyyyMMdd.mdb
                if (File.Exists(Path.Combine(pelleria.com.au.globals.Globals.gblstrBackupPath, pelleria.com.au.globals.Globals.DataFileName.Substring(0, pelleria.com.au.globals.Globals.DataFileName.ToString().Length - 4) +
                                    DateTime.Now.ToString("yyyy") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd") + ".mdb")))
                {
                    // The dated name drops the last four characters of DataFileName and appends
                    // yyyyMMdd and .mdb, so data.mdb becomes data plus the eight-digit date;
                    // running twice in one day replaces that day's copy.
                    File.Delete(Path.Combine(pelleria.com.au.globals.Globals.gblstrBackupPath, pelleria.com.au.globals.Globals.DataFileName.Substring(0, pelleria.com.au.globals.Globals.DataFileName.ToString().Length - 4) +
                                       DateTime.Now.ToString("yyyy") + DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd") + ".mdb"));
                }
                // The dated copy is taken from the freshly made rolling copy, not from the live
                // data file.
                File.Copy(Path.Combine(pelleria.com.au.globals.Globals.gblstrBackupPath, pelleria.com.au.globals.Globals.DataFileName),
                          Path.Combine(pelleria.com.au.globals.Globals.gblstrBackupPath, pelleria.com.au.globals.Globals.DataFileName.Substring(0, pelleria.com.au.globals.Globals.DataFileName.ToString().Length - 4) + DateTime.Now.ToString("yyyy") +
                                       DateTime.Now.ToString("MM") + DateTime.Now.ToString("dd") + ".mdb"));

                // check for number of backups
                string[] files = Directory.GetFiles(pelleria.com.au.globals.Globals.gblstrBackupPath, "*.mdb");

                // Example: with gblintNoOfBackups of 3 and six .mdb files, pruning runs because 6
                // is more than 4.
                if (files.Length > pelleria.com.au.globals.Globals.gblintNoOfBackups + 1)
                {
                    // Sorting by name puts dated copies of the same base name in date order,
                    // because yyyyMMdd sorts the same way as the dates it encodes.
                    Array.Sort(files);

                    //  delete older backups
                    for (int i2 = 1; i2 <= files.Length - 1 - pelleria.com.au.globals.Globals.gblintNoOfBackups; i2++)
                    {
                        // Deletes indexes 1 to Length - 1 - gblintNoOfBackups and keeps index 0;
                        // in the example of six files with a limit of 3 that removes indexes 1 and
                        // 2 and keeps four files.
                        File.Delete(files[i2]);
                    }
                }

                //  Set cursor as default arrow
                Cursor.Current = Cursors.Default;

                return true;
            }
            catch (Exception ex)
            {
                // The cursor is restored on failure too, so the wait cursor never stays on after
                // an error.
                Cursor.Current = Cursors.Default;

                strError = ex.Message;
                return false;
            }
        }
    }
}
