/*
 * Tests that start the whole application against a fresh test database and check what start-up
 * leaves behind. Each test writes a settings file through TestDb, may change rows, then calls
 * TestDb.Start. Start collects the text of every window shown into a list. An optional handler
 * answers a chosen dialog and returns false for any other window. Asserts then read the main
 * form's status strip, the shared Globals values start-up sets, the database, and the settings
 * file written on Close. Because those Globals are static, each test starts its own main form and
 * closes it at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pelleria.com.au.globals;
using Xunit;

namespace tt.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// Both status assertions read this one item, so the database and location texts share a
        /// single label.
        /// </summary>
        private static string StatusText(MDIParent1 main)
        {
            return TestDb.Item<StatusStrip>(main, "MDIParentStatusStripText").Items[0].Text;
        }

        [Fact]
        public void StartsOnAFreshDatabaseAndSavesTheSettingsOnClose()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            List<string> seen = new List<string>();

            MDIParent1 main = TestDb.Start(seen);

            // With no handler passed, the evaluation-mode message still shows up among the
            // collected texts, so start-up goes on without it being answered.
            Assert.Contains(seen, s => s.Contains("evaluation mode"));
            Assert.Contains("Current Database - SQL Server", StatusText(main));
            Assert.Contains("Current Location - Main Store", StatusText(main));
            // With default settings no login is asked and the user type is 4, the RoleID that
            // UsersTests shows as "Administrator".
            Assert.Equal(4, Globals.gblintCurrentUserType);

            // Help > About shows the splash until OK is pressed.
            seen = Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "aboutToolStripMenuItem").PerformClick(), f => Ui.Press(f, "OK"));
            // Matches the About window by its caption prefix and the version text it shows.
            Assert.Contains(seen, s => s.StartsWith("About: ToolTrakka") && s.Contains("Version 7.0.0.0"));

            main.Close();
            // The settings file is read only after Close, since closing is what writes it;
            // Location 1 is the site shown above as Main Store.
            string strSettings = File.ReadAllText(Path.Combine(TestDb.SettingsFolder, "ToolTrakka.config"));
            Assert.Contains("Name=\"IPAddressHost\" Value=\"127.0.0.1\"", strSettings);
            Assert.Contains("Name=\"Location\" Value=\"1\"", strSettings);
        }

        [Fact]
        public void LoginAsksForThePasswordCountsTheTriesAndLetsTheRightOneIn()
        {
            TestDb db = new TestDb();
            db.WriteSettings("UseWindowsLogins", "false");
            db.Execute("UPDATE tblUsers SET Password = 'secret' WHERE UserName = 'Admin'");
            // The second user is named after the current Windows account with RoleID 2, so a
            // successful login can be told apart from the default user type 4.
            db.Execute("INSERT INTO tblUsers (UserID, UserName, FirstName, LastName, Password, RoleID) VALUES (2, @p0, 'Jo', 'Store', 'pw', 2)",
                System.Security.Principal.WindowsIdentity.GetCurrent().Name);
            List<string> seen = new List<string>();
            int intTries = 0;

            MDIParent1 main = TestDb.Start(seen, f =>
            {
                if (!(f is dlgLogin))
                    return false;
                // Counts each time the login dialog appears; the first try types a wrong password
                // and the second the right one, so exactly 2 tries are expected.
                intTries++;
                f.Controls["txtUserName"].Text = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                f.Controls["txtPassword"].Text = intTries == 1 ? "wrong" : "pw";
                return Ui.Press(f, "OK");
            });

            Assert.Equal(2, intTries);
            // The login caption carries a try counter out of 3; only after a failed try does it
            // add the "not correct" text.
            Assert.Contains(seen, s => s.StartsWith("Log In: ") && s.Contains("Try 1 of 3") && !s.Contains("not correct"));
            Assert.Contains(seen, s => s.StartsWith("Log In: ") && s.Contains("Try 2 of 3") && s.Contains("not correct"));
            // RoleID 2 is the role UsersTests shows as "User".
            Assert.Equal(2, Globals.gblintCurrentUserType);
            Assert.True(main.Visible);
            main.Close();
        }

        [Fact]
        public void WindowsLoginTakesTheUsersRoleWithoutAsking()
        {
            TestDb db = new TestDb();
            db.WriteSettings("UseWindowsLogins", "true");
            // Admin gets a password here, so any login prompt would show up as a "Log In" window
            // in the list.
            db.Execute("UPDATE tblUsers SET Password = 'secret' WHERE UserName = 'Admin'");
            db.Execute("INSERT INTO tblUsers (UserID, UserName, FirstName, LastName, Password, RoleID) VALUES (2, @p0, 'Jo', 'Store', 'pw', 1)",
                System.Security.Principal.WindowsIdentity.GetCurrent().Name);
            List<string> seen = new List<string>();

            MDIParent1 main = TestDb.Start(seen);

            Assert.DoesNotContain(seen, s => s.StartsWith("Log In"));
            // The role comes from the row named after the current Windows account, RoleID 1,
            // without any dialog.
            Assert.Equal(1, Globals.gblintCurrentUserType);
            main.Close();
        }

        [Fact]
        public void MaintenanceReminderListsTheEquipmentPastItsDueDate()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            // One item fell due three days ago and one falls due in 30 days; only the overdue one
            // should be listed.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, Location, BassID, BrandName, ModelNo, StatusID, NextDueDate) VALUES (1, 1, 'B1', 'Makita', 'Drill', 1, @p0)", DateTime.Today.AddDays(-3));
            db.Execute("INSERT INTO tblEquipment (EquipmentID, Location, BassID, BrandName, ModelNo, StatusID, NextDueDate) VALUES (2, 1, 'B2', 'Bosch', 'Saw', 1, @p0)", DateTime.Today.AddDays(30));
            List<string> seen = new List<string>();
            // Starts at -1 so a reminder dialog that never appears fails the row-count check
            // rather than passing with 0.
            int intRows = -1;

            MDIParent1 main = TestDb.Start(seen, f =>
            {
                if (!(f is dlgEquipmentMaintenanceDue))
                    return false;
                intRows = Ui.Named<DataGridView>(f, "dataGridView1").Rows.Count;
                return Ui.Press(f, "OK");
            });

            Assert.Equal(1, intRows);
            main.Close();
        }

        [Fact]
        public void AnOlderDatabaseIsUpgradedAtStart()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("ALTER TABLE tblEquipment DROP COLUMN ToolStoreLocation");
            db.Execute("UPDATE tblVersion SET strVersion = '6.0.0.0'");

            MDIParent1 main = TestDb.Start(new List<string>());

            Assert.Equal("7.0.0.0", db.Scalar("SELECT strVersion FROM tblVersion"));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'tblEquipment' AND COLUMN_NAME = 'ToolStoreLocation'")));
            main.Close();
        }

        [Fact]
        public void BackupCopiesTheDataFileAndKeepsTheSetNumberOfDatedCopies()
        {
            TestDb db = new TestDb();
            // A new GUID folder keeps each run's backups apart from earlier runs.
            string strFolder = Path.Combine(Path.GetTempPath(), "ttbackup" + Guid.NewGuid().ToString("N"));
            string strBackups = Path.Combine(strFolder, "backups");
            Directory.CreateDirectory(strBackups);
            File.WriteAllText(Path.Combine(strFolder, "ttdata.mdb"), "data");
            // Three dated copies already exist, named ttdataYYYYMMDD.mdb for 2020, 2021 and 2022.
            foreach (string strYear in new[] { "2020", "2021", "2022" })
                File.WriteAllText(Path.Combine(strBackups, "ttdata" + strYear + "0101.mdb"), strYear);
            // NumberOfBackups 2 with three old dated copies: after one backup the expected files
            // are the 2022 copy and today's copy, so 2020 and 2021 are removed.
            db.WriteSettings("BackupOnShutdown", "True", "BackupPath", strBackups, "NumberOfBackups", "2");
            MDIParent1 main = TestDb.Start(new List<string>());
            // The data file the backup copies is the one the settings name; the database itself
            // is reached through the connection string already made.
            Globals.PathToData = strFolder + "/";
            Globals.DataFileName = "ttdata.mdb";

            List<string> seen = Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "backupDataToolStripMenuItem").PerformClick(), f => Ui.Press(f, "OK"));

            Assert.Contains(seen, s => s.Contains("successfully backed up"));
            string[] files = Directory.GetFiles(strBackups).Select(Path.GetFileName).OrderBy(s => s, StringComparer.Ordinal).ToArray();
            // Ordinal sorting puts "ttdata.mdb" first because '.' sorts before '2'. That undated
            // copy holds the data file's contents and is not counted among the dated copies.
            Assert.Equal(new[] { "ttdata.mdb", "ttdata20220101.mdb", "ttdata" + DateTime.Now.ToString("yyyyMMdd") + ".mdb" }, files);
            Assert.Equal("data", File.ReadAllText(Path.Combine(strBackups, "ttdata.mdb")));
            // Turned off before Close because this test's settings set BackupOnShutdown to True.
            Globals.gblBackupOnShutdown = false;
            main.Close();
        }
    }
}
