/*
 * Drives the main window's File > Print > Barcodes items end to end and checks what reaches the
 * page. Print clicks a menu item under Ui.Run and passes each window through an ordered chain of
 * answers. The test's own answer handles its dialogs first. AnswerPrinter then swaps the
 * document's print controller for KeepPages before confirming the printer dialog, and any other
 * window is pressed OK. KeepPages holds one bitmap per printed page; Codes scans that bitmap for
 * Code 128 barcodes, and Labels reads the label list the main window keeps. Each test builds a
 * fresh database, starts the main window, prints, closes the window and only then asserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZXing;
using ZXing.Common;

namespace tt.Tests
{
    /// <summary>
    /// File > Print > Barcodes: each picker through MDIParent1's print path, the standard sheet
    /// and the Reset sheet's quantity. The printer dialog is answered with a print controller
    /// that keeps the pages as images, whose barcodes are then read back.
    /// </summary>
    public class PrintingTests
    {
        /// <summary>Keeps each page as an image, one pixel per page unit (1/100 inch).</summary>
        private class KeepPages : PrintController
        {
            /// <summary>
            /// Filled in print order, one bitmap per OnStartPage call, so Pages.Count is the number
            /// of pages the run produced.
            /// </summary>
            public readonly List<Bitmap> Pages = new List<Bitmap>();

            public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
            {
                // PageBounds are in hundredths of an inch, so an 8.5 by 11 inch page gives an 850
                // by 1100 bitmap.
                Bitmap page = new Bitmap(e.PageBounds.Width, e.PageBounds.Height);
                Pages.Add(page);
                Graphics g = Graphics.FromImage(page);
                // A new bitmap starts fully transparent; clearing it to white gives the drawn bars
                // a light background to contrast with when the reader scans the page.
                g.Clear(Color.White);
                // The document's PrintPage handlers draw on the Graphics returned here, so
                // everything printed on this page lands in the bitmap just added.
                return g;
            }
        }

        /// <summary>
        /// Answers Mono's printer dialog (a form whose owner is the PrintDialog): the document
        /// prints through keep, then OK. Mono prints only to a printer CUPS lists; where CUPS
        /// lists none, a stand-in entry in Mono's list makes the document's settings valid.
        /// </summary>
        private static bool AnswerPrinter(Form f, KeepPages keep)
        {
            // Resolved by reflection on every call; owner is the non-public field of
            // CommonDialog's nested DialogForm that links the form back to its dialog.
            FieldInfo owner = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic).GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            // For any form that is not a DialogForm, or whose owner is not a PrintDialog, dlg is
            // null and the method returns false, so Print's chain moves on to pressing OK.
            PrintDialog dlg = owner.DeclaringType.IsInstanceOfType(f) ? owner.GetValue(f) as PrintDialog : null;
            if (dlg == null)
                return false;
            PrinterSettings settings = dlg.Document.PrinterSettings;
            // Only when the current printer settings are not valid is an entry registered under
            // the name "Kept pages" in the internal installed_printers table; the document is then
            // pointed at that name.
            if (!settings.IsValid)
            {
                Assembly drawing = typeof(PrinterSettings).Assembly;
                Type printer = drawing.GetType("System.Drawing.Printing.SysPrn+Printer");
                object standIn = Activator.CreateInstance(printer, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, new object[] { "", "", "", "" }, null);
                printer.GetField("Settings").SetValue(standIn, new PrinterSettings());
                Hashtable printers = (Hashtable)drawing.GetType("System.Drawing.Printing.PrintingServicesUnix").GetField("installed_printers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // Set through the Hashtable indexer, so a later print run replaces the entry under
                // the same key instead of failing on a duplicate.
                printers["Kept pages"] = standIn;
                settings.PrinterName = "Kept pages";
            }
            // Assigned before OK is pressed, so the print that OK starts draws into keep's bitmaps
            // rather than to a device.
            dlg.Document.PrintController = keep;
            return Ui.Press(f, "OK");
        }

        /// <summary>Clicks a File > Print > Barcodes item; answer deals with the windows before the printer's.</summary>
        private static KeepPages Print(MDIParent1 main, string strMenuItem, Func<Form, bool> answer, List<string> seen = null)
        {
            // A new KeepPages for every call, so pages from one print never mix with those of the
            // next.
            KeepPages keep = new KeepPages();
            // The answers run left to right and stop at the first one that returns true: the
            // test's answer, then the printer dialog, then OK for messages and anything else.
            List<string> shown = Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, strMenuItem).PerformClick(),
                f => answer(f) || AnswerPrinter(f, keep) || Ui.Press(f, "OK"));
            // seen is optional; the window names shown during this print are appended, so a caller
            // can collect them across several prints.
            if (seen != null)
                seen.AddRange(shown);
            return keep;
        }

        /// <summary>The distinct codes read from a page.</summary>
        private static List<string> Codes(Bitmap page)
        {
            // Auto-rotation is off and only CODE_128 is accepted. TryHarder makes the reader
            // search each page more thoroughly.
            BarcodeReader reader = new BarcodeReader { AutoRotate = false, Options = new DecodingOptions { PossibleFormats = new[] { BarcodeFormat.CODE_128 }, TryHarder = true } };
            // DecodeMultiple gives null when it finds nothing, so a blank page yields an empty
            // list. The texts are sorted so tests can compare them without depending on where each
            // label sits on the page.
            Result[] results = reader.DecodeMultiple(page) ?? new Result[0];
            return results.Select(r => r.Text).OrderBy(s => s).ToList();
        }

        /// <summary>How many labels the print run drew, over all its pages.</summary>
        private static int Labels(MDIParent1 main)
        {
            // Holds the labels of the most recent run only: the reset test reads 3 after the first
            // print and 25 after the second, not 28.
            return TestDb.Item<ArrayList>(main, "Barcodes").Count;
        }

        /// <summary>
        /// Each row gives the menu item, the picker grid's name column, the rows to insert (without
        /// INSERT INTO), the names to pick joined by '|' and the expected codes. For example, the
        /// employees row picks two of three rows and expects 11E and 13E, the BarcodeNo followed by
        /// a suffix letter; the equipment codes carry no suffix.
        /// </summary>
        [Theory]
        [InlineData("consumablesToolStripMenuItem2", "ConsumableName", "tblConsumables (ItemID, Description, BarcodeNo, Location) VALUES (1, 'Gloves', '21', 1), (2, 'Tape', '22', 1), (3, 'Rags', '23', 1)", "Gloves|Rags", "21U|23U")]
        [InlineData("containersToolStripMenuItem2", "ContainerName", "tblContainers (ContainerID, ContainerNo, ContainersDesc, BarcodeNo, Location) VALUES (1, 'K1', 'Van', '31', 1), (2, 'K2', 'Box', '32', 1), (3, 'K3', 'Ute', '33', 1)", "K1 - Van|K2 - Box", "31C|32C")]
        [InlineData("contractorsToolStripMenuItem1", "ContractorName", "tblContractors (ContractorID, ContractorName, BarcodeNo, Location) VALUES (1, 'Acme', '41', 1), (2, 'Bolt', '42', 1), (3, 'Crane', '43', 1)", "Bolt|Crane", "42N|43N")]
        [InlineData("employeesToolStripMenuItem1", "EmployeeName", "tblEmployees (EmployeeID, FirstName, LastName, BarcodeNo, Location) VALUES (1, 'Ann', 'Lee', '11', 1), (2, 'Bob', 'Ray', '12', 1), (3, 'Cy', 'Oh', '13', 1)", "Ann Lee|Cy Oh", "11E|13E")]
        [InlineData("equipmentToolStripMenuItem4", "EquipmentName", "tblEquipment (EquipmentID, BrandName, ModelNo, BarcodeNo, Location) VALUES (1, 'Makita', 'HP457', '51', 1), (2, 'Bosch', 'GSB', '52', 1), (3, 'Hilti', 'TE7', '53', 1)", "Makita HP457|Hilti TE7", "51|53")]
        [InlineData("equipmentSetsToolStripMenuItem3", "EquipmentSetName", "tblEquipmentSets (EquipmentSetID, BrandName, ModelNo, BarcodeNo, Location) VALUES (1, 'Sockets', 'S1', '61', 1), (2, 'Spanners', 'S2', '62', 1), (3, 'Bits', 'B3', '63', 1)", "Sockets S1|Bits B3", "61S|63S")]
        [InlineData("jobsToolStripMenuItem1", "FullJobName", "tblJobs (JobID, JobNo, JobName, BarcodeNo, Location) VALUES (1, '100', 'Bridge', '71', 1), (2, '200', 'Tunnel', '72', 1), (3, '300', 'Road', '73', 1)", "100 - Bridge|200 - Tunnel", "71J|72J")]
        [InlineData("storeLocationsToolStripMenuItem1", "LocationName", "tblLocations (LocationID, LocationName, Barcode) VALUES (2, 'North', 82), (3, 'South', 83)", "North|South", "82|83")]
        public void EachBarcodeListPrintsThePickedRowsOnOnePage(string strMenuItem, string strNameColumn, string strInsert, string strPick, string strCodes)
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            // strInsert starts at the table name, so the statement prefix is added here.
            db.Execute("INSERT INTO " + strInsert);
            MDIParent1 main = TestDb.Start(new List<string>());
            string[] pick = strPick.Split('|');
            List<string> listed = null;

            KeepPages keep = Print(main, strMenuItem, f =>
            {
                // Returning false for every other form hands the printer dialog and any messages
                // to the rest of Print's chain.
                if (!(f is dlgPrintBarcodes))
                    return false;
                // Posted, so that the selection is made after the dialog has first shown.
                f.BeginInvoke((Action)(() =>
                {
                    DataGridView dgv = (DataGridView)f.Controls["dataGridView1"];
                    // The names are captured before the selection changes, so the sort check at
                    // the end sees the order the dialog loaded.
                    listed = dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[strNameColumn].Value)).ToList();
                    // The selection is cleared first so that a row the grid selected on loading is
                    // not printed along with the picked rows.
                    dgv.ClearSelection();
                    foreach (DataGridViewRow r in dgv.Rows)
                        r.Selected = pick.Contains(Convert.ToString(r.Cells[strNameColumn].Value));
                    // Pressing Print here starts the print. The printer dialog that follows is
                    // answered by AnswerPrinter through Print's chain.
                    Ui.Press(f, "Print");
                }));
                return true;
            });
            main.Close();

            // The picker lists its rows in ascending order of the name column.
            Assert.Equal(listed.OrderBy(s => s), listed);
            // Every picked name must appear in the list; for locations the list may also hold rows
            // the test did not insert.
            Assert.Subset(new HashSet<string>(listed), new HashSet<string>(pick));
            // Two picked rows fit on one page and give two labels; their codes, sorted, must match
            // the expected codes, for example 11E and 13E.
            Assert.Single(keep.Pages);
            Assert.Equal(2, Labels(main));
            Assert.Equal(strCodes.Split('|').OrderBy(s => s), Codes(keep.Pages[0]));
        }

        [Fact]
        public void StandardBarcodesPrintsEveryStandardBarcode()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            MDIParent1 main = TestDb.Start(new List<string>());

            // The standard sheet opens no dialog of its own, so every window goes straight to the
            // printer answer or to OK.
            KeepPages keep = Print(main, "standardBarcodesToolStripMenuItem", f => false);
            main.Close();

            Assert.Single(keep.Pages);
            // Six labels on a single page, each with one of the six fixed codes listed below.
            Assert.Equal(6, Labels(main));
            Assert.Equal(new[] { "99999993", "99999995", "99999996", "99999997", "99999998", "99999999" }, Codes(keep.Pages[0]));
        }

        /// <summary>
        /// Multiple 'Reset' Barcodes: text that is not a whole number is refused and the dialog
        /// stays; 3 prints three Reset labels, 25 prints 24 on the first page and one on a second.
        /// </summary>
        [Fact]
        public void ResetBarcodesPrintTheQuantityAskedForTwentyFourToAPage()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            MDIParent1 main = TestDb.Start(new List<string>());
            List<string> seen = new List<string>();
            // Builds an answer for a given quantity. It first types "three" and presses OK; the
            // refusal message that follows is pressed OK by the chain and the dialog stays open,
            // so the real number can then be typed and accepted.
            Func<string, Func<Form, bool>> quantity = strNumber => f =>
            {
                if (!(f is dlgGetQuantity))
                    return false;
                f.BeginInvoke((Action)(() =>
                {
                    TextBox txt = (TextBox)f.Controls["txtNumber"];
                    txt.Text = "three";
                    Ui.Press(f, "OK");
                    txt.Text = strNumber;
                    Ui.Press(f, "OK");
                }));
                return true;
            };

            // Only the first print collects window names; that is where the refusal checked below
            // must show.
            KeepPages three = Print(main, "multipleResetBarcodesToolStripMenuItem1", quantity("3"), seen);
            // Read now because the next print replaces the label list.
            int intThree = Labels(main);
            KeepPages many = Print(main, "multipleResetBarcodesToolStripMenuItem1", quantity("25"));
            main.Close();

            Assert.Contains(seen, s => s.StartsWith("Invalid Data: The number of barcodes must be a whole number"));
            Assert.Single(three.Pages);
            Assert.Equal(3, intThree);
            Assert.Equal(new[] { "99999999" }, Codes(three.Pages[0]));
            // At 24 labels a page, 25 labels fill the first page and put 1 on a second page.
            Assert.Equal(2, many.Pages.Count);
            Assert.Equal(25, Labels(main));
            Assert.Equal(new[] { "99999999" }, Codes(many.Pages[1]));
        }
    }
}
