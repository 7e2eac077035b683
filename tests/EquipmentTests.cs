/*
 * Drives the equipment list through the main window's menu against a seeded test database, then
 * checks what it saved with SQL and with the Equipment Status view. Open returns the newest
 * equipment window. Type edits one grid cell inside Ui.Run, so each message box the edit raises is
 * answered OK and its text collected. Row and Brands read the grid by its BrandName column. The
 * single test is one ordered story: add two items, reject a blank brand, close, reopen to edit,
 * delete and filter, then open the status view, with each step relying on the rows and windows the
 * one before left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// File > Open > Equipment, used as a user would, and the Equipment Status view that lists
    /// what it saves.
    /// </summary>
    public class EquipmentTests
    {
        /// <summary>
        /// The current Windows account name, which the test expects to find in CreatedBy and
        /// DeletedBy of the rows the forms write.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        private static frmEquipmentList3 Open(MDIParent1 main)
        {
            TestDb.Item<ToolStripMenuItem>(main, "equipmentToolStripMenuItem2").PerformClick();
            // DoEvents lets the menu handler's window appear before MdiChildren is read; Last
            // makes a second Open after a Close return the new form.
            Application.DoEvents();
            return main.MdiChildren.OfType<frmEquipmentList3>().Last();
        }

        /// <summary>Enters a cell, gives it a value as its editing control would, and leaves it; the texts of the windows it opens are returned.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, object value)
        {
            // The edit runs inside Ui.Run, whose callback presses OK on any window it opens, so a
            // validation message does not block the test and its text can be asserted on.
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                // Combo columns are set by SelectedValue, so value must have the column's value
                // type (int for CategoryID, byte for StatusID); other cells cast value to string,
                // which throws for any other type.
                if (dgv.EditingControl is ComboBox)
                    ((ComboBox)dgv.EditingControl).SelectedValue = value;
                else
                    dgv.EditingControl.Text = (string)value;
                // Marking the cell dirty before EndEdit makes the grid commit the new value and
                // validate it, as typing would.
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        private static int Row(DataGridView dgv, string strBrand)
        {
            // First throws when no row has the brand, so a missing item fails the test here rather
            // than editing the wrong row.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["BrandName"].Value) == strBrand).Index;
        }

        private static string[] Brands(DataGridView dgv)
        {
            // Convert.ToString turns a null cell into an empty string, so a row with no brand yet
            // still reads without failing.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["BrandName"].Value)).ToArray();
        }

        [Fact]
        public void EquipmentIsAddedEditedDeletedAndShownInEquipmentStatus()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblCategories (CategoryID, CategoryDesc, Location) VALUES (1, 'Power Tools', 1), (2, 'Hand Tools', 1)");
            db.Execute("INSERT INTO tblSubCategories (SubCategoryID, CategoryID, SubCategoryDesc, Location) VALUES (1, 1, 'Drills', 1)");
            // Item 4 is already deleted and in category 2, so the list opens empty, yet the IDs of
            // new items must follow 4.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, ModelNo, CategoryID, StatusID, Location, DeletedDate) VALUES (4, 'Old', 'X', 2, 1, 1, NOW())");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmEquipmentList3 form = Open(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // The deleted item is not listed.
            Assert.Empty(Brands(dgv));
            foreach (string strBrand in new[] { "Bosch", "Makita" })
            {
                // The test relies on Add leaving the new row's brand cell in edit mode, so the
                // brand is typed straight into EditingControl.
                TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
                dgv.EditingControl.Text = strBrand;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
                // Rows are looked up by brand for every edit rather than kept as indexes, so
                // nothing depends on where a row sits after a commit.
                Type(dgv, Row(dgv, strBrand), "ModelNo", strBrand == "Bosch" ? "GSB18" : "DHR24");
                Type(dgv, Row(dgv, strBrand), "CategoryID", 1);
                Type(dgv, Row(dgv, strBrand), "StatusID", (byte)1);
            }
            // Blanking the brand raises a message that Type answers OK; CancelEdit then brings
            // back Bosch, so later lookups by brand still find it.
            Assert.Contains(Type(dgv, Row(dgv, "Bosch"), "BrandName", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            // The combo column displays CategoryID 1 as its description.
            Assert.Equal("Power Tools", dgv.Rows[Row(dgv, "Bosch")].Cells["CategoryID"].FormattedValue);
            form.Close();

            // New equipment numbers on from the deleted item.
            Assert.Equal("5:Bosch:GSB18:1:1,6:Makita:DHR24:1:1", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', EquipmentID, BrandName, ModelNo, CategoryID, StatusID) ORDER BY EquipmentID) FROM tblEquipment WHERE EquipmentID > 4 AND CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));

            // The reopened form reads back from the database, so the brands shown prove the saves.
            form = Open(main);
            dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Bosch", "Makita" }, Brands(dgv));
            // Row 0 is Bosch, by the order asserted just above; StatusID 1 displays as In Service.
            Assert.Equal("In Service", dgv.Rows[0].Cells["StatusID"].FormattedValue);
            Type(dgv, Row(dgv, "Bosch"), "SubCategoryID", 1);
            Type(dgv, Row(dgv, "Bosch"), "HireRate", "12.5");
            // Makita's cell is made current so Delete acts on its row; the confirmation is
            // answered OK.
            dgv.CurrentCell = dgv.Rows[Row(dgv, "Makita")].Cells["BrandName"];
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            // Item 6 is Makita, numbered after Bosch at 5.
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblEquipment WHERE EquipmentID = 6 AND DeletedDate IS NOT NULL"));
            // The category filter narrows the list.
            TestDb.Item<ToolStripComboBox>(form, "toolStripcboCategories").ComboBox.SelectedValue = 2;
            // Category 2 holds only the deleted item, so the filtered list is empty.
            Assert.Empty(Brands(dgv));
            TestDb.Item<ToolStripComboBox>(form, "toolStripcboCategories").ComboBox.SelectedValue = 1;
            Assert.Equal(new[] { "Bosch" }, Brands(dgv));
            form.Close();
            // HireRate reads back with four decimals, so 12.5 is compared as 12.5000.
            Assert.Equal("1:12.5000", db.Scalar("SELECT CONCAT_WS(':', SubCategoryID, HireRate) FROM tblEquipment WHERE EquipmentID = 5"));

            TestDb.Item<ToolStripMenuItem>(main, "equipmentStatusToolStripMenuItem").PerformClick();
            Application.DoEvents();
            frmViewStatus3 status = main.MdiChildren.OfType<frmViewStatus3>().Single();
            ToolStripComboBox view = TestDb.Item<ToolStripComboBox>(status, "toolStripcboView");
            view.ComboBox.SelectedItem = "Unallocated";
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, which WinForms
            // raises only for a user's choice, so the protected OnSelectionChangeCommitted is
            // invoked by reflection to make the view load its Unallocated list.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(view.ComboBox, new object[] { EventArgs.Empty });
            // Makita is deleted, so only Bosch is listed, as brand and model.
            Assert.Equal(new[] { "Bosch GSB18" }, TestDb.Item<DataGridView>(status, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ItemName"].Value));
            status.Close();
            // Closing the main window may ask questions; No is pressed where offered, otherwise
            // OK, so the close runs to its end.
            Ui.Run(() => main.Close(), f => Ui.Press(f, "No") || Ui.Press(f, "OK"));
        }
    }
}
