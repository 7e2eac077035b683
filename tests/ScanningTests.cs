/*
 * Drives scan uploads end to end against a seeded database: Seed builds the data, TestDb.Start
 * opens the main window, a menu item or toolbar button starts an upload, and Ui.Run answers each
 * window that appears. The network path sends lines over a loopback TCP connection to the listener
 * window. The serial path writes a reader file named by TT_READER_FILE. The manual path types
 * barcodes into the scan form, while Process calls the scan engine directly with no windows. Each
 * test checks its outcome by reading tables back through Holder and Scalar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using pelleria.com.au.globals;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// Scan uploads as a user makes them: from the network terminal (TCP/IP), from the serial
    /// terminal stand-in and by manual scan; then the rules of the scan engine.
    /// </summary>
    public class ScanningTests
    {
        /// <summary>Two employees (1E, 2E), a job (5J), a container (3C), two tools (1001, 1002),
        /// gloves (9300000000011U, 10 in stock) and a set (7S, 5 in stock).</summary>
        private static TestDb Seed(params string[] settings)
        {
            // The constructor creates a fresh database, and the settings are written before any
            // rows so the main window started later points at it; settings are passed as
            // alternating name and value strings.
            TestDb db = new TestDb();
            db.WriteSettings(settings);
            // A scanned barcode is BarcodeNo followed by BarcodeSuffix, so these employees scan as
            // 1E and 2E and the job as 5J.
            db.Execute("INSERT INTO tblEmployees (EmployeeID, BarcodeNo, BarcodeSuffix, FirstName, LastName, Location) VALUES (1, '1', 'E', 'Ann', 'Lee', 1), (2, '2', 'E', 'Bob', 'Ray', 1)");
            db.Execute("INSERT INTO tblJobs (JobID, BarcodeNo, BarcodeSuffix, JobNo, JobName, Location) VALUES (5, '5', 'J', 'J5', 'Bridge', 1)");
            db.Execute("INSERT INTO tblContainers (ContainerID, ContainersDesc, ContainerNo, BarcodeNo, BarcodeSuffix, Location) VALUES (3, 'Blue Box', 'C3', '3', 'C', 1)");
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, ModelNo, BarcodeNo, StatusID, Location) VALUES (1, 'Makita', 'Drill', '1001', 1, 1), (2, 'Bosch', 'Saw', '1002', 1, 1)");
            // The gloves are scanned without their U suffix in these tests, as the bare long
            // number.
            db.Execute("INSERT INTO tblConsumables (ItemID, BarcodeNo, BarcodeSuffix, Description, QtyInStock, AverageCost, Location) VALUES (1, '9300000000011', 'U', 'Gloves', 10, 2, 1)");
            db.Execute("INSERT INTO tblEquipmentSets (EquipmentSetID, BrandName, ModelNo, BarcodeNo, QtyInStock, Cost, HireRate, Location) VALUES (1, 'Ladder', 'Set', '7', 5, 40, 1, 1)");
            return db;
        }

        /// <summary>
        /// Returns EmployeeID:JobID:DateOut with '-' for each null, e.g. "1:-:2026-12-14 10:30" for
        /// a tool issued to employee 1, or "-:-:-" for a tool in store.
        /// </summary>
        private static string Holder(TestDb db, int intEquipmentID)
        {
            return Convert.ToString(db.Scalar("SELECT CONCAT_WS(':', IFNULL(EmployeeID, '-'), IFNULL(JobID, '-'), IFNULL(DATE_FORMAT(DateOut, '%Y-%m-%d %H:%i'), '-')) FROM tblEquipment WHERE EquipmentID = @p0", intEquipmentID));
        }

        private static int FreePort()
        {
            // Port 0 makes the system choose an unused port; stopping the listener frees it so the
            // settings can name it for the program's own listener.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int intPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return intPort;
        }

        /// <summary>
        /// Opens an upload through handler on the main window with the TCP/IP system, plays the
        /// terminal sending lines, answers the messages, and closes the window; returns the
        /// windows seen and the rows of the error report, if one opened.
        /// </summary>
        private static List<string> TerminalUpload(Action open, int intPort, string[] lines, List<string> errorRows)
        {
            // Set when the listener window appears, so the later branches for the error report and
            // the success box can close it.
            MyTcpListener4 listener = null;
            return Ui.Run(open, f =>
            {
                // The terminal connects only once the listener window is up; all lines are sent in
                // one write, joined and ended by CRLF, and the connection is then closed.
                if (f is MyTcpListener4)
                {
                    listener = (MyTcpListener4)f;
                    // The send runs on its own thread so this timer tick can return and the
                    // window's thread is free to accept the connection.
                    new Thread(() =>
                    {
                        using (TcpClient client = new TcpClient("127.0.0.1", intPort))
                        {
                            byte[] data = Encoding.ASCII.GetBytes(string.Join("\r\n", lines) + "\r\n");
                            client.GetStream().Write(data, 0, data.Length);
                        }
                    }).Start();
                    // Returning true keeps the listener window marked as handled, so later ticks
                    // leave it alone.
                    return true;
                }
                // Each report row becomes "Type Barcode", e.g. "Equipment 99999"; the report is
                // closed first and the listener's Close is queued to run after this tick.
                if (f is frmrptScanErrors)
                {
                    DataGridView grid = Ui.Find<DataGridView>(f, g => true);
                    errorRows.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Type"].Value + " " + r.Cells["Barcode"].Value));
                    f.Close();
                    listener.BeginInvoke(new Action(() => Ui.Press(listener, "Close")));
                    return true;
                }
                // On the success box the listener's Close is queued, then the box itself gets OK
                // below; Press returns false when no OK button exists, so that window is tried
                // again on a later tick.
                if (f.Text == "Success")
                    listener.BeginInvoke(new Action(() => Ui.Press(listener, "Close")));
                return Ui.Press(f, "OK");
            });
        }

        [Fact]
        public void TerminalUploadIssuesToAnEmployeeListsUnknownBarcodesAndTheReturnsButtonReturnsIt()
        {
            int intPort = FreePort();
            TestDb db = Seed("CurrentBarcodeSystem", "TCP/IP", "Port", intPort.ToString());
            MDIParent1 main = TestDb.Start(new List<string>());
            List<string> errors = new List<string>();

            List<string> seen = TerminalUpload(() => TestDb.Item<ToolStripMenuItem>(main, "uploadAllIssuesToolStripMenuItem").PerformClick(), intPort,
                new[] { "1E 1001 14/12/2026 10:30 AM 1", "1E 99999 14/12/2026 10:31 AM 1", "1E\u00039300000000011\u000314/12/2026\u000310:32\u0003AM\u00033\u0003" }, errors);

            Assert.Contains(seen, s => s.StartsWith("Success but with error(s)"));
            Assert.Equal(new[] { "Equipment 99999" }, errors);
            Assert.Equal("1:-:2026-12-14 10:30", Holder(db, 1));
            // Gloves stock goes from 10 to 7 after the issue of 3.
            Assert.Equal(7, Convert.ToInt32(db.Scalar("SELECT QtyInStock FROM tblConsumables WHERE ItemID = 1")));
            Assert.Equal("1:3", db.Scalar("SELECT CONCAT_WS(':', EmployeeID, QtyIssued) FROM tblConsumableIssues"));
            // View > Equipment Status lists the drill with Ann Lee.
            Assert.Equal("Ann Lee", db.Scalar("SELECT EmployeeName FROM vwEquipmentStatus WHERE Type = 'Equipment' AND EquipmentID = 1"));

            // The same terminal path through the returns button: scanning 1001 with employee 1E
            // now brings the drill back.
            seen = TerminalUpload(() => TestDb.Item<ToolStripButton>(main, "toolStripbtnScanReturns").PerformClick(), intPort,
                new[] { "1E 1001 15/12/2026 04:05 PM 1" }, errors);
            Assert.Contains(seen, s => s.StartsWith("Success: Data upload successfully processed"));
            Assert.Equal("-:-:-", Holder(db, 1));
            // The return writes a history row with LastWith as the employee's name, the issue time
            // from the first upload and the return time from this one.
            Assert.Equal("Ann Lee:1:2026-12-14 10:30:2026-12-15 16:05", db.Scalar("SELECT CONCAT_WS(':', LastWith, EmployeeID, DATE_FORMAT(DateOut, '%Y-%m-%d %H:%i'), DATE_FORMAT(DateReturned, '%Y-%m-%d %H:%i')) FROM tblHistory WHERE EquipmentID = 1"));
            // Closing the main window may ask a question; No is tried first and OK otherwise.
            Ui.Run(() => main.Close(), f => Ui.Press(f, "No") || Ui.Press(f, "OK"));
        }

        [Fact]
        public void SerialUploadAfterTheReaderWarningDatesScansWithTheChosenDateAndHandsOver()
        {
            // The serial system reads a file rather than a port: ComPort READER with the file path
            // in TT_READER_FILE. The reader warning is switched on so its dialog must show.
            TestDb db = Seed("CurrentBarcodeSystem", "Serial", "ComPort", "READER", "ShowBarcodeReaderWarnings", "True", "ScanDateConversionType", "1");
            string strReader = Path.GetTempFileName();
            // Ann has had the drill since 2 January.
            db.Execute("UPDATE tblEquipment SET EmployeeID = 1, DateOut = '2026-01-02 09:00' WHERE EquipmentID = 1");
            // A header line, then job 5J with tool 1002 and employee 2E with tool 1001, each dated
            // 14122026 at 1031 or 1032.
            File.WriteAllLines(strReader, new[] { "DATA\u0003HEADER\u0003", "5J\u00031002\u000314122026\u00031031\u0003M\u00031\u0003",
                "2E\u00031001\u000314122026\u00031032\u0003M\u00031\u0003" });
            Environment.SetEnvironmentVariable("TT_READER_FILE", strReader);
            try
            {
                MDIParent1 main = TestDb.Start(new List<string>());
                DateTime dtChosen = new DateTime(2026, 3, 5, 8, 15, 0);
                bool bWarned = false;
                Func<Form, bool> answer = f =>
                {
                    // Chooses "use this date" so every scan takes 5 March 2026 08:15 instead of
                    // the dates in the file; Upload is queued so it runs after the fields are set
                    // and this tick returns.
                    if (f is dlgBarcodeScanUpload2)
                    {
                        Ui.Named<RadioButton>(f, "radUseThisDate").Checked = true;
                        Ui.Named<DateTimePicker>(f, "txtDateToUse").Value = dtChosen;
                        f.BeginInvoke(new Action(() => Ui.Press(f, "Upload")));
                        return true;
                    }
                    if (f is dlgReaderWarning)
                    {
                        bWarned = true;
                        return Ui.Press(f, "OK");
                    }
                    if (f.Text.StartsWith("Success"))
                    {
                        // Only one upload dialog is open here; it is closed after the success box
                        // is answered with OK.
                        Form upload = Application.OpenForms.OfType<dlgBarcodeScanUpload2>().Single();
                        upload.BeginInvoke(new Action(() => Ui.Press(upload, "Close")));
                    }
                    return Ui.Press(f, "OK");
                };
                List<string> seen = Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "uploadAllIssuesToolStripMenuItem").PerformClick(), answer);

                Assert.True(bWarned);
                Assert.Contains(seen, s => s.StartsWith("Success: Data upload successfully processed"));
                // Bob took the drill from Ann: her loan is closed in the history.
                Assert.Equal("2:-:2026-03-05 08:15", Holder(db, 1));
                Assert.Equal("-:5:2026-03-05 08:15", Holder(db, 2));
                Assert.Equal("Ann Lee:1:2026-01-02 09:00:2026-03-05 08:15", db.Scalar("SELECT CONCAT_WS(':', LastWith, EmployeeID, DATE_FORMAT(DateOut, '%Y-%m-%d %H:%i'), DATE_FORMAT(DateReturned, '%Y-%m-%d %H:%i')) FROM tblHistory WHERE EquipmentID = 1"));
                // The upload empties the reader file.
                Assert.Equal("", File.ReadAllText(strReader));

                // Upload Transfers: the drill scanned at store 5's barcode goes back to the store.
                db.Execute("INSERT INTO tblLocations (LocationID, LocationName, Barcode) VALUES (5, 'Yard', 5)");
                File.WriteAllLines(strReader, new[] { "DATA\u0003HEADER\u0003", "5\u00031001\u000314122026\u00031040\u0003M\u00031\u0003" });
                Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "uploadTracsfersToolStripMenuItem").PerformClick(), answer), s => s.StartsWith("Success: "));
                Assert.Equal("-:-:-", Holder(db, 1));
                // The transfer closes Bob's loan, adding a second history row after Ann's.
                Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblHistory WHERE EquipmentID = 1")));
                Ui.Run(() => main.Close(), f => Ui.Press(f, "No") || Ui.Press(f, "OK"));
            }
            finally
            {
                // Cleared even on failure so later tests do not read this reader file.
                Environment.SetEnvironmentVariable("TT_READER_FILE", null);
            }
        }

        [Fact]
        public void ManualScanIssuesReturnsAndReportsUnknownBarcodes()
        {
            TestDb db = Seed();
            MDIParent1 main = TestDb.Start(new List<string>());
            TestDb.Item<ToolStripMenuItem>(main, "manualScanToolStripMenuItem").PerformClick();
            // Lets the click's work run so the scan form is among the MDI children before it is
            // looked up.
            Application.DoEvents();
            frmScanSerial form = main.MdiChildren.OfType<frmScanSerial>().Single();
            ListBox lst = Ui.Named<ListBox>(form, "lstScans");

            Ui.Named<TextBox>(form, "txtLocation").Text = "1";
            foreach (string strBarcode in new[] { "1001", "55555" })
            {
                Ui.Named<TextBox>(form, "txtBarcode").Text = strBarcode;
                Ui.Press(form, "Scan");
            }
            // The list holds the newest scan first: item 0 is 55555, reported as not found, and
            // item 1 is 1001.
            Assert.EndsWith("OK", (string)lst.Items[1]);
            Assert.EndsWith("not found: Equipment 55555", (string)lst.Items[0]);
            Assert.StartsWith("1:-:", Holder(db, 1));

            // Scanning the same tool again at the same location returns it to store.
            Ui.Named<TextBox>(form, "txtBarcode").Text = "1001";
            Ui.Press(form, "Scan");
            Assert.Equal("-:-:-", Holder(db, 1));
            form.Close();
            Ui.Run(() => main.Close(), f => Ui.Press(f, "No") || Ui.Press(f, "OK"));
        }

        /// <summary>Runs records through the engine as an upload does; returns the scan errors.</summary>
        private static List<string> Process(MDIParent1.ScanType type, params string[] records)
        {
            string strError = string.Empty;
            // Both objects share strError by reference; the engine writes rows into
            // su.ScanErrorsTable, mapped below to "Type Barcode".
            tt.BLL.BLLScanUpload su = new tt.BLL.BLLScanUpload(true, ref strError);
            new clsScanProcessing(ref su, ref strError).ProcessScanData(new ArrayList(records), type, ref strError);
            return su.ScanErrorsTable.Rows.Cast<System.Data.DataRow>().Select(r => r["Type"] + " " + r["Barcode"]).ToList();
        }

        [Fact]
        public void EngineRoutesBySuffixAndHandlesTheSpecialLocations()
        {
            TestDb db = Seed("CurrentBarcodeSystem", "TCP/IP");
            MDIParent1 main = TestDb.Start(new List<string>());
            // Records read "holder item date time AM/PM quantity"; the spaces around the date let
            // it be placed between the two barcodes and the quantity.
            string strWhen = " 14/12/2026 10:30 AM ";

            // C: a container as an item, S: an equipment set, U or a long number: a consumable.
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "1E 3C" + strWhen + "1", "5J 7S" + strWhen + "2", "5J 9300000000011" + strWhen + "4"));
            Assert.Equal("1", Convert.ToString(db.Scalar("SELECT EmployeeID FROM tblContainers WHERE ContainerID = 3")));
            Assert.Equal("5:2:3", db.Scalar("SELECT CONCAT_WS(':', i.JobID, i.QtyIssued, s.QtyInStock) FROM tblEquipmentSetsIssues i JOIN tblEquipmentSets s ON s.EquipmentSetID = i.EquipmentSetID"));
            Assert.Equal(6, Convert.ToInt32(db.Scalar("SELECT QtyInStock FROM tblConsumables WHERE ItemID = 1")));
            // A set return adds back to the stock.
            Assert.Empty(Process(MDIParent1.ScanType.Return, "5J 7S" + strWhen + "1"));
            Assert.Equal(4, Convert.ToInt32(db.Scalar("SELECT QtyInStock FROM tblEquipmentSets")));

            // Out of service (in repair), back in service, return to store; a location that is
            // nothing is reported with its item.
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "1E 1002" + strWhen + "1"));
            // Location 99999996 takes the saw out of service: status 4, holder and date cleared,
            // Ann Lee kept as LastWith and DateOutOfCommission set.
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "99999996 1002" + strWhen + "1"));
            Assert.Equal("4:-:-:Ann Lee", db.Scalar("SELECT CONCAT_WS(':', StatusID, IFNULL(EmployeeID, '-'), IFNULL(DateOut, '-'), LastWith) FROM tblEquipment WHERE EquipmentID = 2 AND DateOutOfCommission IS NOT NULL"));
            // 99999995 brings the saw back into service, the job issue follows, and 99999993
            // returns it to store with status 1 and DateOutOfCommission cleared.
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "99999995 1002" + strWhen + "1", "5J 1002" + strWhen + "1"));
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "99999993 1002" + strWhen + "1"));
            Assert.Equal("1:-:-", db.Scalar("SELECT CONCAT_WS(':', StatusID, IFNULL(JobID, '-'), IFNULL(DateOut, '-')) FROM tblEquipment WHERE EquipmentID = 2 AND DateOutOfCommission IS NULL"));
            Assert.Equal(2, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblHistory WHERE EquipmentID = 2")));
            // 99999994 has no special meaning, so the record yields two error rows, one for the
            // location and one for the item.
            Assert.Equal(new[] { "Location 99999994", "Barcode 1002" }, Process(MDIParent1.ScanType.Issue, "99999994 1002" + strWhen + "1"));

            // A container put in a container comes back out when scanned there again.
            db.Execute("INSERT INTO tblContainers (ContainerID, ContainersDesc, BarcodeNo, BarcodeSuffix, Location) VALUES (4, 'Red Box', '4', 'C', 1)");
            // Scanning container 4 at container 3 puts 4 inside 3 with a DateOut; the same scan
            // again takes it out and clears both.
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "3C 4C" + strWhen + "1"));
            Assert.Equal("3", Convert.ToString(db.Scalar("SELECT InContainerID FROM tblContainers WHERE ContainerID = 4 AND DateOut IS NOT NULL")));
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "3C 4C" + strWhen + "1"));
            Assert.Equal("-:-", db.Scalar("SELECT CONCAT_WS(':', IFNULL(InContainerID, '-'), IFNULL(DateOut, '-')) FROM tblContainers WHERE ContainerID = 4"));
            Ui.Run(() => main.Close(), f => Ui.Press(f, "No") || Ui.Press(f, "OK"));
        }

        [Fact]
        public void EngineReadsSerialDatesBySettingAndStripsLeadingZeros()
        {
            // StripLeadingZeros drops the zeros from each barcode, and conversion type 0 reads
            // serial dates month first.
            TestDb db = Seed("CurrentBarcodeSystem", "Serial", "StripLeadingZeros", "True", "ScanDateConversionType", "0");
            MDIParent1 main = TestDb.Start(new List<string>());

            // Month first, zeros stripped: 0001 is employee 1E, 001001 is tool 1001.
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "0001 001001 03052026 0815 M 1"));
            Assert.Equal("1:-:2026-03-05 08:15", Holder(db, 1));
            // Day first.
            Globals.gblintScanDateConversion = 1;
            Assert.Empty(Process(MDIParent1.ScanType.Issue, "5J 1002 03052026 0815 M 1"));
            Assert.Equal("-:5:2026-05-03 08:15", Holder(db, 2));
            // A quantity that is not a number is reported and the record skipped.
            Assert.Equal(new[] { "Error in quantity 1001 5J" }, Process(MDIParent1.ScanType.Issue, "5J 1001 03052026 0815 M x"));
            // A cut-off record is passed over and the rest of the batch is still saved.
            Process(MDIParent1.ScanType.Issue, "2E 1001", "2E 1002 03052026 0815 M 1");
            Assert.StartsWith("2:-:", Holder(db, 2));
            Ui.Run(() => main.Close(), f => Ui.Press(f, "No") || Ui.Press(f, "OK"));
        }
    }
}
