/*
 * Checks each equipment report end to end. Start seeds business units, categories, people, jobs, a
 * contractor and eight equipment rows. Each test then picks values in a report dialog, presses OK
 * and compares the equipment IDs the report lists with the expected set. FromMenu drives a dialog
 * opened as an MDI child, while FromHandler invokes a private click handler of MDIParent1 by
 * reflection and answers its modal dialog through Ui.Run. Both end in Shown, which reads the
 * report's grid, stores its caption line in the static Caption for the next assertion, and closes
 * the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// File > Print > Equipment: each report's dialog, opened from its menu item (an MDI child
    /// that opens its report) or from the main window's modal handler, and the equipment its
    /// report shows.
    /// </summary>
    public class EquipmentReportsTests
    {
        /// <summary>The line naming the last report shown and its parameter values.</summary>
        private static string Caption;

        /// <summary>
        /// Equipment 1-7 spread over employees, jobs, contractors, categories, statuses and two
        /// business units (1 North, 2 South); 8 is deleted and never shown.
        /// </summary>
        private static MDIParent1 Start()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblBusinessUnits (BusinessUnitID, BusinessUnit, Location) VALUES (1, 'North', 1), (2, 'South', 1)");
            db.Execute("INSERT INTO tblCategories (CategoryID, CategoryDesc, Location) VALUES (1, 'Power', 1), (2, 'Hand', 1)");
            db.Execute("INSERT INTO tblSubCategories (SubCategoryID, CategoryID, SubCategoryDesc, Location) VALUES (1, 1, 'Drills', 1), (2, 1, 'Saws', 1), (3, 2, 'Spanners', 1)");
            db.Execute("INSERT INTO tblEmployees (EmployeeID, FirstName, LastName, Location) VALUES (1, 'Ann', 'Lee', 1), (2, 'Bob', 'Kay', 1)");
            db.Execute("INSERT INTO tblJobs (JobID, JobNo, JobName, Location) VALUES (1, 'J1', 'Bridge', 1), (2, 'J2', 'Tunnel', 1)");
            db.Execute("INSERT INTO tblContractors (ContractorID, ContractorName, Location) VALUES (1, 'Acme', 1)");
            // Fields after BrandName: category, sub-category, status, employee, job, contractor,
            // business unit, the test-and-tag flag, the tag due date and the next maintenance
            // date.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, CategoryID, SubCategoryID, StatusID, EmployeeID, JobID, ContractorID, BusinessUnitID, " +
                "TestAndTag, TestAndTagDue, NextDueDate, Location, DeletedDate) VALUES " +
                "(1, 'A', 1, 1, 1, 1, NULL, NULL, 1, 1, CURDATE() - INTERVAL 10 DAY, CURDATE() + INTERVAL 5 DAY, 1, NULL), " +
                "(2, 'B', 1, 2, 4, 1, NULL, NULL, 2, 1, CURDATE() + INTERVAL 30 DAY, CURDATE() + INTERVAL 60 DAY, 1, NULL), " +
                "(3, 'C', 2, NULL, 1, 2, NULL, NULL, 1, 1, NULL, NULL, 1, NULL), " +
                "(4, 'D', 1, 1, 4, NULL, 1, NULL, 2, 0, NULL, NULL, 1, NULL), " +
                "(5, 'E', 2, 3, 2, NULL, 2, NULL, 1, 0, NULL, NULL, 1, NULL), " +
                "(6, 'F', 1, 1, 1, NULL, NULL, 1, 1, 0, NULL, NULL, 1, NULL), " +
                "(7, 'G', 1, 1, 1, NULL, NULL, 1, 2, 0, NULL, NULL, 1, NULL), " +
                "(8, 'H', 1, 1, 4, 1, 1, 1, 2, 1, CURDATE(), CURDATE(), 1, NOW())");
            return TestDb.Start(new List<string>());
        }

        /// <summary>Picks the IDs in the dialog's combos, named and valued in turn.</summary>
        private static void Choose(Form dlg, params object[] choices)
        {
            // Choices alternate between a combo name and an ID, so an odd count would index past
            // the end. Picks are applied in order, because choosing a category fills the
            // sub-category combo.
            for (int i = 0; i < choices.Length; i += 2)
                Ui.Named<ComboBox>(dlg, (string)choices[i]).SelectedValue = choices[i + 1];
        }

        private static IEnumerable<string> Items(Form dlg, string strCombo)
        {
            ComboBox cbo = Ui.Named<ComboBox>(dlg, strCombo);
            // GetItemText gives the text each item displays, so bound rows read as their names.
            return cbo.Items.Cast<object>().Select(o => cbo.GetItemText(o));
        }

        /// <summary>The IDs of the equipment the newest report form shows, in order, and the report closed.</summary>
        private static string Shown<TReport>(MDIParent1 main) where TReport : Form
        {
            Application.DoEvents();
            TReport report = main.MdiChildren.OfType<TReport>().Last();
            // IDs are read from each row's EquipmentID cell and sorted numerically, so the result
            // does not depend on the order the report lists them in.
            string strIDs = string.Join(",", Ui.Named<DataGridView>(report, "grid").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToInt32(r.Cells["EquipmentID"].Value)).OrderBy(i => i));
            Caption = Ui.Named<Label>(report, "caption").Text;
            report.Close();
            return strIDs;
        }

        /// <summary>File > Print > Equipment > item: the dialog opens as an MDI child and opens the report itself.</summary>
        private static string FromMenu<TReport>(MDIParent1 main, string strItem, Action<Form> choose) where TReport : Form
        {
            TestDb.Item<ToolStripMenuItem>(main, strItem).PerformClick();
            Application.DoEvents();
            // The dialog is the last MDI child whose name starts with dlgrpt.
            Form dlg = main.MdiChildren.Last(f => f.Name.StartsWith("dlgrpt"));
            choose(dlg);
            Ui.Press(dlg, "OK");
            // OK must close and dispose the dialog once it has opened the report.
            Assert.True(dlg.IsDisposed);
            return Shown<TReport>(main);
        }

        /// <summary>A handler of MDIParent1.Menus.cs: the dialog is modal and the handler opens the report.</summary>
        private static string FromHandler<TReport>(MDIParent1 main, string strHandler, Func<Form, bool> answer) where TReport : Form
        {
            // The handler is private, so it is found with NonPublic | Instance and invoked with a
            // null sender and empty args. The report dialog goes to answer, and any other window,
            // such as a message box, is answered with OK.
            Ui.Run(() => typeof(MDIParent1).GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty }),
                f => f.Name.StartsWith("dlgrpt") ? answer(f) : Ui.Press(f, "OK"));
            return Shown<TReport>(main);
        }

        [Fact]
        public void ByEmployeeShowsTheChosenEmployeesEquipmentInTheChosenBusinessUnit()
        {
            MDIParent1 main = Start();
            // Employee 1 holds 1, 2 and the deleted 8, so the report shows 1 and 2; restricting to
            // unit 2 leaves only 2.
            Assert.Equal("1,2", FromMenu<frmrptEquipmentByEmployee>(main, "byEmployeeToolStripMenuItem1", f => Choose(f, "cboEmployees", 1)));
            Assert.Equal("2", FromMenu<frmrptEquipmentByEmployee>(main, "byEmployeeToolStripMenuItem1", f => Choose(f, "cboEmployees", 1, "cboBusinessUnits", 2)));
            // "All Employees" (ID 0): everything out with an employee, here in North.
            Assert.Equal("1,3", FromMenu<frmrptEquipmentByEmployee>(main, "byEmployeeToolStripMenuItem1", f => Choose(f, "cboBusinessUnits", 1)));
            // Employee 2 holds only 3. The caption ends with the parameters, and the business unit
            // left unchosen reads All Business Units.
            Assert.Equal("3", FromHandler<frmrptEquipmentByEmployee>(main, "byEmployeeToolStripMenuItem_Click", f => { Choose(f, "cboEmployees", 2); return Ui.Press(f, "OK"); }));
            Assert.EndsWith("Employee = Bob Kay   BusinessUnit = All Business Units", Caption);
            // Cancel opens no report.
            Assert.Throws<InvalidOperationException>(() => FromHandler<frmrptEquipmentByEmployee>(main, "byEmployeeToolStripMenuItem_Click", f => Ui.Press(f, "Cancel")));
            main.Close();
        }

        [Fact]
        public void ByJobShowsTheChosenJobsEquipment()
        {
            MDIParent1 main = Start();
            // Job 1 holds only 4. With North (1) alone chosen, the job-held item there is 5.
            Assert.Equal("4", FromMenu<frmrptEquipmentByJob>(main, "byJobToolStripMenuItem1", f => Choose(f, "cboJobs", 1)));
            Assert.Equal("5", FromMenu<frmrptEquipmentByJob>(main, "byJobToolStripMenuItem1", f => Choose(f, "cboBusinessUnits", 1)));
            main.Close();
        }

        [Fact]
        public void ByContractorShowsTheChosenContractorsEquipmentInTheChosenBusinessUnit()
        {
            MDIParent1 main = Start();
            // Contractor 1 holds 6 in North and 7 in South, so choosing South leaves 7.
            Assert.Equal("7", FromMenu<frmrptEquipmentByContractor>(main, "btContractorToolStripMenuItem", f => Choose(f, "cboContractors", 1, "cboBusinessUnits", 2)));
            main.Close();
        }

        [Fact]
        public void ByCategoryShowsTheChosenCategoryAndSubCategory()
        {
            MDIParent1 main = Start();
            // Power (1) with Drills (1) in South (2) gives 4 and 7; items 1 and 6 are also Drills
            // but sit in North.
            Assert.Equal("4,7", FromMenu<frmrptEquipmentByCategory>(main, "byCategoryToolStripMenuItem1", f =>
            {
                // "All" in place of the blank first row BLLCombos.LoadCategories adds.
                Assert.Equal(new[] { "All Categories", "Hand", "Power" }, Items(f, "cboCategories"));
                // Picking Power fills the sub-category combo with Power's sub-categories only.
                Choose(f, "cboCategories", 1);
                Assert.Equal(new[] { "-- Select--", "Drills", "Saws" }, Items(f, "cboSubCategories"));
                Choose(f, "cboSubCategories", 1, "cboBusinessUnits", 2);
            }));
            // The modal dialog of the menu tree the main window does not show; no sub-category: all of the category.
            Assert.Equal("1,2,4,6,7", FromHandler<frmrptEquipmentByCategory>(main, "byCategoryToolStripMenuItem_Click", f =>
            {
                // Power alone, in any unit, gives 1, 2, 4, 6 and 7. Items 3 and 5 are Hand, and 8
                // is deleted.
                Choose(f, "cboCategories", 1);
                return Ui.Press(f, "OK");
            }));
            main.Close();
        }

        [Fact]
        public void ByStatusShowsTheChosenStatus()
        {
            MDIParent1 main = Start();
            // Status 4 is held by 2, 4 and the deleted 8.
            Assert.Equal("2,4", FromMenu<frmrptEquipmentByStatus>(main, "byStatusToolStripMenuItem1", f => Choose(f, "cboStatuses", 4)));
            main.Close();
        }

        [Fact]
        public void DueForTestAndTagShowsWhatIsDueByTheDateOrAllOfIt()
        {
            MDIParent1 main = Start();
            // Due by today (the dialog's date); 3 was never tagged.
            Assert.Equal("1,3", FromMenu<frmrptEquipmentByTestAndTag>(main, "dueForTestAndTagToolStripMenuItem1", f => { }));
            // Item 1's tag fell due 10 days ago. Item 2's is due in 30 days, so only the all
            // option adds it. Items 4 to 7 are not tagged, and 8 is deleted.
            Assert.Equal("1,2,3", FromMenu<frmrptEquipmentByTestAndTag>(main, "dueForTestAndTagToolStripMenuItem1", f => Ui.Named<RadioButton>(f, "radAll").Checked = true));
            main.Close();
        }

        [Fact]
        public void EquipmentDueShowsMaintenanceDueByTheDate()
        {
            MDIParent1 main = Start();
            // With a date 10 days ahead, only 1 (due in 5 days) qualifies. Item 2 is due in 60
            // days, and 3 to 7 have no date.
            Assert.Equal("1", FromHandler<frmrptEquipmentDue>(main, "dueToolStripMenuItem_Click", f =>
            {
                Ui.Named<DateTimePicker>(f, "dtp1").Value = DateTime.Today.AddDays(10);
                return Ui.Press(f, "OK");
            }));
            // The caption gives the date in the current culture's short form.
            Assert.EndsWith("DueDate = " + DateTime.Today.AddDays(10).ToShortDateString(), Caption);
            main.Close();
        }

        [Fact]
        public void InRepairShowsTheEquipmentInRepair()
        {
            MDIParent1 main = Start();
            // Items 2 and 4 are the only live rows with status 4, the same set the status report
            // gives for 4.
            Assert.Equal("2,4", FromHandler<frmrptEquipmentInRepair>(main, "inRepairToolStripMenuItem_Click", f => Ui.Press(f, "OK")));
            main.Close();
        }
    }
}
