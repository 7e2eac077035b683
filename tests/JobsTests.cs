/*
 * Drives the jobs list from the main window's menu against a seeded test database, then checks the
 * result with SQL, with the jobs combo table other screens load, and by reopening the form. Open,
 * Type, Row and Names work like the equipment tests' helpers, keyed on the JobName column. The
 * first test is one ordered story in which each step depends on the rows left by the last. The
 * second checks that a user with role 1 under Windows logins gets a read-only list with Add and
 * Delete disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pelleria.com.au.globals;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The Setup menu's Jobs list, used as a user would, and the rules it rests on.
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// The current Windows account name, expected in CreatedBy and DeletedBy of the rows the
        /// form writes.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        private static frmJobsList Open(MDIParent1 main)
        {
            TestDb.Item<ToolStripMenuItem>(main, "jobsToolStripMenuItem").PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<frmJobsList>().Last();
        }

        /// <summary>Enters a cell, gives it a value as its editing control would, and leaves it; the texts of the windows it opens are returned.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, object value)
        {
            // Ui.Run answers each window the edit opens with OK and returns their texts, so
            // validation messages can be asserted on.
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                // Combo columns take SelectedValue, so SupervisorID is given an int employee ID;
                // other cells need a string.
                if (dgv.EditingControl is ComboBox)
                    ((ComboBox)dgv.EditingControl).SelectedValue = value;
                else
                    dgv.EditingControl.Text = (string)value;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        private static int Row(DataGridView dgv, string strName)
        {
            // First throws when no row has the name, failing the test at the lookup.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["JobName"].Value) == strName).Index;
        }

        private static string[] Names(DataGridView dgv)
        {
            // Null names read as empty strings through Convert.ToString.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["JobName"].Value)).ToArray();
        }

        [Fact]
        public void JobsAreAddedEditedAndDeletedAndSeenAgainAfterReopening()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblEmployees (EmployeeID, FirstName, LastName, Location) VALUES (1, 'Sam', 'Boss', 1), (2, 'Kim', 'Lead', 1)");
            db.Execute("INSERT INTO tblJobs (JobID, JobName, JobNo, BarcodeNo, BarcodeSuffix, Location) VALUES (3, 'Bridge', 'J3', '3', 'J', 1), (4, 'Tunnel', 'J4', NULL, 'J', 1)");
            // Job 6 is deleted, so new jobs must number from 7; Tunnel has no barcode number,
            // which is later expected to equal its ID, 4.
            db.Execute("INSERT INTO tblJobs (JobID, JobName, Location, DeletedDate) VALUES (6, 'Old', 1, NOW())");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmJobsList form = Open(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // The deleted job is not listed.
            Assert.Equal(new[] { "Bridge", "Tunnel" }, Names(dgv));
            // Blanking a name raises a message that Type answers OK; CancelEdit restores the name
            // so later lookups find Bridge.
            Assert.Contains(Type(dgv, Row(dgv, "Bridge"), "JobName", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            Type(dgv, Row(dgv, "Tunnel"), "SupervisorID", 2);
            Type(dgv, Row(dgv, "Tunnel"), "SiteEmail", "site@tunnel.example");
            foreach (string strName in new[] { "Depot", "Wharf" })
            {
                TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
                // The test relies on Add leaving the new row's name cell in edit mode.
                dgv.EditingControl.Text = strName;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }
            // Wharf is left with no job number or supervisor, which the SQL below reads as empty
            // strings through IFNULL.
            Type(dgv, Row(dgv, "Depot"), "JobNo", "J7");
            Type(dgv, Row(dgv, "Depot"), "SupervisorID", 1);
            // Bridge's cell is made current so Delete acts on its row.
            dgv.CurrentCell = dgv.Rows[Row(dgv, "Bridge")].Cells["JobName"];
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            // Closed is ticked last and the form closed while that cell is still being edited.
            dgv.CurrentCell = dgv.Rows[Row(dgv, "Tunnel")].Cells["Closed"];
            dgv.BeginEdit(true);
            ((IDataGridViewEditingCell)dgv.CurrentCell).EditingCellFormattedValue = true;
            dgv.NotifyCurrentCellDirty(true);
            form.Close();

            // New jobs number on from the deleted one, their barcode number is their ID.
            Assert.Equal("7:Depot:J7:7:J:1:0,8:Wharf::8:J::0", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', JobID, JobName, IFNULL(JobNo, ''), BarcodeNo, BarcodeSuffix, IFNULL(SupervisorID, ''), Closed) ORDER BY JobID) FROM tblJobs WHERE JobID > 6 AND CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));
            // Tunnel's barcode number was filled with its ID 4; supervisor 2, the tick and the
            // email were saved.
            Assert.Equal("4:2:1:site@tunnel.example", db.Scalar("SELECT CONCAT_WS(':', BarcodeNo, SupervisorID, Closed, SiteEmail) FROM tblJobs WHERE JobID = 4"));
            // Bridge is only marked deleted, by the current user.
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblJobs WHERE JobID = 3 AND DeletedDate IS NOT NULL"));
            // Other screens' jobs combo lists the new jobs, and the deleted ones with their DeletedDate.
            Type tCombos = typeof(MDIParent1).Assembly.GetType("tt.BLL.BLLCombos");
            object combos = Activator.CreateInstance(tCombos, "", false);
            tCombos.GetMethod("LoadJobs").Invoke(combos, null);
            DataTable dtJobs = (DataTable)tCombos.GetProperty("JobsComboTable").GetValue(combos);
            // JobFullName is JobNo and JobName joined by " - ", or the name alone when there is no
            // number, as for Wharf; the closed Tunnel is still listed, and the deleted Bridge is
            // removed by the DeletedDate filter.
            Assert.Equal(new[] { "J4 - Tunnel", "J7 - Depot", "Wharf" }, dtJobs.Select("DeletedDate IS NULL AND JobID > 0", "JobID").Select(r => (string)r["JobFullName"]));

            form = Open(main);
            dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // Bridge is gone after its delete and the two new jobs are listed.
            Assert.Equal(new[] { "Depot", "Tunnel", "Wharf" }, Names(dgv));
            DataGridViewRow row = dgv.Rows[Row(dgv, "Tunnel")];
            // Supervisor 2 is displayed as the employee's first and last name.
            Assert.Equal("Kim Lead", row.Cells["SupervisorID"].FormattedValue);
            // The tick made while still editing survived the close.
            Assert.Equal(true, row.Cells["Closed"].Value);
            form.Close();
            main.Close();
        }

        [Fact]
        public void ReadOnlyUsersCannotEditTheJobs()
        {
            TestDb db = new TestDb();
            // With Windows logins on, the current account added below as user 2 with RoleID 1 is
            // expected to be signed in at start-up as user type 1.
            db.WriteSettings("UseWindowsLogins", "true");
            db.Execute("UPDATE tblUsers SET Password = 'secret' WHERE UserName = 'Admin'");
            db.Execute("INSERT INTO tblUsers (UserID, UserName, FirstName, LastName, Password, RoleID) VALUES (2, @p0, 'Jo', 'Store', 'pw', 1)", User);
            db.Execute("INSERT INTO tblJobs (JobID, JobName, BarcodeNo, Location) VALUES (1, 'Bridge', '1', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());
            Assert.Equal(1, Globals.gblintCurrentUserType);

            frmJobsList form = Open(main);
            // A read-only grid with Add and Delete disabled leaves that user no way to edit.
            Assert.True(Ui.Named<DataGridView>(form, "dataGridView1").ReadOnly);
            Assert.False(TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").Enabled);
            Assert.False(TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").Enabled);
            form.Close();
            main.Close();
        }
    }
}
