/*
 * Keeps a dictionary keyed by form Name, loaded once from a text file of name=value lines.
 * ReadFormSettings applies a stored entry to a form, and WriteFormSettings changes the entry only
 * in memory. Nothing reaches the disk until Persist rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace pelleria.com.au.UserSettings
{
    /// <summary>
    /// Keeps each form's position, size and window state between runs, one line per form name
    /// in a file under the user's application data folder named after the application.
    /// </summary>
    public class UserSettingsManager
    {
        private readonly string strFileName;
        private readonly Dictionary<string, string> formSettings = new Dictionary<string, string>();

        /// <summary>
        /// Private, so instances come only from GetUserSettingsManager.
        /// </summary>
        private UserSettingsManager(string strFileName)
        {
            this.strFileName = strFileName;
            if (File.Exists(strFileName))
            {
                foreach (string strLine in File.ReadAllLines(strFileName))
                {
                    int intPos = strLine.IndexOf('=');
                    // Lines with no '=' or starting with it are skipped, a repeated name keeps its
                    // last value, and the value keeps any later '=' signs.
                    if (intPos > 0)
                        formSettings[strLine.Substring(0, intPos)] = strLine.Substring(intPos + 1);
                }
            }
        }

        public static UserSettingsManager GetUserSettingsManager(string strApplicationName)
        {
            string strFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), strApplicationName);
            return new UserSettingsManager(Path.Combine(strFolder, "UserSettings.txt"));
        }

        public void ReadFormSettings(Form form)
        {
            string strValue;
            if (!formSettings.TryGetValue(form.Name, out strValue))
                return;

            // The value is X,Y,Width,Height,State, e.g. "100,50,800,600,Maximized"; a malformed
            // entry makes int.Parse or Enum.Parse throw.
            string[] parts = strValue.Split(',');
            // Without Manual the form's start position would override the Location set next.
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(int.Parse(parts[0]), int.Parse(parts[1]));
            form.Size = new Size(int.Parse(parts[2]), int.Parse(parts[3]));
            form.WindowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), parts[4]);
        }

        public void WriteFormSettings(Form form)
        {
            // A maximised or minimised form keeps the bounds it will be restored to.
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            // Minimized is stored as Normal, so a form never reopens minimized.
            FormWindowState state = form.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : form.WindowState;
            formSettings[form.Name] = string.Join(",", bounds.X, bounds.Y, bounds.Width, bounds.Height, state);
        }

        public void Persist()
        {
            // Creates the folder on the first save; the file is then overwritten in full with
            // every stored form.
            Directory.CreateDirectory(Path.GetDirectoryName(strFileName));
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in formSettings)
                lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(strFileName, lines.ToArray());
        }
    }
}
