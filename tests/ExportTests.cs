/*
 * Exports the location's equipment to a CSV file through the export dialog and checks both the
 * file and that a cancelled save leaves none. The main window's handler is invoked by reflection
 * inside Ui.Run, whose callback answers each window as it opens: the export dialog, two Save As
 * dialogs and the message boxes. The seeded rows cover a comma and quotes to be escaped, null
 * columns, and a deleted item that must be left out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The equipment export dialog: no menu item shows it, so its handler on the main window is
    /// invoked directly; Mono's save dialog is answered as a user would.
    /// </summary>
    public class ExportTests
    {
        [Fact]
        public void ExportWritesTheLocationsEquipmentToACsvFileAndCancellingWritesNothing()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            db.Execute("INSERT INTO tblCategories (CategoryID, CategoryDesc, Location) VALUES (1, 'Drills', 1)");
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BarcodeNo, BrandName, ModelNo, CategoryID, StatusID, Location) VALUES " +
                "(1, '1', 'Makita', 'HP457', 1, 1, 1), (2, '2', 'Smith, Sons', '\"X\" 2', NULL, NULL, 1), (3, '3', 'Bosch', NULL, 1, NULL, 1)");
            db.Execute("INSERT INTO tblEquipment (EquipmentID, BrandName, Location, DeletedDate) VALUES (4, 'Gone', 1, NOW())");
            // Named after the test database, so separate databases write separate files.
            string strFile = Path.Combine(Path.GetTempPath(), db.Name + ".csv");
            MDIParent1 main = TestDb.Start(new List<string>());

            int intSaveDialogs = 0;
            // Starts true, so the assertion below fails unless the check after the cancelled save
            // really ran.
            bool bWrittenOnCancel = true;
            List<string> seen = Ui.Run(() => typeof(MDIParent1).GetMethod("allEquipmentToExcellToolStripMenuItem_Click",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty }), f =>
            {
                if (f is dlgEquipmentExport)
                {
                    // Export twice: the first save dialog is cancelled, the second names the file.
                    // Posted, so that the save dialogs open outside this answer and get answered.
                    f.BeginInvoke((Action)(() =>
                    {
                        Ui.Press(f, "Export");
                        bWrittenOnCancel = File.Exists(strFile);
                        Ui.Press(f, "Export");
                        Ui.Press(f, "Close");
                    }));
                    return true;
                }
                // The save dialog is recognised by an editable ComboBox of exactly that type,
                // which holds the file name, together with its title.
                ComboBox fileName = Ui.Find<ComboBox>(f, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null && f.Text == "Save As")
                {
                    // Post-increment: the first Save As sees 0 and is cancelled, the second names
                    // the file, leaving the count at 2.
                    if (intSaveDialogs++ == 0)
                        return Ui.Press(f, "Cancel");
                    fileName.Text = strFile;
                    return Ui.Press(f, "Save");
                }
                // Any other window, such as the message that reports the export, is answered OK.
                return Ui.Press(f, "OK");
            });
            main.Close();

            Assert.Equal(2, intSaveDialogs);
            Assert.False(bWrittenOnCancel);
            // Items 1 to 3 are counted; deleted item 4 is not.
            Assert.Contains(seen, s => s.StartsWith("Export: 3 items of equipment exported to " + strFile));
            string[] lines = File.ReadAllLines(strFile);
            File.Delete(strFile);
            // A header line and one line for each of the three items.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("EquipmentID,BarcodeNo,BassID,BrandName,ModelNo,SerialNo,Category,SubCategory,Status,", lines[0]);
            Assert.StartsWith("1,1,,Makita,HP457,,Drills,,In Service,", lines[1]);
            // The brand with a comma is wrapped in quotes, and the quotes inside the model are
            // doubled within quotes; the null category and status give empty fields.
            Assert.StartsWith("2,2,,\"Smith, Sons\",\"\"\"X\"\" 2\",,,,,", lines[2]);
            Assert.StartsWith("3,3,,Bosch,,,Drills,,,", lines[3]);
        }
    }
}
