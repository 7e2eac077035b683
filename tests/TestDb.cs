using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;

namespace tt.Tests
{
    /// <summary>
    /// A fresh database loaded from the program's own SQL (through db.sh), the settings file that
    /// points the program at it, and the program's main window started on it.
    /// </summary>
    public class TestDb
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        // Where the program puts its settings when it runs inside the test host (the common data
        // folder comes from the entry assembly, which the test host does not have).
        public static readonly string SettingsFolder = Path.GetDirectoryName(Application.CommonAppDataPath) + "/7";
        public static readonly string Port = Environment.GetEnvironmentVariable("TT_DB_PORT") ?? "3307";
        public readonly string Name = "tt_test_" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public TestDb()
        {
            Process p = Process.Start(new ProcessStartInfo("sh", Path.Combine(Root, "db.sh") + " " + Name) { UseShellExecute = false, RedirectStandardError = true });
            string strError = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0)
                throw new InvalidOperationException("db.sh failed: " + strError);
        }

        public string ConnectionString
        {
            get { return "Server=127.0.0.1;Port=" + Port + ";User ID=tt;Password=tt;Database=" + Name + ";"; }
        }

        public void Execute(string strSql, params object[] values)
        {
            using (MySqlConnection cn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cm = new MySqlCommand(strSql, cn))
            {
                for (int i = 0; i < values.Length; i++)
                    cm.Parameters.AddWithValue("@p" + i, values[i]);
                cn.Open();
                cm.ExecuteNonQuery();
            }
        }

        public object Scalar(string strSql, params object[] values)
        {
            using (MySqlConnection cn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cm = new MySqlCommand(strSql, cn))
            {
                for (int i = 0; i < values.Length; i++)
                    cm.Parameters.AddWithValue("@p" + i, values[i]);
                cn.Open();
                return cm.ExecuteScalar();
            }
        }

        /// <summary>
        /// Writes the settings file the way start.sh does, with any extra settings; the program
        /// adds its own defaults for the rest.
        /// </summary>
        public void WriteSettings(params string[] extraNameValues)
        {
            List<string> pairs = new List<string> { "DataProvider", "MySqlConnector",
                "ConnectionStringPrefix", "Server=127.0.0.1;Port=" + Port + ";User ID=tt;Password=tt;Database=",
                "PathToData", "", "DataFileName", Name, "ConnectionStringSuffix", ";", "IPAddressHost", "127.0.0.1" };
            pairs.AddRange(extraNameValues);
            Directory.CreateDirectory(SettingsFolder);
            foreach (string strFile in Directory.GetFiles(SettingsFolder, "ToolTrakka*.config"))
                File.Delete(strFile);
            List<string> lines = new List<string> { "<?xml version=\"1.0\" encoding=\"utf-8\"?>",
                "<ArrayOfAnyType xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" };
            for (int i = 0; i < pairs.Count; i += 2)
                lines.Add("  <anyType xsi:type=\"PELLERIANameValuePair\" Name=\"" + pairs[i] + "\" Value=\"" + System.Security.SecurityElement.Escape(pairs[i + 1]) + "\" />");
            lines.Add("</ArrayOfAnyType>");
            File.WriteAllLines(Path.Combine(SettingsFolder, "ToolTrakka.config"), lines);
        }

        /// <summary>
        /// Shows the main window as Program.Main does, answering each window that opens while it
        /// loads with answer (message boxes get OK by default).
        /// </summary>
        public static MDIParent1 Start(List<string> seen, Func<Form, bool> answer = null)
        {
            MDIParent1 main = new MDIParent1();
            seen.AddRange(Ui.Run(() =>
            {
                main.Show();
                Application.DoEvents();
            }, f => (answer != null && answer(f)) || Ui.Press(f, "OK")));
            return main;
        }

        public static T Item<T>(Form form, string strName) where T : class
        {
            return form.GetType().GetField(strName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form) as T;
        }
    }
}
