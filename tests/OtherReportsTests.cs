/*
 * Opens each report dialog from the main window's menu against a seeded test database, previews
 * it, and reads the viewer's grid and caption to check which rows and totals it produces. Open
 * returns the newest child window of the given type, Period sets the From and To pickers, and
 * Preview clicks the preview button inside Ui.Run, so error boxes are answered OK and their texts
 * returned. Rows joins one grid column with commas for a single string comparison. Each test seeds
 * its own database, so the dates and amounts traced below come from its inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// File > Print's other reports: equipment issued and returned by date, missing or stolen, the
    /// job summary (to date and for a period), consumables reorder and consumable issues.
    /// </summary>
    public class OtherReportsTests
    {
        private static T Open<T>(MDIParent1 main, string strMenuItem) where T : Form
        {
            TestDb.Item<ToolStripMenuItem>(main, strMenuItem).PerformClick();
            // DoEvents lets the window appear before MdiChildren is read; Last picks the newest of
            // several open windows of type T.
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        /// <summary>The report viewer's rows: the given column of each, joined with commas.</summary>
        private static string Rows(Control form, string strColumn)
        {
            DataGridView grid = Ui.Named<DataGridView>(form, "grid");
            // Convert.ToString makes null cells empty, which is how the blank Days of sets and
            // consumables appear; the grid keeps the last preview's rows.
            return string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[strColumn].Value)));
        }

        private static string Caption(Control form)
        {
            return Ui.Named<Label>(form, "caption").Text;
        }

        private static List<string> Preview(Form form)
        {
            // A refused period shows an error box, answered OK here, whose text is returned.
            return Ui.Run(() => Ui.Named<Button>(form, "btnPreview").PerformClick(), f => Ui.Press(f, "OK"));
        }

        private static void Period(Form form, DateTime dtFrom, DateTime dtTo)
        {
            Ui.Named<DateTimePicker>(form, "dtpFrom").Value = dtFrom;
            Ui.Named<DateTimePicker>(form, "dtpTo").Value = dtTo;
        }

        [Fact]
        public void IssuesAndReturnsByDateListTheScansAndTransfersOfThePeriod()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblEmployees (EmployeeID, FirstName, LastName, Location) VALUES (1, 'Ann', 'Lee', 1)");
            // Item 3 is out now with employee 1 since 3 March; items 1 and 2 are back in store,
            // their stints kept in tblHistory.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, ModelNo, BarcodeNo, EmployeeID, DateOut, Location) VALUES (1, 'Makita', 'Drill', '1', NULL, NULL, 1), (2, 'Hilti', 'Saw', '2', NULL, NULL, 1), (3, 'Bosch', 'Grinder', '3', 1, '2024-03-03 10:00', 1)");
            db.Execute("INSERT INTO tblContainers (ContainerID, ContainersDesc, ContainerNo, BarcodeNo, BarcodeSuffix, Location) VALUES (4, 'Blue Box', 'C4', '4', 'C', 1)");
            db.Execute("INSERT INTO tblHistory (HistoryID, EquipmentID, DateOut, DateReturned, LastWith, Location) VALUES (1, 1, '2024-03-01 08:00', '2024-03-05 16:00', 'Ann Lee', 1), (2, 2, '2024-02-20 08:00', '2024-03-10 09:00', 'Bob Day', 1)");
            db.Execute("INSERT INTO tblContainerHistory (HistoryID, ContainerID, DateOut, DateReturned, LastWith, Location) VALUES (1, 4, '2024-03-04 08:00', '2024-03-12 08:00', 'Ann Lee', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            dlgrptEquipmentIssuesByDate issues = Open<dlgrptEquipmentIssuesByDate>(main, "issuedByDateToolStripMenuItem");
            // 1 to 4 March: the drill out 1 March, the grinder out 3 March and the box out 4 March
            // fall in; the saw out 20 February does not.
            Period(issues, new DateTime(2024, 3, 1), new DateTime(2024, 3, 4));
            Preview(issues);
            // The drill's closed stint, the grinder out now, the box from container history.
            Assert.Equal("Makita Drill,Bosch Grinder,C4 - Blue Box", Rows(issues, "ItemName"));
            // The grinder has no history row, so its holder can only come from employee 1.
            Assert.Equal("Ann Lee,Ann Lee,Ann Lee", Rows(issues, "IssuedTo"));
            issues.Close();

            dlgrptEquipmentReturnsByDate returns = Open<dlgrptEquipmentReturnsByDate>(main, "returnedByDateToolStripMenuItem");
            // 5 to 10 March takes in the drill back 5 March and the saw back 10 March at 09:00, so
            // the end day counts in full; the box back 12 March falls outside.
            Period(returns, new DateTime(2024, 3, 5), new DateTime(2024, 3, 10));
            Preview(returns);
            Assert.Equal("Makita Drill,Hilti Saw", Rows(returns, "ItemName"));
            Assert.Equal("Ann Lee,Bob Day", Rows(returns, "ReturnedFrom"));
            // A period ending before it starts is refused and the report stays as it was.
            Period(returns, new DateTime(2024, 3, 10), new DateTime(2024, 3, 5));
            Assert.Contains(Preview(returns), s => s.StartsWith("Date Error: The end date cannot be before the start date"));
            // The rows from the previous preview are unchanged.
            Assert.Equal("Makita Drill,Hilti Saw", Rows(returns, "ItemName"));
            returns.Close();
            main.Close();
        }

        [Fact]
        public void MissingOrStolenListsStatusFiveForAllJobsOrTheJobChosen()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblJobs (JobID, JobNo, JobName, Location) VALUES (1, 'J1', 'Bridge', 1)");
            // Items 1 and 2 have status 5; item 3 has another status and item 4 is deleted, so
            // neither is listed. Only item 1 has LostJobID 1.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, ModelNo, BarcodeNo, StatusID, LostJobID, DateOutOfCommission, DeletedDate, Location) VALUES (1, 'Makita', 'Drill', '1', 5, 1, '2024-03-01', NULL, 1), (2, 'Hilti', 'Saw', '2', 5, NULL, '2024-03-02', NULL, 1), (3, 'Bosch', 'Grinder', '3', 1, NULL, NULL, NULL, 1), (4, 'Ryobi', 'Sander', '4', 5, NULL, NULL, '2024-01-01', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            dlgMissingOrStolen form = Open<dlgMissingOrStolen>(main, "missingOrStolenToolStripMenuItem1");
            Preview(form);
            Assert.Equal("Makita Drill,Hilti Saw", Rows(form, "ItemName"));
            // Choosing job 1 keeps only the item lost on that job.
            TestDb.Item<ComboBox>(form, "cboJobs").SelectedValue = 1;
            Preview(form);
            Assert.Equal("Makita Drill", Rows(form, "ItemName"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void JobSummaryChargesHireToDateOrOnlyTheDaysOfThePeriod()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblJobs (JobID, JobNo, JobName, Location) VALUES (1, 'J1', 'Bridge', 1), (2, 'J2', 'Road', 1)");
            // The saw was issued to job 1 two days before today, so its day count follows today's
            // date, not a fixed one.
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, ModelNo, BarcodeNo, HireRate, JobID, DateOut, Location) VALUES (1, 'Makita', 'Drill', '1', 10, NULL, NULL, 1), (2, 'Hilti', 'Saw', '2', 5, 1, CURDATE() - INTERVAL 2 DAY, 1)");
            db.Execute("INSERT INTO tblHistory (HistoryID, EquipmentID, DateOut, DateReturned, LastWith, JobID, Location) VALUES (1, 1, '2024-03-01 08:00', '2024-03-10 16:00', 'J1 - Bridge', 1, 1), (2, 1, '2024-03-11 08:00', '2024-03-12 16:00', 'J2 - Road', 2, 1)");
            db.Execute("INSERT INTO tblContainers (ContainerID, ContainersDesc, ContainerNo, BarcodeNo, BarcodeSuffix, Location) VALUES (3, 'Blue Box', 'C3', '3', 'C', 1)");
            db.Execute("INSERT INTO tblContainerHistory (HistoryID, ContainerID, DateOut, DateReturned, JobID, ContainerHireRate, Location) VALUES (1, 3, '2024-03-05 08:00', '2024-03-06 08:00', 1, 2, 1)");
            db.Execute("INSERT INTO tblEquipmentSets (EquipmentSetID, BrandName, ModelNo, BarcodeNo, Location) VALUES (1, 'Props', 'Set', '1', 1)");
            db.Execute("INSERT INTO tblEquipmentSetsIssues (EquipmentSetIssueID, JobID, EquipmentSetID, QtyIssued, HireRate, IssueDate, Location) VALUES (1, 1, 1, 2, 3, '2024-03-02 08:00', 1)");
            db.Execute("INSERT INTO tblConsumables (ItemID, PartNo, Description, BarcodeNo, Location) VALUES (1, 'P1', 'Tape', '1', 1)");
            db.Execute("INSERT INTO tblConsumableIssues (ConsumableIssueID, JobID, ItemID, QtyIssued, Cost, IssueDate, Location) VALUES (1, 1, 1, 4, 1.5, '2024-03-08 08:00', 1), (2, 2, 1, 9, 1.5, '2024-03-08 08:00', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            // To date: the drill 10 days at 10, the saw still there 3 days at 5, the box 2 days
            // at 2, two sets at 3, four tapes at 1.50; job 2's rows are left out.
            dlgrptJobSummary toDate = Open<dlgrptJobSummary>(main, "jobSummaryToDateToolStripMenuItem1");
            TestDb.Item<ComboBox>(toDate, "cboJobs").SelectedValue = 1;
            Preview(toDate);
            Assert.Equal("Makita Drill,Hilti Saw,C3 - Blue Box,Props Set,P1 - Tape", Rows(toDate, "ItemName"));
            // Days count both end dates: the drill's 1 to 10 March is 10 days, the saw out since
            // two days ago is 3, the box's 5 to 6 March is 2; sets and consumables have no days.
            Assert.Equal("10,3,2,,", Rows(toDate, "Days"));
            // 10 days at 10 is 100, 3 at 5 is 15, 2 at 2 is 4, two sets at 3 are 6, four tapes at
            // 1.50 are 6; 100+15+4+6+6 = 131 in the caption.
            Assert.Equal("100,15,4,6,6", Rows(toDate, "Total"));
            Assert.Contains("Job = J1 - Bridge", Caption(toDate));
            Assert.Contains("Total = 131", Caption(toDate));
            toDate.Close();

            // 4 to 6 March: the drill's days in it (3), the box's 2; the rest fall outside.
            dlgrptJobSummary period = Open<dlgrptJobSummary>(main, "jobSummaryToolStripMenuItem1");
            TestDb.Item<ComboBox>(period, "cboJobs").SelectedValue = 1;
            Period(period, new DateTime(2024, 3, 4), new DateTime(2024, 3, 6));
            Preview(period);
            Assert.Equal("Makita Drill,C3 - Blue Box", Rows(period, "ItemName"));
            // 3 days at 10 give 30 and 2 days at 2 give 4, so the caption shows 34; the set issued
            // 2 March and the tapes issued 8 March are outside the period.
            Assert.Equal("30,4", Rows(period, "Total"));
            Assert.Contains("Total = 34", Caption(period));
            Period(period, new DateTime(2024, 3, 6), new DateTime(2024, 3, 4));
            // Swapped dates are refused with the same error as the returns report.
            Assert.Contains(Preview(period), s => s.StartsWith("Date Error: The end date cannot be before the start date"));
            period.Close();
            main.Close();
        }

        [Fact]
        public void ReorderReportListsTheConsumablesBelowTheirReorderLevel()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            // Tape has 2 against a reorder level of 5 and is listed; Glue, at exactly its level,
            // is not, so only a stock strictly below the level counts. Rags is above its level and
            // Nails is deleted.
            db.Execute("INSERT INTO tblConsumables (ItemID, PartNo, Description, BarcodeNo, QtyInStock, QtyReOrder, DeletedDate, Location) VALUES (1, 'P1', 'Tape', '1', 2, 5, NULL, 1), (2, 'P2', 'Glue', '2', 5, 5, NULL, 1), (3, 'P3', 'Rags', '3', 10, 3, NULL, 1), (4, 'P4', 'Nails', '4', 0, 5, '2024-01-01', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            string strRows = null;
            // The reorder report opens straight from the menu click; the callback reads its grid
            // and closes it, and returns false for any other window.
            Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "reorderReportToolStripMenuItem1").PerformClick(), f =>
            {
                if (!(f is frmrptConsumablesReorder))
                    return false;
                strRows = Rows(f, "Description");
                f.Close();
                return true;
            });
            Assert.Equal("Tape", strRows);
            main.Close();
        }

        [Fact]
        public void ConsumableIssuesAndReturnsByHolderDepartmentAndPeriod()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblDepartments (DepartmentID, Department, Location) VALUES (1, 'Civil', 1), (2, 'Mech', 1)");
            db.Execute("INSERT INTO tblEmployees (EmployeeID, FirstName, LastName, DepartmentID, Location) VALUES (1, 'Ann', 'Lee', 1, 1), (2, 'Bob', 'Day', 2, 1)");
            db.Execute("INSERT INTO tblJobs (JobID, JobNo, JobName, Location) VALUES (1, 'J1', 'Bridge', 1)");
            db.Execute("INSERT INTO tblConsumables (ItemID, PartNo, Description, BarcodeNo, Location) VALUES (1, 'P1', 'Tape', '1', 1)");
            // Issue 3 returns one tape late on 31 March, issue 4 is to job 1 with no employee, and
            // issue 5 falls in April.
            db.Execute("INSERT INTO tblConsumableIssues (ConsumableIssueID, EmployeeID, JobID, ItemID, QtyIssued, Cost, IssueDate, Location) VALUES " +
                "(1, 1, 0, 1, 3, 2, '2024-03-02 08:00', 1), (2, 2, 0, 1, 1, 2, '2024-03-03 08:00', 1), (3, 1, 0, 1, -1, 2, '2024-03-31 23:59:30', 1), " +
                "(4, 0, 1, 1, 5, 2, '2024-03-03 08:00', 1), (5, 1, 0, 1, 7, 2, '2024-04-01 08:00', 1)");
            MDIParent1 main = TestDb.Start(new List<string>());

            dlgPrintConsumableIssues form = Open<dlgPrintConsumableIssues>(main, "issuesToolStripMenuItem");
            // 1 to 31 March takes in issue 3 at 23:59:30, so the end date covers the whole day;
            // April's issue 5 and the job issue 4 stay out of the employee list.
            Period(form, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));
            Preview(form);
            Assert.Equal("Ann Lee,Ann Lee,Bob Day", Rows(form, "FullName"));
            // LineTotal is quantity times cost: 3×2 = 6, −1×2 = −2 for the return, 1×2 = 2.
            Assert.Equal("6,-2,2", Rows(form, "LineTotal"));
            // Department 2 keeps only employee 2's issue.
            TestDb.Item<ComboBox>(form, "cboDepartments").SelectedValue = 2;
            Preview(form);
            Assert.Equal("Bob Day", Rows(form, "FullName"));
            // With rbJob checked the report lists the job issue by job name, even though
            // department 2 is still selected.
            TestDb.Item<RadioButton>(form, "rbJob").Checked = true;
            Preview(form);
            Assert.Equal("J1 - Bridge", Rows(form, "FullName"));
            Assert.Equal("5", Rows(form, "QtyIssued"));
            form.Close();
            main.Close();
        }
    }
}
