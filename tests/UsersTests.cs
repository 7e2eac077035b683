/*
 * Tests drive the Users screen through its grid as a user would. Open clicks the menu item and
 * takes the newest frmUsers child. Row finds a row by user name, and Type edits one cell inside
 * Ui.Run, which presses OK on any window raised and returns their texts. The results are checked
 * in tblUsers through Scalar and by reopening the screen. The second test then restarts the
 * application to log in with what was saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using pelleria.com.au.globals;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The Security menu's Users screen, and the start-up login reading the users saved there.
    /// </summary>
    public class UsersTests
    {
        /// <summary>
        /// The current Windows account name, expected in the CreatedBy and DeletedBy columns.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        private static frmUsers Open(MDIParent1 main)
        {
            TestDb.Item<ToolStripMenuItem>(main, "usersToolStripMenuItem").PerformClick();
            // DoEvents lets the click finish opening the child form; Last picks the newest window
            // if an earlier one is still open.
            Application.DoEvents();
            return main.MdiChildren.OfType<frmUsers>().Last();
        }

        private static int Row(DataGridView dgv, string strUserName)
        {
            // First throws if no row has that user name, so a missing user fails the test at once.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["UserName"].Value) == strUserName).Index;
        }

        /// <summary>Types a text, or picks a role by its name, in a cell and leaves it; the texts of the windows it opens are returned.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, string strText)
        {
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                // The role column edits through a ComboBox, picked by its exact display text.
                // FindStringExact gives -1 for an unknown name, which clears the selection.
                ComboBox cbo = dgv.EditingControl as ComboBox;
                if (cbo != null)
                    cbo.SelectedIndex = cbo.FindStringExact(strText);
                else
                    dgv.EditingControl.Text = strText;
                // Marking the cell dirty makes EndEdit commit the value and run the form's
                // validation; any message box it raises is answered by the OK handler.
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        /// <summary>Adds a user through the Add button with the given user name, password and role.</summary>
        private static void Add(frmUsers form, string strUserName, string strPassword, string strRole)
        {
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
            // The row index is taken once, because each Type call moves the current cell to that
            // row.
            int intRow = dgv.CurrentCell.RowIndex;
            Type(dgv, intRow, "UserName", strUserName);
            Type(dgv, intRow, "Password", strPassword);
            Type(dgv, intRow, "RoleID", strRole);
        }

        private static List<string> Names(frmUsers form)
        {
            return Ui.Named<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["UserName"].Value)).ToList();
        }

        [Fact]
        public void UsersAreAddedEditedAndDeletedAndSeenAgainAfterReopening()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblUsers (UserID, UserName, FirstName, Password, RoleID) VALUES (2, 'bob', 'Bob', 'b', 2), (3, 'carol', 'Carol', 'c', 2)");
            // User 6 is marked deleted, so the list should show only Admin, bob and carol.
            db.Execute("INSERT INTO tblUsers (UserID, UserName, RoleID, DeletedDate) VALUES (6, 'old', 2, NOW())");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmUsers form = Open(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Admin", "bob", "carol" }, Names(form));
            Assert.Equal("User", dgv.Rows[Row(dgv, "bob")].Cells["RoleID"].FormattedValue);
            Assert.Contains(Type(dgv, Row(dgv, "bob"), "UserName", ""), s => s.Contains("You cannot leave this value blank!"));
            // Cancels the rejected blank name so bob's other cells can be edited.
            dgv.CancelEdit();
            Type(dgv, Row(dgv, "bob"), "LastName", "Builder");
            // "Supervisor" is saved as RoleID 3, checked below as "Builder:3".
            Type(dgv, Row(dgv, "bob"), "RoleID", "Supervisor");
            Add(form, "dave", "d1", "Administrator");
            Add(form, "erin", "e1", "Read Only");
            dgv.CurrentCell = dgv.Rows[Row(dgv, "carol")].Cells["UserName"];
            // Deleting asks first; OK confirms. The row stays in the table with DeletedDate and
            // DeletedBy set, as the query below expects.
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            form.Close();

            Assert.Equal("Builder:3", db.Scalar("SELECT CONCAT(LastName, ':', RoleID) FROM tblUsers WHERE UserID = 2"));
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblUsers WHERE UserID = 3 AND DeletedDate IS NOT NULL"));
            // New users are numbered on from GetMaxUserID, which counts the deleted user 6.
            Assert.Equal("7:dave:d1:4,8:erin:e1:1", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', UserID, UserName, Password, RoleID) ORDER BY UserID) FROM tblUsers WHERE UserID > 6 AND CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));
            form = Open(main);
            Assert.Equal(new[] { "Admin", "bob", "dave", "erin" }, Names(form));
            form.Close();
            main.Close();
        }

        [Fact]
        public void TheLoginAsksForTheAdminPasswordSetHereAndLetsAUserAddedHereIn()
        {
            TestDb db = new TestDb();
            db.WriteSettings("UseWindowsLogins", "false");
            MDIParent1 main = TestDb.Start(new List<string>());
            frmUsers form = Open(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // Admin now has a password, so with Windows logins off the next start must ask for a
            // login.
            Type(dgv, Row(dgv, "Admin"), "Password", "secret");
            Add(form, "jsmith", "pw", "Supervisor");
            form.Close();
            main.Close();

            List<string> seen = new List<string>();
            main = TestDb.Start(seen, f =>
            {
                if (!(f is dlgLogin))
                    return false;
                f.Controls["txtUserName"].Text = "jsmith";
                f.Controls["txtPassword"].Text = "pw";
                return Ui.Press(f, "OK");
            });

            Assert.Contains(seen, s => s.StartsWith("Log In: "));
            // jsmith was added as Supervisor, saved as RoleID 3, and that becomes the user type
            // after the login.
            Assert.Equal(3, Globals.gblintCurrentUserType);
            main.Close();
        }
    }
}
