/*
 * Exercises the Setup menu's list screens as MDI children of the real main window, working their
 * grids and toolbar buttons and then checking the tables directly with SQL. Small helpers open a
 * screen from its menu item, type into a cell, add a row with an Add button, press a toolbar
 * button, and find or select rows by a column's text. Helpers that can raise message boxes go
 * through Ui.Run, which answers each with OK and returns the texts for asserts. Each test seeds
 * its own TestDb and settings before starting the main window, and closes a screen before
 * querying, since the asserts expect its changes stored by then. The last tests cover read-only
 * users and how new IDs and in-use counts are worked out.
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
    /// The Setup menu's Business Units, Categories, Consumable Categories, Statuses and
    /// Departments screens, used as a user would, and the rules they rest on.
    /// </summary>
    public class SetupScreensTests
    {
        /// <summary>
        /// The current Windows account name, expected in CreatedBy and DeletedBy and used as the
        /// login for the read-only user test.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        private static T Open<T>(MDIParent1 main, string strMenuItem) where T : Form
        {
            // The click is followed by one pass of the message queue, then the newest MDI child of
            // type T is taken, so reopening a screen returns the new instance rather than the
            // closed one.
            TestDb.Item<ToolStripMenuItem>(main, strMenuItem).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Types a value into a cell and leaves it; the texts of the windows it opens are returned.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, string strText)
        {
            // Selecting the cell, starting an edit, setting the editing control's text, marking it
            // dirty and ending the edit mirrors keyboard entry, so the grid's validation runs; a
            // refusal's message box is answered OK and its text returned.
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = strText;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        /// <summary>Presses an Add button and types the new row's name.</summary>
        private static void Add(Form form, string strButton, string strGrid, string strText)
        {
            // Writes straight to EditingControl, so it relies on the Add button leaving the new
            // row's cell in edit mode.
            DataGridView dgv = Ui.Named<DataGridView>(form, strGrid);
            TestDb.Item<ToolStripButton>(form, strButton).PerformClick();
            dgv.EditingControl.Text = strText;
            dgv.NotifyCurrentCellDirty(true);
            dgv.EndEdit();
        }

        private static List<string> Press(Form form, string strButton)
        {
            return Ui.Run(() => TestDb.Item<ToolStripButton>(form, strButton).PerformClick(), f => Ui.Press(f, "OK"));
        }

        private static List<string> Names(Form form, string strGrid, string strColumn)
        {
            // The placeholder new row is skipped, and Convert.ToString turns null or DBNull cells
            // into empty strings; rows come back in displayed order, which the order asserts
            // check.
            return Ui.Named<DataGridView>(form, strGrid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[strColumn].Value)).ToList();
        }

        private static int Row(Form form, string strGrid, string strColumn, string strValue)
        {
            // First throws when no row has that text, so a missing row fails the test at the
            // lookup.
            return Ui.Named<DataGridView>(form, strGrid).Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[strColumn].Value) == strValue).Index;
        }

        private static void Select(Form form, string strGrid, string strColumn, string strValue)
        {
            DataGridView dgv = Ui.Named<DataGridView>(form, strGrid);
            // Moving CurrentCell changes the grid's position, which Delete acts on and which
            // decides the sub-categories shown in the second grid.
            dgv.CurrentCell = dgv.Rows[Row(form, strGrid, strColumn, strValue)].Cells[strColumn];
        }

        [Fact]
        public void BusinessUnitsAreAddedRenamedAndDeletedAndSeenAgainAfterReopening()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblBusinessUnits (BusinessUnitID, BusinessUnit, Location) VALUES (1, 'Civil', 1), (5, 'Mining', 1)");
            // Unit 7 is soft-deleted, so it must stay hidden, yet it still sets the base for the
            // new rows' IDs 8 and 9.
            db.Execute("INSERT INTO tblBusinessUnits (BusinessUnitID, BusinessUnit, Location, DeletedDate) VALUES (7, 'Old', 1, NOW())");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmBusinessUnits form = Open<frmBusinessUnits>(main, "businessUnitsToolStripMenuItem");
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Civil", "Mining" }, Names(form, "dataGridView1", "BusinessUnit"));
            // Blanking Mining's name is refused with a message; CancelEdit then restores the old
            // value so the grid can move on.
            Assert.Contains(Type(dgv, Row(form, "dataGridView1", "BusinessUnit", "Mining"), "BusinessUnit", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            Type(dgv, Row(form, "dataGridView1", "BusinessUnit", "Civil"), "BusinessUnit", "Civil Works");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Rail");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Ports");
            TestDb.Item<ToolStripTextBox>(form, "toolStriptxtFind").Text = "min";
            // The text min finds Mining, so the search matches part of a name regardless of case.
            Press(form, "toolStripButtonFind");
            Assert.Equal("Mining", ((DataRowView)TestDb.Item<BindingSource>(form, "bsBusinessUnits").Current)["BusinessUnit"]);
            // Delete acts on the found row and asks first; Press answers the confirmation with OK.
            Assert.Contains(Press(form, "toolStripButtonDelete"), s => s.StartsWith("Confirm"));
            form.Close();

            // The rename is stored. Mining is soft-deleted with the Windows user in DeletedBy
            // rather than removed. The two added units take IDs 8 and 9, after the deleted 7, and
            // carry creator and date.
            Assert.Equal("Civil Works", db.Scalar("SELECT BusinessUnit FROM tblBusinessUnits WHERE BusinessUnitID = 1"));
            Assert.Equal(User, db.Scalar("SELECT DeletedBy FROM tblBusinessUnits WHERE BusinessUnitID = 5 AND DeletedDate IS NOT NULL"));
            Assert.Equal("Rail,Ports", db.Scalar("SELECT GROUP_CONCAT(BusinessUnit ORDER BY BusinessUnitID) FROM tblBusinessUnits WHERE BusinessUnitID IN (8, 9) AND CreatedBy = @p0 AND CreatedDate IS NOT NULL", User));
            form = Open<frmBusinessUnits>(main, "businessUnitsToolStripMenuItem");
            // The reopened list is sorted by name and leaves out both deleted units.
            Assert.Equal(new[] { "Civil Works", "Ports", "Rail" }, Names(form, "dataGridView1", "BusinessUnit"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void CategoriesKeepTheirSubCategoriesAndThoseInUseCannotBeDeleted()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblCategories (CategoryID, CategoryDesc, Location) VALUES (1, 'Drills', 1), (2, 'Saws', 1)");
            db.Execute("INSERT INTO tblSubCategories (SubCategoryID, CategoryID, SubCategoryDesc, Location) VALUES (1, 1, 'Cordless', 1), (2, 1, 'Corded', 1), (3, 2, 'Circular', 1)");
            // This equipment row uses category 1 and sub-category 1, so Drills and Cordless cannot
            // be deleted.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, Location, BassID, BrandName, ModelNo, StatusID, CategoryID, SubCategoryID) VALUES (1, 1, 'B1', 'Makita', 'Drill', 1, 1, 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmCategories form = Open<frmCategories>(main, "categoriesToolStripMenuItem");
            Assert.Equal(new[] { "Drills", "Saws" }, Names(form, "dataGridView1", "CategoryDesc"));
            Select(form, "dataGridView1", "CategoryDesc", "Drills");
            Assert.Equal(new[] { "Corded", "Cordless" }, Names(form, "dataGridView2", "SubCategoryDesc"));
            // Delete on Drills is refused with the number of equipment items using it.
            Assert.Contains(Press(form, "toolStripButtonDelete"), s => s.StartsWith("Deletion Prohibited") && s.Contains("used by 1 item(s) of equipment"));
            Select(form, "dataGridView2", "SubCategoryDesc", "Cordless");
            Assert.Contains(Press(form, "toolStripButtonDeleteSubCategory"), s => s.StartsWith("Deletion Prohibited"));
            Select(form, "dataGridView2", "SubCategoryDesc", "Corded");
            // Corded has no equipment, so it reaches the confirmation and then leaves the
            // sub-grid.
            Assert.Contains(Press(form, "toolStripButtonDeleteSubCategory"), s => s.StartsWith("Confirm"));
            Assert.Equal(new[] { "Cordless" }, Names(form, "dataGridView2", "SubCategoryDesc"));
            Type(Ui.Named<DataGridView>(form, "dataGridView1"), Row(form, "dataGridView1", "CategoryDesc", "Saws"), "CategoryDesc", "Saws and Blades");
            // Two new categories, with sub-categories added under them before they are saved.
            Add(form, "toolStripButtonAdd", "dataGridView1", "Ladders");
            // Sub-categories added right after a new category go under that unsaved category, as
            // the stored CategoryIDs below show.
            Add(form, "toolStripButtonAddSubCategory", "dataGridView2", "Step");
            Add(form, "toolStripButtonAddSubCategory", "dataGridView2", "Extension");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Trestles");
            Add(form, "toolStripButtonAddSubCategory", "dataGridView2", "Folding");
            // Once Trestles is added, the sub-grid shows only its own child, Folding.
            Assert.Equal(new[] { "Folding" }, Names(form, "dataGridView2", "SubCategoryDesc"));
            form.Close();

            // The new categories take IDs 3 and 4 after the seeded 1 and 2. The new sub-categories
            // take 4 to 6, each stored as ID:CategoryID:name under its parent, 3 or 4.
            Assert.Equal("Ladders,Trestles", db.Scalar("SELECT GROUP_CONCAT(CategoryDesc ORDER BY CategoryID) FROM tblCategories WHERE CategoryID IN (3, 4)"));
            Assert.Equal("4:3:Step,5:3:Extension,6:4:Folding", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', SubCategoryID, CategoryID, SubCategoryDesc) ORDER BY SubCategoryID) FROM tblSubCategories WHERE SubCategoryID > 3"));
            // Exactly one sub-category, Corded, is soft-deleted rather than removed.
            Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM tblSubCategories WHERE DeletedDate IS NOT NULL"));
            form = Open<frmCategories>(main, "categoriesToolStripMenuItem");
            // The reopened list is sorted by name, and Ladders' sub-categories survive the save.
            Assert.Equal(new[] { "Drills", "Ladders", "Saws and Blades", "Trestles" }, Names(form, "dataGridView1", "CategoryDesc"));
            Select(form, "dataGridView1", "CategoryDesc", "Ladders");
            Assert.Equal(new[] { "Extension", "Step" }, Names(form, "dataGridView2", "SubCategoryDesc"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void TheFirstCategoryTakesASubCategoryBeforeItIsSavedAndBlankSubCategoriesAreRefused()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            MDIParent1 main = TestDb.Start(new List<string>());

            frmCategories form = Open<frmCategories>(main, "categoriesToolStripMenuItem");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Power Tools");
            Select(form, "dataGridView1", "CategoryDesc", "Power Tools");
            Add(form, "toolStripButtonAddSubCategory", "dataGridView2", "Drills");
            Assert.Equal(new[] { "Drills" }, Names(form, "dataGridView2", "SubCategoryDesc"));
            // A second sub-category left blank keeps the form open until it is named.
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAddSubCategory").PerformClick();
            // A close with a blank sub-category row is refused with a message and the form is not
            // disposed; naming row 1 then lets the close finish.
            Assert.Contains(Ui.Run(form.Close, f => Ui.Press(f, "OK")), s => s.StartsWith("Invalid Data: You cannot leave this value blank!"));
            Assert.False(form.IsDisposed);
            Type(Ui.Named<DataGridView>(form, "dataGridView2"), 1, "SubCategoryDesc", "Impact Drivers");
            form.Close();
            Assert.True(form.IsDisposed);

            // On empty tables numbering starts at 1, and both sub-categories point at the
            // category's saved ID 1; IFNULL shows a stored blank name as NULL, which would fail
            // the match.
            Assert.Equal("1:Power Tools", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', CategoryID, CategoryDesc)) FROM tblCategories"));
            Assert.Equal("1:1:Drills,2:1:Impact Drivers", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', SubCategoryID, CategoryID, IFNULL(SubCategoryDesc, 'NULL')) ORDER BY SubCategoryID) FROM tblSubCategories"));
            main.Close();
        }

        [Fact]
        public void CategoriesTypedInTheGridsAreSavedWithTheSubCategoryUnderTheCategoryPickedByItsRowHeader()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            MDIParent1 main = TestDb.Start(new List<string>());

            frmCategories form = Open<frmCategories>(main, "categoriesToolStripMenuItem");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Power Tools");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Ladders");
            // A click on the first row's header, then a sub-category typed and the form closed
            // while its name is still being edited.
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // The header click on row 0 selects Power Tools although Ladders was added last, which
            // is why the sub-category is stored under CategoryID 1.
            Ui.ClickRowHeader(dgv, 0);
            TestDb.Item<ToolStripButton>(form, "toolStripButtonAddSubCategory").PerformClick();
            dgv = Ui.Named<DataGridView>(form, "dataGridView2");
            dgv.EditingControl.Text = "Drills";
            dgv.NotifyCurrentCellDirty(true);
            // No message box appears, and the close still commits the name being edited, so Drills
            // is saved.
            Assert.Empty(Ui.Run(form.Close, f => Ui.Press(f, "OK")));
            Assert.True(form.IsDisposed);

            Assert.Equal("1:Power Tools,2:Ladders", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', CategoryID, CategoryDesc) ORDER BY CategoryID) FROM tblCategories"));
            Assert.Equal("1:1:Drills", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', SubCategoryID, CategoryID, SubCategoryDesc)) FROM tblSubCategories"));
            main.Close();
        }

        [Fact]
        public void ConsumableCategoriesAreAddedRenamedAndDeleted()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblConsumableCategories (ConsumableCategoryID, ConsumableCategory, Location) VALUES (1, 'Fixings', 1), (2, 'Tape', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmConsumableCategories form = Open<frmConsumableCategories>(main, "consumableCategoriesToolStripMenuItem");
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "Fixings", "Tape" }, Names(form, "dataGridView1", "ConsumableCategory"));
            // Tape is renamed to Tapes.
            Type(dgv, Row(form, "dataGridView1", "ConsumableCategory", "Tape"), "ConsumableCategory", "Tapes");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Gloves");
            Select(form, "dataGridView1", "ConsumableCategory", "Fixings");
            // Fixings is selected and deleted; Press answers any message with OK.
            Press(form, "toolStripButtonDelete");
            form.Close();

            // Gloves takes ID 3, one past the two seeded rows.
            Assert.Equal("Gloves", db.Scalar("SELECT ConsumableCategory FROM tblConsumableCategories WHERE ConsumableCategoryID = 3"));
            form = Open<frmConsumableCategories>(main, "consumableCategoriesToolStripMenuItem");
            // The reopened list is sorted by name and leaves out the deleted Fixings.
            Assert.Equal(new[] { "Gloves", "Tapes" }, Names(form, "dataGridView1", "ConsumableCategory"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void StatusesAndDepartmentsAreListed()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblDepartments (DepartmentID, Department, Location) VALUES (1, 'Workshop', 1), (2, 'Stores', 1)");
            db.Execute("INSERT INTO tblDepartments (DepartmentID, Department, Location, DeletedDate) VALUES (3, 'Closed', 1, NOW())");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmStatuses statuses = Open<frmStatuses>(main, "statusesToolStripMenuItem");
            // Statuses are not seeded here. They come from the test database in this fixed,
            // non-alphabetical order, and their grid is read-only.
            Assert.Equal(new[] { "In Service", "Out of Service", "Due for Maintenance", "In Repair", "Missing or Stolen" }, Names(statuses, "dataGridView1", "StatusDesc"));
            Assert.True(Ui.Named<DataGridView>(statuses, "dataGridView1").ReadOnly);
            statuses.Close();
            frmDepartments1 departments = Open<frmDepartments1>(main, "departmentsToolStripMenuItem");
            // Departments are sorted by name, and the soft-deleted Closed is left out.
            Assert.Equal(new[] { "Stores", "Workshop" }, Names(departments, "dataGridView1", "Department"));
            departments.Close();
            main.Close();
        }

        [Fact]
        public void ReadOnlyUsersCannotEditTheSetupLists()
        {
            TestDb db = new TestDb();
            db.WriteSettings("UseWindowsLogins", "true");
            db.Execute("UPDATE tblUsers SET Password = 'secret' WHERE UserName = 'Admin'");
            // With Windows logins on, the current account matches this row with RoleID 1, and the
            // main window starts as that user, so the user type is 1.
            db.Execute("INSERT INTO tblUsers (UserID, UserName, FirstName, LastName, Password, RoleID) VALUES (2, @p0, 'Jo', 'Store', 'pw', 1)", User);
            MDIParent1 main = TestDb.Start(new List<string>());
            Assert.Equal(1, Globals.gblintCurrentUserType);

            foreach (Form form in new Form[] { Open<frmBusinessUnits>(main, "businessUnitsToolStripMenuItem"),
                Open<frmConsumableCategories>(main, "consumableCategoriesToolStripMenuItem"), Open<frmCategories>(main, "categoriesToolStripMenuItem") })
            {
                // The null filter allows for screens with only one grid; every grid present must
                // be read-only, and Add and Delete must be disabled.
                Assert.All(new[] { "dataGridView1", "dataGridView2" }.Select(s => Ui.Named<DataGridView>(form, s)).Where(g => g != null), g => Assert.True(g.ReadOnly));
                Assert.False(TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").Enabled);
                Assert.False(TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").Enabled);
                form.Close();
            }
            main.Close();
        }

        [Fact]
        public void NewIdsFollowTheHighestIncludingDeletedRowsAndInUseCountsOnlyLiveEquipment()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            // Category 4 is deleted and category 9 belongs to location 2. The expected highest ID
            // is therefore 4: deleted rows count, and other locations do not.
            db.Execute("INSERT INTO tblCategories (CategoryID, CategoryDesc, Location, DeletedDate) VALUES (4, 'Old', 1, NOW()), (9, 'Other store', 2, NULL)");
            // All three rows use category 4 and sub-category 6: one live at location 1, one
            // deleted, and one live at location 2. The expected count of 1 comes only from the
            // live row of location 1.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, Location, CategoryID, SubCategoryID, DeletedDate) VALUES (1, 1, 4, 6, NULL), (2, 1, 4, 6, NOW()), (3, 2, 4, 6, NULL)");
            MDIParent1 main = TestDb.Start(new List<string>());
            // Calls a public static method of the application assembly by its full class name
            // through reflection and unboxes the int it returns.
            Func<string, string, object[], int> call = (strClass, strMethod, args) => (int)typeof(MDIParent1).Assembly.GetType(strClass)
                .GetMethod(strMethod, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).Invoke(null, args);

            Assert.Equal(4, call("pelleria.com.au.utilities.PELLERIAUtilities", "GetLastID", new object[] { "GetMaxCategoryID" }));
            // Empty tables give 0, so their first new row would be numbered 1.
            Assert.Equal(0, call("pelleria.com.au.utilities.PELLERIAUtilities", "GetLastID", new object[] { "GetMaxSubCategoryID" }));
            Assert.Equal(0, call("pelleria.com.au.utilities.PELLERIAUtilities", "GetLastID", new object[] { "GetMaxBusinessUnitID" }));
            Assert.Equal(0, call("pelleria.com.au.utilities.PELLERIAUtilities", "GetLastID", new object[] { "GetMaxConsumableCategoryID" }));
            Assert.Equal(1, call("tt.BLL.BLLdbUtilities", "GetCountOfEquipmentByCategoryID", new object[] { 4 }));
            Assert.Equal(1, call("tt.BLL.BLLdbUtilities", "GetCountOfEquipmentBySubCategoryID", new object[] { 6 }));
            // Sub-category 5 has no equipment, so its count is 0.
            Assert.Equal(0, call("tt.BLL.BLLdbUtilities", "GetCountOfEquipmentBySubCategoryID", new object[] { 5 }));

            // A category added on the screen takes the next number after the deleted one.
            frmCategories form = Open<frmCategories>(main, "categoriesToolStripMenuItem");
            Add(form, "toolStripButtonAdd", "dataGridView1", "Ladders");
            form.Close();
            // The new category takes 5, one past the deleted category 4, at location 1.
            Assert.Equal("Ladders", db.Scalar("SELECT CategoryDesc FROM tblCategories WHERE CategoryID = 5 AND Location = 1"));
            main.Close();
        }
    }
}
