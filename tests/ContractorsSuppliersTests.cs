/*
 * Exercises the contractors and suppliers lists the way a user would: seed the table, open the
 * list, edit through the grid, close, query the database, then reopen. Type, Add and Delete
 * reproduce user actions. Type and Delete return the texts of any windows shown, each answered
 * with OK, so a test can assert on warnings and confirmations. The seeds include a deleted row,
 * and for contractors a row at another location. This lets the tests check what the lists hide and
 * which IDs new rows receive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The Contractors list (Setup menu) and the Suppliers list (opened only by its unwired
    /// handler), used as a user would, and the database they leave behind.
    /// </summary>
    public class ContractorsSuppliersTests
    {
        /// <summary>
        /// The current Windows account name, which the checks expect in CreatedBy and DeletedBy.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        /// <summary>Types a value into a cell and leaves it; the texts of the windows it opens are returned.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, string strText)
        {
            // Running the edit inside Ui.Run lets a message box raised while leaving the cell be
            // answered with OK. The blank-value warning is one such box; without this it would
            // block the test.
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = strText;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        /// <summary>Presses Add and types the new row's name.</summary>
        private static void Add(Form form, string strText)
        {
            // The Add button leaves the new row's name cell in edit, which is why the text goes
            // straight into EditingControl. If no cell were in edit, EditingControl would be null
            // and this would throw.
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
            dgv.EditingControl.Text = strText;
            dgv.NotifyCurrentCellDirty(true);
            dgv.EndEdit();
        }

        /// <summary>Selects the row with the given name and deletes it, confirming with OK.</summary>
        private static List<string> Delete(Form form, string strColumn, string strName)
        {
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // The row is selected through CurrentCell before the button is pressed. The returned
            // window texts let the caller check for the confirmation.
            dgv.CurrentCell = dgv.Rows[Row(dgv, strColumn, strName)].Cells[strColumn];
            return Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK"));
        }

        /// <summary>
        /// Reads raw cell values in the grid's order; Convert.ToString turns a null cell into an
        /// empty string.
        /// </summary>
        private static List<string> Names(Form form, string strColumn)
        {
            return Ui.Named<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[strColumn].Value)).ToList();
        }

        /// <summary>
        /// Matches exactly on the given column. First throws when no row matches, which fails the
        /// test.
        /// </summary>
        private static int Row(DataGridView dgv, string strColumn, string strValue)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[strColumn].Value) == strValue).Index;
        }

        private static frmContractorList OpenContractors(MDIParent1 main)
        {
            // DoEvents lets the opened form finish loading. Last returns the newest list when more
            // than one is among the MDI children.
            TestDb.Item<ToolStripMenuItem>(main, "contractorsToolStripMenuItem").PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<frmContractorList>().Last();
        }

        private static frmSuppliersList OpenSuppliers(MDIParent1 main)
        {
            // No menu item is wired to this handler; it is called as its menu item would call it.
            typeof(MDIParent1).GetMethod("consumableSuppliersToolStripMenuItem_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(main, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
            return main.MdiChildren.OfType<frmSuppliersList>().Last();
        }

        [Fact]
        public void ContractorsAreAddedEditedAndDeletedAndSeenAgainAfterReopening()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            // Gone is deleted and Elsewhere belongs to location 2, so the list should show only
            // Acme and Bolt.
            db.Execute("INSERT INTO tblContractors (ContractorID, ContractorName, BarcodeNo, Location, DeletedDate) VALUES (1, 'Acme', 'A77', 1, NULL), (4, 'Bolt', NULL, 1, NULL), (6, 'Gone', NULL, 1, NOW()), (9, 'Elsewhere', NULL, 2, NULL)");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmContractorList form = OpenContractors(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Acme", "Bolt" }, Names(form, "ContractorName"));
            // Bolt has no barcode number and is shown with its ID, 4, in its place.
            Assert.Equal(new[] { "A77", "4" }, Names(form, "BarcodeNo"));
            Assert.False(dgv.Columns["ContractorID"].Visible);
            // Blanking Bolt's name raises the warning. CancelEdit then puts the old value back, so
            // the row is not left blank.
            Assert.Contains(Type(dgv, Row(dgv, "ContractorName", "Bolt"), "ContractorName", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            // Acme is looked up again under its new name, Acme Hire, for the next edit.
            Type(dgv, Row(dgv, "ContractorName", "Acme"), "ContractorName", "Acme Hire");
            Type(dgv, Row(dgv, "ContractorName", "Acme Hire"), "ContactEmail", "jo@acme.example");
            // New rows are numbered after the highest ID, the deleted one included.
            Add(form, "Cranes");
            // The new IDs are 7 and 8, after Gone's 6. The deleted row counts, while Elsewhere's 9
            // at location 2 does not.
            Add(form, "Diggers");
            // Only Diggers gets a barcode prefix.
            Type(dgv, Row(dgv, "ContractorName", "Diggers"), "BarcodePrefix", "DG");
            Assert.Contains(Delete(form, "ContractorName", "Bolt"), s => s.StartsWith("Confirm"));
            form.Close();

            Assert.Equal("Acme Hire|jo@acme.example", db.Scalar("SELECT CONCAT_WS('|', ContractorName, ContactEmail) FROM tblContractors WHERE ContractorID = 1"));
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblContractors WHERE ContractorID = 4 AND DeletedDate IS NOT NULL"));
            // Both new rows take their IDs as barcode numbers and the suffix N. Cranes has no
            // prefix, so its field is empty: 7:Cranes::7:N.
            Assert.Equal("7:Cranes::7:N,8:Diggers:DG:8:N", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', ContractorID, ContractorName, IFNULL(BarcodePrefix, ''), BarcodeNo, BarcodeSuffix) ORDER BY ContractorID) FROM tblContractors WHERE Location = 1 AND CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));
            // After reopening, Bolt is hidden as deleted, and Gone and Elsewhere are still left
            // out.
            form = OpenContractors(main);
            Assert.Equal(new[] { "Acme Hire", "Cranes", "Diggers" }, Names(form, "ContractorName"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void SuppliersAreAddedEditedAndDeletedWithNewIdsAfterTheHighest()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            // Closed, ID 8, is deleted but still the highest, so new suppliers should start at 9.
            db.Execute("INSERT INTO tblSuppliers (SupplierID, SupplierName, Location, DeletedDate) VALUES (2, 'Fasteners Co', 1, NULL), (5, 'Tape World', 1, NULL), (8, 'Closed', 1, NOW())");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmSuppliersList form = OpenSuppliers(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Fasteners Co", "Tape World" }, Names(form, "SupplierName"));
            // The same blank-name warning applies to suppliers, and CancelEdit again restores the
            // name.
            Assert.Contains(Type(dgv, Row(dgv, "SupplierName", "Tape World"), "SupplierName", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            // An edit of an address column, checked by SupplierID 5 once the form is closed.
            Type(dgv, Row(dgv, "SupplierName", "Tape World"), "AddressSuburb", "Perth");
            Add(form, "Gloves R Us");
            Add(form, "Safety First");
            // The confirmation texts are not checked here; the deletion is checked in the database
            // instead.
            Delete(form, "SupplierName", "Fasteners Co");
            form.Close();

            Assert.Equal("Perth", db.Scalar("SELECT AddressSuburb FROM tblSuppliers WHERE SupplierID = 5"));
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblSuppliers WHERE SupplierID = 2 AND DeletedDate IS NOT NULL"));
            // Gloves R Us and Safety First get 9 and 10, after the deleted Closed's 8.
            Assert.Equal("9:Gloves R Us,10:Safety First", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', SupplierID, SupplierName) ORDER BY SupplierID) FROM tblSuppliers WHERE CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));
            form = OpenSuppliers(main);
            // The reopened list is in name order, not ID order: Tape World (5) comes after the new
            // 9 and 10.
            Assert.Equal(new[] { "Gloves R Us", "Safety First", "Tape World" }, Names(form, "SupplierName"));
            form.Close();
            main.Close();
        }
    }
}
