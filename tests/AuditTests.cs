/*
 * Drives the stock-take audit end to end and checks its rules directly. Two tests open Tools >
 * Audit through the main window, with the reader file named by TT_READER_FILE, and check the
 * messages, the report rows and the files and tables left behind. The third test feeds records
 * straight to clsScanAuditProcessing through Process, with look-ups loaded from the test database.
 * Each test builds its own TestDb and settings before it starts the main window. Each test clears
 * the environment variable in finally, so later tests never read a leftover file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pelleria.com.au.globals;
using tt.BLL;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// Tools > Audit: the stock-take upload from the serial terminal (stand-in file) through
    /// dlgAuditUpload, the refusal of an unset reader, and the audit rules of clsScanAuditProcessing.
    /// </summary>
    public class AuditTests
    {
        /// <summary>A terminal record as the terminal sends it: fields ended by ETX.</summary>
        private static string Record(string strLocation, string strBarcode)
        {
            // Six parts joined by ETX give five separators, so the record ends with an ETX after
            // the last fixed field; the date, time and count fields never vary between records.
            return string.Join("\u0003", strLocation, strBarcode, "06192012", "1659", "1", "");
        }

        /// <summary>The report rows as "barcode | type".</summary>
        private static string[] Rows(DataTable dt)
        {
            // The row order here is the table's own order, so the assertions below also fix the
            // order in which the audit adds its rows.
            return dt.Rows.Cast<DataRow>().Select(r => r["Barcode"] + " | " + r["Type"]).ToArray();
        }

        /// <summary>Presses Upload, then Close, on Tools > Audit; every other window gets OK.</summary>
        private static List<string> Audit(MDIParent1 main, Action<dlgAuditUpload> uploaded)
        {
            // Every window the menu click opens is passed to the callback below; the texts of all
            // windows seen are returned for the assertions.
            return Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "auditToolStripMenuItem").PerformClick(), f =>
            {
                dlgAuditUpload dlg = f as dlgAuditUpload;
                // The audit report is answered without a press, so it stays open and the test can
                // find it later in Application.OpenForms; any other message box is dismissed with
                // OK.
                if (dlg == null)
                    return f.Text == "Audit Report" || Ui.Press(f, "OK");
                // The presses are posted to the dialog's queue so the callback returns first;
                // uploaded runs between Upload and Close, while the dialog and its su field still
                // exist.
                dlg.BeginInvoke((Action)(() =>
                {
                    Ui.Press(dlg, "Upload");
                    uploaded(dlg);
                    Ui.Press(dlg, "Close");
                }));
                return true;
            });
        }

        [Fact]
        public void AuditUploadReportsEachItemAgainstItsJobAndChangesNothing()
        {
            TestDb db = new TestDb();
            // ComPort READER names the reader file; warnings and zero stripping are turned off so
            // the barcodes below reach the audit exactly as written.
            db.WriteSettings("ComPort", "READER", "ShowBarcodeReaderWarnings", "False", "StripLeadingZeros", "False");
            // A job's scan code is BarcodeNo plus BarcodeSuffix, so job 1 is scanned as "1J" and
            // job 2 as "2J".
            db.Execute("INSERT INTO tblJobs (JobID, JobName, JobNo, BarcodeNo, BarcodeSuffix, Location) VALUES (1, 'Bridge', 'J1', '1', 'J', 1), (2, 'Tunnel', 'J2', '2', 'J', 1)");
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, BarcodeNo, StatusID, JobID, DateOut, Location) VALUES " +
                "(11, 'Drill', '11', 1, 1, NOW(), 1), (12, 'Saw', '12', 1, 1, NOW(), 1), (13, 'Grinder', '13', 1, 2, NOW(), 1), (14, 'Ladder', '14', 1, 1, NOW(), 1)");
            string strReader = Path.GetTempFileName();
            // The DATA line yields no report row: four scanned records plus one missing item make
            // the five rows asserted below.
            File.WriteAllLines(strReader, new[] { "DATA\u0003", Record("1J", "11"), Record("1J", "12"), Record("1J", "13"), Record("1J", "99") });
            Environment.SetEnvironmentVariable("TT_READER_FILE", strReader);
            try
            {
                MDIParent1 main = TestDb.Start(new List<string>());
                BLLScanUpload su = null;
                // su is read from the dialog before it closes, because its ErrorTable is the full
                // audit result.
                List<string> seen = Audit(main, dlg => su = TestDb.Item<BLLScanUpload>(dlg, "su"));
                Form report = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Audit Report");
                int intShown = Ui.Named<DataGridView>(report, "grid").Rows.Count;
                report.Close();
                main.Close();

                // One misplaced item and one unknown barcode are enough to turn the upload result
                // into a success with errors.
                Assert.Contains(seen, s => s.StartsWith("Success but with error(s): Data upload was successfully processed but there was at least one scan error"));
                // 11 and 12 belong to job 1 and were scanned at 1J. 13 belongs to job 2. 99 is not
                // in tblEquipment. 14 belongs to a scanned job but was never scanned, so it is
                // added last as missing.
                Assert.Equal(new[] {
                    "11 | Where it should be: J1 - Bridge",
                    "12 | Where it should be: J1 - Bridge",
                    "13 | Misplaced: at J1 - Bridge, should be with J2 - Tunnel",
                    "99 | Unknown item at J1 - Bridge",
                    "14 | Missing: should be with J1 - Bridge" }, Rows(su.ErrorTable));
                // The grid shows every row of ErrorTable, the four scans and the one missing item.
                Assert.Equal(5, intShown);
                // After a successful upload the reader file is left empty.
                Assert.Equal("", File.ReadAllText(strReader));
                // Item 13 is only reported as misplaced; its job is not moved to where it was
                // scanned.
                Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT JobID FROM tblEquipment WHERE EquipmentID = 13")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TT_READER_FILE", null);
                File.Delete(strReader);
            }
        }

        [Fact]
        public void AComPortOfZeroIsRefusedAndTheTerminalIsNotRead()
        {
            TestDb db = new TestDb();
            // A port of "0" counts as an unset reader.
            db.WriteSettings("ComPort", "0");
            string strReader = Path.GetTempFileName();
            File.WriteAllLines(strReader, new[] { Record("1J", "11") });
            Environment.SetEnvironmentVariable("TT_READER_FILE", strReader);
            try
            {
                MDIParent1 main = TestDb.Start(new List<string>());
                List<string> seen = Audit(main, dlg => { });
                main.Close();

                // Both the setup warning and the not-found message appear, no report opens, and
                // the reader file keeps its one record.
                Assert.Contains(seen, s => s.StartsWith("No Barcode Reader found: ToolTrakka has detected that you have not yet set up the barcode reader."));
                Assert.Contains(seen, s => s.StartsWith("No Barcode Reader: The barcode reader could not be found!"));
                Assert.DoesNotContain(seen, s => s.StartsWith("Audit Report"));
                Assert.Single(File.ReadAllLines(strReader));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TT_READER_FILE", null);
                File.Delete(strReader);
            }
        }

        /// <summary>Audits the records as dlgAuditUpload does, with the look-ups read from the database.</summary>
        private static BLLScanUpload Process(bool bExpected, params string[] records)
        {
            string strError = string.Empty;
            BLLScanUpload su = new BLLScanUpload(false, ref strError);
            // Both look-ups must be loaded before ProcessScanData runs, since the audit matches
            // scanned items and jobs against them.
            su.LoadEquipmentLocationsAudit();
            su.LoadJobBarcodes();
            // Fields reach ProcessScanData separated by spaces instead of ETX; a bare "1J"
            // therefore carries no barcode and is reported as an unreadable record.
            Assert.Equal(bExpected, new clsScanAuditProcessing(su, ref strError).ProcessScanData(new ArrayList(records.Select(r => r.Replace('\u0003', ' ')).ToArray()), ref strError));
            Assert.Equal("", strError);
            // The audit opens its report window on its own; closing it here keeps later calls and
            // tests from finding a stale "Audit Report".
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Audit Report").ToList())
                f.Close();
            return su;
        }

        [Fact]
        public void OnlyScannedJobsAreAuditedAndEveryOtherCaseIsAScanError()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblJobs (JobID, JobName, JobNo, BarcodeNo, BarcodeSuffix, Location) VALUES (1, 'Bridge', 'J1', '1', 'J', 1), (2, 'Tunnel', 'J2', '2', 'J', 1), (3, 'Dam', 'J3', '3', 'J', 1)");
            db.Execute("INSERT INTO tblEmployees (EmployeeID, FirstName, LastName, Location) VALUES (5, 'Kim', 'Lead', 1)");
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BarcodeNo, JobID, EmployeeID, Location) VALUES " +
                "(11, '11', 1, NULL, 1), (21, '21', 2, NULL, 1), (22, '22', 2, NULL, 1), (30, '30', NULL, NULL, 1), (31, '31', 3, NULL, 1), (40, '40', NULL, 5, 1)");
            MDIParent1 main = TestDb.Start(new List<string>());
            // gblboolStripLeadingZeros is process-wide; it is saved here and restored in finally
            // so other tests keep their setting.
            bool bStrip = Globals.gblboolStripLeadingZeros;
            try
            {
                // Every item of the scanned jobs found where it should be: true. Job 3 was not
                // scanned, so item 31 is not missing; barcode 0 is ignored as the scan engine does.
                Globals.gblboolStripLeadingZeros = false;
                // Jobs 1 and 2 are both scanned and all of their items are found, so the result is
                // true and every row reads "Where it should be".
                BLLScanUpload su = Process(true, Record("1J", "11"), Record("2J", "21"), Record("2J", "22"), Record("2J", "0"));
                Assert.Equal(new[] { "11 | Where it should be: J1 - Bridge", "21 | Where it should be: J2 - Tunnel", "22 | Where it should be: J2 - Tunnel" }, Rows(su.ErrorTable));

                // Leading zeros stripped as the scan engine does; items of another job, of the
                // store and of an employee scanned at a job; an unknown job; a record without a
                // barcode; one missing item.
                Globals.gblboolStripLeadingZeros = true;
                // "001J" becomes "1J" and "0021" becomes "21", so item 21 of job 2 is misplaced at
                // job 1. Item 30 has no job and no employee, so it belongs in the store. Item 40
                // belongs to employee 5. Job 9 does not exist, so item 11 is never counted as
                // scanned and is listed as missing from job 1. Job 2 is not scanned this time, so
                // item 22 is not missing.
                su = Process(false, Record("001J", "0021"), Record("1J", "30"), Record("1J", "40"), Record("9J", "11"), "1J");
                Assert.Equal(new[] { "21 | Misplaced: at J1 - Bridge, should be with J2 - Tunnel", "30 | Misplaced: at J1 - Bridge, should be in the store",
                    "40 | Misplaced: at J1 - Bridge, should be with Kim Lead", "9J | Unknown job", "1J | Unreadable record",
                    "11 | Missing: should be with J1 - Bridge" }, Rows(su.ErrorTable));
            }
            finally
            {
                // Restored before the main window closes, whatever the assertions did.
                Globals.gblboolStripLeadingZeros = bStrip;
                main.Close();
            }
        }
    }
}
