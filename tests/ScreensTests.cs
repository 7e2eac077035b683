/*
 * Opens the locations, equipment status, equipment sets and transfer screens from the main window
 * against a shared seed, and checks both the grids and the rows written to the database. Start
 * runs the Seed script, then writes the settings and starts the main window. Click drives a menu
 * item or button through Ui.Run, pressing OK by default, and Close shuts the main window,
 * declining with No. Query reads whole result rows as object arrays so several columns can be
 * checked at once, and Pick raises the commit event that a user's pick would. The last tests check
 * a stored procedure's totals and how new sets are numbered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using pelleria.com.au.globals;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// Locations, Equipment Status, Equipment Sets and Transfer, opened from the main window's
    /// menus as a user would, then the rules they rest on.
    /// </summary>
    public class ScreensTests
    {
        /// <summary>
        /// Tools 1 and 2 are held by employee 1, tool 3 by job 1, tool 4 by container 1 and tool 5
        /// by contractor 1; tool 6 is unallocated and was due yesterday. Employee 1 has 3 of set 1
        /// issued and 1 returned as a -1 issue, leaving 2 out, plus 4 gloves.
        /// </summary>
        private const string Seed = @"
INSERT INTO tblCategories (CategoryID, CategoryDesc, Location) VALUES (1, 'Power Tools', 1), (2, 'Hand Tools', 1);
INSERT INTO tblSubCategories (SubCategoryID, CategoryID, SubCategoryDesc, Location) VALUES (1, 1, 'Drills', 1), (2, 1, 'Saws', 1);
INSERT INTO tblBusinessUnits (BusinessUnitID, BusinessUnit, Location) VALUES (1, 'Civil', 1);
INSERT INTO tblEmployees (EmployeeID, FirstName, LastName, Location) VALUES (1, 'Ann', 'Lee', 1), (2, 'Bob', 'Day', 1);
INSERT INTO tblJobs (JobID, JobNo, JobName, Location) VALUES (1, 'J100', 'Bridge', 1);
INSERT INTO tblContainers (ContainerID, ContainerNo, ContainersDesc, Location) VALUES (1, 'C1', 'Van', 1);
INSERT INTO tblContractors (ContractorID, ContractorName, Location) VALUES (1, 'Acme', 1);
INSERT INTO tblEquipment (EquipmentID, BrandName, ModelNo, CategoryID, SubCategoryID, EmployeeID, JobID, ContainerID, ContractorID, DateOut, NextDueDate, Location) VALUES
  (1, 'Makita', 'Drill', 1, 1, 1, NULL, NULL, NULL, NOW(), NULL, 1), (2, 'Bosch', 'Saw', 1, 2, 1, NULL, NULL, NULL, NOW(), NULL, 1),
  (3, 'Stanley', 'Hammer', 2, NULL, NULL, 1, NULL, NULL, NOW(), NULL, 1), (4, 'Hilti', 'Breaker', 2, NULL, NULL, NULL, 1, NULL, NOW(), NULL, 1),
  (5, 'Ryobi', 'Sander', 1, NULL, NULL, NULL, NULL, 1, NOW(), NULL, 1), (6, 'Dewalt', 'Grinder', 1, NULL, NULL, NULL, NULL, NULL, NULL, CURDATE() - INTERVAL 1 DAY, 1);
INSERT INTO tblEquipmentSets (EquipmentSetID, BrandName, ModelNo, CategoryID, SubCategoryID, BarcodeNo, QtyInStock, HireRate, Location) VALUES
  (1, 'Scaffold', 'Tower 2m', 1, 1, '101', 10, 5, 1), (2, 'Ladder', 'Step 6', 2, NULL, '102', 4, 2, 1);
INSERT INTO tblEquipmentSetsIssues (EquipmentSetIssueID, EmployeeID, EquipmentSetID, QtyIssued, IssueDate, Location) VALUES
  (1, 1, 1, 3, NOW() - INTERVAL 2 DAY, 1), (2, 1, 1, -1, NOW() - INTERVAL 1 DAY, 1);
INSERT INTO tblConsumables (ItemID, PartNo, Description, Location) VALUES (1, 'G1', 'Gloves', 1);
INSERT INTO tblConsumableIssues (ConsumableIssueID, EmployeeID, ItemID, QtyIssued, IssueDate, Location) VALUES (1, 1, 1, 4, NOW(), 1);";

        private static MDIParent1 Start(TestDb db, params string[] settings)
        {
            // The whole seed runs as one multi-statement batch.
            db.Execute(Seed);
            db.WriteSettings(settings);
            return TestDb.Start(new List<string>());
        }

        /// <summary>Clicks a menu item or button, pressing OK on whatever it asks.</summary>
        private static List<string> Click(ToolStripItem item, Func<Form, bool> answer = null)
        {
            // With no answer given, every form that appears is pressed OK.
            return Ui.Run(() => item.PerformClick(), answer ?? (f => Ui.Press(f, "OK")));
        }

        private static List<string> Click(Button button, Func<Form, bool> answer = null)
        {
            return Ui.Run(() => button.PerformClick(), answer ?? (f => Ui.Press(f, "OK")));
        }

        /// <summary>Closes the main window, declining the backup it may offer.</summary>
        private static void Close(MDIParent1 main)
        {
            // No is tried first, so an offered backup is declined; other messages get OK.
            Ui.Run(() => main.Close(), f => Ui.Press(f, "No") || Ui.Press(f, "OK"));
        }

        private static int Rows(Form form)
        {
            return TestDb.Item<DataGridView>(form, "dataGridView1").Rows.Count;
        }

        /// <summary>Chooses an entry of a tool strip combo the way a user's pick is committed.</summary>
        private static void Pick(ToolStripComboBox combo, string strItem)
        {
            // Setting SelectedItem from code does not raise SelectionChangeCommitted, so the
            // protected OnSelectionChangeCommitted is invoked by reflection to run the form's
            // handler.
            combo.ComboBox.SelectedItem = strItem;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(combo.ComboBox, new object[] { EventArgs.Empty });
        }

        private static List<object[]> Query(TestDb db, string strSql)
        {
            // All rows are read into memory, and the connection is closed before they are
            // returned.
            List<object[]> rows = new List<object[]>();
            using (MySqlConnection cn = new MySqlConnection(db.ConnectionString))
            using (MySqlCommand cm = new MySqlCommand(strSql, cn))
            {
                cn.Open();
                using (MySqlDataReader r = cm.ExecuteReader())
                    while (r.Read())
                    {
                        // GetValues fills the array in column order, with DBNull for NULL columns;
                        // DBNull turns into an empty string when the values are joined later.
                        object[] values = new object[r.FieldCount];
                        r.GetValues(values);
                        rows.Add(values);
                    }
            }
            return rows;
        }

        [Fact]
        public void LocationsAreListedAddedRenamedDeletedFoundAndMadeTheDefault()
        {
            TestDb db = new TestDb();
            // Three more locations are added to the existing first row, making 4 in the list.
            db.Execute("INSERT INTO tblLocations (LocationID, LocationName, Barcode) VALUES (2, 'Site A', 2), (3, 'Site B', 3), (4, 'Workshop', 4)");
            // With Advance set to True the grid can be edited; the single-store test shows it
            // locked without this setting.
            MDIParent1 main = Start(db, "Advance", "True");
            Click(TestDb.Item<ToolStripMenuItem>(main, "locationsToolStripMenuItem"));
            frmLocations form = main.MdiChildren.OfType<frmLocations>().Single();
            BindingSource bs = TestDb.Item<BindingSource>(form, "bsLocations");
            DataGridView grid = TestDb.Item<DataGridView>(form, "dataGridView1");
            Assert.Equal(4, bs.Count);
            Assert.True(grid.Enabled && grid.AllowUserToAddRows);
            // Added and renamed in the view the grid edits (Mono's grid throws when it commits a
            // typed new row itself).
            DataRowView added = ((DataView)bs.List).AddNew();
            added["LocationName"] = "Depot";
            added.EndEdit();
            ((DataRowView)bs[1]).Row["LocationName"] = "Site Alpha";

            // Find matches "site" against "Site Alpha" whatever the case, and Find Again moves on
            // to the next match, Site B.
            TestDb.Item<ToolStripTextBox>(form, "toolStriptxtFind").Text = "site";
            Click(TestDb.Item<ToolStripButton>(form, "toolStripButtonFind"));
            Assert.Equal("Site Alpha", ((DataRowView)bs.Current)["LocationName"]);
            Click(TestDb.Item<ToolStripButton>(form, "toolStripbtnFindAgain"));
            Assert.Equal("Site B", ((DataRowView)bs.Current)["LocationName"]);

            // Picked by its row header, it stays selected as the row the default is read from.
            Ui.ClickRowHeader(grid, bs.Position);
            List<string> seen = Click(TestDb.Item<ToolStripButton>(form, "toolStripBTNDefault"));
            Assert.Contains(seen, s => s.Contains("has been set as the default"));
            // Site B, LocationID 3, becomes the default location.
            Assert.Equal(3, Globals.gblLocationID);

            // The first row is refused; row 3, Workshop, asks for confirmation and is then marked
            // with a DeletedDate rather than removed.
            bs.Position = 0;
            seen = Click(TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete"));
            Assert.Contains(seen, s => s.StartsWith("Deletion Prohibited"));
            bs.Position = 3;
            seen = Click(TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete"));
            Assert.Contains(seen, s => s.Contains("Are You sure"));
            form.Close();

            Assert.Equal(new object[] { "Main Store", "Site Alpha", "Site B", "Depot" },
                Query(db, "SELECT LocationName FROM tblLocations WHERE DeletedDate IS NULL ORDER BY LocationID").Select(r => r[0]));
            // Depot receives ID 5, after the highest ID inserted, 4.
            Assert.Equal(5, Convert.ToInt32(db.Scalar("SELECT LocationID FROM tblLocations WHERE LocationName = 'Depot'")));
            Assert.Equal("Workshop", db.Scalar("SELECT LocationName FROM tblLocations WHERE DeletedDate IS NOT NULL"));
            // Creating location 5 also gives it one tblCounter row with ClothingPOID 0.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblCounter WHERE Location = 5 AND ClothingPOID = 0")));
            Close(main);
        }

        [Fact]
        public void EquipmentStatusShowsEachViewFiltersAndPrints()
        {
            TestDb db = new TestDb();
            MDIParent1 main = Start(db);
            Click(TestDb.Item<ToolStripMenuItem>(main, "equipmentStatusToolStripMenuItem"));
            frmViewStatus3 form = main.MdiChildren.OfType<frmViewStatus3>().Single();
            ToolStripComboBox view = TestDb.Item<ToolStripComboBox>(form, "toolStripcboView");
            ToolStripComboBox destination = TestDb.Item<ToolStripComboBox>(form, "toolStripcboDestinations");
            ToolStripCheckBox onlyEquipment = TestDb.Item<ToolStripCheckBox>(form, "toolStripCheckBox2");

            // By Employee: all employees' items, then equipment only, then Ann's and Bob's.
            onlyEquipment.isChecked = false;
            Assert.Equal(4, Rows(form));
            onlyEquipment.isChecked = true;
            Assert.Equal(2, Rows(form));
            destination.ComboBox.SelectedValue = 2;
            Assert.Equal(0, Rows(form));
            destination.ComboBox.SelectedValue = 1;
            Assert.Equal(2, Rows(form));
            TestDb.Item<ToolStripComboBox>(form, "toolStripcboCategories").ComboBox.SelectedValue = 1;
            TestDb.Item<ToolStripComboBox>(form, "toolStripcboSubCategories").ComboBox.SelectedValue = 2;
            Assert.Equal(1, Rows(form));
            Assert.Equal("Bosch Saw", TestDb.Item<DataGridView>(form, "dataGridView1").Rows[0].Cells["ItemName"].Value);
            // Category 0 lifts the category filter before the views are tried.
            TestDb.Item<ToolStripComboBox>(form, "toolStripcboCategories").ComboBox.SelectedValue = 0;

            // Each entry gives a view, its row count and one expected Destination. Current lists
            // all 6 tools, Allocated the 5 held ones, and Unallocated and Due each list tool 6 in
            // store.
            foreach (var expected in new[] { Tuple.Create("By Job", 1, "J100 - Bridge"), Tuple.Create("By Container", 1, "C1 - Van"),
                Tuple.Create("By Contractor", 1, "Acme"), Tuple.Create("Current", 6, "Ann Lee"), Tuple.Create("Due for Maint./Calib.", 1, "In Store"),
                Tuple.Create("Allocated", 5, "Acme"), Tuple.Create("Unallocated", 1, "In Store") })
            {
                Pick(view, expected.Item1);
                Assert.Equal(expected.Item2, Rows(form));
                Assert.Contains(TestDb.Item<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Destination"].Value == expected.Item3);
            }

            Pick(view, "By Employee");
            // Back on By Employee the equipment-only box is still checked, so 2 rows show.
            Assert.Equal(2, Rows(form));

            Pick(view, "Unallocated");
            view.ComboBox.Select(0, 0);
            Click(TestDb.Item<ToolStripMenuItem>(form, "printToolStripMenuItem"));
            frmRptEquipmentStatusForm report = Application.OpenForms.OfType<frmRptEquipmentStatusForm>().Single();
            // The report's title follows the chosen view, and its first row is the one unallocated
            // tool.
            Assert.Equal("Equipment Status - All Unallocated Items", report.Text);
            Assert.Equal("Dewalt Grinder", Ui.Named<DataGridView>(report, "grid").Rows[0].Cells["ItemName"].Value);
            report.Close();

            // The toolbar button opens a second status window rather than bringing the first to
            // the front.
            Click(TestDb.Item<ToolStripButton>(main, "toolStripButtonViewStatus1"));
            Assert.Equal(2, main.MdiChildren.OfType<frmViewStatus3>().Count());
            Close(main);
        }

        [Fact]
        public void EquipmentSetsAreFilteredAddedEditedDeletedFoundAndShowTheirIssues()
        {
            TestDb db = new TestDb();
            MDIParent1 main = Start(db);
            Click(TestDb.Item<ToolStripMenuItem>(main, "equipmentsetsToolStripMenuItem2"));
            frmEquipmentSetsList1 form = main.MdiChildren.OfType<frmEquipmentSetsList1>().Single();
            BindingSource bs = TestDb.Item<BindingSource>(form, "bsEquipmentSets");
            DataGridView grid = TestDb.Item<DataGridView>(form, "dataGridView1");
            Assert.Equal(2, Rows(form));
            Assert.Equal("Power Tools Drills", grid.Rows[0].Cells["Category"].Value + " " + grid.Rows[0].Cells["SubCategory"].Value);
            ToolStripComboBox categories = TestDb.Item<ToolStripComboBox>(form, "toolStripcboCategories");
            // Category 2 leaves only the ladder, category 1 with subcategory 1 leaves only the
            // scaffold, and 0 shows both again.
            categories.ComboBox.SelectedValue = 2;
            Assert.Equal(1, Rows(form));
            Assert.Equal("Hand Tools", grid.Rows[0].Cells["Category"].Value);
            categories.ComboBox.SelectedValue = 1;
            TestDb.Item<ToolStripComboBox>(form, "toolStripcboSubCategories").ComboBox.SelectedValue = 1;
            Assert.Equal(1, Rows(form));
            categories.ComboBox.SelectedValue = 0;
            Assert.Equal(2, Rows(form));

            Click(TestDb.Item<ToolStripButton>(form, "toolStripbtnCreate"), f =>
            {
                // Forms other than the set dialog, such as a confirmation, are pressed OK.
                if (!(f is frmEquipmentSetsModal)) return Ui.Press(f, "OK");
                Ui.Named<TextBox>(f, "txtBrandName").Text = "Trestle";
                Ui.Named<TextBox>(f, "txtModelNo").Text = "T1";
                Ui.Named<TextBox>(f, "txtQtyInStock").Text = "5";
                Ui.Named<TextBox>(f, "txtHireRate").Text = "7.5";
                Ui.Named<ComboBox>(f, "cboCategories").SelectedValue = 2;
                return Ui.Press(f, "OK");
            });
            Assert.Equal(3, Rows(form));
            // The new set is saved with BusinessUnitID 1, though the dialog never sets it.
            // HireRate comes back as the decimal 7.5m.
            Assert.Equal(new object[] { "Trestle", "T1", 2, 5, 7.5m, 1 },
                Query(db, "SELECT BrandName, ModelNo, CategoryID, QtyInStock, HireRate, BusinessUnitID FROM tblEquipmentSets WHERE EquipmentSetID = 3").Single());

            // Position 1 is the ladder set; its model number is read, changed and saved.
            bs.Position = 1;
            Click(TestDb.Item<ToolStripButton>(form, "toolStripbtnEdit"), f =>
            {
                if (!(f is frmEquipmentSetsModal)) return Ui.Press(f, "OK");
                Assert.Equal("Step 6", Ui.Named<TextBox>(f, "txtModelNo").Text);
                Ui.Named<TextBox>(f, "txtModelNo").Text = "Step 8";
                return Ui.Press(f, "OK");
            });
            Assert.Equal("Step 8", db.Scalar("SELECT ModelNo FROM tblEquipmentSets WHERE EquipmentSetID = 2"));

            bs.Position = 1;
            // Deletion asks for confirmation, sets DeletedDate and removes the row from the grid,
            // leaving 2.
            List<string> seen = Click(TestDb.Item<ToolStripButton>(form, "toolStripbtnDelete"));
            Assert.Contains(seen, s => s.Contains("Are You sure"));
            Assert.Equal(2, Rows(form));
            Assert.NotNull(db.Scalar("SELECT DeletedDate FROM tblEquipmentSets WHERE EquipmentSetID = 2"));

            // Find starts from the brand name cell of the first row and lands on the new "Trestle"
            // set.
            grid.CurrentCell = grid.Rows[0].Cells["BrandName"];
            TestDb.Item<ToolStripTextBox>(form, "toolStriptxtFind").Text = "tre";
            Click(TestDb.Item<ToolStripButton>(form, "toolStripbtnFind"));
            Assert.Equal("Trestle", ((DataRowView)bs.Current)["BrandName"]);

            // Position 0 is the scaffold. Its issues are listed newest first, so the -1 return
            // from yesterday comes before the 3 issued two days ago.
            bs.Position = 0;
            List<string> issues = null;
            Click(TestDb.Item<ToolStripButton>(form, "ViewDetailtoolStripButton1"), f =>
            {
                if (!(f is dlgShowEquipmentsetIssuesAndReturns)) return false;
                DataGridView lines = Ui.Named<DataGridView>(f, "dataGridView1");
                issues = lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["IssuedTo"].Value + " " + r.Cells["QtyIssued"].Value).ToList();
                Assert.Equal("Issues and Returns - Scaffold - Tower 2m", f.Text);
                return Ui.Press(f, "OK");
            });
            Assert.Equal(new[] { "Ann Lee -1", "Ann Lee 3" }, issues);
            form.Close();
            Close(main);
        }

        [Fact]
        public void TransferMovesTheEquipmentOfOneHolderToAnotherAndWritesHistory()
        {
            TestDb db = new TestDb();
            MDIParent1 main = Start(db);

            // Employee 1's two tools go to employee 2; the next transfer moves job 1's tool to
            // container 1.
            Click(TestDb.Item<ToolStripMenuItem>(main, "TransferToolStripMenuItem"));
            dlgTransfer dialog = Application.OpenForms.OfType<dlgTransfer>().Single();
            Ui.Named<ComboBox>(dialog, "cboEmployeesFrom").SelectedValue = 1;
            Ui.Named<ComboBox>(dialog, "cboEmployeesTo").SelectedValue = 2;
            List<string> seen = Click(Ui.Named<Button>(dialog, "btnOK"));
            Assert.Contains(seen, s => s.Contains("2 items were transferred"));

            Click(TestDb.Item<ToolStripMenuItem>(main, "TransferToolStripMenuItem"));
            dialog = Application.OpenForms.OfType<dlgTransfer>().Single();
            Ui.Named<ComboBox>(dialog, "cboJobsFrom").SelectedValue = 1;
            Ui.Named<ComboBox>(dialog, "cboContainersTo").SelectedValue = 1;
            Click(Ui.Named<Button>(dialog, "btnOK"));

            // NULL columns join as empty strings, so tool 1 reads "1 2   Ann Lee": employee 2, no
            // job or container, with LastWith naming the previous holder.
            Assert.Equal(new[] { "1 2   Ann Lee", "2 2   Ann Lee", "3   1 J100 - Bridge" },
                Query(db, "SELECT EquipmentID, EmployeeID, JobID, ContainerID, LastWith FROM tblEquipment WHERE EquipmentID <= 3 ORDER BY EquipmentID")
                    .Select(r => string.Join(" ", r.Take(4)) + " " + r[4]));
            // One history row per moved tool, closed today, with 0 rather than NULL in the
            // employee or job column that was not the holder.
            Assert.Equal(new[] { "1 1 1 0 Ann Lee", "2 2 1 0 Ann Lee", "3 3 0 1 J100 - Bridge" },
                Query(db, "SELECT HistoryID, EquipmentID, EmployeeID, JobID, LastWith FROM tblHistory WHERE DATE(DateReturned) = CURDATE() AND DateOut IS NOT NULL ORDER BY HistoryID")
                    .Select(r => string.Join(" ", r)));

            // With two destinations chosen, the first in the form's order takes the items.
            Click(TestDb.Item<ToolStripMenuItem>(main, "TransferToolStripMenuItem"));
            dialog = Application.OpenForms.OfType<dlgTransfer>().Single();
            Ui.Named<ComboBox>(dialog, "cboEmployeesFrom").SelectedValue = 2;
            // Employee 2 now holds tools 1 and 2. With both a job and a container chosen, job 1
            // takes both tools.
            Ui.Named<ComboBox>(dialog, "cboJobsTo").SelectedValue = 1;
            Ui.Named<ComboBox>(dialog, "cboContainersTo").SelectedValue = 1;
            Assert.Contains(Click(Ui.Named<Button>(dialog, "btnOK")), s => s.Contains("2 items were transferred"));
            Assert.Equal("1,1", db.Scalar("SELECT GROUP_CONCAT(JobID ORDER BY EquipmentID) FROM tblEquipment WHERE EquipmentID <= 2 AND EmployeeID IS NULL"));
            Close(main);
        }

        [Fact]
        public void ASingleStoreLicenceLeavesTheLocationsLocked()
        {
            TestDb db = new TestDb();
            MDIParent1 main = Start(db);
            Click(TestDb.Item<ToolStripMenuItem>(main, "locationsToolStripMenuItem"));
            frmLocations form = main.MdiChildren.OfType<frmLocations>().Single();
            DataGridView grid = TestDb.Item<DataGridView>(form, "dataGridView1");
            // Without Advance the grid is disabled and adding and deleting rows are both off;
            // tblCounter holds a single row.
            Assert.False(grid.Enabled || grid.AllowUserToAddRows || grid.AllowUserToDeleteRows);
            form.Close();
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblCounter")));
            Close(main);
        }

        [Fact]
        public void SetsAndConsumablesCountWhatIsStillOutAfterReturns()
        {
            TestDb db = new TestDb();
            db.Execute(Seed);
            // Employee 2 is issued 2 of set 2 and returns 2, so nothing of theirs is out; employee
            // 1's totals must be unaffected.
            db.Execute("INSERT INTO tblEquipmentSetsIssues (EquipmentSetIssueID, EmployeeID, EquipmentSetID, QtyIssued, IssueDate, Location) VALUES (3, 2, 2, 2, NOW(), 1)");
            db.Execute("INSERT INTO tblEquipmentSetReturns (EmployeeID, EquipmentSetID, QtyReturned, ReturnDate, Location) VALUES (2, 2, 2, NOW(), 1)");

            // Columns 9, 0 and 5 of the procedure are the type, the ID and the quantity still out;
            // set 1 shows 3 - 1 = 2.
            Assert.Equal(new[] { "Consumable 1 4", "Equipment 1 1", "Equipment 2 1", "Equipment Set 1 2" },
                Query(db, "CALL qryEquipmentStatusFormByEmployeeUnion(1)").Select(r => r[9] + " " + r[0] + " " + r[5]).OrderBy(s => s));
        }

        [Fact]
        public void ANewSetIsNumberedAfterDeletedOnesAndCancellingAddsNothing()
        {
            TestDb db = new TestDb();
            // Set 7 is deleted, but the new sets are still numbered after it, as 8 and 9.
            db.Execute("INSERT INTO tblEquipmentSets (EquipmentSetID, BrandName, DeletedDate, Location) VALUES (7, 'Old', NOW(), 1)");
            MDIParent1 main = Start(db);
            Click(TestDb.Item<ToolStripMenuItem>(main, "equipmentsetsToolStripMenuItem2"));
            frmEquipmentSetsList1 form = main.MdiChildren.OfType<frmEquipmentSetsList1>().Single();

            // Cancel adds no row; for any other form the answer returns false.
            Click(TestDb.Item<ToolStripButton>(form, "toolStripbtnCreate"), f => f is frmEquipmentSetsModal && Ui.Press(f, "Cancel"));
            Assert.Equal(2, Rows(form));
            // Two new sets, each with a barcode number of its own.
            foreach (string strBrand in new[] { "Trestle", "Ladder" })
                Click(TestDb.Item<ToolStripButton>(form, "toolStripbtnCreate"), f =>
                {
                    if (!(f is frmEquipmentSetsModal)) return Ui.Press(f, "OK");
                    Ui.Named<TextBox>(f, "txtBrandName").Text = strBrand;
                    Ui.Named<TextBox>(f, "txtBarcodePrefix").Text = "SET";
                    return Ui.Press(f, "OK");
                });
            form.Close();
            // The barcode is the prefix followed by the set's ID, so the sets read SET8 and SET9.
            Assert.Equal(new[] { "8 Trestle SET8", "9 Ladder SET9" }, Query(db, "SELECT EquipmentSetID, BrandName, BarcodePrefix, BarcodeNo FROM tblEquipmentSets WHERE DeletedDate IS NULL AND EquipmentSetID > 2 ORDER BY EquipmentSetID").Select(r => r[0] + " " + r[1] + " " + r[2] + r[3]));
            Close(main);
        }
    }
}
