/*
 * Drives the containers list from the main window's menu against a seeded database, then checks
 * both the grids and the rows the form saved. Open, Type and Row are the helpers the single test
 * uses: Open clicks the menu item and returns the newest list, Type edits one cell through its
 * editing control, and Row finds a row by its description. The test makes its edits and a delete,
 * closes the form, and queries the database. It then reopens the list on the same main window to
 * check what is read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The File > Open > Containers list, used as a user would.
    /// </summary>
    public class ContainersTests
    {
        /// <summary>
        /// The current Windows account name, which the checks expect to find in CreatedBy and
        /// DeletedBy.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        /// <summary>
        /// DoEvents lets the form opened by the click finish loading before the children are
        /// searched. Last returns the most recently opened list when more than one is among the MDI
        /// children.
        /// </summary>
        private static frmContainersList Open(MDIParent1 main)
        {
            TestDb.Item<ToolStripMenuItem>(main, "containersToolStripMenuItem1").PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<frmContainersList>().Last();
        }

        /// <summary>Enters a cell, gives it a value as its editing control would, and leaves it.</summary>
        private static void Type(DataGridView dgv, int intRow, string strColumn, object value)
        {
            // Setting CurrentCell first makes BeginEdit act on that cell, and BeginEdit(true)
            // creates the editing control that is filled below.
            dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
            dgv.BeginEdit(true);
            // A combo box cell takes its key through SelectedValue, so value stays an object here.
            // It is cast to string only for text cells, where a non-string value would throw
            // InvalidCastException.
            if (dgv.EditingControl is ComboBox)
                ((ComboBox)dgv.EditingControl).SelectedValue = value;
            else
                dgv.EditingControl.Text = (string)value;
            // Marking the cell dirty is what lets EndEdit commit the control's value to the cell,
            // as a keystroke would.
            dgv.NotifyCurrentCellDirty(true);
            dgv.EndEdit();
        }

        /// <summary>
        /// Matches the description exactly. First throws when no row matches, which fails the test.
        /// </summary>
        private static int Row(DataGridView dgv, string strDesc)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["ContainersDesc"].Value) == strDesc).Index;
        }

        [Fact]
        public void ContainersAreAddedEditedDeletedAndShowTheirContentsAndHireRate()
        {
            // One business unit, two containers with a zero hire rate, and one drill in container
            // 3 at 2.5, so the summed rate can be checked.
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblBusinessUnits (BusinessUnitID, BusinessUnit, Location) VALUES (1, 'Civil', 1)");
            db.Execute("INSERT INTO tblContainers (ContainerID, ContainersDesc, ContainerNo, BarcodeNo, BarcodeSuffix, HireRate, Location) VALUES (3, 'Blue Box', 'C3', '3', 'C', 0, 1), (4, 'Red Box', 'C4', '4', 'C', 0, 1)");
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, ModelNo, BarcodeNo, ContainerID, HireRate, Location) VALUES (1, 'Makita', 'Drill', '1', 3, 2.5, 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmContainersList form = Open(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            DataGridView dgvContents = Ui.Named<DataGridView>(form, "dataGridView2");
            // The start-up summed the equipment in Blue Box into its hire rate.
            Assert.Equal(2.5f, Convert.ToSingle(dgv.Rows[Row(dgv, "Blue Box")].Cells["HireRate"].Value));
            // The hire rate is derived from the contents, so its column must not be editable.
            Assert.True(dgv.Columns["HireRate"].ReadOnly);
            // Each Add press leaves the new row's description cell in edit, so the name goes
            // straight into the editing control.
            foreach (string strDesc in new[] { "Ute Box", "Trailer" })
            {
                TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
                dgv.EditingControl.Text = strDesc;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }
            // Ute Box gets number C5 and business unit 1, saved as 5:Ute Box:C5:5:C:1. Trailer,
            // left blank, gives 6:Trailer::6:C: with empty number and unit fields.
            Type(dgv, Row(dgv, "Ute Box"), "ContainerNo", "C5");
            Type(dgv, Row(dgv, "Ute Box"), "BusinessUnitID", 1);
            Type(dgv, Row(dgv, "Blue Box"), "StatusID", (byte)1);
            // Red Box is made current so that Delete acts on it. The confirmation is answered with
            // OK, and its text must start with Confirm.
            dgv.CurrentCell = dgv.Rows[Row(dgv, "Red Box")].Cells["ContainersDesc"];
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            // The form is closed before the database is read, so anything it saves on leaving is
            // included.
            form.Close();

            // New containers number on from the highest, their barcode number is their ID.
            Assert.Equal("5:Ute Box:C5:5:C:1,6:Trailer::6:C:", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', ContainerID, ContainersDesc, IFNULL(ContainerNo, ''), BarcodeNo, BarcodeSuffix, IFNULL(BusinessUnitID, '')) ORDER BY ContainerID) FROM tblContainers WHERE ContainerID > 4 AND CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));
            // Blue Box keeps the status picked in its combo cell.
            Assert.Equal("1", Convert.ToString(db.Scalar("SELECT StatusID FROM tblContainers WHERE ContainerID = 3")));
            // Red Box is not removed: its row stays, with the deleting user and a deletion date.
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblContainers WHERE ContainerID = 4 AND DeletedDate IS NOT NULL"));
            // View > Equipment Status's By Container list offers the new containers.
            Type tCombos = typeof(MDIParent1).Assembly.GetType("tt.BLL.BLLCombos");
            object combos = Activator.CreateInstance(tCombos, "", false);
            tCombos.GetMethod("LoadContainers").Invoke(combos, null);
            DataTable dtContainers = (DataTable)tCombos.GetProperty("containersComboTable").GetValue(combos);
            // Deleted rows and IDs of 0 or below are filtered out, which drops Red Box. The full
            // name joins number and description with " - ", and is the description alone when
            // there is no number, as Trailer shows.
            Assert.Equal(new[] { "C3 - Blue Box", "C5 - Ute Box", "Trailer" }, dtContainers.Select("DeletedDate IS NULL AND ContainerID > 0", "ContainerID").Select(r => (string)r["ContainerFullName"]));

            // The new form reads everything back from the database, so the deleted Red Box is
            // gone.
            form = Open(main);
            dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            dgvContents = Ui.Named<DataGridView>(form, "dataGridView2");
            Assert.Equal(new[] { "Blue Box", "Ute Box", "Trailer" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ContainersDesc"].Value)));
            // FormattedValue shows the business unit's name rather than its stored ID 1.
            Assert.Equal("Civil", dgv.Rows[Row(dgv, "Ute Box")].Cells["BusinessUnitID"].FormattedValue);
            // The first container, Blue Box, is current: its drill is listed; Trailer is empty.
            Assert.Equal(new[] { "Makita Drill" }, dgvContents.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ContentsItemName"].Value)));
            // Making Trailer current refills the contents grid for that container, and it has
            // nothing in it.
            dgv.CurrentCell = dgv.Rows[Row(dgv, "Trailer")].Cells["ContainersDesc"];
            Assert.Equal(0, dgvContents.Rows.Count);
            form.Close();
            // The main window is closed last, after its child list.
            main.Close();
        }
    }
}
